/*
 * Handles a change of remux choice for rows 61 to 66 of the shared per-row lists, with one handler
 * per row and the same body in each. A handler only acts when the new SelectedIndex differs from
 * selected_index_prev and kanal_siliniyor is not 1. If the row already had a remux, it first
 * passes an SIL command for the old remux to Send, then an STC command for the new one. After each
 * Send the UI thread blocks until the device at cihaz_ip answers a ping or ping_beklemesi_doldu
 * ends the wait. It then reads receiver_kanal_sirasi for the row to pick one of four receiver
 * groups, raises that group's count on a first assignment, and paints the matching receiver text
 * box SpringGreen. selected_index_prev is the per-row state that separates a repeat, a first
 * assignment and a move.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Net.Sockets;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs for row index 61 and compares SelectedIndex with selected_index_prev[61]. If they
        /// are equal, nothing is sent. If prev is -1, this is a first assignment and only STC goes
        /// out. Any other prev is a move, so SIL for the old remux precedes STC for the new one.
        /// Example: prev 2, new 4 sends SIL with remux 2, then STC with remux 4.
        /// </summary>
        private void comboBox_verici62_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // yayin_araniyor stays 1 for the whole handler. Each return, including the two early
            // returns after a failed LCN parse, sets it back to 0.
            yayin_araniyor = 1;//Güncellemede butona basma eger bu deger 1 ise kilitleniyor. 


            // alici_no is the receiver number, kanal_no the channel number and remux_no the remux index. remux_no is
            // overwritten below, once with the old choice and once with the new one.
            int alici_no = Trancievers[0].alıcı_no[61];
            int remux_no = RemuxComboBoxList[61].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[61];
            // lcn1 is shared by both commands. The second TryParse reads the same box text again,
            // so after a move SIL and STC carry the same LCN.
            int lcn1 = 0;

            // While kanal_siliniyor is 1, no command is sent. selected_index_prev is still written
            // at the end, so the stored index follows changes made in that state, and the next
            // real change is compared against the current choice.
            if ((kanal_siliniyor != 1) && (selected_index_prev[61] != (RemuxComboBoxList[61].SelectedIndex)))
            {
                // -1 in selected_index_prev marks a row that had no earlier remux, so there is
                // nothing for SIL to name.
                if (selected_index_prev[61] != -1)
                {
                    // remux_no now holds the choice being left, so the SIL command names the old
                    // remux rather than the new one.
                    remux_no = selected_index_prev[61];

                    // An empty LCN box is sent as 000. Any other text must parse as an integer, or
                    // the handler ends.
                    if (Lcn_tam_liste[61].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[61].Text, out lcn1)) { yayin_araniyor = 0; return; }

                    // Command layout: alici_no and remux_no as plain digits, kanal_no padded to 5 digits, LCN padded to
                    // 3. For alici_no=1, remux_no=2, kanal_no=345, LCN 7 this gives "2001SIL 1200345007". alici_no and remux_no are
                    // not padded, so a value of 10 or more makes the string longer. kanal_no above 99999
                    // or an LCN above 999 also widens its field.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                    // tabPage2 is disabled and the wait cursor is shown until the ping loop below
                    // ends. The two are restored whether the loop ended on a reply or on the wait
                    // limit.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The 500 ms pause comes before the first ping, giving the device time after
                    // Send. A ping that throws is swallowed and leaves DonenCevap holding whatever
                    // it held before.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }

                    // Pings every 10 ms until the device answers. This runs on the UI thread, so
                    // the form stays frozen until a reply comes back or ping_bekleme_siniri ms pass.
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
                    // These lines run whether or not a successful reply arrived, so a device that
                    // stays silent still gets the tab back. The handler then goes on to STC
                    // without any success check.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                // remux_no is switched to the new choice here. On a first assignment this STC is
                // the only command the handler sends.
                remux_no = RemuxComboBoxList[61].SelectedIndex;
                // After a move, the same text already parsed before SIL, so this check can only
                // fail on a first assignment. A failure then returns without STC and without
                // writing selected_index_prev, so the next event still treats the row as
                // unassigned.
                if (Lcn_tam_liste[61].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[61].Text, out lcn1)) { yayin_araniyor = 0; return; }
                // Same field layout as the SIL command, with the STC prefix and remux_no now equal
                // to the new SelectedIndex.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }

                // This is the same bounded wait as after SIL, now covering the STC command. The
                // handler does not read any reply content, only the ping status.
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

                // receiver_kanal_sirasi[61] is split into a one-character group digit and a
                // two-character index. Example: "012" gives uu "0" and vv "12", which selects
                // receiver group 1 and Alici1TextboxList[12].
                String uu, vv;
                uu = (Trancievers[0].receiver_kanal_sirasi[61].Substring(0, 1));
                vv = (Trancievers[0].receiver_kanal_sirasi[61].Substring(1, 2));
                // Only uu values 0 to 3 have a case. Any other value leaves the counters, labels
                // and text boxes untouched, but selected_index_prev is still written below.
                switch (Convert.ToInt16(uu))
                {

                    case 0:
                        // The group count rises only when selected_index_prev is -1, so a move
                        // between remuxes does not count the row twice. The label text and the
                        // colour are rewritten in both cases.
                        if (selected_index_prev[61] == -1)
                            modulatordeki_yayin_sayisi_alici1++;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // vv is converted straight to an index, so "05" reaches element 5 of the
                        // list.
                        Alici1TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[61] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[61] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[61] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            // selected_index_prev is written last on every path that reaches here, including the
            // repeat and the kanal_siliniyor cases. This is what lets the next event tell a
            // repeat, a first assignment and a move apart.
            yayin_araniyor = 0;
            selected_index_prev[61] = RemuxComboBoxList[61].SelectedIndex;

        }

        /// <summary>
        /// Same steps as the row 61 handler, but driven by row index 62. The combo box,
        /// selected_index_prev, Lcn_tam_liste and the Trancievers[0] arrays all use 62 here.
        /// </summary>
        private void comboBox_verici63_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;//Güncellemede butona basma eger bu deger 1 ise kilitleniyor. 

            int alici_no = Trancievers[0].alıcı_no[62];
            int remux_no = RemuxComboBoxList[62].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[62];

            int lcn1 = 0;

            // Picking the entry that is already selected gives equal indexes here, so nothing is
            // sent. Only yayin_araniyor is set and cleared.
            if ((kanal_siliniyor != 1) && (selected_index_prev[62] != (RemuxComboBoxList[62].SelectedIndex)))
            {
                // This block runs only for a move away from an existing remux. A row with prev -1
                // skips straight to STC.
                if (selected_index_prev[62] != -1)
                {
                    remux_no = selected_index_prev[62];
                    if (Lcn_tam_liste[62].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[62].Text, out lcn1)) { yayin_araniyor = 0; return; }

                    // Example: alici_no=2, remux_no=0, kanal_no=12, LCN 0 gives "2001SIL 2000012000".
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The fixed 500 ms sleep and every 10 ms retry below run on the UI thread, so
                    // the whole form waits with them.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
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

                // The new index is used for STC even when SIL was skipped, so a first assignment
                // still reaches the device once.
                remux_no = RemuxComboBoxList[62].SelectedIndex;
                if (Lcn_tam_liste[62].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[62].Text, out lcn1)) { yayin_araniyor = 0; return; }
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }

                // If ping_beklemesi_doldu ends the loop, DonenCevap keeps its last non-success
                // status. Nothing here reports that to the user.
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

                String uu, vv;
                uu = (Trancievers[0].receiver_kanal_sirasi[62].Substring(0, 1));
                vv = (Trancievers[0].receiver_kanal_sirasi[62].Substring(1, 2));
                // The first character of receiver_kanal_sirasi[62] selects which counter, label
                // and text box list are touched. For example, "307" updates the alici4 counter,
                // Ver_Yayin_say4 and Alici4TextboxList[7].
                switch (Convert.ToInt16(uu))
                {

                    case 0:
                        // Counting only when the row had no earlier remux keeps each counter at
                        // one per assigned row, however often the row's remux is changed later.
                        if (selected_index_prev[62] == -1)
                            modulatordeki_yayin_sayisi_alici1++;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[62] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[62] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[62] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // If the handler returned early on a bad LCN, this line is not reached, so the stored
            // index keeps the last choice that was acted on.
            selected_index_prev[62] = RemuxComboBoxList[62].SelectedIndex;
        }

        /// <summary>
        /// Row index 63 version of the same sequence. The optional SIL for the old remux is
        /// followed by STC for the new one, each with a ping wait, then the receiver group update.
        /// </summary>
        private void comboBox_verici64_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;//Güncellemede butona basma eger bu deger 1 ise kilitleniyor. 

            int alici_no = Trancievers[0].alıcı_no[63];
            int remux_no = RemuxComboBoxList[63].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[63];
            int lcn1 = 0;

            // Both conditions must hold before anything goes to Send. While kanal_siliniyor is 1,
            // the handler only records the new index.
            if ((kanal_siliniyor != 1) && (selected_index_prev[63] != (RemuxComboBoxList[63].SelectedIndex)))
            {
                if (selected_index_prev[63] != -1)
                {
                    // Before this assignment remux_no held the new index. SIL must carry the
                    // previous one, so it is replaced here.
                    remux_no = selected_index_prev[63];
                    if (Lcn_tam_liste[63].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[63].Text, out lcn1)) { yayin_araniyor = 0; return; }

                    // kanal_no is padded to 5 digits and LCN to 3. alici_no and remux_no go in unpadded.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                    // The tab is disabled only after Send returns, so the command goes out before
                    // the UI is locked.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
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

                // For a first assignment, LCN parsing happens only in the check below. An empty
                // box leaves lcn1 at 0.
                remux_no = RemuxComboBoxList[63].SelectedIndex;
                if (Lcn_tam_liste[63].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[63].Text, out lcn1)) { yayin_araniyor = 0; return; }
                // Example with the new index: alici_no 2, remux_no 1, kanal_no 40 and LCN 12 gives
                // "2001STC 2100040012".
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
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

                String uu, vv;
                uu = (Trancievers[0].receiver_kanal_sirasi[63].Substring(0, 1));
                vv = (Trancievers[0].receiver_kanal_sirasi[63].Substring(1, 2));
                // Convert.ToInt16 turns the single character into the group number. The switch
                // cases 0 to 3 map to receivers 1 to 4 in order.
                switch (Convert.ToInt16(uu))
                {

                    case 0:
                        // A move between remuxes leaves the count alone because
                        // selected_index_prev is not -1 then.
                        if (selected_index_prev[63] == -1)
                            modulatordeki_yayin_sayisi_alici1++;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[63] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[63] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[63] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // The stored index is updated after the switch, so the switch above still sees the old
            // value and can tell a first assignment from a move.
            selected_index_prev[63] = RemuxComboBoxList[63].SelectedIndex;
        }

        /// <summary>
        /// Row index 64 version. It differs from the others only in the index used for every
        /// per-row list and array.
        /// </summary>
        private void comboBox_verici65_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;//Güncellemede butona basma eger bu deger 1 ise kilitleniyor. 

            int alici_no = Trancievers[0].alıcı_no[64];
            int remux_no = RemuxComboBoxList[64].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[64];

            int lcn1 = 0;

            // selected_index_prev[64] starts a row as -1 in the sense used here. The first real
            // choice then takes the STC-only path.
            if ((kanal_siliniyor != 1) && (selected_index_prev[64] != (RemuxComboBoxList[64].SelectedIndex)))
            {
                if (selected_index_prev[64] != -1)
                {
                    // The old remux comes from selected_index_prev, not from the combo box, which
                    // already shows the new entry when this event fires.
                    remux_no = selected_index_prev[64];
                    if (Lcn_tam_liste[64].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[64].Text, out lcn1)) { yayin_araniyor = 0; return; }

                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Half a second passes after each Send before the first ping. Each ping is
                    // preceded by a further 10 ms sleep.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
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
                    // Re-enabling here lets the STC block disable the tab again for its own wait,
                    // so the tab is briefly enabled between the two commands.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                // The LCN is parsed again from the same box. After a move this returns the value
                // already used for SIL.
                remux_no = RemuxComboBoxList[64].SelectedIndex;
                if (Lcn_tam_liste[64].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[64].Text, out lcn1)) { yayin_araniyor = 0; return; }

                // Example: alici_no=1, remux_no=3, kanal_no=7, LCN 25 gives "2001STC 1300007025".
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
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

                String uu, vv;
                uu = (Trancievers[0].receiver_kanal_sirasi[64].Substring(0, 1));
                vv = (Trancievers[0].receiver_kanal_sirasi[64].Substring(1, 2));
                // The branch taken depends on receiver_kanal_sirasi[64], which this handler reads
                // but never changes, so repeated moves of the row hit the same branch.
                switch (Convert.ToInt16(uu))
                {

                    case 0:
                        // Only the first remux assignment of row 64 adds to the group count.
                        if (selected_index_prev[64] == -1)
                            modulatordeki_yayin_sayisi_alici1++;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[64] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[64] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[64] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Recording the index here closes the handler. The next change of this combo box is
            // compared against this value.
            selected_index_prev[64] = RemuxComboBoxList[64].SelectedIndex;
        }
        /// <summary>
        /// Row index 65 version of the same handler, following the order SIL, wait, STC, wait,
        /// group update, store index.
        /// </summary>
        private void comboBox_verici66_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;//Güncellemede butona basma eger bu deger 1 ise kilitleniyor. 

            int alici_no = Trancievers[0].alıcı_no[65];
            int remux_no = RemuxComboBoxList[65].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[65];
            int lcn1 = 0;

            // Equal indexes, for example when the same item is selected again, skip everything
            // inside, so no command or ping is issued.
            if ((kanal_siliniyor != 1) && (selected_index_prev[65] != (RemuxComboBoxList[65].SelectedIndex)))
            {
                if (selected_index_prev[65] != -1)
                {
                    // Example of a move: prev 1 and new 3 makes this SIL carry remux 1. The STC
                    // below carries remux 3.
                    remux_no = selected_index_prev[65];
                    if (Lcn_tam_liste[65].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[65].Text, out lcn1)) { yayin_araniyor = 0; return; }

                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The pause and the ping loop keep the cursor at WaitCursor until the device
                    // replies or ping_beklemesi_doldu stops the wait.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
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

                // From here on remux_no is the current SelectedIndex for the STC command and is
                // not changed again.
                remux_no = RemuxComboBoxList[65].SelectedIndex;
                if (Lcn_tam_liste[65].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[65].Text, out lcn1)) { yayin_araniyor = 0; return; }
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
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

                String uu, vv;
                uu = (Trancievers[0].receiver_kanal_sirasi[65].Substring(0, 1));
                vv = (Trancievers[0].receiver_kanal_sirasi[65].Substring(1, 2));
                // uu must be a digit string; its value decides which of the four receiver displays
                // this row updates.
                switch (Convert.ToInt16(uu))
                {

                    case 0:
                        if (selected_index_prev[65] == -1)
                            modulatordeki_yayin_sayisi_alici1++;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // The text box is coloured after any SIL and STC have gone out and their
                        // waits have ended, so the colour marks a completed request.
                        Alici1TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[65] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[65] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[65] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // This write also runs when kanal_siliniyor is 1, keeping the stored index equal to
            // the visible choice.
            selected_index_prev[65] = RemuxComboBoxList[65].SelectedIndex;
        }

        /// <summary>
        /// Row index 66 version: the last handler in the set, identical in flow to the row 61 one.
        /// </summary>
        private void comboBox_verici67_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;//Güncellemede butona basma eger bu deger 1 ise kilitleniyor. 

            int alici_no = Trancievers[0].alıcı_no[66];
            int remux_no = RemuxComboBoxList[66].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[66];
            int lcn1 = 0;

            // This is the only gate for device commands. When it fails, the handler just clears
            // yayin_araniyor and stores the index.
            if ((kanal_siliniyor != 1) && (selected_index_prev[66] != (RemuxComboBoxList[66].SelectedIndex)))
            {
                if (selected_index_prev[66] != -1)
                {
                    // The previous remux is used so that the device is told which remux the row
                    // leaves before it is told the new one.
                    remux_no = selected_index_prev[66];

                    if (Lcn_tam_liste[66].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[66].Text, out lcn1)) { yayin_araniyor = 0; return; }

                    // Layout: alici_no, remux_no, kanal_no in 5 digits, LCN in 3.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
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

                // STC follows after the SIL wait, or directly when there was no earlier remux.
                remux_no = RemuxComboBoxList[66].SelectedIndex;
                if (Lcn_tam_liste[66].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[66].Text, out lcn1)) { yayin_araniyor = 0; return; }
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn1.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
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

                String uu, vv;
                uu = (Trancievers[0].receiver_kanal_sirasi[66].Substring(0, 1));
                vv = (Trancievers[0].receiver_kanal_sirasi[66].Substring(1, 2));
                // The two-character tail vv picks the text box within the chosen receiver list.
                // "108" would colour Alici2TextboxList[8].
                switch (Convert.ToInt16(uu))
                {

                    case 0:
                        // The counter is raised only on the row's first remux, matching the -1
                        // check used to skip SIL.
                        if (selected_index_prev[66] == -1)
                            modulatordeki_yayin_sayisi_alici1++;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[66] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[66] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[66] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(vv)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Storing the index last means a failed LCN parse, which returns earlier, leaves the
            // row's previous state in place for the next attempt.
            selected_index_prev[66] = RemuxComboBoxList[66].SelectedIndex;
        }
    }
}
