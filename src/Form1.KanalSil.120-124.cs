/*
 * Five click handlers each delete the channel at one of the rows 119 to 123 of the transmitter
 * list, which is held in Trancievers[0] and in parallel lists of controls. Each handler reads the
 * row's receiver number, remux selection, channel number and LCN. When a remux is chosen, it sends
 * a "2001SIL" command through Send. It then moves every later filled row up by one, clears the row
 * left empty and lowers vericilere_aktarılma_sirasi. Next it marks the channel as unselected on
 * its source receiver and updates that receiver's counters, labels and text box. Finally it blocks
 * the UI thread until the device at cihaz_ip answers a ping or the wait limit is reached, then
 * copies every combo selection into selected_index_prev and clears yayin_araniyor and
 * kanal_siliniyor.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Timers;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Deletes the channel at row index 119, although the control name carries 120. The order
        /// is: read and check the row, send the command, move the later rows up, free the last row,
        /// update the source receiver, then wait for the device.
        /// </summary>
        private void buttonKanalSil120_Click_1(object sender, EventArgs e)
        {
            // Set first and cleared last, after selected_index_prev is refreshed. The early return
            // for a bad LCN also resets it, so both normal exits leave it at 0.
            yayin_araniyor = 1;
            // These values are taken before the move below overwrites index 119. After the loop,
            // these slots hold the next row's data.
            int alici_no = Trancievers[0].alıcı_no[119];
            // A SelectedIndex of -1 means the row has no remux chosen. That case skips the device
            // command and the modulator counter, but the row is still removed from the local list.
            int remux_no = RemuxComboBoxList[119].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[119];
            int lcn = 0;
            string alici_sirasi_metni;
            string alicidaki_kanal_sirasi_metni;

            // The first character of receiver_kanal_sirasi is the source receiver index, and the
            // next two characters are the channel's slot on that receiver. For example, "107"
            // gives receiver 1 and slot "07", which Convert.ToInt16 later turns into 7. The string
            // needs at least three characters, or Substring throws.
            alici_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[119].Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[119].Substring(1, 2);

            // Raised before the LCN check. It stays 1 through all the combo box changes made while
            // the rows move up.
            kanal_siliniyor = 1;
            // An empty LCN box leaves lcn at 0, which is sent as "000".
            if (Lcn_tam_liste[119].Text != "")
                if (!int.TryParse(Lcn_tam_liste[119].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // The command is built only for a row with a remux chosen. lcn.ToString("D3") pads to
            // three digits, so 7 becomes "007". A value above 999 is written in full and makes the
            // command longer.
            if (remux_no != -1)
            {
                // alici_no and remux_no are appended without padding, while kanal_no and lcn are zero-padded. For
                // example, alici_no=2, remux_no=3, kanal_no=42 and lcn=7 give "2001SIL 2300042007".
                string Gonderilecek = "2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3");
                // Nothing here checks whether the device accepted the command. The local list
                // changes the same way either way.
                Send(Gonderilecek);
            }

            // The tab stays disabled through the row move, the counter updates and the ping wait.
            // It is enabled again only after the wait ends.
            tabPage2.Enabled = false;
            // The test reads kanal_no[i] before that slot is overwritten, so the loop runs while
            // the original entries are non-zero and stops at the first empty one. With rows 119 to
            // 121 filled and 122 empty, 120 moves to 119, 121 to 120, the empty 122 to 121, and
            // then i = 122 fails the test. If row 119 itself holds 0, nothing moves.
            for (int i = 119; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The number shown is i + 1, the one-based row number, so index 119 is labeled
                // 120. The type and name read from i + 1 are the same values just copied into i.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] already holds the moved value, so the "($)" mark stays with the
                // channel it belongs to.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";

                // Assigning SelectedIndex raises the combo's SelectedIndexChanged event whenever
                // the value changes. That happens here while kanal_siliniyor is 1.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // vericilere_aktarılma_sirasi counts the filled rows. After this decrement it is the
            // index of the row that just became empty. For example, with rows 0 to 121 filled it
            // drops from 122 to 121, which is the row the move above left blank.
            vericilere_aktarılma_sirasi--;

            // All four controls of the emptied row are disabled, so that row can no longer be
            // edited or deleted.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            // Clearing the text and setting SelectedIndex to -1 makes the emptied row show no
            // channel and no remux. The later snapshot then records -1 for it.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            // alici_sirasi and alicidaki_kanal_sirasi come from the entry read before the shift, so they point at the deleted
            // channel and not at the row that replaced it.
            int alici_sirasi = Convert.ToInt16(alici_sirasi_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Marks the deleted channel as no longer selected on its source receiver, at the slot
            // read before the move.
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            // alici_sirasi 0 to 3 selects the counters, labels and text boxes of receivers 1 to 4.
            // Any other value matches no case, so nothing in the switch runs.
            // Receivers[alici_sirasi] has already been indexed above either way.
            switch (alici_sirasi) //bu switch textbox yeşil olduğu için yapılıyor
            {
                case 0:
                    secilen_yayin_sayisi_alici1 --; //alacak1 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    // The modulator label, like the counter above, changes only when a command was sent
                    // to the device.
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    // Turns the receiver's text box for this slot back to white. The slot index is
                    // the one taken before the move.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                 
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 --; //alacak2 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                 
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--; //alacak3 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                 
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--; //alacak4 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                 
                    break;
            }

            // The wait cursor and the 500 ms sleep both run on the UI thread, so the form neither
            // repaints nor takes input during the pause before the first ping.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            try
            {
                // If Send throws, the exception is ignored and DonenCevap keeps the reply it held
                // before. The loop below then tests that older reply.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop retries with no delay until a ping succeeds, or until the device has been
            // silent for ping_bekleme_siniri ms. The form does not respond meanwhile.
            while (DonenCevap.Status != IPStatus.Success)
            {
                // When ping_beklemesi_doldu returns true, the loop exits even though the last ping
                // did not succeed.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // Reached both when the device answers and when the wait runs out. The tab is enabled
            // in either case.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;

            Cursor.Current = Cursors.Default;
            
            // Cleared before the snapshot, while yayin_araniyor stays 1 until the last line.
            kanal_siliniyor = 0;
            // Copies the current selection of all 129 combo boxes, indexes 0 to 128, so
            // selected_index_prev matches the moved and cleared rows. A row with no remux records
            // -1.
            for (int _i = 0; _i <= 128; _i++)
            {
                selected_index_prev[_i] = RemuxComboBoxList[_i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Runs the same steps as the handler above, but for row index 120. Every read and the
        /// start of the row move use 120.
        /// </summary>
        private void buttonKanalSil121_Click_1(object sender, EventArgs e)
        {
            // Kept at 1 until the final line, and reset on the bad-LCN return as well.
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[120];
            // A -1 here leaves the device untouched, but the row is still removed below.
            int remux_no = RemuxComboBoxList[120].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[120];
            int lcn = 0;
            string alici_sirasi_metni;
            string alicidaki_kanal_sirasi_metni;

            // A code such as "211" gives receiver index 2 and slot "11". Both are parsed only
            // after the rows have moved.
            alici_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[120].Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[120].Substring(1, 2);
            kanal_siliniyor = 1;
            // A non-numeric LCN such as "1a" ends the handler before any command or list change,
            // with both flags set back to 0.
            if (Lcn_tam_liste[120].Text != "")
                if (!int.TryParse(Lcn_tam_liste[120].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // For example, alici_no=1, remux_no=0, kanal_no=5 and lcn=12 give "2001SIL 1000005012".
                string Gonderilecek = "2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3");
                Send(Gonderilecek);
            }

            tabPage2.Enabled = false;
            // With rows 120 and 121 filled and 122 empty, 121 moves to 120, the empty 122 moves to
            // 121, and the test at i = 122 ends the loop.
            for (int i = 120; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Row index 120 now shows "121" followed by the moved channel's type and name.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";

                // The selection moves with its row. An empty next row passes -1 up.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // Lowered once for every deletion, even when no command was sent.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            int alici_sirasi = Convert.ToInt16(alici_sirasi_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Uses the receiver and slot of the deleted channel, not those of the row now at index
            // 120.
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_sirasi) //bu switch textbox yeşil olduğu için yapılıyor
            {
                case 0:
                    secilen_yayin_sayisi_alici1 --; //alacak1 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    // The counter and its label change only when the device was told.
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    // Clears the colour of the receiver-side text box at the slot that was read
                    // before the move.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                   
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 --; //alacak2 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--; //alacak3 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                  
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--; //alacak4 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                  
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            // Blocks the UI thread for 500 ms before the device is pinged.
            Thread.Sleep(500);

            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Pings repeat back to back with no pause. Each Send blocks until a reply arrives or
            // the ping times out.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // Enabled only after the ping loop has ended, whether by a reply or by the wait limit.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;

            Cursor.Current = Cursors.Default;

            kanal_siliniyor = 0;
            // Refreshes selected_index_prev for all 129 rows, so it reflects the list after the
            // deletion.
            for (int _i = 0; _i <= 128; _i++)
            {
                selected_index_prev[_i] = RemuxComboBoxList[_i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Removes the channel at row index 121 in the same order as the handlers above.
        /// </summary>
        private void buttonKanalSil122_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[121];
            // The remux index decides two things: whether the delete command is sent, and whether
            // the modulator counter of the source receiver drops.
            int remux_no = RemuxComboBoxList[121].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[121];
            int lcn = 0;
            string alici_sirasi_metni;
            string alicidaki_kanal_sirasi_metni;

            // For a code like "305", the receiver index is 3 and the slot is "05". The switch then
            // uses the fourth set of counters and Alici4TextboxList[5].
            alici_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[121].Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[121].Substring(1, 2);
            kanal_siliniyor = 1;
            // An empty box skips parsing, so lcn stays 0.
            if (Lcn_tam_liste[121].Text != "")
                if (!int.TryParse(Lcn_tam_liste[121].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // For example, alici_no=0, remux_no=1, kanal_no=123 and lcn=0 give "2001SIL 0100123000".
                string Gonderilecek = "2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3");
                Send(Gonderilecek);
            }

            tabPage2.Enabled = false;
            // If 121 is the last filled row, the empty 122 is copied onto it and the test at i =
            // 122 stops the loop. The rows before 121 are never touched.
            for (int i = 121; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The shown number is one more than the index, so index 121 reads "122".
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // For example, with rows 0 to 121 in use the counter falls from 122 to 121. That names
            // the row cleared below, which is the one the move left empty.
            vericilere_aktarılma_sirasi--;

            // Disabling the emptied row's combo box, LCN box, text box and delete button keeps it
            // out of use.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            int alici_sirasi = Convert.ToInt16(alici_sirasi_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Marks slot alicidaki_kanal_sirasi of the source receiver as not selected.
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            // alici_sirasi 2, for example, updates secilen_yayin_sayisi_alici3, Secilen_Yayin_say3
            // and Alici3TextboxList, because the sets are numbered from 1.
            switch (alici_sirasi) //bu switch textbox yeşil olduğu için yapılıyor
            {
                case 0:
                    secilen_yayin_sayisi_alici1 --; //alacak1 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                  
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 --; //alacak2 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                   
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--; //alacak3 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                  
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--; //alacak4 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                   
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            // The 500 ms sleep comes before the first ping attempt.
            Thread.Sleep(500);

            try
            {
                // Exceptions from Send are swallowed. Only a reply with Status Success ends the
                // loop early.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // Enabled after the ping wait ends, by success or by the limit.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;

            Cursor.Current = Cursors.Default;

            kanal_siliniyor = 0;
            // Records the post-deletion selection of every combo box from index 0 through 128.
            for (int _i = 0; _i <= 128; _i++)
            {
                selected_index_prev[_i] = RemuxComboBoxList[_i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes the channel at row index 122, running the same steps as the handlers above.
        /// </summary>
        private void buttonKanalSil123_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[122];
            int remux_no = RemuxComboBoxList[122].SelectedIndex;
            // Read before the rows move, since index 122 is overwritten by the next row's channel
            // number.
            int kanal_no = Trancievers[0].kanal_no[122];
            int lcn = 0;
            string alici_sirasi_metni;
            string alicidaki_kanal_sirasi_metni;

            alici_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[122].Substring(0, 1);
            // The two-digit slot text after the receiver digit is read here and becomes an index
            // into that receiver's lists and text boxes.
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[122].Substring(1, 2);
            kanal_siliniyor = 1;
            // An LCN box left empty gives lcn 0, and only text that int.TryParse rejects stops the
            // deletion.
            if (Lcn_tam_liste[122].Text != "")
                if (!int.TryParse(Lcn_tam_liste[122].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // For example, alici_no=3, remux_no=2, kanal_no=9 and lcn=101 give "2001SIL 3200009101".
                string Gonderilecek = "2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3");
                Send(Gonderilecek);
            }

            tabPage2.Enabled = false;
            // With rows 122 and 123 filled and 124 empty, i = 122 and i = 123 each copy the next
            // row down, and i = 124 ends the loop.
            for (int i = 122; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Index 122 is labeled "123", followed by the moved channel's type and name.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // After this step the counter indexes the emptied row, which the next lines disable
            // and clear.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            // Emptying the LCN box means a later deletion on this row would read lcn as 0.
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            int alici_sirasi = Convert.ToInt16(alici_sirasi_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Clears the selected mark on the source receiver, using the slot taken before the
            // move.
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            // Receiver indexes 0 to 3 each update their own pair of counters and labels. Other
            // values fall through with no change to the display.
            switch (alici_sirasi) //bu switch textbox yeşil olduğu için yapılıyor
            {
                case 0:
                    secilen_yayin_sayisi_alici1 --; //alacak1 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                   
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 --; //alacak2 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                   
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--; //alacak3 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                  
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--; //alacak4 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                     
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            // The form is blocked for this 500 ms pause and then for the ping loop below.
            Thread.Sleep(500);

            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop repeats immediately while the reply is anything but Success, and leaves it
            // when ping_beklemesi_doldu reports the limit.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }

            tabPage2.Enabled = true;
            tabPage2.Enabled = true;

            Cursor.Current = Cursors.Default;
           
            kanal_siliniyor = 0;
            // Snapshots the selections of all 129 combo boxes after kanal_siliniyor has been
            // cleared.
            for (int _i = 0; _i <= 128; _i++)
            {
                selected_index_prev[_i] = RemuxComboBoxList[_i].SelectedIndex;
            }
            // Cleared last, once the snapshot is taken.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes the channel at row index 123, the last row these handlers cover.
        /// </summary>
        private void buttonKanalSil124_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[123];
            // With no remux selected, no command goes to the device, and the modulator counter and
            // its label stay as they are.
            int remux_no = RemuxComboBoxList[123].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[123];
            int lcn = 0;
            string alici_sirasi_metni;
            string alicidaki_kanal_sirasi_metni;

            // The receiver index and slot are taken from index 123 here because the move below
            // replaces that entry.
            alici_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[123].Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[123].Substring(1, 2);
            kanal_siliniyor = 1;
            if (Lcn_tam_liste[123].Text != "")
                if (!int.TryParse(Lcn_tam_liste[123].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // For example, alici_no=1, remux_no=1, kanal_no=250 and lcn=3 give "2001SIL 1100250003".
                string Gonderilecek = "2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3");
                Send(Gonderilecek);
            }

            tabPage2.Enabled = false;
            // Starting at 123, a list filled through index 128 copies rows 124 to 128 down one
            // place. At i = 128 the copy reads index 129, so in that case every array and control
            // list read here needs at least 130 entries.
            for (int i = 123; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Index 123 is labeled "124", followed by the moved type and name.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // Lowered once per deletion, so it tracks the number of filled rows.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // A SelectedIndex of -1 leaves the emptied row with no remux, and the snapshot below
            // stores -1 for it.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            // The position code is parsed here, after the rows have moved and the counter has
            // dropped. Text that is not digits makes Convert.ToInt16 throw at this point, with
            // those changes already made.
            int alici_sirasi = Convert.ToInt16(alici_sirasi_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            // Receiver indexes 0 to 3 map to sets 1 to 4 of counters, labels and text boxes.
            switch (alici_sirasi) //bu switch textbox yeşil olduğu için yapılıyor
            {
                case 0:
                    secilen_yayin_sayisi_alici1 --; //alacak1 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                  
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 --; //alacak2 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2 --;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                  
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--; //alacak3 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--; //alacak4 de olan yayınların sayısı 1 azalıyor
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;//modülatörlerdeki sayı 1 azalıyor
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();//ve etiketlerde güncellenmesi için bunu yapıyoruz
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                  
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            // Blocks the UI thread for 500 ms before pinging cihaz_ip.
            Thread.Sleep(500);

            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Ends on the first successful reply or when ping_beklemesi_doldu returns true.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }

            // Re-enables the tab after the wait, however it ended.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;

            Cursor.Current = Cursors.Default;

            kanal_siliniyor = 0;
            // Every index from 0 to 128 is copied, so selected_index_prev matches the combo boxes
            // as they stand after the deletion.
            for (int _i = 0; _i <= 128; _i++)
            {
                selected_index_prev[_i] = RemuxComboBoxList[_i].SelectedIndex;
            }
            // Cleared last, after the flags and the snapshot are settled.
            yayin_araniyor = 0;
        }
    }
}
