/*
 * Shows a fixed dialog with an image and a label, built by InitializeComponent.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Hakkinda : Form
    {
        public Hakkinda()
        {
            InitializeComponent();
        }

      
    }
}
