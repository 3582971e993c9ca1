/*
 * Removes one channel from the shared output lineup when the delete button of row 4, 5, 6, 7 or 8
 * is pressed. Each handler reads the chosen row from Trancievers[0] and its row controls, and
 * sends a delete message to the device when the row has a remux. It then moves the later rows up,
 * both in the arrays and in the RemuxTextboxList, Lcn_tam_liste and RemuxComboBoxList controls.
 * After that it lowers the filled-row count vericilere_aktarılma_sirasi, frees the channel on its
 * source receiver through Receivers and that receiver's counters and labels, and blocks until the
 * device answers a ping. The flags yayin_araniyor and kanal_siliniyor are held for this work, and
 * selected_index_prev is refilled only after every SelectedIndex change is done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles the delete button of lineup row 4 (zero-based, shown as position 5). It removes
        /// that row, moves every later row up by one, clears the row that is left empty at the end,
        /// and updates the counters of the receiver that supplied the channel. The button handlers
        /// for rows 5 to 8 below repeat the same steps with their own starting row.
        /// </summary>
        private void buttonKanalSil5_Click_1(object sender, EventArgs e)
        {
            // This flag is set for the whole handler and cleared only on the last line, so it
            // stays up while the SelectedIndex assignments below raise SelectedIndexChanged
            // events.
            yayin_araniyor = 1;
            // Everything about the removed row has to be read here, before the shift loop
            // overwrites slot 4 with the next row's data.
            int alici_no_temp = Trancievers[0].alıcı_no[4];
            // The remux is taken as the combo box's SelectedIndex, not its text, and that index is
            // the number placed in the device message.
            int remux_no_temp = RemuxComboBoxList[4].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[4];
            // Starting at 0 is what makes an empty LCN box send 0, because TryParse is skipped for
            // empty text.
            int kanal_lcn_temp = 0;
            // receiver_kanal_sirasi holds one digit for the receiver and then two digits for that
            // receiver's channel slot. For "312", the receiver is 3 and the slot is 12. A string
            // shorter than three characters makes Substring throw.
            string receiver_no_temp = Trancievers[0].receiver_kanal_sirasi[4].Substring(0, 1);
            string kanal_no_temp1 = Trancievers[0].receiver_kanal_sirasi[4].Substring(1, 2);

            // This is set before the LCN check, so the early return below has to clear it again
            // together with yayin_araniyor.
            kanal_siliniyor = 1;
            // An empty LCN box is sent as 0. Text that is not a number ends the handler before
            // anything is sent.
            if (Lcn_tam_liste[4].Text != "")
                if (!int.TryParse(Lcn_tam_liste[4].Text, out kanal_lcn_temp)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // A row with no remux selected (-1) sends nothing to the device. It is still removed
            // from the local lineup. Message example: alıcı 2, remux 1, kanal 305, LCN 7 gives
            // "2001SIL 2100305007". Only kanal and LCN are zero-padded, to 5 and 3 digits, so a
            // receiver or remux number of 10 or more makes the message longer.
            if (remux_no_temp != -1)
                Send("2001SIL " + alici_no_temp + "" + remux_no_temp + "" + kanal_no_temp.ToString("D5") + "" + kanal_lcn_temp.ToString("D3"));
            // The tab stays disabled until the device answers a ping again further down.
            tabPage2.Enabled = false;
            // Each pass copies row i+1 into row i. The condition is tested after the previous
            // copy, so the loop ends once an empty row (kanal_no 0) has been pulled into slot i.
            for (int i = 4; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                // With rows 0 to 9 filled and row 4 deleted, the passes run for i = 4 to 9. The
                // pass at i = 9 copies the empty row 10, and the test at i = 10 stops the loop.
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                // The LCN text moves together with the channel data, so each channel keeps its own
                // LCN at its new position.
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The prefix i+1 is the 1-based position number shown to the operator. It is
                // rebuilt here because every moved row changes its position.
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // This checks the flag that was just copied in, so the "($)" marker follows the
                // moved channel.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                // Each of these assignments fires SelectedIndexChanged on the combo box.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // vericilere_aktarılma_sirasi counts the filled rows. After the decrement it is the
            // index of the last row, which is now vacant. With 10 filled rows (0 to 9), it becomes
            // 9 and row 9 is disabled and cleared.
            vericilere_aktarılma_sirasi--;
            // The last loop pass already filled this row from the empty slot below it and built
            // its text box from that slot, so the steps here disable the row and blank what was
            // written.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // Setting -1 leaves the vacated row with no remux selection, which matches the -1 that
            // a later delete treats as "not on a modulator".
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // These parse the receiver digit and channel slot that were taken before the shift.
            // They throw if those characters are not digits.
            int receiverno = Convert.ToInt16(receiver_no_temp);
            // Convert.ToInt16 accepts a leading zero, so the slot text "07" gives 7.
            int kanalno = Convert.ToInt16(kanal_no_temp1);

            // Marks the source channel as no longer selected on its receiver, so it can be picked
            // again.
            Receivers[receiverno].secildimi[kanalno] = 0;

            // Receiver indices 0 to 3 correspond to the counters and labels numbered 1 to 4. Any
            // other index changes no counter and no colour.
            switch (receiverno)
            {
                // Example: receiver_kanal_sirasi "012" selects this case, lowers the counts of
                // receiver index 0 and turns Alici1TextboxList[12] white.
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // The modulator count and its label change only when a remux was selected.
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici1--;

                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // White resets the receiver's channel box to its unselected appearance.
                    Alici1TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici2--;

                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici3--;

                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici4--;

                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanalno].BackColor = Color.White;
                    break;
            }
            // The sleep and the pings below run on the UI thread, so the window does not respond
            // until they finish.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            // Ping.Send blocks until a reply arrives or its default timeout passes. The loop
            // repeats until a ping succeeds or the device has been silent for ping_bekleme_siniri ms.
            try
            {
                // If Send throws, the exception is dropped and DonenCevap keeps the reply it held
                // before, and the while condition then tests that older reply.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                // Apart from a successful reply, ping_beklemesi_doldu returning true is the only
                // way out of this loop.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // The tab is enabled again whether the loop ended on a reply or on the wait limit.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // The channel-deleting flag is cleared only after the device answers, which covers the
            // whole time the tab is disabled.
            kanal_siliniyor = 0;

            // Records every row's current selection after the shift. Later comparisons against
            // selected_index_prev then start from the new lineup, not the one from before the
            // delete. Rows 0 to 128 are read, so RemuxComboBoxList must hold at least 129 entries.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Same steps as the row 4 handler, starting from row 5.
        /// </summary>
        private void buttonKanalSil6_Click_1(object sender, EventArgs e)
        {
            // Row 5 is shown to the operator as position 6. Every step below matches the row 4
            // handler, with index 5 in place of 4.
            yayin_araniyor = 1;
            int alici_no_temp = Trancievers[0].alıcı_no[5];
            int remux_no_temp = RemuxComboBoxList[5].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[5];
            int kanal_lcn_temp = 0;
            // The receiver digit and slot are read from row 5's string now, because the loop
            // replaces it with row 6's string.
            string receiver_no_temp = Trancievers[0].receiver_kanal_sirasi[5].Substring(0, 1);
            string kanal_no_temp1 = Trancievers[0].receiver_kanal_sirasi[5].Substring(1, 2);

            kanal_siliniyor = 1;
            if (Lcn_tam_liste[5].Text != "")
                if (!int.TryParse(Lcn_tam_liste[5].Text, out kanal_lcn_temp)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no_temp != -1)
                Send("2001SIL " + alici_no_temp + "" + remux_no_temp + "" + kanal_no_temp.ToString("D5") + "" + kanal_lcn_temp.ToString("D3"));
            tabPage2.Enabled = false;
            // With rows 0 to 7 filled, the passes copy row 6 into 5, row 7 into 6 and the empty
            // row 8 into 7. The loop then stops at i = 8 because kanal_no[8] is 0.
            for (int i = 5; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // In the first pass here, the channel moved up from row 6 gets the prefix 6, the
                // position of row 5.
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // In the example with rows 0 to 7 filled, the count goes from 8 to 7, and row 7 is the
            // row disabled and cleared below.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int receiverno = Convert.ToInt16(receiver_no_temp);
            int kanalno = Convert.ToInt16(kanal_no_temp1);

            // This runs even when no remux was selected, so a channel removed before it reached
            // any modulator is still freed on its receiver.
            Receivers[receiverno].secildimi[kanalno] = 0;

            switch (receiverno)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici1--;

                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    // Example: a channel from receiver index 1 with remux -1 lowers only
                    // secilen_yayin_sayisi_alici2. The modulator count and Ver_Yayin_say2 stay as
                    // they were.
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici2--;

                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici3--;

                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici4--;

                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanalno].BackColor = Color.White;
                    break;
            }
            Cursor.Current = Cursors.WaitCursor;
            // With the pings that follow, a delete from this row takes at least half a second
            // before the tab is usable again.
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

            for (int i = 0; i <= 128; i++)
            {
                // This refresh runs after kanal_siliniyor has been cleared but while
                // yayin_araniyor is still 1.
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Same steps as the row 4 handler, starting from row 6.
        /// </summary>
        private void buttonKanalSil7_Click_1(object sender, EventArgs e)
        {
            // Row 6 is shown as position 7 and follows the steps of the row 4 handler.
            yayin_araniyor = 1;
            int alici_no_temp = Trancievers[0].alıcı_no[6];
            int remux_no_temp = RemuxComboBoxList[6].SelectedIndex;
            // kanal_no of this row is also what the loop tests first. If it is 0, no row is
            // shifted, and only the count is lowered and the last row cleared.
            int kanal_no_temp = Trancievers[0].kanal_no[6];
            int kanal_lcn_temp = 0;
            string receiver_no_temp = Trancievers[0].receiver_kanal_sirasi[6].Substring(0, 1);
            string kanal_no_temp1 = Trancievers[0].receiver_kanal_sirasi[6].Substring(1, 2);

            kanal_siliniyor = 1;
            if (Lcn_tam_liste[6].Text != "")
                if (!int.TryParse(Lcn_tam_liste[6].Text, out kanal_lcn_temp)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no_temp != -1)
                Send("2001SIL " + alici_no_temp + "" + remux_no_temp + "" + kanal_no_temp.ToString("D5") + "" + kanal_lcn_temp.ToString("D3"));
            tabPage2.Enabled = false;
            // If row 6 is the last filled row (rows 0 to 6), a single pass runs and copies the
            // empty row 7 into row 6.
            for (int i = 6; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // This -1 assignment, like those in the loop, happens while yayin_araniyor is still 1.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int receiverno = Convert.ToInt16(receiver_no_temp);
            int kanalno = Convert.ToInt16(kanal_no_temp1);

            // Receivers is indexed directly by the receiver digit, and any digit reaches this
            // line, while the switch below acts only on 0 to 3.
            Receivers[receiverno].secildimi[kanalno] = 0;

            switch (receiverno)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici1--;

                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // Only the box for the slot that supplied the deleted channel goes back to
                    // white. The other boxes of this receiver keep their colours.
                    Alici1TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici2--;

                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici3--;

                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici4--;

                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanalno].BackColor = Color.White;
                    break;
            }
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Each failed or thrown ping leads to another try straight away, with no pause between
            // tries.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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
            // Cleared only after the ping wait, so this flag stays up for the entire time the
            // lineup tab is disabled.
            kanal_siliniyor = 0;

            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Same steps as the row 4 handler, starting from row 7.
        /// </summary>
        private void buttonKanalSil8_Click_1(object sender, EventArgs e)
        {
            // Row 7 is shown as position 8 and follows the steps of the row 4 handler.
            yayin_araniyor = 1;
            int alici_no_temp = Trancievers[0].alıcı_no[7];
            int remux_no_temp = RemuxComboBoxList[7].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[7];
            int kanal_lcn_temp = 0;
            // Example: "312" in row 7 gives receiver 3 and slot 12, so case 3 below runs and
            // Alici4TextboxList[12] turns white.
            string receiver_no_temp = Trancievers[0].receiver_kanal_sirasi[7].Substring(0, 1);
            string kanal_no_temp1 = Trancievers[0].receiver_kanal_sirasi[7].Substring(1, 2);

            kanal_siliniyor = 1;
            if (Lcn_tam_liste[7].Text != "")
                if (!int.TryParse(Lcn_tam_liste[7].Text, out kanal_lcn_temp)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no_temp != -1)
                Send("2001SIL " + alici_no_temp + "" + remux_no_temp + "" + kanal_no_temp.ToString("D5") + "" + kanal_lcn_temp.ToString("D3"));
            // Disabled before the shift, so the lineup tab cannot be used while rows move or until
            // the device replies.
            tabPage2.Enabled = false;
            // With rows 0 to 11 filled, the passes run for i = 7 to 11, and the last pass copies
            // the empty row 12 into row 11.
            for (int i = 7; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // In the example with rows 0 to 11 filled, the count goes from 12 to 11, and row 11 is
            // emptied below.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // After this the vacated row has no remux selected, so a later delete that reaches it
            // would send no device message.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int receiverno = Convert.ToInt16(receiver_no_temp);
            int kanalno = Convert.ToInt16(kanal_no_temp1);

            Receivers[receiverno].secildimi[kanalno] = 0;

            switch (receiverno)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici1--;

                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici2--;

                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici3--;

                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    // Example: remux 2 selected and receiver index 3. Both
                    // secilen_yayin_sayisi_alici4 and modulatordeki_yayin_sayisi_alici4 drop by
                    // one, and both labels are rewritten.
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici4--;

                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanalno].BackColor = Color.White;
                    break;
            }
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // A successful reply ends the loop at once, even on the first ping after the
            // half-second sleep.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

            for (int i = 0; i <= 128; i++)
            {
                // Every row from 0 to 128 is copied, including rows that are disabled and hold -1.
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;

        }

        /// <summary>
        /// Same steps as the row 4 handler, starting from row 8.
        /// </summary>
        private void buttonKanalSil9_Click_1(object sender, EventArgs e)
        {
            // Row 8 is shown as position 9 and is the last handler in this group. It follows the
            // steps of the row 4 handler.
            yayin_araniyor = 1;
            int alici_no_temp = Trancievers[0].alıcı_no[8];
            int remux_no_temp = RemuxComboBoxList[8].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[8];
            int kanal_lcn_temp = 0;
            string receiver_no_temp = Trancievers[0].receiver_kanal_sirasi[8].Substring(0, 1);
            // The slot is always read as exactly two characters. For "105" it is "05", which gives
            // slot 5 of receiver 1.
            string kanal_no_temp1 = Trancievers[0].receiver_kanal_sirasi[8].Substring(1, 2);

            kanal_siliniyor = 1;
            if (Lcn_tam_liste[8].Text != "")
                if (!int.TryParse(Lcn_tam_liste[8].Text, out kanal_lcn_temp)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (remux_no_temp != -1)
                Send("2001SIL " + alici_no_temp + "" + remux_no_temp + "" + kanal_no_temp.ToString("D5") + "" + kanal_lcn_temp.ToString("D3"));
            tabPage2.Enabled = false;
            // When row 8 is the last filled row (rows 0 to 8), one pass copies the empty row 9
            // into row 8. The count then drops from 9 to 8, so row 8 itself is disabled and
            // cleared.
            for (int i = 8; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                // Copying the next row's SelectedIndex carries that channel's remux choice into
                // its new row along with its data.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // The count is lowered once per delete, no matter how many rows the loop moved.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int receiverno = Convert.ToInt16(receiver_no_temp);
            int kanalno = Convert.ToInt16(kanal_no_temp1);

            // The receiver's selection flag is reset only after the lineup shift, using the digits
            // saved at the start.
            Receivers[receiverno].secildimi[kanalno] = 0;

            switch (receiverno)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici1--;

                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici2--;

                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici3--;

                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanalno].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no_temp != -1) modulatordeki_yayin_sayisi_alici4--;

                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no_temp != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanalno].BackColor = Color.White;
                    break;
            }
            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor is shown only while this handler blocks, and it is set back to the
            // default after the ping loop.
            System.Threading.Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop tests only the status of the last stored reply. Any status other than
            // Success leads to another try.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

            // Refilled after the shift and the clearing above, so each entry matches the
            // SelectedIndex its row shows now.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            // Besides the early return for bad LCN text, this is the only place in this handler
            // where the flag is cleared.
            yayin_araniyor = 0;

        }









    }
}
