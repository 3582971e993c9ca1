/*
 * Five event handlers remove one channel row from the combined output list, at fixed row indexes
 * 14 to 18, and are the same code apart from that index. Each reads what it needs from the row
 * first, sends the device a delete command if the row has an output, and then moves every later
 * row up by one in the Trancievers[0] arrays and the row controls. After that it shrinks the list
 * through vericilere_aktarılma_sirasi, clears the channel's mark on its receiver and lowers that
 * receiver's counters. It then blocks on ping until the device answers. The flags yayin_araniyor
 * and kanal_siliniyor stay up while this runs, and selected_index_prev is refilled from the combo
 * boxes once the new layout is in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Management;
using System.Net.NetworkInformation;
namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles row index 14. Every value taken from that row is read in the first lines,
        /// because the shift loop below overwrites index 14 with the data of index 15.
        /// </summary>
        private void buttonKanalSil15_Click_1(object sender, EventArgs e)
        {
            // yayin_araniyor is raised before anything else. It is lowered on both normal exits:
            // the early return on a bad LCN, and the last line of the method.
            yayin_araniyor = 1;
            // alici and kanal_no are used only in the device command. remux_no also decides
            // whether the modulator counter and its label change further down.
            int alici = Trancievers[0].alıcı_no[14];
            int remux_no = RemuxComboBoxList[14].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[14];
            int satir;
            int lcn_no = 0;

            // receiver_kanal_sirasi packs the receiver number into its first character and the
            // channel's position on that receiver into the next two, so it needs at least three
            // characters. For example "203" splits into "2" and "03".
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[14].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[14].Substring(1, 2);

            // kanal_siliniyor stays 1 through the shift and the ping wait, so it is already up
            // while the loop below changes SelectedIndex on the combo boxes.
            kanal_siliniyor = 1;
            // An empty LCN box sends 000. Text that is not a number ends the handler, and this
            // happens before anything is sent or shifted.
            if (Lcn_tam_liste[14].Text != "")
                if (!int.TryParse(Lcn_tam_liste[14].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // The device is told only when the row has a modulator output selected. The command is
            // the receiver number and the combo index, both unpadded, then the channel number as
            // five digits and the LCN as three. For example alici 1, remux_no 3, kanal 1234 and LCN
            // 7 give "2001SIL 1301234007". A value of 10 or more in either unpadded field makes
            // the command one character longer.
            if (remux_no != -1)
                Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
            // tabPage2 is disabled only after the command has been sent, and it stays disabled
            // until the ping wait is over.
            tabPage2.Enabled = false;

            // Moves each following row up by one, copying from index+1. The loop stops at the
            // first slot whose kanal_no is 0, which is the old end of the list. For example, with
            // rows 14 to 16 filled and 17 empty, it copies 15 to 14, 16 to 15 and 17 to 16, then
            // stops at 17. Slot 16 now holds the empty entry. All the arrays and control lists are
            // indexed up to satir + 1.
            for (satir = 14; (Trancievers[0].kanal_no[satir] != 0 && satir <= 128); satir++)
            {
                // kanal_no moves with the rest of the row. When the loop ends on a 0 rather than
                // at 128, that 0 is copied into the last pass's slot and marks the new end of the
                // list.
                Trancievers[0].kanal_no[satir] = Trancievers[0].kanal_no[satir + 1];
                Trancievers[0].kanal_ismi[satir] = Trancievers[0].kanal_ismi[satir + 1];
                Trancievers[0].alıcı_no[satir] = Trancievers[0].alıcı_no[satir + 1];
                Trancievers[0].kanal_tipi[satir] = Trancievers[0].kanal_tipi[satir + 1];
                Trancievers[0].sifrelimi[satir] = Trancievers[0].sifrelimi[satir + 1];
                Trancievers[0].receiver_kanal_sirasi[satir] = Trancievers[0].receiver_kanal_sirasi[satir + 1];
                // The LCN text moves with its row, so each channel keeps its own LCN after the
                // shift.
                Lcn_tam_liste[satir].Text = Lcn_tam_liste[satir + 1].Text;

                // The number in front is satir + 1, the destination index plus one and not the
                // source, so data moved into index 14 gets 15 in front of its type and name.
                RemuxTextboxList[satir].Text = (satir + 1) + Trancievers[0].kanal_tipi[satir + 1] + Trancievers[0].kanal_ismi[satir + 1];

                // sifrelimi[satir] was already overwritten above, so the ($) mark follows the
                // moved row and not the deleted one.
                if (Trancievers[0].sifrelimi[satir] == 1)
                    RemuxTextboxList[satir].Text += "    ($)";

                // Copying the index moves the output choice along with the row. A row that had no
                // output carries -1 up.
                RemuxComboBoxList[satir].SelectedIndex = RemuxComboBoxList[satir + 1].SelectedIndex;

            }
            // If vericilere_aktarılma_sirasi is the index just after the last filled row (17 in
            // the example above), it becomes 16 here. That is the slot which now holds the copied
            // empty entry, and its controls are disabled and cleared below.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            // The label is cleared after the shift wrote it, because on the last pass the loop
            // gave that slot a number in front of empty data.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // -1 is the same "no output" value that remux_no is tested against, so a later delete
            // of this slot sends no command.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Convert.ToInt16 accepts the leading zero, so "03" becomes 3. Text that is not a
            // number throws a FormatException, which this method does not catch.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // alici_no indexes Receivers from 0 and alicidaki_kanal_sirasi indexes that receiver's
            // secildimi, so "203" clears Receivers[2].secildimi[3].
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;


            // Receiver numbers 0 to 3 select the counters and lists numbered 1 to 4. Any other
            // number matches no case and changes no counter or colour. With "203", case 2 lowers
            // the alici3 counters and whitens Alici3TextboxList[3].
            switch (alici_no)
            {
                // Example: with 5 selected and 3 on modulators, a row that had an output leaves 4
                // and 2. Without an output it leaves 4 and 3.
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // The "selected" count goes down. The "on modulators" count and its label change
                    // only when the row had an output.
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                    // The text box on the receiver's own list, at the channel's position, goes
                    // back to white.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
            }
            // Waits half a second, then pings until one succeeds or ping_bekleme_siniri ms pass in silence. All
            // of this runs on the UI thread. The form does not respond until the device answers,
            // and the wait cursor is the only sign of this.
            Cursor.Current = Cursors.WaitCursor;
            // The half-second pause comes before the first ping, even when no command was sent
            // because the row had no output.
            System.Threading.Thread.Sleep(500);
            try
            {
                // An exception from Send is ignored, and DonenCevap keeps the reply it already
                // held, which may be from an earlier call.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Each failed reply asks ping_beklemesi_doldu whether the wait is over. A reply with
            // Success ends the loop at once, without consulting it.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // tabPage2 is enabled again whether the device answered or the wait ran out.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // kanal_siliniyor is lowered before selected_index_prev is refilled. yayin_araniyor
            // stays up until the method's last line.
            kanal_siliniyor = 0;

            // Stores every combo index from 0 to 128 as it stands after the shift, so the stored
            // previous values match the new row layout. RemuxComboBoxList and selected_index_prev
            // need at least 129 entries.
            for (int i = 0; (i <= 128); i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            }
            // This is the last step, and it runs whether or not a command was sent or the ping
            // succeeded.
            yayin_araniyor = 0;
        } //end buttonkanal_sil

        /// <summary>
        /// Same delete as buttonKanalSil15_Click_1 for row index 15. Every fixed index in the body
        /// is 15, and a change made in one handler has to be repeated in the other four.
        /// </summary>
        private void buttonKanalSil16_Click_1(object sender, EventArgs e)
        {
            // Raised here and lowered at the early return and at the end, as in the other
            // handlers.
            yayin_araniyor = 1;
            // These three values are read before the loop replaces index 15 with the data of index
            // 16.
            int alici = Trancievers[0].alıcı_no[15];
            int remux_no = RemuxComboBoxList[15].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[15];
            int satir;
            int lcn_no = 0;

            // A value such as "011" gives receiver 0 and position 11. A string shorter than three
            // characters makes Substring throw before either flag below is set.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[15].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[15].Substring(1, 2);

            kanal_siliniyor = 1;
            // An empty box leaves lcn_no at 0. Text like "12a" makes TryParse fail, both flags are
            // reset and nothing has moved yet.
            if (Lcn_tam_liste[15].Text != "")
                if (!int.TryParse(Lcn_tam_liste[15].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // The string on the left turns each + into a concatenation, so alici and remux_no are
            // appended digit by digit and not added. Receiver 1, output 0, channel 250 and LCN 42
            // give "2001SIL 1000250042".
            if (remux_no != -1)
                Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
            // tabPage2 stays disabled during the shift and the ping wait.
            tabPage2.Enabled = false;

            // With rows 15 and 16 filled and 17 empty, the loop copies 16 to 15 and 17 to 16, then
            // stops at 17.
            for (satir = 15; (Trancievers[0].kanal_no[satir] != 0 && satir <= 128); satir++)
            {
                // The kanal_no copied on the final pass is the old end marker 0.
                Trancievers[0].kanal_no[satir] = Trancievers[0].kanal_no[satir + 1];
                Trancievers[0].kanal_ismi[satir] = Trancievers[0].kanal_ismi[satir + 1];
                Trancievers[0].alıcı_no[satir] = Trancievers[0].alıcı_no[satir + 1];
                Trancievers[0].kanal_tipi[satir] = Trancievers[0].kanal_tipi[satir + 1];
                Trancievers[0].sifrelimi[satir] = Trancievers[0].sifrelimi[satir + 1];
                Trancievers[0].receiver_kanal_sirasi[satir] = Trancievers[0].receiver_kanal_sirasi[satir + 1];
                // LCN text moves with its row.
                Lcn_tam_liste[satir].Text = Lcn_tam_liste[satir + 1].Text;
                // Data moved into index 15 is shown with 16 in front.
                RemuxTextboxList[satir].Text = (satir + 1) + Trancievers[0].kanal_tipi[satir + 1] + Trancievers[0].kanal_ismi[satir + 1];

                // The ($) mark is taken from the row that was just copied in.
                if (Trancievers[0].sifrelimi[satir] == 1)
                    RemuxTextboxList[satir].Text += "    ($)";

                // A row with no output carries -1 into its new slot.
                RemuxComboBoxList[satir].SelectedIndex = RemuxComboBoxList[satir + 1].SelectedIndex;


            }
            // This goes down by one per delete, and the slot at the new value loses its controls.
            // If it was 17, slot 16 is disabled and emptied.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            // The strings captured at the top are used here, because receiver_kanal_sirasi[15] now
            // belongs to the next row.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // For "011" this clears Receivers[0].secildimi[11].
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;


            // Cases 0 to 3 go to the counters with suffix 1 to 4. Other values change nothing in
            // this block.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                    // Alici1TextboxList is indexed by the two-digit position, 11 in the "011"
                    // example.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
            }
            // Blocks the UI thread until a ping succeeds, or ping_bekleme_siniri ms of silence.
            Cursor.Current = Cursors.WaitCursor;
            // The same half-second pause and ping wait as in buttonKanalSil15_Click_1.
            System.Threading.Thread.Sleep(500);
            try
            {
                // Exceptions are ignored here, so the loop below tests whichever reply DonenCevap
                // last held.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop runs until a reply with Success arrives or ping_beklemesi_doldu reports
            // that the wait is over.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // tabPage2 is enabled again however the wait ended.
            tabPage2.Enabled = true;

            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // kanal_siliniyor is lowered before the previous indexes are stored again.
            kanal_siliniyor = 0;

            // The snapshot is taken after every combo index has settled into its new row.
            for (int i = 0; (i <= 128); i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            }
            // Lowered only after the snapshot.
            yayin_araniyor = 0;
        } //end buttonkanal_sil

        /// <summary>
        /// Same delete for row index 16, so every fixed index in the body is 16.
        /// </summary>
        private void buttonKanalSil17_Click_1(object sender, EventArgs e)
        {
            // Raised until the last line or the early LCN return.
            yayin_araniyor = 1;
            // Read before the shift, which replaces index 16 with the data of index 17.
            int alici = Trancievers[0].alıcı_no[16];
            int remux_no = RemuxComboBoxList[16].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[16];
            int satir;
            int lcn_no = 0;

            // The first character is the receiver number and the next two are the position. "315"
            // gives receiver 3 and position 15.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[16].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[16].Substring(1, 2);

            kanal_siliniyor = 1;
            // An empty box keeps lcn_no at 0, which is sent as 000.
            if (Lcn_tam_liste[16].Text != "")
                if (!int.TryParse(Lcn_tam_liste[16].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Receiver 2, output 0, channel 45 and LCN 120 give "2001SIL 2000045120". An LCN of
            // 1000 or more prints all its digits and makes the command longer.
            if (remux_no != -1)
                Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
            tabPage2.Enabled = false;

            // If row 16 is the last filled row, the body runs once: it copies the empty slot 17
            // into 16, then stops at 17.
            for (satir = 16; (Trancievers[0].kanal_no[satir] != 0 && satir <= 128); satir++)
            {
                // In the one-pass case this writes 0 to index 16, ending the list there.
                Trancievers[0].kanal_no[satir] = Trancievers[0].kanal_no[satir + 1];
                Trancievers[0].kanal_ismi[satir] = Trancievers[0].kanal_ismi[satir + 1];
                Trancievers[0].alıcı_no[satir] = Trancievers[0].alıcı_no[satir + 1];
                Trancievers[0].kanal_tipi[satir] = Trancievers[0].kanal_tipi[satir + 1];
                Trancievers[0].sifrelimi[satir] = Trancievers[0].sifrelimi[satir + 1];
                Trancievers[0].receiver_kanal_sirasi[satir] = Trancievers[0].receiver_kanal_sirasi[satir + 1];
                // LCN text follows the row being moved.
                Lcn_tam_liste[satir].Text = Lcn_tam_liste[satir + 1].Text;
                // The number in front is 17 for data moved into index 16.
                RemuxTextboxList[satir].Text = (satir + 1) + Trancievers[0].kanal_tipi[satir + 1] + Trancievers[0].kanal_ismi[satir + 1];

                // The flag tested here is the one just copied from index 17.
                if (Trancievers[0].sifrelimi[satir] == 1)
                    RemuxTextboxList[satir].Text += "    ($)";

                // The output choice moves up with the row.
                RemuxComboBoxList[satir].SelectedIndex = RemuxComboBoxList[satir + 1].SelectedIndex;


            }
            // In the one-pass case a count of 17 becomes 16, and slot 16 is disabled and emptied
            // below.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            // With "315" this is receiver 3 and position 15.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // The receiver's mark is cleared even when the row had no output.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;


            // Receiver 3 takes case 3 and lowers the counters with suffix 4.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    // The text box at position 15 of the fourth receiver list goes back to white.
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
            }
            // Blocks the UI thread until a ping succeeds, or ping_bekleme_siniri ms of silence.
            Cursor.Current = Cursors.WaitCursor;
            // The pause happens while tabPage2 is still disabled and the wait cursor is showing.
            System.Threading.Thread.Sleep(500);
            try
            {
                // A thrown exception leaves DonenCevap as it was before this call.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The wait has no fixed length of its own. It ends on success or when
            // ping_beklemesi_doldu returns true.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // tabPage2 is enabled again after the wait, with or without an answer.
            tabPage2.Enabled = true;

            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // The delete flag drops before the snapshot.
            kanal_siliniyor = 0;

            // Indexes 0 to 128 are refreshed, not only the rows that moved.
            for (int i = 0; (i <= 128); i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            }
            // The search flag drops last, as in the other handlers.
            yayin_araniyor = 0;
        } //end buttonkanal_sil

        /// <summary>
        /// Same delete for row index 17, so every fixed index in the body is 17.
        /// </summary>
        private void buttonKanalSil18_Click_1(object sender, EventArgs e)
        {
            // Raised for the whole handler.
            yayin_araniyor = 1;
            // These are taken before index 17 is overwritten.
            int alici = Trancievers[0].alıcı_no[17];
            int remux_no = RemuxComboBoxList[17].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[17];
            int satir;
            int lcn_no = 0;

            // "100" gives receiver 1 and position 0, so position 0 is a valid result.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[17].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[17].Substring(1, 2);

            kanal_siliniyor = 1;
            // Only text that does not parse ends the handler early. An empty box is allowed and
            // sends 000.
            if (Lcn_tam_liste[17].Text != "")
                if (!int.TryParse(Lcn_tam_liste[17].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Receiver 0, output 1, channel 7 and an empty LCN give "2001SIL 0100007000".
            if (remux_no != -1)
                Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
            // tabPage2 stays disabled until after the ping wait.
            tabPage2.Enabled = false;

            // If kanal_no[17] is already 0, the loop body never runs and no row moves, but the
            // count still goes down below.
            for (satir = 17; (Trancievers[0].kanal_no[satir] != 0 && satir <= 128); satir++)
            {
                // The old end marker is copied down on the final pass.
                Trancievers[0].kanal_no[satir] = Trancievers[0].kanal_no[satir + 1];
                Trancievers[0].kanal_ismi[satir] = Trancievers[0].kanal_ismi[satir + 1];
                Trancievers[0].alıcı_no[satir] = Trancievers[0].alıcı_no[satir + 1];
                Trancievers[0].kanal_tipi[satir] = Trancievers[0].kanal_tipi[satir + 1];
                Trancievers[0].sifrelimi[satir] = Trancievers[0].sifrelimi[satir + 1];
                Trancievers[0].receiver_kanal_sirasi[satir] = Trancievers[0].receiver_kanal_sirasi[satir + 1];
                // LCN text moves with its row.
                Lcn_tam_liste[satir].Text = Lcn_tam_liste[satir + 1].Text;
                // Data moved into index 17 gets 18 in front.
                RemuxTextboxList[satir].Text = (satir + 1) + Trancievers[0].kanal_tipi[satir + 1] + Trancievers[0].kanal_ismi[satir + 1];
                // The ($) test reads the value that was just copied in.
                if (Trancievers[0].sifrelimi[satir] == 1)
                    RemuxTextboxList[satir].Text += "    ($)";

                // A -1 selection moves up unchanged.
                RemuxComboBoxList[satir].SelectedIndex = RemuxComboBoxList[satir + 1].SelectedIndex;


            }
            // Lowered once per delete, no matter how many rows moved.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            // "100" converts to receiver 1 and position 0.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Clears Receivers[1].secildimi[0] in the "100" example.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;


            // Receiver 1 takes case 1 and updates the counters with suffix 2.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    // The position from the packed string picks the text box on this receiver's
                    // list.
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
            }
            // Blocks the UI thread until a ping succeeds, or ping_bekleme_siniri ms of silence.
            Cursor.Current = Cursors.WaitCursor;
            // The half-second pause comes before the first ping attempt.
            System.Threading.Thread.Sleep(500);
            try
            {
                // An exception from Send is swallowed and the old reply stays in DonenCevap.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // A reply with Success ends the wait immediately.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // tabPage2 is enabled again after the wait, whatever its result.
            tabPage2.Enabled = true;

            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // The delete flag clears before the snapshot.
            kanal_siliniyor = 0;

            // Rows 0 to 128 are recorded after the shift.
            for (int i = 0; (i <= 128); i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            }
            // The search flag clears last.
            yayin_araniyor = 0;
        } //end buttonkanal_sil

        /// <summary>
        /// Same delete for row index 18, so every fixed index in the body is 18.
        /// </summary>
        private void buttonKanalSil19_Click_1(object sender, EventArgs e)
        {
            // Raised until the end or the early LCN return.
            yayin_araniyor = 1;
            // These are read before the shift moves index 19 into index 18.
            int alici = Trancievers[0].alıcı_no[18];
            int remux_no = RemuxComboBoxList[18].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[18];
            int satir;
            int lcn_no = 0;

            // "207" gives receiver 2 and position 7.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[18].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[18].Substring(1, 2);

            kanal_siliniyor = 1;
            // A failed parse resets both flags and returns before any command or shift.
            if (Lcn_tam_liste[18].Text != "")
                if (!int.TryParse(Lcn_tam_liste[18].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Receiver 2, output 4, channel 1500 and LCN 9 give "2001SIL 2401500009".
            if (remux_no != -1)
                Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
            // tabPage2 is disabled only when the LCN is valid.
            tabPage2.Enabled = false;

            // kanal_no[satir] is tested before satir <= 128, so with every row up to 129 filled,
            // index 129 is still read once more before the loop stops at satir 129.
            for (satir = 18; (Trancievers[0].kanal_no[satir] != 0 && satir <= 128); satir++)
            {
                // At satir 128 this reads index 129, so the arrays need at least 130 entries.
                Trancievers[0].kanal_no[satir] = Trancievers[0].kanal_no[satir + 1];
                Trancievers[0].kanal_ismi[satir] = Trancievers[0].kanal_ismi[satir + 1];
                Trancievers[0].alıcı_no[satir] = Trancievers[0].alıcı_no[satir + 1];
                Trancievers[0].kanal_tipi[satir] = Trancievers[0].kanal_tipi[satir + 1];
                Trancievers[0].sifrelimi[satir] = Trancievers[0].sifrelimi[satir + 1];
                Trancievers[0].receiver_kanal_sirasi[satir] = Trancievers[0].receiver_kanal_sirasi[satir + 1];
                // LCN text moves up one row.
                Lcn_tam_liste[satir].Text = Lcn_tam_liste[satir + 1].Text;
                // Data moved into index 18 gets 19 in front.
                RemuxTextboxList[satir].Text = (satir + 1) + Trancievers[0].kanal_tipi[satir + 1] + Trancievers[0].kanal_ismi[satir + 1];

                // The ($) mark comes from the copied row.
                if (Trancievers[0].sifrelimi[satir] == 1)
                    RemuxTextboxList[satir].Text += "    ($)";

                // The output choice moves with its row.
                RemuxComboBoxList[satir].SelectedIndex = RemuxComboBoxList[satir + 1].SelectedIndex;


            }
            // The slot at the new count is disabled and cleared below.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


            // "207" gives receiver 2 and position 7.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // The receiver mark is cleared whether or not the row had an output.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;


            // Receiver 2 takes case 2 and updates the counters with suffix 3.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    // With "207" this whitens Alici3TextboxList[7].
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                    break;
            }
            // Blocks the UI thread until a ping succeeds, or ping_bekleme_siniri ms of silence.
            Cursor.Current = Cursors.WaitCursor;
            // The UI thread sleeps here, so the form does not repaint during the pause.
            System.Threading.Thread.Sleep(500);
            try
            {
                // A thrown exception keeps the earlier reply in DonenCevap.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop ends on a reply with Success or when ping_beklemesi_doldu returns true.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // tabPage2 is enabled again however the wait ended.
            tabPage2.Enabled = true;

            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // The delete flag drops before the snapshot, as in the other four handlers.
            kanal_siliniyor = 0;

            // Stores combo indexes 0 to 128 as they stand after the delete.
            for (int i = 0; (i <= 128); i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;

            }
            // The search flag is lowered last.
            yayin_araniyor = 0;
        } //end buttonkanal_sil
    }
}
