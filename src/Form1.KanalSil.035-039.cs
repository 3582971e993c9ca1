/*
 * Five delete-button handlers for the Trancievers[0] list, one each for displayed rows 35 through
 * 39 (zero-based indexes 34 to 38), identical apart from that index. Each reads the row's
 * receiver, remux selection, number and Lcn_tam_liste value, and sends a SIL command when a remux
 * is chosen. It then shifts every following row up by one, in both the Trancievers[0] arrays and
 * the RemuxTextboxList, Lcn_tam_liste and RemuxComboBoxList controls, blanks the vacated row and
 * updates the owning receiver's selection flag, counters and labels. Finally it blocks the UI
 * thread pinging the configured address until a reply succeeds or ping_beklemesi_doldu returns
 * true, then snapshots every combo selection into selected_index_prev. yayin_araniyor and
 * kanal_siliniyor stay at 1 for the whole run and are reset to 0 on both exit paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    partial class Form1
    {

        /// <summary>
        /// Per-receiver labels for the selected count. The switch in each handler rewrites one of
        /// them: receiver index 0 uses Secilen_Yayin_say1, 1 uses say2, 2 uses say3 and 3 uses
        /// say4.
        /// </summary>
        private System.Windows.Forms.Label Secilen_Yayin_say1;
        private System.Windows.Forms.Label Secilen_Yayin_say4;
        private System.Windows.Forms.Label Secilen_Yayin_say3;
        private System.Windows.Forms.Label Secilen_Yayin_say2;

        


        /// <summary>
        /// Deletes zero-based row 34. Every value that identifies the deleted entry is captured
        /// into locals before the shift loop, because that loop overwrites row 34 with row 35's
        /// data.
        /// </summary>
        private void buttonKanalSil35_Click_1(object sender, EventArgs e)
        {
            // Raised before any work and lowered just before returning, so code reading this field
            // sees it as 1 for the whole delete, including the early exit on a bad Lcn_tam_liste
            // value.
            yayin_araniyor = 1;

            int alıcı_noi = Trancievers[0].alıcı_no[34];
            // -1 means no remux item is chosen for this row; that case skips both the SIL command
            // and the modulator counter decrement below.
            int remuxi = RemuxComboBoxList[34].SelectedIndex;
            int kanal_noi = Trancievers[0].kanal_no[34];
            int tam_lcn = 0;
            // receiver_kanal_sirasi packs two numbers: the first character is the receiver index
            // and the next two are the position within that receiver, so "207" gives receiver 2,
            // position 7. The string must be at least three characters long or Substring throws
            // here, before any flag is reset.
            string string_receiverindex = Trancievers[0].receiver_kanal_sirasi[34].Substring(0, 1);
            string string_index = Trancievers[0].receiver_kanal_sirasi[34].Substring(1, 2);
            kanal_siliniyor = 1;
            // An empty Lcn_tam_liste leaves tam_lcn at 0, sent as "000". Non-numeric text aborts
            // the whole delete with both flags reset and nothing sent, shifted or cleared.
            if (Lcn_tam_liste[34].Text != "")
                if (!int.TryParse(Lcn_tam_liste[34].Text, out tam_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // alıcı_noi and remuxi are appended in plain decimal with no padding, kanal_noi is
            // padded to five digits and tam_lcn to three. Example: receiver 1, remux 2, number
            // 345, value 7 gives "2001SIL 1200345007".
            if (remuxi != -1)
                Send(@"2001SIL " + alıcı_noi + remuxi + kanal_noi.ToString("D5") + tam_lcn.ToString("D3"));

            // The tab stays disabled through the shift, the counter updates and the ping wait, and
            // is re-enabled only after the ping loop ends.
            tabPage2.Enabled = false;
            // Copies row i+1 into row i, stopping at the first row whose kanal_no is 0. Trace with
            // rows 34 = A, 35 = B, 36 empty: i = 34 copies B into 34; i = 35 copies the empty row
            // 36 into 35; i = 36 sees 0 and stops. The last filled row thus receives the empty
            // row's data.
            for (int i = 34; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = (Lcn_tam_liste[i + 1].Text);
                // The label is rebuilt rather than copied so its leading number is the new
                // one-based position i+1, not the number the row showed before moving up.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] already holds the value moved up from i+1, so the "($)" marker
                // follows the entry that now occupies this row.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                // Each SelectedIndex assignment can raise the combo's SelectedIndexChanged event
                // while kanal_siliniyor is still 1.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // After the decrement the counter is used as the index of the row to disable and
            // blank, so before the delete it must equal the number of filled rows for the blanked
            // row to be the one the shift vacated. Example: 39 filled rows (0 to 38) give 38 after
            // the decrement.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // -1 clears the combo selection; the selected_index_prev snapshot at the end records
            // this -1 for the blanked row.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_no;
            int alicidaki_kanal_sirasi;
            // Uses the strings captured before the shift; reading receiver_kanal_sirasi[34] here
            // would return the moved-up entry's value. Convert.ToInt16 throws on non-digit text.
            alici_no = Convert.ToInt16(string_receiverindex);
            alicidaki_kanal_sirasi = Convert.ToInt16(string_index);
            // Clears the deleted entry's selected flag in its receiver's own list, indexed by the
            // two-digit position.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Only receiver indexes 0 to 3 have counters and labels; any other value skips this
            // block, although the selected flag has already been cleared above.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // The modulator count is decremented only when a remux was chosen, matching
                    // the condition under which the SIL command was sent, so an unassigned entry
                    // lowers only the selected count.
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    // A white background resets the entry's textbox in the receiver list.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }

            // The wait cursor, the 500 ms sleep and the ping loop all run on the UI thread, so the
            // form does not respond until the loop ends.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
             try
             {
                 // Any exception from Ping.Send is swallowed, and DonenCevap then keeps whatever
                 // reply it held before this call.
                 DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
             }
             catch (Exception) { }
            // Retries until a successful reply, or until ping_beklemesi_doldu returns true, which
            // is the only other way out of the loop.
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
            // Cleared only after the ping wait, so the flag covers the whole shift and device
            // wait.
            kanal_siliniyor = 0;

            // Taken after the shift and the blanking, so all 129 entries (0 to 128) hold the
            // post-delete selections, including -1 for the cleared row.
            for (int i = 0; i <= 128; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            yayin_araniyor = 0;
        }

        /// <summary>
        /// Same steps as buttonKanalSil35_Click_1, applied to zero-based row 35 (displayed as 36):
        /// it captures the row's values, sends SIL if a remux is chosen, shifts the following rows
        /// up, blanks the vacated row, updates the receiver's counters and waits for the device to
        /// answer a ping.
        /// </summary>
        private void buttonKanalSil36_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_noi = Trancievers[0].alıcı_no[35];
            int remuxi = RemuxComboBoxList[35].SelectedIndex;
            int kanal_noi = Trancievers[0].kanal_no[35];
            int tam_lcn = 0;
            // The receiver index and receiver position are read here, before the loop overwrites
            // row 35, and parsed only after the shift.
            string string_receiverindex = Trancievers[0].receiver_kanal_sirasi[35].Substring(0, 1);
            string string_index = Trancievers[0].receiver_kanal_sirasi[35].Substring(1, 2);
            kanal_siliniyor = 1;

            // A non-numeric Lcn_tam_liste value returns with both flags reset and no changes; an
            // empty one sends "000".
            if (Lcn_tam_liste[35].Text != "")
                if (!int.TryParse(Lcn_tam_liste[35].Text, out tam_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Same command layout as in the row 34 handler: unpadded receiver and remux digits,
            // then a five-digit number and a three-digit value.
            if (remuxi != -1)
                Send(@"2001SIL " + alıcı_noi + remuxi + kanal_noi.ToString("D5") + tam_lcn.ToString("D3"));

            tabPage2.Enabled = false;
            // The shift starts at row 35, so rows 0 to 34 are untouched; the last filled row ends
            // up holding the empty row's data that followed it.
            for (int i = 35; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = (Lcn_tam_liste[i + 1].Text);
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // The decremented counter names the row to blank, which must be the one the shift
            // emptied.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_no;
            int alicidaki_kanal_sirasi;
            alici_no = Convert.ToInt16(string_receiverindex);
            alicidaki_kanal_sirasi = Convert.ToInt16(string_index);
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // Decremented only together with a sent SIL command, that is when the remux
                    // combo had a selection.
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // The UI thread blocks here for at least 500 ms plus the time the ping loop takes.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
               try
               {
                   DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
               }
               catch (Exception) { }
           // Exits on a successful reply or when ping_beklemesi_doldu returns true; a Ping.Send
           // exception leaves the previous reply in DonenCevap.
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

            // The snapshot reflects the shifted combos, so each entry records the selection that
            // row holds after the delete.
            for (int i = 0; i <= 128; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            yayin_araniyor = 0;
        }

        /// <summary>
        /// Delete handler for zero-based row 36 (displayed as 37), with the same sequence and state
        /// changes as buttonKanalSil35_Click_1.
        /// </summary>
        private void buttonKanalSil37_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_noi = Trancievers[0].alıcı_no[36];
            int remuxi = RemuxComboBoxList[36].SelectedIndex;
            int kanal_noi = Trancievers[0].kanal_no[36];
            int tam_lcn = 0;
            string string_receiverindex = Trancievers[0].receiver_kanal_sirasi[36].Substring(0, 1);
            // kanal_siliniyor is raised before the Lcn_tam_liste check, so the early return below
            // must lower it again along with yayin_araniyor.
            string string_index = Trancievers[0].receiver_kanal_sirasi[36].Substring(1, 2);
            kanal_siliniyor = 1;

            if (Lcn_tam_liste[36].Text != "")
                if (!int.TryParse(Lcn_tam_liste[36].Text, out tam_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // No SIL command is sent for a row without a remux selection; the local list is still
            // shifted and the receiver's selected count still drops.
            if (remuxi != -1)
                Send(@"2001SIL " + alıcı_noi + remuxi + kanal_noi.ToString("D5") + tam_lcn.ToString("D3"));

            tabPage2.Enabled = false;
            // Moves rows 37 onward up by one until a row with kanal_no 0 is reached.
            for (int i = 36; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = (Lcn_tam_liste[i + 1].Text);
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // Row vericilere_aktarılma_sirasi (after the decrement) is disabled and emptied,
            // including its delete button in KanalSilButtonList.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_no;
            int alicidaki_kanal_sirasi;
            alici_no = Convert.ToInt16(string_receiverindex);
            alicidaki_kanal_sirasi = Convert.ToInt16(string_index);
            // The receiver-side flag is cleared using the position captured before the shift, not
            // the row's current content.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Cases 0 to 3 map to the alici1 to alici4 counters, labels and textbox lists.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // Wait cursor on, followed by the same blocking 500 ms sleep and ping retry loop as
            // the other handlers.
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
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Refreshes selected_index_prev for all 129 rows after the delete has settled.
            for (int i = 0; i <= 128; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            yayin_araniyor = 0;
        }

        /// <summary>
        /// Delete handler for zero-based row 37 (displayed as 38), following the same sequence as
        /// buttonKanalSil35_Click_1.
        /// </summary>
        private void buttonKanalSil38_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_noi = Trancievers[0].alıcı_no[37];
            int remuxi = RemuxComboBoxList[37].SelectedIndex;
            int kanal_noi = Trancievers[0].kanal_no[37];
            int tam_lcn = 0;
            // The first character of receiver_kanal_sirasi[37] is the receiver index and the next
            // two are its position in that receiver; both are captured before the shift replaces
            // this row.
            string string_receiverindex = Trancievers[0].receiver_kanal_sirasi[37].Substring(0, 1);
            string string_index = Trancievers[0].receiver_kanal_sirasi[37].Substring(1, 2);
            kanal_siliniyor = 1;

            if (Lcn_tam_liste[37].Text != "")
                if (!int.TryParse(Lcn_tam_liste[37].Text, out tam_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // The command is built only when the combo has a selection; the receiver digit and the
            // remux index are not padded, so a remux index of 10 or more adds a digit to the
            // message.
            if (remuxi != -1)
                Send(@"2001SIL " + alıcı_noi + remuxi + kanal_noi.ToString("D5") + tam_lcn.ToString("D3"));

            tabPage2.Enabled = false;
            // After this loop each row from 37 up to the last filled row holds the entry from the
            // row below it, and its label shows its new one-based position.
            for (int i = 37; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = (Lcn_tam_liste[i + 1].Text);
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // This decrement happens on every successful delete, whether or not a SIL command was
            // sent.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_no;
            int alicidaki_kanal_sirasi;
            alici_no = Convert.ToInt16(string_receiverindex);
            alicidaki_kanal_sirasi = Convert.ToInt16(string_index);
            // Clears the selected flag in Receivers at the receiver and position captured from the
            // deleted entry.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // Only the selected count drops for an entry with no remux choice; the
                    // modulator count and its label stay unchanged.
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }

            // Blocks the UI thread with the sleep and the ping retries before the tab is
            // re-enabled.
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
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // Both flags return to 0 only after this point, once the tab is enabled and the cursor
            // restored.
            kanal_siliniyor = 0;

            for (int i = 0; i <= 128; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            yayin_araniyor = 0;
        }

        /// <summary>
        /// Delete handler for zero-based row 38 (displayed as 39), the last of the five, with the
        /// same steps as buttonKanalSil35_Click_1.
        /// </summary>
        private void buttonKanalSil39_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_noi = Trancievers[0].alıcı_no[38];
            int remuxi = RemuxComboBoxList[38].SelectedIndex;
            int kanal_noi = Trancievers[0].kanal_no[38];
            int tam_lcn = 0;
            // Captured before the shift, like the receiver number, remux index, kanal_no and
            // Lcn_tam_liste value above.
            string string_receiverindex = Trancievers[0].receiver_kanal_sirasi[38].Substring(0, 1);
            string string_index = Trancievers[0].receiver_kanal_sirasi[38].Substring(1, 2);
            kanal_siliniyor = 1;

            // Validation happens after the values are captured but before anything is sent or
            // changed, so a bad value leaves the list and the device untouched.
            if (Lcn_tam_liste[38].Text != "")
                if (!int.TryParse(Lcn_tam_liste[38].Text, out tam_lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Example with receiver 3, remux 0, number 12, empty Lcn_tam_liste: "2001SIL 30" +
            // "00012" + "000" gives "2001SIL 3000012000".
            if (remuxi != -1)
                Send(@"2001SIL " + alıcı_noi + remuxi + kanal_noi.ToString("D5") + tam_lcn.ToString("D3"));

            tabPage2.Enabled = false;
            // Shifting from row 38 moves every later filled row up; if row 39 is already empty,
            // only row 38 is overwritten, with the empty row's data.
            for (int i = 38; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = (Lcn_tam_liste[i + 1].Text);
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // The counter drops by one, and the row it then indexes loses its text, its selection
            // and its enabled state.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_no;
            int alicidaki_kanal_sirasi;
            alici_no = Convert.ToInt16(string_receiverindex);
            alicidaki_kanal_sirasi = Convert.ToInt16(string_index);
            // The receiver and position come from the deleted entry, so the right receiver textbox
            // turns white in the switch below.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remuxi != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }

            // The same blocking wait as the other handlers: a 500 ms pause, one ping, then
            // retries.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
             try
             {
                 DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
             }
             catch (Exception) { }
            // Leaves on a successful reply or when ping_beklemesi_doldu returns true; failed or
            // throwing pings just repeat.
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

            // Stores every combo's post-delete SelectedIndex in selected_index_prev, from row 0
            // through row 128.
            for (int i = 0; i <= 128; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            // Cleared last, after the snapshot, ending the window in which yayin_araniyor reads 1.
            yayin_araniyor = 0;
        }
    }
}
