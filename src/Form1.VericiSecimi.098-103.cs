/*
 * Handles selection changes in six remux combo boxes, entries 97 to 102 of RemuxComboBoxList, by
 * sending commands to the device and updating the receiver panels. Each handler reads its slot's
 * receiver number and channel number from Trancievers[0]. When the selection really changed and
 * kanal_siliniyor is not 1, it sends a "2001SIL" message for the previously chosen remux, if there
 * was one, and then a "2001STC" message for the new one. After each Send it disables tabPage2,
 * shows a wait cursor and pings the address in Properties.Settings.Default.cihaz_ip until a reply
 * succeeds or ping_beklemesi_doldu returns true. It then colours the channel's receiver text box
 * SpringGreen, raises that receiver's counter on a first assignment, and stores the new index in
 * selected_index_prev, the shared state the next call compares against.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;

namespace WindowsFormsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handler for the combo box at slot 97. The five handlers below repeat the same steps for
        /// slots 98 to 102, so any change to the message layout or the waiting logic has to be made
        /// in all six.
        /// </summary>
        private void comboBox_verici98_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Set to 1 for the whole handler and set back to 0 both at the early returns and at
            // the normal end, so it marks a remux change in progress while this method runs.
            yayin_araniyor = 1;

            // Values come from the first transceiver entry only. The slot index is the handler's
            // number minus one, so comboBox_verici98 uses slot 97.
            int alıcı_numarasi = Trancievers[0].alıcı_no[97];
            // Provisional value. It is replaced by the previous index before the removal message
            // and reset to the current index before the add message.
            int remux_no = RemuxComboBoxList[97].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[97];
            // Stays 0 when the LCN text box is empty, and is then sent as "000".
            int LCN = 0;


            // Work happens only when the selection differs from the last recorded index and
            // kanal_siliniyor is not 1. Otherwise the method falls through and just records the
            // current index, so changes made while that flag is 1 send nothing to the device.
            if (kanal_siliniyor != 1 && selected_index_prev[97] != RemuxComboBoxList[97].SelectedIndex)
            {
                // A previous index of -1 means no remux was assigned yet, so there is nothing to
                // remove and only the add message is sent.
                if (selected_index_prev[97] != -1)
                {
                    // The removal message must name the remux the channel was on before, which is
                    // why the old index replaces the current one here.
                    remux_no = selected_index_prev[97];
                    // An empty box leaves LCN at 0. Text that is not an integer aborts the handler
                    // after clearing the busy flag, and because that return skips the last line,
                    // selected_index_prev keeps its old value and the next change is still
                    // compared against the earlier selection.
                    if (Lcn_tam_liste[97].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[97].Text, out LCN)) { yayin_araniyor = 0; return; }


                    // Fields are joined without separators: the receiver number and remux index as
                    // plain digits, the channel zero-padded to five and the LCN to three. Receiver
                    // 2, remux 1, channel 37 and LCN 5 give "2001SIL 2100037005". Only the last
                    // two fields have a minimum width, so a receiver or remux value of 10 or more
                    // makes the message longer.
                    Send("2001SIL " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
                    // The tab is disabled and the wait cursor shown before the sleeps below.
                    // Because the handler runs on the UI thread, the form cannot repaint or take
                    // input until the waiting ends.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Fixed half-second pause after sending, before the device is polled.
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        // Any exception from the ping is swallowed, so DonenCevap keeps whatever
                        // reply it held before.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Polls every 10 ms, plus the ping's own duration, until a Success reply
                    // arrives or ping_beklemesi_doldu returns true. The break lets the method
                    // carry on even if the device never answered.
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

                    // Restores the tab and cursor after the removal step. The add step below
                    // disables them again for its own wait.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                // The add message uses the newly selected index.
                remux_no = RemuxComboBoxList[97].SelectedIndex;
                // Same LCN rule as above. Parsing again here covers the path where no previous
                // remux existed and the removal block was skipped.
                if (Lcn_tam_liste[97].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[97].Text, out LCN)) { yayin_araniyor = 0; return; }


                // Same layout as the removal message. Receiver 2, new remux 3, channel 37 and LCN
                // 5 give "2001STC 2300037005".
                Send("2001STC " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

                // Same polling as after the removal message. A timeout still lets the panel update
                // below go ahead.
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


                string Secilen_Receiver;
                string alicidaki_kanal_sirasi;
                // receiver_kanal_sirasi must have at least three characters, or Substring(1, 2)
                // throws. The first character picks one of four receivers and the next two give
                // the position in that receiver's text box list. For "105", receiver 1 selects
                // Alici2TextboxList and "05" converts to index 5.
                Secilen_Receiver = Trancievers[0].receiver_kanal_sirasi[97].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[97].Substring(1, 2);

                // Only digits 0 to 3 have a case. Any other digit reaches default and leaves the
                // panels untouched.
                switch (Convert.ToInt16(Secilen_Receiver))
                {
                    case 0:
                        // The counter grows only on a first assignment, so moving a channel from
                        // one remux to another keeps the count the same, while the label is
                        // rewritten either way.
                        if (selected_index_prev[97] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                        // Marks the channel's box in the first receiver's list as placed on a
                        // modulator.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[97] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[97] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[97] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }
            }
            // Cleared here on the normal path; the early returns above clear it themselves.
            yayin_araniyor = 0;
            // Recorded whether or not any messages were sent. A change skipped because
            // kanal_siliniyor was 1 therefore becomes the baseline that later events compare
            // against.
            selected_index_prev[97] = RemuxComboBoxList[97].SelectedIndex;
        }

        /// <summary>
        /// Same sequence as the slot 97 handler, applied to slot 98 of every per-slot list and
        /// array.
        /// </summary>
        private void comboBox_verici99_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_numarasi = Trancievers[0].alıcı_no[98];
            int remux_no = RemuxComboBoxList[98].SelectedIndex;
            // Taken from Trancievers[0] like the receiver number, never from the combo box itself.
            int kanal_no = Trancievers[0].kanal_no[98];
            int LCN = 0;


            // An event that reports the index already stored, for example one re-raised without a
            // real change, sends nothing and only rewrites the same stored value.
            if (kanal_siliniyor != 1 && selected_index_prev[98] != RemuxComboBoxList[98].SelectedIndex)
            {
                if (selected_index_prev[98] != -1)
                {
                    remux_no = selected_index_prev[98];
                    if (Lcn_tam_liste[98].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[98].Text, out LCN)) { yayin_araniyor = 0; return; }


                    // Receiver 0, old remux 2, channel 12345 and LCN 999 give "2001SIL
                    // 0212345999". A channel above 99999 prints all its digits, since D5 only pads
                    // and never truncates.
                    Send("2001SIL " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        // The first ping runs once before the loop so that the loop condition has
                        // a fresh reply to test.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // If the first ping already succeeded, the loop body never runs and the wait
                    // is just the 500 ms pause plus that one ping.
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

                // The current index is read again, so the add message names the remux the user
                // just chose.
                remux_no = RemuxComboBoxList[98].SelectedIndex;
                if (Lcn_tam_liste[98].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[98].Text, out LCN)) { yayin_araniyor = 0; return; }


                // Sent after the removal step has finished waiting, so the device gets the two
                // messages in order: remove first, then add.
                Send("2001STC " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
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


                string Secilen_Receiver;
                string alicidaki_kanal_sirasi;
                // With "312", the first character selects case 3 and "12" becomes index 12 of
                // Alici4TextboxList.
                Secilen_Receiver = Trancievers[0].receiver_kanal_sirasi[98].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[98].Substring(1, 2);

                switch (Convert.ToInt16(Secilen_Receiver))
                {
                    case 0:
                        // The -1 test still reads the old index, because selected_index_prev is
                        // updated only at the end of the method.
                        if (selected_index_prev[98] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                        // A non-numeric position makes Convert.ToInt16 throw, and a position
                        // beyond the list's length fails on the indexer.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[98] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[98] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[98] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }
            }
            yayin_araniyor = 0;
            // Stored even when the guard skipped all work, so it always reflects the combo box as
            // last seen by this handler.
            selected_index_prev[98] = RemuxComboBoxList[98].SelectedIndex;
        }

        /// <summary>
        /// Same sequence for slot 99, used by the combo box numbered 100.
        /// </summary>
        private void comboBox_verici100_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_numarasi = Trancievers[0].alıcı_no[99];
            int remux_no = RemuxComboBoxList[99].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[99];
            int LCN = 0;


            // While kanal_siliniyor is 1, the combo box can change without any message reaching
            // the device.
            if (kanal_siliniyor != 1 && selected_index_prev[99] != RemuxComboBoxList[99].SelectedIndex)
            {
                if (selected_index_prev[99] != -1)
                {
                    // Previous remux index for slot 99, needed so the removal targets where the
                    // channel was rather than where it is going.
                    remux_no = selected_index_prev[99];
                    if (Lcn_tam_liste[99].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[99].Text, out LCN)) { yayin_araniyor = 0; return; }


                    // Removal message built from the old remux index; the receiver and channel
                    // numbers are the same as in the add message below.
                    Send("2001SIL " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Exceptions inside the loop are also swallowed, so only a Success status or
                    // ping_beklemesi_doldu ends it.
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

                remux_no = RemuxComboBoxList[99].SelectedIndex;
                if (Lcn_tam_liste[99].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[99].Text, out LCN)) { yayin_araniyor = 0; return; }


                // Add message for slot 99 with the current remux index.
                Send("2001STC " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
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

                string Secilen_Receiver;
                string alicidaki_kanal_sirasi;
                // The first character of the slot's entry selects the receiver panel.
                Secilen_Receiver = Trancievers[0].receiver_kanal_sirasi[99].Substring(0, 1);
                // The two characters after it are the position in that receiver's text box list,
                // for example "07" becomes index 7.
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[99].Substring(1, 2);

                switch (Convert.ToInt16(Secilen_Receiver))
                {
                    case 0:
                        // The count rises only when this slot had no remux before, that is when
                        // the stored index was -1.
                        if (selected_index_prev[99] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        // The label is rewritten on every change, even when the counter did not
                        // move.
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[99] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[99] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[99] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }
            }
            yayin_araniyor = 0;
            // The new baseline for slot 99's next selection change.
            selected_index_prev[99] = RemuxComboBoxList[99].SelectedIndex;
        }

        /// <summary>
        /// Same sequence for slot 100, used by the combo box numbered 101.
        /// </summary>
        private void comboBox_verici101_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_numarasi = Trancievers[0].alıcı_no[100];
            int remux_no = RemuxComboBoxList[100].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[100];
            int LCN = 0;


            // Both conditions must hold: no channel deletion under way and a real change from the
            // stored index.
            if (kanal_siliniyor != 1 && selected_index_prev[100] != RemuxComboBoxList[100].SelectedIndex)
            {
                if (selected_index_prev[100] != -1)
                {
                    remux_no = selected_index_prev[100];
                    if (Lcn_tam_liste[100].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[100].Text, out LCN)) { yayin_araniyor = 0; return; }


                    // The remux index is printed without padding, so index 12 adds two digits
                    // where index 2 adds one, and the channel field begins one character later.
                    Send("2001SIL " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Half a second passes before the first ping is sent.
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Wait loop for the removal message on slot 100. When it ends by timeout, the
                    // add message is still sent next.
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

                remux_no = RemuxComboBoxList[100].SelectedIndex;
                if (Lcn_tam_liste[100].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[100].Text, out LCN)) { yayin_araniyor = 0; return; }


                // Add message for slot 100. LCN is re-read here, so an edit made during the first
                // wait is included.
                Send("2001STC " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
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

                string Secilen_Receiver;
                string alicidaki_kanal_sirasi;
                // The entry for slot 100 decides which receiver panel and which box are coloured.
                Secilen_Receiver = Trancievers[0].receiver_kanal_sirasi[100].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[100].Substring(1, 2);

                // Convert.ToInt16 turns the receiver digit into the case value, so "0" maps to the
                // first receiver list and "3" to the fourth.
                switch (Convert.ToInt16(Secilen_Receiver))
                {
                    case 0:
                        // Counts the channel toward the first receiver only on its first remux
                        // assignment.
                        if (selected_index_prev[100] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[100] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[100] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[100] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }
            }
            yayin_araniyor = 0;
            // Stored after the panel update, so the -1 tests above still saw the old value.
            selected_index_prev[100] = RemuxComboBoxList[100].SelectedIndex;
        }

        /// <summary>
        /// Same sequence for slot 101, used by the combo box numbered 102.
        /// </summary>
        private void comboBox_verici102_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_numarasi = Trancievers[0].alıcı_no[101];
            int remux_no = RemuxComboBoxList[101].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[101];
            int LCN = 0;


            // A skipped change still updates selected_index_prev[101] at the end of the method.
            if (kanal_siliniyor != 1 && selected_index_prev[101] != RemuxComboBoxList[101].SelectedIndex)
            {
                if (selected_index_prev[101] != -1)
                {
                    remux_no = selected_index_prev[101];
                    // On this path the removal message uses the LCN text as it stands now, not the
                    // value in effect when the old remux was chosen.
                    if (Lcn_tam_liste[101].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[101].Text, out LCN)) { yayin_araniyor = 0; return; }


                    // Removal message for slot 101. With receiver 1, old remux 0, channel 500 and
                    // LCN 12 it reads "2001SIL 1000500012".
                    Send("2001SIL " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Polls until the device answers a ping or ping_beklemesi_doldu returns true.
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

                remux_no = RemuxComboBoxList[101].SelectedIndex;
                if (Lcn_tam_liste[101].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[101].Text, out LCN)) { yayin_araniyor = 0; return; }


                // Add message for slot 101. With the same receiver, channel and LCN and new remux
                // 4 it reads "2001STC 1400500012".
                Send("2001STC " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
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

                string Secilen_Receiver;
                string alicidaki_kanal_sirasi;

                // The receiver digit for slot 101. Any digit other than 0 to 3 leaves every panel
                // untouched.
                Secilen_Receiver = Trancievers[0].receiver_kanal_sirasi[101].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[101].Substring(1, 2);

                // Each case updates its own receiver's counter, label and text box list, and the
                // four cases never mix them.
                switch (Convert.ToInt16(Secilen_Receiver))
                {
                    case 0:
                        if (selected_index_prev[101] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[101] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[101] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[101] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }
            }
            yayin_araniyor = 0;
            // Baseline for slot 101's next change.
            selected_index_prev[101] = RemuxComboBoxList[101].SelectedIndex;
        }

        /// <summary>
        /// Same sequence for slot 102, used by the combo box numbered 103, the last in this range.
        /// </summary>
        private void comboBox_verici103_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_numarasi = Trancievers[0].alıcı_no[102];
            int remux_no = RemuxComboBoxList[102].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[102];
            int LCN = 0;


            // Slot 102 follows the same guard as the other slots: no device traffic while
            // kanal_siliniyor is 1 or when the index has not changed.
            if (kanal_siliniyor != 1 && selected_index_prev[102] != RemuxComboBoxList[102].SelectedIndex)
            {
                if (selected_index_prev[102] != -1)
                {
                    remux_no = selected_index_prev[102];
                    // Only a non-empty box is parsed, and empty text means LCN 0.
                    if (Lcn_tam_liste[102].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[102].Text, out LCN)) { yayin_araniyor = 0; return; }


                    // Removal message for slot 102, using the remux index stored before this
                    // change.
                    Send("2001SIL " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Retries every 10 ms until a ping succeeds or ping_beklemesi_doldu returns
                    // true.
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

                remux_no = RemuxComboBoxList[102].SelectedIndex;
                if (Lcn_tam_liste[102].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[102].Text, out LCN)) { yayin_araniyor = 0; return; }


                // Add message for slot 102, using the index just selected.
                Send("2001STC " + alıcı_numarasi + remux_no + kanal_no.ToString("D5") + LCN.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

                // The wait after the add message must finish before the panels are updated, so the
                // colour change follows the device's reply or the timeout.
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

                string Secilen_Receiver;
                string alicidaki_kanal_sirasi;

                // Slot 102's entry must also have at least three characters for the two Substring
                // calls to succeed.
                Secilen_Receiver = Trancievers[0].receiver_kanal_sirasi[102].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[102].Substring(1, 2);

                switch (Convert.ToInt16(Secilen_Receiver))
                {
                    case 0:
                        // As in every case, the counter rises only when the stored index was -1.
                        if (selected_index_prev[102] == -1)
                            modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;

                        // Position "00" would colour the first box of the first receiver's list.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[102] == -1)
                            modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[102] == -1)
                            modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[102] == -1)
                            modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    default:
                        break;
                }
            }
            yayin_araniyor = 0;
            // Final step for slot 102. Later events for this combo box compare against this index.
            selected_index_prev[102] = RemuxComboBoxList[102].SelectedIndex;
        }
    }
}
