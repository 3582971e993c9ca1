/*
 * Handles the delete buttons for rows 25 to 29 of the channel list, with one handler per row fixed
 * to array index 24 to 28. Each handler reads the row's receiver, modulator selection, channel
 * number and LCN, and calls Send with a deletion command when a modulator is chosen. It then moves
 * each later row of Trancievers[0] and its on-screen controls up by one, blanks the row left over
 * at the end, and frees the channel in its receiver's list and counters. Next it blocks on the UI
 * thread until the device answers a ping or ping_beklemesi_doldu ends the wait, and finally copies
 * all combo box selections into selected_index_prev.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Threading;
using System.Drawing;
using System.Net.Sockets;
using System.Management;



namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Deletes list row 25 (index 24). All of the row's values are read into locals first,
        /// because the shift loop below overwrites this slot with row 26.
        /// </summary>
        private void buttonKanalSil25_Click_1(object sender, EventArgs e)
        {
            // Raised for the whole handler and lowered both on the early return and as the last
            // step.
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[24];
            int remux_no = RemuxComboBoxList[24].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[24];
            int lcn = 0;
            // receiver_kanal_sirasi holds a one-character receiver index followed by a
            // two-character channel index, so "012" splits into "0" and "12". Substring throws if
            // the string is shorter than three characters.
            String yayin_gonderen_alicinin_nosu = Trancievers[0].receiver_kanal_sirasi[24].Substring(0, 1);
            String yayin_gonderen_alicinin_kanal_nosu = Trancievers[0].receiver_kanal_sirasi[24].Substring(1, 2);



            // Stays 1 while the rows, labels and combo boxes are rewritten, and is reset after the
            // ping wait.
            kanal_siliniyor = 1;

            // An empty LCN box is sent as 0, which becomes "000". Text that is not a number ends
            // the handler before anything has been sent or shifted.
            if (Lcn_tam_liste[24].Text != "" && !int.TryParse(Lcn_tam_liste[24].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // Receiver and modulator numbers are appended without padding, the channel is
                // padded to five digits and the LCN to three. For example, receiver 1, modulator
                // 2, channel 345 and LCN 7 give "2001SIL 1200345007". With no modulator chosen
                // (index -1) nothing is sent, but the row is still removed locally.
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
            }
            // The tab stays disabled until the ping wait below has finished.
            tabPage2.Enabled = false;

            // Walks down from the deleted row, copying each next row into the current one, and
            // stops at the first row whose kanal_no is 0. The last filled slot therefore receives
            // the values of the empty row after it.
            for (int i = 24; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The label starts with the one-based position i + 1, followed by the type and
                // name of the row being moved up. Row 26's channel, moved into index 24, is shown
                // as "25" plus its type and name.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] has just been overwritten, so this tests the moved row's flag and
                // appends the marker to the text built on the line above.
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                // Copying the selection keeps each channel's modulator choice with it when it
                // moves up one row.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;



            }
            // The counter is decremented first and then used as an index, so it names the leftover
            // row at the end of the list. A value of 30 becomes 29, and the row at index 29 is
            // disabled and blanked.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // Index -1 leaves the combo box with no selection, as on an unused row.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Parsed from the strings saved before the shift. Convert.ToInt16 throws on text that
            // is not a number.
            short alici_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_nosu);
            short alici_kanal_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_kanal_nosu);
            // Marks the source channel as no longer selected in its receiver's table.
            Receivers[alici_sirasi].secildimi[alici_kanal_sirasi] = 0;

            // Receiver indices 0 to 3 select one of the four receiver panels. Any other index only
            // clears secildimi above and updates no counter or label.
            switch (alici_sirasi)
            {
                case 0:
                    // The selected count drops on every deletion, even when no command was sent.
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    // The modulator counter and its label change only when a modulator was selected
                    // for the row.
                    if (remux_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    // A white background shows the channel as unselected again in the receiver's
                    // list.
                    Alici1TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remux_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

            }

            // The wait cursor stays until the ping loop ends, then it is set back to Default.
            Cursor.Current = Cursors.WaitCursor;
            
            // Runs on the UI thread. The sleep and the ping loop below freeze the form until the
            // device replies, or has been silent for ping_bekleme_siniri ms.
            Thread.Sleep(500);

            try
            {
                // An exception from the ping is swallowed, and DonenCevap keeps the reply from an
                // earlier ping.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // After each unsuccessful reply, ping_beklemesi_doldu is checked and another ping is
            // sent. The loop ends on the first Success or when that check returns true.
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }


            tabPage2.Enabled = true;

            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // Cleared only once the list, counters and labels have all been updated.
            kanal_siliniyor = 0;


            // Records the selection of all 129 combo boxes, indices 0 to 128, after the shift, so
            // the stored values match the new row order.
            for (int i = 0; i <= 128; i++)
                {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                }

            // Lowered last, after the snapshot is taken.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes list row 26 (index 25) with the same steps as the row 25 handler; only the index
        /// differs. Each handler has its own copy of these steps, so a change made in one is not
        /// seen by the others.
        /// </summary>
        private void buttonKanalSil26_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[25];
            int remux_no = RemuxComboBoxList[25].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[25];
            int lcn = 0;
            // At index 25, a stored value such as "103" gives receiver "1" and channel "03", which
            // Convert.ToInt16 turns into 1 and 3 further down.
            String yayin_gonderen_alicinin_nosu = Trancievers[0].receiver_kanal_sirasi[25].Substring(0, 1);
            String yayin_gonderen_alicinin_kanal_nosu = Trancievers[0].receiver_kanal_sirasi[25].Substring(1, 2);



            // Set before the LCN check, which is why the early return has to clear it again.
            kanal_siliniyor = 1;

            // Invalid LCN text returns before Send and before the tab is disabled, so the list and
            // the device are left unchanged.
            if (Lcn_tam_liste[25].Text != "" && !int.TryParse(Lcn_tam_liste[25].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // Sent before any local change, so the command carries this row's own channel and
                // LCN, not those of the row moved up.
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")  + lcn.ToString("D3"));
            }
            // Disabling the tab keeps its controls from being used while the rows are rewritten
            // and the device is pinged.
            tabPage2.Enabled = false;

            // Starts at index 25, so rows above the deleted one keep their positions and labels.
            for (int i = 25; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Row 27's data moved into index 25 is labelled "26", keeping the visible
                // numbering continuous after the deletion.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;



            }
            // If the deleted row was the last filled one, a counter of 26 becomes 25 and the row
            // blanked here is the deleted row itself.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // An unused row ends with no modulator, an empty LCN and an empty label.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            short alici_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_nosu);
            short alici_kanal_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_kanal_nosu);
            // Without this reset the channel would still count as selected in receiver
            // alici_sirasi's table, even though it is no longer in the list.
            Receivers[alici_sirasi].secildimi[alici_kanal_sirasi] = 0;

            switch (alici_sirasi)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // The modulator count drops only when the row had a modulator, that is, only
                    // when a SIL command was sent.
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remux_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    // Restores the receiver list entry at alici_kanal_sirasi to the white
                    // background.
                    Alici1TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    // The counter and its label change only when a command was sent.
                    if (remux_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

            }

            Cursor.Current = Cursors.WaitCursor;
            
            // Fixed 500 ms pause before the first ping, during which the form does not respond.
            Thread.Sleep(500);

            try
            {
                // This first ping runs before the loop tests its Status.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // A thrown exception inside the loop counts as no reply, and the loop goes on until
            // ping_beklemesi_doldu returns true.
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }


            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;


            // Takes the snapshot only after the wait, so it reflects the final state of all 129
            // combo boxes.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }

            yayin_araniyor = 0;

        }

        /// <summary>
        /// Deletes list row 27 (index 26). Its steps and their order match the handlers for rows 25
        /// and 26.
        /// </summary>
        private void buttonKanalSil27_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[26];
            int remux_no = RemuxComboBoxList[26].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[26];
            int lcn = 0;
            // The receiver and channel parts are read from index 26 now, because the shift loop
            // replaces them with row 28's values.
            String yayin_gonderen_alicinin_nosu = Trancievers[0].receiver_kanal_sirasi[26].Substring(0, 1);
            String yayin_gonderen_alicinin_kanal_nosu = Trancievers[0].receiver_kanal_sirasi[26].Substring(1, 2);



            kanal_siliniyor = 1;

            // An LCN such as "12" parses to 12 and is sent as "012". Text like "1a" ends the
            // handler here and clears both flags.
            if (Lcn_tam_liste[26].Text != "" && !int.TryParse(Lcn_tam_liste[26].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // Sending happens before the tab is disabled and the rows are shifted, using
                // values already copied into locals.
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")  + lcn.ToString("D3"));
            }
            tabPage2.Enabled = false;


            // The loop condition reads kanal_no[i] before the copy, so a row that is already empty
            // at index 26 makes no copy at all.
            for (int i = 26; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // The encrypted marker is added after the label text is built, so it follows the
                // channel name.
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;



            }
            // Each deletion lowers the row count by one. The blanked index is always the
            // decremented value, wherever the deleted row was.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            short alici_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_nosu);
            short alici_kanal_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_kanal_nosu);
            // Frees the original receiver entry named by the saved receiver and channel digits.
            Receivers[alici_sirasi].secildimi[alici_kanal_sirasi] = 0;

            // Only the counters and labels of the receiver that supplied the channel are changed.
            switch (alici_sirasi)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remux_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    // Returns the channel entry in receiver 1's list to white.
                    Alici1TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remux_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

            }

            // The cursor change and sleep run on the UI thread, so the form does not repaint until
            // the wait ends.
            Cursor.Current = Cursors.WaitCursor;

            Thread.Sleep(500);

            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Only ping_beklemesi_doldu can end a run of failed pings; a device that never replies
            // keeps the form busy until it returns true.
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }


            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // Reset after the tab is re-enabled.
            kanal_siliniyor = 0;


            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }

            // Both flags are back at 0 once the handler finishes normally.
            yayin_araniyor = 0;

        }

        /// <summary>
        /// Deletes list row 28 (index 27), repeating the steps of the other delete handlers with
        /// index 27.
        /// </summary>
        private void buttonKanalSil28_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[27];
            int remux_no = RemuxComboBoxList[27].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[27];
            int lcn = 0;
            // The first character of receiver_kanal_sirasi must be a single digit for
            // Convert.ToInt16 to produce a receiver index from it.
            String yayin_gonderen_alicinin_nosu = Trancievers[0].receiver_kanal_sirasi[27].Substring(0, 1);
            String yayin_gonderen_alicinin_kanal_nosu = Trancievers[0].receiver_kanal_sirasi[27].Substring(1, 2);



            kanal_siliniyor = 1;

            // On an invalid LCN, this handler, like the others, leaves yayin_araniyor and
            // kanal_siliniyor at 0 before returning.
            if (Lcn_tam_liste[27].Text != "" && !int.TryParse(Lcn_tam_liste[27].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // Modulator index 0 is sent as the digit 0. Only -1, meaning no selection, skips
                // the command.
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")  + lcn.ToString("D3"));
            }
            tabPage2.Enabled = false;


            // Moves rows 28 and onward up into index 27 and beyond, ending at the first row with
            // channel number 0.
            for (int i = 27; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Row 29's channel moved into index 27 is shown with position "28".
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;



            }
            // The row at the decremented counter loses its controls' Enabled state, so it can no
            // longer be edited or deleted until it is filled again.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            short alici_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_nosu);
            short alici_kanal_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_kanal_nosu);
            // Receiver and channel indices come from the row deleted here, not from the row that
            // now occupies index 27.
            Receivers[alici_sirasi].secildimi[alici_kanal_sirasi] = 0;

            // Each case decrements the selected count of one receiver and updates its labels.
            switch (alici_sirasi)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remux_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remux_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

            }
            // Wait cursor until the device answers or the ping wait runs out.
            Cursor.Current = Cursors.WaitCursor;
           
            Thread.Sleep(500);

            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Exceptions from individual pings are ignored, so network errors only lengthen the
            // wait.
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }


            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;


            // After this copy, selected_index_prev[i] equals RemuxComboBoxList[i].SelectedIndex
            // for each index 0 to 128.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }

            // Lowered after the snapshot, as in the other handlers.
            yayin_araniyor = 0;

        }

        /// <summary>
        /// Deletes list row 29 (index 28), the last of the five handlers, with the same sequence of
        /// steps as the others.
        /// </summary>
        private void buttonKanalSil29_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[28];
            int remux_no = RemuxComboBoxList[28].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[28];
            int lcn = 0;
            // Taken from index 28 before the shift; a stored value "210" gives receiver 2 and
            // channel 10.
            String yayin_gonderen_alicinin_nosu = Trancievers[0].receiver_kanal_sirasi[28].Substring(0, 1);
            String yayin_gonderen_alicinin_kanal_nosu = Trancievers[0].receiver_kanal_sirasi[28].Substring(1, 2);



            kanal_siliniyor = 1;

            // An empty LCN box is not an error here; lcn keeps its initial 0.
            if (Lcn_tam_liste[28].Text != "" && !int.TryParse(Lcn_tam_liste[28].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no != -1)
            {
                // With receiver 2, modulator 0, channel 12 and LCN 150 the command is "2001SIL
                // 2000012150".
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")  + lcn.ToString("D3"));
            }
            tabPage2.Enabled = false;


            // Starts at index 28; if row 30 is empty, only one copy is made, which moves the empty
            // row into index 28.
            for (int i = 28; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The number prefix is the one-based position, so index 28 shows "29".
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;



            }
            // The counter is shared by all delete handlers, so each deletion from any row lowers
            // it by one.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            short alici_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_nosu);
            short alici_kanal_sirasi = Convert.ToInt16(yayin_gonderen_alicinin_kanal_nosu);
            // Clears the selected flag for the receiver entry this channel came from.
            Receivers[alici_sirasi].secildimi[alici_kanal_sirasi] = 0;

            // Receiver index 2 updates the third panel's counters, labels and list colour.
            switch (alici_sirasi)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remux_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remux_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alici_kanal_sirasi].BackColor = Color.White;
                    break;

            }
            Cursor.Current = Cursors.WaitCursor;
            
            // The same 500 ms pause as in the other handlers, before the first ping.
            Thread.Sleep(500);

            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop keeps pinging cihaz_ip from the application settings until Success or until
            // ping_beklemesi_doldu returns true.
            while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }


            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // Deletion is marked finished before the selections are recorded.
            kanal_siliniyor = 0;


            // Copies the final combo box selections into selected_index_prev, indices 0 to 128.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }

            // Lowered last, once the deletion and the snapshot are complete.
            yayin_araniyor = 0;

        }
    }
}
