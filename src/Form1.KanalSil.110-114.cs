/*
 * Deletes one channel from the remux list. There is one click handler per row for rows 110 to 114,
 * which are array indices 109 to 113, and the five handlers differ only in that index. Each
 * handler first reads the row's transceiver, modulator, service, LCN and receiver code from
 * Trancievers[0] and the row controls. It sends a delete command when a modulator is chosen, then
 * shifts every later row up by one, both in the data arrays and in RemuxTextboxList, Lcn_tam_liste
 * and RemuxComboBoxList. Next it retires the surplus last row through vericilere_aktarılma_sirasi,
 * frees the channel in Receivers and updates that receiver's counters. Finally it blocks on a ping
 * until the device answers and snapshots every combo selection into selected_index_prev;
 * yayin_araniyor and kanal_siliniyor are 1 for the whole handler and go back to 0 on both the
 * early return and the normal end.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Management;
using Microsoft.Win32;
using System.Drawing;
using System.Net.NetworkInformation;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        //kanal silme
        private void buttonKanalSil110_Click_1(object sender, EventArgs e)
        {

            // Set before anything else and cleared only at the very end (or on the LCN early
            // return), so the flag spans the command, the shift and the ping wait.
            yayin_araniyor = 1;

            // Row 110 on screen is index 109. All of the row's values are captured here because
            // the shift loop below overwrites index 109 with the next row's data. Reading them
            // afterwards would pick up the wrong channel.
            int alici_no = Trancievers[0].alıcı_no[109];
            int modulator_no = RemuxComboBoxList[109].SelectedIndex;
            int service_no = Trancievers[0].kanal_no[109];
            int lcn_no = 0;
            // receiver_kanal_sirasi holds a code of at least three characters: the first is the
            // receiver index and the next two are the channel's position in that receiver. For
            // example, "213" splits into "2" and "13", which later become receiver 2, channel 13.
            // A shorter string makes Substring throw before any flag is cleared.
            string alici_yayin_alici_no = Trancievers[0].receiver_kanal_sirasi[109].Substring(0, 1);
            string alici_yayin_yayin_no = Trancievers[0].receiver_kanal_sirasi[109].Substring(1, 2);

            // Set after the row values are read but before the LCN check, which is why the early
            // return below has to clear it again.
            kanal_siliniyor = 1;



            // An empty LCN box is sent as LCN 0. Any other text must parse as an integer, or
            // the handler ends before anything has been changed.
            if (Lcn_tam_liste[109].Text != "")
                if (!int.TryParse(Lcn_tam_liste[109].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }



            // SelectedIndex -1 means no modulator is chosen for this row, so no delete command
            // goes out. The local list is still shifted and the selected count still decremented.
            // Command layout: transceiver and modulator numbers unpadded, service zero-padded to 5
            // digits, LCN to 3. For example, transceiver 2, modulator 3, service 1234 and LCN 7
            // give "2001SIL 2301234007".
            if (modulator_no != -1)
                Send("2001SIL " + alici_no + modulator_no + service_no.ToString("D5") + lcn_no.ToString("D3"));


            // The tab is disabled only after the LCN check passes, so the early return never
            // leaves it disabled. It is re-enabled after the ping wait.
            tabPage2.Enabled = false;


            // Each pass copies row zz+1 into row zz, moving every later channel up one place. The
            // test reads kanal_no[zz] before that row is overwritten, so the loop runs while the
            // original row is filled. For example, with services 100, 200 and 300 at 109, 110 and
            // 111 and 0 at 112: pass 109 takes 200, pass 110 takes 300, pass 111 takes the empty
            // row, and at 112 the 0 stops the loop.
            for (int zz = (109); Trancievers[0].kanal_no[zz] != 0 && zz <= (128); zz++)
            {
                Trancievers[0].kanal_no[zz] = Trancievers[0].kanal_no[zz + 1];
                Trancievers[0].kanal_ismi[zz] = Trancievers[0].kanal_ismi[zz + 1];
                Trancievers[0].alıcı_no[zz] = Trancievers[0].alıcı_no[zz + 1];
                Trancievers[0].kanal_tipi[zz] = Trancievers[0].kanal_tipi[zz + 1];
                Trancievers[0].sifrelimi[zz] = Trancievers[0].sifrelimi[zz + 1];
                Trancievers[0].receiver_kanal_sirasi[zz] = Trancievers[0].receiver_kanal_sirasi[zz + 1];
                Lcn_tam_liste[zz].Text = Lcn_tam_liste[zz + 1].Text;

                // The label is rebuilt from the moved data instead of copied from the next box, so
                // its leading row number stays tied to the position. It is the 1-based number
                // zz+1, then the type, then the name; at zz=109 the label starts with "110".
                RemuxTextboxList[zz].Text = (zz + 1).ToString() + Trancievers[0].kanal_tipi[zz + 1] + Trancievers[0].kanal_ismi[zz + 1];

                // sifrelimi[zz] already holds the moved-up value here, so the "    ($)" suffix
                // follows whichever channel now occupies the row.
                if (Trancievers[0].sifrelimi[zz] == 1)
                    RemuxTextboxList[zz].Text = RemuxTextboxList[zz].Text + "    ($)";

                // The modulator choice moves together with the channel, so each row keeps the
                // modulator of the channel it now shows.
                RemuxComboBoxList[zz].SelectedIndex = RemuxComboBoxList[zz + 1].SelectedIndex;
            }





            // After the decrement the counter is used as the index of the row the shift has left
            // over. For example, if it was 112 it becomes 111, and row 111 is disabled and emptied
            // below.
            vericilere_aktarılma_sirasi = vericilere_aktarılma_sirasi - 1;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;


            // Text, LCN and a SelectedIndex of -1 together make the retired row look unassigned.
            // Disabling it above keeps it from being edited or deleted again.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";

            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";

            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;



            // Convert.ToInt16 throws FormatException on non-digit characters. By this point the
            // command has been sent and the list already shifted, so such a failure leaves those
            // changes in place.
            short alici_sirasi = System.Convert.ToInt16(alici_yayin_alici_no);
            short alicidaki_kanal_sirasi = System.Convert.ToInt16(alici_yayin_yayin_no);
            // Unmarks the channel in its receiver's selection table so it can be chosen again. alici_sirasi
            // must be a valid Receivers index.
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;


            // Only receivers 0 to 3 have counters and colour lists. Any other alici_sirasi clears secildimi
            // above but leaves every counter and colour unchanged.
            if (alici_sirasi == 0)
            {

                // The selected count is decremented. The "on modulators" count and label change
                // only when a delete command was actually sent.
                secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();

                // Receiver index 0 uses the counters, labels and list whose names end in 1, and
                // each later branch is offset by one in the same way. Setting the background to
                // White on the receiver's own list at alicidaki_kanal_sirasi clears that channel's
                // highlight.
                Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 1)
            {
                // Same pattern as receiver 0, applied to the counters, labels and list whose names
                // end in 2.
                secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 2)
            {
                secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 3)
            {
                secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }


            // Waits 500 ms, then pings until the device answers, or until it has been silent for
            // ping_bekleme_siniri ms. The UI thread stays blocked, and the wait cursor
            // shows meanwhile.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            try
            {
                // The first ping is sent outside the loop so that DonenCevap has a status to test.
                // If Send throws, the exception is swallowed and DonenCevap keeps whatever reply
                // it held before.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }

            // The loop ends on the first Success reply or when ping_beklemesi_doldu returns true,
            // whichever comes first. Failed sends simply repeat.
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


            // The tab is enabled and the wait cursor cleared only after the ping wait, so nothing
            // on the tab can be used while the device is being polled.
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;


            // Cleared before the snapshot, while yayin_araniyor is still 1.
            kanal_siliniyor = 0;


            // Takes a snapshot of all 129 combo selections, indices 0 to 128. It runs after the
            // shift and the clearing of the last row, so the stored values match the new layout
            // rather than the one before the delete.
            for(int xx=0; xx<=(128);xx++)
            {
                selected_index_prev[xx] = RemuxComboBoxList[xx].SelectedIndex;
            }
           
            // Cleared last, so this flag covers the whole handler, the snapshot included.
            yayin_araniyor = 0;

        }

        private void buttonKanalSil111_Click_1(object sender, EventArgs e)
        {
            // Button 111 acts on index 110. The steps match the previous handler; only the row
            // index changes.
            yayin_araniyor = 1;

            // Captured before the shift below overwrites index 110 with the following row.
            int alici_no = Trancievers[0].alıcı_no[110];
            int modulator_no = RemuxComboBoxList[110].SelectedIndex;
            int service_no = Trancievers[0].kanal_no[110];
            int lcn_no = 0;
            string alici_yayin_alici_no = Trancievers[0].receiver_kanal_sirasi[110].Substring(0, 1);
            // Characters 1 and 2 of the receiver code give the channel's place in its receiver
            // list. For example, "105" yields "05", which becomes channel 5 of receiver 1.
            string alici_yayin_yayin_no = Trancievers[0].receiver_kanal_sirasi[110].Substring(1, 2);

            kanal_siliniyor = 1;



            // An empty box gives LCN 0. TryParse also accepts a signed value such as -5, which D3
            // then formats as "-005".
            if (Lcn_tam_liste[110].Text != "")
                if (!int.TryParse(Lcn_tam_liste[110].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }



            // Transceiver 1, modulator 0, service 56 and LCN 120 give "2001SIL 1000056120".
            // Transceiver and modulator are not padded, so their width depends on the numbers.
            if (modulator_no != -1)
                Send("2001SIL " + alici_no + modulator_no + service_no.ToString("D5") + lcn_no.ToString("D3"));


            // Disabled only once the LCN has been accepted.
            tabPage2.Enabled = false;


            // The loop starts at the deleted row. Every filled row below it moves up one, and the
            // first empty row it meets is copied into the last filled slot.
            for (int zz = (110); Trancievers[0].kanal_no[zz] != 0 && zz <= (128); zz++)
            {
                Trancievers[0].kanal_no[zz] = Trancievers[0].kanal_no[zz + 1];
                Trancievers[0].kanal_ismi[zz] = Trancievers[0].kanal_ismi[zz + 1];
                Trancievers[0].alıcı_no[zz] = Trancievers[0].alıcı_no[zz + 1];
                Trancievers[0].kanal_tipi[zz] = Trancievers[0].kanal_tipi[zz + 1];
                Trancievers[0].sifrelimi[zz] = Trancievers[0].sifrelimi[zz + 1];
                Trancievers[0].receiver_kanal_sirasi[zz] = Trancievers[0].receiver_kanal_sirasi[zz + 1];
                Lcn_tam_liste[zz].Text = Lcn_tam_liste[zz + 1].Text;

                // The row number is taken from the position (zz+1), not from the moved text, so
                // row 111 keeps the prefix "111" whatever channel lands there.
                RemuxTextboxList[zz].Text = (zz + 1).ToString() + Trancievers[0].kanal_tipi[zz + 1] + Trancievers[0].kanal_ismi[zz + 1];

                if (Trancievers[0].sifrelimi[zz] == 1)
                    RemuxTextboxList[zz].Text = RemuxTextboxList[zz].Text + "    ($)";

                RemuxComboBoxList[zz].SelectedIndex = RemuxComboBoxList[zz + 1].SelectedIndex;
            }





            // Points the counter at the row the shift has emptied. That row is then disabled and
            // cleared.
            vericilere_aktarılma_sirasi = vericilere_aktarılma_sirasi - 1;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;


            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";

            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";

            // SelectedIndex -1 here also means that a later delete on this row would skip the
            // device command.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;



            // The code captured before the shift is converted here. The shift has moved other
            // rows' codes, but these local strings still belong to the deleted channel.
            short alici_sirasi = System.Convert.ToInt16(alici_yayin_alici_no);
            short alicidaki_kanal_sirasi = System.Convert.ToInt16(alici_yayin_yayin_no);
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;


            // Receivers 0 to 3 map to the counters, labels and lists numbered 1 to 4.
            if (alici_sirasi == 0)
            {

                secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();

                // White marks the channel in receiver list 1 as no longer selected.
                Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 1)
            {
                secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 2)
            {
                secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 3)
            {
                secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }


            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            // Blocks the UI thread until the device answers, or ping_bekleme_siniri ms of silence.
            try
            {
                // If Send throws here, DonenCevap keeps its earlier reply and the loop below
                // decides from that.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }

            // Ends on Success or when ping_beklemesi_doldu returns true.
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


            // Cleared only once the device has answered or the wait has run out.
            kanal_siliniyor = 0;


            // Stores the post-delete selection of every combo, indices 0 to 128, in
            // selected_index_prev.
            for (int xx = 0; xx <= (128); xx++)
            {
                selected_index_prev[xx] = RemuxComboBoxList[xx].SelectedIndex;
            }

            yayin_araniyor = 0;
        }

        private void buttonKanalSil112_Click_1(object sender, EventArgs e)
        {
            // Button 112 acts on index 111, with the same sequence as the handlers above.
            yayin_araniyor = 1;

            // Read before the shift, which replaces index 111 with the next row's data.
            int alici_no = Trancievers[0].alıcı_no[111];
            int modulator_no = RemuxComboBoxList[111].SelectedIndex;
            int service_no = Trancievers[0].kanal_no[111];
            int lcn_no = 0;
            string alici_yayin_alici_no = Trancievers[0].receiver_kanal_sirasi[111].Substring(0, 1);
            string alici_yayin_yayin_no = Trancievers[0].receiver_kanal_sirasi[111].Substring(1, 2);

            kanal_siliniyor = 1;



            // Text that does not parse ends the handler with both flags reset and nothing sent,
            // shifted or cleared.
            if (Lcn_tam_liste[111].Text != "")
                if (!int.TryParse(Lcn_tam_liste[111].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }



            // A row with no modulator chosen (-1) is still removed locally, but no command goes to
            // the device.
            if (modulator_no != -1)
                Send("2001SIL " + alici_no + modulator_no + service_no.ToString("D5") + lcn_no.ToString("D3"));


            tabPage2.Enabled = false;


            // Copying runs from index 111 downward through the list until an empty row is met or
            // index 128 is passed.
            for (int zz = (111); Trancievers[0].kanal_no[zz] != 0 && zz <= (128); zz++)
            {
                Trancievers[0].kanal_no[zz] = Trancievers[0].kanal_no[zz + 1];
                Trancievers[0].kanal_ismi[zz] = Trancievers[0].kanal_ismi[zz + 1];
                Trancievers[0].alıcı_no[zz] = Trancievers[0].alıcı_no[zz + 1];
                Trancievers[0].kanal_tipi[zz] = Trancievers[0].kanal_tipi[zz + 1];
                Trancievers[0].sifrelimi[zz] = Trancievers[0].sifrelimi[zz + 1];
                Trancievers[0].receiver_kanal_sirasi[zz] = Trancievers[0].receiver_kanal_sirasi[zz + 1];
                Lcn_tam_liste[zz].Text = Lcn_tam_liste[zz + 1].Text;

                RemuxTextboxList[zz].Text = (zz + 1).ToString() + Trancievers[0].kanal_tipi[zz + 1] + Trancievers[0].kanal_ismi[zz + 1];

                // Tested after the copy, so the "($)" mark follows the channel that moved into
                // this row.
                if (Trancievers[0].sifrelimi[zz] == 1)
                    RemuxTextboxList[zz].Text = RemuxTextboxList[zz].Text + "    ($)";

                RemuxComboBoxList[zz].SelectedIndex = RemuxComboBoxList[zz + 1].SelectedIndex;
            }





            // One row fewer is in use after the delete, and the decremented value names that
            // surplus row.
            vericilere_aktarılma_sirasi = vericilere_aktarılma_sirasi - 1;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;


            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";

            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";

            // -1 clears the combo selection of the retired row.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;



            // The first character of the captured code becomes the receiver index, for example "3"
            // from "312".
            short alici_sirasi = System.Convert.ToInt16(alici_yayin_alici_no);
            short alicidaki_kanal_sirasi = System.Convert.ToInt16(alici_yayin_yayin_no);
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;


            // A receiver index outside 0 to 3 skips every branch, so only secildimi above is
            // changed.
            if (alici_sirasi == 0)
            {

                secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();

                Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 1)
            {
                secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 2)
            {
                secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 3)
            {
                secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }


            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            // Blocks until the device answers, or ping_bekleme_siniri ms of silence.
            try
            {
                // The first ping result starts the wait loop below.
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


            // Snapshot of all combo selections, taken after the row layout has settled.
            for (int xx = 0; xx <= (128); xx++)
            {
                selected_index_prev[xx] = RemuxComboBoxList[xx].SelectedIndex;
            }

            yayin_araniyor = 0;
        }

        private void buttonKanalSil113_Click_1(object sender, EventArgs e)
        {
            // Button 113 acts on index 112.
            yayin_araniyor = 1;

            // Captured before the shift overwrites index 112.
            int alici_no = Trancievers[0].alıcı_no[112];
            int modulator_no = RemuxComboBoxList[112].SelectedIndex;
            int service_no = Trancievers[0].kanal_no[112];
            int lcn_no = 0;
            string alici_yayin_alici_no = Trancievers[0].receiver_kanal_sirasi[112].Substring(0, 1);
            string alici_yayin_yayin_no = Trancievers[0].receiver_kanal_sirasi[112].Substring(1, 2);

            kanal_siliniyor = 1;



            // Clearing both flags before returning leaves them as they were before the click.
            if (Lcn_tam_liste[112].Text != "")
                if (!int.TryParse(Lcn_tam_liste[112].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }



            // Service 7 is padded to "00007" and LCN 45 to "045". Values wider than the pad, such
            // as LCN 1234, keep all their digits.
            if (modulator_no != -1)
                Send("2001SIL " + alici_no + modulator_no + service_no.ToString("D5") + lcn_no.ToString("D3"));


            tabPage2.Enabled = false;


            // After the loop, row 112 holds the channel that was at 113, and so on down to the
            // first empty row.
            for (int zz = (112); Trancievers[0].kanal_no[zz] != 0 && zz <= (128); zz++)
            {
                Trancievers[0].kanal_no[zz] = Trancievers[0].kanal_no[zz + 1];
                Trancievers[0].kanal_ismi[zz] = Trancievers[0].kanal_ismi[zz + 1];
                Trancievers[0].alıcı_no[zz] = Trancievers[0].alıcı_no[zz + 1];
                Trancievers[0].kanal_tipi[zz] = Trancievers[0].kanal_tipi[zz + 1];
                Trancievers[0].sifrelimi[zz] = Trancievers[0].sifrelimi[zz + 1];
                Trancievers[0].receiver_kanal_sirasi[zz] = Trancievers[0].receiver_kanal_sirasi[zz + 1];
                Lcn_tam_liste[zz].Text = Lcn_tam_liste[zz + 1].Text;

                RemuxTextboxList[zz].Text = (zz + 1).ToString() + Trancievers[0].kanal_tipi[zz + 1] + Trancievers[0].kanal_ismi[zz + 1];

                if (Trancievers[0].sifrelimi[zz] == 1)
                    RemuxTextboxList[zz].Text = RemuxTextboxList[zz].Text + "    ($)";

                RemuxComboBoxList[zz].SelectedIndex = RemuxComboBoxList[zz + 1].SelectedIndex;
            }





            // The decrement happens whether or not a device command was sent.
            vericilere_aktarılma_sirasi = vericilere_aktarılma_sirasi - 1;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;


            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";

            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";

            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;



            // Receiver and channel indices come from the captured code, not from the shifted
            // arrays.
            short alici_sirasi = System.Convert.ToInt16(alici_yayin_alici_no);
            short alicidaki_kanal_sirasi = System.Convert.ToInt16(alici_yayin_yayin_no);
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;


            if (alici_sirasi == 0)
            {

                secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();

                // Resets the highlight of the freed channel in receiver list 1.
                Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 1)
            {
                secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 2)
            {
                secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 3)
            {
                secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }


            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            // Blocks until the device answers, or ping_bekleme_siniri ms of silence.
            try
            {
                // Exceptions from Send are swallowed, so an unreachable device only delays the
                // handler until the wait runs out.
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


            // The delete is finished on the device side at this point, as far as the ping wait can
            // tell.
            kanal_siliniyor = 0;


            for (int xx = 0; xx <= (128); xx++)
            {
                selected_index_prev[xx] = RemuxComboBoxList[xx].SelectedIndex;
            }

            // yayin_araniyor returns to 0 only after the snapshot.
            yayin_araniyor = 0;
        }

        private void buttonKanalSil114_Click_1(object sender, EventArgs e)
        {
            // Button 114 acts on index 113, the last row handled in this group.
            yayin_araniyor = 1;

            // Read before the shift, since index 113 is overwritten by the row after it.
            int alici_no = Trancievers[0].alıcı_no[113];
            int modulator_no = RemuxComboBoxList[113].SelectedIndex;
            int service_no = Trancievers[0].kanal_no[113];
            int lcn_no = 0;
            string alici_yayin_alici_no = Trancievers[0].receiver_kanal_sirasi[113].Substring(0, 1);
            string alici_yayin_yayin_no = Trancievers[0].receiver_kanal_sirasi[113].Substring(1, 2);

            kanal_siliniyor = 1;



            // A non-empty box must hold an integer. Otherwise both flags are reset and the handler
            // returns with nothing changed.
            if (Lcn_tam_liste[113].Text != "")
                if (!int.TryParse(Lcn_tam_liste[113].Text, out lcn_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }



            // Transceiver 3, modulator 1, service 20 and LCN 0 give "2001SIL 3100020000".
            if (modulator_no != -1)
                Send("2001SIL " + alici_no + modulator_no + service_no.ToString("D5") + lcn_no.ToString("D3"));


            tabPage2.Enabled = false;


            // Shifts the rows from index 113 down. If row 113 itself was the last filled one, the
            // empty row after it is copied in and the loop stops at the next index.
            for (int zz = (113); Trancievers[0].kanal_no[zz] != 0 && zz <= (128); zz++)
            {
                Trancievers[0].kanal_no[zz] = Trancievers[0].kanal_no[zz + 1];
                Trancievers[0].kanal_ismi[zz] = Trancievers[0].kanal_ismi[zz + 1];
                Trancievers[0].alıcı_no[zz] = Trancievers[0].alıcı_no[zz + 1];
                Trancievers[0].kanal_tipi[zz] = Trancievers[0].kanal_tipi[zz + 1];
                Trancievers[0].sifrelimi[zz] = Trancievers[0].sifrelimi[zz + 1];
                Trancievers[0].receiver_kanal_sirasi[zz] = Trancievers[0].receiver_kanal_sirasi[zz + 1];
                Lcn_tam_liste[zz].Text = Lcn_tam_liste[zz + 1].Text;

                RemuxTextboxList[zz].Text = (zz + 1).ToString() + Trancievers[0].kanal_tipi[zz + 1] + Trancievers[0].kanal_ismi[zz + 1];

                if (Trancievers[0].sifrelimi[zz] == 1)
                    RemuxTextboxList[zz].Text = RemuxTextboxList[zz].Text + "    ($)";

                RemuxComboBoxList[zz].SelectedIndex = RemuxComboBoxList[zz + 1].SelectedIndex;
            }





            // The surplus row is the one just past the remaining channels. It is disabled and
            // emptied below.
            vericilere_aktarılma_sirasi = vericilere_aktarılma_sirasi - 1;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;


            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";

            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";

            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;



            // Two-digit channel positions such as "07" convert to 7.
            short alici_sirasi = System.Convert.ToInt16(alici_yayin_alici_no);
            short alicidaki_kanal_sirasi = System.Convert.ToInt16(alici_yayin_yayin_no);
            Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;


            if (alici_sirasi == 0)
            {

                secilen_yayin_sayisi_alici1 = secilen_yayin_sayisi_alici1 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 - 1;
                Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();

                // Each receiver branch changes only its own counters, labels and list.
                Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 1)
            {
                secilen_yayin_sayisi_alici2 = secilen_yayin_sayisi_alici2 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 - 1;
                Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 2)
            {
                secilen_yayin_sayisi_alici3 = secilen_yayin_sayisi_alici3 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 - 1;
                Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }
            else if (alici_sirasi == 3)
            {
                secilen_yayin_sayisi_alici4 = secilen_yayin_sayisi_alici4 - 1;
                if (modulator_no != -1) modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 - 1;
                Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                if (modulator_no != -1)
                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                // White returns the channel's box in receiver list 4 to the unselected look.
                Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;

            }


            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            // Blocks until the device answers, or ping_bekleme_siniri ms of silence.
            try
            {
                // The first ping after the 500 ms pause.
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

            // Re-enabled after polling, together with the cursor reset below.
            tabPage2.Enabled = true;


            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;


            kanal_siliniyor = 0;


            // Records the current combo selections, indices 0 to 128, after the delete.
            for (int xx = 0; xx <= (128); xx++)
            {
                selected_index_prev[xx] = RemuxComboBoxList[xx].SelectedIndex;
            }

            // The last step, so the flag is 1 throughout the delete, the wait and the snapshot.
            yayin_araniyor = 0;
        }
    }
}
