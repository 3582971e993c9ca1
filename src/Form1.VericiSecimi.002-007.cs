/*
 * Six handlers react when a remux drop-down in slots 1 to 6 changes, and each one moves that
 * slot's channel on the device connected at Properties.Settings.Default.cihaz_ip. If the slot
 * already had a remux, the handler first sends a SIL-tagged command for the old index. It then
 * sends an STC-tagged command for the new index. After each send it blocks for 500 ms and pings
 * the device until it answers or ping_beklemesi_doldu() reports the wait is over, with tabPage2
 * disabled the whole time. It then marks the channel green in one of four receiver text box lists
 * and refreshes that receiver's count label. selected_index_prev holds the last seen index per
 * slot and is what tells a move from a first assignment.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Management;
using System.Net.Sockets;
using System.Net.NetworkInformation;



namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles slot 1: every index it reads is 1, from Trancievers[0], RemuxComboBoxList,
        /// Lcn_tam_liste and selected_index_prev. The five handlers below repeat this body for
        /// slots 2 to 6.
        /// </summary>
        private void comboBox_verici2_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The flag stays 1 while the handler runs, and every exit sets it back to 0: both
            // early returns and the normal end.
            yayin_araniyor = 1;
            // The receiver and channel numbers go into both commands. Only the remux index differs
            // between the removal and the new assignment.
            int alici_no = Trancievers[0].alıcı_no[1];
            int remux_no = RemuxComboBoxList[1].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[1];
            // Stays 0 when the LCN box is empty, so an empty box is sent as "000".
            int dinlenen_kanal_lcn = 0;

            // Nothing is sent while a channel is being deleted, or when the index equals the one
            // already recorded. The index is still saved at the end in both cases, so the two stay
            // in step.
            if (kanal_siliniyor != 1 && selected_index_prev[1] != RemuxComboBoxList[1].SelectedIndex)
            {
                // -1 means this slot had no remux yet, so there is nothing to remove and only the
                // STC command is sent.
                if (selected_index_prev[1] != -1)
                {
                    // The removal must name the remux the channel is leaving, which is the
                    // recorded index, not the one just picked.
                    remux_no = selected_index_prev[1];
                    // An empty LCN box is sent as 0. Any other text must parse as an integer, or
                    // the handler ends.
                    if (Lcn_tam_liste[1].Text != "" && !int.TryParse(Lcn_tam_liste[1].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                    // alici_no and remux_no are added unpadded, the channel as 5 digits and the
                    // LCN as 3. For example, receiver 2, old remux 3, channel 45 and an empty LCN
                    // box give "2001SIL 2300045000". A remux index of 10 or more adds one more
                    // character.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));
                    // The tab is locked and the wait cursor shown while this handler blocks, so no
                    // other slot can be changed until the device answers.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Fixed pause before the first ping check.
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        // An exception from Send is swallowed, and DonenCevap then keeps whatever
                        // reply was stored before, possibly from an earlier call.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Pings every 10 ms or so until one succeeds. ping_beklemesi_doldu() is the
                    // only other way out, so it alone limits the wait when the device stays
                    // silent.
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

                    // The UI is restored even if the loop ended on the timeout rather than a
                    // reply. No failure is reported here.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                
                // From here on the new selection is used, for both the first assignment and a
                // move.
                remux_no = RemuxComboBoxList[1].SelectedIndex;
                // Same parse as the removal step. In the first-assignment path this is the only
                // check, and an invalid LCN ends the handler before anything is sent or recorded.
                if (Lcn_tam_liste[1].Text != "" && !int.TryParse(Lcn_tam_liste[1].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                // For example, new index 4 and LCN text "7" with receiver 2 and channel 45 give
                // "2001STC 2400045007".
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));

                // Same block-and-ping wait as after the removal.
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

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

                // receiver_kanal_sirasi[1] must hold at least three characters. The first is the
                // receiver index and the next two are the row in that receiver's text box list.
                // For example, "213" selects receiver 2 and row 13. A shorter string makes
                // Substring throw.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[1].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[1].Substring(1, 2);

                // Convert.ToInt16 throws on non-digit text. A value outside 0 to 3 matches no
                // case, so no label or color changes, though the commands were already sent.
                switch (Convert.ToInt16(alici_no_metni))
                {
                    


                    case 0:
                        // The count only grows on a first assignment (previous index -1). A move
                        // between remuxes keeps the total, but the label is rewritten anyway.
                        if (selected_index_prev[1] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // For example, "013" colors Alici1TextboxList[13]. The row must exist in
                        // that list or the indexer throws.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 1:
                        if (selected_index_prev[1] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 2:
                        if (selected_index_prev[1] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 3:
                        if (selected_index_prev[1] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                }
            }

            // Reached after the guard was skipped too, so the flag is cleared in every
            // non-returning path.
            yayin_araniyor = 0;
            // Recorded last, so the next change compares against this value. Early returns skip
            // this, leaving the older index in place.
            selected_index_prev[1] = RemuxComboBoxList[1].SelectedIndex;
        }

        /// <summary>
        /// Slot 2 version of the handler above: same command sequence and waits, using index 2 of
        /// each per-slot list.
        /// </summary>
        private void comboBox_verici3_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[2];
            int remux_no = RemuxComboBoxList[2].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[2];
            int dinlenen_kanal_lcn = 0;

            // An equal index, or kanal_siliniyor set to 1, skips both commands but still records
            // the index at the end.
            if (kanal_siliniyor != 1 && selected_index_prev[2] != RemuxComboBoxList[2].SelectedIndex)
            {
                if (selected_index_prev[2] != -1)
                {
                    // The remux being left is taken from the recorded index, before the new one is
                    // used.
                    remux_no = selected_index_prev[2];
                    // An LCN that is not an integer ends the handler here, before any command,
                    // with the flag cleared and the old index kept.
                    if (Lcn_tam_liste[2].Text != "" && !int.TryParse(Lcn_tam_liste[2].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The wait blocks this handler: 500 ms, then pings until success or
                    // ping_beklemesi_doldu().
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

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
                
                remux_no = RemuxComboBoxList[2].SelectedIndex;
                if (Lcn_tam_liste[2].Text != "" && !int.TryParse(Lcn_tam_liste[2].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                // Assignment to the newly picked remux, built in the same layout as the removal
                // text.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

                // Leaves on the first successful reply or when ping_beklemesi_doldu() returns
                // true. Swallowed exceptions keep it looping on the last stored reply.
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

                // The first digit of receiver_kanal_sirasi[2] picks the receiver and the next two
                // pick the text box row.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[2].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[2].Substring(1, 2);

                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // First assignment only: moving slot 2 between remuxes does not change the
                        // receiver's total.
                        if (selected_index_prev[2] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 1:
                        if (selected_index_prev[2] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 2:
                        if (selected_index_prev[2] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 3:
                        if (selected_index_prev[2] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                }
            }

            yayin_araniyor = 0;
            // Saved even when nothing was sent, so the next event sees this index as the previous
            // one.
            selected_index_prev[2] = RemuxComboBoxList[2].SelectedIndex;
        }

        /// <summary>
        /// Slot 3 version: index 3 in every per-slot list, otherwise the same removal, assignment,
        /// wait and marking steps.
        /// </summary>
        private void comboBox_verici4_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[3];
            int remux_no = RemuxComboBoxList[3].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[3];
            int dinlenen_kanal_lcn = 0;

            // Sends only on a real change of index while no channel deletion is in progress.
            if (kanal_siliniyor != 1 && selected_index_prev[3] != RemuxComboBoxList[3].SelectedIndex)
            {
                if (selected_index_prev[3] != -1)
                {
                    // Old index for the removal. With a previous of -1 this whole block is skipped
                    // and only STC is sent.
                    remux_no = selected_index_prev[3];
                    // Empty text counts as LCN 0. Other text must parse or the handler returns
                    // with nothing sent.
                    if (Lcn_tam_liste[3].Text != "" && !int.TryParse(Lcn_tam_liste[3].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Retries the ping every 10 ms or so until success or until
                    // ping_beklemesi_doldu() ends the wait.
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
                
                // Switches to the new index for the STC command.
                remux_no = RemuxComboBoxList[3].SelectedIndex;
                if (Lcn_tam_liste[3].Text != "" && !int.TryParse(Lcn_tam_liste[3].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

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

                // Needs at least three characters in receiver_kanal_sirasi[3]: receiver digit,
                // then a two-digit row.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[3].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[3].Substring(1, 2);

                // Receiver digits 0 to 3 select Alici1 to Alici4. Any other value updates nothing.
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        if (selected_index_prev[3] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 1:
                        if (selected_index_prev[3] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 2:
                        if (selected_index_prev[3] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 3:
                        if (selected_index_prev[3] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                }
            }

            yayin_araniyor = 0;
            // The recorded index is what the next event uses as the remux to remove.
            selected_index_prev[3] = RemuxComboBoxList[3].SelectedIndex;
        }

        /// <summary>
        /// Slot 4 version: index 4 throughout, with the same command order and blocking waits as
        /// the other slots.
        /// </summary>
        private void comboBox_verici5_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[4];
            int remux_no = RemuxComboBoxList[4].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[4];
            int dinlenen_kanal_lcn = 0;

            // kanal_siliniyor equal to 1 makes index changes pass silently apart from updating
            // selected_index_prev[4].
            if (kanal_siliniyor != 1 && selected_index_prev[4] != RemuxComboBoxList[4].SelectedIndex)
            {
                if (selected_index_prev[4] != -1)
                {
                    // A move from remux 2 to 5, for example, sends SIL with 2 here and then STC
                    // with 5 below.
                    remux_no = selected_index_prev[4];
                    if (Lcn_tam_liste[4].Text != "" && !int.TryParse(Lcn_tam_liste[4].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The tab is disabled and the wait cursor shown until the ping loop ends.
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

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
                
                // The removal wait is finished before this assignment is sent, so the two commands
                // never overlap.
                remux_no = RemuxComboBoxList[4].SelectedIndex;
                if (Lcn_tam_liste[4].Text != "" && !int.TryParse(Lcn_tam_liste[4].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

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

                // For example, receiver_kanal_sirasi[4] of "307" gives receiver 3 and row 7, so
                // Alici4TextboxList[7] turns green.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[4].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[4].Substring(1, 2);

                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // The counter grows only when slot 4 had no remux before.
                        if (selected_index_prev[4] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 1:
                        if (selected_index_prev[4] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 2:
                        if (selected_index_prev[4] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 3:
                        if (selected_index_prev[4] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                }
                
            }

            yayin_araniyor = 0;
            // Stored after all steps, so a failed LCN parse above leaves the earlier index in
            // place.
            selected_index_prev[4] = RemuxComboBoxList[4].SelectedIndex;
        }

        /// <summary>
        /// Slot 5 version: index 5 in each per-slot list, otherwise the same as the slot 1 handler.
        /// </summary>
        private void comboBox_verici6_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[5];
            int remux_no = RemuxComboBoxList[5].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[5];
            int dinlenen_kanal_lcn = 0;

            // Skips the device when the index has not changed or a channel deletion is running.
            if (kanal_siliniyor != 1 && selected_index_prev[5] != RemuxComboBoxList[5].SelectedIndex)
            {
                if (selected_index_prev[5] != -1)
                {
                    // Removal targets the previous remux index recorded for slot 5.
                    remux_no = selected_index_prev[5];
                    if (Lcn_tam_liste[5].Text != "" && !int.TryParse(Lcn_tam_liste[5].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                    // Text layout: unpadded receiver and remux numbers, then the channel as 5
                    // digits and the LCN as 3.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Same ping wait. Only a success or ping_beklemesi_doldu() ends it.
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
                
                remux_no = RemuxComboBoxList[5].SelectedIndex;
                if (Lcn_tam_liste[5].Text != "" && !int.TryParse(Lcn_tam_liste[5].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                // Assignment to the new remux, sent only after the removal wait is over.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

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

                // The receiver digit and the two-digit row come from receiver_kanal_sirasi[5].
                // Both must be numeric for Convert.ToInt16.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[5].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[5].Substring(1, 2);

                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // On first assignment the receiver's total grows by one before the label
                        // is rewritten.
                        if (selected_index_prev[5] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 1:
                        if (selected_index_prev[5] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 2:
                        if (selected_index_prev[5] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 3:
                        if (selected_index_prev[5] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                }
            }

            yayin_araniyor = 0;
            // Recorded for the next comparison, including when the guard skipped the commands.
            selected_index_prev[5] = RemuxComboBoxList[5].SelectedIndex;
        }

        /// <summary>
        /// Slot 6 version: index 6 throughout, with the same removal, assignment and marking
        /// sequence.
        /// </summary>
        private void comboBox_verici7_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[6];
            int remux_no = RemuxComboBoxList[6].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[6];
            int dinlenen_kanal_lcn = 0;

            // The guard compares the new index with selected_index_prev[6]. An equal value sends
            // nothing.
            if (kanal_siliniyor != 1 && selected_index_prev[6] != RemuxComboBoxList[6].SelectedIndex)
            {
                if (selected_index_prev[6] != -1)
                {
                    // The previous remux for slot 6 is removed before the new one is assigned.
                    remux_no = selected_index_prev[6];
                    if (Lcn_tam_liste[6].Text != "" && !int.TryParse(Lcn_tam_liste[6].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Blocks 500 ms before the first ping, with the tab disabled.
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Loops until the device replies or ping_beklemesi_doldu() returns true.
                    // Exceptions from Send are ignored.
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
                
                remux_no = RemuxComboBoxList[6].SelectedIndex;
                if (Lcn_tam_liste[6].Text != "" && !int.TryParse(Lcn_tam_liste[6].Text, out dinlenen_kanal_lcn)) { yayin_araniyor = 0; return; }
                // STC text for the new index, built in the same layout as the removal.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + dinlenen_kanal_lcn.ToString("D3"));

                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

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

                // The UI comes back after the assignment wait, whether it ended by a reply or by
                // the timeout.
                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;

                // The receiver and row for slot 6 come from receiver_kanal_sirasi[6], which needs
                // at least three characters.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[6].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[6].Substring(1, 2);

                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // Counted only on the slot's first assignment.
                        if (selected_index_prev[6] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 1:
                        if (selected_index_prev[6] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 2:
                        if (selected_index_prev[6] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                    case 3:
                        if (selected_index_prev[6] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen; break;
                }
            }

            // The flag is cleared before the index is recorded, as in every slot's handler.
            yayin_araniyor = 0;
            selected_index_prev[6] = RemuxComboBoxList[6].SelectedIndex;
        }
    }
}
