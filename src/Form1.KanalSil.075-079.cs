/*
 * Handles the delete buttons of output rows 75 to 79, with one Click handler per row that differs
 * only in its fixed row index, 74 to 78. A click reads the row's channel, receiver and modulator
 * values and may send a delete command through Send. It then moves every later row of the
 * Trancievers[0] arrays and of the Lcn_tam_liste, RemuxTextboxList and RemuxComboBoxList controls
 * up by one. The surplus row at vericilere_aktarılma_sirasi is blanked, the channel's slot in its
 * receiver is released, and that receiver's counters and labels are lowered. Each handler then
 * holds the UI thread in a ping loop, re-enables tabPage2 and refreshes selected_index_prev, with
 * yayin_araniyor and kanal_siliniyor raised for the whole operation.
 */
namespace WindowsFormsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Deletes the channel in output row 75 (index 74). It sends a delete command to the device
        /// if the row was assigned, shifts every later row up by one, clears the last filled row,
        /// and updates the owning receiver's counters. It then blocks the UI thread until the
        /// device answers a ping.
        /// </summary>
        private void buttonKanalSil75_Click_1(object sender, System.EventArgs e)
        {
            // yayin_araniyor is raised first and lowered in two places: in the early return for an
            // unparsable LCN and as the handler's last statement.
            this.yayin_araniyor = 1;
            // These values are read before the shift loop because the loop overwrites row 74 with
            // the row below it.
            int alici_no = this.Trancievers[0].alıcı_no[74];
            // selectedIndex drives three later decisions: whether the delete command is sent,
            // whether the modulator counter is lowered and whether the modulator label is
            // rewritten. All three must see this row's own value, not the one the shift copies in
            // from row 75.
            int selectedIndex = RemuxComboBoxList[74].SelectedIndex;
            // The shift loop tests this same array entry first, so a kanal_no of 0 here means no
            // row is moved at all.
            int kanal_no = this.Trancievers[0].kanal_no[74];
            int lcn = 0;
            // receiver_kanal_sirasi packs the receiver index into character 0 and the slot into
            // characters 1 and 2. For example "207" gives receiver 2, slot 7. An entry shorter
            // than three characters makes Substring throw.
            string alici_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[74].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[74].Substring(1, 2);
            // kanal_siliniyor is raised before the LCN check and lowered again in its early
            // return, so an unparsable LCN leaves both flags at 0 and changes nothing else.
            this.kanal_siliniyor = 1;
            // With no LCN text, lcn stays 0 and is sent as "000". Non-numeric text ends the
            // handler before anything is sent.
            if (Lcn_tam_liste[74].Text != "")
                if (!int.TryParse(Lcn_tam_liste[74].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            // A SelectedIndex of -1 means the row was never placed on a modulator, so nothing is
            // sent to the device. The local list is still updated. Example: alici_no=1,
            // selectedIndex=2, kanal_no=123, lcn=45 gives "2001SIL 1200123045". alici_no and
            // selectedIndex are not padded, while kanal_no is padded to 5 digits and lcn to 3.
            if (selectedIndex != -1)
                this.Send("2001SIL " + alici_no + selectedIndex + kanal_no.ToString("D5") + lcn.ToString("D3"));
            // The page stays disabled until the ping loop below gets a reply.
            this.tabPage2.Enabled = false;
            // Example: with rows 74 to 77 filled and row 78 empty, the loop runs for index1 74,
            // 75, 76 and 77, copying row 75 into 74 and so on up to row 78 into 77. It stops at 78
            // because kanal_no[78] is 0, so row 77 ends up holding row 78's empty values.
            int index1 = 74;
            // Rows shift up until the first row whose kanal_no is 0, which marks the end of the
            // list. Each row takes the data of the row below it.
            while (this.Trancievers[0].kanal_no[index1] != 0 && index1 <= 128)
            {
                // The six Trancievers[0] arrays are parallel, with one channel per index, so each
                // must be copied here to keep an index describing a single channel. Any new
                // per-channel array needs a matching copy line.
                this.Trancievers[0].kanal_no[index1] = this.Trancievers[0].kanal_no[index1 + 1];
                this.Trancievers[0].kanal_ismi[index1] = this.Trancievers[0].kanal_ismi[index1 + 1];
                this.Trancievers[0].alıcı_no[index1] = this.Trancievers[0].alıcı_no[index1 + 1];
                this.Trancievers[0].kanal_tipi[index1] = this.Trancievers[0].kanal_tipi[index1 + 1];
                this.Trancievers[0].sifrelimi[index1] = this.Trancievers[0].sifrelimi[index1 + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index1] = this.Trancievers[0].receiver_kanal_sirasi[index1 + 1];
                // The LCN text moves with its channel, so a later delete on this row reads the LCN
                // of the channel now shown here.
                Lcn_tam_liste[index1].Text = Lcn_tam_liste[index1 + 1].Text;
                // The displayed number is 1-based, so index 74 shows as 75 and the numbering stays
                // continuous after the shift.
                RemuxTextboxList[index1].Text = (index1 + 1).ToString() + this.Trancievers[0].kanal_tipi[index1 + 1] + this.Trancievers[0].kanal_ismi[index1 + 1];
                // sifrelimi has already been copied from the row below, so the marker follows the
                // moved channel.
                if (this.Trancievers[0].sifrelimi[index1] == 1)
                    RemuxTextboxList[index1].Text += "    ($)";
                // Copying SelectedIndex raises the combo box's SelectedIndexChanged event whenever
                // the value differs, and kanal_siliniyor is still 1 while that happens.
                RemuxComboBoxList[index1].SelectedIndex = RemuxComboBoxList[index1 + 1].SelectedIndex;
                ++index1;
            }
            // After the decrement this indexes the last filled row, which now duplicates the row
            // above it and is blanked and disabled.
            --this.vericilere_aktarılma_sirasi;
            // All four controls of the row are disabled, the delete button included, so the
            // blanked row cannot start another delete or take new input.
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            // -1 is the same unassigned value that the top of each handler checks before sending a
            // command.
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // Convert.ToInt16 accepts a leading zero, so "07" gives slot 7.
            int alici_sirasi = System.Convert.ToInt16(alici_sirasi_metni);
            // The slot is two characters, so it ranges from 0 to 99 and indexes both secildimi and
            // the receiver's textbox list.
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Both indexes come from text read before the shift, so the slot released belongs to
            // the deleted channel even though row 74 now holds another one.
            this.Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            // The selected count is decremented for the owning receiver. The modulator count and
            // label change only when the row had a modulator assigned.
            switch (alici_sirasi)
            {
                // Case values are 0-based while the field and label names end in 1 to 4, so
                // receiver index 0 maps to the alici1 counters and Secilen_Yayin_say1. An index
                // outside 0 to 3 matches no case and leaves every counter and label as it was.
                case 0:
                    --this.secilen_yayin_sayisi_alici1;
                    // Example: a channel on receiver 0 with selectedIndex -1 lowers
                    // secilen_yayin_sayisi_alici1 by one and leaves
                    // modulatordeki_yayin_sayisi_alici1 and Ver_Yayin_say1 unchanged.
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    // Alici1TextboxList is reached through the class name, so it is a static list,
                    // and its entry at the released slot is set to white.
                    WindowsFormsApplication1.Form1.Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    WindowsFormsApplication1.Form1.Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    WindowsFormsApplication1.Form1.Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    WindowsFormsApplication1.Form1.Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // Sleep and Ping.Send both run on the UI thread, so the form does not repaint while
            // waiting. The handler returns once a reply succeeds, or after ping_bekleme_siniri ms of silence.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The sleep runs before the first ping, so the wait lasts at least 500 ms even when
            // the device replies at once.
            System.Threading.Thread.Sleep(500);
            // An exception from ping_at.Send is caught and dropped, so DonenCevap keeps the reply
            // from its last successful assignment and the loop condition tests that reply again.
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (System.Exception) { }
            while (this.DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !this.ping_beklemesi_doldu());
            // tabPage2 is re-enabled after the ping loop exits, whichever of its two conditions
            // ended it.
            this.tabPage2.Enabled = true;
            this.tabPage2.Enabled = true;
            // The wait cursor set before the sleep goes back to the default cursor.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // Cleared only after all row controls have reached their final values.
            this.kanal_siliniyor = 0;
            // Takes the snapshot after the shift and clear, so later comparisons start from the
            // new row order. This covers all 129 rows, 0 to 128.
            for (int index4 = 0; index4 <= 128; ++index4)
                this.selected_index_prev[index4] = RemuxComboBoxList[index4].SelectedIndex;
            // yayin_araniyor is lowered only after the selected_index_prev snapshot, so the
            // snapshot is taken while it is still 1.
            this.yayin_araniyor = 0;
        }
        /// <summary>
        /// Same steps as the row 75 handler, for output row 76 (index 75). The row's values are
        /// read before the shift overwrites them.
        /// </summary>
        private void buttonKanalSil76_Click_1(object sender, System.EventArgs e)
        {
            // This handler uses the same flag order as the row 75 handler: yayin_araniyor first,
            // then kanal_siliniyor.
            this.yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[75];
            // If row 75 is the last filled row, the clearing step below sets this combo box to -1,
            // which is one more reason it is read here.
            int selectedIndex = RemuxComboBoxList[75].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[75];
            int lcn = 0;
            // Character 0 is the receiver index (0 to 3), and characters 1 and 2 are the slot in
            // that receiver's list.
            string alici_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[75].Substring(0, 1);
            // Example: "112" gives receiver index 1 and slot 12, which later selects case 1 and
            // the alici2 counters.
            string alicidaki_kanal_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[75].Substring(1, 2);
            this.kanal_siliniyor = 1;
            // The empty-text test matters because int.TryParse("") returns false, which would
            // otherwise take the early return and block deleting any row that has no LCN.
            if (Lcn_tam_liste[75].Text != "")
                if (!int.TryParse(Lcn_tam_liste[75].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            // Rows with no modulator assigned (SelectedIndex -1) are removed only locally. No
            // command is sent.
            if (selectedIndex != -1)
                this.Send("2001SIL " + alici_no + selectedIndex + kanal_no.ToString("D5") + lcn.ToString("D3"));
            // Disabling happens after the command is sent and before any row moves. The early LCN
            // return exits before this line, so it has no page state to restore.
            this.tabPage2.Enabled = false;
            int index1 = 75;
            // Shifting stops at the first row with kanal_no 0.
            while (this.Trancievers[0].kanal_no[index1] != 0 && index1 <= 128)
            {
                // Example for deleting the last filled row: if row 75 is filled and row 76 is
                // empty, the loop runs once, copies row 76's empty values into row 75 and stops
                // because kanal_no[76] is 0.
                this.Trancievers[0].kanal_no[index1] = this.Trancievers[0].kanal_no[index1 + 1];
                this.Trancievers[0].kanal_ismi[index1] = this.Trancievers[0].kanal_ismi[index1 + 1];
                this.Trancievers[0].alıcı_no[index1] = this.Trancievers[0].alıcı_no[index1 + 1];
                this.Trancievers[0].kanal_tipi[index1] = this.Trancievers[0].kanal_tipi[index1 + 1];
                this.Trancievers[0].sifrelimi[index1] = this.Trancievers[0].sifrelimi[index1 + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index1] = this.Trancievers[0].receiver_kanal_sirasi[index1 + 1];
                Lcn_tam_liste[index1].Text = Lcn_tam_liste[index1 + 1].Text;
                // The text uses kanal_tipi and kanal_ismi at index1 + 1, which equal the values
                // just copied into index1.
                RemuxTextboxList[index1].Text = (index1 + 1).ToString() + this.Trancievers[0].kanal_tipi[index1 + 1] + this.Trancievers[0].kanal_ismi[index1 + 1];
                if (this.Trancievers[0].sifrelimi[index1] == 1)
                    RemuxTextboxList[index1].Text += "    ($)";
                // This combo box takes the selection of the row below, so the modulator choice
                // stays with its channel.
                RemuxComboBoxList[index1].SelectedIndex = RemuxComboBoxList[index1 + 1].SelectedIndex;
                ++index1;
            }
            // Now indexes the vacated last filled row.
            --this.vericilere_aktarılma_sirasi;
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            // The surplus row's delete button is switched off together with its other controls.
            KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_sirasi = System.Convert.ToInt16(alici_sirasi_metni);
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // secildimi is indexed by the slot parsed from receiver_kanal_sirasi, not by the
            // output row number.
            this.Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_sirasi)
            {
                case 0:
                    --this.secilen_yayin_sayisi_alici1;
                    // The modulator count falls only for rows that had a modulator, which matches
                    // the condition under which the delete command was sent.
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    // The entry in the second receiver's list that held this channel is set back
                    // to white.
                    WindowsFormsApplication1.Form1.Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    WindowsFormsApplication1.Form1.Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    WindowsFormsApplication1.Form1.Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    WindowsFormsApplication1.Form1.Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // Blocks the UI thread until a ping reply succeeds, or ping_bekleme_siniri ms of silence.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The cursor is set to WaitCursor before the sleep, so it shows during the whole
            // blocking wait.
            System.Threading.Thread.Sleep(500);
            // Each ping_at.Send call blocks until it gets a reply or times out, and then the loop
            // tests both its status and ping_beklemesi_doldu.
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (System.Exception) { }
            while (this.DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !this.ping_beklemesi_doldu());
            // The page is re-enabled once the device has answered or the wait has run out.
            this.tabPage2.Enabled = true;
            this.tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // kanal_siliniyor is lowered after tabPage2 is re-enabled and before the snapshot loop
            // runs.
            this.kanal_siliniyor = 0;
            // Re-snapshots every row's selection after the shift.
            for (int index4 = 0; index4 <= 128; ++index4)
                this.selected_index_prev[index4] = RemuxComboBoxList[index4].SelectedIndex;
            // Lowered last, after the snapshot of all rows.
            this.yayin_araniyor = 0;
        }
        /// <summary>
        /// Same steps as the row 75 handler, for output row 77 (index 76).
        /// </summary>
        private void buttonKanalSil77_Click_1(object sender, System.EventArgs e)
        {
            this.yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[76];
            int selectedIndex = RemuxComboBoxList[76].SelectedIndex;
            // If kanal_no for this row is 0, the loop below stops at once, yet the handler still
            // lowers vericilere_aktarılma_sirasi and the receiver counters.
            int kanal_no = this.Trancievers[0].kanal_no[76];
            int lcn = 0;
            // Receiver index in character 0 and slot in characters 1 and 2, for example "307"
            // gives receiver 3, slot 7.
            string alici_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[76].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[76].Substring(1, 2);
            this.kanal_siliniyor = 1;
            // Only non-empty LCN text is parsed, so an empty box sends lcn as 0.
            if (Lcn_tam_liste[76].Text != "")
                if (!int.TryParse(Lcn_tam_liste[76].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            // A delete command is sent only when the row had a modulator assigned.
            if (selectedIndex != -1)
                this.Send("2001SIL " + alici_no + selectedIndex + kanal_no.ToString("D5") + lcn.ToString("D3"));
            // tabPage2 stays disabled through the shift, the clearing and the ping wait.
            this.tabPage2.Enabled = false;
            // index1 starts at the deleted row, so the first pass overwrites it with row 77's
            // channel.
            int index1 = 76;
            // Shifting ends at the first empty row (kanal_no 0).
            while (this.Trancievers[0].kanal_no[index1] != 0 && index1 <= 128)
            {
                // Each copy reads index1 + 1 before that entry is itself overwritten on the next
                // pass, which is why the loop must walk upward from the deleted row.
                this.Trancievers[0].kanal_no[index1] = this.Trancievers[0].kanal_no[index1 + 1];
                this.Trancievers[0].kanal_ismi[index1] = this.Trancievers[0].kanal_ismi[index1 + 1];
                this.Trancievers[0].alıcı_no[index1] = this.Trancievers[0].alıcı_no[index1 + 1];
                this.Trancievers[0].kanal_tipi[index1] = this.Trancievers[0].kanal_tipi[index1 + 1];
                this.Trancievers[0].sifrelimi[index1] = this.Trancievers[0].sifrelimi[index1 + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index1] = this.Trancievers[0].receiver_kanal_sirasi[index1 + 1];
                // The LCN box of the row below moves up with its channel.
                Lcn_tam_liste[index1].Text = Lcn_tam_liste[index1 + 1].Text;
                RemuxTextboxList[index1].Text = (index1 + 1).ToString() + this.Trancievers[0].kanal_tipi[index1 + 1] + this.Trancievers[0].kanal_ismi[index1 + 1];
                if (this.Trancievers[0].sifrelimi[index1] == 1)
                    RemuxTextboxList[index1].Text += "    ($)";
                // The row below's modulator selection moves up, so the send condition for this row
                // stays in step with its new channel.
                RemuxComboBoxList[index1].SelectedIndex = RemuxComboBoxList[index1 + 1].SelectedIndex;
                ++index1;
            }
            // After the decrement this is the row left duplicated by the shift, and it gets
            // cleared.
            --this.vericilere_aktarılma_sirasi;
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // ToInt16 throws FormatException for a non-digit character, and the result is widened
            // to int for indexing.
            int alici_sirasi = System.Convert.ToInt16(alici_sirasi_metni);
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Clearing secildimi is separate from the counters below and happens whichever
            // receiver the switch selects.
            this.Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_sirasi)
            {
                // Receiver index 0 maps to the alici1 counters and labels.
                case 0:
                    --this.secilen_yayin_sayisi_alici1;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    // The static first-receiver list entry at the released slot is set to white.
                    WindowsFormsApplication1.Form1.Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    WindowsFormsApplication1.Form1.Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    WindowsFormsApplication1.Form1.Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    WindowsFormsApplication1.Form1.Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // The UI thread waits here until a ping reply succeeds.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The UI thread sleeps here, so input and repaint wait until the ping loop finishes.
            System.Threading.Thread.Sleep(500);
            // The exception handler is empty, so a failed ping attempt just leads to another try
            // while the wait has not run out.
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (System.Exception) { }
            while (this.DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !this.ping_beklemesi_doldu());
            this.tabPage2.Enabled = true;
            // Both assignments set the same property to the same value.
            this.tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            this.kanal_siliniyor = 0;
            // Snapshots rows 0 to 128 after the deletion.
            for (int index4 = 0; index4 <= 128; ++index4)
                this.selected_index_prev[index4] = RemuxComboBoxList[index4].SelectedIndex;
            // Lowered after the selection snapshot is complete.
            this.yayin_araniyor = 0;
        }
        /// <summary>
        /// Same steps as the row 75 handler, for output row 78 (index 77).
        /// </summary>
        private void buttonKanalSil78_Click_1(object sender, System.EventArgs e)
        {
            // Raised for the duration of the delete, as in the other handlers.
            this.yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[77];
            // -1 here means that no command is sent and that no modulator counter or label changes
            // below.
            int selectedIndex = RemuxComboBoxList[77].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[77];
            int lcn = 0;
            // Character 0 selects the receiver and characters 1 and 2 the slot.
            string alici_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[77].Substring(0, 1);
            // Example: "215" gives receiver index 2 and slot 15, which selects case 2 and
            // Alici3TextboxList[15].
            string alicidaki_kanal_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[77].Substring(1, 2);
            this.kanal_siliniyor = 1;
            // Text such as "12a" fails TryParse, so nothing is changed and both flags are lowered
            // before returning.
            if (Lcn_tam_liste[77].Text != "")
                if (!int.TryParse(Lcn_tam_liste[77].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            // Unassigned rows (SelectedIndex -1) send nothing to the device.
            if (selectedIndex != -1)
                this.Send("2001SIL " + alici_no + selectedIndex + kanal_no.ToString("D5") + lcn.ToString("D3"));
            // Disabling the page keeps other controls on it from acting while the rows are
            // rewritten.
            this.tabPage2.Enabled = false;
            int index1 = 77;
            // Shifting ends at the first row with kanal_no 0.
            while (this.Trancievers[0].kanal_no[index1] != 0 && index1 <= 128)
            {
                // kanal_no is copied first, and the loop condition then tests the value copied
                // into index1 + 1 on the next pass, so the walk ends at the original first empty
                // row.
                this.Trancievers[0].kanal_no[index1] = this.Trancievers[0].kanal_no[index1 + 1];
                this.Trancievers[0].kanal_ismi[index1] = this.Trancievers[0].kanal_ismi[index1 + 1];
                this.Trancievers[0].alıcı_no[index1] = this.Trancievers[0].alıcı_no[index1 + 1];
                this.Trancievers[0].kanal_tipi[index1] = this.Trancievers[0].kanal_tipi[index1 + 1];
                this.Trancievers[0].sifrelimi[index1] = this.Trancievers[0].sifrelimi[index1 + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index1] = this.Trancievers[0].receiver_kanal_sirasi[index1 + 1];
                Lcn_tam_liste[index1].Text = Lcn_tam_liste[index1 + 1].Text;
                // A row's shown number is index1 + 1, so after the move the channel from row 79
                // displays as 78.
                RemuxTextboxList[index1].Text = (index1 + 1).ToString() + this.Trancievers[0].kanal_tipi[index1 + 1] + this.Trancievers[0].kanal_ismi[index1 + 1];
                if (this.Trancievers[0].sifrelimi[index1] == 1)
                    RemuxTextboxList[index1].Text += "    ($)";
                // A combo box set to -1 on the row below carries -1 up, keeping that channel
                // marked as unassigned.
                RemuxComboBoxList[index1].SelectedIndex = RemuxComboBoxList[index1 + 1].SelectedIndex;
                ++index1;
            }
            // Indexes the last filled row, which is cleared and disabled.
            --this.vericilere_aktarılma_sirasi;
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            // After this the surplus row shows no selection, its text boxes are empty and all its
            // controls are disabled.
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_sirasi = System.Convert.ToInt16(alici_sirasi_metni);
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // The slot is released in the Receivers entry chosen by the first character, so a
            // wrong first character clears the flag in a different receiver.
            this.Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_sirasi)
            {
                // Receiver index 0: the selected count always falls, while the modulator count
                // falls only for an assigned row.
                case 0:
                    --this.secilen_yayin_sayisi_alici1;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    // The entry at the released slot in the first receiver's list turns white.
                    WindowsFormsApplication1.Form1.Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    // The second receiver's list is reset the same way.
                    WindowsFormsApplication1.Form1.Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    WindowsFormsApplication1.Form1.Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    WindowsFormsApplication1.Form1.Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // Blocks until a ping reply succeeds, or ping_bekleme_siniri ms of silence.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // This 500 ms pause comes after all local updates, so the rows already show their new
            // order while the thread is blocked.
            System.Threading.Thread.Sleep(500);
            // The loop ends on IPStatus.Success or when ping_beklemesi_doldu returns true.
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (System.Exception) { }
            while (this.DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !this.ping_beklemesi_doldu());
            this.tabPage2.Enabled = true;
            this.tabPage2.Enabled = true;
            // The default cursor comes back after the wait has finished.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // This flag is lowered before the snapshot, while yayin_araniyor stays 1 until after
            // it.
            this.kanal_siliniyor = 0;
            // Snapshot taken after the rows have settled.
            for (int index4 = 0; index4 <= 128; ++index4)
                this.selected_index_prev[index4] = RemuxComboBoxList[index4].SelectedIndex;
            // Lowered as the last step.
            this.yayin_araniyor = 0;
        }
        /// <summary>
        /// Same steps as the row 75 handler, for output row 79 (index 78).
        /// </summary>
        private void buttonKanalSil79_Click_1(object sender, System.EventArgs e)
        {
            // Raised at entry; the bad-LCN return and the last line lower it again.
            this.yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[78];
            // This is the last row handled in this group, and its SelectedIndex is read before the
            // shift changes it.
            int selectedIndex = RemuxComboBoxList[78].SelectedIndex;
            // kanal_no goes into the command with a width of at least five digits.
            int kanal_no = this.Trancievers[0].kanal_no[78];
            int lcn = 0;
            // Character 0 selects the receiver and characters 1 and 2 the slot. The entry must be
            // at least three characters long.
            string alici_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[78].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = this.Trancievers[0].receiver_kanal_sirasi[78].Substring(1, 2);
            // Raised before the LCN check so that both exits of the handler lower it.
            this.kanal_siliniyor = 1;
            // An empty box is not parsed, and lcn stays 0.
            if (Lcn_tam_liste[78].Text != "")
                if (!int.TryParse(Lcn_tam_liste[78].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            // A command is sent only for rows with a modulator assigned.
            if (selectedIndex != -1)
                this.Send("2001SIL " + alici_no + selectedIndex + kanal_no.ToString("D5") + lcn.ToString("D3"));
            // The page remains disabled until after the ping loop.
            this.tabPage2.Enabled = false;
            // The shift starts at the deleted row and works downward through the list.
            int index1 = 78;
            // Shifting ends at the first row with kanal_no 0.
            while (this.Trancievers[0].kanal_no[index1] != 0 && index1 <= 128)
            {
                // Every later channel moves up one index in all six parallel arrays.
                this.Trancievers[0].kanal_no[index1] = this.Trancievers[0].kanal_no[index1 + 1];
                this.Trancievers[0].kanal_ismi[index1] = this.Trancievers[0].kanal_ismi[index1 + 1];
                this.Trancievers[0].alıcı_no[index1] = this.Trancievers[0].alıcı_no[index1 + 1];
                this.Trancievers[0].kanal_tipi[index1] = this.Trancievers[0].kanal_tipi[index1 + 1];
                this.Trancievers[0].sifrelimi[index1] = this.Trancievers[0].sifrelimi[index1 + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index1] = this.Trancievers[0].receiver_kanal_sirasi[index1 + 1];
                // The LCN text of the row below moves up with its channel.
                Lcn_tam_liste[index1].Text = Lcn_tam_liste[index1 + 1].Text;
                // Rebuilt from the moved channel's type and name with the new 1-based row number.
                RemuxTextboxList[index1].Text = (index1 + 1).ToString() + this.Trancievers[0].kanal_tipi[index1 + 1] + this.Trancievers[0].kanal_ismi[index1 + 1];
                if (this.Trancievers[0].sifrelimi[index1] == 1)
                    RemuxTextboxList[index1].Text += "    ($)";
                // SelectedIndex is copied so each channel keeps its modulator choice after moving
                // up.
                RemuxComboBoxList[index1].SelectedIndex = RemuxComboBoxList[index1 + 1].SelectedIndex;
                ++index1;
            }
            // Indexes the last filled row, which is blanked and disabled.
            --this.vericilere_aktarılma_sirasi;
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            // -1 marks this row as unassigned, so a later click on it would send no command.
            RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_sirasi = System.Convert.ToInt16(alici_sirasi_metni);
            int alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // The receiver slot taken from the deleted channel is marked with 0.
            this.Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_sirasi)
            {
                // Receiver index 0 updates the alici1 counters and labels.
                case 0:
                    --this.secilen_yayin_sayisi_alici1;
                    // The modulator count changes only when the deleted row had a modulator
                    // selected.
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    // The first receiver's entry at the released slot is set to white.
                    WindowsFormsApplication1.Form1.Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    // The second receiver's entry at the released slot is set to white.
                    WindowsFormsApplication1.Form1.Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    // The third receiver's entry at the released slot is set to white.
                    WindowsFormsApplication1.Form1.Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (selectedIndex != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    // The fourth receiver's entry at the released slot is set to white.
                    WindowsFormsApplication1.Form1.Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // The UI thread sleeps 500 ms and then pings until a reply succeeds.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The pause comes before the first ping attempt.
            System.Threading.Thread.Sleep(500);
            // The loop ends on IPStatus.Success or when ping_beklemesi_doldu returns true, and any
            // exception from the ping is dropped.
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (System.Exception) { }
            while (this.DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !this.ping_beklemesi_doldu());
            // The page is enabled again once the wait loop has ended.
            this.tabPage2.Enabled = true;
            this.tabPage2.Enabled = true;
            // The default cursor replaces the wait cursor.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // Lowered once every row control holds its final value.
            this.kanal_siliniyor = 0;
            // Snapshots every row's selection after the deletion.
            for (int index4 = 0; index4 <= 128; ++index4)
                this.selected_index_prev[index4] = RemuxComboBoxList[index4].SelectedIndex;
            // Lowered last, after the snapshot of all 129 rows.
            this.yayin_araniyor = 0;
        }
    }
}
