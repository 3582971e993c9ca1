/*
 * Five click handlers remove the channel in list rows 54 through 58 (labelled 55 to 59), and each
 * runs the same steps. Each handler first reads the row's receiver number, remux choice, channel
 * address and receiver/order code from Trancievers[0] and the row's controls, and sends a delete
 * command to the device when a remux is chosen. It then moves every later row up by one, in the
 * arrays and in the row controls, and clears and disables the freed last row. Next it clears the
 * channel's selected mark on its source receiver, lowers that receiver's counters, and waits on
 * the UI thread until the device answers a ping or the wait limit runs out. The flags
 * yayin_araniyor and kanal_siliniyor stay at 1 for the whole run, and selected_index_prev is
 * refreshed from every remux combo box at the end.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Win32;
using WindowsFormsApplication1.Properties;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.OleDb;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Deletes list row 54, the row whose label starts with "55". All four values below are
        /// read before the shift loop, because the loop overwrites index 54 with the next row's
        /// data.
        /// </summary>
        private void buttonKanalSil55_Click_1(object sender, EventArgs e)  //KANAL SİL
        {
            // The flag is reset to 0 both at the end and on the early return below, so no path
            // leaves it at 1.
            yayin_araniyor = 1;
            // ReceiverNo, RemuxNo and ChannelAddress go into the device command, so they must
            // describe the channel being deleted and not the row that moves up into its place.
            int ReceiverNo = Trancievers[0].alıcı_no[54];
            int RemuxNo = RemuxComboBoxList[54].SelectedIndex;
            int ChannelAddress = Trancievers[0].kanal_no[54];
            int LCN = 0;
            // receiver_kanal_sirasi holds one receiver digit followed by a two-digit position in
            // that receiver. For example, "207" splits into "2" and "07". A code shorter than
            // three characters makes Substring throw before anything is sent.
            String alici_no_metni = Trancievers[0].receiver_kanal_sirasi[54].Substring(0, 1);
            String alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[54].Substring(1, 2);
            // The flag is raised before any remux combo box index is changed in this handler, and
            // it is lowered only after the ping wait.
            kanal_siliniyor = 1;
            // An empty LCN box is sent as 0, padded to "000". Any text that is not an integer
            // ends the handler.
            if (Lcn_tam_liste[54].Text != "")
                if (!int.TryParse(Lcn_tam_liste[54].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (RemuxNo != -1)               //kanal eğer bir remux'a yerleştirilmişse
            {
                // The command is built from the fields in order: receiver, remux index, address
                // padded to 5 digits, and LCN padded to 3 digits. For example, receiver 2, remux
                // 1, address 345 and LCN 7 give "2001SIL 2100345007". The receiver and remux
                // fields have no padding, so the string has a fixed length only while both are
                // single digits.
                String gonderilecekKomut = "2001SIL " + ReceiverNo + RemuxNo + ChannelAddress.ToString("D5") + LCN.ToString("D3");
                Send(gonderilecekKomut);
            }

            // The tab page stays disabled until the device answers the ping below.
            tabPage2.Enabled = false;

            // The loop copies row i+1 into row i until it reaches a row whose kanal_no is 0. Trace
            // for rows 54=A, 55=B, 56=empty: at i=54, B moves to 54; at i=55, the empty row 56
            // moves to 55; at i=56, kanal_no is 0 and the loop stops. The last filled row
            // therefore ends up with empty data.
            for (int i = 54; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The label number is i+1, the one-based row number. Row 54 therefore shows "55",
                // followed by the type and name moved up from the next row.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] has already been overwritten on the line above, so the "($)" marker
                // follows the channel that moved into this row.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                
                // Copying the combo selection keeps each row's remux choice with its channel after
                // the move.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // The counter is read as the number of filled rows. After the decrement it indexes the
            // last filled row, which the shift has just emptied. For example, with 60 filled rows,
            // deleting row 54 leaves the counter at 59, and row 59 is the row that gets cleared.
            vericilere_aktarılma_sirasi--;

            // Disabling the freed row's four controls stops the user from editing a row that no
            // longer holds a channel.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            // Setting SelectedIndex to -1 marks the row as having no remux, the same value the
            // RemuxNo check above treats as "not placed".
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // These strings were cut from the code captured before the shift, because
            // receiver_kanal_sirasi[54] now belongs to the next channel. Convert.ToInt16 throws on
            // non-digit text. For example, "3" and "12" give receiver 3, position 12.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);

            // Clearing secildimi marks the channel as no longer chosen in its source receiver's
            // list.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // The cases cover receiver numbers 0 to 3. Any other digit skips every counter and
            // colour update, although secildimi has already been cleared above.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // The modulator counter and its label change only when the channel had a remux.
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if(RemuxNo!=-1)
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // A white background marks the channel as unselected in receiver 1's list.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (RemuxNo != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (RemuxNo != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (RemuxNo != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

            }

            // The half-second sleep runs on the UI thread, so the form does not respond during it
            // or during the ping loop that follows.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                // Exceptions from Send are swallowed. When Send throws, DonenCevap keeps whatever
                // reply it held from an earlier call.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop repeats until a ping succeeds, or until the device has been silent for
            // ping_bekleme_siniri ms.
            while (!(DonenCevap.Status == IPStatus.Success)) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            // The tab page is enabled again whether the ping succeeded or the wait limit ended the
            // loop.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // The comparison runs 129 times, for indices 0 to 128, and records every row's current
            // remux selection after the shift.
            for (int i = 0; i <= 128.0; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes list row 55, labelled "56", using the same sequence as the row 54 handler with
        /// every fixed index moved by one.
        /// </summary>
        private void buttonKanalSil56_Click_1(object sender, EventArgs e)  //KANAL SİL
        {
            // The flag is raised for the whole deletion and lowered on every exit path.
            yayin_araniyor = 1; 
            int ReceiverNo = Trancievers[0].alıcı_no[55];
            int RemuxNo = RemuxComboBoxList[55].SelectedIndex;
            int ChannelAddress = Trancievers[0].kanal_no[55];
            int LCN = 0;
            // The two substrings are taken here, before the shift loop replaces index 55, so the
            // receiver lookup later still refers to the deleted channel.
            String alici_no_metni = Trancievers[0].receiver_kanal_sirasi[55].Substring(0, 1);
            String alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[55].Substring(1, 2);
            kanal_siliniyor = 1;
            // An empty LCN box leaves LCN at 0. Text that fails to parse lowers both flags and
            // returns before any command is sent or any row moves.
            if (Lcn_tam_liste[55].Text != "")
                if (!int.TryParse(Lcn_tam_liste[55].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // A row with no remux (index -1) was never sent to a modulator, so only the local
            // lists and counters change.
            if (RemuxNo != -1)               //kanal eğer bir remux'a yerleştirilmişse
            {
                // Example: receiver 0, remux 3, address 12 and an empty LCN box give "2001SIL
                // 0300012000".
                String gonderilecekKomut = "2001SIL " + ReceiverNo + RemuxNo + ChannelAddress.ToString("D5") + LCN.ToString("D3");
                Send(gonderilecekKomut);
            }

            tabPage2.Enabled = false;

            // The loop starts at the deleted row and moves each later filled row up by one. Rows
            // after the first zero kanal_no are never touched.
            for (int i = 55; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The new label combines the one-based number, the type and the name of the
                // channel that moved up. For example, at i=55 the label starts with "56".
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";

                // This assignment changes each moved row's combo box index while kanal_siliniyor
                // is still 1.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // The transfer counter drops by one, matching the single row removed from the list.
            vericilere_aktarılma_sirasi--;

            // This row is the duplicate or empty row left at the end by the shift.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // The receiver digit chooses the Receivers entry, and the two-digit part chooses the
            // entry in that receiver's secildimi and text box lists.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);

            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Each case decrements the receiver's selected count. The modulator count is
            // decremented only when the channel had a remux.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici1--;
                    // The label shows the updated selected count for receiver 1.
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if(RemuxNo!=-1)
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // The two-digit position indexes the receiver's text box list directly. For
                    // example, position 07 colours text box 7.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (RemuxNo != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (RemuxNo != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (RemuxNo != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

            }

            // The wait cursor tells the user the form is busy while the device is expected to
            // process the command.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop ends on the first successful reply, or when ping_beklemesi_doldu() reports
            // that the wait is over. A failed or throwing Send only repeats the loop.
            while (!(DonenCevap.Status == IPStatus.Success)) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // The deletion flag is lowered before the combo box snapshot below is taken.
            kanal_siliniyor = 0;

            // selected_index_prev is refreshed after all the index changes made by the shift.
            for (int i = 0; i <= 128.0; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes list row 56, labelled "57". The index 56 appears in the captures, the LCN box
        /// and the loop start, and all of them must stay equal.
        /// </summary>
        private void buttonKanalSil57_Click_1(object sender, EventArgs e)  //KANAL SİL
        {
            yayin_araniyor = 1; 
            int ReceiverNo = Trancievers[0].alıcı_no[56];
            int RemuxNo = RemuxComboBoxList[56].SelectedIndex;
            int ChannelAddress = Trancievers[0].kanal_no[56];
            int LCN = 0;
            // The code in receiver_kanal_sirasi ties this row to one entry in one receiver's list.
            // Both parts are needed later, after the shift has overwritten this index.
            String alici_no_metni = Trancievers[0].receiver_kanal_sirasi[56].Substring(0, 1);
            String alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[56].Substring(1, 2);
            kanal_siliniyor = 1;
            // Validation happens after the flags are set, so the early return clears both flags
            // itself.
            if (Lcn_tam_liste[56].Text != "")
                if (!int.TryParse(Lcn_tam_liste[56].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (RemuxNo != -1)               //kanal eğer bir remux'a yerleştirilmişse
            {
                // The LCN field is always three digits. An LCN of 1234 formats as "1234", and the
                // string becomes one character longer.
                String gonderilecekKomut = "2001SIL " + ReceiverNo + RemuxNo + ChannelAddress.ToString("D5") + LCN.ToString("D3");
                Send(gonderilecekKomut);
            }

            tabPage2.Enabled = false;

            // The loop moves the row data and the row controls together, so the arrays and the
            // visible list stay aligned.
            for (int i = 56; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Only the type and name are shown. The encryption state is appended separately
                // below.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // An encrypted channel moving into this row gets the "($)" suffix. A plain channel
                // gets only the base text, because that text was just reassigned.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // The counter is decremented even when the channel had no remux, because every deleted
            // row shortens the list.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // Index -1 leaves this combo box with no selection, so a later deletion of this row
            // would send no command.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);

            // The selected mark is cleared for any receiver digit, before the switch chooses which
            // counters to update.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (RemuxNo != -1)
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // White restores the unselected look for this position in receiver 1's list.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (RemuxNo != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (RemuxNo != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (RemuxNo != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

            }

            // The UI thread pauses for 500 ms before the first ping.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                // This first ping sets DonenCevap before the loop tests its status.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (!(DonenCevap.Status == IPStatus.Success)) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            // Input is enabled again only after the device has answered or the wait has ended.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // The snapshot holds the combo selections as they stand after the freed row was reset
            // to -1.
            for (int i = 0; i <= 128.0; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes list row 57, labelled "58". Apart from its fixed row index, this handler runs
        /// the same steps as the other delete handlers.
        /// </summary>
        private void buttonKanalSil58_Click_1(object sender, EventArgs e)  //KANAL SİL
        {
            yayin_araniyor = 1; 
            int ReceiverNo = Trancievers[0].alıcı_no[57];
            int RemuxNo = RemuxComboBoxList[57].SelectedIndex;
            int ChannelAddress = Trancievers[0].kanal_no[57];
            int LCN = 0;
            // The first character is the receiver digit, so at most ten receivers can be encoded.
            // Only 0 to 3 have a case in the switch below.
            String alici_no_metni = Trancievers[0].receiver_kanal_sirasi[57].Substring(0, 1);
            String alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[57].Substring(1, 2);
            kanal_siliniyor = 1;
            // Text such as "12a" fails TryParse and ends the handler with nothing changed except
            // the two flags, which are reset.
            if (Lcn_tam_liste[57].Text != "")
                if (!int.TryParse(Lcn_tam_liste[57].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (RemuxNo != -1)               //kanal eğer bir remux'a yerleştirilmişse
            {
                // The command goes out before the local lists change. A failure inside Send would
                // therefore stop the handler before any row moves.
                String gonderilecekKomut = "2001SIL " + ReceiverNo + RemuxNo + ChannelAddress.ToString("D5") + LCN.ToString("D3");
                Send(gonderilecekKomut);
            }

            tabPage2.Enabled = false;

            // If row 58 is already empty, only row 57 receives data. Here that is row 58's empty
            // data.
            for (int i = 57; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";

                // The selection moves with its channel, so a row whose channel had remux 2 still
                // shows remux 2 after moving up.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // After the decrement the counter indexes the row that the shift has just emptied.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            // The label and LCN box are cleared, so the freed row shows no leftover channel data.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // The receiver digit and position come from the strings saved before the shift.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);

            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Each case updates only the receiver the deleted channel came from.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // Both counters fall together only when the channel had been placed on a
                    // remux.
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (RemuxNo != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (RemuxNo != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (RemuxNo != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (RemuxNo != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

            }

            // Like the earlier handlers, this waits on the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Each failed reply triggers another Send, unless ping_beklemesi_doldu() says the
            // limit has been reached.
            while (!(DonenCevap.Status == IPStatus.Success)) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // The flag is cleared only after the ping wait has finished.
            kanal_siliniyor = 0;

            // All 129 entries are rewritten after the rows have moved.
            for (int i = 0; i <= 128.0; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes list row 58, labelled "59". It is the last of the five handlers, and all of them
        /// share the same steps.
        /// </summary>
        private void buttonKanalSil59_Click_1(object sender, EventArgs e)  //KANAL SİL
        {
            yayin_araniyor = 1; 
            int ReceiverNo = Trancievers[0].alıcı_no[58];
            int RemuxNo = RemuxComboBoxList[58].SelectedIndex;
            int ChannelAddress = Trancievers[0].kanal_no[58];
            int LCN = 0;
            // A three-character code such as "104" means receiver 1, position 04.
            String alici_no_metni = Trancievers[0].receiver_kanal_sirasi[58].Substring(0, 1);
            String alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[58].Substring(1, 2);
            kanal_siliniyor = 1;
            // The LCN value is used only in the device command. It does not affect the local
            // shift.
            if (Lcn_tam_liste[58].Text != "")
                if (!int.TryParse(Lcn_tam_liste[58].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (RemuxNo != -1)               //kanal eğer bir remux'a yerleştirilmişse
            {
                // Example: receiver 3, remux 0, address 99999 and LCN 999 give "2001SIL
                // 3099999999".
                String gonderilecekKomut = "2001SIL " + ReceiverNo + RemuxNo + ChannelAddress.ToString("D5") + LCN.ToString("D3");
                Send(gonderilecekKomut);
            }

            tabPage2.Enabled = false;

            // The loop runs from row 58 up to the first empty row. Each pass copies one row's
            // arrays and controls from the row below it.
            for (int i = 58; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {

                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // At i=58 the label starts with "59", the one-based number of this row.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";

                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // This is the only place in these handlers that decrements the counter.
            vericilere_aktarılma_sirasi--;

            // The freed row's controls are disabled until a new channel is added to it.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Parsing happens after the freed row is cleared, and it uses the codes captured at
            // the start of the handler.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);

            // The receiver's secildimi entry is set to 0 to mark the channel as no longer
            // selected.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Four cases, one for each receiver, update the counters, labels and list colour of
            // that receiver.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (RemuxNo != -1)
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (RemuxNo != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (RemuxNo != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (RemuxNo != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (RemuxNo != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    // The text box at the saved position in receiver 4's list is turned white
                    // again.
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;

            }

            // The wait cursor and the sleep cover the time the device needs to handle the delete
            // command.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // This is the same ping wait as in the other handlers. It ends on the first success or
            // when the wait limit is reached.
            while (!(DonenCevap.Status == IPStatus.Success)) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // The previous-index snapshot now matches the rows after the shift and the reset of
            // the freed row.
            for (int i = 0; i <= 128.0; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            // The search flag is lowered last, after every list, counter and snapshot has been
            // updated.
            yayin_araniyor = 0;
        }
    }
}
