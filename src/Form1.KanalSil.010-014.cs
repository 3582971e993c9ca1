/*
 * Five click handlers each remove one channel row (rows 9 through 13) from the transmitter list on
 * tabPage2 and keep every related record in step. Each handler first reads the row's receiver,
 * modulator, channel and position data. It sends a deletion command through Send when a modulator
 * is chosen, then moves every later row up by one, both in the Trancievers[0] arrays and in the
 * row controls, and blanks and disables the freed last row. Next it clears the channel's selection
 * mark in Receivers, lowers that receiver's counters and resets its row colour in the receiver
 * list. Finally it pings the device until it answers or ping_beklemesi_doldu ends the wait, then
 * copies all 129 combo indexes into selected_index_prev before clearing the kanal_siliniyor and
 * yayin_araniyor flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO.Compression;
using Microsoft.Win32;
using System.Timers;
namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Deletes row 9, the button numbered 10. Every value about the deleted channel is read
        /// before the shift below, because afterwards index 9 holds the next channel's data.
        /// </summary>
        private void buttonKanalSil10_Click_1(object sender, EventArgs e)
        {
            // yayin_araniyor and kanal_siliniyor stay 1 until the end of the handler. This covers
            // the SelectedIndex assignments in the shift, which raise the combo boxes'
            // SelectedIndexChanged events. Both flags are also reset on the early return.
            yayin_araniyor = 1;
            int alınan_alici_no = Trancievers[0].alıcı_no[9];
            int modulator_no = (RemuxComboBoxList[9].SelectedIndex);
            int kanal_sil_modulator_kanal_no = Trancievers[0].kanal_no[9];
            int lcn_no = 0;
            // receiver_kanal_sirasi packs a one-digit receiver index and a two-digit position in
            // that receiver's list, so "207" gives receiver "2" and position "07". The string must
            // hold at least three characters or Substring throws.
            string alınan_kanal_receiver_no = Trancievers[0].receiver_kanal_sirasi[9].Substring(0, 1);
            string alınan_kanal_sira_no = Trancievers[0].receiver_kanal_sirasi[9].Substring(1, 2);
            kanal_siliniyor = 1;
            // An empty LCN box sends 0. Non-numeric text ends the handler before anything has
            // been sent or changed.
            if (Lcn_tam_liste[9].Text != "" && !int.TryParse(Lcn_tam_liste[9].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // The receiver and modulator numbers are appended without padding, the channel as five
            // digits and the LCN as three. For example, receiver 1, modulator 2, channel 345 and
            // LCN 7 give "2001SIL 1200345007".
            if (modulator_no != -1) Send("2001SIL " + alınan_alici_no + modulator_no + kanal_sil_modulator_kanal_no.ToString("D5") + lcn_no.ToString("D3"));

            // The tab stays disabled until the device answers a ping or the wait runs out.
            tabPage2.Enabled = false;

            // Each pass copies row a+1 into row a. The test reads kanal_no[a] before that pass
            // writes it, so it sees the original value at a, and the loop stops at the first row
            // whose channel number is 0. The last pass copies that empty row into the last used
            // row. Example: with rows 9-13 used and row 14 empty, rows 10-13 move to 9-12 and row
            // 13 receives row 14's zero and empty data.
            for (int a = 9; Trancievers[0].kanal_no[a] != 0 && a <= 128; a++)
            {
                Trancievers[0].kanal_no[a] = Trancievers[0].kanal_no[a + 1];

                Trancievers[0].kanal_ismi[a] = Trancievers[0].kanal_ismi[a + 1];
                Trancievers[0].alıcı_no[a] = Trancievers[0].alıcı_no[a + 1];
                Trancievers[0].kanal_tipi[a] = Trancievers[0].kanal_tipi[a + 1];
                Trancievers[0].sifrelimi[a] = Trancievers[0].sifrelimi[a + 1];
                Trancievers[0].receiver_kanal_sirasi[a] = Trancievers[0].receiver_kanal_sirasi[a + 1];
                Lcn_tam_liste[a].Text = Lcn_tam_liste[a + 1].Text;
                // The label holds the 1-based row number followed by type and name, so row 9
                // starts with "10" for whichever channel moved into it.
                RemuxTextboxList[a].Text = (a + 1).ToString() + Trancievers[0].kanal_tipi[a + 1] + Trancievers[0].kanal_ismi[a + 1];
                // sifrelimi[a] was already overwritten above, so the "($)" marker follows the
                // moved channel, not the deleted one.
                if (Trancievers[0].sifrelimi[a] == 1) RemuxTextboxList[a].Text += "    ($)";
                RemuxComboBoxList[a].SelectedIndex = RemuxComboBoxList[a + 1].SelectedIndex;

            }
            // After this decrement the counter indexes the last row that held a channel before the
            // shift. That row now holds a copy of the empty row below it, and the following lines
            // clear and disable it. Example: with 14 rows used (0-13), 14 becomes 13 and row 13 is
            // blanked.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // SelectedIndex -1 is the same "no modulator" state that this handler's modulator_no
            // tests check.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // These parse the strings saved before the shift, not the row's current contents.
            // Convert.ToInt16 throws on text that is not a number.
            int alıcı_no = Convert.ToInt16(alınan_kanal_receiver_no);
            int yayın_no = Convert.ToInt16(alınan_kanal_sira_no);
            Receivers[alıcı_no].secildimi[yayın_no] = 0;
            // Receiver indexes 0-3 map to the counter and control sets numbered 1-4. With the
            // example "207", case 2 updates secilen_yayin_sayisi_alici3 and Alici3TextboxList[7].
            // Any other index leaves every counter unchanged.
            switch (alıcı_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // The modulator counter and its label change only when a modulator was selected.
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // The channel's row in receiver 1's list goes back to a white background once
                    // it is no longer chosen.
                    Alici1TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[yayın_no].BackColor = Color.White;
                    break;
            }
            // The half-second pause runs on the UI thread before the first ping, with the wait
            // cursor showing.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                // If Send throws, DonenCevap keeps whatever reply it held before, and the loop
                // below tests that earlier value.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Ping.Send is synchronous. The loop repeats until a reply succeeds, or until the
            // device has been silent for ping_bekleme_siniri ms.
            while(DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // The tab is re-enabled whether the ping succeeded or ping_beklemesi_doldu ended the
            // wait.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // The snapshot covers rows 0-128, so selected_index_prev matches the combo selections
            // as they stand after the shift and blanking.
            for(int a=0;a<=128;a++)
                selected_index_prev[a] = RemuxComboBoxList[a].SelectedIndex;
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes row 10, the button numbered 11, with the same steps as the row-9 handler: saved
        /// values, an optional SIL command, a shift starting at row 10, blanking the freed row,
        /// receiver bookkeeping, the ping wait and the index snapshot.
        /// </summary>
        private void buttonKanalSil11_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alınan_alici_no = Trancievers[0].alıcı_no[10];
            int modulator_no = (RemuxComboBoxList[10].SelectedIndex);
            int kanal_sil_modulator_kanal_no = Trancievers[0].kanal_no[10];
            int lcn_no = 0;
            // Example: "012" gives receiver "0" and position "12", so the switch below updates the
            // alici1 counters and Alici1TextboxList[12].
            string alınan_kanal_receiver_no = Trancievers[0].receiver_kanal_sirasi[10].Substring(0, 1);
            string alınan_kanal_sira_no = Trancievers[0].receiver_kanal_sirasi[10].Substring(1, 2);
            kanal_siliniyor = 1;
            // Text such as "12a" returns here with both flags reset, before anything is sent or
            // shifted. An empty box leaves lcn_no at 0, which is sent as "000".
            if (Lcn_tam_liste[10].Text != "" && !int.TryParse(Lcn_tam_liste[10].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Example: receiver 0, modulator 0, channel 7 and LCN 0 give "2001SIL 0000007000". A
            // modulator index of 10 or more would add two digits here, because nothing pads it.
            if (modulator_no != -1) Send("2001SIL " + alınan_alici_no + modulator_no + kanal_sil_modulator_kanal_no.ToString("D5") + lcn_no.ToString("D3"));

            tabPage2.Enabled = false;

            // The shift starts at this row, so rows 0-9 keep their channels and controls.
            for (int a = 10; Trancievers[0].kanal_no[a] != 0 && a <= 128; a++)
            {
                Trancievers[0].kanal_no[a] = Trancievers[0].kanal_no[a + 1];
                Trancievers[0].kanal_ismi[a] = Trancievers[0].kanal_ismi[a + 1];  
                Trancievers[0].alıcı_no[a] = Trancievers[0].alıcı_no[a + 1];
                Trancievers[0].kanal_tipi[a] = Trancievers[0].kanal_tipi[a + 1];
                Trancievers[0].sifrelimi[a] = Trancievers[0].sifrelimi[a + 1];
                Trancievers[0].receiver_kanal_sirasi[a] = Trancievers[0].receiver_kanal_sirasi[a + 1];
                Lcn_tam_liste[a].Text = Lcn_tam_liste[a + 1].Text;
                RemuxTextboxList[a].Text = (a + 1).ToString() + Trancievers[0].kanal_tipi[a + 1] + Trancievers[0].kanal_ismi[a + 1];
                if (Trancievers[0].sifrelimi[a] == 1) RemuxTextboxList[a].Text += "    ($)";
                RemuxComboBoxList[a].SelectedIndex = RemuxComboBoxList[a + 1].SelectedIndex;
            }

            // Deleting the last used row works too. With rows 0-10 used, the loop copies the empty
            // row 11 into row 10 and stops, and the counter goes from 11 to 10, so row 10 itself
            // is blanked and disabled.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alıcı_no = Convert.ToInt16(alınan_kanal_receiver_no);
            int yayın_no = Convert.ToInt16(alınan_kanal_sira_no);
            // The saved receiver digit and position select the mark to clear, even though row 10
            // now shows another channel.
            Receivers[alıcı_no].secildimi[yayın_no] = 0;
            switch (alıcı_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // A channel that had no modulator chosen was never counted as on a modulator,
                    // so only the selected count drops.
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[yayın_no].BackColor = Color.White;
                    break;
            }
            // The wait cursor is set on the UI thread, which then blocks during the sleep and the
            // ping loop.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop exits on the first successful reply. Failed and throwing pings are retried
            // with no pause between attempts.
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
            // These indexes are read after every row has been shifted and the freed row set to -1.
            for (int a = 0; a <= 128; a++)
                selected_index_prev[a] = RemuxComboBoxList[a].SelectedIndex;
            yayin_araniyor = 0;

        }

        /// <summary>
        /// Deletes row 11, the button numbered 12, repeating the row-9 sequence with index 11
        /// throughout.
        /// </summary>
        private void buttonKanalSil12_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alınan_alici_no = Trancievers[0].alıcı_no[11];
            int modulator_no = (RemuxComboBoxList[11].SelectedIndex);
            int kanal_sil_modulator_kanal_no = Trancievers[0].kanal_no[11];
            int lcn_no = 0;
            // Both substrings come from row 11's string before the shift replaces it with row
            // 12's.
            string alınan_kanal_receiver_no = Trancievers[0].receiver_kanal_sirasi[11].Substring(0, 1);
            string alınan_kanal_sira_no = Trancievers[0].receiver_kanal_sirasi[11].Substring(1, 2);
            kanal_siliniyor = 1;
            // The LCN box is checked only after the receiver fields have been read, so a row
            // without a valid receiver string fails in Substring before this test.
            if (Lcn_tam_liste[11].Text != "" && !int.TryParse(Lcn_tam_liste[11].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // The five-digit channel field comes from Trancievers[0].kanal_no, not from the row's
            // label.
            if (modulator_no != -1) Send("2001SIL " + alınan_alici_no + modulator_no + kanal_sil_modulator_kanal_no.ToString("D5") + lcn_no.ToString("D3"));

            tabPage2.Enabled = false;

            // Rows shift up from 11 until a zero channel number is reached.
            for (int a = 11; Trancievers[0].kanal_no[a] != 0 && a <= 128; a++)
            {
                Trancievers[0].kanal_no[a] = Trancievers[0].kanal_no[a + 1];
                Trancievers[0].kanal_ismi[a] = Trancievers[0].kanal_ismi[a + 1];
               
                Trancievers[0].alıcı_no[a] = Trancievers[0].alıcı_no[a + 1];
                Trancievers[0].kanal_tipi[a] = Trancievers[0].kanal_tipi[a + 1];
                Trancievers[0].sifrelimi[a] = Trancievers[0].sifrelimi[a + 1];
                Trancievers[0].receiver_kanal_sirasi[a] = Trancievers[0].receiver_kanal_sirasi[a + 1];
                Lcn_tam_liste[a].Text = Lcn_tam_liste[a + 1].Text;
                RemuxTextboxList[a].Text = (a + 1).ToString() + Trancievers[0].kanal_tipi[a + 1] + Trancievers[0].kanal_ismi[a + 1];
                if (Trancievers[0].sifrelimi[a] == 1) RemuxTextboxList[a].Text += "    ($)";
                RemuxComboBoxList[a].SelectedIndex = RemuxComboBoxList[a + 1].SelectedIndex;
            }

            // The counter is lowered once per deletion, matching the single row removed.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alıcı_no = Convert.ToInt16(alınan_kanal_receiver_no);
            int yayın_no = Convert.ToInt16(alınan_kanal_sira_no);
            // secildimi is indexed by the two-digit position, so "315" clears
            // Receivers[3].secildimi[15] and updates the alici4 set below.
            Receivers[alıcı_no].secildimi[yayın_no] = 0;
            switch (alıcı_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[yayın_no].BackColor = Color.White;
                    break;
            }
            // Cursor.Current is restored to Default only after the ping loop ends.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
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
            // The tab comes back before the flags are cleared and before the snapshot of combo
            // indexes.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // All 129 combo indexes are copied, including those of rows this deletion did not
            // touch.
            for (int a = 0; a <= 128; a++)
                selected_index_prev[a] = RemuxComboBoxList[a].SelectedIndex;
            yayin_araniyor = 0;   
        }

        /// <summary>
        /// Deletes row 12, the button numbered 13, with the same saved values, optional command,
        /// shift, blanking, receiver update and ping wait as the other handlers.
        /// </summary>
        private void buttonKanalSil13_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alınan_alici_no = Trancievers[0].alıcı_no[12];
            int modulator_no = (RemuxComboBoxList[12].SelectedIndex);
            int kanal_sil_modulator_kanal_no = Trancievers[0].kanal_no[12];
            int lcn_no = 0;
            string alınan_kanal_receiver_no = Trancievers[0].receiver_kanal_sirasi[12].Substring(0, 1);
            string alınan_kanal_sira_no = Trancievers[0].receiver_kanal_sirasi[12].Substring(1, 2);
            kanal_siliniyor = 1;
            // A rejected LCN leaves the tab, rows and counters exactly as they were.
            if (Lcn_tam_liste[12].Text != "" && !int.TryParse(Lcn_tam_liste[12].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // The LCN is formatted with D3, so 5 is sent as "005" and 42 as "042".
            if (modulator_no != -1) Send("2001SIL " + alınan_alici_no + modulator_no + kanal_sil_modulator_kanal_no.ToString("D5") + lcn_no.ToString("D3"));
            
            tabPage2.Enabled = false;

            // The loop ends at the first row whose kanal_no is 0, so it relies on the rows after
            // the last used one holding channel number 0.
            for (int a = 12; Trancievers[0].kanal_no[a] != 0 && a <= 128; a++)
            {
                Trancievers[0].kanal_no[a] = Trancievers[0].kanal_no[a + 1];
                Trancievers[0].kanal_ismi[a] = Trancievers[0].kanal_ismi[a + 1];
                Trancievers[0].alıcı_no[a] = Trancievers[0].alıcı_no[a + 1];
                Trancievers[0].kanal_tipi[a] = Trancievers[0].kanal_tipi[a + 1];
                Trancievers[0].sifrelimi[a] = Trancievers[0].sifrelimi[a + 1];
                Trancievers[0].receiver_kanal_sirasi[a] = Trancievers[0].receiver_kanal_sirasi[a + 1];
                Lcn_tam_liste[a].Text = Lcn_tam_liste[a + 1].Text;
                RemuxTextboxList[a].Text = (a + 1).ToString() + Trancievers[0].kanal_tipi[a + 1] + Trancievers[0].kanal_ismi[a + 1];
                if (Trancievers[0].sifrelimi[a] == 1) RemuxTextboxList[a].Text += "    ($)";
                RemuxComboBoxList[a].SelectedIndex = RemuxComboBoxList[a + 1].SelectedIndex;
            }

            // The row at the new counter value is cleared and disabled, along with its delete
            // button in KanalSilButtonList.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alıcı_no = Convert.ToInt16(alınan_kanal_receiver_no);
            int yayın_no = Convert.ToInt16(alınan_kanal_sira_no);
            // This mark is cleared whether or not a modulator was chosen for the deleted channel.
            Receivers[alıcı_no].secildimi[yayın_no] = 0;
            switch (alıcı_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[yayın_no].BackColor = Color.White;
                    break;
            }
            // The sleep and the pings block the UI thread, so the form does not repaint until they
            // finish.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // When the first ping succeeds, the loop body never runs.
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
            // The snapshot is taken while yayin_araniyor is still 1.
            for (int a = 0; a <= 128; a++)
                selected_index_prev[a] = RemuxComboBoxList[a].SelectedIndex;
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes row 13, the button numbered 14, following the same sequence as the other
        /// handlers with index 13.
        /// </summary>
        private void buttonKanalSil14_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alınan_alici_no = Trancievers[0].alıcı_no[13];
            int modulator_no = (RemuxComboBoxList[13].SelectedIndex);
            int kanal_sil_modulator_kanal_no = Trancievers[0].kanal_no[13];
            int lcn_no = 0;
            string alınan_kanal_receiver_no = Trancievers[0].receiver_kanal_sirasi[13].Substring(0, 1);
            string alınan_kanal_sira_no = Trancievers[0].receiver_kanal_sirasi[13].Substring(1, 2);
            kanal_siliniyor = 1;
            // Row 13's LCN text is parsed before the shift overwrites it with row 14's.
            if (Lcn_tam_liste[13].Text != "" && !int.TryParse(Lcn_tam_liste[13].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // The command goes out before the tab is disabled and the rows change.
            if (modulator_no != -1) Send("2001SIL " + alınan_alici_no + modulator_no + kanal_sil_modulator_kanal_no.ToString("D5") + lcn_no.ToString("D3"));
            tabPage2.Enabled = false;

            // Rows 14 onward move up one place until an empty channel number is found.
            for (int a = 13; Trancievers[0].kanal_no[a] != 0 && a <= 128; a++)
            {
                Trancievers[0].kanal_no[a] = Trancievers[0].kanal_no[a + 1];
                Trancievers[0].kanal_ismi[a] = Trancievers[0].kanal_ismi[a + 1];
                Trancievers[0].alıcı_no[a] = Trancievers[0].alıcı_no[a + 1];
                Trancievers[0].kanal_tipi[a] = Trancievers[0].kanal_tipi[a + 1];
                Trancievers[0].sifrelimi[a] = Trancievers[0].sifrelimi[a + 1];
                Trancievers[0].receiver_kanal_sirasi[a] = Trancievers[0].receiver_kanal_sirasi[a + 1];
                Lcn_tam_liste[a].Text = Lcn_tam_liste[a + 1].Text;
                // In this handler the combo index is copied before the label is rewritten. Neither
                // line uses the other's result.
                RemuxComboBoxList[a].SelectedIndex = RemuxComboBoxList[a + 1].SelectedIndex;
                RemuxTextboxList[a].Text = (a + 1).ToString() + Trancievers[0].kanal_tipi[a + 1] + Trancievers[0].kanal_ismi[a + 1];
                if (Trancievers[0].sifrelimi[a] == 1) RemuxTextboxList[a].Text += "    ($)";
            }
            // With rows 0-20 used, the counter drops from 21 to 20 and row 20 becomes the disabled
            // empty row.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alıcı_no = Convert.ToInt16(alınan_kanal_receiver_no);
            // yayın_no selects both the secildimi entry and the textbox in the receiver list that
            // is reset below.
            int yayın_no = Convert.ToInt16(alınan_kanal_sira_no);
            Receivers[alıcı_no].secildimi[yayın_no] = 0;
            switch (alıcı_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[yayın_no].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[yayın_no].BackColor = Color.White;
                    break;
            }
            // The device is given 500 ms before the first ping.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                // The wait ends either on a successful reply or when ping_beklemesi_doldu returns
                // true.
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
            // After this loop, selected_index_prev[13] holds the combo index of the channel that
            // moved up from row 14.
            for (int a = 0; a <= 128; a++)
                selected_index_prev[a] = RemuxComboBoxList[a].SelectedIndex;
            yayin_araniyor = 0;
        }
    }
}
