/*
 * Handles the search button of receiver 1. It first waits for the device at the configured IP to
 * answer a ping, then checks the frequency, symbol rate, polarisation and antenna inputs. It then
 * resets the receiver-1 display and its Receiver data and sends a tuning command through Send. The
 * button's Text is the mode switch: while it reads "Yayın Ara" a click starts a search, and any
 * other text turns the click into a cancel. yayin_ara_iptal1 is 1 when the main branch starts a
 * search, 3 when the repeat branch does and 2 after a cancel. Slot 0 of freq_prev, sr_prev,
 * pol_prev and dsq_prev keeps the last parameters sent from the main branch, so a repeat with
 * unchanged values can be recognised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static instance whose four biss and eight cam channel combo boxes are emptied every time
        /// receiver 1 starts a search.
        /// </summary>
        public static sifre sfr1;
        /// <summary>
        /// Receiver-1 level bar; it is set back to 0 together with the quality bar and both
        /// percentage labels whenever a search starts.
        /// </summary>
        private ProgressBar progressBar_seviye1;
        /// <summary>
        /// Its Text decides what a click does. "Yayın Ara" leads into the search branches, and any
        /// other text, such as "Aramayı İptal Et" set when a search starts, leads into the cancel
        /// branch.
        /// </summary>
        private Button button_yayinara1;
        private Label label_yayin_durumu1;
        private ProgressBar progressBar_kalite1;
        /// <summary>
        /// Found-channel counter label, put back to its bare caption when a search starts.
        /// </summary>
        private Label Bulunan_Kanal_say1;
        private Label yuzdeLabelKalite1;
        private Label yuzdeLabelSeviye1;
        /// <summary>
        /// Static inputs read by the search handler. SelectedIndex is appended to the command as
        /// its decimal text, and -1 (nothing chosen) is rejected before any command is built.
        /// </summary>
        public static ComboBox comboBox_pol1;
        public static ComboBox comboBox_diseqc1;
        /// <summary>
        /// Symbol rate and frequency exactly as typed. Their lengths pick the zero padding of the
        /// command, and only lengths of 1 to 5 characters lead to a Send call.
        /// </summary>
        public static TextBox textBox_sembol1;
        public static TextBox textBox_freq1;



        /// <summary>
        /// Runs in a fixed order: ping wait, input checks, then a start, repeat or cancel depending
        /// on the button text, the cancel flag and the busy flag.
        /// </summary>
        private void pictureBox_yayin_ara_1_Click(object sender, EventArgs e)
        {
            // Set before the ping wait and the input checks, so it is already 1 even when the
            // click ends in a message box or a return.
            yayin_araniyor = 1;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The sleeps and pings run on the UI thread, so the form cannot repaint or take input
            // until the device answers or the wait limit is reached.
            Thread.Sleep(500);
            try
            {
                Thread.Sleep(10);
                // A failing Send throws instead of returning a reply. The empty catch swallows
                // that, and DonenCevap keeps whatever reply it held before.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Blocks until the device replies with Success, or until it has been silent for
            // ping_bekleme_siniri ms.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                // Checked before every retry. When it reports the limit reached, the loop ends and
                // the handler goes on even though the device never answered.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // The cursor is restored before validation, so any message box below appears with the
            // normal cursor.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            // The single | evaluates both comparisons. If either text box is empty, only a message
            // is shown: no state is reset and nothing is sent.
            if (textBox_freq1.Text == "" | textBox_sembol1.Text == "")
            {
                MessageBox.Show("Lütfen \"Frekans\" ve \"Sembol Oranı\" alanlarını doldurunuz...");
            }
            else if (comboBox_pol1.SelectedIndex == -1 | comboBox_diseqc1.SelectedIndex == -1)
            {
                // SelectedIndex is -1 when no item is chosen. Either combo box in that state stops
                // the handler here, before any state is touched.
                MessageBox.Show("Lütfen \"Polarizasyon\" ve\\veya \"Anten\" seçiniz...");
            }
            else if (button_yayinara1.Text == "Yayın Ara")
            {
                // Checks all 50 selection flags of receiver 1. A single flag still at 1 aborts the
                // click before anything is reset, since the reset below replaces Receivers[0] and
                // would drop those selections.
                for (int i = 0; i <= 49; i++)
                {
                    if (Receivers[0].secildimi[i] == 1)
                    {
                        MessageBox.Show("Lütfen arama yapmadan önce 1. alıcıda bulunan seçili yayınları ve/veya modülatördeki yayınları silin..");
                        return;
                    }

                }
                // && binds tighter than ||, so this reads: the last search was cancelled (2), or
                // nothing is busy and at least one of frequency, symbol rate, polarisation or
                // antenna differs from the last values sent. Example: after a cancel, clicking
                // with the same values still enters here, even if yayin_ara_mesgul is 1. With the
                // same values and no cancel, the else branch runs.
                if (yayin_ara_iptal1 == 2 || yayin_ara_mesgul == 0 && (freq_prev[0] != textBox_freq1.Text || sr_prev[0] != textBox_sembol1.Text || pol_prev[0] != comboBox_pol1.SelectedIndex || dsq_prev[0] != comboBox_diseqc1.SelectedIndex))
                {
                    Bulunan_Kanal_say1.Text = "Bulunan               :";
                    Secilen_Yayin_say1.Text = "Seçilen                :";
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   :";
                    // Marks a search started from this branch, and the button switches to its
                    // cancel caption so the next click cancels.
                    yayin_ara_iptal1 = 1;
                    button_yayinara1.Text = "Aramayı İptal Et";
                    // Saves the first channel name of the old result before Receivers[0] is
                    // replaced, but only if the old search found one.
                    if (Receivers[0].kanal_ismi[0] != null)
                        kanallar_prev[0] = Receivers[0].kanal_ismi[0];
                    yuzdeLabelKalite1.Text = "%";
                    yuzdeLabelSeviye1.Text = "%";
                    // Raised here and not cleared anywhere in this handler. While it stays 1, a
                    // later click that does not qualify for this branch only gets the wait
                    // message.
                    this.yayin_ara_mesgul = 1;
                    label_yayin_durumu1.Text = "Yayın Aranıyor \r\nLütfen Bekleyin..";
                    // A new Receiver discards every channel name and selection flag from the
                    // previous search.
                    Receivers[0] = new Receiver();
                    progressBar_kalite1.Value = 0;
                    progressBar_seviye1.Value = 0;
                    // Empties all 50 receiver-1 channel text boxes and turns their background back
                    // to white.
                    for (int i = 0; i < 50; i++)
                    {
                        Alici1TextboxList[i].Text = "";
                        Alici1TextboxList[i].BackColor = Color.White;
                    }
                    // Resets the first slot of sifre_islemleri_menusu_ilk and empties the channel
                    // lists of the sfr1 combo boxes, which still hold entries from the old result.
                    this.sifre_islemleri_menusu_ilk[0] = 0;
                    sfr1.comboBox_bisskanalsec1.Items.Clear();
                    sfr1.comboBox_bisskanalsec2.Items.Clear();
                    sfr1.comboBox_bisskanalsec3.Items.Clear();
                    sfr1.comboBox_bisskanalsec4.Items.Clear();
                    sfr1.comboBox_cam_kanalno1.Items.Clear();
                    sfr1.comboBox_cam_kanalno2.Items.Clear();
                    sfr1.comboBox_cam_kanalno3.Items.Clear();
                    sfr1.comboBox_cam_kanalno4.Items.Clear();
                    sfr1.comboBox_cam_kanalno5.Items.Clear();
                    sfr1.comboBox_cam_kanalno6.Items.Clear();
                    sfr1.comboBox_cam_kanalno7.Items.Clear();
                    sfr1.comboBox_cam_kanalno8.Items.Clear();
                    // Reset to 0, 1 and 0 before the command goes out. The repeat branch below
                    // sets the same three values.
                    this.alici_numarasi = 0;
                    this.veri_sifirla = 1;
                    this.gonderilen_alici = 0;
                    // Only this branch stores the sent values. The repeat branch leaves them
                    // unchanged, so they always describe the last search started here.
                    this.freq_prev[0] = textBox_freq1.Text;
                    this.sr_prev[0] = textBox_sembol1.Text;
                    this.pol_prev[0] = comboBox_pol1.SelectedIndex;
                    this.dsq_prev[0] = comboBox_diseqc1.SelectedIndex;

                    System.Windows.Forms.Cursor.Current = Cursors.AppStarting;

                    // Builds "201AA", the frequency zero-padded to 6 digits, the symbol rate
                    // zero-padded to 5 digits, the polarisation index, the antenna index, then
                    // "3". Example: frequency "11766", symbol rate "27500", polarisation 0,
                    // antenna 1 gives "201AA01176627500013", 19 characters. If either length is
                    // outside 1 to 5, no case matches and Send is not called, although the reset
                    // above has already run.
                    switch (textBox_sembol1.TextLength)
                    {
                        case 1:
                            switch (textBox_freq1.TextLength)
                            {
                                case 1:
                                    // A 1-digit frequency gets five leading zeros and a 1-digit
                                    // symbol rate gets four. Example: frequency "7", symbol rate
                                    // "5", polarisation 1, antenna 0 gives "201AA00000700005103".
                                    Send("201AA00000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 2:
                                    Send("201AA0000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 3:
                                    Send("201AA000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 4:
                                    Send("201AA00" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 5:
                                    Send("201AA0" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                            }
                            break;
                        // A 2-digit symbol rate gets three leading zeros; the frequency padding
                        // follows the same pattern as in the other cases.
                        case 2:
                            switch (textBox_freq1.TextLength)
                            {
                                case 1:
                                    Send("201AA00000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 2:
                                    Send("201AA0000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 3:
                                    Send("201AA000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 4:
                                    Send("201AA00" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 5:
                                    Send("201AA0" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                            }
                            break;
                        case 3:
                            switch (textBox_freq1.TextLength)
                            {
                                case 1:
                                    Send("201AA00000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 2:
                                    Send("201AA0000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 3:
                                    Send("201AA000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 4:
                                    Send("201AA00" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 5:
                                    Send("201AA0" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                            }
                            break;
                        case 4:
                            switch (textBox_freq1.TextLength)
                            {

                                case 1:
                                    // A 4-digit symbol rate gets a single zero. Example: frequency
                                    // "1176", symbol rate "2200" gives "201AA001176" followed by
                                    // "02200" and the two indexes and "3".
                                    Send("201AA00000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 2:
                                    Send("201AA0000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 3:
                                    Send("201AA000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 4:
                                    Send("201AA00" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 5:
                                    Send("201AA0" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                            }
                            break;
                        // A 5-digit symbol rate is appended with no padding, so only the frequency
                        // is padded here.
                        case 5:
                            switch (textBox_freq1.TextLength)
                            {
                                case 1:
                                    Send("201AA00000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 2:
                                    Send("201AA0000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 3:
                                    Send("201AA000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 4:
                                    Send("201AA00" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                                case 5:
                                    Send("201AA0" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                    break;
                            }
                            break;
                    }
                }
                else
                {
                    // The else is reached when there was no cancel and either a search is busy or
                    // nothing changed. A busy flag of 1 only shows the wait message, so this
                    // branch never starts a second search over a running one.
                    if (this.yayin_ara_mesgul == 1)
                        MessageBox.Show("Lütfen Bekleyiniz");
                    else
                    {
                        // Repeat search with unchanged parameters. It performs the same display
                        // and data reset as the main branch.
                        Bulunan_Kanal_say1.Text = "Bulunan               :";
                        Secilen_Yayin_say1.Text = "Seçilen                :";
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   :";
                        // Marks a repeat search. The button keeps its "Yayın Ara" caption, and
                        // neither kanallar_prev nor the stored previous parameters are updated.
                        yayin_ara_iptal1 = 3;
                        yuzdeLabelKalite1.Text = "%";
                        yuzdeLabelSeviye1.Text = "%";
                        this.yayin_ara_mesgul = 1;
                        label_yayin_durumu1.Text = "Yayın Aranıyor \r\nLütfen Bekleyin..";
                        // As in the main branch, the old channel data and selection flags of
                        // receiver 1 are discarded before the command goes out.
                        Receivers[0] = new Receiver();
                        progressBar_kalite1.Value = 0;
                        progressBar_seviye1.Value = 0;
                        for (int i = 0; i < 50; i++)
                        {
                            Alici1TextboxList[i].Text = "";
                            Alici1TextboxList[i].BackColor = Color.White;
                        }
                        // Same reset of the first sifre_islemleri_menusu_ilk slot and of the sfr1
                        // channel combo boxes as in the main branch.
                        this.sifre_islemleri_menusu_ilk[0] = 0;
                        sfr1.comboBox_bisskanalsec1.Items.Clear();
                        sfr1.comboBox_bisskanalsec2.Items.Clear();
                        sfr1.comboBox_bisskanalsec3.Items.Clear();
                        sfr1.comboBox_bisskanalsec4.Items.Clear();
                        sfr1.comboBox_cam_kanalno1.Items.Clear();
                        sfr1.comboBox_cam_kanalno2.Items.Clear();
                        sfr1.comboBox_cam_kanalno3.Items.Clear();
                        sfr1.comboBox_cam_kanalno4.Items.Clear();
                        sfr1.comboBox_cam_kanalno5.Items.Clear();
                        sfr1.comboBox_cam_kanalno6.Items.Clear();
                        sfr1.comboBox_cam_kanalno7.Items.Clear();
                        sfr1.comboBox_cam_kanalno8.Items.Clear();
                        this.alici_numarasi = 0;
                        this.veri_sifirla = 1;
                        this.gonderilen_alici = 0;

                        System.Windows.Forms.Cursor.Current = Cursors.AppStarting;
                        // Unlike the main branch, this branch pauses briefly on the UI thread
                        // before sending.
                        Thread.Sleep(10);
                        // Builds the command from the same fields with the same padding rules as
                        // the main branch, so the repeat sends the same string as the last search
                        // for these inputs.
                        switch (textBox_sembol1.TextLength)
                        {
                            case 1:
                                switch (textBox_freq1.TextLength)
                                {
                                    case 1:
                                        Send("201AA00000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA0000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA00" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA0" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 2:
                                switch (textBox_freq1.TextLength)
                                {
                                    case 1:
                                        Send("201AA00000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA0000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA00" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA0" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 3:
                                switch (textBox_freq1.TextLength)
                                {
                                    case 1:
                                        Send("201AA00000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA0000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA00" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA0" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 4:
                                switch (textBox_freq1.TextLength)
                                {
                                    case 1:
                                        Send("201AA00000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA0000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA00" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA0" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 5:
                                switch (textBox_freq1.TextLength)
                                {
                                    case 1:
                                        Send("201AA00000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA0000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA00" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA0" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                        break;
                                }
                                break;
                        }

                    }

                }
            }
            else
            {
                // Cancel: putting the caption back makes the next click a search again. Nothing is
                // sent to the device here, and yayin_ara_mesgul is left as it is.
                button_yayinara1.Text = "Yayın Ara";
                label_yayin_durumu1.Text = "Arama İptal Edildi";
                // A value of 2 lets the next click enter the main search branch, even with
                // unchanged parameters and even while yayin_ara_mesgul is still 1.
                yayin_ara_iptal1 = 2;
            }
        }
    }
}
