/*
 * Handles the delete buttons for rows 114 to 118 (buttons 115 to 119) of a channel list. The list
 * is kept both in Trancievers[0] arrays and in parallel rows of combo boxes, LCN boxes and text
 * boxes. Each handler reads its row's receiver, modulator, channel and LCN, and sends a delete
 * command when a modulator is chosen. It then shifts every later filled row up one slot and blanks
 * the slot that vericilere_aktarılma_sirasi points to after it is decremented. It also releases
 * the channel in its receiver's table and lowers that receiver's counters, and ends with a ping
 * wait and a refresh of selected_index_prev.
 */
using System;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Deletes the channel in output row 114 (button 115). Rows after it move up one place and
        /// the last filled row is cleared. The receiver's counts and highlight are then updated,
        /// and the method returns once the device answers a ping, or after ping_bekleme_siniri ms of silence.
        /// </summary>
        private void buttonKanalSil115_Click_1(object sender, EventArgs e)
        {
            // Raised before anything else and lowered only at the LCN check return and at the very
            // end, so it stays 1 through the shift, the counter updates and the ping wait.
            yayin_araniyor = 1;
            // These values are read before the shift below overwrites row 114 with row 115, so the
            // command and the counter updates refer to the channel being deleted, not to the one
            // that moves into its place.
            int alıcı_no = Trancievers[0].alıcı_no[114];
            // SelectedIndex is -1 when the row has no modulator chosen. This one value decides
            // both whether a command is sent and whether the modulator counter drops.
            int modulator_no = RemuxComboBoxList[114].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[114];
            int lcn = 0;
            // receiver_kanal_sirasi holds the receiver digit in its first character and a
            // two-digit channel index after it, so "312" gives secilen_receiver 3 and
            // secilen_kanal 12. The string needs at least three numeric characters, or Substring
            // or Convert.ToInt16 throws.
            int secilen_receiver = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[114].Substring(0, 1));
            int secilen_kanal = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[114].Substring(1, 2));
            // Set after the reads and before the LCN check, which lowers it again on its early
            // return.
            kanal_siliniyor = 1;

            // An empty LCN box sends 0. Text that is not a number ends the handler.
            if (Lcn_tam_liste[114].Text != "" && !int.TryParse(Lcn_tam_liste[114].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Builds the command by plain concatenation: receiver number, modulator index, channel
            // number padded to five digits, and LCN padded to three. With alıcı_no 2, modulator_no
            // 1, kanal_no 345 and lcn 7 it sends "2001SIL 2100345007". Without a modulator nothing
            // is sent, but the row is still removed locally below.
            if (modulator_no != -1) { Send("2001SIL " + alıcı_no + modulator_no + kanal_no.ToString("D5") + lcn.ToString("D3")); }
            // tabPage2 is disabled here and enabled again only after the ping wait has ended.
            tabPage2.Enabled = false;

            // Copies row i+1 into row i for every array and control, starting at row 114, while
            // row i has a nonzero channel number and i is at most 128. The last read is therefore
            // at index 129 or lower. With rows 114 to 119 filled, rows 115 to 119 move into 114 to
            // 118, row 119 receives the empty row 120, and the loop stops at 120.
            for (int i = 114; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The shown number is the 1-based position i + 1, followed by type and name. Row
                // 114 therefore shows "115" plus the channel moved up from row 115.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] was just copied from row i + 1, so the "($)" mark follows the
                // channel that moved.
                if (Trancievers[0].sifrelimi[i]==1) { RemuxTextboxList[i].Text += "    ($)"; }
                // Assigning SelectedIndex in code raises the combo box's change event for each
                // moved row, and this happens while kanal_siliniyor is still 1.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // After the decrement, the value is the index of the row that gets disabled and
            // blanked. If it holds 120, the row at index 119 is cleared.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            // Blanking text and LCN and setting SelectedIndex to -1 leaves the freed row with no
            // channel and no modulator choice.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // Marks the deleted channel as no longer selected in its receiver's table, using the
            // indexes read before the shift.
            Receivers[secilen_receiver].secildimi[secilen_kanal] = 0;

            // Receivers 0 to 3 map to the counters, labels and text box lists numbered 1 to 4. Any
            // other value leaves counters and colors unchanged, though secildimi has already been
            // reset above.
            switch (secilen_receiver)
            {
                case 0:
                    // The selected count drops on every delete that gets this far, whether or not
                    // a modulator was chosen.
                    secilen_yayin_sayisi_alici1--;
                    // The modulator count and its label change only when a modulator was selected.
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }  //-1 verilince modulator secili olmadigi icin yazma demek            
                    // A white background removes the highlight from the deleted channel in
                    // receiver 1's list.
                    Alici1TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici2TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici3TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici4TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                default:
                    break;
            }

            // The wait cursor is shown and the UI thread sleeps 500 ms before the first ping, so
            // the form does not repaint during that time.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            // The UI thread blocks until a ping succeeds, or until the device has been silent for
            // ping_bekleme_siniri ms, and the form stays frozen meanwhile.
            try
            {
                // If Send throws, the exception is dropped and DonenCevap keeps whatever reply it
                // last held, which the loop below then tests.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            // The tab, the cursor and the delete flag are restored the same way whether the wait
            // ended by a successful reply or by timeout.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Stores the current SelectedIndex of rows 0 to 128, taken after the shift, so
            // selected_index_prev matches the rows' new contents.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }

            // Lowered last, after selected_index_prev has been refreshed.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Runs the same sequence as the row-114 handler, applied to row 115 for button 116. Only
        /// the row index differs.
        /// </summary>
        private void buttonKanalSil116_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Row 115's values are captured before the loop replaces them with row 116's.
            int alıcı_no = Trancievers[0].alıcı_no[115];
            int modulator_no = RemuxComboBoxList[115].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[115];
            int lcn = 0;
            // A value of "007" gives receiver 0 and channel index 7, so case 0 below updates
            // receiver 1's counters and clears the highlight of entry 7 in Alici1TextboxList.
            int secilen_receiver = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[115].Substring(0, 1));
            int secilen_kanal = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[115].Substring(1, 2));
            kanal_siliniyor = 1;

            // An empty LCN box leaves lcn at 0. Any other text that does not parse resets both
            // flags before returning, so nothing is sent and no row moves.
            if (Lcn_tam_liste[115].Text != "" && !int.TryParse(Lcn_tam_liste[115].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // When lcn is 0 because the box was empty, the command ends in "000".
            if (modulator_no != -1) { Send("2001SIL " + alıcı_no + modulator_no + kanal_no.ToString("D5") + lcn.ToString("D3")); }
            tabPage2.Enabled = false;

            // Starts the upward shift at row 115. If row 115 is the last filled one, a single pass
            // copies the empty row 116 into it and the loop stops at 116.
            for (int i = 115; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Row 115 is relabeled "116" followed by the type and name taken from row 116.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) { RemuxTextboxList[i].Text += "    ($)"; }
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // The row at the decremented index is disabled together with its LCN box, text box and
            // delete button, so it cannot be edited or deleted again while empty.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // The receiver and channel indexes used here come from row 115 as it was before the
            // shift.
            Receivers[secilen_receiver].secildimi[secilen_kanal] = 0;

            // The counter and label for a receiver change only in the case that matches
            // secilen_receiver.
            switch (secilen_receiver)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }  //-1 verilince modulator secili olmadigi icin yazma demek            
                    Alici1TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici2TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici3TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici4TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                default:
                    break;
            }

            // Each delete waits at least 500 ms here, even when the device answers at once.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            try
            {
                // Sends the first ping, which the loop below repeats until a reply succeeds or the
                // wait limit is reached.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Blocks until the device answers, or ping_bekleme_siniri ms of silence.
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Refreshed over rows 0 to 128 after the shift, including rows this delete did not
            // touch.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }

            // Cleared only on the normal path here, or at the LCN check return.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Runs the same steps for row 116, the row behind button 117.
        /// </summary>
        private void buttonKanalSil117_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Captured from row 116 before the shift overwrites it.
            int alıcı_no = Trancievers[0].alıcı_no[116];
            int modulator_no = RemuxComboBoxList[116].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[116];
            int lcn = 0;
            // secilen_receiver comes from the first character and secilen_kanal from the next two,
            // so "215" gives receiver 2, index 15, and case 2 updates counters and list number 3.
            int secilen_receiver = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[116].Substring(0, 1));
            int secilen_kanal = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[116].Substring(1, 2));
            kanal_siliniyor = 1;

            // A non-numeric LCN stops the delete before any command or shift.
            if (Lcn_tam_liste[116].Text != "" && !int.TryParse(Lcn_tam_liste[116].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // With alıcı_no 1, modulator_no 0, kanal_no 12 and lcn 150, the text is "2001SIL
            // 1000012150". The receiver and modulator are written with no padding or separator.
            if (modulator_no != -1) { Send("2001SIL " + alıcı_no + modulator_no + kanal_no.ToString("D5") + lcn.ToString("D3")); }
            tabPage2.Enabled = false;

            // When row 116 is the last filled one, one pass copies the empty row 117 into it and
            // the loop stops at 117.
            for (int i = 116; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Row 116 is relabeled "117" with the type and name of the channel that moved up.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) { RemuxTextboxList[i].Text += "    ($)"; }
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // After this decrement the index names the row that held the last channel before the
            // delete, which is now cleared.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // Releasing the channel here lets its receiver table treat it as unselected again.
            Receivers[secilen_receiver].secildimi[secilen_kanal] = 0;

            switch (secilen_receiver)
            {
                // The modulator counter and label for receiver 1 change only when modulator_no is
                // not -1, while the selected count always drops.
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }  //-1 verilince modulator secili olmadigi icin yazma demek            
                    Alici1TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici2TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici3TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici4TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                default:
                    break;
            }

            // Cursor and sleep run on the UI thread, ahead of the ping loop.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            try
            {
                // An exception from this first Send is ignored, so the loop below may test an
                // earlier reply.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Waits until the device replies, or ping_bekleme_siniri ms of silence.
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Snapshots SelectedIndex for rows 0 to 128 now that the rows have their shifted
            // contents.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }

            // Lowered last, after selected_index_prev has been refreshed.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Runs the same steps for row 117, the row behind button 118.
        /// </summary>
        private void buttonKanalSil118_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Read from row 117 before the loop copies row 118 over it.
            int alıcı_no = Trancievers[0].alıcı_no[117];
            int modulator_no = RemuxComboBoxList[117].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[117];
            int lcn = 0;
            // "110" splits into receiver 1 and channel index 10, so case 1 below updates receiver
            // 2's counters and list.
            int secilen_receiver = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[117].Substring(0, 1));
            int secilen_kanal = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[117].Substring(1, 2));
            kanal_siliniyor = 1;

            // An empty LCN box is allowed and sends 0. Other text that is not a number resets both
            // flags and returns.
            if (Lcn_tam_liste[117].Text != "" && !int.TryParse(Lcn_tam_liste[117].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // The command is sent before the local shift, using only the values captured above.
            if (modulator_no != -1) { Send("2001SIL " + alıcı_no + modulator_no + kanal_no.ToString("D5") + lcn.ToString("D3")); }
            tabPage2.Enabled = false;

            // Shifts rows 118 onward up by one. Row 117 ends up with row 118's channel, or with
            // empty values if row 118 was empty.
            for (int i = 117; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Row 117 shows "118" plus the moved channel's type and name.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) { RemuxTextboxList[i].Text += "    ($)"; }
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // Decremented once per completed delete, and used at once as the index of the row to
            // disable and blank.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // Uses the receiver and channel read from row 117 before the shift.
            Receivers[secilen_receiver].secildimi[secilen_kanal] = 0;

            // Each case lowers the selected count, lowers the modulator count only when a
            // modulator was chosen, rewrites the labels and whitens the channel's text box.
            switch (secilen_receiver)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }  //-1 verilince modulator secili olmadigi icin yazma demek            
                    Alici1TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici2TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici3TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici4TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                default:
                    break;
            }

            // The UI stays blocked from here through the ping loop.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            try
            {
                // Pings the address in Properties.Settings.Default.cihaz_ip.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Blocks until the device responds to a ping, or ping_bekleme_siniri ms of silence.
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Rebuilds selected_index_prev over rows 0 to 128 from the shifted combo boxes.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }

            // Lowered last, after the snapshot.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Runs the same steps for row 118, the row behind button 119.
        /// </summary>
        private void buttonKanalSil119_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Row 118's values are taken before the shift copies row 119 over it.
            int alıcı_no = Trancievers[0].alıcı_no[118];
            int modulator_no = RemuxComboBoxList[118].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[118];
            int lcn = 0;
            // "305" would give receiver 3 and channel index 5, so case 3 updates receiver 4's
            // counters and the fifth entry of Alici4TextboxList.
            int secilen_receiver = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[118].Substring(0, 1));
            int secilen_kanal = Convert.ToInt16(Trancievers[0].receiver_kanal_sirasi[118].Substring(1, 2));
            kanal_siliniyor = 1;

            // The LCN is parsed before any command or row change, so a bad value leaves everything
            // as it was.
            if (Lcn_tam_liste[118].Text != "" && !int.TryParse(Lcn_tam_liste[118].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // With lcn 12 the LCN part of the command is "012", and the channel number is always
            // five digits.
            if (modulator_no != -1) { Send("2001SIL " + alıcı_no + modulator_no + kanal_no.ToString("D5") + lcn.ToString("D3")); }
            tabPage2.Enabled = false;

            // Shifts from row 118 upward. Each pass copies row i + 1, and the loop stops at the
            // first row whose channel number is 0.
            for (int i = 118; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Row 118 is relabeled "119" with the type and name shifted in from row 119.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) { RemuxTextboxList[i].Text += "    ($)"; }
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // Points at the row that held the last channel before the delete, which is blanked
            // below.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // Frees the deleted channel in its receiver's table so it counts as unselected.
            Receivers[secilen_receiver].secildimi[secilen_kanal] = 0;

            // Case 0 to 3 pick receiver 1 to 4. Any other digit skips counters and highlight.
            switch (secilen_receiver)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (modulator_no != -1) { Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1; }  //-1 verilince modulator secili olmadigi icin yazma demek            
                    Alici1TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (modulator_no != -1) { Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici2TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (modulator_no != -1) { Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici3TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (modulator_no != -1) { Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4; }  //-1 verilince modulator secili olmadigi icin yazma demek  
                    Alici4TextboxList[secilen_kanal].BackColor = Color.White;
                    break;
                default:
                    break;
            }

            // Shows the wait cursor and pauses 500 ms before checking whether the device answers.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            try
            {
                // First ping of the wait. A thrown exception is swallowed and the loop decides
                // from the last reply held.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Waits for a successful ping, or ping_bekleme_siniri ms of silence.
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            // The tab, the cursor and kanal_siliniyor are restored whether or not the device
            // answered in time.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Records every row's modulator selection after the shift.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }

            // Lowered last, after the snapshot, which ends the delete.
            yayin_araniyor = 0;
        }
    }
}
