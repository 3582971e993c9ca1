/*
 * Handles selection changes in six remux combo boxes that share control lists at indices 49 to 54,
 * each tied to one channel slot of the first transceiver. When a handler sees a real change, it
 * sends a SIL command naming the previously chosen remux (if there was one) and then an STC
 * command naming the new one. After each command it blocks the UI thread with a fixed pause and a
 * ping loop until the device answers. It then decodes the slot's receiver position to recolor that
 * receiver's textbox and, on a first assignment, raise that receiver's modulator count. The field
 * yayin_araniyor is 1 while a handler runs, kanal_siliniyor suppresses all commands, and
 * selected_index_prev holds the last seen index per slot, which each handler writes at its end so
 * the next change can be detected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for slot 49. Every value comes from index 49 of the shared arrays:
        /// Trancievers[0] supplies the receiver and source numbers, RemuxComboBoxList the remux
        /// choice and Lcn_tam_liste the LCN text. The five handlers below repeat these steps with
        /// their own index.
        /// </summary>
        private void comboBox_verici50_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The flag is set to 1 here and set back to 0 before each return, the two early ones
            // included, so it reads 1 only while this handler is running.
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[49];
            // This value is only a starting point: remux_no is overwritten before each Send below,
            // and it is unused when the guard fails.
            int remux_no = RemuxComboBoxList[49].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[49];
            int lcn = 0;
            String verici_no;
            String alicidaki_kanal_sirasi;
            // Commands go out only when the index has really changed and no deletion is in
            // progress. When either check fails, the handler still stores the current index at its
            // end, so a change made while kanal_siliniyor is 1 is recorded without sending
            // anything.
            if ((kanal_siliniyor != 1) && selected_index_prev[49] != RemuxComboBoxList[49].SelectedIndex)
            {
                // A stored -1 means the slot had no earlier remux, so there is nothing to send SIL
                // for and the first pick goes straight to STC.
                if (selected_index_prev[49] != -1)
                {

                    // SIL must name the remux the channel was in before this change, so the stored
                    // previous index is used here instead of the new selection.
                    remux_no = selected_index_prev[49];
                    // An empty LCN box sends 000. Text that is not a number ends the handler
                    // before any command is sent.
                    if (Lcn_tam_liste[49].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[49].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // The command is built by plain concatenation. alici_no and remux_no are not
                    // padded, while the source is padded to 5 digits and the LCN to 3. For
                    // example, alici_no 2, remux_no 3, source 42 and LCN 7 give "2001STC
                    // 2300042007" for the add command. A value of 10 or more in an unpadded field
                    // makes the string one character longer.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    // The tab is disabled and the wait cursor shown while the device works.
                    // Because the sleeps and pings run on the UI thread, the form neither repaints
                    // nor takes input until the loop below ends.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // This fixed pause comes before any ping, so each command costs at least 510
                    // ms even when the device answers the first ping.
                    Thread.Sleep(500); 

                    // The first ping is wrapped so that an exception from Send does not leave the
                    // handler. The loop below then repeats the ping every 10 ms until a reply has
                    // Success status, or until the device has been silent for ping_bekleme_siniri ms.
                    try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (System.Exception ) { };
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };
                    // The tab and cursor are restored whether the loop ended on a successful reply
                    // or because ping_beklemesi_doldu returned true.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                // After the optional SIL command, remux_no is reset to the newly chosen index for
                // the STC command.
                remux_no = RemuxComboBoxList[49].SelectedIndex;
                // The LCN is parsed again because the SIL branch is skipped on a first assignment.
                // When both branches run, the same text gives the same value.
                if (Lcn_tam_liste[49].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[49].Text, out lcn)) { yayin_araniyor = 0; return; }
                // STC carries the same receiver, source and LCN fields as SIL but with the new
                // remux index. For example, moving from remux 1 to remux 4 with receiver 0, source
                // 123 and an empty LCN box sends "2001SIL 0100123000" and then "2001STC
                // 0400123000".
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                

                // The second wait works like the first. The receiver display below is only updated
                // after it ends.
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (System.Exception ) { };
                while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;
                // receiver_kanal_sirasi[49] needs at least three characters. The first is the
                // receiver digit and the next two give the row in that receiver's textbox list.
                // For "212", verici_no is "2" and the row is 12, so case 2 colors
                // Alici3TextboxList[12].
                verici_no = Trancievers[0].receiver_kanal_sirasi[49].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[49].Substring(1, 2);
                // A receiver digit outside 0 to 3 matches no case, so no count, label or color
                // changes, even though both commands have already been sent.
                switch (Convert.ToInt16(verici_no))
                {
                    case 0:
                        // The count rises only on a first assignment, when the previous index is
                        // -1. A move from one remux to another leaves it unchanged, but the label
                        // is still rewritten.
                        if (selected_index_prev[49] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // The two-digit row text is converted to a number, so "05" selects index
                        // 5. This handler never sets the color back.
                        Alici1TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        // Receiver digit 1 uses the second counter, label and textbox list, under
                        // the same first-assignment rule.
                        if (selected_index_prev[49] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        // Receiver digit 2 updates the third counter, label and list.
                        if (selected_index_prev[49] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        // Receiver digit 3 updates the fourth counter, label and list.
                        if (selected_index_prev[49] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // Both the changed and the unchanged paths reach this reset.
            yayin_araniyor = 0;
            // Storing the index last lets the next event compare against this choice and use it as
            // the SIL target. Both early returns skip this line, so after unparsable LCN text the
            // old index is kept and the next change is measured against it.
            selected_index_prev[49] = RemuxComboBoxList[49].SelectedIndex;

        }
        /// <summary>
        /// Handler for slot 50. It runs the same sequence as the slot 49 handler, reads every array
        /// at index 50, and feeds the same four receiver counters, labels and textbox lists.
        /// </summary>
        private void comboBox_verici51_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[50];
            int remux_no = RemuxComboBoxList[50].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[50];
            int lcn = 0;
            string verici_no;
            string alicidaki_kanal_sirasi;
            // The guard compares against selected_index_prev[50], which holds the index this
            // handler stored the last time it ran.
            if ((kanal_siliniyor != 1) && selected_index_prev[50] != RemuxComboBoxList[50].SelectedIndex)
            {
                // When the previous index is -1, no SIL is sent.
                if (selected_index_prev[50] != -1)
                {

                    remux_no = selected_index_prev[50];
                    if (Lcn_tam_liste[50].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[50].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // Here remux_no holds the old index. With receiver 3, previous remux 2, source
                    // 7 and LCN 120, this sends "2001SIL 3200007120".
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    
                    // The UI stays blocked from here until the ping loop ends.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (System.Exception ) { };
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                // Switching back to the new selection after SIL means the SIL and STC commands
                // differ only in the remux digit and the command word.
                remux_no = RemuxComboBoxList[50].SelectedIndex;
                if (Lcn_tam_liste[50].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[50].Text, out lcn)) { yayin_araniyor = 0; return; }
                // With the earlier example and a new remux of 5, this sends "2001STC 3500007120".
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500); 
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (System.Exception ) { };
 
                while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;
                // The receiver digit and row come from the slot's position string, not from
                // alici_no, so the two sources can point to different receivers.
                verici_no = Trancievers[0].receiver_kanal_sirasi[50].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[50].Substring(1, 2);
                switch (Convert.ToInt16(verici_no))
                {
                    case 0:
                        // Only the counter of the receiver named by the position string changes,
                        // and it grows by at most one per event.
                        if (selected_index_prev[50] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[50] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[50] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[50] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor =0;
            // Written last, as in the other handlers, so the next change on slot 50 sees this
            // selection.
            selected_index_prev[50] = RemuxComboBoxList[50].SelectedIndex;

        }
        /// <summary>
        /// Handler for slot 51, following the same SIL, wait, STC, wait and display steps at index
        /// 51.
        /// </summary>
        private void comboBox_verici52_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[51];
            int remux_no = RemuxComboBoxList[51].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[51];
            int lcn = 0;
            string verici_no;
            string alicidaki_kanal_sirasi;
            // When the previous and current indexes match, for example when the same item is
            // reselected, the whole block is skipped.
            if ((kanal_siliniyor != 1) && selected_index_prev[51] != RemuxComboBoxList[51].SelectedIndex)
            {
                if (selected_index_prev[51] != -1)
                {

                    remux_no = selected_index_prev[51];
                    // TryParse also accepts signed and longer numbers, while D3 only pads up to
                    // three digits. An LCN of 1234 stays "1234" and -5 becomes "-005", which
                    // changes the command length.
                    if (Lcn_tam_liste[51].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[51].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // The source number gets the same treatment: D5 pads 42 to "00042" but leaves
                    // 123456 at six digits.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The 500 ms pause and the first ping share one line here. The retry loop on
                    // the next line starts only if that ping did not succeed.
                    Thread.Sleep(500); try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (System.Exception ) { };
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                remux_no = RemuxComboBoxList[51].SelectedIndex;
                if (Lcn_tam_liste[51].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[51].Text, out lcn)) { yayin_araniyor = 0; return; }
                // STC is sent for slot 51 even if the SIL wait ended because ping_beklemesi_doldu
                // returned true rather than on a reply.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500); 
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (System.Exception ) { };
                while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;
                // The position string is read only after both waits, and only if neither LCN parse
                // failed.
                verici_no = Trancievers[0].receiver_kanal_sirasi[51].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[51].Substring(1, 2);
                switch (Convert.ToInt16(verici_no))
                {
                    case 0:
                        // The first-assignment check reads selected_index_prev before it is
                        // overwritten at the end, which is why the store has to come after this
                        // switch.
                        if (selected_index_prev[51] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[51] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[51] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[51] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor =0;
            // Records the slot 51 selection for the next event.
            selected_index_prev[51] = RemuxComboBoxList[51].SelectedIndex;

        }
        /// <summary>
        /// Handler for slot 52, using index 52 in every array.
        /// </summary>
        private void comboBox_verici53_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[52];
            int remux_no = RemuxComboBoxList[52].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[52];
            int lcn = 0;
            string verici_no;
            string alicidaki_kanal_sirasi;
            // While kanal_siliniyor is 1, selection changes on this slot only update the stored
            // index.
            if ((kanal_siliniyor != 1) && selected_index_prev[52] != RemuxComboBoxList[52].SelectedIndex)
            {
                if (selected_index_prev[52] != -1)
                {

                    remux_no = selected_index_prev[52];
                    if (Lcn_tam_liste[52].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[52].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // The old remux goes into the SIL command, and the source is padded to five
                    // digits.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Pings go to the address in Properties.Settings.Default.cihaz_ip, read again
                    // on each try, so changing the setting affects the next ping.
                    Thread.Sleep(500); try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (System.Exception ) { };
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                remux_no = RemuxComboBoxList[52].SelectedIndex;
                if (Lcn_tam_liste[52].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[52].Text, out lcn)) { yayin_araniyor = 0; return; }
                // The STC command for slot 52 uses the current SelectedIndex read on the line
                // above.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500); 
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (System.Exception ) { };
                while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;
                // As in every handler, Substring(0, 1) and Substring(1, 2) assume the slot's
                // position string is already filled in.
                verici_no = Trancievers[0].receiver_kanal_sirasi[52].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[52].Substring(1, 2);
                switch (Convert.ToInt16(verici_no))
                {
                    case 0:
                        // Receiver 1's count grows only when slot 52 had no remux before.
                        if (selected_index_prev[52] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[52] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[52] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[52] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor =0;
            // Stores the slot 52 selection.
            selected_index_prev[52] = RemuxComboBoxList[52].SelectedIndex;
        }
        /// <summary>
        /// Handler for slot 53, the same sequence at index 53.
        /// </summary>
        private void comboBox_verici54_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[53];
            int remux_no = RemuxComboBoxList[53].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[53];
            int lcn = 0;
            string verici_no;
            string alicidaki_kanal_sirasi;
            if ((kanal_siliniyor != 1) && selected_index_prev[53] != RemuxComboBoxList[53].SelectedIndex)
            {
                // SIL is sent only when slot 53 already had a remux.
                if (selected_index_prev[53] != -1)
                {

                    remux_no = selected_index_prev[53];
                    if (Lcn_tam_liste[53].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[53].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // For example, receiver 1, old remux 0, source 300 and an empty LCN box give
                    // "2001SIL 1000300000".
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The pings only check that the device answers again. The reply content is not
                    // read.
                    Thread.Sleep(500); try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (System.Exception ) { };
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                remux_no = RemuxComboBoxList[53].SelectedIndex;
                if (Lcn_tam_liste[53].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[53].Text, out lcn)) { yayin_araniyor = 0; return; }
                // With the same fields and a new remux of 2, this gives "2001STC 1200300000".
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500); 
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (System.Exception ) { };
                while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;
                // For a position string of "307", verici_no is "3" and the row is 7, so case 3
                // colors Alici4TextboxList[7].
                verici_no = Trancievers[0].receiver_kanal_sirasi[53].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[53].Substring(1, 2);
                switch (Convert.ToInt16(verici_no))
                {
                    case 0:
                        if (selected_index_prev[53] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[53] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[53] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        // On the first assignment this raises the fourth receiver's count, and the
                        // label shows the new total.
                        if (selected_index_prev[53] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor =0;
            // Stores the slot 53 selection.
            selected_index_prev[53] = RemuxComboBoxList[53].SelectedIndex;
        }
        /// <summary>
        /// Handler for slot 54, the last in this group, using index 54 in every array.
        /// </summary>
        private void comboBox_verici55_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[54];
            int remux_no = RemuxComboBoxList[54].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[54];
            int lcn = 0;
            string verici_no;
            string alicidaki_kanal_sirasi;
            // The same two-part guard applies: the index has changed and no deletion is in
            // progress.
            if ((kanal_siliniyor != 1) && selected_index_prev[54] != RemuxComboBoxList[54].SelectedIndex)
            {
                if (selected_index_prev[54] != -1)
                {

                    remux_no = selected_index_prev[54];
                    if (Lcn_tam_liste[54].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[54].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // The old remux index goes into the SIL command for slot 54.
                    Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // During this wait the tab and cursor show the busy state set just above.
                    Thread.Sleep(500); try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (System.Exception ) { };
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
                remux_no = RemuxComboBoxList[54].SelectedIndex;
                if (Lcn_tam_liste[54].Text != "")
                    if (!int.TryParse(Lcn_tam_liste[54].Text, out lcn)) { yayin_araniyor = 0; return; }
                // The STC command for slot 54 carries the new remux index.
                Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // The pause, the first ping and the retry loop repeat for STC before the display
                // is touched.
                Thread.Sleep(500); try {Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (System.Exception ) { };
                while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } };

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;
                // The receiver digit and the two-digit row are both taken from
                // receiver_kanal_sirasi[54].
                verici_no = Trancievers[0].receiver_kanal_sirasi[54].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[54].Substring(1, 2);
                switch (Convert.ToInt16(verici_no))
                {
                    case 0:
                        if (selected_index_prev[54] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[54] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[54] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        // The fourth receiver's count rises only on slot 54's first assignment.
                        if (selected_index_prev[54] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(Convert.ToInt16(alicidaki_kanal_sirasi))].BackColor = Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor =0;
            // Storing the slot 54 selection last completes the handler, as in the other five.
            selected_index_prev[54] = RemuxComboBoxList[54].SelectedIndex;
        }





        
    }
}
