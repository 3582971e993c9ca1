/*
 * Starts a channel search on the second receiver when its search picture is clicked, or cancels a
 * search that is running. Its state lives in the shared partial Form1 fields: Receivers, the
 * *_prev arrays and the busy and cancel flags. The click first pings the device, then checks the
 * frequency, symbol rate, polarisation and antenna inputs. It then resets the second receiver's
 * results and controls and sends one fixed-width command string through Send. If the button is not
 * in its idle state, the click only marks the search as cancelled and sends no command.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One static sifre instance shared by every Form1; each new search on this receiver
        /// empties its four BISS and eight CAM channel combo boxes.
        /// </summary>
        public static sifre sfr2 = new sifre();

        /// <summary>
        /// Signal level and quality bars and their percent labels for the second receiver; each new
        /// search sets both bars to 0 and both labels to a bare "%".
        /// </summary>
        private ProgressBar progressBar_seviye2;
        private Button button_yayinara2;
        private Label label_yayin_durumu2;

        private ProgressBar progressBar_kalite2;
        private Label yuzdeLabelSeviye2;
        private Label yuzdeLabelKalite2;

        //komut sonuc label lar
        private Label Bulunan_Kanal_say2;

        /// <summary>
        /// These input controls are static, so code outside a Form1 instance reads the same
        /// frequency, symbol rate, polarisation and antenna as this handler.
        /// </summary>
        public static ComboBox comboBox_pol2;
        public static ComboBox comboBox_diseqc2;
        //frekans textbox
        public static TextBox textBox_freq2;

        //sembol oranı textbox
        public static TextBox textBox_sembol2;

        //alıcı komut gönderim sırasının yönetilmesi için gerekli değişkenler


        //anlık alıcı numarasını güncelleyen ve denetleyen değişken

        //frekans , sembol , uydu numarası , polarizasyon değerinin tutulduğu string dizisi



        //ping atma değişkeni

        // textboxlar listesi

        private void pictureBox_yayin_ara_2_Click(object sender, EventArgs e)
        {
            // Set before the ping and the input checks, so it stays 1 even when the click ends at
            // one of the message boxes below.
            yayin_araniyor = 1;

            // The wait cursor and the 500 ms sleep both run on the UI thread, so the form does not
            // repaint during this time.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                Thread.Sleep(10);
                // A throwing Send is swallowed and leaves DonenCevap as it was, so the loop below
                // decides from the last reply it received.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception)
            {
            }


            // This loop runs on the UI thread. The form stays frozen until a ping succeeds, or
            // until the device has been silent for ping_bekleme_siniri ms.
            while (DonenCevap.Status != IPStatus.Success)
            {
                // The wait limit is the only way out of the loop other than a successful reply;
                // when it trips, the handler goes on to validate and send anyway.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // Restores the normal cursor once the ping phase is over, whether or not the device
            // answered.
            Cursor.Current = Cursors.Default;

            // An empty string is the only rejected value; the text is not checked for digits or
            // length here, so lengths above 5 pass this test.
            if (textBox_freq2.Text == "" || textBox_sembol2.Text == "")
            {
                MessageBox.Show("Lütfen \"Frekans\" ve \"Sembol Oranı\" alanlarını doldurunuz...");
            }
            else if (comboBox_pol2.SelectedIndex == -1 | comboBox_diseqc2.SelectedIndex == -1)
            {
                // The combo boxes are checked with a non-short-circuit OR, so both SelectedIndex
                // values are read; either being -1 (nothing chosen) stops the search.
                MessageBox.Show("Lütfen \"Polarizasyon\" ve\\veya \"Anten\" seçiniz...");
            }
            else
            {
                // The button text holds the search state. "Yayın Ara" means idle and any other
                // text means a search is running. The cancel branch at the bottom is reached only
                // after the ping has succeeded, both fields are filled and polarisation and antenna
                // are chosen.
                if (button_yayinara2.Text == "Yayın Ara")
                {
                    // Scans all 50 selection slots of receiver index 1; a single slot equal to 1
                    // stops the search, and the stale results are left untouched.
                    for (int y = 0; y <= 49; y++)
                    {
                        // secildimi is read from the Receiver that is replaced further down, so
                        // this check must run before that replacement.
                        if (Receivers[1].secildimi[y] == 1)
                        {
                            MessageBox.Show("Lütfen arama yapmadan önce 2. alıcıda bulunan seçili yayınları ve/veya modülatördeki yayınları silin..");
                            return;
                        }
                    }

                    // A full new search runs when the last search was cancelled (2), or when no
                    // search is busy and any of the four inputs differs from the stored previous
                    // values. Example: the same inputs as last time and busy 0 skip this branch
                    // and fall to the re-search branch at the bottom; busy 1 with changed inputs
                    // only shows the wait message.
                    if (yayin_ara_iptal1 == 2 || (yayin_ara_mesgul == 0 && (freq_prev[1] != textBox_freq2.Text || sr_prev[1] != textBox_sembol2.Text || pol_prev[1] != comboBox_pol2.SelectedIndex || dsq_prev[1] != comboBox_diseqc2.SelectedIndex)))
                    {
                        // Resets the found, selected and modulator count labels to their bare
                        // captions before any result comes back.
                        Bulunan_Kanal_say2.Text = "Bulunan               :";
                        Secilen_Yayin_say2.Text = "Seçilen                :";
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   :";
                        // Flag value 1 marks a new search with changed inputs; 2 marks a cancel
                        // and 3 marks a repeat with the same inputs.
                        yayin_ara_iptal1 = 1;
                        // Changing the caption away from "Yayın Ara" is what routes the next click
                        // to the cancel branch.
                        button_yayinara2.Text = "Aramayı İptal Et";

                        // Saves the first channel name of the previous result before Receivers[1]
                        // is replaced; when that name is null the old kanallar_prev[1] value is
                        // kept.
                        if (Receivers[1].kanal_ismi[0] != null)
                            kanallar_prev[1] = Receivers[1].kanal_ismi[0];

                        yuzdeLabelKalite2.Text = "%";
                        yuzdeLabelSeviye2.Text = "%";

                        // Marks the receiver as busy; while it stays 1, a click with unchanged
                        // inputs only gets the wait message.
                        yayin_ara_mesgul = 1;

                        label_yayin_durumu2.Text = "Yayın Aranıyor \r\nLütfen Bekleyin..";

                        // A fresh Receiver discards every channel name and selection flag from the
                        // previous search on this receiver.
                        Receivers[1] = new Receiver();

                        progressBar_kalite2.Value = 0;
                        progressBar_seviye2.Value = 0;

                        // Clears all 50 result textboxes and resets their background to white so
                        // no highlight from an earlier selection survives.
                        for (int i = 0; i < 50; i++)
                        {
                            Alici2TextboxList[i].Text = "";
                            Alici2TextboxList[i].BackColor = Color.White;
                        }

                        // Resets the first-time flag of the cipher menu for receiver index 1
                        // together with the sfr2 combo boxes it fills.
                        sifre_islemleri_menusu_ilk[1] = 0;
                        sfr2.comboBox_bisskanalsec1.Items.Clear();
                        sfr2.comboBox_bisskanalsec2.Items.Clear();
                        sfr2.comboBox_bisskanalsec3.Items.Clear();
                        sfr2.comboBox_bisskanalsec4.Items.Clear();
                        sfr2.comboBox_cam_kanalno1.Items.Clear();
                        sfr2.comboBox_cam_kanalno2.Items.Clear();
                        sfr2.comboBox_cam_kanalno3.Items.Clear();
                        sfr2.comboBox_cam_kanalno4.Items.Clear();
                        sfr2.comboBox_cam_kanalno5.Items.Clear();
                        sfr2.comboBox_cam_kanalno6.Items.Clear();
                        sfr2.comboBox_cam_kanalno7.Items.Clear();
                        sfr2.comboBox_cam_kanalno8.Items.Clear();

                        // All three are set to 1, the same index this handler uses for Receivers
                        // and the *_prev arrays.
                        alici_numarasi = 1;
                        veri_sifirla = 1;
                        gonderilen_alici = 1;

                        // Stores the inputs that this search uses; the comparison at the top of
                        // this branch tests the next click against them.
                        freq_prev[1] = textBox_freq2.Text;
                        sr_prev[1] = textBox_sembol2.Text;
                        pol_prev[1] = comboBox_pol2.SelectedIndex;
                        dsq_prev[1] = comboBox_diseqc2.SelectedIndex;

                        Cursor.Current = Cursors.AppStarting;
                        // The command is "201AA1", then the frequency left-padded with zeros to 5
                        // characters, then the symbol rate padded the same way, then the
                        // polarisation index, the antenna index and "3". The outer switch picks
                        // the zero run placed before the symbol rate, and the inner switch picks
                        // the zero run placed before the frequency.
                        switch (textBox_sembol2.TextLength)
                        {
                            // Symbol rate of 1 character takes "0000" in front. Any length outside
                            // 1 to 5 for either field matches no case, so no command is sent,
                            // although the state above has already been reset.
                            case 1:
                                switch (textBox_freq2.TextLength)
                                {
                                    // Frequency of 1 character: "201AA1" plus "0000" gives the
                                    // "201AA10000" prefix. Example: freq "9", sr "5", polarisation
                                    // 0, antenna 1 give "201AA1" + "00009" + "00005" + "0" + "1" +
                                    // "3".
                                    case 1:
                                        Send("201AA10000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        // Frequency of 5 characters takes no padding, so only
                                        // "201AA1" precedes it.
                                        Send("201AA1" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            // Symbol rate of 2 characters takes "000" in front. Example: freq
                            // "950", sr "27", polarisation 1, antenna 0 give "201AA100950" +
                            // "00027" + "103" = "201AA10095000027103".
                            case 2:
                                switch (textBox_freq2.TextLength)
                                {
                                    case 1:
                                        Send("201AA10000" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA1" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 3:
                                switch (textBox_freq2.TextLength)
                                {
                                    case 1:
                                        Send("201AA10000" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA1" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 4:
                                switch (textBox_freq2.TextLength)
                                {
                                    case 1:
                                        Send("201AA10000" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA1" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 5:
                                switch (textBox_freq2.TextLength)
                                {
                                    case 1:
                                        // Symbol rate of 5 characters is appended with no zeros.
                                        // Example: freq "11054", sr "30000", polarisation 0,
                                        // antenna 1 give "201AA1" + "11054" + "30000" + "013" =
                                        // "201AA11105430000013", 19 characters when both indices
                                        // are one digit.
                                        Send("201AA10000" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA1" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                        }
                    }
                    else if (yayin_ara_mesgul == 1) MessageBox.Show("Lütfen Bekleyiniz");
                    else
                    {
                        // Re-search with the same inputs as the last search: the same reset as
                        // above, except that the button caption stays "Yayın Ara",
                        // kanallar_prev[1] is not saved and the *_prev values are not rewritten,
                        // since they already match.
                        Bulunan_Kanal_say2.Text = "Bulunan               :";
                        Secilen_Yayin_say2.Text = "Seçilen                :";
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   :";
                        // Value 3 tells this repeat apart from a search with changed inputs (1),
                        // while the unchanged caption keeps the next click out of the cancel
                        // branch.
                        yayin_ara_iptal1 = 3;

                        yuzdeLabelKalite2.Text = "%";
                        yuzdeLabelSeviye2.Text = "%";

                        yayin_ara_mesgul = 1;

                        label_yayin_durumu2.Text = "Yayın Aranıyor \r\nLütfen Bekleyin..";

                        // As in the branch above, the old results are dropped even though the same
                        // transponder is searched again.
                        Receivers[1] = new Receiver();

                        progressBar_kalite2.Value = 0;
                        progressBar_seviye2.Value = 0;

                        for (int i = 0; i < 50; i++)
                        {
                            Alici2TextboxList[i].Text = "";
                            Alici2TextboxList[i].BackColor = Color.White;
                        }

                        // The cipher menu flag and the sfr2 channel lists are cleared here too, so
                        // no channel from the earlier search can be picked while the repeat runs.
                        sifre_islemleri_menusu_ilk[1] = 0;
                        sfr2.comboBox_bisskanalsec1.Items.Clear();
                        sfr2.comboBox_bisskanalsec2.Items.Clear();
                        sfr2.comboBox_bisskanalsec3.Items.Clear();
                        sfr2.comboBox_bisskanalsec4.Items.Clear();
                        sfr2.comboBox_cam_kanalno1.Items.Clear();
                        sfr2.comboBox_cam_kanalno2.Items.Clear();
                        sfr2.comboBox_cam_kanalno3.Items.Clear();
                        sfr2.comboBox_cam_kanalno4.Items.Clear();
                        sfr2.comboBox_cam_kanalno5.Items.Clear();
                        sfr2.comboBox_cam_kanalno6.Items.Clear();
                        sfr2.comboBox_cam_kanalno7.Items.Clear();
                        sfr2.comboBox_cam_kanalno8.Items.Clear();

                        // The same three values are set to 1 as in the new-search branch, before
                        // the command goes out.
                        alici_numarasi = 1;
                        veri_sifirla = 1;
                        gonderilen_alici = 1;

                        // The command built below uses the same padding layout as the new-search
                        // branch, so both branches send identical strings for identical inputs.
                        Cursor.Current = Cursors.AppStarting;
                        switch (textBox_sembol2.TextLength)
                        {
                            case 1:
                                switch (textBox_freq2.TextLength)
                                {
                                    case 1:
                                        Send("201AA10000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA1" + textBox_freq2.Text + "0000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 2:
                                switch (textBox_freq2.TextLength)
                                {
                                    case 1:
                                        Send("201AA10000" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA1" + textBox_freq2.Text + "000" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 3:
                                switch (textBox_freq2.TextLength)
                                {
                                    case 1:
                                        Send("201AA10000" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA1" + textBox_freq2.Text + "00" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 4:
                                switch (textBox_freq2.TextLength)
                                {
                                    case 1:
                                        Send("201AA10000" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA1" + textBox_freq2.Text + "0" + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 5:
                                switch (textBox_freq2.TextLength)
                                {
                                    case 1:
                                        Send("201AA10000" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA1000" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA100" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA10" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA1" + textBox_freq2.Text + textBox_sembol2.Text +
                                                    comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                        break;
                                }
                                break;
                        }
                    }
                }
                else
                {
                    // Cancelling only restores the caption and status text and sends no command;
                    // the busy flag is not cleared here.
                    button_yayinara2.Text = "Yayın Ara";
                    label_yayin_durumu2.Text = "Arama İptal Edildi";
                    // Value 2 makes the next valid click take the full new-search branch even when
                    // the inputs are unchanged and the busy flag is still 1.
                    yayin_ara_iptal1 = 2;
                }
            }
        }
    }
}
