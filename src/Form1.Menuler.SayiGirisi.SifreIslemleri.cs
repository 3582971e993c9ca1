using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Timers;
using System.Net.Sockets;
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        
        private OpenFileDialog openFileDialog2;
        
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
         }
        private void backgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        private void backgroundWorker5_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        private void timer2_Tick_1(object sender, EventArgs e)
        {
                
               
        }

        private void timer3_Tick_1(object sender, EventArgs e)
        {
      
        }
        private void timer4_Tick(object sender, EventArgs e)
        {
        
        }
        private void timer5_Tick(object sender, EventArgs e)
        {
        }
        private void hakkindaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hakkinda aa = new Hakkinda();
            aa.Show();
     }

        private void yardimicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tries the 32-bit Program Files path first, then the 64-bit one. A failure on either
            // path is swallowed, so a missing manual shows no error.
            try
            {
                Process.Start(@"C:\Program Files (x86)\tron\Facetron\Divitron_kullanim_kilavuzu_v1.00.pdf");
            }
            catch (Exception ex)
            {

            }

            try
            {
                Process.Start(@"C:\Program Files\tron\Facetron\Divitron_kullanim_kilavuzu_v1.00.pdf");
            }
            catch (Exception ex)
            {

            }
        }
        private void button4_Click(object sender, EventArgs e)
        {
        }
        private void textBox_ModSr_KeyPress(object sender, KeyPressEventArgs e)
        {


            bool Value = true;

            // Lets through only digits and control keys such as backspace.
            Value = Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar);

            if (!Value)
            {
                e.Handled = true;
            }

            // Rejects every key once the text already contains a '.'.
            Value = (sender as TextBox).Text.IndexOf('.') <= -1;

            if (!Value)
            {
                e.Handled = true;
            }
        }

        private void textBox_freq1_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_ModSr_KeyPress(sender, e);
        }

        private void textBox_sembol1_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_ModSr_KeyPress(sender, e);
        }

        private void textBox_freq2_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_ModSr_KeyPress(sender, e);
        }

        private void textBox_sembol2_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_ModSr_KeyPress(sender, e);
        }

        private void textBox_freq3_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_ModSr_KeyPress(sender, e);
        }

        private void textBox_sembol3_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_ModSr_KeyPress(sender, e);
        }

        private void textBox_freq4_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_ModSr_KeyPress(sender, e);
        }

        private void textBox_sembol4_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_ModSr_KeyPress(sender, e);
        }

        /// <summary>
        /// Opens receiver 1's key menu. On the first visit after a search the device is asked
        /// for the receiver's CAM and channel data (REC1, then REC2).
        /// </summary>
        private void button_sifreislemleri1_Click(object sender, EventArgs e)
        {
            sfr1.label_CI_secilen_alici.Text = "ALICI 1";
            sifre.alici_numarasi = "1";
            if (sifre_islemleri_menusu_ilk[0] == 0)
            {
                Send("2002REC103");
                sifre_islemleri_menusu_ilk[0] = 1;
            }
            sfr1.ShowDialog();
        }

        /// <summary>
        /// Opens receiver 2's key menu. On the first visit after a search the device is asked
        /// for the receiver's CAM and channel data (REC1, then REC2).
        /// </summary>
        private void button_sifreislemleri2_Click(object sender, EventArgs e)
        {
            sfr2.label_CI_secilen_alici.Text = "ALICI 2";
            sifre.alici_numarasi = "2";
            if (sifre_islemleri_menusu_ilk[1] == 0)
            {
                Send("2002REC113");
                sifre_islemleri_menusu_ilk[1] = 1;
            }
            sfr2.ShowDialog();
        }

        /// <summary>
        /// Opens receiver 3's key menu. On the first visit after a search the device is asked
        /// for the receiver's CAM and channel data (REC1, then REC2).
        /// </summary>
        private void button_sifreislemleri3_Click(object sender, EventArgs e)
        {
            sfr3.label_CI_secilen_alici.Text = "ALICI 3";
            sifre.alici_numarasi = "3";
            if (sifre_islemleri_menusu_ilk[2] == 0)
            {
                Send("2002REC123");
                sifre_islemleri_menusu_ilk[2] = 1;
            }
            sfr3.ShowDialog();
        }

        /// <summary>
        /// Opens receiver 4's key menu. On the first visit after a search the device is asked
        /// for the receiver's CAM and channel data (REC1, then REC2).
        /// </summary>
        private void button_sifreislemleri4_Click(object sender, EventArgs e)
        {
            sfr4.label_CI_secilen_alici.Text = "ALICI 4";
            sifre.alici_numarasi = "4";
            if (sifre_islemleri_menusu_ilk[3] == 0)
            {
                Send("2002REC133");
                sifre_islemleri_menusu_ilk[3] = 1;
            }
            sfr4.ShowDialog();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
      
        }

        /// <summary>
        /// Builds a typed key sequence. Each key is appended, and the buffer is kept only while it
        /// is a prefix of "ulnb". Any other key clears it, so a stray key restarts the sequence.
        /// </summary>
        private void radioButton_lnbpwrOn1_KeyPress(object sender, KeyPressEventArgs e)
        {
            lnb_control += e.KeyChar.ToString();
            if (lnb_control == "u" || lnb_control == "ul" || lnb_control == "uln" || lnb_control == "ulnb")
            {
                // Only the full four-key sequence acts. The shorter prefixes just keep the buffer.
                if (lnb_control.Length == 4)
                {
                    Send("2000UNB0113");
                    Cursor.Current = Cursors.WaitCursor;
                    // Gives the device half a second after the command before the first ping.
                    Thread.Sleep(500);
                    // Pings until the device answers, or until it has been silent for ping_bekleme_siniri ms,
                    // and this runs on the UI thread, so the form stays frozen with the wait cursor meanwhile.
                    do
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    while (DonenCevap.Status != IPStatus.Success);
                    Cursor.Current = Cursors.Default;
                    // Clears the buffer so the next sequence starts from an empty string.
                    lnb_control = "";
                }
            }
            else
            {
                lnb_control = "";
            }
        }

        private void divitronYazılımGüncellmesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult sonuc = openFileDialog2.ShowDialog();
            // ofd_path stays "" when the dialog is cancelled, so the update dialog opens only
            // after a file is picked.
            ofd_path = "";
            ofd_path = sonuc == DialogResult.OK ? openFileDialog2.FileName : "";
            if (ofd_path != "")
            {
                yazilim_guncelle.ShowDialog();
            }
        }
    }
}
