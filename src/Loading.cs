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

        /// <summary>
        /// The worker hides the window from its own thread. Under Mono a window is only hidden on
        /// the thread that made it (elsewhere the hide waits for ever), so it is handed over.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (InvokeRequired) Invoke((Action)(() => base.SetVisibleCore(value)));
            else base.SetVisibleCore(value);
        }
    }
}
