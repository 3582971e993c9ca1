/*
 * Deletes one row, rows 69 to 73, from the list of channels sent to the modulators, and keeps the
 * device, the per-receiver selections and the on-screen counters in step. The five click handlers
 * are identical except for the row index they start from. Each one reads the row's receiver, remux
 * index, modulator index and LCN, sends a 2001SIL message when a remux is chosen, then moves every
 * later entry of Trancievers[0], with its LCN box, label and remux combo, up one row and blanks
 * the freed last row. It then clears the channel's mark in Receivers, lowers that receiver's
 * counters, and blocks on pings until the device answers or the wait limit runs out.
 * yayin_araniyor and kanal_siliniyor stay at 1 for the whole handler, and selected_index_prev is
 * refreshed last so it matches the shifted combos.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Handles the delete button of row 69, which is button 70 because rows are labelled from
        /// 1. Everything runs on the UI thread, including the ping wait at the end, so the form
        /// takes no input until the device answers or the limit passes.
        /// </summary>
        private void buttonKanalSil70_Click_1(object sender, EventArgs e)
        {
            // Set before any check. Both ways out of the handler, the early return on a bad LCN
            // and the normal end, set it back to 0.
            yayin_araniyor = 1;
            // These reads must happen before the shift loop below. That loop overwrites row 69
            // with row 70's data, after which the same indices would describe the next channel.
            int tek_alici = Trancievers[0].alıcı_no[69];
            int tek_remux = RemuxComboBoxList[69].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[69];
            int tek_lcn = 0;

            // The first character is used as the receiver index and the next two as the channel
            // position. For example, "214" gives "2" and "14". A string shorter than three
            // characters throws here, before any message is sent.
            string alıcı_str = Trancievers[0].receiver_kanal_sirasi[69].Substring(0, 1);
            string kanal_str = Trancievers[0].receiver_kanal_sirasi[69].Substring(1, 2);

            // Stays 1 while the rows are rewritten and the combos reassigned. It is cleared after
            // the ping wait and on the early return.
            kanal_siliniyor = 1;

            int i,alici_int,kanal_int;

            

            // An empty LCN box sends 000, so an explicit LCN of 0 and no LCN reach the device the
            // same way. Text that is not a number ends the handler before anything is sent. In the
            // message, receiver and remux are appended without padding, the modulator index is
            // padded to 5 digits and the LCN to 3. For example, receiver 2, remux 1, index 37 and
            // LCN 5 give "2001SIL 2100037005". No message is sent when no remux is selected, but
            // the row is still removed locally.
            if (Lcn_tam_liste[69].Text != "")  //lcn000 da verilmis  
                if (!int.TryParse(Lcn_tam_liste[69].Text, out tek_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            //remux secilmis
            if (tek_remux != -1)
                Send("2001SIL " + tek_alici + tek_remux + kanal_no.ToString("D5") + tek_lcn.ToString("D3")); //mesaj formatı: 2001SIL <alici no> <remux no> <modulator indeks> <lcn no>[nnn]
            // Stays disabled until the ping wait below has finished, so the tab's controls cannot
            // be used while rows are moving and the handler waits on the device.
            tabPage2.Enabled = false;

            // The test reads kanal_no[i] before it is overwritten, so the copy runs one step past
            // the last filled row and pulls the empty entry into it. Example: rows 69 to 71 are
            // filled and kanal_no[72] == 0. i=69 copies row 70, i=70 copies row 71, i=71 copies
            // the empty row 72, and at i=72 the test sees 0 and stops. A zero kanal_no marks the
            // end of the list.
            for (i = 69; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The label is rebuilt from the moved entry and prefixed with its 1-based position
                // i+1. A channel moved from row 70 to row 69 gets a label starting with "70".
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] was just copied from i+1, so the " ($)" marker follows the moved
                // channel, not the deleted one.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";

                // Assigning SelectedIndex raises the combo's SelectedIndexChanged event when the
                // value changes. kanal_siliniyor is 1 while that happens.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // Used here as the number of filled rows. After the decrement it indexes the last row
            // that was filled before the delete. Example: 72 filled rows (0 to 71) become 71, and
            // row 71, which now holds the empty entry, is disabled and blanked below.
            vericilere_aktarılma_sirasi--;

            // All four controls of the freed row are disabled, including its delete button, so the
            // emptied row cannot be deleted again.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // -1 leaves the combo with no selection. This is the same value tek_remux is tested
            // against to decide whether a remux was chosen.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            // Parses the substrings taken before the shift. For example, "2" and "14" give 2 and
            // 14. A non-numeric character throws FormatException here, after the rows have already
            // moved.
            alici_int = Convert.ToInt16(alıcı_str);
            kanal_int = Convert.ToInt16(kanal_str);

            // Clears the channel's selected flag in its receiver's list. The position comes from
            // receiver_kanal_sirasi, not from alıcı_no.
            Receivers[alici_int].secildimi[kanal_int] = 0;
            // Receiver indices 0 to 3 map to the counters and controls suffixed 1 to 4. Any other
            // index matches no case, so only the flag above changes.
            switch (alici_int)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // The modulator count and its label change only when a remux was selected.
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (tek_remux != -1)
                         Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    // Gives the channel's entry in receiver 1's list a white background, in step
                    // with the flag cleared above.
                    Alici1TextboxList[kanal_int].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[kanal_int].BackColor = Color.White;
                    break;
            }

            // The 500 ms sleep and the ping loop both run on the UI thread. The wait cursor set
            // here covers that whole time.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                // Exceptions from Ping.Send are swallowed. After a throw, DonenCevap keeps
                // whatever reply it already held, and the loop below tests that reply.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop retries until a ping succeeds, or until the device has been silent for
            // ping_bekleme_siniri ms.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // Re-enables the tab once the wait ends, whether the device answered or
            // ping_beklemesi_doldu reported the limit.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // Drops back to 0 only now, after the shift and the wait are both done.
            kanal_siliniyor = 0;

            // Takes a snapshot of all 129 combo selections, rows 0 to 128, after the shift. This
            // way selected_index_prev matches the rows as they stand after the delete, not before
            // it.
            for (int j = 0; j <= 128; j++)
                selected_index_prev[j] = RemuxComboBoxList[j].SelectedIndex;


            // Cleared last, after the snapshot. The only other reset is on the invalid-LCN return.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes row 70 (button 71) with the same steps as the row-69 handler. Only the row that
        /// is read, tested and shifted from differs.
        /// </summary>
        private void buttonKanalSil71_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Read from row 70 before the shift loop replaces it with row 71's entry.
            int tek_alici = Trancievers[0].alıcı_no[70];
            int tek_remux = RemuxComboBoxList[70].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[70];
            int tek_lcn = 0;

            // Example: a sequence string "301" names receiver 3 and channel 1. Later, receiver 3
            // selects the alici4 counters and Alici4TextboxList[1].
            string alıcı_str = Trancievers[0].receiver_kanal_sirasi[70].Substring(0, 1);
            string kanal_str = Trancievers[0].receiver_kanal_sirasi[70].Substring(1, 2);

            kanal_siliniyor = 1;

            int i, alici_int, kanal_int;



            // An empty LCN box sends 000; non-numeric text ends the handler before the device
            // is told.
            if (Lcn_tam_liste[70].Text != "")  //lcn000 da verilmis  
                if (!int.TryParse(Lcn_tam_liste[70].Text, out tek_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            //remux secilmis
            if (tek_remux != -1)
                Send("2001SIL " + tek_alici + tek_remux + kanal_no.ToString("D5") + tek_lcn.ToString("D3")); //mesaj formatı: 2001SIL <alici no> <remux no> <modulator indeks> <lcn no>[nnn]
            tabPage2.Enabled = false;

            // When row 70 is the last filled row, the first pass copies the empty row 71 into it
            // and the next test sees 0, so only row 70 changes.
            for (i = 70; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // Afterwards this indexes the row that now holds the empty entry, and the four
            // controls at that index are turned off.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            // Parsed from strings read before the shift, not from row 70's current entry, which
            // now belongs to the next channel.
            alici_int = Convert.ToInt16(alıcı_str);
            kanal_int = Convert.ToInt16(kanal_str);

            Receivers[alici_int].secildimi[kanal_int] = 0;
            switch (alici_int)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // This count is lowered only for a row that had a remux, which is the same
                    // case in which the 2001SIL message went out.
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[kanal_int].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[kanal_int].BackColor = Color.White;
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                // The first ping is sent once the 500 ms pause is over. The loop below is entered
                // only if this ping does not return Success.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The handler blocks here until the device answers, or ping_bekleme_siniri ms of silence.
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

            // Refreshed after kanal_siliniyor is cleared. It reads every row from 0 to 128,
            // including rows the delete did not touch.
            for (int j = 0; j <= 128; j++)
                selected_index_prev[j] = RemuxComboBoxList[j].SelectedIndex;


            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes row 71 (button 72) using the same sequence as the handlers above.
        /// </summary>
        private void buttonKanalSil72_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // tek_alici, taken from alıcı_no, is used only in the device message. The counters
            // below use the receiver digit from receiver_kanal_sirasi.
            int tek_alici = Trancievers[0].alıcı_no[71];
            int tek_remux = RemuxComboBoxList[71].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[71];
            int tek_lcn = 0;

            string alıcı_str = Trancievers[0].receiver_kanal_sirasi[71].Substring(0, 1);
            string kanal_str = Trancievers[0].receiver_kanal_sirasi[71].Substring(1, 2);

            kanal_siliniyor = 1;

            int i, alici_int, kanal_int;



            // An empty box leaves tek_lcn at 0, as in the row-69 handler. int.TryParse also
            // accepts a sign, so "-5" is accepted and "D3" formats it as "-005".
            if (Lcn_tam_liste[71].Text != "")  //lcn000 da verilmis  
                if (!int.TryParse(Lcn_tam_liste[71].Text, out tek_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            //remux secilmis
            if (tek_remux != -1)
                Send("2001SIL " + tek_alici + tek_remux + kanal_no.ToString("D5") + tek_lcn.ToString("D3")); //mesaj formatı: 2001SIL <alici no> <remux no> <modulator indeks> <lcn no>[nnn]
            tabPage2.Enabled = false;

            // Each pass moves the six Trancievers[0] arrays and the three row controls together,
            // so each row's data and its display stay aligned.
            for (i = 71; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // Decremented even when no message was sent, because the row is removed locally
            // whether or not a remux was chosen.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            alici_int = Convert.ToInt16(alıcı_str);
            kanal_int = Convert.ToInt16(kanal_str);

            // Cleared before the switch, so the flag is cleared even for a receiver index outside
            // 0 to 3.
            Receivers[alici_int].secildimi[kanal_int] = 0;
            switch (alici_int)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[kanal_int].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[kanal_int].BackColor = Color.White;
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The handler blocks here until the device answers, or ping_bekleme_siniri ms of silence.
            while (DonenCevap.Status != IPStatus.Success)
            {
                // ping_beklemesi_doldu is the only way out of this loop other than a successful
                // reply.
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

            // The snapshot copies indices only. It does not read the LCN boxes or labels.
            for (int j = 0; j <= 128; j++)
                selected_index_prev[j] = RemuxComboBoxList[j].SelectedIndex;


            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes row 72 (button 73). It is identical to the handlers above apart from the index.
        /// </summary>
        private void buttonKanalSil73_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int tek_alici = Trancievers[0].alıcı_no[72];
            int tek_remux = RemuxComboBoxList[72].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[72];
            int tek_lcn = 0;

            // The sequence string is read here because the shift loop below replaces
            // receiver_kanal_sirasi[72] with the next row's value.
            string alıcı_str = Trancievers[0].receiver_kanal_sirasi[72].Substring(0, 1);
            string kanal_str = Trancievers[0].receiver_kanal_sirasi[72].Substring(1, 2);

            kanal_siliniyor = 1;

            int i, alici_int, kanal_int;



            // Emptiness is checked before parsing because int.TryParse returns false on "", which
            // would end the handler. An empty box instead means LCN 0.
            if (Lcn_tam_liste[72].Text != "")  //lcn000 da verilmis  
                if (!int.TryParse(Lcn_tam_liste[72].Text, out tek_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            //remux secilmis
            if (tek_remux != -1)
                Send("2001SIL " + tek_alici + tek_remux + kanal_no.ToString("D5") + tek_lcn.ToString("D3")); //mesaj formatı: 2001SIL <alici no> <remux no> <modulator indeks> <lcn no>[nnn]
            tabPage2.Enabled = false;

            // Rows past the first zero kanal_no are left untouched, so unused rows further down
            // keep whatever they held.
            for (i = 72; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // Example: with 73 filled rows (0 to 72), deleting row 72 sets the counter to 72 and
            // blanks row 72 itself.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            alici_int = Convert.ToInt16(alıcı_str);
            kanal_int = Convert.ToInt16(kanal_str);

            // Receivers is indexed by the receiver digit as parsed, so a digit of 0 means the
            // first receiver, matching case 0 below.
            Receivers[alici_int].secildimi[kanal_int] = 0;
            switch (alici_int)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[kanal_int].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[kanal_int].BackColor = Color.White;
                    break;
            }

            // The ping wait starts only after all local state is updated. If the device never
            // answers, the handler ends through ping_beklemesi_doldu with the local delete already
            // applied.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The handler blocks here until the device answers, or ping_bekleme_siniri ms of silence.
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
            // Cleared before the snapshot below, so the combos are no longer being reassigned
            // while kanal_siliniyor is 0.
            kanal_siliniyor = 0;

            for (int j = 0; j <= 128; j++)
                selected_index_prev[j] = RemuxComboBoxList[j].SelectedIndex;


            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes row 73 (button 74) with the same steps. It is the last of the five handlers.
        /// </summary>
        private void buttonKanalSil74_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // The remux combo's SelectedIndex is read before the shift. Afterwards, row 73's combo
            // shows the next channel's remux.
            int tek_alici = Trancievers[0].alıcı_no[73];
            int tek_remux = RemuxComboBoxList[73].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[73];
            int tek_lcn = 0;

            string alıcı_str = Trancievers[0].receiver_kanal_sirasi[73].Substring(0, 1);
            string kanal_str = Trancievers[0].receiver_kanal_sirasi[73].Substring(1, 2);

            kanal_siliniyor = 1;

            int i, alici_int, kanal_int;



            // A valid number, even "0", and an empty box both reach the device as "000".
            if (Lcn_tam_liste[73].Text != "")  //lcn000 da verilmis  
                if (!int.TryParse(Lcn_tam_liste[73].Text, out tek_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            //remux secilmis
            if (tek_remux != -1)
                Send("2001SIL " + tek_alici + tek_remux + kanal_no.ToString("D5") + tek_lcn.ToString("D3")); //mesaj formatı: 2001SIL <alici no> <remux no> <modulator indeks> <lcn no>[nnn]
            tabPage2.Enabled = false;

            // Starts at row 73. Earlier rows keep their positions and labels.
            for (i = 73; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // Example: with 80 filled rows the counter becomes 79, and row 79 is disabled and
            // emptied.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            alici_int = Convert.ToInt16(alıcı_str);
            kanal_int = Convert.ToInt16(kanal_str);

            // Uses the channel position parsed from the pre-shift string, such as 14 from "214",
            // as the index into secildimi.
            Receivers[alici_int].secildimi[kanal_int] = 0;
            switch (alici_int)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[kanal_int].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[kanal_int].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (tek_remux != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (tek_remux != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[kanal_int].BackColor = Color.White;
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                // The reply is stored in DonenCevap, a shared field, and the loop below re-tests
                // its Status after each retry.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The handler blocks here until the device answers, or ping_bekleme_siniri ms of silence.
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

            // Runs once per delete, after every row and combo has settled.
            for (int j = 0; j <= 128; j++)
                selected_index_prev[j] = RemuxComboBoxList[j].SelectedIndex;


            // Once this is reset, the handler has restored every flag it set at the start.
            yayin_araniyor = 0;
        }

    }

}
