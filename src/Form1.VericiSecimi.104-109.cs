/*
 * Six near-identical SelectedIndexChanged handlers each link one remux combo box to a device
 * command, at a fixed slot from 103 to 108 of the form's shared arrays. When the selection really
 * changes and no channel deletion is running, a handler first sends a SIL command with the old
 * index, if one was stored. It then sends an STC command with the new index, and after each
 * command it blocks the UI thread until the device at cihaz_ip answers ping again. Finally it
 * colours the channel's receiver textbox green and, only on a first assignment, raises that
 * receiver's modulator count and label. The yayin_araniyor flag is 1 for the whole run, and
 * selected_index_prev keeps the last handled index per slot, which the next change compares
 * against and removes.
 */
using System;
using System.Management;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Works on slot 103. Every array it touches (alıcı_no, kanal_no, receiver_kanal_sirasi,
        /// RemuxComboBoxList, Lcn_tam_liste, selected_index_prev) is indexed by that same number,
        /// so moving a handler to another slot means changing all of them together.
        /// </summary>
        private void comboBox_verici104_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Raised for the whole run. Each return below puts it back to 0, including the two LCN
            // aborts.
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[103];
            int kanal_no = Trancievers[0].kanal_no[103];
            int remux_no = RemuxComboBoxList[103].SelectedIndex;
            // Stays 0 when the LCN box is empty, because the && skips TryParse, and the command
            // then carries "000". TryParse accepts a sign, so "-5" would give "-005" from D3.
            int kanal_numara_lcn = 0;
            
            // Nothing is sent in two cases: a deletion is under way (kanal_siliniyor is 1), or the
            // event fired with the index already handled. Both fall through to the end, which
            // clears the flag and stores the current index, so a change made during deletion
            // becomes the new baseline without any command.
            if ((kanal_siliniyor == 1) || (selected_index_prev[103] == RemuxComboBoxList[103].SelectedIndex))
            { }
            else
            {
                // A value of -1 means this slot has no stored previous index. There is then
                // nothing to remove, and only STC is sent.
                if (selected_index_prev[103] != -1)
                {
                    // The remove command needs the source that was assigned before, not the new
                    // selection. That is why the previous index replaces remux_no here.
                    remux_no = selected_index_prev[103];
                    // A non-numeric LCN aborts before any command. The return skips the update of
                    // selected_index_prev, so the old index stays the baseline and the next change
                    // still removes from it.
                    if (Lcn_tam_liste[103].Text != "" && !int.TryParse(Lcn_tam_liste[103].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                    // The command is built from plain strings. alici_no and remux_no have no
                    // padding, kanal_no is padded to 5 digits and the LCN to 3. For example,
                    // alici_no 2, remux_no 3, kanal_no 42 and LCN 7 give "2001SIL 2300042007". A
                    // two-digit index makes the message one character longer.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
                    // The tab is disabled and the wait cursor shown only for the wait. Both are
                    // restored after the loop, whatever the ping outcome.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The fixed 500 ms plus the 10 ms before the first ping means each command
                    // holds the form for at least 510 ms.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        // If Send throws, the empty catch leaves DonenCevap holding the reply from
                        // an earlier ping, and the loop below judges that stored reply.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {

                    }
                    // This loop runs on the UI thread. The form is blocked until the device answers ping
                    // with Success, or until it has been silent for ping_bekleme_siniri ms.
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        // Checked before every retry. Apart from a Success reply, this break is
                        // the only way out of the loop.
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            // The 10 ms pause comes on top of whatever time each ping itself
                            // takes.
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    // Restored here, before the add, so the removal and the add each run their own
                    // disable, wait and enable cycle.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                // The add command uses the new selection. The remove above replaced remux_no with
                // the previous index, so it is set again here.
                remux_no = RemuxComboBoxList[103].SelectedIndex;
                // With unchanged text this passes again whenever the removal check passed. It
                // matters mainly on the first-assignment path, where no earlier check ran.
                if (Lcn_tam_liste[103].Text != "" && !int.TryParse(Lcn_tam_liste[103].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                // STC carries the same fields as SIL but with the new index. For example, alici_no
                // 2, new index 5, kanal_no 42 and LCN 7 give "2001STC 2500042007".
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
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
                // Same wait as after the removal: it ends on Success or when ping_beklemesi_doldu
                // reports true.
                while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

                // The slot's receiver_kanal_sirasi string needs at least three characters, or
                // Substring throws. The first character picks the receiver and the next two the
                // textbox index. For "213", s is "2" and s2 is "13", so Alici3TextboxList[13]
                // turns green.
                string s = Trancievers[0].receiver_kanal_sirasi[103].Substring(0, 1);
                string s2 = Trancievers[0].receiver_kanal_sirasi[103].Substring(1, 2);

                // A first digit outside 0 to 3 matches no case. No counter or colour then changes,
                // although the STC has already been sent.
                switch (Convert.ToInt16(s))
                {
                    case 0:
                        // Counts only first assignments, where the previous index is -1. Moving a
                        // channel from one index to another sends SIL and STC but leaves the count
                        // as it was. The label is rewritten either way.
                        if (selected_index_prev[103] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // Set on every add, first or repeated. Nothing in these handlers sets the
                        // colour back.
                        Alici1TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[103] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[103] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[103] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // Cleared only after both waits are over, so the flag spans the whole blocking period.
            yayin_araniyor = 0;
            // Stored last, so the next change sees this index as the one to remove. On the skip
            // path it is stored without any command being sent.
            selected_index_prev[103] = RemuxComboBoxList[103].SelectedIndex;
            return;
        }

        /// <summary>
        /// Same flow as the slot 103 handler, on slot 104 of every array, ending without an
        /// explicit return.
        /// </summary>
        private void comboBox_verici105_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            
                int alici_no = Trancievers[0].alıcı_no[104];
                int kanal_no = Trancievers[0].kanal_no[104];
                int remux_no = RemuxComboBoxList[104].SelectedIndex;
                int kanal_numara_lcn = 0;
                // Skips when a deletion is running or the index has not changed. The flag and
                // baseline are still updated at the end.
                if ((kanal_siliniyor == 1) || (selected_index_prev[104] == RemuxComboBoxList[104].SelectedIndex))
                { }
                else
                {
                    // Only a slot that already had an index stored gets a SIL first.
                    if (selected_index_prev[104] != -1)
                    {
                        remux_no = selected_index_prev[104];
                        // An LCN such as "12a" fails TryParse and returns here with nothing sent
                        // and selected_index_prev[104] unchanged.
                        if (Lcn_tam_liste[104].Text != "" && !int.TryParse(Lcn_tam_liste[104].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                        // Same field layout: alici_no and the index unpadded, kanal_no padded to
                        // 5 digits, LCN padded to 3.
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        // Same 500 ms pause, then 10 ms before each ping attempt.
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            // A thrown ping leaves the earlier reply in DonenCevap for the loop
                            // test.
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception)
                        {

                        }
                        // Blocks the UI thread until ping succeeds, or ping_bekleme_siniri ms of silence.
                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }

                        // UI comes back before the STC, which then disables it again.
                        tabPage2.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }



                    // Back to the new index for STC, after the SIL used the stored one.
                    remux_no = RemuxComboBoxList[104].SelectedIndex;
                    if (Lcn_tam_liste[104].Text != "" && !int.TryParse(Lcn_tam_liste[104].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                // For example, alici_no 1, index 0, kanal_no 305 and an empty LCN give "2001STC
                // 1000305000".
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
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
                    // Blocks until a Success reply or until ping_beklemesi_doldu returns true.
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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


                    // Receiver digit and two-digit textbox index. Convert.ToInt16 turns "07" into
                    // 7, and a non-digit there throws FormatException.
                    string s = Trancievers[0].receiver_kanal_sirasi[104].Substring(0, 1);
                    string s2 = Trancievers[0].receiver_kanal_sirasi[104].Substring(1, 2);

                    switch (Convert.ToInt16(s))
                    {
                        case 0:
                            // A second selection on this slot finds selected_index_prev[104]
                            // already set, so the count does not rise again.
                            if (selected_index_prev[104] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 1:
                            if (selected_index_prev[104] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 2:
                            if (selected_index_prev[104] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 3:
                            if (selected_index_prev[104] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                    }
                }
                yayin_araniyor = 0;
                // Becomes the index the next SIL on this slot will carry.
                selected_index_prev[104] = RemuxComboBoxList[104].SelectedIndex;
            
        }

        /// <summary>
        /// Slot 105 version of the same handler. Every array index below is 105.
        /// </summary>
        private void comboBox_verici106_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            
                int alici_no = Trancievers[0].alıcı_no[105]; 
                int kanal_no = Trancievers[0].kanal_no[105];  
                int remux_no = RemuxComboBoxList[105].SelectedIndex;
                int kanal_numara_lcn = 0;
                // The equality test is what keeps a repeated event for the same index from sending
                // commands twice.
                if ((kanal_siliniyor == 1) || (selected_index_prev[105] == RemuxComboBoxList[105].SelectedIndex))
                { }
                else
                {
                    // Skipped on the first assignment, when the stored index is still -1.
                    if (selected_index_prev[105] != -1)
                    {
                        remux_no = selected_index_prev[105];
                        // D3 pads to at least three digits and never truncates, so an LCN of 1000
                        // gives four digits and a longer message.
                        if (Lcn_tam_liste[105].Text != "" && !int.TryParse(Lcn_tam_liste[105].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                        // For example, alici_no 3, old index 1, kanal_no 7 and LCN 12 give
                        // "2001SIL 3100007012".
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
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
                        // The same UI-thread wait. The form stays unresponsive until it ends.
                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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



                    // Reloads the new selection, because the removal branch overwrote remux_no.
                    remux_no = RemuxComboBoxList[105].SelectedIndex;
                    if (Lcn_tam_liste[105].Text != "" && !int.TryParse(Lcn_tam_liste[105].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                // The add goes out only after the removal wait has ended, so the two commands
                // never overlap.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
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
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

                    // Needs the string to be at least three characters long, as in the other
                    // handlers.
                    string s = Trancievers[0].receiver_kanal_sirasi[105].Substring(0, 1);
                    string s2 = Trancievers[0].receiver_kanal_sirasi[105].Substring(1, 2);

                    // Cases 0 to 3 map to receivers 1 to 4 and their own counters, labels and
                    // textbox lists.
                    switch (Convert.ToInt16(s))
                    {
                        case 0:
                            // The count is raised only when the slot had no stored index before
                            // this change.
                            if (selected_index_prev[105] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 1:
                            if (selected_index_prev[105] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 2:
                            if (selected_index_prev[105] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 3:
                            if (selected_index_prev[105] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                    }
                }
                yayin_araniyor = 0;
                // Stored even when no command was sent, keeping the baseline equal to what the
                // combo shows.
                selected_index_prev[105] = RemuxComboBoxList[105].SelectedIndex;
            
        }
        /// <summary>
        /// Slot 106 version: same removal, add, wait and counter steps.
        /// </summary>
        private void comboBox_verici107_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            
                int alici_no = Trancievers[0].alıcı_no[106]; 
                int kanal_no = Trancievers[0].kanal_no[106]; 
                int remux_no = RemuxComboBoxList[106].SelectedIndex; 
                int kanal_numara_lcn = 0;
                // During a deletion (kanal_siliniyor is 1) the selection change is only recorded,
                // not sent.
                if ((kanal_siliniyor == 1) || (selected_index_prev[106] == RemuxComboBoxList[106].SelectedIndex))
                { }
                else
                {
                    // The stored index decides whether a removal precedes the add.
                    if (selected_index_prev[106] != -1)
                    {
                        remux_no = selected_index_prev[106];
                        // Returns before SIL on a bad LCN, leaving selected_index_prev[106] at its
                        // old value.
                        if (Lcn_tam_liste[106].Text != "" && !int.TryParse(Lcn_tam_liste[106].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                        // Uses the stored index, so the device removes the entry from where it
                        // was, not from the new choice.
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        // A fixed delay before the first probe.
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception)
                        {

                        }
                        // Ends on Success or on the limit reported by ping_beklemesi_doldu.
                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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
                    // The add must carry the current selection.
                    remux_no = RemuxComboBoxList[106].SelectedIndex;
                    if (Lcn_tam_liste[106].Text != "" && !int.TryParse(Lcn_tam_liste[106].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                // Sent after the removal wait, or straight away on a first assignment.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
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
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

                    // The first character selects one of four receivers, and the next two index
                    // that receiver's textbox list.
                    string s = Trancievers[0].receiver_kanal_sirasi[106].Substring(0, 1);
                    string s2 = Trancievers[0].receiver_kanal_sirasi[106].Substring(1, 2);

                    // Unmatched digits leave the display as it was.
                    switch (Convert.ToInt16(s))
                    {
                        case 0:
                            // The label shows the running count for receiver 1, raised only on
                            // first placements.
                            if (selected_index_prev[106] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 1:
                            if (selected_index_prev[106] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 2:
                            if (selected_index_prev[106] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 3:
                            if (selected_index_prev[106] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                    }
                }
                yayin_araniyor = 0;
                // Updated last, after every command for this change has gone out.
                selected_index_prev[106] = RemuxComboBoxList[106].SelectedIndex;
            
        }
        /// <summary>
        /// Slot 107 version of the handler.
        /// </summary>
        private void comboBox_verici108_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            
                int alici_no = Trancievers[0].alıcı_no[107]; 
                int kanal_no = Trancievers[0].kanal_no[107]; 
                int remux_no = RemuxComboBoxList[107].SelectedIndex; 
                int kanal_numara_lcn = 0;
                // A change back to the already stored index sends nothing.
                if ((kanal_siliniyor == 1) || (selected_index_prev[107] == RemuxComboBoxList[107].SelectedIndex))
                { }
                else
                {

                    // A previous index other than -1 triggers the SIL below.
                    if (selected_index_prev[107] != -1)
                    {
                        remux_no = selected_index_prev[107];
                        // The LCN is read from the text box for this slot, and empty text means 0.
                        if (Lcn_tam_liste[107].Text != "" && !int.TryParse(Lcn_tam_liste[107].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                        // The SIL is built from the previous index that was just put into
                        // remux_no.
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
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
                        // The device must answer ping, or the limit must pass, before the UI is
                        // released.
                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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
                    // The new index replaces the old one that the SIL used.
                    remux_no = RemuxComboBoxList[107].SelectedIndex;
                    if (Lcn_tam_liste[107].Text != "" && !int.TryParse(Lcn_tam_liste[107].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                // STC with the new index, in the same layout as the SIL.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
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
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

                    // Textbox position from the two characters after the receiver digit.
                    string s = Trancievers[0].receiver_kanal_sirasi[107].Substring(0, 1);
                    string s2 = Trancievers[0].receiver_kanal_sirasi[107].Substring(1, 2);

                    // Picks the counter, label and textbox list for the receiver digit.
                    switch (Convert.ToInt16(s))
                    {
                        case 0:
                            // Only a slot's first assignment counts.
                            if (selected_index_prev[107] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 1:
                            if (selected_index_prev[107] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 2:
                            if (selected_index_prev[107] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 3:
                            if (selected_index_prev[107] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                    }
                }
                yayin_araniyor = 0;
                // The next change on slot 107 will remove from this index.
                selected_index_prev[107] = RemuxComboBoxList[107].SelectedIndex;
           
        }
        /// <summary>
        /// Slot 108 version. Here remux_no is declared before kanal_no, which does not change the
        /// command.
        /// </summary>
        private void comboBox_verici109_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            
                int alici_no = Trancievers[0].alıcı_no[108]; 
                int remux_no = RemuxComboBoxList[108].SelectedIndex; 
                int kanal_no = Trancievers[0].kanal_no[108]; 
                int kanal_numara_lcn = 0;

                // Same skip rule: deletion in progress or an unchanged index.
                if ((kanal_siliniyor == 1) || (selected_index_prev[108] == RemuxComboBoxList[108].SelectedIndex))
                { }
                else
                {
                    // The removal only runs when an index was stored before.
                    if (selected_index_prev[108] != -1)
                    {
                        remux_no = selected_index_prev[108];
                        // An invalid LCN aborts with no command sent and the stored index kept.
                        if (Lcn_tam_liste[108].Text != "" && !int.TryParse(Lcn_tam_liste[108].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                        // The stored index goes into the SIL so the old entry is removed first.
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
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
                        // Waits on the UI thread for a Success reply or for ping_beklemesi_doldu.
                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

                    // Reloads the current selection for the add.
                    remux_no = RemuxComboBoxList[108].SelectedIndex;
                    if (Lcn_tam_liste[108].Text != "" && !int.TryParse(Lcn_tam_liste[108].Text, out kanal_numara_lcn)) { yayin_araniyor = 0; return; }
                // The add command with the new index and the same LCN value.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + kanal_numara_lcn.ToString("D3"));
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
                    // Second wait, after the STC.
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

                    // The slot's receiver_kanal_sirasi string gives the receiver digit and the
                    // textbox index.
                    string s = Trancievers[0].receiver_kanal_sirasi[108].Substring(0, 1);
                    string s2 = Trancievers[0].receiver_kanal_sirasi[108].Substring(1, 2);

                    // Receiver digits 0 to 3, and nothing happens for any other value.
                    switch (Convert.ToInt16(s))
                    {
                        case 0:
                            // A re-assignment keeps the count, and only a first assignment raises
                            // it.
                            if (selected_index_prev[108] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 1:
                            if (selected_index_prev[108] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 2:
                            if (selected_index_prev[108] == -1) modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                        case 3:
                            if (selected_index_prev[108] == -1) modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(s2)].BackColor = Color.SpringGreen;
                            break;
                    }
                }
                yayin_araniyor = 0;
                // Kept as the baseline for the next SelectedIndexChanged on slot 108.
                selected_index_prev[108] = RemuxComboBoxList[108].SelectedIndex;
            

        }



    }
}
