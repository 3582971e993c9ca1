using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Asks whether the device's software is to be updated with the chosen file, and sends it
    /// with the TFTP client. Without a TFTP client, timer1 installs it (yazilim_yukle_int = 2).
    /// </summary>
    public partial class yazilim_guncelleme : Form
    {
        public yazilim_guncelleme()
        {
            InitializeComponent();
        }

        private void button_evet_Click(object sender, EventArgs e)
        {
            Form1 frm1 = (Form1)Application.OpenForms["Form1"];
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("tftp", "-i " + Properties.Settings.Default.cihaz_ip + " PUT \"" + frm1.ofd_path + "\"");
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                Cursor.Current = Cursors.WaitCursor;
                Process tftp = Process.Start(psi);
                tftp.WaitForExit();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(tftp.ExitCode == 0 ? "Yazılım cihaza gönderildi." : "Yazılım gönderilemedi. Lütfen bağlantıyı kontrol edin.");
            }
            catch (Exception)
            {
                Form1.yazilim_yukle_int = 2;
            }
            this.Close();
        }

        private void button_hayir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
