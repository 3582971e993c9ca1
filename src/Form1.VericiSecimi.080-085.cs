/*
 * Handles selection changes on six combo boxes, slots 79 to 84 of RemuxComboBoxList, by sending
 * text commands to a device and then updating receiver counters and textbox colors on the form.
 * Each handler reads the slot's receiver and channel numbers from Trancievers[0]. When the choice
 * really changed, it first sends a SIL command for the previously chosen index, if there was one,
 * and then an STC command for the new index. After each command the UI thread sleeps and pings
 * cihaz_ip until a reply succeeds or ping_beklemesi_doldu ends the wait. The slot's
 * receiver_kanal_sirasi entry then selects which of four receiver counters, labels and textbox
 * lists to update. State shared by all six handlers includes yayin_araniyor, kanal_siliniyor,
 * selected_index_prev, DonenCevap and the four modulatordeki_yayin_sayisi_alici counters.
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
        /// Uses index 79 in every per-slot list. selected_index_prev[79] holds the choice last
        /// handled for this slot, and -1 means nothing has been sent for it yet. The handler
        /// compares the new choice against it, sends the commands, waits on the device and records
        /// the new choice at the end, so the next change knows which index to remove.
        /// </summary>
        private void comboBox_verici80_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Set to 1 for the whole handler. Both early returns and the normal end set it back to
            // 0.
            yayin_araniyor = 1;
            // The receiver and channel numbers for this slot come from Trancievers[0] and go
            // unchanged into both commands below.
            int alici_no = this.Trancievers[0].alıcı_no[79];
            int index = RemuxComboBoxList[79].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[79];
            // lcn stays 0 when the LCN box is empty, because TryParse is only called on non-empty
            // text.
            int lcn = 0;
            // Nothing is sent when kanal_siliniyor is 1 or the index did not change.
            // selected_index_prev is still updated at the end in both cases, so a change made
            // while kanal_siliniyor is 1 is recorded without any command being sent.
            if (kanal_siliniyor != 1 && selected_index_prev[79] != RemuxComboBoxList[79].SelectedIndex)
            {
                // Only a slot that already had a choice gets a SIL command. The first choice for a
                // slot, with a previous value of -1, goes straight to STC.
                if (selected_index_prev[79] != -1)
                {
                    // SIL must carry the old index, the one sent to the device last time, not the
                    // new selection.
                    index = selected_index_prev[79];
                    // An empty LCN box sends 000. Non-numeric text ends the handler before
                    // anything is sent.
                    if (Lcn_tam_liste[79].Text != "" && !int.TryParse(Lcn_tam_liste[79].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // The command text is built by plain concatenation: the receiver number and
                    // index as they are, then kanal_no padded to five digits and lcn to three.
                    // With alici_no 2, old index 3, kanal_no 42 and lcn 7, the text is 2001SIL
                    // 2300042007.
                    Send("2001SIL " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                    // tabPage2 stays disabled and the wait cursor stays on until the ping wait
                    // below ends.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // A fixed half-second pause comes before the first ping. When both SIL and STC
                    // are sent, one change blocks the UI thread for at least one second.
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        // If this ping throws, the exception is swallowed and DonenCevap keeps the
                        // reply from the previous wait. If that reply was a success, the loop
                        // below does not run at all.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    // The handler blocks here until a ping succeeds, or until the device has been
                    // silent for ping_bekleme_siniri ms. A ping that throws inside the loop is retried.
                    while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
                    {
                        // This check runs before each retry, so the loop can end with DonenCevap
                        // still unsuccessful. The code after the loop then runs in the same way as
                        // after a successful reply.
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            System.Threading.Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    // Restored on both ways out of the loop, whether a ping succeeded or the wait
                    // ran out.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                // Switches back from the old index to the current selection for the STC command.
                index = RemuxComboBoxList[79].SelectedIndex;
                // When the slot had no previous choice, this is the only LCN check. Returning here
                // leaves selected_index_prev at -1, so the next change is again treated as a first
                // choice.
                if (Lcn_tam_liste[79].Text != "" && !int.TryParse(Lcn_tam_liste[79].Text, out lcn)) { yayin_araniyor = 0; return; }
                // STC uses the same layout as SIL. With alici_no 2, new index 5, kanal_no 42 and
                // an empty LCN box, the text is 2001STC 2500042000.
                Send("2001STC " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }
                while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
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
                // receiver_kanal_sirasi[79] must be at least three characters long, or Substring
                // throws. The first character picks one of four receivers and the next two pick a
                // textbox. For "215", str is "2" and s is "15", which gives case 2 and
                // Alici3TextboxList[15].
                string str = this.Trancievers[0].receiver_kanal_sirasi[79].Substring(0, 1);
                string s = this.Trancievers[0].receiver_kanal_sirasi[79].Substring(1, 2);




                // A value outside 0 to 3 matches no case, so no counter, label or textbox changes.
                // A non-digit character makes Convert.ToInt16 throw.
                switch (Convert.ToInt16(str))
                {
                    case 0:
                        // The counter grows only on a slot's first choice. A later change replaces
                        // one assignment with another, so the count stays the same, but the label
                        // is rewritten either way.
                        if (selected_index_prev[79] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
                        // s is parsed with Convert.ToInt16, so "07" selects element 7. The textbox
                        // turns SpringGreen, and nothing in this handler sets its color back.
                        Alici1TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[79] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[79] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[79] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // Reached both after a full send and when the guard above skipped sending.
            yayin_araniyor = 0;
            // Stored last, after any SIL or STC, so the next call compares against the choice just
            // handled.
            selected_index_prev[79] = RemuxComboBoxList[79].SelectedIndex;
        }

        /// <summary>
        /// Runs the same sequence as the slot 79 handler on index 80: an optional SIL for the old
        /// index, STC for the new one, a device wait after each, then the receiver counter and
        /// highlight.
        /// </summary>
        private void comboBox_verici81_SelectedIndexChanged_1(object sender, EventArgs e)
        {


            yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[80];
            int index = RemuxComboBoxList[80].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[80];
            int lcn = 0;
            // When kanal_siliniyor is 1 the body is skipped, but the new choice for index 80 is
            // still saved at the end.
            if (kanal_siliniyor != 1 && selected_index_prev[80] != RemuxComboBoxList[80].SelectedIndex)
            {
                if (selected_index_prev[80] != -1)
                {
                    index = selected_index_prev[80];
                    // Here and at the STC step, an LCN that does not parse returns before anything
                    // is sent. The return also skips the update of selected_index_prev[80], so the
                    // old index is still the one removed on the next change.
                    if (Lcn_tam_liste[80].Text != "" && !int.TryParse(Lcn_tam_liste[80].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // With alici_no 1, old index 0, kanal_no 12345 and lcn 99, this sends 2001SIL
                    // 1012345099.
                    Send("2001SIL " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Waits 500 ms, then pings once more after another 10 ms, before the retry
                    // loop starts.
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
                    {
                        // Each retry sleeps 10 ms before pinging. A ping that throws leaves the
                        // old DonenCevap in place for the next check.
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
                }
                index = RemuxComboBoxList[80].SelectedIndex;
                if (Lcn_tam_liste[80].Text != "" && !int.TryParse(Lcn_tam_liste[80].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Sent even when the SIL wait above ended without a successful ping.
                Send("2001STC " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }
                // The handler blocks until the device answers, or ping_bekleme_siniri ms of silence.
                while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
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

                // The first character gives the receiver, 0 to 3, and the next two give the
                // textbox index in that receiver's list.
                string str = this.Trancievers[0].receiver_kanal_sirasi[80].Substring(0, 1);
                string s = this.Trancievers[0].receiver_kanal_sirasi[80].Substring(1, 2);
                switch (Convert.ToInt16(str))
                {
                    case 0:
                        // Only a first choice, where selected_index_prev[80] is -1, raises this
                        // receiver's count.
                        if (selected_index_prev[80] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[80] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[80] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[80] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Saved after the switch. If Substring or Convert.ToInt16 above throws, this line is
            // not reached and the old value stays.
            selected_index_prev[80] = RemuxComboBoxList[80].SelectedIndex;
        }

        /// <summary>
        /// Index 81 version of the same handler. Every per-slot list and every Trancievers[0] array
        /// is read at 81.
        /// </summary>
        private void comboBox_verici82_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[81];
            int index = RemuxComboBoxList[81].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[81];
            int lcn = 0;
            // A real change with kanal_siliniyor not set to 1 is required before any command is
            // sent for index 81.
            if (kanal_siliniyor != 1 && selected_index_prev[81] != RemuxComboBoxList[81].SelectedIndex)
            {
                if (selected_index_prev[81] != -1)
                {
                    // The previously sent index is what the device is told to drop.
                    index = selected_index_prev[81];
                    if (Lcn_tam_liste[81].Text != "" && !int.TryParse(Lcn_tam_liste[81].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // With alici_no 3, old index 10, kanal_no 7 and lcn 120, the text is 2001SIL
                    // 31000007120.
                    Send("2001SIL " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    // Retries every 10 ms until a ping succeeds or ping_beklemesi_doldu reports
                    // the wait is over.
                    while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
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
                }
                index = RemuxComboBoxList[81].SelectedIndex;
                // This check repeats the LCN check above on the same box text.
                if (Lcn_tam_liste[81].Text != "" && !int.TryParse(Lcn_tam_liste[81].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Built with the new selection in the index position, from the same receiver,
                // channel and LCN values as the SIL command.
                Send("2001STC " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }
                // The handler blocks until the device answers, or ping_bekleme_siniri ms of silence.
                while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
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

                // Assumes a string of at least three characters, as in the other handlers.
                string str = this.Trancievers[0].receiver_kanal_sirasi[81].Substring(0, 1);
                string s = this.Trancievers[0].receiver_kanal_sirasi[81].Substring(1, 2);
                switch (Convert.ToInt16(str))
                {
                    case 0:
                        // The count rises only when index 81 had no earlier choice.
                        if (selected_index_prev[81] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[81] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[81] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[81] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Holding the current selection lets the next call know which index to remove with
            // SIL.
            selected_index_prev[81] = RemuxComboBoxList[81].SelectedIndex;
        }


        /// <summary>
        /// Same handler for index 82: it removes the old choice if there was one, adds the new one,
        /// waits on the device, then updates the chosen receiver's count and highlight.
        /// </summary>
        private void comboBox_verici83_SelectedIndexChanged_1(object sender, EventArgs e)
        {


            yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[82];
            int index = RemuxComboBoxList[82].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[82];
            int lcn = 0;
            // Both conditions must hold: no channel deletion in progress (kanal_siliniyor not 1)
            // and a selection different from the stored one.
            if (kanal_siliniyor != 1 && selected_index_prev[82] != RemuxComboBoxList[82].SelectedIndex)
            {
                if (selected_index_prev[82] != -1)
                {
                    // The old index from selected_index_prev[82] fills the index position of the
                    // SIL text.
                    index = selected_index_prev[82];
                    if (Lcn_tam_liste[82].Text != "" && !int.TryParse(Lcn_tam_liste[82].Text, out lcn)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                    tabPage2.Enabled = false;

                    Cursor.Current = Cursors.WaitCursor;
                    // The UI thread is blocked for this pause and the pings that follow.
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    // The loop ends on a successful reply or when ping_beklemesi_doldu returns
                    // true. After an expiry, execution continues as normal.
                    while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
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
                }
                index = RemuxComboBoxList[82].SelectedIndex;
                // If the LCN box holds text such as "12a", the handler returns without sending
                // STC, even though a SIL may already have gone out above.
                if (Lcn_tam_liste[82].Text != "" && !int.TryParse(Lcn_tam_liste[82].Text, out lcn)) { yayin_araniyor = 0; return; }
                // An empty LCN box gives 000 in the last three digits, the same as an LCN of 0.
                Send("2001STC " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }
                // The handler blocks until a ping succeeds, or ping_bekleme_siniri ms of silence.
                while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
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
                // For "003", receiver 0 is chosen and Alici1TextboxList[3] turns green.
                string str = this.Trancievers[0].receiver_kanal_sirasi[82].Substring(0, 1);
                string s = this.Trancievers[0].receiver_kanal_sirasi[82].Substring(1, 2);
                switch (Convert.ToInt16(str))
                {
                    case 0:
                        // The first choice for index 82 adds one to the receiver's count. Later
                        // changes leave the count as it is.
                        if (selected_index_prev[82] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[82] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[82] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[82] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Recorded even when no command was sent because of kanal_siliniyor or an unchanged
            // index.
            selected_index_prev[82] = RemuxComboBoxList[82].SelectedIndex;
        }


        /// <summary>
        /// Index 83 version: reads Trancievers[0] and the per-slot lists at 83 and follows the same
        /// send-and-wait steps as the other handlers.
        /// </summary>
        private void comboBox_verici84_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[83];
            int index = RemuxComboBoxList[83].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[83];
            int lcn = 0;
            // Skips all sending unless the selection differs from selected_index_prev[83] and
            // kanal_siliniyor is not 1.
            if (kanal_siliniyor != 1 && selected_index_prev[83] != RemuxComboBoxList[83].SelectedIndex)
            {
                if (selected_index_prev[83] != -1)
                {
                    index = selected_index_prev[83];
                    // A non-numeric LCN ends the handler here, before SIL, with yayin_araniyor
                    // reset.
                    if (Lcn_tam_liste[83].Text != "" && !int.TryParse(Lcn_tam_liste[83].Text, out lcn)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                    tabPage2.Enabled = false;

                    Cursor.Current = Cursors.WaitCursor;
                    // Half a second of fixed delay, then a first ping 10 ms later.
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
                    {
                        // If the wait runs out, the handler moves on to the STC command without a
                        // successful reply.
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
                }
                index = RemuxComboBoxList[83].SelectedIndex;
                // Parses the same box again. lcn is overwritten with the same value, or stays 0
                // for empty text.
                if (Lcn_tam_liste[83].Text != "" && !int.TryParse(Lcn_tam_liste[83].Text, out lcn)) { yayin_araniyor = 0; return; }
                Send("2001STC " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }
                // The handler blocks until a ping succeeds, or ping_bekleme_siniri ms of silence.
                while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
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
                // The same layout rule applies: one receiver digit followed by a two-digit textbox
                // index.
                string str = this.Trancievers[0].receiver_kanal_sirasi[83].Substring(0, 1);
                string s = this.Trancievers[0].receiver_kanal_sirasi[83].Substring(1, 2);
                switch (Convert.ToInt16(str))
                {
                    case 0:
                        // The count for the chosen receiver grows by one only when
                        // selected_index_prev[83] is -1.
                        if (selected_index_prev[83] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[83] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[83] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[83] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // After this line, a later change to index 83 compares against this value.
            selected_index_prev[83] = RemuxComboBoxList[83].SelectedIndex;
        }

        /// <summary>
        /// Index 84 version of the handler, with the same command and wait steps. Its STC wait
        /// pings once more before the retry loop.
        /// </summary>
        private void comboBox_verici85_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[84];
            int index = RemuxComboBoxList[84].SelectedIndex ;
            int kanal_no = this.Trancievers[0].kanal_no[84];
            int lcn = 0;
            // As in the other handlers, an unchanged index or kanal_siliniyor of 1 skips straight
            // to the final bookkeeping.
            if (kanal_siliniyor != 1 && selected_index_prev[84] != RemuxComboBoxList[84].SelectedIndex)
            {
                if (selected_index_prev[84] != -1)
                {
                    index = selected_index_prev[84];
                    // On return here, selected_index_prev[84] keeps the old index, so the next
                    // real change sends SIL for it again.
                    if (Lcn_tam_liste[84].Text != "" && !int.TryParse(Lcn_tam_liste[84].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // Builds the SIL text from alici_no, the old index, five-digit kanal_no and
                    // three-digit lcn.
                    Send("2001SIL " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    // The handler blocks until a ping succeeds, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // Each retry checks the limit before sleeping 10 ms and pinging again.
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
                }
                index = RemuxComboBoxList[84].SelectedIndex;
                if (Lcn_tam_liste[84].Text != "" && !int.TryParse(Lcn_tam_liste[84].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Sent whether or not the SIL wait ended with a successful ping.
                Send("2001STC " + alici_no + index + (kanal_no.ToString("D5") + lcn.ToString("D3")));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);





                // This ping has its own try, so an exception here is ignored like the others.
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
                // This ping runs 10 ms later and replaces whatever the ping above returned. Only
                // this later reply decides whether the loop runs.
                try
                {
                    System.Threading.Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }
                // The handler blocks until a ping succeeds, or ping_bekleme_siniri ms of silence.
                while (DonenCevap.Status != IPStatus.Success) // Receiver un kanal bilgisini okuyabilmesi icin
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
                // receiver_kanal_sirasi[84] must be at least three characters. For "112", receiver
                // case 1 and Alici2TextboxList[12] are used.
                string str = this.Trancievers[0].receiver_kanal_sirasi[84].Substring(0, 1);
                string s = this.Trancievers[0].receiver_kanal_sirasi[84].Substring(1, 2);
                switch (Convert.ToInt16(str))
                {
                    case 0:
                        // Only a slot with no earlier choice, where selected_index_prev[84] is -1,
                        // adds to the count.
                        if (selected_index_prev[84] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[84] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[84] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[84] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(s)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // Cleared on the normal exit, matching the resets on the two early returns.
            yayin_araniyor = 0;
            // The index stored here is the one the next SIL for this slot will carry.
            selected_index_prev[84] = RemuxComboBoxList[84].SelectedIndex;
        }

    }
}
