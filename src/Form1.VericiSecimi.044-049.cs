/*
 * Handles selection changes in the six remux combo boxes at list positions 43 through 48, sending
 * commands for one channel row each time. Each handler reads the row's receiver and channel
 * numbers from Trancievers[0]. If a remux was set before, it sends a "2001SIL" command through
 * Send that names the previous remux index, then a "2001STC" command that names the new one. After
 * each command the UI thread sleeps, then pings Properties.Settings.Default.cihaz_ip until it
 * answers or ping_beklemesi_doldu() returns true. It then colours the row's text box in one of
 * four receiver lists green and rewrites that receiver's count label. The handlers share
 * selected_index_prev, the yayin_araniyor and kanal_siliniyor flags, the ping fields, and the four
 * modulatordeki_yayin_sayisi_alici counters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

       #region  

        /// <summary>
        /// Runs when the combo box for row 43 changes. The handler blocks the UI thread for the
        /// whole sequence. Even if the device answers the first ping, each command costs at least
        /// 510 ms: a 500 ms pause, then 10 ms before the first ping, plus the ping time itself.
        /// </summary>
        private void comboBox_verici44_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // yayin_araniyor stays 1 for the length of this handler. Every return shown here sets
            // it back to 0: the two LCN parse failures and the normal end.
            yayin_araniyor = 1;

            // Every array and list in this handler is read at slot 43. The other handlers in this
            // file differ only in this index, 44 to 48.
            int alici_no = Trancievers[0].alıcı_no[43];
            // remux_no starts as the new selection but is overwritten before each Send: with the
            // previous index for the first command and the current one for the second.
            int remux_no = RemuxComboBoxList[43].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[43];
            // lcn stays 0 when the LCN text box is empty. int.TryParse also sets it to 0 on
            // failure, but the handler returns in that case.
            int lcn = 0;

            // Nothing is sent while kanal_siliniyor is 1, or when the index equals the one
            // recorded last time, for example when the event is raised again with the same value.
            // In both cases only selected_index_prev[43] is refreshed at the end.
            if (kanal_siliniyor != 1 && (selected_index_prev[43] != RemuxComboBoxList[43].SelectedIndex))
            {

                // -1 in selected_index_prev means no remux has been recorded for this row yet, so
                // the first command and its wait are skipped.
                if (selected_index_prev[43] != -1)
                {
                    remux_no = selected_index_prev[43];
                    // An empty LCN box is sent as 0, which is written as "000". Any other text
                    // must parse as an integer, or the handler ends.
                    if (Lcn_tam_liste[43].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[43].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Example: alici_no 1, old remux 2, kanal_no 37 and LCN "5" build "2001SIL
                    // 1200037005". alici_no and remux_no are appended as plain decimal text with
                    // no padding, while kanal_no is padded to five digits and lcn to three.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));

                    // The tab is disabled and the wait cursor shown only for the wait. Both are
                    // restored after the loop, whether it ended on a reply or because
                    // ping_beklemesi_doldu() returned true.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;

                    // A fixed pause on the UI thread before the first ping. Input that arrives
                    // meanwhile is handled only after the handler returns.
                    Thread.Sleep(500);

                    // A ping that throws is ignored. DonenCevap then keeps the reply from the last
                    // Send that returned, which may come from an earlier handler, and the loop
                    // condition tests that value.
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception ex)
                    {

                    }

                    // This loop repeats until a ping succeeds, or until the device has been silent for
                    // ping_bekleme_siniri ms. The form stays blocked, with the tab disabled, meanwhile.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // ping_beklemesi_doldu() is checked before each retry. With a silent
                        // device, each pass costs 10 ms plus the time the ping call takes to fail.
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



                // The second command always names the current selection, whether or not the first
                // one was sent.
                remux_no = RemuxComboBoxList[43].SelectedIndex;
                // An early return here leaves selected_index_prev[43] unchanged, so the next
                // change for this row is still compared with the older index.
                if (Lcn_tam_liste[43].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[43].Text, out lcn)) { yayin_araniyor = 0; return; }
  

                // Example: alici_no 1, new remux 3, kanal_no 37 and an empty LCN box build
                // "2001STC 1300037000".
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // The same wait as after the first command: 500 ms, then pings until a reply or
                // until ping_beklemesi_doldu() returns true.
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }

                catch (Exception ex)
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
                
              
                // receiver_kanal_sirasi[43] must hold at least three characters. The first digit
                // picks one of four receiver lists and the next two give the text box index in it.
                // For example, "212" selects Alici3TextboxList[12].
                string rcv1 = Trancievers[0].receiver_kanal_sirasi[43].Substring(0, 1);
                string rcv2 = Trancievers[0].receiver_kanal_sirasi[43].Substring(1, 2);

                // Convert.ToInt16 throws FormatException if the character is not a digit.
                switch (Convert.ToInt16(rcv1))
                {
                    case 0:
                        // The counter grows only when the row had no earlier remux (-1). Changing
                        // from one remux to another leaves it as it is, but the label is rewritten
                        // either way.
                        if (selected_index_prev[43] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici1.ToString();
                        // Colours this row's entry in receiver 1's list. The index comes from the
                        // two digits after the receiver digit.
                        Alici1TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    // Same steps as case 0, for receiver 2's counter, label and list.
                    case 1:
                        if (selected_index_prev[43] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    // Same steps as case 0, for receiver 3.
                    case 2:
                        if (selected_index_prev[43] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    // Same steps as case 0, for receiver 4.
                    case 3:
                        if (selected_index_prev[43] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    // A first digit above 3 leaves counters, labels and colours as they were, even
                    // though both commands were already sent.
                    default:
                        break;
                }
            }
            // Reached both on the path that sends nothing and after both commands.
            yayin_araniyor = 0;
            // Records the current index, including -1 if the selection was cleared. If the next
            // event for this row brings a different index, it sends 2001SIL naming this one.
            selected_index_prev[43] = RemuxComboBoxList[43].SelectedIndex;
        }

        /// <summary>
        /// Row 44 version of the row 43 handler: the same two-command sequence, waits and receiver
        /// update, with every array and list read at slot 44.
        /// </summary>
        private void comboBox_verici45_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no = Trancievers[0].alıcı_no[44];
            int remux_no = RemuxComboBoxList[44].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[44];
            int lcn = 0;

            // When kanal_siliniyor is 1 or the index is unchanged, no command is sent, but
            // selected_index_prev[44] is still overwritten at the end.
            if (kanal_siliniyor != 1 && (selected_index_prev[44] != RemuxComboBoxList[44].SelectedIndex))
            {
                

            

                if (selected_index_prev[44] != -1)
                {
                    remux_no = selected_index_prev[44];
                    if (Lcn_tam_liste[44].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[44].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Example: alici_no 2, old remux 0, kanal_no 1024 and LCN "7" build "2001SIL
                    // 2001024007".
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    // The first ping has its own try, so a throw there still reaches the retry
                    // loop instead of leaving the handler.
                    try
                    {
                       

                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                       
                    }
                    catch (Exception ex)
                    {

                    }
                    // Waits until the device replies to a ping, or ping_bekleme_siniri ms of silence.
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


                remux_no = RemuxComboBoxList[44].SelectedIndex;
                if (Lcn_tam_liste[44].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[44].Text, out lcn)) { yayin_araniyor = 0; return; }

                // Sent whether or not 2001SIL was. On the first selection for this row (previous
                // -1) it is the only command.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception ex)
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
            

                // For example, "005" gives receiver digit 0 and index 5, so Alici1TextboxList[5]
                // turns green.
                string rcv1 = Trancievers[0].receiver_kanal_sirasi[44].Substring(0, 1);
                string rcv2 = Trancievers[0].receiver_kanal_sirasi[44].Substring(1, 2);

                switch (Convert.ToInt16(rcv1))
                {
                    case 0:
                        // Only a first assignment for row 44 raises receiver 1's count. A later
                        // remux change just repaints the label with the same number.
                        if (selected_index_prev[44] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[44] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[44] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[44] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }


            }
            yayin_araniyor = 0;
            // Stored even after a no-send pass, so the next comparison uses this value.
            selected_index_prev[44] = RemuxComboBoxList[44].SelectedIndex;
        }

        /// <summary>
        /// Row 45 version of the same sequence, reading every array at slot 45.
        /// </summary>
        private void comboBox_verici46_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no = Trancievers[0].alıcı_no[45];
            int remux_no = RemuxComboBoxList[45].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[45];
            int lcn = 0;

            if (kanal_siliniyor != 1 && (selected_index_prev[45] != RemuxComboBoxList[45].SelectedIndex))
            {

                if (selected_index_prev[45] != -1)
                {
                    remux_no = selected_index_prev[45];
                    if (Lcn_tam_liste[45].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[45].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Example: alici_no 3, old remux 1, kanal_no 500 and an empty LCN box build
                    // "2001SIL 3100500000".
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;

                    Thread.Sleep(500);


                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }

                    catch (Exception ex)
                    {

                    }

                    // Blocks until a ping succeeds, or ping_bekleme_siniri ms of silence.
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


                remux_no = RemuxComboBoxList[45].SelectedIndex;
                if (Lcn_tam_liste[45].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[45].Text, out lcn)) { yayin_araniyor = 0; return; }

                // The LCN text is parsed again here, so the same Lcn_tam_liste[45] value goes into
                // both commands.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;


                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }

                catch (Exception ex)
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
                
            

                // Substring throws ArgumentOutOfRangeException if receiver_kanal_sirasi[45] has
                // fewer than three characters. That exception leaves the handler before the
                // counters and selected_index_prev[45] change.
                string rcv1 = Trancievers[0].receiver_kanal_sirasi[45].Substring(0, 1);
                string rcv2 = Trancievers[0].receiver_kanal_sirasi[45].Substring(1, 2);

                // The receiver digit chooses which counter, label and text box list are touched.
                // Digits 0 to 3 map to receivers 1 to 4.
                switch (Convert.ToInt16(rcv1))
                {
                    case 0:
                        if (selected_index_prev[45] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[45] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[45] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[45] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }

            }
            yayin_araniyor = 0;
            // Recorded after the receiver update, so a change that sent both commands is not
            // repeated on the next event with the same index.
            selected_index_prev[45] = RemuxComboBoxList[45].SelectedIndex;
        }

        /// <summary>
        /// Row 46 version of the same sequence, reading every array at slot 46.
        /// </summary>
        private void comboBox_verici47_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no = Trancievers[0].alıcı_no[46];
            int remux_no = RemuxComboBoxList[46].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[46];
            int lcn = 0;

            if (kanal_siliniyor != 1 && (selected_index_prev[46] != RemuxComboBoxList[46].SelectedIndex))
            {

      

                if (selected_index_prev[46] != -1)
                {
                    remux_no = selected_index_prev[46];
                    if (Lcn_tam_liste[46].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[46].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Example: alici_no 0, old remux 4, kanal_no 12 and LCN "150" build "2001SIL
                    // 0400012150".
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));

      
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;

                    Thread.Sleep(500);


                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }

                    catch (Exception ex)
                    {

                    }

                    // Waits until the device answers a ping, or ping_bekleme_siniri ms of silence.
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

                // From here the handler uses the current selection again, replacing the previous
                // index used for 2001SIL.
                remux_no = RemuxComboBoxList[46].SelectedIndex;
                if (Lcn_tam_liste[46].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[46].Text, out lcn)) { yayin_araniyor = 0; return; }

                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));


                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                Thread.Sleep(500);


                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }

                catch (Exception ex)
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
      

                // For example, "310" selects case 3 and Alici4TextboxList[10].
                string rcv1 = Trancievers[0].receiver_kanal_sirasi[46].Substring(0, 1);
                string rcv2 = Trancievers[0].receiver_kanal_sirasi[46].Substring(1, 2);

                switch (Convert.ToInt16(rcv1))
                {
                    case 0:
                        // The counter rises only if the previous index was -1, so each row adds at
                        // most one to its receiver's count until its index returns to -1.
                        if (selected_index_prev[46] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[46] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[46] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[46] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }
           
            }
            yayin_araniyor = 0;
            // Stored last, after the sends and the receiver update.
            selected_index_prev[46] = RemuxComboBoxList[46].SelectedIndex;
        }

        /// <summary>
        /// Row 47 version of the same sequence, reading every array at slot 47.
        /// </summary>
        private void comboBox_verici48_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no = Trancievers[0].alıcı_no[47];
            int remux_no = RemuxComboBoxList[47].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[47];
            int lcn = 0;

            if (kanal_siliniyor != 1 && (selected_index_prev[47] != RemuxComboBoxList[47].SelectedIndex))
            {


                if (selected_index_prev[47] != -1)
                {
                    remux_no = selected_index_prev[47];
                    if (Lcn_tam_liste[47].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[47].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Example: alici_no 1, old remux 5, kanal_no 99999 and LCN "1" build "2001SIL
                    // 1599999001".
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
 
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;

                    Thread.Sleep(500);


                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }

                    catch (Exception ex)
                    {

                    }

                    // Waits until the device answers a ping, or ping_bekleme_siniri ms of silence.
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

                remux_no = RemuxComboBoxList[47].SelectedIndex;
                if (Lcn_tam_liste[47].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[47].Text, out lcn)) { yayin_araniyor = 0; return; }
                // No pause separates the end of the previous wait from this command. The earlier
                // wait ended either on a reply or when ping_beklemesi_doldu() returned true.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
               

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                Thread.Sleep(500);


                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }

                catch (Exception ex)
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
              

                // The first character of receiver_kanal_sirasi[47] gives the receiver and the next
                // two give the position in that receiver's text box list.
                string rcv1 = Trancievers[0].receiver_kanal_sirasi[47].Substring(0, 1);
                string rcv2 = Trancievers[0].receiver_kanal_sirasi[47].Substring(1, 2);

                switch (Convert.ToInt16(rcv1))
                {
                    case 0:
                        // Only a first assignment (previous -1) increments receiver 1's counter.
                        if (selected_index_prev[47] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[47] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[47] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[47] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }

            }
            yayin_araniyor = 0;
            // Saved so the next event for row 47 can tell whether the index really changed.
            selected_index_prev[47] = RemuxComboBoxList[47].SelectedIndex;
        }

        /// <summary>
        /// Row 48 version, the last in this group, reading every array at slot 48.
        /// </summary>
        private void comboBox_verici49_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no = Trancievers[0].alıcı_no[48];
            int remux_no = RemuxComboBoxList[48].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[48];
            int lcn = 0;

            if (kanal_siliniyor != 1 && (selected_index_prev[48] != RemuxComboBoxList[48].SelectedIndex))
            {



                if (selected_index_prev[48] != -1)
                {
                    remux_no = selected_index_prev[48];
                    if (Lcn_tam_liste[48].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[48].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Example: alici_no 2, old remux 3, kanal_no 7 and LCN "42" build "2001SIL
                    // 2300007042".
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));


                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;

                    Thread.Sleep(500);


                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }

                    catch (Exception ex)
                    {

                    }

                    // Waits until the device answers a ping, or ping_bekleme_siniri ms of silence.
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

                remux_no = RemuxComboBoxList[48].SelectedIndex;
                if (Lcn_tam_liste[48].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[48].Text, out lcn)) { yayin_araniyor = 0; return; }

                // Sent whether or not 2001SIL was. On the first selection for this row (previous
                // -1) it is the only command.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
              

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                Thread.Sleep(500);


                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }

                catch (Exception ex)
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


                // For example, "101" gives receiver digit 1, so Alici2TextboxList[1] turns green
                // and Ver_Yayin_say2 is rewritten.
                string rcv1 = Trancievers[0].receiver_kanal_sirasi[48].Substring(0, 1);
                string rcv2 = Trancievers[0].receiver_kanal_sirasi[48].Substring(1, 2);

                switch (Convert.ToInt16(rcv1))
                {
                    case 0:
                        // A first assignment for this row adds one to receiver 1's counter. Other
                        // cases follow the same rule for their own receivers.
                        if (selected_index_prev[48] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[48] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[48] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[48] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : "+modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(rcv2)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }

            }
            // yayin_araniyor returns to 0 on this normal exit, matching the two early returns
            // above.
            yayin_araniyor = 0;
            // The index is recorded last, so the next event for row 48 sends 2001SIL naming this
            // remux if it differs.
            selected_index_prev[48] = RemuxComboBoxList[48].SelectedIndex;
        }
        #endregion
    }
}
