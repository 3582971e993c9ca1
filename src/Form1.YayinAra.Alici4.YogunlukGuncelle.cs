/*
 * Runs two click handlers on the main form: one starts, repeats or cancels a channel search on the
 * fourth receiver, and the other asks the device for a data-rate refresh. Both first block the UI
 * thread with a ping loop against the device address in the settings, which stops on a Success
 * reply or when ping_beklemesi_doldu reports the wait is over. The search handler then checks the
 * frequency, symbol rate, polarization and antenna inputs. It resets the receiver slot at index 3,
 * its fifty text boxes and the sfr4 channel combo boxes, then sends one fixed-width command
 * through Send. Form fields such as yayin_ara_mesgul, yayin_ara_iptal1 and the *_prev arrays carry
 * state between clicks and decide whether the next click starts, repeats or refuses a search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Threading;
using System.Runtime.CompilerServices;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so it is shared by every Form1 instance. The search handler clears twelve combo
        /// boxes on it (comboBox_bisskanalsec1–4 and comboBox_cam_kanalno1–8), so it must be
        /// assigned before a search starts, or those calls throw NullReferenceException.
        /// </summary>
        public static sifre sfr4;

        /// <summary>
        /// pictureBox4 click methodu
        /// </summary>
        private void pictureBox_yayin_ara_4_Click(object sender, EventArgs e)
        {
            // Set at the very start, before the ping wait and the input checks, so it stays 1 even
            // when the click ends at a validation message or at the selection check.
            yayin_araniyor = 1;
            // Cursor.Current lasts only until the message loop runs again, which here is after the
            // ping wait below has finished.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The sleep and the ping loop below run on the UI thread, so the form does not respond
            // until the device answers, or until it has been silent for ping_bekleme_siniri ms.
            Thread.Sleep(500);
            // The first ping runs before the loop so that DonenCevap holds a fresh reply for the
            // loop condition. If it throws, the exception is swallowed and the loop tests whatever
            // reply was stored earlier.
            try
            {
                Thread.Sleep(10);
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception)
            {
            }
            // Keeps pinging every 10 ms until a reply comes back with Success, or until the device
            // has been silent for ping_bekleme_siniri ms. A ping that throws inside the loop is retried.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                // Apart from a Success reply, this is the only exit from the loop. The code after
                // the loop runs the same way in both cases and never checks which one ended the
                // wait.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // The cursor goes back to default before the checks, so the message boxes below appear
            // with a normal cursor.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            // Only emptiness is tested here. The text is not checked for digits or length, yet its
            // length decides the zero padding of the command further down.
            if (textBox_freq4.Text == "" || textBox_sembol4.Text == "")
                MessageBox.Show("Lütfen \"Frekans\" ve \"Sembol Oranı\" alanlarını doldurunuz..."); 
            else if (comboBox_pol4.SelectedIndex == -1 | comboBox_diseqc4.SelectedIndex == -1)
                MessageBox.Show("Lütfen \"Polarizasyon\" ve\\veya \"Anten\" seçiniz...");
            else
            {
                // The button caption doubles as state. "Yayın Ara" means this click starts or
                // repeats a search. Any other caption, such as "Aramayı İptal Et" set below, sends
                // the click to the cancel branch at the end. Cancelling is only reached once the
                // input checks above have passed.
                if (this.button_yayinara4.Text == "Yayın Ara")
                {
                    // A search is refused while any of the 50 secildimi flags of the receiver at
                    // index 3 equals 1, because the reset below replaces Receivers[3] and would
                    // drop those selections.
                    for (int i = 0; i <= 49; i++)
                    {
                        if (Receivers[3].secildimi[i] == 1)
                        {
                            MessageBox.Show("Lütfen arama yapmadan önce 4. alıcıda bulunan seçili yayınları ve/veya modülatördeki yayınları silin..");
                            return;

                        }
                    }
                    // && binds tighter than ||, so this reads: a search was cancelled
                    // (yayin_ara_iptal1 == 2), or no search is busy and at least one of frequency,
                    // symbol rate, polarization or antenna differs from the last search started
                    // here. Example: after a cancel this branch runs even with unchanged inputs.
                    // With the same four inputs and no cancel, control goes to the else branch.
                    if (yayin_ara_iptal1 == 2 || yayin_ara_mesgul == 0 && (freq_prev[3] != textBox_freq4.Text || sr_prev[3] != textBox_sembol4.Text || pol_prev[3] != comboBox_pol4.SelectedIndex || dsq_prev[3] != comboBox_diseqc4.SelectedIndex))
                    {                        
                        // The three counter labels go back to their captions with no numbers after
                        // them.
                        Bulunan_Kanal_say4.Text = "Bulunan               :";
                        Secilen_Yayin_say4.Text = "Seçilen                :";
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   :";
                        // The value 1 marks a search started from this branch. The repeat branch
                        // writes 3 and the cancel branch writes 2.
                        yayin_ara_iptal1 = 1;
                        button_yayinara4.Text = "Aramayı İptal Et";
                        // Keeps the first channel name of the old receiver before Receivers[3] is
                        // replaced a few lines down. A null first entry leaves kanallar_prev[3] as
                        // it was.
                        if (Receivers[3].kanal_ismi[0] != null) kanallar_prev[3] = Receivers[3].kanal_ismi[0];
                        yuzdeLabelKalite4.Text = "%";
                        yuzdeLabelSeviye4.Text = "%";
                        // While this is 1, later clicks that do not follow a cancel end at the
                        // "Lütfen Bekleyiniz" message, until it is set back to 0.
                        this.yayin_ara_mesgul = 1;
                        this.label_yayin_durumu4.Text = "Yayın Aranıyor \r\nLütfen Bekleyin..";
                        // A new Receiver replaces the slot, discarding the previous channel names
                        // and secildimi flags.
                        Receivers[3] = new Receiver();
                        // Quality and level bars start at 0 with a bare "%" label until new values
                        // are written.
                        this.progressBar_kalite4.Value = 0;
                        this.progressBar_seviye4.Value = 0;
                        // Clears all 50 channel text boxes of this receiver and resets their
                        // background to white.
                        for (int i = 0; i < 50; i++)
                        {
                            Alici4TextboxList[i].Text = "";
                            Alici4TextboxList[i].BackColor = Color.White;
                        }
                        // Reset to 0 for index 3 together with clearing the twelve sfr4 combo
                        // boxes below.
                        sifre_islemleri_menusu_ilk[3] = 0;
                        sfr4.comboBox_bisskanalsec1.Items.Clear();
                        sfr4.comboBox_bisskanalsec2.Items.Clear();
                        sfr4.comboBox_bisskanalsec3.Items.Clear();
                        sfr4.comboBox_bisskanalsec4.Items.Clear();
                        sfr4.comboBox_cam_kanalno1.Items.Clear();
                        sfr4.comboBox_cam_kanalno2.Items.Clear();
                        sfr4.comboBox_cam_kanalno3.Items.Clear();
                        sfr4.comboBox_cam_kanalno4.Items.Clear();
                        sfr4.comboBox_cam_kanalno5.Items.Clear();
                        sfr4.comboBox_cam_kanalno6.Items.Clear();
                        sfr4.comboBox_cam_kanalno7.Items.Clear();
                        sfr4.comboBox_cam_kanalno8.Items.Clear();
                        // alici_numarasi and gonderilen_alici both get 3, the same index used for
                        // Receivers and the *_prev arrays. veri_sifirla is set to 1 before Send is
                        // called.
                        this.alici_numarasi = 3;
                        this.veri_sifirla = 1;
                        this.gonderilen_alici = 3;
                        // The four inputs are stored only on this path, and the condition above
                        // compares against them on the next click.
                        freq_prev[3] = textBox_freq4.Text;
                        sr_prev[3] = textBox_sembol4.Text;
                        pol_prev[3] = comboBox_pol4.SelectedIndex;
                        dsq_prev[3] = comboBox_diseqc4.SelectedIndex;
                        // AppStarting cursor while the command is built and sent.
                        System.Windows.Forms.Cursor.Current = Cursors.AppStarting;
                        // Builds a fixed-width command: "201AA3", the frequency padded with
                        // leading zeros to five characters, the symbol rate padded to five, the
                        // polarization index, the antenna index and a final "3". Example:
                        // frequency "950", symbol rate "2750", indexes 1 and 0 give "201AA3" +
                        // "00950" + "02750" + "1" + "0" + "3" = "201AA30095002750103". Only
                        // lengths 1 to 5 match a case. Any other length sends nothing, although
                        // the state above has already been reset.
                        switch (textBox_sembol4.TextLength)
                        {
                            case (1):
                                // The frequency length sets how many zeros follow "201AA3": four
                                // for one digit, three for two, two for three, one for four, none
                                // for five.
                                switch (textBox_freq4.TextLength)
                                {
                                    case (1):
                                        Send("201AA30000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (2):
                                        Send("201AA3000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (3):
                                        Send("201AA300" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (4):
                                        Send("201AA30" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (5):
                                        Send("201AA3" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                }
                                // Each outer case differs only in the literal between frequency
                                // and symbol rate: "0000" for a one-digit symbol rate, down to no
                                // literal at all for five digits.
                                break;
                            case (2):
                                switch (textBox_freq4.TextLength)
                                {
                                    case (1):
                                        Send("201AA30000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (2):
                                        Send("201AA3000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (3):
                                        Send("201AA300" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (4):
                                        Send("201AA30" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (5):
                                        Send("201AA3" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                }
                                break;
                            case (3):
                                switch (textBox_freq4.TextLength)
                                {
                                    case (1):
                                        Send("201AA30000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (2):
                                        Send("201AA3000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (3):
                                        Send("201AA300" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (4):
                                        Send("201AA30" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (5):
                                        Send("201AA3" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                }
                                break;
                            case (4):
                                switch (textBox_freq4.TextLength)
                                {
                                    case (1):
                                        Send("201AA30000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (2):
                                        Send("201AA3000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (3):
                                        Send("201AA300" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (4):
                                        Send("201AA30" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (5):
                                        Send("201AA3" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                }
                                break;
                            case (5):
                                switch (textBox_freq4.TextLength)
                                {
                                    case (1):
                                        // With a five-digit symbol rate no zeros are inserted, so
                                        // frequency and symbol rate are joined directly.
                                        Send("201AA30000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (2):
                                        Send("201AA3000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (3):
                                        Send("201AA300" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (4):
                                        Send("201AA30" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                    case (5):
                                        Send("201AA3" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                        break;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Reached when no cancel is pending and either a search is busy or the
                        // inputs match the last search. A busy search only shows a wait message
                        // and changes nothing else.
                        if (yayin_ara_mesgul == 1) MessageBox.Show("Lütfen Bekleyiniz");
                        else
                        {
                            // Repeats the search with unchanged inputs. It resets the same state
                            // as the first branch, but leaves the button caption, the four *_prev
                            // arrays and kanallar_prev untouched, and writes 3 to
                            // yayin_ara_iptal1.
                            Bulunan_Kanal_say4.Text = "Bulunan               :";
                            Secilen_Yayin_say4.Text = "Seçilen                :";
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   :";
                            yayin_ara_iptal1 = 3;
                            yuzdeLabelKalite4.Text = "%";
                            yuzdeLabelSeviye4.Text = "%";
                            this.yayin_ara_mesgul = 1;
                            this.label_yayin_durumu4.Text = "Yayın Aranıyor \r\nLütfen Bekleyin..";
                            // As in the first branch, the receiver object is replaced. The
                            // secildimi check above has already confirmed that no flag is 1.
                            Receivers[3] = new Receiver();
                            this.progressBar_kalite4.Value = 0;
                            this.progressBar_seviye4.Value = 0;
                            for (int i = 0; i < 50; i++)
                            {
                                Alici4TextboxList[i].Text = "";
                                Alici4TextboxList[i].BackColor = Color.White;
                            }
                            sifre_islemleri_menusu_ilk[3] = 0;
                            sfr4.comboBox_bisskanalsec1.Items.Clear();
                            sfr4.comboBox_bisskanalsec2.Items.Clear();
                            sfr4.comboBox_bisskanalsec3.Items.Clear();
                            sfr4.comboBox_bisskanalsec4.Items.Clear();
                            sfr4.comboBox_cam_kanalno1.Items.Clear();
                            sfr4.comboBox_cam_kanalno2.Items.Clear();
                            sfr4.comboBox_cam_kanalno3.Items.Clear();
                            sfr4.comboBox_cam_kanalno4.Items.Clear();
                            sfr4.comboBox_cam_kanalno5.Items.Clear();
                            sfr4.comboBox_cam_kanalno6.Items.Clear();
                            sfr4.comboBox_cam_kanalno7.Items.Clear();
                            sfr4.comboBox_cam_kanalno8.Items.Clear();
                            // Same receiver index and flags as the first branch, written before
                            // Send.
                            this.alici_numarasi = 3;
                            this.veri_sifirla = 1;
                            this.gonderilen_alici = 3;
                            System.Windows.Forms.Cursor.Current = Cursors.AppStarting;
                            // Same command layout and padding as the first branch. Since the
                            // inputs equal the stored *_prev values, the command matches the one
                            // those stored inputs produce.
                            switch (textBox_sembol4.TextLength)
                            {
                                case (1):
                                    switch (textBox_freq4.TextLength)
                                    {
                                        case (1):
                                            Send("201AA30000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (2):
                                            Send("201AA3000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (3):
                                            Send("201AA300" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (4):
                                            Send("201AA30" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (5):
                                            Send("201AA3" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                    }
                                    break;
                                case (2):
                                    switch (textBox_freq4.TextLength)
                                    {
                                        case (1):
                                            Send("201AA30000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (2):
                                            Send("201AA3000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (3):
                                            Send("201AA300" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (4):
                                            Send("201AA30" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (5):
                                            Send("201AA3" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                    }
                                    break;
                                case (3):
                                    switch (textBox_freq4.TextLength)
                                    {
                                        case (1):
                                            Send("201AA30000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (2):
                                            Send("201AA3000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (3):
                                            Send("201AA300" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (4):
                                            Send("201AA30" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (5):
                                            Send("201AA3" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                    }
                                    break;
                                case (4):
                                    switch (textBox_freq4.TextLength)
                                    {
                                        case (1):
                                            Send("201AA30000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (2):
                                            Send("201AA3000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (3):
                                            Send("201AA300" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (4):
                                            Send("201AA30" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (5):
                                            Send("201AA3" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                    }
                                    break;
                                case (5):
                                    switch (textBox_freq4.TextLength)
                                    {
                                        case (1):
                                            Send("201AA30000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (2):
                                            Send("201AA3000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (3):
                                            Send("201AA300" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (4):
                                            Send("201AA30" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                        case (5):
                                            Send("201AA3" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex.ToString() + comboBox_diseqc4.SelectedIndex.ToString() + "3");
                                            break;
                                    }
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // Cancelling changes only form state: the caption goes back to "Yayın Ara" and
                    // the status label says the search was cancelled. No command goes through Send
                    // here, and yayin_ara_mesgul is left as it is.
                    this.button_yayinara4.Text = "Yayın Ara";
                    this.label_yayin_durumu4.Text = "Arama İptal Edildi";
                    // With 2 stored, the next click passes the condition above even with unchanged
                    // inputs and starts a fresh search.
                    yayin_ara_iptal1 = 2;
                }
            }
        }

        /// <summary>
        /// Asks the device to refresh data rates. The device has to answer a ping before the
        /// command is sent. The method then waits again until it answers after the command. Both
        /// waits block the UI until the device answers, or until it has been silent for ping_bekleme_siniri ms.
        /// </summary>
        private void pictureBox_data_yogunlugu_guncelle_Click(object sender, EventArgs e)
        {
            // The first wait works like the search handler's: a 500 ms pause, then a ping every 10
            // ms until Success or until ping_beklemesi_doldu ends it.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                Thread.Sleep(10);
                // A failed ping is swallowed, so the loop tests whatever reply DonenCevap held
                // before.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception)
            {
            }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                // The loop ends the same way whether the device answered or the wait ran out.
                // Nothing after it tells the two apart.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            // Send runs however the loop ended, including when the wait ran out with no reply.
            Send("2001GDFR3");
            // The wait cursor is set again for the second wait. It stays visible only while this
            // handler keeps the UI thread busy.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // A second wait, so the handler returns once the device is reachable again after
            // the refresh request, or once it has been silent for ping_bekleme_siniri ms.
            Thread.Sleep(500);
            try
            {
                Thread.Sleep(10);
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception)
            {
            }
            // Same exit rules as the first loop. The handler returns nothing about which exit was
            // taken.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // The cursor is reset only after the second wait, so the whole handler, including both
            // waits and the Send call, runs under a busy cursor except between them.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
    }
}
