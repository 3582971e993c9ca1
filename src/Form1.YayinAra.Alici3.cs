/*
 * Handles a click on the third receiver's search button. It first waits until the device at the
 * configured IP answers a ping, then checks the frequency, symbol-rate, polarization and antenna
 * inputs. Depending on shared state, it then starts a new search, repeats the last one, or
 * cancels. Starting or repeating a search clears everything held for the third receiver
 * (Receivers[2], its 50 text boxes, the channel combo boxes on sfr3) and passes one command string
 * built from the inputs to Send. The fields yayin_ara_iptal1, yayin_ara_mesgul and the *_prev
 * arrays carry state from one click to the next, and the button's own text decides between
 * searching and cancelling.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Drawing;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static sifre instance whose BISS and CAM channel combo boxes are emptied whenever a
        /// search starts. It is dereferenced with no null check, so it must be assigned before this
        /// handler can reach a search branch.
        /// </summary>
        public static sifre sfr3;
        /// <summary>
        /// Click handler for the third receiver (index 2 in every per-receiver array). All work
        /// runs on the UI thread, including the sleeps and the blocking pings, so the form does not
        /// respond until the handler returns.
        /// </summary>
        private void pictureBox_yayin_ara_3_Click(object sender, EventArgs e)
        {
            // Set on every click, before the ping and the validation, so it is already 1 even when
            // the click ends at a message box. This handler never clears it.
            yayin_araniyor = 1;
            Cursor.Current = Cursors.WaitCursor;
            // Blocks the UI thread for half a second before the first ping. The wait cursor set
            // just above stays visible during that time.
            Thread.Sleep(500);
            try
            {
                Thread.Sleep(10);
                // Synchronous ping to the address stored in settings. If Send throws, the
                // exception is swallowed and DonenCevap keeps whatever value it held before,
                // possibly from an earlier click.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);

            }
            catch (Exception err)
            {
            }
            // Retries every 10 ms, plus each ping's own duration, until the device answers with
            // Success. The loop also ends as soon as ping_beklemesi_doldu() returns true. In that
            // case the code below runs even though no ping succeeded.
            while (DonenCevap.Status != IPStatus.Success) //Alıcı ile bağlantı kurulana kadar bekle.
            {
                // The only exit other than a successful ping, so without it the form would hang
                // for as long as the device stays unreachable.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    // A failed ping attempt is ignored here as well, and the loop keeps using the
                    // last stored reply.
                    Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // Restores the normal cursor before any message box can appear.
            Cursor.Current = Cursors.Default;
            // Only checks that the fields are not empty. Nothing confirms the text is numeric, so
            // any characters typed are copied as they are into the command built below. The
            // polarization and antenna checks follow only when both text fields hold something.
            if (textBox_freq3.Text == "" || textBox_sembol3.Text == "") { MessageBox.Show("Lütfen \"Frekans\" ve \"Sembol Oranı\" alanlarını doldurunuz..."); }
            else if (comboBox_pol3.SelectedIndex == -1 | comboBox_diseqc3.SelectedIndex == -1) { MessageBox.Show("Lütfen \"Polarizasyon\" ve\\veya \"Anten\" seçiniz..."); }
            else
            {
                // The button's text works as a state flag. "Yayın Ara" means no search is running,
                // so the click searches. Any other text (the cancel caption set below) means the
                // click cancels.
                if (button_yayinara3.Text == "Yayın Ara")
                {
                    // Scans all 50 selection slots of Receivers[2]. If even one slot is 1, the
                    // user is asked to remove the selected services first, and the handler returns
                    // before any state changes.
                    for (int i = 0; i <= 49; i++)
                    {
                        if (Receivers[2].secildimi[i] == 1) { MessageBox.Show("Lütfen arama yapmadan önce 3. alıcıda bulunan seçili yayınları ve/veya modülatördeki yayınları silin.."); return; }
                    }
                    // Chooses between a new search and a repeat. A new search starts when the last
                    // search was cancelled (flag 2), or when nothing is running (busy 0) and any
                    // of the four inputs differs from the values last sent. For example, same
                    // frequency, symbol rate and antenna but a different polarization index, while
                    // idle, gives a new search. Identical inputs, or a search still running, fall
                    // to the repeat/wait branch below.
                    if (yayin_ara_iptal1 == 2 || (yayin_ara_mesgul == 0 && (freq_prev[2] != textBox_freq3.Text || sr_prev[2] != textBox_sembol3.Text || pol_prev[2] != comboBox_pol3.SelectedIndex || dsq_prev[2] != comboBox_diseqc3.SelectedIndex))) //Eğer arama iptal edilmişse veya meşgul değilken katalog değişmişse yeni arama;
                    {
                        Bulunan_Kanal_say3.Text = "Bulunan               :";
                        Secilen_Yayin_say3.Text = "Seçilen                :";
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   :";
                        // 1 marks a new search in progress. This handler also sets 2 on cancel and
                        // 3 on a repeat search.
                        yayin_ara_iptal1 = 1;
                        // Changing the caption means the next click on this button takes the
                        // cancel branch at the end of the method.
                        button_yayinara3.Text = "Aramayı İptal Et";
                        // Keeps the first channel name found by the previous search before
                        // Receivers[2] is replaced below. If the receiver has no first name
                        // (null), the old kanallar_prev[2] entry stays.
                        if (Receivers[2].kanal_ismi[0] != null) kanallar_prev[2] = Receivers[2].kanal_ismi[0];
                        yuzdeLabelKalite3.Text = "%"; yuzdeLabelSeviye3.Text = "%";
                        // Marks the receiver busy. This handler only sets it to 1, so a later
                        // click can start another new search only after other code clears it.
                        yayin_ara_mesgul = 1;
                        label_yayin_durumu3.Text = "Yayın Aranıyor \r\nLütfen Bekleyin..";
                        // Discards the old receiver object and all channel data and selections
                        // held in it.
                        Receivers[2] = new Receiver();
                        progressBar_kalite3.Value = 0; progressBar_seviye3.Value = 0;
                        // Empties and whitens the 50 service text boxes for this receiver. This
                        // assumes Alici3TextboxList holds at least 50 entries.
                        for (int i = 0; i < 50; i++)
                        {

                            Alici3TextboxList[i].Text = "";
                            Alici3TextboxList[i].BackColor = Color.White;

                        }
                        // Resets the per-receiver menu marker for index 2 together with the sfr3
                        // combo boxes, so the password menu state starts again from empty.
                        sifre_islemleri_menusu_ilk[2] = 0;
                        sfr3.comboBox_bisskanalsec1.Items.Clear();
                        sfr3.comboBox_bisskanalsec2.Items.Clear();
                        sfr3.comboBox_bisskanalsec3.Items.Clear();
                        sfr3.comboBox_bisskanalsec4.Items.Clear();
                        sfr3.comboBox_cam_kanalno1.Items.Clear();
                        sfr3.comboBox_cam_kanalno2.Items.Clear();
                        sfr3.comboBox_cam_kanalno3.Items.Clear();
                        sfr3.comboBox_cam_kanalno4.Items.Clear();
                        sfr3.comboBox_cam_kanalno5.Items.Clear();
                        sfr3.comboBox_cam_kanalno6.Items.Clear();
                        sfr3.comboBox_cam_kanalno7.Items.Clear();
                        sfr3.comboBox_cam_kanalno8.Items.Clear();

                        // Sets the target receiver index and reset flag read by other code, then
                        // stores the current inputs as the "previous" values. Because they are
                        // stored here, a second click with unchanged inputs while idle takes the
                        // repeat branch instead of a new search.
                        alici_numarasi = 2; veri_sifirla = 1; gonderilen_alici = 2; freq_prev[2] = textBox_freq3.Text; sr_prev[2] = textBox_sembol3.Text; pol_prev[2] = comboBox_pol3.SelectedIndex; dsq_prev[2] = comboBox_diseqc3.SelectedIndex;

                        // Cursor shown while the command is sent and the device searches.
                        Cursor.Current = Cursors.AppStarting;
                        // Left-pads both fields with zeros to five digits each. The inner switch
                        // picks the zeros before the frequency, and the outer one picks the zeros
                        // placed between frequency and symbol rate. After that come the
                        // polarization index, the antenna index and a trailing "3". Example:
                        // frequency "1175" (length 4), symbol rate "27500" (length 5),
                        // polarization 0, antenna 1 gives "201AA2" + "0" + "1175" + "27500" + "0"
                        // + "1" + "3". A length outside 1 to 5 in either field matches no case, so
                        // nothing is sent, yet the busy flag and the cleared state set above
                        // remain.
                        switch (textBox_sembol3.TextLength)
                        {
                            #region switch(textBox_sembol3.TextLength)
                            case 1:
                                switch (textBox_freq3.TextLength)
                                {

                                    case 1:
                                        // Symbol rate has one digit, so four zeros pad it. The
                                        // frequency has one digit, so the prefix carries four
                                        // extra zeros after "201AA2".
                                        Send("201AA20000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA2000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA200" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA20" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA2" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 2:
                                switch (textBox_freq3.TextLength)
                                {
                                    case 1:
                                        Send("201AA20000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA2000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA200" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA20" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA2" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 3:
                                switch (textBox_freq3.TextLength)
                                {
                                    case 1:
                                        Send("201AA20000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA2000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA200" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA20" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA2" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 4:
                                switch (textBox_freq3.TextLength)
                                {
                                    case 1:
                                        Send("201AA20000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA2000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA200" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA20" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA2" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                }
                                break;
                            case 5:
                                switch (textBox_freq3.TextLength)
                                {
                                    case 1:
                                        // A five-digit symbol rate needs no padding, so it follows
                                        // the padded frequency directly.
                                        Send("201AA20000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 2:
                                        Send("201AA2000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 3:
                                        Send("201AA200" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 4:
                                        Send("201AA20" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                    case 5:
                                        Send("201AA2" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                        break;
                                }
                                break;
                                #endregion
                        }
                    }
                    else
                    {
                        // A search is still running, so the click only asks the user to wait and
                        // changes nothing.
                        if (yayin_ara_mesgul == 1) MessageBox.Show("Lütfen Bekleyiniz"); else
                        {
                            // Repeat search with the same inputs. It clears the same receiver
                            // state as a new search, but leaves the button caption, kanallar_prev
                            // and the *_prev values untouched.
                            Bulunan_Kanal_say3.Text = "Bulunan               :";
                            Secilen_Yayin_say3.Text = "Seçilen                :";
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   :";
                            // 3 marks this as a repeated search rather than a new one, so other
                            // code reading the flag can tell them apart.
                            yayin_ara_iptal1 = 3;
                            yuzdeLabelKalite3.Text = "%"; yuzdeLabelSeviye3.Text = "%";
                            yayin_ara_mesgul = 1;
                            label_yayin_durumu3.Text = "Yayın Aranıyor \r\nLütfen Bekleyin..";
                            // As in the new-search branch, all channels found earlier for this
                            // receiver are dropped before the device is asked again.
                            Receivers[2] = new Receiver();
                            progressBar_kalite3.Value = 0; progressBar_seviye3.Value = 0;
                            for (int i = 0; i < 50; i++)
                            {

                                Alici3TextboxList[i].Text = "";
                                Alici3TextboxList[i].BackColor = Color.White;
                            }
                            // Same reset of the menu marker and sfr3 combo boxes as a new search,
                            // so results from the previous search cannot stay in the lists.
                            sifre_islemleri_menusu_ilk[2] = 0;
                            sfr3.comboBox_bisskanalsec1.Items.Clear();
                            sfr3.comboBox_bisskanalsec2.Items.Clear();
                            sfr3.comboBox_bisskanalsec3.Items.Clear();
                            sfr3.comboBox_bisskanalsec4.Items.Clear();
                            sfr3.comboBox_cam_kanalno1.Items.Clear();
                            sfr3.comboBox_cam_kanalno2.Items.Clear();
                            sfr3.comboBox_cam_kanalno3.Items.Clear();
                            sfr3.comboBox_cam_kanalno4.Items.Clear();
                            sfr3.comboBox_cam_kanalno5.Items.Clear();
                            sfr3.comboBox_cam_kanalno6.Items.Clear();
                            sfr3.comboBox_cam_kanalno7.Items.Clear();
                            sfr3.comboBox_cam_kanalno8.Items.Clear();


                            // The *_prev fields are not stored again here, because reaching this
                            // branch while idle means they already equal the current inputs.
                            alici_numarasi = 2; veri_sifirla = 1; gonderilen_alici = 2;

                            Cursor.Current = Cursors.AppStarting;
                            // Builds exactly the same zero-padded command as the new-search
                            // branch. The same inputs therefore send the same string, and lengths
                            // outside 1 to 5 again send nothing.
                            switch (textBox_sembol3.TextLength)
                            {
                                #region switch(textBox_sembol3.TextLength)
                                case 1:
                                    switch (textBox_freq3.TextLength)
                                    {

                                        case 1:
                                            Send("201AA20000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 2:
                                            Send("201AA2000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 3:
                                            Send("201AA200" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 4:
                                            Send("201AA20" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 5:
                                            Send("201AA2" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                    }
                                    break;
                                case 2:
                                    switch (textBox_freq3.TextLength)
                                    {
                                        case 1:
                                            Send("201AA20000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 2:
                                            Send("201AA2000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 3:
                                            Send("201AA200" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 4:
                                            Send("201AA20" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 5:
                                            Send("201AA2" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                    }
                                    break;
                                case 3:
                                    switch (textBox_freq3.TextLength)
                                    {
                                        case 1:
                                            Send("201AA20000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 2:
                                            Send("201AA2000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 3:
                                            Send("201AA200" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 4:
                                            Send("201AA20" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 5:
                                            Send("201AA2" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                    }
                                    break;
                                case 4:
                                    switch (textBox_freq3.TextLength)
                                    {
                                        case 1:
                                            Send("201AA20000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 2:
                                            Send("201AA2000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 3:
                                            Send("201AA200" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 4:
                                            Send("201AA20" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 5:
                                            Send("201AA2" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                    }
                                    break;
                                case 5:
                                    switch (textBox_freq3.TextLength)
                                    {
                                        case 1:
                                            Send("201AA20000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 2:
                                            Send("201AA2000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 3:
                                            Send("201AA200" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 4:
                                            Send("201AA20" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                        case 5:
                                            Send("201AA2" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                            break;
                                    }
                                    break;

                                    #endregion
                            }
                        }
                    }
                }
                else
                {
                    // Cancel path, reached when the button shows the cancel caption. Restoring
                    // "Yayın Ara" makes the next click search again. No command goes to the device
                    // here, and yayin_ara_mesgul is not cleared.
                    button_yayinara3.Text = "Yayın Ara";
                    label_yayin_durumu3.Text = "Arama İptal Edildi";
                    // Flag 2 forces the new-search branch on the next click, even when the inputs
                    // are unchanged, because the condition above tests it before checking busy
                    // state or input changes.
                    yayin_ara_iptal1 = 2;
                }
            }
        }
    }
}
