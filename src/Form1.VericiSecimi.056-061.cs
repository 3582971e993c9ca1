/*
 * Six ComboBox handlers send a slot's remux choice to the device, each working on one slot index
 * from 55 to 60 of shared per-slot arrays. When a slot's selection changes, the handler first
 * sends a SIL command built from the previous remux index, if there was one, then an STC command
 * built from the new index. After each command it blocks on the UI thread with tabPage2 disabled
 * until the address in cihaz_ip answers a ping or ping_beklemesi_doldu reports the limit. After
 * the STC wait it reads the slot's receiver_kanal_sirasi code to pick one of four receivers,
 * raises that receiver's counter on a first assignment, and colours the matching text box
 * SpringGreen. selected_index_prev carries each slot's last seen index between calls,
 * yayin_araniyor is 1 while a handler runs, and kanal_siliniyor equal to 1 suppresses all device
 * traffic.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Management;

using System.Threading;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
                #region ARAYUZ UZERINDEN SECIMLERIN GONDERILMESI

        

        /// <summary>
        /// Handles slot index 55, one below the combo box number in the name. All slot values are
        /// read at entry; remux_no is then overwritten, first with the previous index for SIL and
        /// then with the current one for STC.
        /// </summary>
        private void comboBox_verici56_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Raised for the whole run of the handler and lowered again both at the normal end and
            // in the early returns after a bad LCN.
            yayin_araniyor = 1;
            int alici_no;
            // alici_no and kanal_no come from the first transceiver's per-slot arrays and stay the
            // same for the SIL and STC commands; only the remux part differs between them.
            alici_no = Trancievers[0].alıcı_no[55];
            int remux_no;
            remux_no = RemuxComboBoxList[55].SelectedIndex;
            int kanal_no;
            kanal_no = Trancievers[0].kanal_no[55];
            int lcn_no;
            // Stays 0 when the LCN box is empty, because int.TryParse is only reached for
            // non-empty text.
            lcn_no = 0;
            string alici_no1;
            string alicidaki_kanal_sirasi;
            // While kanal_siliniyor is 1 nothing is sent and no counter or colour changes, but the
            // code at the end still records the new index, so the stored previous value keeps up
            // with the box.
            if (kanal_siliniyor != 1)
            {
                // Selecting the same index as before does nothing here and falls through to the
                // bookkeeping at the end.
                if (selected_index_prev[55] != RemuxComboBoxList[55].SelectedIndex)
                {
                    // -1 marks a slot that had no remux before, so there is nothing to remove and
                    // only STC is sent.
                    if (selected_index_prev[55] != -1)
                    {

                        // SIL must name the remux that was in use, which is still in
                        // selected_index_prev because that array is only written at the end of the
                        // handler.
                        remux_no = selected_index_prev[55];
                        // An empty LCN box is sent as 0. Text that is not a whole number ends
                        // the handler before any command goes out.
                        if (Lcn_tam_liste[55].Text != "" && !int.TryParse(Lcn_tam_liste[55].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // alici_no and remux_no are appended without padding, kanal_no is padded
                        // to five digits and lcn_no to three. For example alici_no 1, old remux 2,
                        // kanal_no 37 and an LCN box showing 5 give "2001SIL 1200037005".
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));

                        // The tab is disabled and the wait cursor shown for the duration of the
                        // wait below; both are restored after the poll loop whether the device
                        // answered or the limit was reached.
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;


                        // Gives the device half a second before the first ping. The whole wait
                        // runs on the UI thread, so the form handles no input and does not repaint
                        // until it ends.
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            // Any exception from the ping is swallowed; the loop below then
                            // decides from the reply DonenCevap holds.
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            
                        }
                        catch (Exception ee)
                        {                           

                        }

                        // Polls every 10 ms until the device answers a ping, or until it has been silent
                        // for ping_bekleme_siniri ms.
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
                        // Reached either after a successful ping or after ping_beklemesi_doldu
                        // returns true; the code continues the same way in both cases.
                        tabPage2.Enabled = true;
                        Cursor.Current = Cursors.Default;


                    }
                    // The current selection replaces the old remux for the STC command.
                    remux_no = RemuxComboBoxList[55].SelectedIndex;
                    // When the SIL branch ran, the same text has already passed this check;
                    // otherwise this is the first check, and a bad value returns before anything
                    // is sent, leaving selected_index_prev at the old index so the next change is
                    // compared with it.
                    if (Lcn_tam_liste[55].Text != "" && !int.TryParse(Lcn_tam_liste[55].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // Same layout as SIL with the new index: from no remux to remux 3 with
                    // alici_no 0, kanal_no 120 and an empty LCN box the text is "2001STC
                    // 0300120000".
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Second wait, built like the first; both must finish before the UI colouring
                    // below runs.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        
                    }
                    catch (Exception ee)
                    {
                       
                    }

                    // Each pass checks the time limit first, then sleeps 10 ms and pings again.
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


                    // receiver_kanal_sirasi must hold at least three characters: the first is the
                    // receiver digit and the next two the position in that receiver's text box
                    // list, and a shorter string makes Substring throw. For "207" the receiver
                    // digit is "2" and the position "07".
                    alici_no1 = Trancievers[0].receiver_kanal_sirasi[55].Substring(0, 1);
                    alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[55].Substring(1, 2);
                    // Convert.ToInt16 turns "2" into 2, which picks the third receiver's label and
                    // list; a digit outside 0 to 3 matches no case and leaves the UI unchanged.
                    switch (Convert.ToInt16(alici_no1))
                    {
                        case (0):
                            // The counter rises only when the slot had no remux before, so moving
                            // between two remuxes does not count the channel twice. This relies on
                            // selected_index_prev still holding the old value at this point.
                            if (selected_index_prev[55] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            // The two-digit position becomes the list index, so "07" colours the
                            // eighth text box of the receiver's list.
                            Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (1):
                            if (selected_index_prev[55] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (2):
                            if (selected_index_prev[55] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (3):
                            if (selected_index_prev[55] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }

            

            // Lowered on the normal exit path, whether or not any command was sent.
            yayin_araniyor = 0;
            // Recorded last on every path that does not return early, including the
            // kanal_siliniyor path and the no-change path, so the next call compares against this
            // selection.
            selected_index_prev[55] = RemuxComboBoxList[55].SelectedIndex;

        }

        /// <summary>
        /// Same sequence for slot 56: SIL for the old remux when one exists, a wait for the device,
        /// STC for the new remux, another wait, then the counter and highlight. The local variable
        /// named kanal_no holds slot 56's channel here.
        /// </summary>
        private void comboBox_verici57_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Flag and slot values as in the previous handler, now taken from index 56.
            yayin_araniyor = 1;
            int alici_no;
            alici_no = Trancievers[0].alıcı_no[56];
            int remux_no;
            remux_no = RemuxComboBoxList[56].SelectedIndex;
            int kanal_no;
            kanal_no = Trancievers[0].kanal_no[56];
            int lcn_no;
            lcn_no = 0;
            string alici_no1;
            string alicidaki_kanal_sirasi;
            // Under kanal_siliniyor equal to 1 this handler only records the new index at the end.
            if (kanal_siliniyor != 1)
            {
                if (selected_index_prev[56] != RemuxComboBoxList[56].SelectedIndex)
                {
                    // Only a slot that already had a remux gets a SIL before the STC.
                    if (selected_index_prev[56] != -1)
                    {

                        remux_no = selected_index_prev[56];
                        if (Lcn_tam_liste[56].Text != "" && !int.TryParse(Lcn_tam_liste[56].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // Built from the previous remux index: with alici_no 2, old remux 0,
                        // kanal_no 9 and LCN 12 the text is "2001SIL 2000009012".
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));

                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;


                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            
                        }
                        catch (Exception ee)
                        {
                            
                        }

                        // The handler blocks until a ping succeeds, or ping_bekleme_siniri ms of silence.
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
                    remux_no = RemuxComboBoxList[56].SelectedIndex;
                    // Reached for every real change; when no SIL was sent, a bad LCN here ends the
                    // handler before any command.
                    if (Lcn_tam_liste[56].Text != "" && !int.TryParse(Lcn_tam_liste[56].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // The new remux index goes into the same position in the text that SIL used
                    // for the old one.
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        
                    }
                    catch (Exception ee)
                    {
                        
                    }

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


                    // Read only after both waits, from the slot's code: the first character is the
                    // receiver and the next two its text box position.
                    alici_no1 = Trancievers[0].receiver_kanal_sirasi[56].Substring(0, 1);
                    alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[56].Substring(1, 2);
                    switch (Convert.ToInt16(alici_no1))
                    {
                        case (0):
                            // A first assignment, with previous index -1, is the only case that
                            // raises the receiver's count; the label is rewritten either way.
                            if (selected_index_prev[56] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (1):
                            if (selected_index_prev[56] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (2):
                            if (selected_index_prev[56] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (3):
                            if (selected_index_prev[56] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }

            

            yayin_araniyor = 0;
            // Stored after the switch so that the switch still saw the old index.
            selected_index_prev[56] = RemuxComboBoxList[56].SelectedIndex;

        }

        /// <summary>
        /// Slot index 57 follows the same order of SIL, wait, STC and wait; selecting the same
        /// index again skips straight to the final record.
        /// </summary>
        private void comboBox_verici58_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no;
            alici_no = Trancievers[0].alıcı_no[57];
            int remux_no;
            remux_no = RemuxComboBoxList[57].SelectedIndex;
            int kanal_no;
            kanal_no = Trancievers[0].kanal_no[57];
            int lcn_no;
            lcn_no = 0;
            string alici_no1;
            string alicidaki_kanal_sirasi;
            if (kanal_siliniyor != 1)
            {
                if (selected_index_prev[57] != RemuxComboBoxList[57].SelectedIndex)
                {
                    if (selected_index_prev[57] != -1)
                    {

                        remux_no = selected_index_prev[57];
                        // Empty text leaves lcn_no at 0; text such as "12a" fails TryParse and
                        // returns with yayin_araniyor lowered and nothing sent.
                        if (Lcn_tam_liste[57].Text != "" && !int.TryParse(Lcn_tam_liste[57].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // kanal_no.ToString("D5") pads to at least five digits, so 4 becomes
                        // "00004"; a value of 100000 or more takes six digits and lengthens the
                        // command.
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));

                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;


                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            
                        }
                        catch (Exception ee)
                        {                            
                        }

                        // Retries about every 10 ms plus the time each ping takes, until a success
                        // or the limit from ping_beklemesi_doldu.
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
                    remux_no = RemuxComboBoxList[57].SelectedIndex;
                    if (Lcn_tam_liste[57].Text != "" && !int.TryParse(Lcn_tam_liste[57].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // STC goes out only after the SIL wait, if any, has ended.
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        
                    }
                    catch (Exception ee)
                    {
                       
                    }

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


                    // For a code "013" the receiver is 0 and the position 13, which selects
                    // Alici1TextboxList[13].
                    alici_no1 = Trancievers[0].receiver_kanal_sirasi[57].Substring(0, 1);
                    alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[57].Substring(1, 2);
                    switch (Convert.ToInt16(alici_no1))
                    {
                        case (0):
                            // The first receiver's count rises only on a first assignment to this
                            // slot.
                            if (selected_index_prev[57] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (1):
                            if (selected_index_prev[57] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (2):
                            if (selected_index_prev[57] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (3):
                            if (selected_index_prev[57] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }



            yayin_araniyor = 0;
            // Kept as the baseline for the next selection change of this slot.
            selected_index_prev[57] = RemuxComboBoxList[57].SelectedIndex;

        }

        /// <summary>
        /// Slot index 58 handler; every array is read at position 58, one below the number in the
        /// method name.
        /// </summary>
        private void comboBox_verici59_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no;
            alici_no = Trancievers[0].alıcı_no[58];
            int remux_no;
            remux_no = RemuxComboBoxList[58].SelectedIndex;
            int kanal_no;
            kanal_no = Trancievers[0].kanal_no[58];
            int lcn_no;
            lcn_no = 0;
            string alici_no1;
            string alicidaki_kanal_sirasi;
            if (kanal_siliniyor != 1)
            {
                // An unchanged selection sends no command, waits for nothing and colours nothing.
                if (selected_index_prev[58] != RemuxComboBoxList[58].SelectedIndex)
                {
                    if (selected_index_prev[58] != -1)
                    {

                        remux_no = selected_index_prev[58];
                        if (Lcn_tam_liste[58].Text != "" && !int.TryParse(Lcn_tam_liste[58].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // The D3 format pads lcn_no to three digits, so LCN 7 becomes "007".
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));

                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;


                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                           
                        }
                        catch (Exception ee)
                        {
                            
                        }

                        // Ends on a successful reply or once ping_beklemesi_doldu returns true.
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
                    remux_no = RemuxComboBoxList[58].SelectedIndex;
                    if (Lcn_tam_liste[58].Text != "" && !int.TryParse(Lcn_tam_liste[58].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // STC for the newly chosen remux, sent after any SIL and its wait have
                    // finished.
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception ee)
                    {
                      
                    }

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

                    // Both parts of the code come from the same slot entry; Convert.ToInt16 of the
                    // two-digit part drops a leading zero, so "05" gives 5.
                    alici_no1 = Trancievers[0].receiver_kanal_sirasi[58].Substring(0, 1);
                    alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[58].Substring(1, 2);
                    // Cases 0 to 3 map to the first through fourth receivers with their counters,
                    // labels and text box lists.
                    switch (Convert.ToInt16(alici_no1))
                    {
                        case (0):
                            if (selected_index_prev[58] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (1):
                            if (selected_index_prev[58] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (2):
                            if (selected_index_prev[58] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (3):
                            if (selected_index_prev[58] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }



            yayin_araniyor = 0;
            // Updated even when the handler skipped the device because kanal_siliniyor was 1.
            selected_index_prev[58] = RemuxComboBoxList[58].SelectedIndex;

        }

        /// <summary>
        /// Handler for slot index 59, in the same order as the others: optional SIL, wait, STC,
        /// wait, then counter and colour.
        /// </summary>
        private void comboBox_verici60_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no;
            alici_no = Trancievers[0].alıcı_no[59];
            int remux_no;
            remux_no = RemuxComboBoxList[59].SelectedIndex;
            int kanal_no;
            kanal_no = Trancievers[0].kanal_no[59];
            int lcn_no;
            lcn_no = 0;
            string alici_no1;
            string alicidaki_kanal_sirasi;
            if (kanal_siliniyor != 1)
            {
                // Comparing with the stored previous index decides whether anything is sent at
                // all.
                if (selected_index_prev[59] != RemuxComboBoxList[59].SelectedIndex)
                {
                    if (selected_index_prev[59] != -1)
                    {

                        remux_no = selected_index_prev[59];
                        if (Lcn_tam_liste[59].Text != "" && !int.TryParse(Lcn_tam_liste[59].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // For this slot, alici_no 3, old remux 1, kanal_no 250 and an empty LCN
                        // box give "2001SIL 3100250000".
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));

                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;


                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            
                        }
                        catch (Exception ee)
                        {
                           
                        }

                        // If the first ping already succeeded, the loop body never runs.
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
                    remux_no = RemuxComboBoxList[59].SelectedIndex;
                    if (Lcn_tam_liste[59].Text != "" && !int.TryParse(Lcn_tam_liste[59].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // Carries the LCN value parsed just above, the same value SIL used when that
                    // branch ran.
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        
                    }
                    catch (Exception ee)
                    {
                        
                    }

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


                    // The slot's code decides which receiver's UI is updated; all transceiver
                    // values come from Trancievers[0].
                    alici_no1 = Trancievers[0].receiver_kanal_sirasi[59].Substring(0, 1);
                    alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[59].Substring(1, 2);
                    switch (Convert.ToInt16(alici_no1))
                    {
                        case (0):
                            // A later change from one remux to another on this slot leaves the
                            // count as it is.
                            if (selected_index_prev[59] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (1):
                            if (selected_index_prev[59] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (2):
                            if (selected_index_prev[59] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (3):
                            if (selected_index_prev[59] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }



            yayin_araniyor = 0;
            // Final record of the selection for slot index 59.
            selected_index_prev[59] = RemuxComboBoxList[59].SelectedIndex;

        }

        /// <summary>
        /// Handler for slot index 60, with the same steps as the handlers above.
        /// </summary>
        private void comboBox_verici61_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no;
            alici_no = Trancievers[0].alıcı_no[60];
            int remux_no;
            remux_no = RemuxComboBoxList[60].SelectedIndex;
            int kanal_no;
            kanal_no = Trancievers[0].kanal_no[60];
            int lcn_no;
            lcn_no = 0;
            string alici_no1;
            string alicidaki_kanal_sirasi;
            // Device commands and UI colouring happen only when kanal_siliniyor is not 1.
            if (kanal_siliniyor != 1)
            {
                if (selected_index_prev[60] != RemuxComboBoxList[60].SelectedIndex)
                {
                    if (selected_index_prev[60] != -1)
                    {

                        remux_no = selected_index_prev[60];
                        if (Lcn_tam_liste[60].Text != "" && !int.TryParse(Lcn_tam_liste[60].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // SIL names the remux being replaced, taken from selected_index_prev
                        // before it is overwritten at the end.
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));

                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;


                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            
                        }
                        catch (Exception ee)
                        {
                         
                        }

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
                    remux_no = RemuxComboBoxList[60].SelectedIndex;
                    if (Lcn_tam_liste[60].Text != "" && !int.TryParse(Lcn_tam_liste[60].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // STC with the current selection; tabPage2 stays disabled until the following
                    // wait ends.
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5")+lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        
                    }
                    catch (Exception ee)
                    {
                        
                    }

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


                    // The first character picks the receiver and the next two the text box, so
                    // "312" selects Alici4TextboxList[12].
                    alici_no1 = Trancievers[0].receiver_kanal_sirasi[60].Substring(0, 1);
                    alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[60].Substring(1, 2);
                    // There is no default case: a receiver digit above 3 leaves counters, labels
                    // and colours untouched.
                    switch (Convert.ToInt16(alici_no1))
                    {
                        case (0):
                            if (selected_index_prev[60] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (1):
                            if (selected_index_prev[60] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (2):
                            if (selected_index_prev[60] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                        case (3):
                            if (selected_index_prev[60] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }
            yayin_araniyor = 0;
            // Runs on every path that does not return early, so the slot's stored index matches
            // the box afterwards.
            selected_index_prev[60] = RemuxComboBoxList[60].SelectedIndex;

        }
        #endregion
    }
}
