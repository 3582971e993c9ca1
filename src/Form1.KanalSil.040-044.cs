/*
 * Removes one channel row from the remux list, with each of the five handlers doing the same work
 * for a fixed row from 39 to 43 (buttons 40 to 44). When the row's modulator combo has a
 * selection, the handler sends a SIL command with receiver, modulator, channel number and LCN. It
 * then moves every later row up one place, both in the Trancievers[0] arrays and in the text
 * boxes, LCN boxes and combos. The last used row, found through vericilere_aktarılma_sirasi, is
 * emptied and disabled, the source channel is unmarked in Receivers, and its receiver's counters
 * and labels are lowered. The handler then blocks until the device answers a ping and stores every
 * combo selection in selected_index_prev, with yayin_araniyor and kanal_siliniyor held at 1 for
 * the whole run.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Collections.Generic;
namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Deletes row 39, which is the 40th row on screen. Every value about the row is read
        /// before the shift below runs, because the shift overwrites index 39 with the following
        /// row's data.
        /// </summary>
        private void buttonKanalSil40_Click_1(object sender, EventArgs e)
        {
            // This flag is set first and cleared only by the last statement, so it is 1 during
            // every control change this handler makes. The early LCN exit also clears it.
            this.yayin_araniyor = 1;
            int aliciNo = this.Trancievers[0].alıcı_no[39];
            int Index = ((ListControl)Form1.RemuxComboBoxList[39]).SelectedIndex;
            int kanalNo = this.Trancievers[0].kanal_no[39];
            int lcn = 0;
            // receiver_kanal_sirasi holds a receiver digit followed by a two-digit channel index.
            // For "305", aliciStr is "3" and kanalStr is "05". Both Substring calls need a string
            // of at least three characters.
            string aliciStr = this.Trancievers[0].receiver_kanal_sirasi[39].Substring(0, 1);
            string kanalStr = this.Trancievers[0].receiver_kanal_sirasi[39].Substring(1, 2);
            this.kanal_siliniyor = 1;
            // An empty LCN box counts as LCN 0 and is sent as "000". Any other text must parse as
            // an integer, or the handler ends before anything has changed.
            if (Form1.Lcn_tam_liste[39].Text != "")
                if (!int.TryParse(Form1.Lcn_tam_liste[39].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            // When no modulator is chosen (Index is -1), nothing is sent to the device, but the
            // row is still removed from the list below.
            if (Index != -1)
            {
                // aliciNo and Index are appended in plain decimal with no padding, kanalNo is
                // padded to five digits and lcn to three. For example, aliciNo 2, Index 3, kanalNo
                // 1234 and lcn 7 give "2001SIL 2301234007".
                this.Send("2001SIL " + aliciNo + Index + kanalNo.ToString("D5") + lcn.ToString("D3"));
            }

            // The tab stays disabled until the ping wait ends, so no row can be edited while the
            // rows are being moved.
            this.tabPage2.Enabled = false;
            // Copies row index+1 into row index until it reaches a row whose kanal_no is 0. With
            // rows 39 to 44 filled and 45 empty, the pass at 44 copies empty row 45 into 44, and
            // the loop stops at 45. If row 39 itself has kanal_no 0, nothing moves.
            for (int index = 39; this.Trancievers[0].kanal_no[index] != 0 && index <= 128; ++index)
            {
                this.Trancievers[0].kanal_no[index] = this.Trancievers[0].kanal_no[index + 1];
                this.Trancievers[0].kanal_ismi[index] = this.Trancievers[0].kanal_ismi[index + 1];
                this.Trancievers[0].alıcı_no[index] = this.Trancievers[0].alıcı_no[index + 1];
                this.Trancievers[0].kanal_tipi[index] = this.Trancievers[0].kanal_tipi[index + 1];
                this.Trancievers[0].sifrelimi[index] = this.Trancievers[0].sifrelimi[index + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index] = this.Trancievers[0].receiver_kanal_sirasi[index + 1];
                Form1.Lcn_tam_liste[index].Text = Form1.Lcn_tam_liste[index + 1].Text;
                // The label is rebuilt from the moved row and numbered index+1, so the shown
                // numbers stay one-based. The row landing at index 39 reads "40" followed by its
                // type and name.
                Form1.RemuxTextboxList[index].Text = (index + 1).ToString() + this.Trancievers[0].kanal_tipi[index + 1] + this.Trancievers[0].kanal_ismi[index + 1];
                // sifrelimi[index] was copied from index+1 a few statements above, so the "($)"
                // mark travels with the moved channel.
                if (this.Trancievers[0].sifrelimi[index] == 1)
                    Form1.RemuxTextboxList[index].Text = Form1.RemuxTextboxList[index].Text + "    ($)";
                ((ListControl)Form1.RemuxComboBoxList[index]).SelectedIndex = ((ListControl)Form1.RemuxComboBoxList[index + 1]).SelectedIndex;
            }
            // The counter is decremented before it is used, so it points at the last filled row
            // rather than one past it. With 45 rows in use (0 to 44) it becomes 44, and row 44,
            // whose array entries the shift has already replaced with the empty row's, is cleared
            // and disabled.
            --this.vericilere_aktarılma_sirasi;
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            // This text must be cleared because the shift's last pass wrote a row number into this
            // box even though the row it copied was empty.
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            // An index of -1 leaves the combo with no selection, and the snapshot at the end
            // records that for this row.
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // Parsed from the strings captured at the top. Convert.ToInt16 throws on non-numeric
            // text, and at that point the rows have already been shifted and the command already
            // sent.
            int alıcı = Convert.ToInt16(aliciStr);
            int kanal = Convert.ToInt16(kanalStr);
            // Clears the channel's selected entry in its receiver. With "305" this is
            // Receivers[3].secildimi[5].
            this.Receivers[alıcı].secildimi[kanal] = (byte)0;
            // Each case touches only one receiver's counters, labels and text box list, with
            // receivers 0 to 3 matching the name suffixes 1 to 4. Any other receiver number
            // matches no case and leaves all of them unchanged.
            switch (alıcı)
            {
                case 0:
                    // The selected count falls whether or not a modulator was chosen, unlike the
                    // modulator count below.
                    --this.secilen_yayin_sayisi_alici1;
                    // The on-air counter and its label change only when a modulator was chosen
                    // (Index != -1).
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (Index != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    // Resets the channel's box in receiver 1's list to white, in line with the
                    // secildimi entry cleared above. kanal is the index parsed from the two-digit
                    // part.
                    Form1.Alici1TextboxList[kanal].BackColor = Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (Index != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    Form1.Alici2TextboxList[kanal].BackColor = Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (Index != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    Form1.Alici3TextboxList[kanal].BackColor = Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (Index != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    Form1.Alici4TextboxList[kanal].BackColor = Color.White;
                    break;
            }
            // The wait cursor, the 500 ms Sleep and the ping loop all run on the UI thread, so the
            // form processes no input or repaint until the loop ends.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            // Each Send is synchronous and the loop retries until the status is Success, or until
            // the device has been silent for ping_bekleme_siniri ms.
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { }
            while (this.DonenCevap.Status != IPStatus.Success && !this.ping_beklemesi_doldu());
            // Re-enables the tab that was disabled before the shift, now that the device has
            // answered or the wait has run out.
            this.tabPage2.Enabled = true;
            this.tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // Cleared before the snapshot loop, while yayin_araniyor stays 1 until after it.
            this.kanal_siliniyor = 0;
            // Stores the selection of all 129 combos (indexes 0 to 128) after the shift, so
            // selected_index_prev matches the moved rows rather than the order before the delete.
            for (int index = 0; index <= 128; ++index)
                this.selected_index_prev[index] = Form1.RemuxComboBoxList[index].SelectedIndex;
            // Clearing this flag last ends the span that began at the top of the handler.
            this.yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes row 40 (button 41) using the same steps as the row 39 handler: send, shift,
        /// clear the last row, update the receiver, then wait for a ping.
        /// </summary>
        private void buttonKanalSil41_Click_1(object sender, EventArgs e)
        {
            this.yayin_araniyor = 1;
            int aliciNo = this.Trancievers[0].alıcı_no[40];
            int Index = ((ListControl)Form1.RemuxComboBoxList[40]).SelectedIndex;
            int kanalNo = this.Trancievers[0].kanal_no[40];
            int lcn = 0;
            // Read before the shift because row 40's sequence string is overwritten there. The
            // first character gives the receiver and the next two give the channel index.
            string aliciStr = this.Trancievers[0].receiver_kanal_sirasi[40].Substring(0, 1);
            string kanalStr = this.Trancievers[0].receiver_kanal_sirasi[40].Substring(1, 2);
            this.kanal_siliniyor = 1;
            // A non-numeric LCN such as "1a" makes TryParse fail, so both flags go back to 0 and
            // neither the device nor the list is touched.
            if (Form1.Lcn_tam_liste[40].Text != "")
                if (!int.TryParse(Form1.Lcn_tam_liste[40].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            if (Index != -1){
                // An lcn of 0 from an empty box is sent as "000". An LCN above 999 produces more
                // than three digits, because D3 sets only a minimum width.
                this.Send("2001SIL " + aliciNo + Index + kanalNo.ToString("D5") + lcn.ToString("D3"));
            }

            this.tabPage2.Enabled = false;
            // Starts at 40, the deleted row, so the first pass overwrites it with row 41 and the
            // deleted channel's data is gone after that pass.
            for (int index = 40; this.Trancievers[0].kanal_no[index] != 0 && index <= 128; ++index)
            {
                this.Trancievers[0].kanal_no[index] = this.Trancievers[0].kanal_no[index + 1];
                this.Trancievers[0].kanal_ismi[index] = this.Trancievers[0].kanal_ismi[index + 1];
                this.Trancievers[0].alıcı_no[index] = this.Trancievers[0].alıcı_no[index + 1];
                this.Trancievers[0].kanal_tipi[index] = this.Trancievers[0].kanal_tipi[index + 1];
                this.Trancievers[0].sifrelimi[index] = this.Trancievers[0].sifrelimi[index + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index] = this.Trancievers[0].receiver_kanal_sirasi[index + 1];
                Form1.Lcn_tam_liste[index].Text = Form1.Lcn_tam_liste[index + 1].Text;
                Form1.RemuxTextboxList[index].Text = (index + 1).ToString() + this.Trancievers[0].kanal_tipi[index + 1] + this.Trancievers[0].kanal_ismi[index + 1];
                // The combo selection copied just below is set while kanal_siliniyor is still 1.
                if (this.Trancievers[0].sifrelimi[index] == 1)
                    Form1.RemuxTextboxList[index].Text = Form1.RemuxTextboxList[index].Text + "    ($)";
                ((ListControl)Form1.RemuxComboBoxList[index]).SelectedIndex = ((ListControl)Form1.RemuxComboBoxList[index + 1]).SelectedIndex;
            }
            // vericilere_aktarılma_sirasi is shared by all of these handlers, and each completed
            // delete lowers it by exactly one.
            --this.vericilere_aktarılma_sirasi;
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alıcı = Convert.ToInt16(aliciStr);
            int kanal = Convert.ToInt16(kanalStr);
            this.Receivers[alıcı].secildimi[kanal] = (byte)0;
            switch (alıcı)
            {
                case 0:
                    --this.secilen_yayin_sayisi_alici1;
                    // Only a row with a modulator lowers the modulator count, so a delete with
                    // Index -1 leaves Ver_Yayin_say1 showing its old value.
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (Index != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    Form1.Alici1TextboxList[kanal].BackColor = Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (Index != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    Form1.Alici2TextboxList[kanal].BackColor = Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (Index != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    Form1.Alici3TextboxList[kanal].BackColor = Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (Index != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    Form1.Alici4TextboxList[kanal].BackColor = Color.White;
                    break;
            }
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            // A failed attempt is retried at once, with no pause between pings other than the time
            // Send itself waits for a reply.
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { }
            while (this.DonenCevap.Status != IPStatus.Success && !this.ping_beklemesi_doldu());
            this.tabPage2.Enabled = true;
            this.tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            this.kanal_siliniyor = 0;
            // selected_index_prev is rewritten for every row, not only for the rows that moved.
            for (int index = 0; index <= 128; ++index)
                this.selected_index_prev[index] = Form1.RemuxComboBoxList[index].SelectedIndex;
            this.yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes row 41 (button 42), following the same sequence as the other handlers in this
        /// group.
        /// </summary>
        private void buttonKanalSil42_Click_1(object sender, EventArgs e)
        {
            this.yayin_araniyor = 1;
            int aliciNo = this.Trancievers[0].alıcı_no[41];
            int Index = ((ListControl)Form1.RemuxComboBoxList[41]).SelectedIndex;
            int kanalNo = this.Trancievers[0].kanal_no[41];
            int lcn = 0;
            // For the string "112", this gives receiver "1" and channel "12".
            string aliciStr = this.Trancievers[0].receiver_kanal_sirasi[41].Substring(0, 1);
            string kanalStr = this.Trancievers[0].receiver_kanal_sirasi[41].Substring(1, 2);
            this.kanal_siliniyor = 1;
            if (Form1.Lcn_tam_liste[41].Text != "")
                if (!int.TryParse(Form1.Lcn_tam_liste[41].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            if (Index != -1)
            {
                this.Send("2001SIL " + aliciNo + Index + kanalNo.ToString("D5") + lcn.ToString("D3"));
            }

            this.tabPage2.Enabled = false;
            // Stops at the first zero kanal_no. If rows 41 to 60 are filled, rows 42 to 61 move to
            // 41 to 60, and row 60 ends up holding the empty row's data.
            for (int index = 41; this.Trancievers[0].kanal_no[index] != 0 && index <= 128; ++index)
            {
                this.Trancievers[0].kanal_no[index] = this.Trancievers[0].kanal_no[index + 1];
                this.Trancievers[0].kanal_ismi[index] = this.Trancievers[0].kanal_ismi[index + 1];
                this.Trancievers[0].alıcı_no[index] = this.Trancievers[0].alıcı_no[index + 1];
                this.Trancievers[0].kanal_tipi[index] = this.Trancievers[0].kanal_tipi[index + 1];
                this.Trancievers[0].sifrelimi[index] = this.Trancievers[0].sifrelimi[index + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index] = this.Trancievers[0].receiver_kanal_sirasi[index + 1];
                Form1.Lcn_tam_liste[index].Text = Form1.Lcn_tam_liste[index + 1].Text;
                Form1.RemuxTextboxList[index].Text = (index + 1).ToString() + this.Trancievers[0].kanal_tipi[index + 1] + this.Trancievers[0].kanal_ismi[index + 1];
                if (this.Trancievers[0].sifrelimi[index] == 1)
                    Form1.RemuxTextboxList[index].Text = Form1.RemuxTextboxList[index].Text + "    ($)";
                ((ListControl)Form1.RemuxComboBoxList[index]).SelectedIndex = ((ListControl)Form1.RemuxComboBoxList[index + 1]).SelectedIndex;
            }
            // Decrementing first makes the counter index the row that has just been vacated by the
            // shift.
            --this.vericilere_aktarılma_sirasi;
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // With alıcı 1, the switch below takes case 1 and updates Alici2TextboxList and the
            // counters ending in 2.
            int alıcı = Convert.ToInt16(aliciStr);
            int kanal = Convert.ToInt16(kanalStr);
            this.Receivers[alıcı].secildimi[kanal] = (byte)0;
            // The receiver number from the deleted row picks which set of counters and labels
            // falls by one.
            switch (alıcı)
            {
                case 0:
                    --this.secilen_yayin_sayisi_alici1;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (Index != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    Form1.Alici1TextboxList[kanal].BackColor = Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (Index != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    Form1.Alici2TextboxList[kanal].BackColor = Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (Index != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    Form1.Alici3TextboxList[kanal].BackColor = Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (Index != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    Form1.Alici4TextboxList[kanal].BackColor = Color.White;
                    break;
            }
            // The 500 ms Sleep comes before the first ping, so the device is given that much time
            // after the SIL command before it is checked.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { }
            while (this.DonenCevap.Status != IPStatus.Success && !this.ping_beklemesi_doldu());
            this.tabPage2.Enabled = true;
            this.tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // Cleared only after the ping loop, so the flag covers the whole wait as well as the
            // shift.
            this.kanal_siliniyor = 0;
            for (int index = 0; index <= 128; ++index)
                this.selected_index_prev[index] = Form1.RemuxComboBoxList[index].SelectedIndex;
            this.yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes row 42 (button 43) in the same way as the other handlers in this group, with
        /// every index fixed at 42.
        /// </summary>
        private void buttonKanalSil43_Click_1(object sender, EventArgs e)
        {
            this.yayin_araniyor = 1;
            int aliciNo = this.Trancievers[0].alıcı_no[42];
            int Index = ((ListControl)Form1.RemuxComboBoxList[42]).SelectedIndex;
            int kanalNo = this.Trancievers[0].kanal_no[42];
            int lcn = 0;
            string aliciStr = this.Trancievers[0].receiver_kanal_sirasi[42].Substring(0, 1);
            string kanalStr = this.Trancievers[0].receiver_kanal_sirasi[42].Substring(1, 2);
            this.kanal_siliniyor = 1;
            if (Form1.Lcn_tam_liste[42].Text != "")
                if (!int.TryParse(Form1.Lcn_tam_liste[42].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            if (Index != -1)
            {
                // Index is the position chosen in the row's modulator combo. An Index of 10 adds
                // two digits, so the command is one character longer than it is for 0 to 9.
                this.Send("2001SIL " + aliciNo + Index + kanalNo.ToString("D5") + lcn.ToString("D3"));
            }

            this.tabPage2.Enabled = false;
            // Every array in Trancievers[0] listed in the loop body moves together, so entries at
            // the same index keep describing the same channel after the shift.
            for (int index = 42; this.Trancievers[0].kanal_no[index] != 0 && index <= 128; ++index)
            {
                this.Trancievers[0].kanal_no[index] = this.Trancievers[0].kanal_no[index + 1];
                this.Trancievers[0].kanal_ismi[index] = this.Trancievers[0].kanal_ismi[index + 1];
                this.Trancievers[0].alıcı_no[index] = this.Trancievers[0].alıcı_no[index + 1];
                this.Trancievers[0].kanal_tipi[index] = this.Trancievers[0].kanal_tipi[index + 1];
                this.Trancievers[0].sifrelimi[index] = this.Trancievers[0].sifrelimi[index + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index] = this.Trancievers[0].receiver_kanal_sirasi[index + 1];
                Form1.Lcn_tam_liste[index].Text = Form1.Lcn_tam_liste[index + 1].Text;
                Form1.RemuxTextboxList[index].Text = (index + 1).ToString() + this.Trancievers[0].kanal_tipi[index + 1] + this.Trancievers[0].kanal_ismi[index + 1];
                if (this.Trancievers[0].sifrelimi[index] == 1)
                    Form1.RemuxTextboxList[index].Text = Form1.RemuxTextboxList[index].Text + "    ($)";
                ((ListControl)Form1.RemuxComboBoxList[index]).SelectedIndex = ((ListControl)Form1.RemuxComboBoxList[index + 1]).SelectedIndex;
            }
            // After this decrement, the row at the new value is the only one that gets disabled,
            // and every row above it stays enabled.
            --this.vericilere_aktarılma_sirasi;
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alıcı = Convert.ToInt16(aliciStr);
            int kanal = Convert.ToInt16(kanalStr);
            // The receiver and channel parsed from row 42's string before the shift select the
            // entry to clear, not whatever row 42 holds now.
            this.Receivers[alıcı].secildimi[kanal] = (byte)0;
            switch (alıcı)
            {
                case 0:
                    --this.secilen_yayin_sayisi_alici1;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (Index != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    Form1.Alici1TextboxList[kanal].BackColor = Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (Index != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    Form1.Alici2TextboxList[kanal].BackColor = Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (Index != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    Form1.Alici3TextboxList[kanal].BackColor = Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (Index != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    Form1.Alici4TextboxList[kanal].BackColor = Color.White;
                    break;
            }
            // Until the device answers or the wait limit is reached, the handler does not return
            // and the cursor stays as a wait cursor.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { }
            while (this.DonenCevap.Status != IPStatus.Success && !this.ping_beklemesi_doldu());
            this.tabPage2.Enabled = true;
            this.tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            this.kanal_siliniyor = 0;
            // The snapshot reads the combos after row 42 onward were shifted and the last row was
            // set to -1.
            for (int index = 0; index <= 128; ++index)
                this.selected_index_prev[index] = Form1.RemuxComboBoxList[index].SelectedIndex;
            this.yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes row 43 (button 44), the last row handled in this group, with the same sequence
        /// as the others.
        /// </summary>
        private void buttonKanalSil44_Click_1(object sender, EventArgs e)
        {
            this.yayin_araniyor = 1;
            int aliciNo = this.Trancievers[0].alıcı_no[43];
            int Index = ((ListControl)Form1.RemuxComboBoxList[43]).SelectedIndex;
            int kanalNo = this.Trancievers[0].kanal_no[43];
            int lcn = 0;
            string aliciStr = this.Trancievers[0].receiver_kanal_sirasi[43].Substring(0, 1);
            string kanalStr = this.Trancievers[0].receiver_kanal_sirasi[43].Substring(1, 2);
            this.kanal_siliniyor = 1;
            // Checking for an empty string first keeps lcn at 0, so an empty box never reaches
            // TryParse.
            if (Form1.Lcn_tam_liste[43].Text != "")
                if (!int.TryParse(Form1.Lcn_tam_liste[43].Text, out lcn)) { this.kanal_siliniyor = 0; this.yayin_araniyor = 0; return; }
            if (Index != -1)
	        {
                // The command is sent before any local change, so the device receives it even if a
                // later step throws.
                this.Send("2001SIL " + aliciNo + Index + kanalNo.ToString("D5") + lcn.ToString("D3"));
            }
            
            this.tabPage2.Enabled = false;
            // For row 43, the loop copies from 44 upward and ends on the first row whose kanal_no
            // is 0.
            for (int index = 43; this.Trancievers[0].kanal_no[index] != 0 && index <= 128; ++index)
            {
                this.Trancievers[0].kanal_no[index] = this.Trancievers[0].kanal_no[index + 1];
                this.Trancievers[0].kanal_ismi[index] = this.Trancievers[0].kanal_ismi[index + 1];
                this.Trancievers[0].alıcı_no[index] = this.Trancievers[0].alıcı_no[index + 1];
                this.Trancievers[0].kanal_tipi[index] = this.Trancievers[0].kanal_tipi[index + 1];
                this.Trancievers[0].sifrelimi[index] = this.Trancievers[0].sifrelimi[index + 1];
                this.Trancievers[0].receiver_kanal_sirasi[index] = this.Trancievers[0].receiver_kanal_sirasi[index + 1];
                Form1.Lcn_tam_liste[index].Text = Form1.Lcn_tam_liste[index + 1].Text;
                Form1.RemuxTextboxList[index].Text = (index + 1).ToString() + this.Trancievers[0].kanal_tipi[index + 1] + this.Trancievers[0].kanal_ismi[index + 1];
                if (this.Trancievers[0].sifrelimi[index] == 1)
                    Form1.RemuxTextboxList[index].Text = Form1.RemuxTextboxList[index].Text + "    ($)";
                ((ListControl)Form1.RemuxComboBoxList[index]).SelectedIndex = ((ListControl)Form1.RemuxComboBoxList[index + 1]).SelectedIndex;
            }
            // The vacated row is then emptied in its combo, LCN box and text box, and all four of
            // its controls are disabled, including its delete button.
            --this.vericilere_aktarılma_sirasi;
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.KanalSilButtonList[this.vericilere_aktarılma_sirasi].Enabled = false;
            Form1.RemuxTextboxList[this.vericilere_aktarılma_sirasi].Text = "";
            Form1.Lcn_tam_liste[this.vericilere_aktarılma_sirasi].Text = "";
            Form1.RemuxComboBoxList[this.vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // With "208", alıcı is 2 and kanal is 8, so the switch takes case 2 and
            // Alici3TextboxList[8] turns white.
            int alıcı = Convert.ToInt16(aliciStr);
            int kanal = Convert.ToInt16(kanalStr);
            this.Receivers[alıcı].secildimi[kanal] = (byte)0;
            switch (alıcı)
            {
                case 0:
                    --this.secilen_yayin_sayisi_alici1;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici1;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici1;
                    if (Index != -1)
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                    Form1.Alici1TextboxList[kanal].BackColor = Color.White;
                    break;
                case 1:
                    --this.secilen_yayin_sayisi_alici2;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici2;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici2;
                    if (Index != -1)
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                    Form1.Alici2TextboxList[kanal].BackColor = Color.White;
                    break;
                case 2:
                    --this.secilen_yayin_sayisi_alici3;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici3;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici3;
                    if (Index != -1)
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                    Form1.Alici3TextboxList[kanal].BackColor = Color.White;
                    break;
                case 3:
                    --this.secilen_yayin_sayisi_alici4;
                    if (Index != -1) --this.modulatordeki_yayin_sayisi_alici4;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + this.secilen_yayin_sayisi_alici4;
                    if (Index != -1)
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                    Form1.Alici4TextboxList[kanal].BackColor = Color.White;
                    break;
            }
            // The whole wait runs inside this click handler, so the user cannot start a second
            // delete before the device answers.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            do try { this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { }
            while (this.DonenCevap.Status != IPStatus.Success && !this.ping_beklemesi_doldu());
            this.tabPage2.Enabled = true;
            this.tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            this.kanal_siliniyor = 0;
            // Records the current combo selections for rows 0 to 128.
            for (int index = 0; index <= 128; ++index)
                this.selected_index_prev[index] = Form1.RemuxComboBoxList[index].SelectedIndex;
            // With this cleared, the form is back in its normal state for the next action.
            this.yayin_araniyor = 0;
        }
    }
}
