/*
 * Five click handlers, one for each of slots 89 to 93, remove one row from the combined channel
 * list held in Trancievers[0] and in the row controls that run parallel to it. Each handler first
 * reads the row's channel data. If the row has a remux chosen, it sends a SIL command through
 * Send. It then shifts every later filled row up one slot and blanks the vacated last row at
 * vericilere_aktarılma_sirasi. Next it clears the channel's mark in Receivers, lowers that
 * receiver's counters, and pings the configured device until it answers or ping_beklemesi_doldu
 * ends the wait. The flags yayin_araniyor and kanal_siliniyor are 1 throughout and reset on both
 * exits, and selected_index_prev is refreshed last.
 */
namespace WindowsFormsApplication1
{
    public partial class Form1
    {
        /// <summary>
        /// Deletes slot 89, which the user sees as row 90 because display numbers are the slot plus
        /// one. The slot index is written literally in each statement, so the four sibling handlers
        /// differ from this one only in that constant.
        /// </summary>
        private void buttonKanalSil90_Click_1(object sender, System.EventArgs e)
        {
            // Set before anything else and reset to 0 both on the early LCN return and at the very
            // end, so it stays 1 across the whole deletion, including the ping wait.
            yayin_araniyor = 1;
            int alici_sirasi;
            int remux_no;
            int kanal_yayin_no;
            string alici_no_metni;
            string alicidaki_kanal_sirasi_metni;
            int lcn_data = 0;
            // These values are captured from slot 89 before the shift loop below overwrites that
            // slot with the next row's data. The later receiver and counter updates depend on
            // these copies to identify the deleted channel.
            alici_sirasi = Trancievers[0].alıcı_no[89];
            // A value of -1 means no remux is chosen for this row. It decides below whether a
            // command is sent and whether the receiver's modulator counter drops.
            remux_no = RemuxComboBoxList[89].SelectedIndex;
            kanal_yayin_no = Trancievers[0].kanal_no[89];
            alici_no_metni = Trancievers[0].receiver_kanal_sirasi[89];
            // receiver_kanal_sirasi packs two values into one string: the first character is the
            // receiver index, and characters 1 and 2 are the channel's position in that receiver's
            // list. For "307" this gives receiver "3" and position "07". A string shorter than
            // three characters makes Substring throw before any row is changed.
            alici_no_metni = alici_no_metni.Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[89];
            alicidaki_kanal_sirasi_metni = alicidaki_kanal_sirasi_metni.Substring(1, 2);
            // Raised before any combo box SelectedIndex is assigned in the shift below, and
            // cleared only after the last of those assignments and the ping wait.
            kanal_siliniyor = 1;
            // An empty LCN box is accepted and leaves lcn_data at 0, because && keeps TryParse
            // from running. Non-empty text that is not an integer aborts the deletion: both flags
            // are lowered, nothing is sent, and the list is left untouched.
            if (Lcn_tam_liste[89].Text != "" && !int.TryParse(Lcn_tam_liste[89].Text, out lcn_data)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // Message layout: "2001SIL ", then alici_sirasi and remux_no as plain digits with
                // no padding, then the channel number padded to five digits and the LCN padded to
                // three. Receiver 2, remux 1, channel 305 and LCN 7 give "2001SIL 2100305007". D
                // formats only set a minimum width, so larger values produce more digits.
                Send("2001SIL " + alici_sirasi + remux_no + kanal_yayin_no.ToString("D5") +lcn_data.ToString("D3"));
            }
            // The tab stays disabled through the shift, the counter updates and the ping wait, and
            // is re-enabled only after the ping loop ends.
            tabPage2.Enabled = false;
            // Moves each later row up by one, copying slot x + 1 into slot x for the channel
            // arrays, LCN text, label and remux choice. The test reads kanal_no[x] before checking
            // x <= 128 and stops at the first slot whose channel is 0. Example: with slots 89 to
            // 91 filled and slot 92 empty, the passes at 89, 90 and 91 copy in 90, 91 and 92, and
            // at x = 92 the zero ends the loop.
            for (int x = 89; Trancievers[0].kanal_no[x] != 0 && x <= 128; x++)
            {
                Trancievers[0].kanal_no[x] = Trancievers[0].kanal_no[x + 1];
                Trancievers[0].kanal_ismi[x] = Trancievers[0].kanal_ismi[x + 1];
                Trancievers[0].alıcı_no[x] = Trancievers[0].alıcı_no[x + 1];
                Trancievers[0].kanal_tipi[x] = Trancievers[0].kanal_tipi[x + 1];
                Trancievers[0].sifrelimi[x] = Trancievers[0].sifrelimi[x + 1];
                Trancievers[0].receiver_kanal_sirasi[x] = Trancievers[0].receiver_kanal_sirasi[x + 1];
                Lcn_tam_liste[x].Text = Lcn_tam_liste[x + 1].Text;
                // The label is the 1-based display number x + 1 followed by the type and name,
                // read from slot x + 1. Those are the same values just copied into slot x.
                RemuxTextboxList[x].Text = (x + 1).ToString() + Trancievers[0].kanal_tipi[x + 1] + Trancievers[0].kanal_ismi[x + 1];
                // sifrelimi was already copied from x + 1 a few lines up, so this tests the row
                // now in slot x. A value of 1 appends the "($)" marker to its label.
                if (Trancievers[0].sifrelimi[x] == 1)
                    RemuxTextboxList[x].Text += "    ($)";
                // The remux choice moves with its row, so each shifted channel keeps the combo
                // selection it had before the deletion.
                RemuxComboBoxList[x].SelectedIndex = RemuxComboBoxList[x + 1].SelectedIndex;
            }
            // After this decrement the value is used as the index of the row to blank, so before
            // it the value pointed one past the last filled slot. For example, 5 becomes 4, and
            // slot 4 is disabled and emptied below.
            vericilere_aktarılma_sirasi -= 1;

            // Disables and empties every control of the vacated row, so no edit or further delete
            // can be made on a slot with no channel. SelectedIndex -1 leaves its combo box with
            // nothing chosen.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int alici_no;
            int alicidaki_kanal_sirasi;
            // Parses the text taken from the deleted row before the shift. Text that is not a
            // number makes Convert.ToInt16 throw here, after the row has already left the list and
            // any SIL command has been sent.
            alici_no = System.Convert.ToInt16(alici_no_metni);
            alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Marks the channel as no longer selected in its source receiver, using the position
            // from characters 1 and 2 as the index. For example, "307" clears
            // Receivers[3].secildimi[7].
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

            // Receiver indexes 0 to 3 map to the counters and controls numbered 1 to 4. Any other
            // index matches no case, so counters and colours stay as they were. The modulator
            // count and its label change only when the row had a remux chosen, the same test that
            // decided whether the command was sent.
            switch (alici_no)
            {
                case 0:
                    {
                        secilen_yayin_sayisi_alici1--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                        Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                        if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                        // White resets the channel's entry in that receiver's list, at the same
                        // position just cleared in secildimi.
                        Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 1:
                    {
                        secilen_yayin_sayisi_alici2--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                        Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                        if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                        Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 2:
                    {
                        secilen_yayin_sayisi_alici3--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                        Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                        if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                        Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 3:
                    {
                        secilen_yayin_sayisi_alici4--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                        Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                        if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                        Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
            }
            // The wait cursor and the 500 ms sleep run on the calling thread, so the form does not
            // repaint or respond during this pause or the ping loop that follows.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                // Ping exceptions are swallowed. When one is thrown, DonenCevap keeps whatever
                // reply it held before, and its Status decides whether the loop below runs.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            // The loop has only two exits: a reply with Success status, or ping_beklemesi_doldu
            // returning true.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            // Restores the tab and the cursor, and clears kanal_siliniyor, only after the shift
            // and the ping wait are done.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            kanal_siliniyor = 0;
            // Records the remux choice of every slot from 0 to 128 after the shift, so
            // selected_index_prev matches the new row order rather than the order before the
            // deletion.
            for (int x = 0; x <= 128; x++)
            {
                selected_index_prev[x] = RemuxComboBoxList[x].SelectedIndex;
            }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Applies the same steps to slot 90, shown as row 91. The shift starts at 90, so slots
        /// below it keep their contents.
        /// </summary>
        private void buttonKanalSil91_Click_1(object sender, System.EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_sirasi;
            int remux_no;
            int kanal_yayin_no;
            string alici_no_metni;
            string alicidaki_kanal_sirasi_metni;
            int lcn_data = 0;
            alici_sirasi = Trancievers[0].alıcı_no[90];
            remux_no = RemuxComboBoxList[90].SelectedIndex;
            kanal_yayin_no = Trancievers[0].kanal_no[90];
            // The receiver and position text come from slot 90 before the shift overwrites it with
            // slot 91's data.
            alici_no_metni = Trancievers[0].receiver_kanal_sirasi[90];
            alici_no_metni = alici_no_metni.Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[90];
            alicidaki_kanal_sirasi_metni = alicidaki_kanal_sirasi_metni.Substring(1, 2);
            kanal_siliniyor = 1;
            // A non-numeric LCN stops the handler before anything is sent or moved. An empty box
            // sends LCN 000.
            if (Lcn_tam_liste[90].Text != "" && !int.TryParse(Lcn_tam_liste[90].Text, out lcn_data)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                Send("2001SIL " + alici_sirasi + remux_no + kanal_yayin_no.ToString("D5") + lcn_data.ToString("D3"));
            }
            tabPage2.Enabled = false;
            // If slot 90 is the last filled one, a single pass copies the empty slot 91 into it,
            // and at x = 91 the zero channel ends the loop.
            for (int x = 90; Trancievers[0].kanal_no[x] != 0 && x <= 128; x++)
            {
                Trancievers[0].kanal_no[x] = Trancievers[0].kanal_no[x + 1];
                Trancievers[0].kanal_ismi[x] = Trancievers[0].kanal_ismi[x + 1];
                Trancievers[0].alıcı_no[x] = Trancievers[0].alıcı_no[x + 1];
                Trancievers[0].kanal_tipi[x] = Trancievers[0].kanal_tipi[x + 1];
                Trancievers[0].sifrelimi[x] = Trancievers[0].sifrelimi[x + 1];
                Trancievers[0].receiver_kanal_sirasi[x] = Trancievers[0].receiver_kanal_sirasi[x + 1];
                Lcn_tam_liste[x].Text = Lcn_tam_liste[x + 1].Text;
                RemuxTextboxList[x].Text = (x + 1).ToString() + Trancievers[0].kanal_tipi[x + 1] + Trancievers[0].kanal_ismi[x + 1];
                if (Trancievers[0].sifrelimi[x] == 1)
                    RemuxTextboxList[x].Text += "    ($)";
                RemuxComboBoxList[x].SelectedIndex = RemuxComboBoxList[x + 1].SelectedIndex;

            }
            // After the shift, the old last filled slot holds the empty row copied from beyond it,
            // and its label still carries that row's display number. The steps below blank that
            // label and disable the row.
            vericilere_aktarılma_sirasi -= 1;


            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int alici_no;
            int alicidaki_kanal_sirasi;
            alici_no = System.Convert.ToInt16(alici_no_metni);
            alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // The position "12" becomes index 12 in that receiver's secildimi array, and a leading
            // zero as in "05" parses to 5.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

            // Only the counters of the receiver the deleted channel came from change. In cases 0
            // to 3, the selected count always drops by one and the modulator count drops only when
            // a remux was set.
            switch (alici_no)
            {
                case 0:
                    {
                        secilen_yayin_sayisi_alici1--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                        Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                        if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                        Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 1:
                    {
                        secilen_yayin_sayisi_alici2--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                        Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                        if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                        Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 2:
                    {
                        secilen_yayin_sayisi_alici3--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                        Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                        if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                        Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 3:
                    {
                        secilen_yayin_sayisi_alici4--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                        Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                        if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                        Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The 500 ms pause comes before the first ping, so each deletion waits at least this
            // long even when the device answers at once.
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            // A failed or thrown ping simply retries, with no delay other than the ping's own
            // time, until Success or until ping_beklemesi_doldu reports the wait is over.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            kanal_siliniyor = 0;
            // Refreshed after kanal_siliniyor drops, covering all 129 slots, not only those the
            // shift touched.
            for (int x = 0; x <= 128; x++)
            {
                selected_index_prev[x] = RemuxComboBoxList[x].SelectedIndex;
            }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes slot 91, shown as row 92, with the same sequence. Only the slot constant differs
        /// from the slot-89 handler.
        /// </summary>
        private void buttonKanalSil92_Click_1(object sender, System.EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_sirasi;
            int remux_no;
            int kanal_yayin_no;
            string alici_no_metni;
            string alicidaki_kanal_sirasi_metni;
            int lcn_data = 0;
            alici_sirasi = Trancievers[0].alıcı_no[91];
            remux_no = RemuxComboBoxList[91].SelectedIndex;
            kanal_yayin_no = Trancievers[0].kanal_no[91];
            alici_no_metni = Trancievers[0].receiver_kanal_sirasi[91];
            alici_no_metni = alici_no_metni.Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[91];
            alicidaki_kanal_sirasi_metni = alicidaki_kanal_sirasi_metni.Substring(1, 2);
            kanal_siliniyor = 1;
            // Unlike the remux check below, this test runs whether or not a remux is chosen, so a
            // bad LCN blocks even a deletion that would send nothing.
            if (Lcn_tam_liste[91].Text != "" && !int.TryParse(Lcn_tam_liste[91].Text, out lcn_data)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // Receiver 0, remux 3, channel 12 and LCN 105 give "2001SIL 0300012105".
                Send("2001SIL " + alici_sirasi + remux_no + kanal_yayin_no.ToString("D5") + lcn_data.ToString("D3"));
            }
            tabPage2.Enabled = false;
            // A pass at x = 128 still reads slot 129, so the per-slot arrays and control lists are
            // indexed one past 128.
            for (int x = 91; Trancievers[0].kanal_no[x] != 0 && x <= 128; x++)
            {
                Trancievers[0].kanal_no[x] = Trancievers[0].kanal_no[x + 1];
                Trancievers[0].kanal_ismi[x] = Trancievers[0].kanal_ismi[x + 1];
                Trancievers[0].alıcı_no[x] = Trancievers[0].alıcı_no[x + 1];
                Trancievers[0].kanal_tipi[x] = Trancievers[0].kanal_tipi[x + 1];
                Trancievers[0].sifrelimi[x] = Trancievers[0].sifrelimi[x + 1];
                Trancievers[0].receiver_kanal_sirasi[x] = Trancievers[0].receiver_kanal_sirasi[x + 1];
                Lcn_tam_liste[x].Text = Lcn_tam_liste[x + 1].Text;
                RemuxTextboxList[x].Text = (x + 1).ToString() + Trancievers[0].kanal_tipi[x + 1] + Trancievers[0].kanal_ismi[x + 1];
                if (Trancievers[0].sifrelimi[x] == 1)
                    RemuxTextboxList[x].Text += "    ($)";
                RemuxComboBoxList[x].SelectedIndex = RemuxComboBoxList[x + 1].SelectedIndex;

            }
            // The vacated row is the last filled slot before the deletion, not slot 91, unless
            // slot 91 was itself the last.
            vericilere_aktarılma_sirasi -= 1;


            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int alici_no;
            int alicidaki_kanal_sirasi;
            alici_no = System.Convert.ToInt16(alici_no_metni);
            alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Cleared after the shift, but with the receiver and position parsed from slot 91's
            // original text.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // A receiver counter decremented here is not checked against zero before the label is
            // rewritten.
            switch (alici_no)
            {
                case 0:
                    {
                        secilen_yayin_sayisi_alici1--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                        Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                        if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                        Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 1:
                    {
                        secilen_yayin_sayisi_alici2--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                        Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                        if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                        Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 2:
                    {
                        secilen_yayin_sayisi_alici3--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                        Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                        if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                        Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 3:
                    {
                        secilen_yayin_sayisi_alici4--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                        Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                        if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                        Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Sleep blocks the calling thread for the full 500 ms before the first ping.
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            kanal_siliniyor = 0;
            // The snapshot is taken from the combo boxes themselves, so it includes the -1 written
            // into the vacated row.
            for (int x = 0; x <= 128; x++)
            {
                selected_index_prev[x] = RemuxComboBoxList[x].SelectedIndex;
            }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes slot 92, shown as row 93, with the same steps. The slot constant is the only
        /// difference.
        /// </summary>
        private void buttonKanalSil93_Click_1(object sender, System.EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_sirasi;
            int remux_no;
            int kanal_yayin_no;
            string alici_no_metni;
            string alicidaki_kanal_sirasi_metni;
            int lcn_data = 0;
            alici_sirasi = Trancievers[0].alıcı_no[92];
            remux_no = RemuxComboBoxList[92].SelectedIndex;
            kanal_yayin_no = Trancievers[0].kanal_no[92];
            alici_no_metni = Trancievers[0].receiver_kanal_sirasi[92];
            alici_no_metni = alici_no_metni.Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[92];
            alicidaki_kanal_sirasi_metni = alicidaki_kanal_sirasi_metni.Substring(1, 2);
            kanal_siliniyor = 1;
            // The LCN is validated before kanal_siliniyor is needed anywhere else, and the early
            // return puts it back to 0.
            if (Lcn_tam_liste[92].Text != "" && !int.TryParse(Lcn_tam_liste[92].Text, out lcn_data)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // The command carries the deleted row's values, read from slot 92 before any
                // shifting.
                Send("2001SIL " + alici_sirasi + remux_no + kanal_yayin_no.ToString("D5") + lcn_data.ToString("D3"));
            }

            tabPage2.Enabled = false;
            // With slots 92 to 95 filled and slot 96 empty, four passes copy in slots 93 to 96,
            // and the loop ends at x = 96.
            for (int x = 92; Trancievers[0].kanal_no[x] != 0 && x <= 128; x++)
            {
                Trancievers[0].kanal_no[x] = Trancievers[0].kanal_no[x + 1];
                Trancievers[0].kanal_ismi[x] = Trancievers[0].kanal_ismi[x + 1];
                Trancievers[0].alıcı_no[x] = Trancievers[0].alıcı_no[x + 1];
                Trancievers[0].kanal_tipi[x] = Trancievers[0].kanal_tipi[x + 1];
                Trancievers[0].sifrelimi[x] = Trancievers[0].sifrelimi[x + 1];
                Trancievers[0].receiver_kanal_sirasi[x] = Trancievers[0].receiver_kanal_sirasi[x + 1];
                Lcn_tam_liste[x].Text = Lcn_tam_liste[x + 1].Text;
                RemuxTextboxList[x].Text = (x + 1).ToString() + Trancievers[0].kanal_tipi[x + 1] + Trancievers[0].kanal_ismi[x + 1];
                if (Trancievers[0].sifrelimi[x] == 1)
                    RemuxTextboxList[x].Text += "    ($)";
                RemuxComboBoxList[x].SelectedIndex = RemuxComboBoxList[x + 1].SelectedIndex;


            }
            // Only one row is vacated per deletion, so the count drops by exactly one whatever
            // number of passes the shift made.
            vericilere_aktarılma_sirasi -= 1;


            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int alici_no;
            int alicidaki_kanal_sirasi;
            alici_no = System.Convert.ToInt16(alici_no_metni);
            alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Receivers[alici_no] is indexed with the parsed first character, while alici_sirasi
            // in the command came from alıcı_no. Both were read from slot 92 before the shift.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // The receiver list row at the parsed position turns White inside the matching case,
            // the same as in the other handlers.
            switch (alici_no)
            {
                case 0:
                    {
                        secilen_yayin_sayisi_alici1--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                        Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                        if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                        Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 1:
                    {
                        secilen_yayin_sayisi_alici2--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                        Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                        if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                        Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 2:
                    {
                        secilen_yayin_sayisi_alici3--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                        Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                        if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                        Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 3:
                    {
                        secilen_yayin_sayisi_alici4--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                        Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                        if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                        Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
            }
            // The wait cursor set here is reset to Default only after the ping loop finishes.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            kanal_siliniyor = 0;
            // Taken after the shift and the blanking, so each slot's previous index equals its
            // current one when the handler returns.
            for (int x = 0; x <= 128; x++)
            {
                selected_index_prev[x] = RemuxComboBoxList[x].SelectedIndex;
            }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes slot 93, shown as row 94, with the same steps. The slot constant is the only
        /// difference.
        /// </summary>
        private void buttonKanalSil94_Click_1(object sender, System.EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_sirasi;
            int remux_no;
            int kanal_yayin_no;
            string alici_no_metni;
            string alicidaki_kanal_sirasi_metni;
            int lcn_data = 0;
            alici_sirasi = Trancievers[0].alıcı_no[93];
            remux_no = RemuxComboBoxList[93].SelectedIndex;
            kanal_yayin_no = Trancievers[0].kanal_no[93];
            alici_no_metni = Trancievers[0].receiver_kanal_sirasi[93];
            alici_no_metni = alici_no_metni.Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[93];
            alicidaki_kanal_sirasi_metni = alicidaki_kanal_sirasi_metni.Substring(1, 2);
            kanal_siliniyor = 1;
            // Leaves both flags at 0 and changes nothing else when the LCN text is not an integer.
            if (Lcn_tam_liste[93].Text != "" && !int.TryParse(Lcn_tam_liste[93].Text, out lcn_data)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // If no remux is chosen, no message is sent, but the row is still removed locally
                // and the counters below still drop the selected count.
                Send("2001SIL " + alici_sirasi + remux_no + kanal_yayin_no.ToString("D5") + lcn_data.ToString("D3"));
            }
            tabPage2.Enabled = false;

            // The shift starts at 93 and stops at the first slot with channel 0 or after x = 128.
            for (int x = 93; Trancievers[0].kanal_no[x] != 0 && x <= 128; x++)
            {
                Trancievers[0].kanal_no[x] = Trancievers[0].kanal_no[x + 1];
                Trancievers[0].kanal_ismi[x] = Trancievers[0].kanal_ismi[x + 1];
                Trancievers[0].alıcı_no[x] = Trancievers[0].alıcı_no[x + 1];
                Trancievers[0].kanal_tipi[x] = Trancievers[0].kanal_tipi[x + 1];
                Trancievers[0].sifrelimi[x] = Trancievers[0].sifrelimi[x + 1];
                Trancievers[0].receiver_kanal_sirasi[x] = Trancievers[0].receiver_kanal_sirasi[x + 1];
                Lcn_tam_liste[x].Text = Lcn_tam_liste[x + 1].Text;
                RemuxTextboxList[x].Text = (x + 1).ToString() + Trancievers[0].kanal_tipi[x + 1] + Trancievers[0].kanal_ismi[x + 1];
                if (Trancievers[0].sifrelimi[x] == 1)
                    RemuxTextboxList[x].Text += "    ($)";
                RemuxComboBoxList[x].SelectedIndex = RemuxComboBoxList[x + 1].SelectedIndex;

            }
            // The row at the new value is the one blanked below, regardless of which slot was
            // deleted.
            vericilere_aktarılma_sirasi -= 1;


            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int alici_no;
            int alicidaki_kanal_sirasi;
            // These two strings were cut from slot 93's original receiver_kanal_sirasi and are
            // parsed only now, after the list has been rebuilt.
            alici_no = System.Convert.ToInt16(alici_no_metni);
            alicidaki_kanal_sirasi = System.Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

            // Each case updates one receiver's selected and modulator counters and its list
            // colour. An index outside 0 to 3 skips all of them.
            switch (alici_no)
            {
                case 0:
                    {
                        secilen_yayin_sayisi_alici1--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                        Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                        if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                        Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 1:
                    {
                        secilen_yayin_sayisi_alici2--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                        Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                        if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                        Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 2:
                    {
                        secilen_yayin_sayisi_alici3--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                        Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                        if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                        Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
                case 3:
                    {
                        secilen_yayin_sayisi_alici4--;
                        if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                        Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                        if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                        Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                        break;
                    }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // No ping is sent until the 500 ms pause ends.
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (System.Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (System.Exception) { }
            }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            kanal_siliniyor = 0;
            // Covers slots 0 to 128, so RemuxComboBoxList and selected_index_prev must each hold
            // at least 129 entries.
            for (int x = 0; x <= 128; x++)
            {
                selected_index_prev[x] = RemuxComboBoxList[x].SelectedIndex;
            }
            // Lowered last, after selected_index_prev is updated, so the flag stays 1 until every
            // change of this deletion is complete.
            yayin_araniyor = 0;
        }
    }
}
