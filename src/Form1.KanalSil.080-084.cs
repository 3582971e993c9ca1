/*
 * Five Click handlers, one per remux row at list indices 79 to 83, each remove a channel from the
 * combined list kept in Trancievers[0] and its row of controls. Each handler saves the row's
 * receiver, modulator choice, channel number and LCN, sends a delete message when a modulator is
 * chosen, and moves every later occupied row up one place. It then blanks the freed last row,
 * clears the channel's selection and counters on its receiver, and blocks the UI thread until the
 * device at the configured address answers a ping or the wait limit ends. The flags yayin_araniyor
 * and kanal_siliniyor are raised at the start and lowered on both the early LCN return and the
 * normal end. selected_index_prev is refreshed last, so it matches the shifted combo boxes.
 */
namespace WindowsFormsApplication1
{

    /// <summary>
    /// Part of the Form1 class for channel deletion operations (button handlers).
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Handles the Click event for buttonKanalSil80 (channel deletion at row 80, list index 79).
        /// This handler:
        /// 1. Stores the data of the channel at index 79
        /// 2. Sends deletion request to the receiver
        /// 3. Shifts all subsequent channels up by one position
        /// 4. Updates UI elements and receiver state
        /// 5. Waits for the device and records the current combo box selections
        /// </summary>
        /// <param name="sender">The event source</param>
        /// <param name="e">Event arguments</param>
        private void buttonKanalSil80_Click_1(object sender, System.EventArgs e)
        {
            // Raised first and lowered both on the early LCN return and on the final line, so it
            // stays 1 for the whole deletion, including the ping wait.
            yayin_araniyor = 1;
            // Store channel 80 metadata
            int alici_yedek = Trancievers[0].alıcı_no[79];
            // SelectedIndex -1 means no modulator is chosen for this row; this saved value later
            // decides both whether a delete message is sent and whether the modulator counter is
            // lowered.
            int combo_yedek = RemuxComboBoxList[79].SelectedIndex;
            // These values must be read before the shift below, because the shift overwrites index
            // 79 with the data of index 80.
            int kanal_yedek = Trancievers[0].kanal_no[79];
            // Stays 0 when the LCN box is empty, so the message then carries 000 in its last
            // field.
            int Lcn_yedek = 0;

            // Parse channel position from stored string (e.g., "102" -> row=1, col=02)
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[79].Substring(0, 1);
            // Substring(1, 2) needs the stored text to be at least three characters long,
            // otherwise it throws ArgumentOutOfRangeException; both parts are turned into numbers
            // only after the shift.
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[79].Substring(1, 2);
            // Set before any combo box below is changed and cleared only after selected_index_prev
            // is refreshed. If the LCN box holds text that is not an integer, the next check
            // resets both flags and returns before anything is sent or moved.
            kanal_siliniyor = 1;

            // Send deletion command to receiver
            if (Lcn_tam_liste[79].Text != "" && !int.TryParse(Lcn_tam_liste[79].Text, out Lcn_yedek)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Only a row with a modulator chosen is reported to the device; a row without one is
            // still removed from the local list.
            if (combo_yedek != -1)
            {
                // With receiver 1, modulator index 2, channel 345 and LCN 7 the text is "2001SIL "
                // + "1" + "2" + "00345" + "007", giving "2001SIL 1200345007". D5 and D3 zero-pad
                // to a fixed width and do not cut longer numbers, and the receiver and modulator
                // numbers get no padding.
                Send("2001SIL " + alici_yedek + combo_yedek + kanal_yedek.ToString("D5") + Lcn_yedek.ToString("D3"));
            }
            // Disable tab during deletion to prevent user interaction
            tabPage2.Enabled = false;

            // Shift all channel metadata from row 80 onward
            int i = 79;
            // Runs while the row being filled still holds a channel (kanal_no not 0), so it stops
            // after pulling the first empty row up into the last occupied one. Example: rows 79 to
            // 81 are occupied and 82 is empty. Row 79 takes 80, 80 takes 81, 81 takes the empty
            // 82, then i is 82 and the test fails.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                // Every parallel array of Trancievers[0] moves in step, so one index keeps
                // describing one channel.
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                // The LCN text moves with its channel, so a typed LCN stays with the channel
                // rather than with the row.
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The label is rebuilt rather than copied. i + 1 is the row's new 1-based number,
                // followed by the moved channel's type and name, so every shifted row is
                // renumbered.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] already holds the moved value here, so the ($) mark follows the
                // channel.
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + ("    ($)");
                // The modulator choice moves with the channel; each of these assignments happens
                // while kanal_siliniyor is 1.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // The counter is decremented and then used as the index of the row the shift left
            // vacant. For example, 90 becomes 89 and the controls at index 89 are disabled and
            // blanked.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // -1 leaves the vacated row with no modulator, the same state the combo_yedek test
            // treats as unassigned.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Update receiver state for the deleted selection
            int alici_no = System.Convert.ToInt16(alici_no_metni);
            // Convert.ToInt16 throws FormatException if the saved text is not digits. For example,
            // "315" gives receiver 3 and slot 15.
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // The slot is cleared on the receiver read from the saved position text, not on
            // alici_yedek.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

            // Update counters and UI based on which receiver had the channel selected
            switch (alici_no)
            {
                // Receiver numbers 0 to 3 map to the counters and labels ending in 1 to 4; any
                // other number skips every counter and colour update.
                case 0:
                    // The selected count drops on every deletion, whether or not a modulator was
                    // assigned.
                    secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                    // The modulator count and its label change only when a modulator was selected.
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (combo_yedek != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // Resets this slot's entry in the first receiver's list to a white background.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (combo_yedek != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (combo_yedek != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (combo_yedek != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // The wait cursor and the 500 ms sleep both run on the UI thread, so the form does not
            // respond during the wait.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                // If Send throws, the exception is swallowed and DonenCevap keeps whatever value
                // it held before this call.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            // The ping is repeated until a reply comes back, or until the device has been silent
            // for ping_bekleme_siniri ms, and the form stays unresponsive meanwhile.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                // Checked before each retry; when it returns true the loop ends although no reply
                // came.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            // The tab is re-enabled whether the ping succeeded or the wait ran out.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // Cleared only after the wait, so every combo box change made during the shift
            // happened while it was 1.
            kanal_siliniyor = 0;
            // Copies indices 0 through 128, that is 129 combo boxes, so later comparisons start
            // from the shifted selections rather than from the ones before the deletion.
            for (int i1 = 0; i1 <= 128; i1++)
            {
                selected_index_prev[i1] = RemuxComboBoxList[i1].SelectedIndex;
            }
            // Lowered last, once the device wait and the snapshot are done.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Handles the Click event for buttonKanalSil81 (channel deletion at row 81, list index 80).
        /// Similar to buttonKanalSil80_Click_1 but for row 81.
        /// </summary>
        /// <param name="sender">The event source</param>
        /// <param name="e">Event arguments</param>
        private void buttonKanalSil81_Click_1(object sender, System.EventArgs e)
        {
            // Held at 1 from here until the final line, and reset on the early return as well.
            yayin_araniyor = 1;
            // Store channel 81 metadata
            int alici_yedek = Trancievers[0].alıcı_no[80];
            // Saved before the shift reuses index 80 for the following row; -1 here means no
            // modulator is assigned.
            int combo_yedek = RemuxComboBoxList[80].SelectedIndex;
            int kanal_yedek = Trancievers[0].kanal_no[80];
            // 0 is what goes into the three-digit LCN field when the box is empty.
            int Lcn_yedek = 0;
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[80].Substring(0, 1);
            // Characters 1 and 2 of the saved text give the two-digit slot on the receiver. For
            // example, "207" gives receiver 2 and slot 7 once parsed below.
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[80].Substring(1, 2);
            // If the LCN text is present but not an integer, the next line resets both flags and
            // leaves without sending, shifting or blanking anything.
            kanal_siliniyor = 1;

            // Send deletion command to receiver
            if (Lcn_tam_liste[80].Text != "" && !int.TryParse(Lcn_tam_liste[80].Text, out Lcn_yedek)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // With no modulator chosen, no message is sent, yet the row is still removed locally
            // and the selected count still drops.
            if (combo_yedek != -1)
            {
                // Example: receiver 0, modulator 5, channel 12 and LCN 101 give "2001SIL
                // 0500012101".
                Send("2001SIL " + alici_yedek + combo_yedek + kanal_yedek.ToString("D5") + Lcn_yedek.ToString("D3"));
            }
            // Disabled before the shift and enabled again only after the ping wait.
            tabPage2.Enabled = false;

            // Shift all channel metadata from row 81 onward
            int i = 80;
            // Example with rows 80 and 81 occupied and 82 empty: i = 80 copies row 81, i = 81
            // copies the empty row 82 and so clears itself, then kanal_no[82] is 0 and the loop
            // stops.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The row text shows the row's new position i + 1, which is 81 for index 80, not
                // the channel's old number.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + ("    ($)");
                // Copying SelectedIndex keeps each channel's modulator assignment after the move.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // After the shift, the last formerly occupied row is vacant, and the decremented
            // counter points to it.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Update receiver state for the deleted selection
            int alici_no = System.Convert.ToInt16(alici_no_metni);
            // Parsed after the shift but from the text saved beforehand, so it still describes the
            // deleted channel.
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Clears the selection flag for the deleted channel's slot on its receiver.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

            // Update counters and UI based on which receiver had the channel selected
            switch (alici_no)
            {
                // Case 0 is the first receiver; its counters and labels carry the suffix 1.
                case 0:
                    secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                    // Lowered only when the deleted row had a modulator, the same condition that
                    // gates the message.
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (combo_yedek != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (combo_yedek != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (combo_yedek != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (combo_yedek != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // Blocks the UI thread for 500 ms before the first ping.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                // An exception from Send is ignored here; the status test below then decides
                // whether to keep pinging.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            // Repeats until a reply succeeds or ping_beklemesi_doldu reports the limit; each
            // failing attempt is swallowed the same way.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            // Interaction with the tab resumes whichever way the wait ended.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            kanal_siliniyor = 0;
            // Records all 129 combo selections after the move.
            for (int i1 = 0; i1 <= 128; i1++)
            {
                selected_index_prev[i1] = RemuxComboBoxList[i1].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Handles the Click event for buttonKanalSil82 (channel deletion at row 82, list index 81).
        /// Similar to buttonKanalSil80_Click_1 but for row 82.
        /// </summary>
        /// <param name="sender">The event source</param>
        /// <param name="e">Event arguments</param>
        private void buttonKanalSil82_Click_1(object sender, System.EventArgs e)
        {
            // Marks the handler as busy until its last line or the early return.
            yayin_araniyor = 1;
            // Store channel 82 metadata
            int alici_yedek = Trancievers[0].alıcı_no[81];
            // Read before index 81 is overwritten by the shift; it later gates both the message
            // and the modulator count.
            int combo_yedek = RemuxComboBoxList[81].SelectedIndex;
            int kanal_yedek = Trancievers[0].kanal_no[81];
            // Character 0 is the receiver number and characters 1 to 2 the slot; the text must be
            // at least three characters long.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[81].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[81].Substring(1, 2);
            // Keeps 0 if the LCN box is empty, and TryParse below also writes 0 when parsing
            // fails.
            int Lcn_yedek = 0;
            // The following check undoes both flags and returns on LCN text that is not an
            // integer, before the device or any row is touched.
            kanal_siliniyor = 1;

            // Send deletion command to receiver
            if (Lcn_tam_liste[81].Text != "" && !int.TryParse(Lcn_tam_liste[81].Text, out Lcn_yedek)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (combo_yedek != -1)
            {
                // Example: receiver 3, modulator 0, channel 4021 and an empty LCN give "2001SIL
                // 3004021000".
                Send("2001SIL " + alici_yedek + combo_yedek + kanal_yedek.ToString("D5") + Lcn_yedek.ToString("D3"));
            }
            // Keeps the user out of the tab while rows are moved and the device is awaited.
            tabPage2.Enabled = false;

            // Shift all channel metadata from row 82 onward
            int i = 81;
            // If index 81 is the last occupied row, one pass copies the empty row 82 into it, i
            // becomes 82 and the loop stops, so the deleted row simply ends up empty.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Renumbers the row as i + 1 and rebuilds its text from the moved channel's type
                // and name.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + ("    ($)");
                // Carries the modulator choice along with the channel's other data.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // The decremented counter indexes the row left empty by the shift; its controls are
            // disabled and cleared next.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // No modulator on the vacated row.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Update receiver state for the deleted selection
            int alici_no = System.Convert.ToInt16(alici_no_metni);
            // Throws FormatException if the saved position text is not digits.
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // The deleted channel's slot is no longer selected on its receiver.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

            // Update counters and UI based on which receiver had the channel selected
            switch (alici_no)
            {
                // Receiver 0 uses the counters and labels ending in 1; numbers above 3 match no
                // case.
                case 0:
                    secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                    // Only changed when a modulator was chosen, the same test used for sending the
                    // message.
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (combo_yedek != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (combo_yedek != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (combo_yedek != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (combo_yedek != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // The UI thread sleeps 500 ms before the first ping.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                // A throwing Send leaves DonenCevap unchanged, because the exception is caught and
                // dropped.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                // Ends the retries once the wait limit is reached, even without a reply.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            // Restored whether or not the device answered.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // Cleared only after the wait, so the whole deletion is covered.
            kanal_siliniyor = 0;
            // Snapshot of indices 0 to 128 taken after the shift.
            for (int i1 = 0; i1 <= 128; i1++)
            {
                selected_index_prev[i1] = RemuxComboBoxList[i1].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Handles the Click event for buttonKanalSil83 (channel deletion at row 83, list index 82).
        /// Similar to buttonKanalSil80_Click_1 but for row 83.
        /// </summary>
        /// <param name="sender">The event source</param>
        /// <param name="e">Event arguments</param>
        private void buttonKanalSil83_Click_1(object sender, System.EventArgs e)
        {
            // Busy flag, lowered again on both exit paths.
            yayin_araniyor = 1;
            // Store channel 83 metadata
            int alici_yedek = Trancievers[0].alıcı_no[82];
            // -1 means the row has no modulator; the value is saved before index 82 is reused by
            // the shift.
            int combo_yedek = RemuxComboBoxList[82].SelectedIndex;
            int kanal_yedek = Trancievers[0].kanal_no[82];
            // Saved position text of the form receiver digit plus two slot digits, such as "011"
            // for receiver 0, slot 11.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[82].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[82].Substring(1, 2);
            // Remains 0 for an empty LCN box.
            int Lcn_yedek = 0;
            // An LCN such as "abc" makes the next check reset both flags and return, so the list
            // stays unchanged.
            kanal_siliniyor = 1;

            // Send deletion command to receiver
            if (Lcn_tam_liste[82].Text != "" && !int.TryParse(Lcn_tam_liste[82].Text, out Lcn_yedek)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // The message goes out only when a modulator was chosen for the row.
            if (combo_yedek != -1)
            {
                // Receiver and modulator are written unpadded, then the channel as five digits and
                // the LCN as three.
                Send("2001SIL " + alici_yedek + combo_yedek + kanal_yedek.ToString("D5") + Lcn_yedek.ToString("D3"));
            }
            // Disabled while rows move and the device is awaited.
            tabPage2.Enabled = false;

            // Shift all channel metadata from row 83 onward
            int i = 82;
            // With rows 82 to 85 occupied and 86 empty, four passes run: 82 takes 83, 83 takes 84,
            // 84 takes 85, 85 takes the empty 86.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // New 1-based row number i + 1 followed by the moved channel's type and name.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // The ($) mark is added from the already-moved encrypted flag.
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + ("    ($)");
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // The decremented counter points at the row the shift left vacant.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Update receiver state for the deleted selection
            int alici_no = System.Convert.ToInt16(alici_no_metni);
            // Turns the saved text into receiver and slot numbers, which throws FormatException on
            // non-digits.
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Unselects the deleted channel's slot on its receiver.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

            // Update counters and UI based on which receiver had the channel selected
            switch (alici_no)
            {
                // The first receiver, with counters and labels ending in 1.
                case 0:
                    secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (combo_yedek != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (combo_yedek != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (combo_yedek != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (combo_yedek != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // The wait cursor shows while the UI thread sleeps and pings.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                // Any exception from the first ping is dropped.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            // Keeps pinging until success or until ping_beklemesi_doldu reports that the limit is
            // reached.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            // Restores the tab after the wait.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // Cleared only after the device wait.
            kanal_siliniyor = 0;
            // Records the post-deletion combo selections for all 129 rows.
            for (int i1 = 0; i1 <= 128; i1++)
            {
                selected_index_prev[i1] = RemuxComboBoxList[i1].SelectedIndex;
            }
            // End of the busy period.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Handles the Click event for buttonKanalSil84 (channel deletion at row 84, list index 83).
        /// Similar to buttonKanalSil80_Click_1 but for row 84.
        /// </summary>
        /// <param name="sender">The event source</param>
        /// <param name="e">Event arguments</param>
        private void buttonKanalSil84_Click_1(object sender, System.EventArgs e)
        {
            // Busy flag for the duration of the deletion.
            yayin_araniyor = 1;
            // Store channel 84 metadata
            int alici_yedek = Trancievers[0].alıcı_no[83];
            // Saved before index 83 is overwritten; -1 means no modulator.
            int combo_yedek = RemuxComboBoxList[83].SelectedIndex;
            int kanal_yedek = Trancievers[0].kanal_no[83];
            // Receiver digit taken from the first character of the saved position text.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[83].Substring(0, 1);
            // Two-digit slot from characters 1 and 2; text shorter than three characters throws.
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[83].Substring(1, 2);
            // 0 becomes 000 in the message when no LCN is entered.
            int Lcn_yedek = 0;
            // The next check resets both flags and returns when the LCN text is not an integer.
            kanal_siliniyor = 1;

            // Send deletion command to receiver
            if (Lcn_tam_liste[83].Text != "" && !int.TryParse(Lcn_tam_liste[83].Text, out Lcn_yedek)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Only rows with a modulator chosen are reported to the device.
            if (combo_yedek != -1)
            {
                // Example: receiver 2, modulator 1, channel 77 and LCN 12 give "2001SIL
                // 2100077012".
                Send("2001SIL " + alici_yedek + combo_yedek + kanal_yedek.ToString("D5") + Lcn_yedek.ToString("D3"));
            }
            // Held disabled until the device wait ends.
            tabPage2.Enabled = false;

            // Shift all channel metadata from row 84 onward
            int i = 83;
            // Stops at the first row whose channel number is 0, after that row has been pulled up.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Rebuilt label, numbered i + 1, which is 84 for index 83.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + ("    ($)");
                // The channel keeps its modulator choice in its new row.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // After the decrement, the counter indexes the vacated row that gets disabled and
            // cleared below.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // The vacated row is left with no modulator.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Update receiver state for the deleted selection
            int alici_no = System.Convert.ToInt16(alici_no_metni);
            // Both numbers come from the position text saved before the shift.
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Clears the deleted channel's selection on its receiver.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

            // Update counters and UI based on which receiver had the channel selected
            switch (alici_no)
            {
                // Receiver numbers 0 to 3 pick the counter set; any other value leaves every
                // counter unchanged.
                case 0:
                    secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (combo_yedek != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (combo_yedek != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (combo_yedek != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                    if (combo_yedek != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (combo_yedek != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // The UI thread shows the wait cursor and sleeps 500 ms before pinging.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            // Ends on a successful reply or when ping_beklemesi_doldu returns true.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            // The tab is usable again after the wait, whatever its outcome.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // Cleared after the wait and before the snapshot.
            kanal_siliniyor = 0;
            // Stores all 129 current combo selections as the new baseline.
            for (int i1 = 0; i1 <= 128; i1++)
            {
                selected_index_prev[i1] = RemuxComboBoxList[i1].SelectedIndex;
            }
            // Lowered last, ending the busy period.
            yayin_araniyor = 0;
        }
    }
}
