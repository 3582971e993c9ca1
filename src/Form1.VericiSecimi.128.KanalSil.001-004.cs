/*
 * Handles two kinds of edits to the channel list sent to the modulators: choosing a modulator in
 * the combo box of the last row (index 127), and deleting one of the first four rows. Both send
 * 2001SIL or 2001STC text commands through Send. They then block the UI thread, pinging
 * Properties.Settings.Default.cihaz_ip until it answers or ping_beklemesi_doldu ends the wait. A
 * delete moves every later row up one slot in the Trancievers[0] arrays and the row controls,
 * lowers vericilere_aktarılma_sirasi, and updates the per-receiver counters and the colors in the
 * receiver lists. The handlers share yayin_araniyor, kanal_siliniyor and selected_index_prev:
 * kanal_siliniyor stops the combo handler from sending while rows are rewritten, and a delete ends
 * by reloading selected_index_prev from every combo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Management;
using System.Security.Principal;




namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs when the combo of row 128 (index 127) changes. A real change made outside a delete
        /// first withdraws the channel from the previously chosen modulator with SIL, if one was
        /// chosen, and then assigns it to the new one with STC, waiting for the device after each
        /// command. A previous index of -1 means the channel is newly placed on a modulator, so
        /// that receiver's modulator count rises by one; a move between modulators leaves the
        /// counts as they are.
        /// </summary>
        private void comboBox_verici128_SelectedIndexChanged_1(object sender, EventArgs e)
        {    
                 
            // Held at 1 while the handler runs; the early returns and the normal end both set it
            // back to 0.
            yayin_araniyor = 1;
            string alici_sirasi;
            string alicidaki_kanal_sirasi;
            int selected_index = RemuxComboBoxList[127].SelectedIndex;
            // alici_no and kanal_no come from slot 127 of the Trancievers[0] arrays, so they
            // describe the channel currently shown in this row.
            int alici_no = Trancievers[0].alıcı_no[127];
            int kanal_no = Trancievers[0].kanal_no[127];
            int lcn_tam_no = 0;


            // Nothing is sent while a delete is rewriting rows (kanal_siliniyor is 1), or when the
            // index equals the stored one, as after a delete has reloaded selected_index_prev. In
            // both cases the only effect is the update of selected_index_prev at the end.
            if ((kanal_siliniyor == 0) && (selected_index_prev[127] != RemuxComboBoxList[127].SelectedIndex))
            {
                // A stored index of -1 means no modulator was chosen before, so there is nothing
                // to withdraw and only STC is sent.
                if (selected_index_prev[127] != -1)
                {

                    // SIL must name the modulator the channel is leaving, so the stored index
                    // replaces the new SelectedIndex here.
                    selected_index = selected_index_prev[127];

                    // An empty LCN field is sent as 000. Text that is not a number cancels the
                    // change without sending a command.
                    if (Lcn_tam_liste[127].Text != "" && !int.TryParse(Lcn_tam_liste[127].Text, out lcn_tam_no)) { yayin_araniyor = 0; return; }
                    // Command layout: the receiver number and the modulator index are appended
                    // without padding, then the channel number as five digits and the LCN as
                    // three. Example: alici_no 2, index 3, kanal_no 45 and an empty LCN give
                    // "2001SIL 2300045000"; an index of 12 would make the text one character
                    // longer.
                    Send("2001SIL " + alici_no + selected_index + "" + kanal_no.ToString("D5") + lcn_tam_no.ToString("D3"));
                    // The tab stays disabled and the thread sleeps 500 ms before the first ping;
                    // the wait cursor shows only because the UI thread is kept busy here.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        // If this Send throws, DonenCevap keeps the reply from an earlier call,
                        // and the loop below tests that older status.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Loops until the device replies, or until it has been silent for ping_bekleme_siniri ms.
                    // The form stays blocked meanwhile.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            System.Threading.Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    // Restored whether the device answered or the wait ran out; nothing here tells
                    // the two cases apart.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                // From here on the new selection is used. This part also runs when the previous
                // index was -1.
                selected_index = RemuxComboBoxList[127].SelectedIndex;
                // Any SIL above has already been sent by now. Returning here skips STC and leaves
                // selected_index_prev as it was, so the next change is still compared against the
                // old index.
                if (Lcn_tam_liste[127].Text != "" && !int.TryParse(Lcn_tam_liste[127].Text, out lcn_tam_no)) { yayin_araniyor = 0; return; }
                // Same layout as SIL, with the newly chosen modulator index. Example: moving the
                // channel above from index 3 to 5 sends "2001SIL 2300045000" and then "2001STC
                // 2500045000".
                Send("2001STC " + alici_no + selected_index + "" + kanal_no.ToString("D5") + lcn_tam_no.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // Second wait for the device, with the same pattern as after SIL.
                System.Threading.Thread.Sleep(500);

                try
                {
                    System.Threading.Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

                while (DonenCevap.Status != IPStatus.Success)
                {
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }
                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;

                // receiver_kanal_sirasi holds the receiver position in its first character and the
                // channel position on that receiver in the next two. Example: "215" gives receiver
                // 2 and channel 15, so case 2 below colors Alici3TextboxList[15].
                alici_sirasi = Trancievers[0].receiver_kanal_sirasi[127].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[127].Substring(1, 2);
                // Receiver positions 0 to 3 map to the counters, labels and lists numbered 1 to 4;
                // any other value changes nothing here.
                switch (Convert.ToInt16(alici_sirasi))
                {
                    case 0:
                        // Counted only when the channel had no modulator before, so a move between
                        // modulators is not counted twice. The delete handlers lower the same
                        // counter when a row that has a modulator is removed.
                        if (selected_index_prev[127] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        // SpringGreen marks a receiver channel that is placed on a modulator; a
                        // delete sets it back to White.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[127] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[127] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[127] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // Reached on every path except the two early returns, including calls made during a
            // delete, so after this point the stored index matches the combo.
            selected_index_prev[127] = RemuxComboBoxList[127].SelectedIndex;
            yayin_araniyor = 0;

        }

        /// <summary>
        /// Deletes row 1 (index 0): it tells the device with SIL if the channel had a modulator,
        /// moves all later rows up one slot, clears the freed last row, and updates the receiver
        /// flags and counters. It then waits for the device and reloads selected_index_prev.
        /// </summary>
        private void buttonKanalSil1_Click_1(object sender, EventArgs e)
        {        
         

            yayin_araniyor = 1;
            string alici_sirasi_metni;
            string alicidaki_kanal_sirasi_metni;
            // alici_no, rmx_no and kanal_no are read before the shift below overwrites slot 0, so
            // the command and the counter updates describe the deleted channel.
            int alici_no=Trancievers[0].alıcı_no[0];
            int rmx_no = RemuxComboBoxList[0].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[0];

            // Taken from the deleted row before the shift; the layout is the one the combo handler
            // reads: receiver position first, then two characters of channel position.
            alici_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[0].Substring(0, 1);
            alicidaki_kanal_sirasi_metni =Trancievers[0].receiver_kanal_sirasi[0].Substring(1, 2);

            // Raised before any combo SelectedIndex is rewritten, so
            // comboBox_verici128_SelectedIndexChanged_1 sends nothing while rows move. It is
            // cleared on the early return and at the end.
            kanal_siliniyor = 1;
            int lcn_tam_no = 0;
            // Non-numeric LCN text aborts the delete before any command is sent or any row is
            // changed; empty text is sent as 000.
            if (Lcn_tam_liste[0].Text != "" && !int.TryParse(Lcn_tam_liste[0].Text, out lcn_tam_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
                
                     // SIL goes out only for a channel that has a modulator (index other than -1).
                     // A channel without one is only removed from the local lists.
                     if  (RemuxComboBoxList[0].SelectedIndex!=-1) Send("2001SIL " +  alici_no + rmx_no + "" + kanal_no.ToString("D5") + lcn_tam_no.ToString("D3"));
                
                    tabPage2.Enabled = false;


                    // Moves every following row up one slot by copying slot i+1 into slot i, in
                    // all Trancievers[0] arrays and in the row controls. The loop stops at the
                    // first slot whose kanal_no is 0, so that zero is copied down and the list
                    // ends one slot earlier. Example: slots 0 to 4 filled and kanal_no[5] equal to
                    // 0 give i = 0 to 4, and slot 4 receives slot 5's empty values.
                    for (int i = 0; Trancievers[0].kanal_no[i]!= 0 && i <= 128; i++)
                    {
                        Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i+1];
                        Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i+1];
                        Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i+1];
                        Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i+1];
                        Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i+1];
                        Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i+1];
                        Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                        // An int plus a string concatenates, so the text starts with the 1-based
                        // row number. Example: slot 4 shows "5" followed by the type and name of
                        // the channel moved into it.
                        RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i+1] + Trancievers[0].kanal_ismi[i+1];


                        // sifrelimi[i] has already been overwritten in this pass, so the ($) mark
                        // follows the moved channel.
                        if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                        // Changing SelectedIndex here raises the combos' change events; for row
                        // 128 the handler above sees kanal_siliniyor and sends nothing.
                        RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

                    }
                    // Used here as the number of filled rows; after the decrement it indexes the
                    // row freed by the shift. Example: 5 filled rows give 4, the old last row,
                    // whose controls are disabled and emptied below.
                    vericilere_aktarılma_sirasi--;

                    RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                    RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                    KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                    RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
                    // -1 leaves the freed row with no modulator, matching its cleared text fields.
                    RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
                    
               
                    // Parsed from text read before the shift, so these indices point at the
                    // deleted channel in the receiver lists.
                    int alici_sirasi = Convert.ToInt16(alici_sirasi_metni);
                     int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
                     // Clears the secildimi flag of that channel on its receiver.
                     Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
                     // Receiver positions 0 to 3 map to counters 1 to 4. The selected count drops
                     // by one in every case, while the modulator count and its label change only
                     // when rmx_no is not -1, mirroring the increment made when a modulator was
                     // first chosen.
                     switch (alici_sirasi)
                     {
                         case 0:
                             secilen_yayin_sayisi_alici1--;
                             if (rmx_no !=-1) modulatordeki_yayin_sayisi_alici1--;

                                 Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                             if (rmx_no != -1)  Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                             // Resets to White the SpringGreen the combo handler sets for a
                             // channel placed on a modulator.
                             Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                             break;
                         case 1:
                             secilen_yayin_sayisi_alici2--;
                             if (rmx_no != -1) modulatordeki_yayin_sayisi_alici2--;
                               
                                Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                             if (rmx_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                                  Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                             break;
                         case 2:
                             secilen_yayin_sayisi_alici3--;
                             if (rmx_no != -1) modulatordeki_yayin_sayisi_alici3--;
                               
                                Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                             if (rmx_no != -1)  Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                                Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                             break;
                         case 3:
                             secilen_yayin_sayisi_alici4--;
                             if (rmx_no != -1) modulatordeki_yayin_sayisi_alici4--;
                               
                                Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                             if (rmx_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                                Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                             break;
                     }

                    // Waits for the device as the combo handler does, but without the 10 ms pauses
                    // between pings. The tab has been disabled since the shift began, even when no
                    // SIL was sent.
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    // An exception from Send here is caught.
                    try
                    {
                        // If Send throws, DonenCevap keeps an earlier reply, and the loop tests
                        // that older status.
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


                    // Cleared only after all controls have been rewritten. Every stored index from
                    // 0 to 128 is then reloaded from the combos, so the shifted selections become
                    // the baseline that later combo changes are compared against.
                    kanal_siliniyor = 0;
                    for (int i = 0; i <= 128; i++)
                    {
                        selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                    }

            yayin_araniyor = 0;


        }


        /// <summary>
        /// Deletes row 2 (index 1) with the same steps as buttonKanalSil1_Click_1, with the shift
        /// starting at slot 1.
        /// </summary>
        private void buttonKanalSil2_Click_1(object sender, EventArgs e)
        {
         
            yayin_araniyor = 1;
            string alici_sirasi_metni;
            string alicidaki_kanal_sirasi_metni;
            int alici_no = Trancievers[0].alıcı_no[1];
            int rmx_no = RemuxComboBoxList[1].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[1];



            alici_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[1].Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[1].Substring(1, 2);
            int lcn_tam_no = 0;
            // Here the LCN check runs before kanal_siliniyor is raised, so the early return only
            // has to reset yayin_araniyor.
            if (Lcn_tam_liste[1].Text != "" && !int.TryParse(Lcn_tam_liste[1].Text, out lcn_tam_no)) { yayin_araniyor = 0; return; }
            kanal_siliniyor = 1;


                // Sent only when this row's channel has a modulator; the command layout matches
                // the one in the combo handler.
                if (RemuxComboBoxList[1].SelectedIndex != -1) Send("2001SIL " + alici_no + rmx_no + "" + kanal_no.ToString("D5") + lcn_tam_no.ToString("D3"));
                
                tabPage2.Enabled = false;

                // The shift starts at slot 1, so slot 0 is left untouched and every later row
                // moves up one.
                for (int i = 1; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
                {
                    Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                    Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                    Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                    Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                    Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                    Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                    Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                    RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];


                    if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                    RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

                }
                // Now indexes the freed last row, which is disabled and cleared below.
                vericilere_aktarılma_sirasi--;

                RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
                Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
                RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


                // Indices of the deleted channel, taken from text read before the shift.
                int alici_sirasi = Convert.ToInt16(alici_sirasi_metni);
                int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
                Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
                switch (alici_sirasi)
                {
                    case 0:
                        secilen_yayin_sayisi_alici1--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici1--;

                        Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                        if (rmx_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                        Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                    case 1:
                        secilen_yayin_sayisi_alici2--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici2--;

                        Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                        if (rmx_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                    case 2:
                        secilen_yayin_sayisi_alici3--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici3--;

                        Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                        if (rmx_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                    case 3:
                        secilen_yayin_sayisi_alici4--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici4--;

                        Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                        if (rmx_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                }

                // Device wait with no pause between pings; the tab stays disabled until the device
                // answers or the wait ends.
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


                // Reloads every stored index so the combo handler treats the shifted selections as
                // unchanged.
                kanal_siliniyor = 0;
                for (int i = 0; i <= 128; i++)
                {
                    selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                }

            yayin_araniyor = 0;
            
        }

        /// <summary>
        /// Deletes row 3 (index 2) with the same steps as buttonKanalSil1_Click_1, with the shift
        /// starting at slot 2.
        /// </summary>
        private void buttonKanalSil3_Click_1(object sender, EventArgs e)
        {
          
            yayin_araniyor = 1;
            string alici_sirasi_metni;
            string alicidaki_kanal_sirasi_metni;
            int alici_no = Trancievers[0].alıcı_no[2];
            int rmx_no = RemuxComboBoxList[2].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[2];
            int lcn_tam_no = 0;


            alici_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[2].Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[2].Substring(1, 2);

            kanal_siliniyor = 1;

            // Invalid LCN text clears both flags and leaves the list unchanged.
            if (Lcn_tam_liste[2].Text != "" && !int.TryParse(Lcn_tam_liste[2].Text, out lcn_tam_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

                if (RemuxComboBoxList[2].SelectedIndex != -1) Send("2001SIL " +  alici_no + rmx_no + "" + kanal_no.ToString("D5") + lcn_tam_no.ToString("D3"));
                
                tabPage2.Enabled = false;

                // Only slots from 2 onward move; rows 1 and 2 (indices 0 and 1) keep their
                // contents.
                for (int i = 2; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
                {
                    Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                    Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                    Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                    Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                    Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                    Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                    Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                    RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];


                    if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                    RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

                }
                // Points at the slot emptied by the shift.
                vericilere_aktarılma_sirasi--;

                RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
                Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
                RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


                // These indices refer to the deleted channel, read before slot 2 was overwritten.
                int alici_sirasi = Convert.ToInt16(alici_sirasi_metni);
                int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
                Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
                switch (alici_sirasi)
                {
                    case 0:
                        secilen_yayin_sayisi_alici1--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici1--;

                        Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                        if (rmx_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                        Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                    case 1:
                        secilen_yayin_sayisi_alici2--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici2--;

                        Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                        if (rmx_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                    case 2:
                        secilen_yayin_sayisi_alici3--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici3--;

                        Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                        if (rmx_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                    case 3:
                        secilen_yayin_sayisi_alici4--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici4--;

                        Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                        if (rmx_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                }

                // Blocks the UI thread until the device answers or ping_beklemesi_doldu ends the
                // wait.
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


                // Baseline refresh for all 129 combo indices after the rows have moved.
                kanal_siliniyor = 0;
                for (int i = 0; i <= 128; i++)
                {
                    selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                }

            yayin_araniyor = 0;

        }

        /// <summary>
        /// Deletes row 4 (index 3) with the same steps as buttonKanalSil1_Click_1, with the shift
        /// starting at slot 3.
        /// </summary>
        private void buttonKanalSil4_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            string alici_sirasi_metni;
            string alicidaki_kanal_sirasi_metni;
            int alici_no = Trancievers[0].alıcı_no[3];
            int rmx_no = RemuxComboBoxList[3].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[3];
            int lcn_tam_no = 0;


            alici_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[3].Substring(0, 1);
            alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[3].Substring(1, 2);
            
            kanal_siliniyor = 1;

            // Non-numeric LCN text aborts the delete; both flags are reset before returning.
            if (Lcn_tam_liste[3].Text != "" && !int.TryParse(Lcn_tam_liste[3].Text, out lcn_tam_no)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
                if (RemuxComboBoxList[3].SelectedIndex != -1) Send("2001SIL " + alici_no + rmx_no + "" + kanal_no.ToString("D5") + lcn_tam_no.ToString("D3"));
                
                tabPage2.Enabled = false;

                // Slots 0 to 2 are untouched; each later slot takes its successor's data up to the
                // first empty kanal_no.
                for (int i = 3; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
                {
                    Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                    Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                    Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                    Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                    Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                    Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                    Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                    RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];


                    if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                    RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

                }
                // Now the index of the freed last row.
                vericilere_aktarılma_sirasi--;

                RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
                Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
                RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


                // Receiver position and channel position of the deleted channel, read before the
                // shift.
                int alici_sirasi = Convert.ToInt16(alici_sirasi_metni);
                int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
                Receivers[alici_sirasi].secildimi[alicidaki_kanal_sirasi] = 0;
                switch (alici_sirasi)
                {
                    case 0:
                        secilen_yayin_sayisi_alici1--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici1--;

                        Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                        if (rmx_no != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                        Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                    case 1:
                        secilen_yayin_sayisi_alici2--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici2--;

                        Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                        if (rmx_no != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                    case 2:
                        secilen_yayin_sayisi_alici3--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici3--;

                        Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                        if (rmx_no != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                    case 3:
                        secilen_yayin_sayisi_alici4--;
                        if (rmx_no != -1) modulatordeki_yayin_sayisi_alici4--;

                        Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                        if (rmx_no != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                        break;
                }

                // The same device wait as in the other delete handlers.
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
                // The flag is cleared and the stored indices are reloaded only after every control
                // has been rewritten.
                kanal_siliniyor = 0;
                for (int i = 0; i <= 128; i++)
                {
                    selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                }

            yayin_araniyor = 0;


        }
    }
}
