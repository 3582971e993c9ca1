using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Progress window of the setup-file load. The loading worker writes its static labels and
    /// bar, and hides the window when it is done.
    /// </summary>
    public partial class Loading : Form
    {
        public Loading()
        {
            InitializeComponent();
        }
    }
}
