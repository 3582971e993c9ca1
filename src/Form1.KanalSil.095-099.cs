/*
 * Deletes one channel row from the transmitter list: these handlers serve rows 95 to 99 on screen,
 * which are zero-based row indexes 94 to 98. Each handler first reads the row's data from
 * Trancievers[0], before anything moves. If the row has a remux selected, it sends a SIL command
 * to the device. It then shifts every following row up by one, in both the data arrays and the row
 * controls, and blanks the freed last row. It clears the channel's selection and counters in its
 * source receiver, then blocks with a wait cursor until the device answers a ping or
 * ping_beklemesi_doldu reports a timeout. Both yayin_araniyor and kanal_siliniyor stay at 1 for
 * the whole run and are reset to 0 on each exit path.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// Deletes the channel at row index 94, shown as row 95; the other handlers in this file
        /// differ only in their starting index.
        /// </summary>
        private void buttonKanalSil95_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // The receiver, remux selection and channel number are read here because the shift
            // loop below overwrites row 94 with row 95's data.
            int alici = Trancievers[0].alıcı_no[94];
            int remux_no = RemuxComboBoxList[94].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[94];
            int lcn = 0;
            // receiver_kanal_sirasi holds one receiver digit followed by a two-digit position in
            // that receiver's list; "312" splits into "3" and "12", which are converted further
            // down to receiver 3, position 12. Substring needs at least three characters here.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[94].Substring(0,1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[94].Substring(1, 2);
            // kanal_siliniyor is raised before any combo box selection is changed and lowered only
            // after the shift and the ping wait.
            kanal_siliniyor = 1;
            // An empty LCN box leaves lcn at 0 and sends 000. Text that is not an integer stops
            // the deletion with both flags reset to 0; nothing is sent or moved.
            if (Lcn_tam_liste[94].Text != "" && !int.TryParse(Lcn_tam_liste[94].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // A SelectedIndex of -1 means no remux is chosen. In that case the device is not told,
            // and further down only the selected count drops, not the modulator count.
            if (remux_no != -1)
            {
                // The command is 2001SIL, a space, the receiver number and remux index with no
                // padding, the channel as five digits and the LCN as three. Receiver 2, remux 1,
                // channel 123 and LCN 7 give "2001SIL 2100123007".
                Send("2001SIL " + alici +"" + remux_no +""+ kanal.ToString("D5") + lcn.ToString("D3"));
            }

            // The tab stays disabled through the shift and the ping wait, so the rows cannot be
            // edited part way through.
            tabPage2.Enabled = false;
            // Each pass pulls row i+1 into row i. The test reads kanal_no[i] after the previous
            // pass has overwritten it, so the first empty row is copied up once and then ends the
            // loop. With rows 94 to 96 filled and 97 empty, passes run for i = 94, 95 and 96.
            for (int i = 94; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                // The label gets the one-based row number i+1, then the moved channel's type and
                // name. The "($)" mark uses sifrelimi[i], which was just copied from the next row.
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) { RemuxTextboxList[i].Text += "    ($)"; }

                // Copying the selection keeps each channel's remux choice with it as it moves up.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i+1].SelectedIndex;
            }
            // vericilere_aktarılma_sirasi counts the filled rows, so after the decrement it
            // indexes the old last row. With 97 filled rows it becomes 96, and row 96 is cleared
            // and disabled, replacing the label the shift built from the empty row.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // A SelectedIndex of -1 leaves the freed row with no remux selected.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // The receiver and position come from the pre-shift receiver_kanal_sirasi and identify
            // the source entry. Clearing its secildimi flag marks it as unselected again.
            int alicino = Convert.ToInt16(alici_no_metni);
            int yayinsirasino = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alicino].secildimi[yayinsirasino] = 0;
            // Receiver indexes 0 to 3 map to the counters, labels and lists numbered 1 to 4; any
            // other index changes no counter. The modulator count and its label change only when a
            // remux was set, matching the SIL command sent above.
            switch (alicino)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                    // Resets this entry's background in the receiver's list to white.
                    Alici1TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                    Alici2TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                    Alici3TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                    Alici4TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
            }

            // The half-second sleep runs on the UI thread, before the device address from the
            // settings is polled. Exceptions from the ping are swallowed.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Retries until a ping succeeds or ping_beklemesi_doldu returns true. The handler goes
            // on either way and re-enables the tab.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }

            tabPage2.Enabled = true; tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // Stores the current selection of all 129 combo boxes, indexes 0 to 128, into
            // selected_index_prev after the deletion.
            for (int j = 0; j <= 128; j++) { selected_index_prev[(j)] = RemuxComboBoxList[j].SelectedIndex; }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Same steps as the handler above, for row index 95, shown as row 96.
        /// </summary>
        private void buttonKanalSil96_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Read before the shift, which overwrites row 95 with row 96.
            int alici = Trancievers[0].alıcı_no[95];
            int remux_no = RemuxComboBoxList[95].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[95];
            int lcn = 0;
            // For a stored value "105", receiver digit "1" and position "05" lead to receiver
            // index 1 and position 5.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[95].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[95].Substring(1, 2);
            kanal_siliniyor = 1;
            // Non-numeric LCN text returns early with both flags reset. Empty text is sent as LCN
            // 000.
            if (Lcn_tam_liste[95].Text != "" && !int.TryParse(Lcn_tam_liste[95].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // Receiver 0, remux 3, channel 40 and LCN 12 give "2001SIL 0300040012".
                Send("2001SIL " + alici + "" + remux_no + "" + kanal.ToString("D5") + lcn.ToString("D3"));
            }

            tabPage2.Enabled = false;
            // Shifts rows from index 95 up to and including the first empty row, checking i
            // against 128.
            for (int i = 95; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) { RemuxTextboxList[i].Text += "    ($)"; }

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // Blanks the now vacant last row. With 96 filled rows the count becomes 95, and row 95
            // is cleared and disabled.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alicino = Convert.ToInt16(alici_no_metni);
            int yayinsirasino = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Marks the source entry as unselected. Receiver indexes outside 0 to 3 only clear
            // this flag.
            Receivers[alicino].secildimi[yayinsirasino] = 0;
            switch (alicino)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                    Alici1TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                    Alici2TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                    Alici3TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                    Alici4TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
            }
            
            // Waits half a second, then polls the device until it answers or the wait limit is
            // reached.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }

            tabPage2.Enabled = true; tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // Saves every row's post-deletion remux selection into selected_index_prev.
            for (int j = 0; j <= 128; j++) { selected_index_prev[(j)] = RemuxComboBoxList[j].SelectedIndex; }
            yayin_araniyor = 0;
        }  
        /// <summary>
        /// Same steps as the row 95 handler, for row index 96, shown as row 97.
        /// </summary>
        private void buttonKanalSil97_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Read before the shift, which overwrites row 96 with row 97.
            int alici = Trancievers[0].alıcı_no[96];
            int remux_no = RemuxComboBoxList[96].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[96];
            int lcn = 0;
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[96].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[96].Substring(1, 2);
            kanal_siliniyor = 1;
            // An invalid LCN aborts before any command or row change.
            if (Lcn_tam_liste[96].Text != "" && !int.TryParse(Lcn_tam_liste[96].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Only a row with a remux selected produces a SIL command.
            if (remux_no != -1)
            {
                Send("2001SIL " + alici + "" + remux_no + "" + kanal.ToString("D5") + lcn.ToString("D3"));
            }

            tabPage2.Enabled = false;
            // With row 96 as the last filled row, a single pass copies the empty row 97 onto it
            // and the next test ends the loop.
            for (int i = 96; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                // Row index 96 is labelled with the number 97.
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) { RemuxTextboxList[i].Text += "    ($)"; }

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // Clears and disables the row that the decrement points at, the former last filled
            // row.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alicino = Convert.ToInt16(alici_no_metni);
            int yayinsirasino = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alicino].secildimi[yayinsirasino] = 0;
            // The receiver index from the first digit selects which counter pair and which source
            // list are updated.
            switch (alicino)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                    Alici1TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                    Alici2TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                    Alici3TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                    Alici4TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
            }

            // The UI thread is blocked here until the ping wait ends.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }

            tabPage2.Enabled = true; tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // Saves the post-deletion selection of all 129 combo boxes.
            for (int j = 0; j <= 128; j++) { selected_index_prev[(j)] = RemuxComboBoxList[j].SelectedIndex; }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Same steps as the row 95 handler, for row index 97, shown as row 98.
        /// </summary>
        private void buttonKanalSil98_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Read before the shift, which overwrites row 97 with row 98.
            int alici = Trancievers[0].alıcı_no[97];
            int remux_no = RemuxComboBoxList[97].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[97];
            int lcn = 0;
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[97].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[97].Substring(1, 2);
            kanal_siliniyor = 1;
            // Leaves lcn at 0 when the box is empty; other non-numeric text stops the handler.
            if (Lcn_tam_liste[97].Text != "" && !int.TryParse(Lcn_tam_liste[97].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                Send("2001SIL " + alici + "" + remux_no + "" + kanal.ToString("D5") + lcn.ToString("D3"));
            }

            tabPage2.Enabled = false;
            // The shift stops after the first empty row is pulled up, or once i passes 128.
            for (int i = 97; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) { RemuxTextboxList[i].Text += "    ($)"; }

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // The filled-row count drops by one, and the row it then indexes is reset to blank and
            // disabled.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // The receiver digit and the two-digit position come from the value read before the
            // shift.
            int alicino = Convert.ToInt16(alici_no_metni);
            int yayinsirasino = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alicino].secildimi[yayinsirasino] = 0;
            // The modulator counters drop only when remux_no was not -1.
            switch (alicino)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                    Alici1TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                    Alici2TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                    Alici3TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                    Alici4TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Keeps pinging the configured device address, ignoring exceptions, until a reply
            // succeeds or ping_beklemesi_doldu ends the wait.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }

            tabPage2.Enabled = true; tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // Saves the remux selections of all 129 rows into selected_index_prev.
            for (int j = 0; j <= 128; j++) { selected_index_prev[(j)] = RemuxComboBoxList[j].SelectedIndex; }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Same steps as the row 95 handler, for row index 98, shown as row 99.
        /// </summary>
        private void buttonKanalSil99_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Read before the shift, which overwrites row 98 with row 99.
            int alici = Trancievers[0].alıcı_no[98];
            int remux_no = RemuxComboBoxList[98].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[98];
            int lcn = 0;
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[98].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[98].Substring(1, 2);
            kanal_siliniyor = 1;
            // An invalid LCN ends the handler with both flags at 0.
            if (Lcn_tam_liste[98].Text != "" && !int.TryParse(Lcn_tam_liste[98].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                Send("2001SIL " + alici + "" + remux_no + "" + kanal.ToString("D5") + lcn.ToString("D3"));
            }

            tabPage2.Enabled = false;
            // Pulls each following row up by one, starting at index 98.
            for (int i = 98; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) { RemuxTextboxList[i].Text += "    ($)"; }

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // Clears and disables the former last filled row.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alicino = Convert.ToInt16(alici_no_metni);
            int yayinsirasino = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alicino].secildimi[yayinsirasino] = 0;
            // Updates the counters and list colour for receivers 1 to 4, matching indexes 0 to 3.
            switch (alicino)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }
                    Alici1TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }
                    Alici2TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }
                    Alici3TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }
                    Alici4TextboxList[yayinsirasino].BackColor = System.Drawing.Color.White;
                    break;
            }

            // Shows the wait cursor while the device is polled after the command.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }

            tabPage2.Enabled = true; tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // Saves the post-deletion selections before yayin_araniyor is lowered.
            for (int j = 0; j <= 128; j++) { selected_index_prev[(j)] = RemuxComboBoxList[j].SelectedIndex; }
            yayin_araniyor = 0;
        }

    }
    
}
