/*
 * Six ComboBox handlers, one for each yayin_index from 31 to 36, send the item chosen in
 * RemuxComboBoxList to a device and update the on-screen tallies. Apart from the index, each
 * handler runs the same steps. When the selection really changes, it sends a "2001SIL" command for
 * the previously recorded item, if there is one. It then sends a "2001STC" command for the new
 * item, and after each command it waits 500 ms and pings Properties.Settings.Default.cihaz_ip
 * until a reply comes or ping_beklemesi_doldu ends the wait. The handlers share form state:
 * selected_index_prev (-1 when nothing is recorded), the kanal_siliniyor and yayin_araniyor flags,
 * the last ping reply in DonenCevap, and four modulatordeki_yayin_sayisi_alici counters.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Management;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        #region comboBox_verici32_SelectedIndexChanged_1


        // 32. yayının modulatordeki_yayin_sayisi_alici1, modulatordeki_yayin_sayisi_alici2, modulatordeki_yayin_sayisi_alici3 ve modulatordeki_yayin_sayisi_alici4 guncellendi
            
        private void comboBox_verici32_SelectedIndexChanged_1(object sender, EventArgs e){

            // yayin_araniyor is raised for the whole handler. Each return path clears it again,
            // including the two early returns for unparsable Lcn_tam_liste text.
            yayin_araniyor = 1;

            // Handler 32 uses zero-based index 31 into every per-entry list it touches:
            // RemuxComboBoxList, selected_index_prev, Lcn_tam_liste and the Trancievers[0] arrays.
            const int yayin_index = 31;



            /////// set verici no, yayin no ve SID ile program degistir:

            int verici_no = Trancievers[0].alıcı_no[yayin_index];
            // remux_no is overwritten in both branches below before it is sent. Its value here is
            // only kept when no command goes out.
            int remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;

            // SID goes into the command as five zero-padded digits, so 42 is written as "00042". A
            // value above 99999 prints in full and makes the command longer.
            int SID = Trancievers[0].kanal_no[yayin_index];
            // With an empty Lcn_tam_liste box, lcn_key keeps this 0 and is sent as "000".
            int lcn_key = 0;


            /////// ama...
            
            //ayni secilirse islem yapma
            if ((kanal_siliniyor == 1) || (selected_index_prev[yayin_index] == RemuxComboBoxList[yayin_index].SelectedIndex)){
            }
            else{



                ///// modulator'de, varsa kalan, onceki selected combobox satirinda kalan yayini siltelelim

                if (selected_index_prev[yayin_index] != -1)
                {


                    ///// kaldirilacak combobox in index degeri
                    remux_no = selected_index_prev[yayin_index];
                    // Text that is not a whole number ends the handler here. Only the empty
                    // string is let through as 0.
                    if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                    // program olcak
                    Send("2001SIL " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                    // Disabling tabPage2 and showing the wait cursor span the blocking wait below.
                    // Both are restored after the loop, whether it ended on a reply or through
                    // ping_beklemesi_doldu.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // A SelectedIndexChanged handler runs on the UI thread, so this 500 ms pause
                    // and the ping loop hold the whole form until they finish.
                    Thread.Sleep(500);

                    // verici arastir hazir olmasi icin
                    try
                    {
                        Thread.Sleep(10);
                        // If this ping throws, the exception is swallowed and DonenCevap keeps the
                        // reply left by an earlier wait. If that reply was Success, the loop below
                        // does not run at all.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                    }
                    catch (System.Exception)
                    {
                    }

                    // This polls every 10 ms until a ping succeeds, or until the device has been
                    // silent for ping_bekleme_siniri ms.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // ping_beklemesi_doldu is checked before each retry. When it returns true,
                        // the loop ends without a reply and the handler carries on to its next
                        // step anyway.
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    // This is reached on both ways out of the loop, so the page and cursor never
                    // stay in the waiting state after it.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;

                }








                //// sonra da, eger doluya script calistirma

                remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;
                // The channel number is read again in the same way as for the remove. An example
                // with verici_no 2, remux_no 3, SID 101 and channel number 7 gives "2001STC
                // 2300101007". verici_no and remux_no are not padded, so an index of 10 or more
                // adds digits and shifts the SID field.
                if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                // program olcak
                Send("2001STC " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                // The same block-and-wait follows the STC command. A move from one item to another
                // therefore costs two waits of at least 500 ms each, while a first selection costs
                // one.
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                // verici arastir hazir olmasi icin
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                }
                catch (System.Exception)
                {
                }

                // This loop is the same as the one after the SIL command and reuses DonenCevap. A
                // Success from that wait carries over when the first ping here throws.
                while (DonenCevap.Status != IPStatus.Success)
                {
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                // The page and cursor are restored before the tally update, so a throw from
                // Convert.ToInt16 below leaves the page enabled.
                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;






                // receiver_kanal_sirasi[yayin_index] needs at least three characters, or Substring
                // throws. The first character selects the switch case and the next two give the
                // textbox index; "212" gives case 2 and index 12.
                string receiver_kanal_sirasi1 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(0, 1);
                string receiver_kanal_sirasi2 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(1, 2);


                // Convert.ToInt16 turns the single character into a number. A digit from 4 to 9
                // matches no case and changes nothing, and a non-digit throws.
                switch (Convert.ToInt16(receiver_kanal_sirasi1))
                {
                    case 0:
                        // The counter rises only while selected_index_prev is still -1, that is,
                        // when no earlier item was recorded for this entry. Moving between two
                        // items leaves the count as it was.
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici1++;
                        // The label is rewritten on every pass, even when the counter did not
                        // change.
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici1);
                        // Convert.ToInt16("07") gives 7, so Alici1TextboxList[7] turns
                        // SpringGreen. The colour is set on every item change, not only on a first
                        // selection.
                        Alici1TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici2);
                        Alici2TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici3);
                        Alici3TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici4);
                        Alici4TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }




                
            }
            // Reached on the normal path, on the kanal_siliniyor path and on the same-index path.
            // The early returns clear the flag themselves.
            yayin_araniyor = 0;
            // Recording the index here, even when no command went out, makes the next event
            // compare against it. The early returns skip this line, so after one of them the older
            // index stays recorded.
            selected_index_prev[yayin_index] = RemuxComboBoxList[yayin_index].SelectedIndex;
        }

        #endregion

        #region comboBox_verici33_SelectedIndexChanged_1

        /// <summary>
        /// Follows the same steps as the handler for index 31, but at index 32. Only the counters,
        /// labels, flags and DonenCevap are shared with the other handlers.
        /// </summary>
        private void comboBox_verici33_SelectedIndexChanged_1(object sender, EventArgs e){

            yayin_araniyor = 1;

            // Index 32 belongs to comboBox_verici33; each handler's constant is one less than the
            // number in its name.
            const int yayin_index = 32;


            /////// set verici no, yayin no ve SID ile program degistir:

            int verici_no = Trancievers[0].alıcı_no[yayin_index];
            // On the kanal_siliniyor or same-index path, this value is computed but never sent.
            int remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;

            int SID = Trancievers[0].kanal_no[yayin_index];
            // The D3 format pads to three digits, so 15 becomes "015" and 1234 prints as four
            // digits.
            int lcn_key = 0;


            /////// ama...
            
            //ayni secilirse islem yapma
            if ((kanal_siliniyor == 1) || (selected_index_prev[yayin_index] == RemuxComboBoxList[yayin_index].SelectedIndex)){
            }
            else{

                ///// modulator'de, varsa kalan, onceki selected combobox satirinda kalan yayini siltelelim

                if (selected_index_prev[yayin_index] != -1)
                {


                    ///// kaldirilacak combobox in index degeri
                    remux_no = selected_index_prev[yayin_index];
                    // An empty box gives 0. Any other non-numeric text ends the handler here.
                    if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                    // program olcak
                    Send("2001SIL " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                    // From here until tabPage2 is enabled again, no other control on the page
                    // accepts input.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    // verici arastir hazir olmasi icin
                    try
                    {
                        Thread.Sleep(10);
                        // The 10 ms sleep before the first ping matches the spacing of the retries
                        // in the loop.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                    }
                    catch (System.Exception)
                    {
                    }

                    // The handler blocks until the device answers a ping, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;

                }


                //// sonra da, eger doluya script calistirma

                remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;
                // When an earlier item existed, this reads the same text that already passed the
                // check before the SIL command.
                if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                // program olcak
                Send("2001STC " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                // After the STC command the handler blocks the same way again before it touches
                // the tallies.
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                // verici arastir hazir olmasi icin
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                }
                catch (System.Exception)
                {
                }

                // The reply from the SIL wait is still in DonenCevap when this loop starts.
                while (DonenCevap.Status != IPStatus.Success)
                {
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;


                // For "007", this character gives case 0.
                string receiver_kanal_sirasi1 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(0, 1);
                // For "007", these two characters give index 7 in Alici1TextboxList.
                string receiver_kanal_sirasi2 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(1, 2);


                // Only the branch for the chosen alici changes its counter, label and textbox; the
                // other three stay as they were.
                switch (Convert.ToInt16(receiver_kanal_sirasi1))
                {
                    case 0:
                        // A move from one item to another skips this increment, because
                        // selected_index_prev then holds that earlier item.
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici1);
                        Alici1TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici2);
                        Alici2TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici3);
                        Alici3TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici4);
                        Alici4TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }


            }
            // Cleared before selected_index_prev is written. Both steps run even when no command
            // was sent.
            yayin_araniyor = 0;
            // Storing SelectedIndex makes a repeated event with the same index fall into the empty
            // branch and send nothing.
            selected_index_prev[yayin_index] = RemuxComboBoxList[yayin_index].SelectedIndex;
        }

        #endregion

        #region comboBox_verici34_SelectedIndexChanged_1

        /// <summary>
        /// Handler for index 33. Its command strings and tally updates are built exactly as in the
        /// handlers for indices 31 and 32.
        /// </summary>
        private void comboBox_verici34_SelectedIndexChanged_1(object sender, EventArgs e){

            yayin_araniyor = 1;

            // Index 33 selects this entry's Trancievers[0].alıcı_no, kanal_no and
            // receiver_kanal_sirasi values.
            const int yayin_index = 33;


            /////// set verici no, yayin no ve SID ile program degistir:

            int verici_no = Trancievers[0].alıcı_no[yayin_index];
            // Both branches below replace this value before sending: first with
            // selected_index_prev, then with the current SelectedIndex.
            int remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;

            int SID = Trancievers[0].kanal_no[yayin_index];
            // For example, verici_no 1, remux_no 0, SID 4321 and lcn_key 15 give "2001SIL
            // 1004321015".
            int lcn_key = 0;


            /////// ama...

            //ayni secilirse islem yapma
            if ((kanal_siliniyor == 1) || (selected_index_prev[yayin_index] == RemuxComboBoxList[yayin_index].SelectedIndex)){
            }
            else{

                ///// modulator'de, varsa kalan, onceki selected combobox satirinda kalan yayini siltelelim

                if (selected_index_prev[yayin_index] != -1)
                {


                    ///// kaldirilacak combobox in index degeri
                    remux_no = selected_index_prev[yayin_index];
                    // If this returns early, no command has gone out yet and selected_index_prev
                    // keeps its old value.
                    if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                    // program olcak
                    Send("2001SIL " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The 500 ms pause comes before any ping, so each command costs at least that
                    // long even when the device answers at once.
                    Thread.Sleep(500);

                    // verici arastir hazir olmasi icin
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                    }
                    catch (System.Exception)
                    {
                    }

                    // The loop waits until the device answers, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // Each pass sleeps 10 ms plus however long the ping takes, so the real
                        // interval between pings depends on the network.
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;

                }





                //// sonra da, eger doluya script calistirma
                remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;
                // The STC command uses the current SelectedIndex as remux_no, while the SIL
                // command used selected_index_prev.
                if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                // program olcak
                Send("2001STC " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                // verici arastir hazir olmasi icin
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                }
                catch (System.Exception)
                {
                }

                // A throwing ping is caught inside the loop and does not end it; only a Success
                // reply or ping_beklemesi_doldu does.
                while (DonenCevap.Status != IPStatus.Success)
                {
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;




                // receiver_kanal_sirasi is read only after both waits, so the tallies change only
                // after the device has answered or the wait has ended.
                string receiver_kanal_sirasi1 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(0, 1);
                string receiver_kanal_sirasi2 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(1, 2);


                // For "315", this takes case 3 and colours Alici4TextboxList[15].
                switch (Convert.ToInt16(receiver_kanal_sirasi1))
                {
                    case 0:
                        // Like the other cases, this increments only on a first selection for the
                        // entry.
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici1);
                        Alici1TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici2);
                        Alici2TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici3);
                        Alici3TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici4);
                        Alici4TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }




            }
            // Runs on every path that reaches the end of the handler, including the
            // kanal_siliniyor path.
            yayin_araniyor = 0;
            // The next change of this combo box compares its new index with the value stored here.
            selected_index_prev[yayin_index] = RemuxComboBoxList[yayin_index].SelectedIndex;
        }

        #endregion

        #region comboBox_verici35_SelectedIndexChanged_1

        /// <summary>
        /// Handler for index 34. It sends a SIL command for the previous item and an STC command
        /// for the new one, then updates one alici tally.
        /// </summary>
        private void comboBox_verici35_SelectedIndexChanged_1(object sender, EventArgs e){

            yayin_araniyor = 1;

            // Index 34 is used for all lookups here; no other entry's data is read.
            const int yayin_index = 34;


            /////// set verici no, yayin no ve SID ile program degistir:

            int verici_no = Trancievers[0].alıcı_no[yayin_index];
            // This initial value is kept only when the empty branch is taken, where it is never
            // sent.
            int remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;

            int SID = Trancievers[0].kanal_no[yayin_index];
            // lcn_key is shared by the SIL and STC commands, which both parse the same
            // Lcn_tam_liste text into it.
            int lcn_key = 0;


            /////// ama...
            //ayni secilirse islem yapma
            if ((kanal_siliniyor == 1) || (selected_index_prev[yayin_index] == RemuxComboBoxList[yayin_index].SelectedIndex)){
            }
            else{

                ///// modulator'de, varsa kalan, onceki selected combobox satirinda kalan yayini siltelelim

                if (selected_index_prev[yayin_index] != -1)
                {


                    ///// kaldirilacak combobox in index degeri
                    remux_no = selected_index_prev[yayin_index];
                    // int.TryParse accepts a leading sign, so "-5" passes and D3 writes it as
                    // "-005" in the command.
                    if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                    // program olcak
                    Send("2001SIL " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Two calls of the handler follow each other only after this wait, because the
                    // UI thread stays busy until it ends.
                    Thread.Sleep(500);

                    // verici arastir hazir olmasi icin
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                    }
                    catch (System.Exception)
                    {
                    }

                    // The loop ends on a Success status or when ping_beklemesi_doldu returns true.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;

                }



                //// sonra da, eger doluya script calistirma

                remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;
                // When selected_index_prev was -1, this is the only place in the handler that can
                // stop it before a command is sent.
                if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                // program olcak
                Send("2001STC " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                // verici arastir hazir olmasi icin
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                }
                catch (System.Exception)
                {
                }

                // This is the second ping wait in the handler; a first selection goes through only
                // this one.
                while (DonenCevap.Status != IPStatus.Success)
                {
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;




                // The first character of receiver_kanal_sirasi decides which of the four counters
                // and textbox lists is updated.
                string receiver_kanal_sirasi1 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(0, 1);
                string receiver_kanal_sirasi2 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(1, 2);


                // Cases 0 to 3 correspond to modulatordeki_yayin_sayisi_alici1 to
                // modulatordeki_yayin_sayisi_alici4 and to the Ver_Yayin_say1 to Ver_Yayin_say4
                // labels.
                switch (Convert.ToInt16(receiver_kanal_sirasi1))
                {
                    case 0:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici1);
                        Alici1TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici2);
                        Alici2TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici3);
                        Alici3TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici4);
                        Alici4TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }




            }
            // Cleared here as well as on the two early returns.
            yayin_araniyor = 0;
            selected_index_prev[yayin_index] = RemuxComboBoxList[yayin_index].SelectedIndex;
        }


        #endregion

        #region  comboBox_verici36_SelectedIndexChanged_1

        /// <summary>
        /// Handler for index 35, with the same SIL-then-STC order, waits and tally update as the
        /// handlers above.
        /// </summary>
        private void comboBox_verici36_SelectedIndexChanged_1(object sender, EventArgs e){

            yayin_araniyor = 1;

            // selected_index_prev[35] starts the comparison below that decides whether anything is
            // sent.
            const int yayin_index = 35;


            /////// set verici no, yayin no ve SID ile program degistir:

            int verici_no = Trancievers[0].alıcı_no[yayin_index];
            int remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;

            int SID = Trancievers[0].kanal_no[yayin_index];
            // Stays 0 unless the Lcn_tam_liste text parses.
            int lcn_key = 0;


            /////// ama...

            //ayni secilirse islem yapma
            if ((kanal_siliniyor == 1) || (selected_index_prev[yayin_index] == RemuxComboBoxList[yayin_index].SelectedIndex))
            {
            }
            else
            {

                ///// modulator'de, varsa kalan, onceki selected combobox satirinda kalan yayini siltelelim

                if (selected_index_prev[yayin_index] != -1)
                {


                    ///// kaldirilacak combobox in index degeri
                    remux_no = selected_index_prev[yayin_index];
                    // In the SIL command, remux_no is selected_index_prev, the item being left.
                    // SID and lcn_key are those of this same entry.
                    if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                    // program olcak
                    Send("2001SIL " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    // verici arastir hazir olmasi icin
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                    }
                    catch (System.Exception)
                    {
                    }

                    // The handler waits here until the device answers a ping, or until
                    // ping_beklemesi_doldu ends the wait.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;

                }




                //// sonra da, eger doluya script calistirma

                remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;
                // Parses the same Lcn_tam_liste text again for the STC command.
                if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                // program olcak
                Send("2001STC " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                // verici arastir hazir olmasi icin
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                }
                catch (System.Exception)
                {
                }

                // If this loop starts with a Success reply left from the SIL wait and the first
                // ping here threw, it does not run.
                while (DonenCevap.Status != IPStatus.Success)
                {
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;




                // The first character decides which alici counter, label and textbox list is
                // updated.
                string receiver_kanal_sirasi1 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(0, 1);
                string receiver_kanal_sirasi2 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(1, 2);


                // A first character of "1", for example, updates
                // modulatordeki_yayin_sayisi_alici2, Ver_Yayin_say2 and Alici2TextboxList.
                switch (Convert.ToInt16(receiver_kanal_sirasi1))
                {
                    case 0:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici1);
                        Alici1TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici2);
                        Alici2TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici3);
                        Alici3TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici4);
                        Alici4TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }




            }
            // Cleared before the new index is recorded, as in every handler.
            yayin_araniyor = 0;
            // The stored index becomes "previous" for the next change; -1 is written if the combo
            // box has no selection.
            selected_index_prev[yayin_index] = RemuxComboBoxList[yayin_index].SelectedIndex;
        }

        #endregion

        #region comboBox_verici37_SelectedIndexChanged_1

        /// <summary>
        /// Handler for index 36, the last of the six, built exactly like the five before it.
        /// </summary>
        private void comboBox_verici37_SelectedIndexChanged_1(object sender, EventArgs e){

            yayin_araniyor = 1;

            // comboBox_verici37 maps to zero-based index 36.
            const int yayin_index = 36;


            /////// set verici no, yayin no ve SID ile program degistir:

            int verici_no = Trancievers[0].alıcı_no[yayin_index];
            int remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;

            int SID = Trancievers[0].kanal_no[yayin_index];
            // The empty-text case leaves lcn_key at 0, which is sent as "000".
            int lcn_key = 0;


            /////// ama...

            //ayni secilirse islem yapma
            if ((kanal_siliniyor == 1) || (selected_index_prev[yayin_index] == RemuxComboBoxList[yayin_index].SelectedIndex)){
            }
            else{

                ///// modulator'de, varsa kalan, onceki selected combobox satirinda kalan yayini siltelelim

                if (selected_index_prev[yayin_index] != -1)
                {


                    ///// kaldirilacak combobox in index degeri
                    remux_no = selected_index_prev[yayin_index];
                    // Unparsable text stops the handler before the SIL command, so nothing is sent
                    // and the recorded index does not change.
                    if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                    // program olcak
                    Send("2001SIL " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // tabPage2 stays disabled from here until the ping loop ends.
                    Thread.Sleep(500);

                    // verici arastir hazir olmasi icin
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                    }
                    catch (System.Exception)
                    {
                    }

                    // This retry loop is the same in every handler and both branches.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;

                }





                //// sonra da, eger doluya script calistirma

                remux_no = RemuxComboBoxList[yayin_index].SelectedIndex;
                // This check comes before the STC command and uses the same text as the SIL check
                // above.
                if (Lcn_tam_liste[yayin_index].Text != "" && !int.TryParse(Lcn_tam_liste[yayin_index].Text, out lcn_key)) { yayin_araniyor = 0; return; }

                // program olcak
                Send("2001STC " + verici_no + remux_no + SID.ToString("D5") + lcn_key.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                // verici arastir hazir olmasi icin
                try
                {
                    Thread.Sleep(10);
                    // The first ping after the STC command. Its exception is swallowed like the
                    // others.
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);


                }
                catch (System.Exception)
                {
                }

                // After this loop the handler goes on to the tallies, whether or not a reply came.
                while (DonenCevap.Status != IPStatus.Success)
                {
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;


                // receiver_kanal_sirasi[36] must be at least three characters long for this
                // Substring and the one on the next line to succeed.
                string receiver_kanal_sirasi1 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(0, 1);
                string receiver_kanal_sirasi2 = Trancievers[0].receiver_kanal_sirasi[yayin_index].Substring(1, 2);


                // Which alici is updated comes only from receiver_kanal_sirasi, not from
                // verici_no.
                switch (Convert.ToInt16(receiver_kanal_sirasi1))
                {
                    case 0:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici1);
                        Alici1TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici2);
                        Alici2TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici3);
                        Alici3TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[yayin_index] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + Convert.ToString(modulatordeki_yayin_sayisi_alici4);
                        Alici4TextboxList[Convert.ToInt16(receiver_kanal_sirasi2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }




            }
            // Cleared on the final path; the early returns clear it themselves.
            yayin_araniyor = 0;
            // This recorded index is what the next event compares against and, on its SIL command,
            // sends as remux_no.
            selected_index_prev[yayin_index] = RemuxComboBoxList[yayin_index].SelectedIndex;
        }

        #endregion

    }
}
