/*
 * Click handlers for the delete buttons of remux list rows 45 to 49 (array indices 44 to 48), each
 * running the same steps on its own row. A handler first captures the row's receiver, modulator,
 * channel and origin code. It sends a delete command to the device when a modulator is chosen,
 * then shifts every later filled row up by one across the Trancievers[0] arrays and the parallel
 * control lists, which share one index. It then blanks the freed row, clears the channel's
 * selection on its source receiver, waits for the device to answer a ping, and records every combo
 * selection.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
namespace WindowsFormsApplication1
{
    public partial class Form1 : Form               
    {

        /// <summary>
        /// Deletes the channel at index 44, shown as row 45. The shift below overwrites values such
        /// as the combo's selection and the origin code, so every one of them is read first. That
        /// way the command and the receiver bookkeeping describe the deleted channel and not the
        /// one that moves into its place.
        /// </summary>
        private void buttonKanalSil45_Click_1(object sender, EventArgs e)
        {
            // This flag and kanal_siliniyor are raised for the duration of the delete and cleared
            // on both exits: the early return and the end of the handler.
            yayin_araniyor = 1;
            int receiver_no = Trancievers[0].alıcı_no[44];
            // SelectedIndex -1 means no modulator is chosen for this row. That value later skips
            // both the device command and the modulator counters.
            int modulator_no = RemuxComboBoxList[44].SelectedIndex;
            int remux_channel_no = Trancievers[0].kanal_no[44];
            int lcn_id = 0;
            // receiver_kanal_sirasi packs the channel's origin into one string: its first
            // character is the receiver index and the next two are the channel index on that
            // receiver. For example, "312" gives receiver "3" and channel "12". Substring throws
            // if the string is shorter than three characters.
            String receiver_kanal_sirasi_reciver_no = Trancievers[0].receiver_kanal_sirasi[44].Substring(0, 1);
            String receiver_kanal_sirasi_kanal_no = Trancievers[0].receiver_kanal_sirasi[44].Substring(1, 2);

            kanal_siliniyor = 1;
            // An empty LCN box leaves lcn_id at 0, so the message carries "000". Text that is not
            // a number ends the handler.
            if (Lcn_tam_liste[44].Text != "" && !int.TryParse(Lcn_tam_liste[44].Text, out lcn_id)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // The command is the fixed prefix, then the receiver and modulator numbers as plain
            // digits, the channel number padded to five digits and the LCN padded to three. For
            // receiver 1, modulator 2, channel 1234 and LCN 7 it reads "2001SIL 1201234007". A row
            // with no modulator sends nothing, and only the local list changes.
            if (modulator_no != -1) Send("2001SIL " + receiver_no + modulator_no + remux_channel_no.ToString("D5") + lcn_id.ToString("D3"));
            // The tab stays disabled until the ping wait below has ended.
            tabPage2.Enabled = false;
            // Compacts the list: each pass copies row i+1 into row i, walking from the deleted row
            // up to the first row whose kanal_no is 0. With rows 44 to 46 filled and row 47 empty,
            // passes 44, 45 and 46 run. Row 46 ends up holding row 47's empty values, and the loop
            // stops at 47.
            for (int i = 44; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                // The data arrays are shifted before the controls, so the label and the encryption
                // marker below read the moved channel's values.
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Labels are rebuilt rather than copied. The 1-based row number is recomputed for
                // the new position and followed by type and name, so index 44 shows "45" plus the
                // data moved up from index 45.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] already holds the moved value at this point. A value of 1 appends
                // the "($)" marker.
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                // Copying SelectedIndex keeps each modulator choice attached to its channel as the
                // channel moves up.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // vericilere_aktarılma_sirasi is used as the count of filled rows. After the decrement
            // it indexes the last row, which the shift left holding the empty slot's copy. That
            // row's controls are disabled and emptied, so it can't be edited or deleted again.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // SelectedIndex -1 leaves the freed row showing no modulator.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Uses the origin code read before the shift. Convert.ToInt16 parses the digits, so
            // "07" becomes 7, and it throws on text that is not numeric.
            int temp_receiver_no = Convert.ToInt16(receiver_kanal_sirasi_reciver_no);
            int temp_kanal_no = Convert.ToInt16(receiver_kanal_sirasi_kanal_no);
            // Marks the channel as no longer chosen on its source receiver.
            Receivers[temp_receiver_no].secildimi[temp_kanal_no] = 0;
            // Only cases 0 to 3 keep per-receiver counters. Any other index still clears the flag
            // above but changes no counter, label or colour.
            switch (temp_receiver_no)
            {
                case 0:
                    // The selected count always drops here. The modulator count drops only when
                    // the row had a modulator, matching the condition on the command send.
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // A white background returns the receiver list entry to its unselected look.
                    Alici1TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;
            }


            Cursor.Current = Cursors.WaitCursor;
            // Thread.Sleep blocks the UI thread for 500 ms before the first ping, while the wait
            // cursor is shown.
            Thread.Sleep(500);

            try
            {
                // Any exception from Ping.Send is ignored, and DonenCevap then keeps whatever
                // reply it already held.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Pings repeat until one succeeds or ping_beklemesi_doldu returns true. Either way the
            // loop ends and the tab is re-enabled, even when the device never answers.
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
            // Cleared only after the ping loop, so the flag covers the whole wait.
            kanal_siliniyor = 0;

            // Records the selection of all 129 combo boxes, indices 0 to 128. This runs after the
            // shift and the freed row's reset, so selected_index_prev matches the compacted list.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            // Cleared last, after the snapshot is taken.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Same sequence as the row 45 handler, applied to index 45 (row 46). Every fixed index in
        /// this method is 45.
        /// </summary>
        private void buttonKanalSil46_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int receiver_no = Trancievers[0].alıcı_no[45];
            // Read before the loop copies row 46's selection into this combo.
            int modulator_no = RemuxComboBoxList[45].SelectedIndex;
            int remux_channel_no = Trancievers[0].kanal_no[45];
            int lcn_id = 0;
            // Captured now, because after the shift index 45 holds the next channel's origin code.
            String receiver_kanal_sirasi_reciver_no = Trancievers[0].receiver_kanal_sirasi[45].Substring(0, 1);
            String receiver_kanal_sirasi_kanal_no = Trancievers[0].receiver_kanal_sirasi[45].Substring(1, 2);

            kanal_siliniyor = 1;
            // If the LCN box holds text that is not an integer, the delete is cancelled before
            // anything is sent or changed, and both flags are cleared.
            if (Lcn_tam_liste[45].Text != "" && !int.TryParse(Lcn_tam_liste[45].Text, out lcn_id)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Receiver 0, modulator 3, channel 501 and an empty LCN box give "2001SIL 0300501000".
            if (modulator_no != -1) Send("2001SIL " + receiver_no + modulator_no + remux_channel_no.ToString("D5") + lcn_id.ToString("D3"));
            tabPage2.Enabled = false;
            // Starts at 45, so rows 0 to 44 keep their contents and positions.
            for (int i = 45; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Index 45 is relabelled "46", followed by the type and name moved up from index
                // 46.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // Blanks and disables the row left over at the end of the compacted list.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // An origin code of "210" gives receiver 2 and channel 10 here.
            int temp_receiver_no = Convert.ToInt16(receiver_kanal_sirasi_reciver_no);
            int temp_kanal_no = Convert.ToInt16(receiver_kanal_sirasi_kanal_no);
            Receivers[temp_receiver_no].secildimi[temp_kanal_no] = 0;
            switch (temp_receiver_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    // This label is refreshed only when a modulator count was actually changed
                    // above.
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;
            }


            Cursor.Current = Cursors.WaitCursor;
            // Same 500 ms pause on the UI thread and the same ping wait as the other handlers.
            Thread.Sleep(500);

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
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // The snapshot comes after the counters and labels are updated, as the final step
            // before yayin_araniyor is cleared.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes index 46 (row 47) by the same sequence. Only the fixed index differs.
        /// </summary>
        private void buttonKanalSil47_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int receiver_no = Trancievers[0].alıcı_no[46];
            // Captured before the shift so the command and the modulator counters reflect this
            // row's own choice.
            int modulator_no = RemuxComboBoxList[46].SelectedIndex;
            int remux_channel_no = Trancievers[0].kanal_no[46];
            int lcn_id = 0;
            String receiver_kanal_sirasi_reciver_no = Trancievers[0].receiver_kanal_sirasi[46].Substring(0, 1);
            String receiver_kanal_sirasi_kanal_no = Trancievers[0].receiver_kanal_sirasi[46].Substring(1, 2);

            kanal_siliniyor = 1;
            // The text is compared only to the empty string, so a box holding just spaces fails
            // TryParse and ends the handler.
            if (Lcn_tam_liste[46].Text != "" && !int.TryParse(Lcn_tam_liste[46].Text, out lcn_id)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (modulator_no != -1) Send("2001SIL " + receiver_no + modulator_no + remux_channel_no.ToString("D5") + lcn_id.ToString("D3"));
            tabPage2.Enabled = false;
            // If index 46 is the last filled row, one pass copies index 47 over it and the loop
            // stops at 47.
            for (int i = 46; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Because the data arrays were shifted first, index i+1 here still holds the
                // values just copied into i.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int temp_receiver_no = Convert.ToInt16(receiver_kanal_sirasi_reciver_no);
            int temp_kanal_no = Convert.ToInt16(receiver_kanal_sirasi_kanal_no);
            // The flag is cleared whether or not the channel had a modulator.
            Receivers[temp_receiver_no].secildimi[temp_kanal_no] = 0;
            switch (temp_receiver_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;
            }


            Cursor.Current = Cursors.WaitCursor;
            // The pause and the ping run on the UI thread, so the form does not respond until the
            // loop below ends.
            Thread.Sleep(500);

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
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // The snapshot covers the whole list, not only the rows that moved.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes index 47 (row 48) with the same steps as the neighbouring handlers.
        /// </summary>
        private void buttonKanalSil48_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int receiver_no = Trancievers[0].alıcı_no[47];
            int modulator_no = RemuxComboBoxList[47].SelectedIndex;
            int remux_channel_no = Trancievers[0].kanal_no[47];
            int lcn_id = 0;
            String receiver_kanal_sirasi_reciver_no = Trancievers[0].receiver_kanal_sirasi[47].Substring(0, 1);
            // Characters 1 and 2 form the channel index, so the receiver channel comes from a
            // two-digit field.
            String receiver_kanal_sirasi_kanal_no = Trancievers[0].receiver_kanal_sirasi[47].Substring(1, 2);

            kanal_siliniyor = 1;
            if (Lcn_tam_liste[47].Text != "" && !int.TryParse(Lcn_tam_liste[47].Text, out lcn_id)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Sent before the local list changes, using the values captured above.
            if (modulator_no != -1) Send("2001SIL " + receiver_no + modulator_no + remux_channel_no.ToString("D5") + lcn_id.ToString("D3"));
            tabPage2.Enabled = false;
            for (int i = 47; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                // kanal_tipi moves together with the name, since both are part of the row label.
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // The freed row's LCN and label text are empty and its combo shows no selection.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int temp_receiver_no = Convert.ToInt16(receiver_kanal_sirasi_reciver_no);
            int temp_kanal_no = Convert.ToInt16(receiver_kanal_sirasi_kanal_no);
            // Cleared before the switch, so it holds even for receiver indices outside 0 to 3.
            Receivers[temp_receiver_no].secildimi[temp_kanal_no] = 0;
            switch (temp_receiver_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;
            }


            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor set just before stays up through the pause and the ping loop.
            Thread.Sleep(500);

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
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Read after the freed row's combo was reset to -1, so that entry is stored as -1.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes index 48 (row 49) with the same sequence as the other handlers.
        /// </summary>
        private void buttonKanalSil49_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int receiver_no = Trancievers[0].alıcı_no[48];
            int modulator_no = RemuxComboBoxList[48].SelectedIndex;
            int remux_channel_no = Trancievers[0].kanal_no[48];
            int lcn_id = 0;
            // The first character selects one of the Receivers entries.
            String receiver_kanal_sirasi_reciver_no = Trancievers[0].receiver_kanal_sirasi[48].Substring(0, 1);
            String receiver_kanal_sirasi_kanal_no = Trancievers[0].receiver_kanal_sirasi[48].Substring(1, 2);

            kanal_siliniyor = 1;
            // An empty box passes this check and sends LCN 0 as "000".
            if (Lcn_tam_liste[48].Text != "" && !int.TryParse(Lcn_tam_liste[48].Text, out lcn_id)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (modulator_no != -1) Send("2001SIL " + receiver_no + modulator_no + remux_channel_no.ToString("D5") + lcn_id.ToString("D3"));
            tabPage2.Enabled = false;
            // Walks up from index 48 until the first row whose kanal_no is 0.
            for (int i = 48; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The row number comes from the loop position, so the rows keep consecutive
                // numbers after the shift.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // The counter is decremented once per delete, matching the one row removed from the
            // list.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int temp_receiver_no = Convert.ToInt16(receiver_kanal_sirasi_reciver_no);
            int temp_kanal_no = Convert.ToInt16(receiver_kanal_sirasi_kanal_no);
            // Clears the selection flag on the source receiver before the per-receiver counters
            // are updated.
            Receivers[temp_receiver_no].secildimi[temp_kanal_no] = 0;
            switch (temp_receiver_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[temp_kanal_no].BackColor = Color.White;
                    break;
            }


            Cursor.Current = Cursors.WaitCursor;
            // Half-second pause on the UI thread before the ping loop starts.
            Thread.Sleep(500);

            try
            {
                // Pings the device address stored in the application settings.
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
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Stores indices 0 to 128 after this delete, including the reset freed row.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            // Marks the end of the delete once all the state above has been updated.
            yayin_araniyor = 0;
        }

    }
}
