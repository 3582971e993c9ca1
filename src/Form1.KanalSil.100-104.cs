/*
 * Handles the delete buttons for list rows 99 to 103 of the remux channel list, with one click
 * handler per row and the same steps in each. A handler reads the row's receiver, modulator
 * choice, channel number and LCN, and sends a delete command through Send when a modulator is
 * chosen. It then moves every later row of Trancievers[0], along with its controls, up by one and
 * blanks the freed last row. Next it clears the channel's selected flag on its receiver, updates
 * that receiver's counters and labels, and waits on pings to the device before giving the tab
 * back. The flags yayin_araniyor and kanal_siliniyor stay at 1 for the whole run and are reset at
 * the end, after selected_index_prev has been refreshed.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Deletes the channel in list row 99, which button 100 serves. Row text is written as
        /// index plus one, so this row shows as 100.
        /// </summary>
        private void buttonKanalSil100_Click_1(object sender, EventArgs e)
        {

            // yayin_araniyor goes up first and comes down only on the LCN early return and on the
            // last line. It therefore spans the send, the shift and the ping wait.
            yayin_araniyor = 1;
            int alici = Trancievers[0].alıcı_no[99];
            int index = RemuxComboBoxList[99].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[99];
            int lcn = 0;
            // receiver_kanal_sirasi packs a receiver and a slot: the first character is the
            // receiver number and the next two are the slot on that receiver. For "207" this gives
            // "2" and "07", which later become receiver 2 and slot 7. The string needs at least
            // three characters, or Substring throws here.
            string Alici_no  =Trancievers[0].receiver_kanal_sirasi[99].Substring(0 , 1);
            string alicidaki_kanal_sirasi_metni  =Trancievers[0].receiver_kanal_sirasi[99].Substring(1 , 2);

            // Raised before the shift below changes any combo box, and cleared only after the ping
            // wait, so it covers all of those changes.
            kanal_siliniyor = 1;
            // An empty LCN box is sent as 0. Any other text must parse as an integer, or the
            // handler ends before anything is sent or shifted.
            if (Lcn_tam_liste[99].Text != "")
                if (!int.TryParse(Lcn_tam_liste[99].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // A row with no modulator chosen (SelectedIndex -1) sends nothing but is still removed
            // from the list below. Example: receiver 2, modulator 3, channel 45 and LCN 7 give
            // "2001SIL 2300045007". Receiver and modulator are appended unpadded, while the
            // channel is padded to five digits and the LCN to three.
            if (index != -1)
                Send("2001" + "SIL " + alici + index + kanal_no.ToString("D5") + lcn.ToString("D3"));
            // The tab stays disabled through the shift and the ping wait and is enabled again near
            // the end.
            tabPage2.Enabled = false;
            // Moves each later row up by one until it meets a row whose channel number is 0. With
            // rows 99 to 101 filled and row 102 empty, rows 100 and 101 move to 99 and 100. Empty
            // row 102 is then copied into 101, so the last filled slot ends with channel 0. The
            // channel test runs before the i <= 128 test, and each pass reads index i + 1.
            for (int i = 99; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {


                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;


                // Row text is rebuilt from the moved data and numbered i + 1, so list index 99
                // reads as 100. The type and name come straight from the source row.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] has already been moved, so this tests the moved channel's flag and
                // marks it with ($).
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                // The modulator choice travels with its channel, so each channel keeps the
                // selection it had before.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                      
                


            }
            // vericilere_aktarılma_sirasi counts the filled rows. After the decrement it is the
            // index of the slot the shift emptied, which is 101 in the example above.
            vericilere_aktarılma_sirasi--;

            // The vacated row is disabled, so it can't be edited until something fills it again.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            // Clearing the text also removes the label the loop wrote for the copied empty row,
            // which would read "102" with no type or name.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // The parts were cut out at the top because the shift has since overwritten
            // receiver_kanal_sirasi[99]. Here they become numbers: "2" and "07" turn into 2 and 7.
            int alici_part = Convert.ToInt16(Alici_no);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Clears the slot's selected flag on its receiver, using the receiver and slot saved
            // before the shift.
            Receivers[alici_part].secildimi[alicidaki_kanal_sirasi] = 0;
            

            // alici_part 0 to 3 picks the counter set suffixed 1 to 4. Any other value matches no
            // case and leaves counters, labels and colors unchanged.
            switch (alici_part)
            {
                // The selected-channel count is decremented here. The modulator count and label
                // change only when the row had a modulator. The freed channel's box on the
                // receiver list goes back to white.
                case 0: secilen_yayin_sayisi_alici1--; if (index != -1) modulatordeki_yayin_sayisi_alici1--; Secilen_Yayin_say1.Text = "Seçilen                : "+secilen_yayin_sayisi_alici1.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    } Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1: secilen_yayin_sayisi_alici2--; if (index != -1) modulatordeki_yayin_sayisi_alici2--; Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    } Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2: secilen_yayin_sayisi_alici3--; if (index != -1) modulatordeki_yayin_sayisi_alici3--; Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    } Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3: secilen_yayin_sayisi_alici4--; if (index != -1) modulatordeki_yayin_sayisi_alici4--; Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    } Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }

            // The wait cursor, the half-second pause and the ping loop all run on the calling
            // thread, so the form gives no response until they end.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                // A send that throws is ignored, and DonenCevap keeps whatever reply it held
                // before.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Pings again until one succeeds or ping_beklemesi_doldu() returns true. The code
            // after the loop runs the same way in both cases.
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
            tabPage2.Enabled = true; Cursor.Current = Cursors.Default;
            // Cleared only now, after the rows have moved and the device has answered or the wait
            // has run out.
            kanal_siliniyor = 0;

            // Records the modulator choice of all 129 rows after the shift, so the stored values
            // line up with the rows' new positions.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }


            // Lowered last, after the snapshot, which closes the span opened at the top of the
            // handler.
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes list row 100 for button 101, in the same order as the row-99 handler. The steps
        /// are read, optional send, shift, blanking, receiver update, ping wait and snapshot.
        /// </summary>
        private void buttonKanalSil101_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici = Trancievers[0].alıcı_no[100];
            int index = RemuxComboBoxList[100].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[100];
            int lcn = 0;
            // For a value such as "312", receiver 3 and slot 12 are cut out here, before the shift
            // moves row 101's data into this slot.
            string Alici_no = Trancievers[0].receiver_kanal_sirasi[100].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[100].Substring(1, 2);


            kanal_siliniyor = 1;
            // Text such as "12a" fails TryParse, and the handler leaves with both flags back at 0.
            // No command is sent, and no shift or counter change happens.
            if (Lcn_tam_liste[100].Text != "")
                if (!int.TryParse(Lcn_tam_liste[100].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Example: receiver 0, modulator 1, channel 1203 and an empty LCN box (sent as 0) give
            // "2001SIL 0101203000".
            if (index != -1)
                Send("2001" + "SIL " + alici + index + kanal_no.ToString("D5") + lcn.ToString("D3"));
            tabPage2.Enabled = false;
            // Starts at 100, so rows 0 to 99 stay where they are. The last row that was filled
            // before the click ends up holding the contents of the first empty row.
            for (int i = 100; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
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
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

            }
            // If 101 rows were filled and row 100 was the last, the count drops to 100, and row
            // 100 is the row blanked below.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // Slot "12" from "312" becomes 12 here, and Receivers[3].secildimi[12] is cleared
            // next.
            int alici_part = Convert.ToInt16(Alici_no);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alici_part].secildimi[alicidaki_kanal_sirasi] = 0;


            // For receiver 3 this lowers secilen_yayin_sayisi_alici4, and also
            // modulatordeki_yayin_sayisi_alici4 if a modulator was chosen. It then whitens
            // Alici4TextboxList[12].
            switch (alici_part)
            {
                case 0: secilen_yayin_sayisi_alici1--; if (index != -1) modulatordeki_yayin_sayisi_alici1--; Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    } Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1: secilen_yayin_sayisi_alici2--; if (index != -1) modulatordeki_yayin_sayisi_alici2--; Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    } Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2: secilen_yayin_sayisi_alici3--; if (index != -1) modulatordeki_yayin_sayisi_alici3--; Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    } Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3: secilen_yayin_sayisi_alici4--; if (index != -1) modulatordeki_yayin_sayisi_alici4--; Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    } Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }

            // Waits at least 500 ms before the first ping, whatever state the device is in.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // A successful first reply skips the loop entirely. Otherwise each failed or thrown
            // attempt leads to another ping until the wait check returns true.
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
            tabPage2.Enabled = true; Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // The snapshot covers every row from 0 to 128, not only the rows moved by this
            // deletion.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes list row 101 for button 102, following the same sequence as the other handlers
        /// here.
        /// </summary>
        private void buttonKanalSil102_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici = Trancievers[0].alıcı_no[101];
            int index = RemuxComboBoxList[101].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[101];
            int lcn = 0;
            string Alici_no = Trancievers[0].receiver_kanal_sirasi[101].Substring(0, 1);
            // Both parts are taken before the shift, since row 101's packed receiver and slot are
            // overwritten by the row below it.
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[101].Substring(1, 2);

            kanal_siliniyor = 1;
            if (Lcn_tam_liste[101].Text != "")
                if (!int.TryParse(Lcn_tam_liste[101].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // When no modulator is chosen, the switch below leaves the receiver's modulator count
            // and label alone, just as no command is sent.
            if (index != -1)
                Send("2001" + "SIL " + alici + index + kanal_no.ToString("D5") + lcn.ToString("D3"));
            tabPage2.Enabled = false;
            // Shifting from 101 keeps earlier rows fixed. If row 101 is the last filled row, one
            // pass copies empty row 102 into it and the loop stops at 102.
            for (int i = 101; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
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
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

            }
            // The decrement must come after the shift, because the blanked row is the slot at the
            // new count.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_part = Convert.ToInt16(Alici_no);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Only the flag for this channel's receiver slot changes; every other receiver entry
            // stays as it was.
            Receivers[alici_part].secildimi[alicidaki_kanal_sirasi] = 0;


            switch (alici_part)
            {
                case 0: secilen_yayin_sayisi_alici1--; if (index != -1) modulatordeki_yayin_sayisi_alici1--; Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    } Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1: secilen_yayin_sayisi_alici2--; if (index != -1) modulatordeki_yayin_sayisi_alici2--; Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    } Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2: secilen_yayin_sayisi_alici3--; if (index != -1) modulatordeki_yayin_sayisi_alici3--; Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    } Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3: secilen_yayin_sayisi_alici4--; if (index != -1) modulatordeki_yayin_sayisi_alici4--; Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    } Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }

            // The cursor stays as the wait cursor until the ping loop ends and the tab is enabled
            // again.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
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
            tabPage2.Enabled = true; Cursor.Current = Cursors.Default;
            // Cleared before the snapshot, so kanal_siliniyor is already 0 while
            // selected_index_prev is refreshed.
            kanal_siliniyor = 0;

            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes list row 102 for button 103. The counters touched depend on the receiver stored
        /// in the row, not on the button.
        /// </summary>
        private void buttonKanalSil103_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici = Trancievers[0].alıcı_no[102];
            int index = RemuxComboBoxList[102].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[102];
            int lcn = 0;
            string Alici_no = Trancievers[0].receiver_kanal_sirasi[102].Substring(0, 1);
            // With "015", receiver 0 and slot 15 are read, so the case 0 branch later whitens
            // Alici1TextboxList[15].
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[102].Substring(1, 2);

            kanal_siliniyor = 1;
            if (Lcn_tam_liste[102].Text != "")
                if (!int.TryParse(Lcn_tam_liste[102].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Example: receiver 1, modulator 0, channel 7, LCN 120 give "2001SIL 1000007120".
            // Modulator 0 still sends, because only -1 means none.
            if (index != -1)
                Send("2001" + "SIL " + alici + index + kanal_no.ToString("D5") + lcn.ToString("D3"));
            tabPage2.Enabled = false;
            // Channel number 0 marks the end of the filled rows. Any gap inside the list stops the
            // shift there, and later rows stay put.
            for (int i = 102; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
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
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

            }
            // After this, the count equals the number of filled rows left, and it also serves as
            // the index of the row to disable.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_part = Convert.ToInt16(Alici_no);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // For "015" this clears Receivers[0].secildimi[15].
            Receivers[alici_part].secildimi[alicidaki_kanal_sirasi] = 0;


            switch (alici_part)
            {
                // Receiver 0 maps to the counters and labels suffixed 1. The selected count always
                // drops by one here, whether or not a modulator was chosen.
                case 0: secilen_yayin_sayisi_alici1--; if (index != -1) modulatordeki_yayin_sayisi_alici1--; Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    } Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1: secilen_yayin_sayisi_alici2--; if (index != -1) modulatordeki_yayin_sayisi_alici2--; Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    } Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2: secilen_yayin_sayisi_alici3--; if (index != -1) modulatordeki_yayin_sayisi_alici3--; Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    } Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3: secilen_yayin_sayisi_alici4--; if (index != -1) modulatordeki_yayin_sayisi_alici4--; Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    } Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            // The pause runs even when the command was not sent.
            Thread.Sleep(500);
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
            tabPage2.Enabled = true; Cursor.Current = Cursors.Default;
            // From here on, kanal_siliniyor reads 0 again.
            kanal_siliniyor = 0;

            // Rows whose combo box was reset to -1 are stored as -1.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes list row 103 for button 104, the last of the five handlers, with the same flow
        /// as the others.
        /// </summary>
        private void buttonKanalSil104_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici = Trancievers[0].alıcı_no[103];
            int index = RemuxComboBoxList[103].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[103];
            int lcn = 0;
            string Alici_no = Trancievers[0].receiver_kanal_sirasi[103].Substring(0, 1);
            // The receiver digit must fall between 0 and 3 for the switch to update any counters.
            // Receivers is indexed with it before the switch.
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[103].Substring(1, 2);
            

            kanal_siliniyor = 1;
            // A non-empty LCN such as "45" parses to 45 and is sent as "045".
            if (Lcn_tam_liste[103].Text != "")
                if (!int.TryParse(Lcn_tam_liste[103].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Example: receiver 3, modulator 2, channel 30001, LCN 45 give "2001SIL 3230001045".
            if (index != -1)
                Send("2001" + "SIL " + alici + index + kanal_no.ToString("D5") + lcn.ToString("D3"));
            tabPage2.Enabled = false;
            // With rows 103 and 104 filled and row 105 empty, row 104 moves to 103, row 105 is
            // copied into 104, and the loop stops at 105.
            for (int i = 103; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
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
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

            }
            // In that example the count falls from 105 to 104, and row 104 is blanked next.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            // The delete button of the vacated row is disabled along with its other controls, so
            // it can't be pressed on an empty row.
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // -1 leaves the vacated row with no modulator choice, and the snapshot below records
            // that value.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            int alici_part = Convert.ToInt16(Alici_no);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // The receiver's slot flag is cleared even when no delete command went out.
            Receivers[alici_part].secildimi[alicidaki_kanal_sirasi] = 0;


            // The counters and labels lowered here are the ones for the receiver stored in the
            // deleted row.
            switch (alici_part)
            {
                case 0: secilen_yayin_sayisi_alici1--; if (index != -1) modulatordeki_yayin_sayisi_alici1--; Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    } Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1: secilen_yayin_sayisi_alici2--; if (index != -1) modulatordeki_yayin_sayisi_alici2--; Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    } Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2: secilen_yayin_sayisi_alici3--; if (index != -1) modulatordeki_yayin_sayisi_alici3--; Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    } Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3: secilen_yayin_sayisi_alici4--; if (index != -1) modulatordeki_yayin_sayisi_alici4--; Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (index != -1)
                    {
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    } Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;
            // Another 500 ms pause on the calling thread comes before pinging the configured
            // device address.
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                // The wait check is made before each retry, so the loop always stops once it
                // returns true, even if the device never answers.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true; Cursor.Current = Cursors.Default;
            // Cleared only after the tab is usable again.
            kanal_siliniyor = 0;

            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            // Last step; after it, both flags are back at 0.
            yayin_araniyor = 0;
        }
    }
}
