/*
 * Moves one channel of Trancievers[0] between outputs when the user picks a new entry in one of
 * six combo boxes, slots 13 to 18 of RemuxComboBoxList. Each handler sends a removal command for
 * the previously stored index, if there was one, and then an add command for the new index through
 * Send. After each command it freezes the UI thread until the device at
 * Properties.Settings.Default.cihaz_ip answers a ping or ping_beklemesi_doldu returns true. The
 * handlers share form state. yayin_araniyor is raised while one runs, kanal_siliniyor suppresses
 * all device traffic, and selected_index_prev remembers the last index per slot so the next change
 * knows what to remove. After the add, the counter, label and textbox of the matching receiver are
 * updated from the code in receiver_kanal_sirasi.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Threading;




namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Slot index 13 is used throughout this method. It selects the channel's receiver number,
        /// channel number, LCN box, combo box and selected_index_prev entry. The five handlers
        /// below repeat this body with indices 14 to 18, so any change to the command format or the
        /// wait logic has to be made in all six.
        /// </summary>
        private void comboBox_verici14_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Set to 1 on entry and back to 0 before each return statement and at the end, so it
            // reads 1 for as long as this handler is working.
            yayin_araniyor = 1;
            // remux_no starts as the new selection. It is replaced by the stored previous index
            // before the removal command and set back before the add command.
            int alici_no = Trancievers[0].alıcı_no[13];
            int remux_no = RemuxComboBoxList[13].SelectedIndex;
            int chn_number = Trancievers[0].kanal_no[13];
            int lcn_temp = 0;

            // No command is sent while kanal_siliniyor is 1, or when selected_index_prev already
            // matches the combo. Both cases fall through to the end of the method, so the stored
            // index is still brought up to date.
            if (kanal_siliniyor == 1 || this.selected_index_prev[13] == RemuxComboBoxList[13].SelectedIndex)
            {
            }
            else
            {
                // A stored value of -1 means the channel had no output yet. There is then nothing
                // to remove, and only the add command below is sent.
                if (this.selected_index_prev[13] != -1)
                {
                    remux_no = this.selected_index_prev[13];
                    // An empty LCN box sends 000. Text that is not a number ends the handler, and
                    // that happens before anything is sent.
                    if (Lcn_tam_liste[13].Text != "" && !int.TryParse(Lcn_tam_liste[13].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                    // Command layout: prefix, then receiver number and remux index as unpadded
                    // decimals, then the channel number padded to five digits and the LCN padded
                    // to three. For alici_no 2, previous index 1, channel 37 and LCN 5 this sends
                    // "2001SIL 2100037005". Nothing pads the index, so a two-digit index makes the
                    // string one character longer.
                    Send("2001SIL " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
                    // tabPage2 is disabled and the wait cursor shown while the handler blocks.
                    // Both are restored after the wait loop, whether it ended on a reply or on the
                    // time limit.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // A fixed half-second pause on the UI thread comes before the first ping, so
                    // each command holds the form for at least 500 ms plus the ping time.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        // If this ping throws, DonenCevap keeps the reply of an earlier ping and
                        // the loop below tests that older status. If that status was Success, the
                        // loop does not run at all.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception ex)
                    {
                    }

                    // The UI thread blocks here until the device at that address answers, or until it
                    // has been silent for ping_bekleme_siniri ms. A ping that throws inside this loop is retried.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // The limit is checked before each retry, so the loop ends on a Success
                        // reply or when ping_beklemesi_doldu returns true. The 10 ms sleep puts a
                        // short gap between successive pings.
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    // Restored here whichever way the loop ended. The add step below then disables
                    // the page again for its own wait.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;

                }
                // The add command is built from the newly selected output. The earlier block
                // changed remux_no only for the remove command.
                remux_no = RemuxComboBoxList[13].SelectedIndex;
                // When no removal was sent, this is the only LCN check. When both checks run, they
                // parse the same box text into lcn_temp.
                if (Lcn_tam_liste[13].Text != "" && !int.TryParse(Lcn_tam_liste[13].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                // Uses the same layout as the removal, but with the new index. Moving the example
                // channel from index 1 to index 3 sends "2001STC 2300037005".
                Send("2001STC " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                // This ping has its own try as well. The guarded ping just below then overwrites its
                // result.
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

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
                // From here on the handler only updates the form. The display is updated even when
                // the wait ended on the time limit instead of a reply.
                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;


                string alici_no_metni;
                string alicidaki_kanal_sirasi;

                // receiver_kanal_sirasi[13] is read as a fixed-width code. The first character
                // picks the receiver and the next two give the position in that receiver's textbox
                // list. For "207" the receiver is 2 and the position is 7, so Alici3TextboxList[7]
                // turns green. A string shorter than three characters makes Substring throw.
                alici_no_metni = (Trancievers[0].receiver_kanal_sirasi[13].Substring(0, 1));
                alicidaki_kanal_sirasi = (Trancievers[0].receiver_kanal_sirasi[13].Substring(1, 2));



                // Receiver codes 0 to 3 map to the first to fourth counters, labels and textbox
                // lists. Any other number matches no case and leaves the display as it was.
                switch (System.Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // The counter grows only when the channel had no output before. Moving a
                        // channel that is already placed leaves the count unchanged, and nothing
                        // in these handlers lowers it when a removal is sent.
                        if (this.selected_index_prev[13] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        // The label is rewritten from the counter on each move, not only when the
                        // counter grows.
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                        // The green background is set on the first placement and again on every
                        // later move.
                        Alici1TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (this.selected_index_prev[13] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (this.selected_index_prev[13] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (this.selected_index_prev[13] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                };
            };
            // Reached on every path except the early returns for a bad LCN: the suppressed case,
            // the unchanged-index case and the full move.
            yayin_araniyor = 0;
            // Storing the index after both commands is what lets the next change send a removal
            // for this value. The early returns skip this line, so after a rejected LCN the older
            // index is kept and a later change still removes from it.
            this.selected_index_prev[13] = RemuxComboBoxList[13].SelectedIndex;

        }

        /// <summary>
        /// Same steps as the handler above, for slot index 14: remove the channel from the stored
        /// output, add it at the new one, then update the receiver display.
        /// </summary>
        private void comboBox_verici15_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[14];
            int remux_no = RemuxComboBoxList[14].SelectedIndex;
            int chn_number = Trancievers[0].kanal_no[14];
            int lcn_temp = 0;

            // This guard matters for timing, because each command blocks the form for at least
            // half a second. A repeated event with an unchanged index would otherwise cost a full
            // remove-and-add cycle.
            if (kanal_siliniyor == 1 || this.selected_index_prev[14] == RemuxComboBoxList[14].SelectedIndex)
            {
            }
            else
            {
                if (this.selected_index_prev[14] != -1)
                {
                    // The removal has to name the output the channel is leaving, so it uses the
                    // stored index and not the new selection.
                    remux_no = this.selected_index_prev[14];
                    if (Lcn_tam_liste[14].Text != "" && !int.TryParse(Lcn_tam_liste[14].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                    // With alici_no 0, previous index 2, channel 120 and LCN 15, the command is
                    // "2001SIL 0200120015".
                    Send("2001SIL " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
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

                }

                remux_no = RemuxComboBoxList[14].SelectedIndex;
                if (Lcn_tam_liste[14].Text != "" && !int.TryParse(Lcn_tam_liste[14].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                // The add command goes out only after the removal's wait has ended, so the device
                // has answered, or the limit has passed, before it is asked to place the channel
                // at the new index.
                Send("2001STC " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    // This add path uses a single guarded ping before the retry loop.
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


                string alici_no_metni;
                string alicidaki_kanal_sirasi;

                // For receiver_kanal_sirasi[14] = "112", case 1 is chosen and
                // Alici2TextboxList[12] is coloured.
                alici_no_metni = (Trancievers[0].receiver_kanal_sirasi[14].Substring(0, 1));
                alicidaki_kanal_sirasi = (Trancievers[0].receiver_kanal_sirasi[14].Substring(1, 2));


                switch (System.Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // The counter is only incremented when selected_index_prev[14] is still
                        // -1, which is the first time this channel gets an output.
                        if (this.selected_index_prev[14] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (this.selected_index_prev[14] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (this.selected_index_prev[14] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (this.selected_index_prev[14] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                };
            };
            yayin_araniyor = 0;
            // The stored index is updated here even when kanal_siliniyor blocked all commands. The
            // next real change then removes from whatever value the combo held at that moment.
            this.selected_index_prev[14] = RemuxComboBoxList[14].SelectedIndex;
        }

        /// <summary>
        /// Same steps again, for slot index 15. Its channel number, receiver number, LCN box and
        /// stored index all come from position 15 of their lists.
        /// </summary>
        private void comboBox_verici16_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[15];
            int remux_no = RemuxComboBoxList[15].SelectedIndex;
            int chn_number = Trancievers[0].kanal_no[15];
            int lcn_temp = 0;

            // With kanal_siliniyor at 1, the combo can change without any command being sent to
            // the device.
            if (kanal_siliniyor == 1 || this.selected_index_prev[15] == RemuxComboBoxList[15].SelectedIndex)
            {
            }
            else
            {

                if (this.selected_index_prev[15] != -1)
                {
                    // The removal is built from selected_index_prev[15], the output this channel
                    // held before the change.
                    remux_no = this.selected_index_prev[15];
                    if (Lcn_tam_liste[15].Text != "" && !int.TryParse(Lcn_tam_liste[15].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                    // For a channel number above 99999, D5 gives more than five digits, because
                    // the padding sets a minimum width and never truncates.
                    Send("2001SIL " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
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

                }

                remux_no = RemuxComboBoxList[15].SelectedIndex;
                // An empty LCN box leaves lcn_temp at 0, so the command carries 000 in its last
                // three characters.
                if (Lcn_tam_liste[15].Text != "" && !int.TryParse(Lcn_tam_liste[15].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                // Only after this command has been sent does the handler go on to update the
                // receiver display.
                Send("2001STC " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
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


                string alici_no_metni;
                string alicidaki_kanal_sirasi;

                // The receiver digit and the two-digit position come from the stored code, not
                // from alici_no, which is the number placed in the commands.
                alici_no_metni = (Trancievers[0].receiver_kanal_sirasi[15].Substring(0, 1));
                alicidaki_kanal_sirasi = (Trancievers[0].receiver_kanal_sirasi[15].Substring(1, 2));



                // If a receiver digit has no case, the counter, label and textbox colour all stay
                // as they were, although both commands have already been sent.
                switch (System.Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        if (this.selected_index_prev[15] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (this.selected_index_prev[15] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (this.selected_index_prev[15] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (this.selected_index_prev[15] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                };
            };
            yayin_araniyor = 0;
            // Because this is the last statement, the value stored is the combo's selection at the
            // end of the handler.
            this.selected_index_prev[15] = RemuxComboBoxList[15].SelectedIndex;
        }

        /// <summary>
        /// Same steps again, for slot index 16.
        /// </summary>
        private void comboBox_verici17_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[16];
            int remux_no = RemuxComboBoxList[16].SelectedIndex;
            int chn_number = Trancievers[0].kanal_no[16];
            int lcn_temp = 0;

            // Nothing is sent when the stored index equals the current one. The final assignment
            // still runs, so the stored value stays in step with the combo.
            if (kanal_siliniyor == 1 || this.selected_index_prev[16] == RemuxComboBoxList[16].SelectedIndex)
            {
            }
            else
            {
                if (this.selected_index_prev[16] != -1)
                {
                    remux_no = this.selected_index_prev[16];
                    if (Lcn_tam_liste[16].Text != "" && !int.TryParse(Lcn_tam_liste[16].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                    // The removal for slot 16 uses the stored previous index and goes out before
                    // the half-second pause and the ping wait.
                    Send("2001SIL " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        // tabPage2 stays disabled until the retry loop below ends.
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

                }

                remux_no = RemuxComboBoxList[16].SelectedIndex;
                if (Lcn_tam_liste[16].Text != "" && !int.TryParse(Lcn_tam_liste[16].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                // The add for slot 16 always follows the completed removal wait. When the stored
                // index was -1, it is the only command sent.
                Send("2001STC " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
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


                string alici_no_metni;
                string alicidaki_kanal_sirasi;

                // A position code such as "05" parses to 5, so the leading zero in the two-digit
                // field does not matter.
                alici_no_metni = (Trancievers[0].receiver_kanal_sirasi[16].Substring(0, 1));
                alicidaki_kanal_sirasi = (Trancievers[0].receiver_kanal_sirasi[16].Substring(1, 2));



                switch (System.Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // The first placement of this channel raises the count for the receiver
                        // chosen by the code's first character.
                        if (this.selected_index_prev[16] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (this.selected_index_prev[16] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (this.selected_index_prev[16] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (this.selected_index_prev[16] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                };
            };
            yayin_araniyor = 0;
            // This stored value is what the next change on this combo will send a removal for.
            this.selected_index_prev[16] = RemuxComboBoxList[16].SelectedIndex;
        }

        /// <summary>
        /// Same steps again, for slot index 17.
        /// </summary>
        private void comboBox_verici18_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[17];
            int remux_no = RemuxComboBoxList[17].SelectedIndex;
            int chn_number = Trancievers[0].kanal_no[17];
            int lcn_temp = 0;

            // Either the suppression flag or an unchanged index is enough to skip both commands.
            if (kanal_siliniyor == 1 || this.selected_index_prev[17] == RemuxComboBoxList[17].SelectedIndex)
            {
            }
            else
            {
                if (this.selected_index_prev[17] != -1)
                {
                    // The removal names the previous output, selected_index_prev[17], and not the
                    // new selection.
                    remux_no = this.selected_index_prev[17];
                    if (Lcn_tam_liste[17].Text != "" && !int.TryParse(Lcn_tam_liste[17].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                    // Example: receiver 3, previous index 0, channel 7, empty LCN box gives
                    // "2001SIL 3000007000".
                    Send("2001SIL " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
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

                }

                remux_no = RemuxComboBoxList[17].SelectedIndex;
                if (Lcn_tam_liste[17].Text != "" && !int.TryParse(Lcn_tam_liste[17].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                // Sent with the newly selected index as soon as the removal's wait has ended, or
                // at once if the channel had no earlier output.
                Send("2001STC " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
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

                // The same wait as after the removal. It ends on a Success reply or when
                // ping_beklemesi_doldu returns true.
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


                string alici_no_metni;
                string alicidaki_kanal_sirasi;

                // Substring(1, 2) reads characters one and two only, so any characters after the
                // third are ignored.
                alici_no_metni = (Trancievers[0].receiver_kanal_sirasi[17].Substring(0, 1));
                alicidaki_kanal_sirasi = (Trancievers[0].receiver_kanal_sirasi[17].Substring(1, 2));


                switch (System.Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // A move between two outputs leaves this counter unchanged, because the
                        // stored index is no longer -1.
                        if (this.selected_index_prev[17] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (this.selected_index_prev[17] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (this.selected_index_prev[17] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (this.selected_index_prev[17] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                };
            };
            yayin_araniyor = 0;
            // Skipped by the early returns for a bad LCN, so in that case the stored index keeps
            // its older value.
            this.selected_index_prev[17] = RemuxComboBoxList[17].SelectedIndex;
        }

        /// <summary>
        /// Same steps again, for slot index 18, the last of the six combo boxes handled here.
        /// </summary>
        private void comboBox_verici19_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[18];
            int remux_no = RemuxComboBoxList[18].SelectedIndex;
            int chn_number = Trancievers[0].kanal_no[18];
            int lcn_temp = 0;

            // No command is sent while a deletion is flagged through kanal_siliniyor. The new
            // selection is still recorded at the end of the handler.
            if (kanal_siliniyor == 1 || this.selected_index_prev[18] == RemuxComboBoxList[18].SelectedIndex)
            {
            }
            else
            {

                if (this.selected_index_prev[18] != -1)
                {
                    // The stored index is used so that the device removes the channel from the
                    // output it is leaving.
                    remux_no = this.selected_index_prev[18];
                    // A non-numeric LCN ends the handler before the removal, and neither command
                    // is sent.
                    if (Lcn_tam_liste[18].Text != "" && !int.TryParse(Lcn_tam_liste[18].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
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

                }
                remux_no = RemuxComboBoxList[18].SelectedIndex;
                if (Lcn_tam_liste[18].Text != "" && !int.TryParse(Lcn_tam_liste[18].Text, out lcn_temp)) { yayin_araniyor = 0; return; }
                // For alici_no 1, new index 4, channel 250 and LCN 12, this sends "2001STC
                // 1400250012".
                Send("2001STC " + alici_no + remux_no + chn_number.ToString("D5") + lcn_temp.ToString("D3"));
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

                // As in the other handlers, this wait ends after ping_bekleme_siniri ms of silence. Until then
                // the form stays frozen and tabPage2 stays disabled.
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


                string alici_no_metni;
                string alicidaki_kanal_sirasi;

                // The same three-character code layout as in the other handlers, read from
                // position 18.
                alici_no_metni = (Trancievers[0].receiver_kanal_sirasi[18].Substring(0, 1));
                alicidaki_kanal_sirasi = (Trancievers[0].receiver_kanal_sirasi[18].Substring(1, 2));


                switch (System.Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // This counter only rises when selected_index_prev[18] is still -1, on the
                        // channel's first placement.
                        if (this.selected_index_prev[18] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1;
                        // The textbox is coloured even when the ping wait ended on its time limit.
                        Alici1TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (this.selected_index_prev[18] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (this.selected_index_prev[18] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (this.selected_index_prev[18] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[(System.Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                };
            };
            yayin_araniyor = 0;
            // Records the selection that the next change on this combo will send a removal for.
            this.selected_index_prev[18] = RemuxComboBoxList[18].SelectedIndex;
        }

    }
}
