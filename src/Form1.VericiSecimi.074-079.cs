/*
 * Six near-identical SelectedIndexChanged handlers send a program slot's remux choice to the
 * device; the handler for comboBox7N uses slot N-1 (73 to 78) in every per-slot array it reads.
 * Each handler compares the combo box's new index with selected_index_prev. If a remux was applied
 * before, it sends a SIL command naming the old remux, then an STC command naming the new one, and
 * after each command it blocks on pings to the configured device address. After the STC wait it
 * marks the program's textbox in one of four receiver lists and refreshes that receiver's counter
 * label. The form-wide flag yayin_araniyor is 1 while a handler runs, kanal_siliniyor equal to 1
 * suppresses all sending, and selected_index_prev is written last on every path except the early
 * return for bad LCN text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Management;
using System.Net.Sockets;

namespace WindowsFormsApplication1
    
{
    public partial class Form1 : Form
    {
        #region VARIABLES
        
        #endregion
        #region Remux comboBox74,75,76,77,78,79
        #region comboBox74 
        /// <summary>
        /// Slot 73 handler. Example: with selected_index_prev[73] at 2 and the box now on 5, SIL
        /// goes out with remux 2 and then STC with remux 5. With selected_index_prev[73] at -1,
        /// only STC goes out and the receiver counter rises by one.
        /// </summary>
        private void comboBox_verici74_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            // Raised for the whole handler and lowered on both exits: the early return for bad LCN
            // text and the normal end.
            yayin_araniyor = 1;
            int alici_no, remux_no, prog_num, LCN = 0;
            // alici_no and remux_no go into the command without padding. The device string therefore has
            // fixed width only while both are single digits.
            alici_no = Trancievers[0].alıcı_no[73];
            // Holds the new selection here. The SIL branch overwrites it with the old index, and
            // it is set back before STC.
            remux_no = RemuxComboBoxList[73].SelectedIndex;
            prog_num = Trancievers[0].kanal_no[73];

            // When kanal_siliniyor is 1 nothing is sent, but the last line still records the
            // current index, so a later change does not issue SIL for a remux picked during that
            // time.
            if ((kanal_siliniyor != 1))
            {

                // Picking the remux that is already recorded sends nothing.
                if (selected_index_prev[73] != RemuxComboBoxList[73].SelectedIndex)
                {
                    // -1 means this slot has no remux applied yet, so there is no old entry for
                    // SIL to name.
                    if (selected_index_prev[73] != (-1))
                    {
                        // SIL must carry the previous remux number, not the one just picked.
                        remux_no = selected_index_prev[73];
                        // An empty LCN box leaves LCN at 0, which is sent as "000". Non-numeric
                        // text ends the handler.
                        if (Lcn_tam_liste[73].Text != "" && !int.TryParse(Lcn_tam_liste[73].Text, out LCN)) { yayin_araniyor = 0; return; }
                        // Example: alici_no 2, old remux_no 3, prog_num 42, LCN 7 gives "2001SIL
                        // 2300042007". prog_num is padded to five digits and LCN to three.
                        Send("2001SIL " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                        // tabPage2 stays disabled and the wait cursor stays on until the ping loop
                        // below ends. Both are restored whether the loop stopped on a Success
                        // reply or on the time limit.
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        // A fixed 500 ms passes after the command before the first ping is sent.
                        Thread.Sleep(500);
                        try
                        {
                            // Exceptions from the ping are swallowed here and inside the loop, so
                            // a failed ping only counts as one more try.
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception)
                        {

                        }

                        // This runs on the UI thread and blocks the form until a reply has Success status,
                        // or until the device has been silent for ping_bekleme_siniri ms.
                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                        {
                            // The time check runs before each new ping. When the limit is hit, the
                            // loop exits with DonenCevap not Success, and the handler still goes
                            // on to send STC.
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
                    // STC is always sent with the current index. When SIL was also sent, STC comes
                    // after it.
                    remux_no = RemuxComboBoxList[73].SelectedIndex;
                    // When the SIL branch ran, this check has already passed on the same text. It
                    // can only fail here on a first assignment, and then selected_index_prev[73]
                    // keeps its old value.
                    if (Lcn_tam_liste[73].Text != "" && !int.TryParse(Lcn_tam_liste[73].Text, out LCN)) { yayin_araniyor = 0; return; }
                    // Example: alici_no 1, new remux_no 4, prog_num 305 and an empty LCN box give
                    // "2001STC 1400305000".
                    Send("2001STC " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Same wait as after SIL: 500 ms, then pings until Success or the time limit.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {

                    }


                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    // The slot is marked below even if the wait ended on the time limit rather
                    // than a reply.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    // receiver_kanal_sirasi[73] needs at least three characters. The first picks
                    // the receiver (0 to 3) and the next two give the textbox index. Example:
                    // "213" selects case 2 and Alici3TextboxList[13].
                    string st1 = Trancievers[0].receiver_kanal_sirasi[73].Substring(0, 1);
                    string st2 = Trancievers[0].receiver_kanal_sirasi[73].Substring(1, 2);
                    // Convert.ToInt16 throws on non-numeric text. A first digit above 3 matches no
                    // case, so no counter or textbox changes.
                    switch (Convert.ToInt16(st1))
                    {
                        // The counter rises only on the slot's first assignment (previous -1).
                        // Moving between remuxes leaves it as it is, but the label is rewritten
                        // either way.
                        case 0: if (selected_index_prev[73] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            // The textbox index comes from the two digits in st2 and must fall
                            // inside this receiver's list.
                            Alici1TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 1: if (selected_index_prev[73] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 2: if (selected_index_prev[73] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 3: if (selected_index_prev[73] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                    }
                }
            }

            // Lowered before the index is recorded. The early returns lower it themselves.
            yayin_araniyor = 0;
            // Stored last so the next event on this box can tell a real change from a repeat, and
            // knows which remux SIL must name.
            selected_index_prev[73] = RemuxComboBoxList[73].SelectedIndex;
        }
        #endregion
        #region comboBox75
        /// <summary>
        /// Slot 74 handler. It works like the comboBox74 handler, with every per-slot array read at
        /// index 74.
        /// </summary>
        private void comboBox_verici75_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no, remux_no, prog_num, LCN = 0;
            alici_no = Trancievers[0].alıcı_no[74];
            remux_no = RemuxComboBoxList[74].SelectedIndex;
            prog_num = Trancievers[0].kanal_no[74];
            // With kanal_siliniyor at 1, every command is skipped while the last line still
            // records the index.
            if ((kanal_siliniyor != 1))
            {

                if (selected_index_prev[74] != RemuxComboBoxList[74].SelectedIndex)
                {
                    // Only a slot that already has a remux gets SIL.
                    if (selected_index_prev[74] != (-1))
                    {
                        remux_no = selected_index_prev[74];
                        // Non-numeric LCN text returns before SIL. yayin_araniyor goes back to 0
                        // and selected_index_prev[74] keeps its old value.
                        if (Lcn_tam_liste[74].Text != "" && !int.TryParse(Lcn_tam_liste[74].Text, out LCN)) { yayin_araniyor = 0; return; }
                        // Example: alici_no 3, old remux 0, prog_num 1205 and LCN 12 give "2001SIL
                        // 3001205012".
                        Send("2001SIL " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        // A 500 ms pause, then pings until Success or the time limit, with
                        // tabPage2 disabled throughout.
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception)
                        {

                        }


                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }


                        tabPage2.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                    // Switches back to the new index for STC.
                    remux_no = RemuxComboBoxList[74].SelectedIndex;
                    if (Lcn_tam_liste[74].Text != "" && !int.TryParse(Lcn_tam_liste[74].Text, out LCN)) { yayin_araniyor = 0; return; }
                    // The same format as SIL, but with the current remux number.
                    Send("2001STC " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {

                    }
                    // This blocks the UI thread until the device answers, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;

                    // The first digit of receiver_kanal_sirasi[74] chooses one of the four
                    // receiver lists, and the next two give the textbox index in that list.
                    string st1 = Trancievers[0].receiver_kanal_sirasi[74].Substring(0, 1);
                    string st2 = Trancievers[0].receiver_kanal_sirasi[74].Substring(1, 2);
                    switch (Convert.ToInt16(st1))
                    {
                        // Counted only when previous is -1, so re-pointing an assigned slot does
                        // not count it twice.
                        case 0: if (selected_index_prev[74] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 1: if (selected_index_prev[74] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 2: if (selected_index_prev[74] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 3: if (selected_index_prev[74] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                    }
                }
            }

            yayin_araniyor = 0;
            // Recorded even when nothing was sent, so an unchanged or suppressed event keeps the
            // tracking in step with the box.
            selected_index_prev[74] = RemuxComboBoxList[74].SelectedIndex;
        }
        #endregion
        #region comboBox76
        /// <summary>
        /// Slot 75 handler, following the same SIL-then-STC path as the comboBox74 handler.
        /// </summary>
        private void comboBox_verici76_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no, remux_no, prog_num, LCN = 0;
            alici_no = Trancievers[0].alıcı_no[75];
            remux_no = RemuxComboBoxList[75].SelectedIndex;
            prog_num = Trancievers[0].kanal_no[75];
            // kanal_siliniyor at 1 skips both commands and all counter and colour updates.
            if ((kanal_siliniyor != 1))
            {


                if (selected_index_prev[75] != RemuxComboBoxList[75].SelectedIndex)
                {
                    // A first assignment (previous -1) skips SIL and goes straight to STC.
                    if (selected_index_prev[75] != (-1))
                    {
                        remux_no = selected_index_prev[75];
                        // Example: LCN text "abc" fails TryParse and the handler returns without
                        // sending anything.
                        if (Lcn_tam_liste[75].Text != "" && !int.TryParse(Lcn_tam_liste[75].Text, out LCN)) { yayin_araniyor = 0; return; }
                        // Uses the old remux from selected_index_prev[75], with prog_num padded to
                        // five digits and LCN to three.
                        Send("2001SIL " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception)
                        {

                        }

                        // Stops on a Success reply or when ping_beklemesi_doldu reports the limit.
                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }

                        tabPage2.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                    remux_no = RemuxComboBoxList[75].SelectedIndex;
                    if (Lcn_tam_liste[75].Text != "" && !int.TryParse(Lcn_tam_liste[75].Text, out LCN)) { yayin_araniyor = 0; return; }
                    // Sent after any SIL and its wait have finished.
                    Send("2001STC " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {

                    }
                    // This blocks the UI thread until the device answers, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    // Example: "305" gives case 3 and Alici4TextboxList[5].
                    string st1 = Trancievers[0].receiver_kanal_sirasi[75].Substring(0, 1);
                    string st2 = Trancievers[0].receiver_kanal_sirasi[75].Substring(1, 2);
                    switch (Convert.ToInt16(st1))
                    {
                        // Only the first assignment adds to the receiver's count. Later moves just
                        // repaint the label and textbox.
                        case 0: if (selected_index_prev[75] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 1: if (selected_index_prev[75] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 2: if (selected_index_prev[75] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 3: if (selected_index_prev[75] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                    }
                }
            }


            yayin_araniyor = 0;
            // Once stored, this index is what the next SIL for slot 75 will name.
            selected_index_prev[75] = RemuxComboBoxList[75].SelectedIndex;
        }
        #endregion
        #region comboBox77
        /// <summary>
        /// Slot 76 handler, following the same steps at index 76.
        /// </summary>
        private void comboBox_verici77_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no, remux_no, prog_num, LCN = 0;
            alici_no = Trancievers[0].alıcı_no[76];
            remux_no = RemuxComboBoxList[76].SelectedIndex;
            prog_num = Trancievers[0].kanal_no[76];
            if ((kanal_siliniyor != 1))
            {


                // Example: previous 1 and box still on 1 sends nothing. Only the final line runs,
                // storing 1 again.
                if (selected_index_prev[76] != RemuxComboBoxList[76].SelectedIndex)
                {
                    if (selected_index_prev[76] != (-1))
                    {
                        // The old index is used so SIL matches what the last STC for this slot
                        // sent.
                        remux_no = selected_index_prev[76];
                        if (Lcn_tam_liste[76].Text != "" && !int.TryParse(Lcn_tam_liste[76].Text, out LCN)) { yayin_araniyor = 0; return; }
                        // The same digit layout as STC, so the two commands differ only in their
                        // keyword and remux digit.
                        Send("2001SIL " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        // Blocks the UI thread for at least 500 ms before polling starts.
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception)
                        {

                        }


                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }
                        tabPage2.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                    // The new remux number for STC.
                    remux_no = RemuxComboBoxList[76].SelectedIndex;
                    if (Lcn_tam_liste[76].Text != "" && !int.TryParse(Lcn_tam_liste[76].Text, out LCN)) { yayin_araniyor = 0; return; }
                    // If SIL was skipped, LCN was parsed only on the line above.
                    Send("2001STC " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {

                    }


                    // This blocks the UI thread until the device answers, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    string st1 = Trancievers[0].receiver_kanal_sirasi[76].Substring(0, 1);
                    string st2 = Trancievers[0].receiver_kanal_sirasi[76].Substring(1, 2);
                    // A first digit of 0 to 3 maps to receivers 1 to 4 respectively.
                    switch (Convert.ToInt16(st1))
                    {
                        // The label text joins a fixed prefix with the updated count.
                        case 0: if (selected_index_prev[76] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 1: if (selected_index_prev[76] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 2: if (selected_index_prev[76] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 3: if (selected_index_prev[76] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                    }
                }
            }


            yayin_araniyor = 0;
            // Left unchanged on the early return, so the next change compares against the last
            // applied index.
            selected_index_prev[76] = RemuxComboBoxList[76].SelectedIndex;
        }
        #endregion
        #region comboBox78
        /// <summary>
        /// Slot 77 handler, with the same flow at index 77.
        /// </summary>
        private void comboBox_verici78_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no, remux_no, prog_num, LCN = 0;
            alici_no = Trancievers[0].alıcı_no[77];
            remux_no = RemuxComboBoxList[77].SelectedIndex;
            prog_num = Trancievers[0].kanal_no[77];
            // Both the SIL and STC paths sit inside this kanal_siliniyor check.
            if ((kanal_siliniyor != 1))
            {

                if (selected_index_prev[77] != RemuxComboBoxList[77].SelectedIndex)
                {
                    // SIL is sent only when a remux was applied before.
                    if (selected_index_prev[77] != (-1))
                    {
                        remux_no = selected_index_prev[77];
                        // Checked before SIL, so bad text sends neither command.
                        if (Lcn_tam_liste[77].Text != "" && !int.TryParse(Lcn_tam_liste[77].Text, out LCN)) { yayin_araniyor = 0; return; }
                        // The old remux index goes in as a single digit.
                        Send("2001SIL " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        // The waiting sequence matches the one after STC below.
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception)
                        {

                        }

                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }
                        tabPage2.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                    remux_no = RemuxComboBoxList[77].SelectedIndex;
                    if (Lcn_tam_liste[77].Text != "" && !int.TryParse(Lcn_tam_liste[77].Text, out LCN)) { yayin_araniyor = 0; return; }
                    // Example: alici_no 2, remux 1, prog_num 88 and LCN 5 give "2001STC
                    // 2100088005".
                    Send("2001STC " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {

                    }


                    // This blocks the UI thread until the device answers, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    // Requires receiver_kanal_sirasi[77] to have three or more characters, or
                    // Substring throws.
                    string st1 = Trancievers[0].receiver_kanal_sirasi[77].Substring(0, 1);
                    string st2 = Trancievers[0].receiver_kanal_sirasi[77].Substring(1, 2);
                    switch (Convert.ToInt16(st1))
                    {
                        case 0: if (selected_index_prev[77] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        // Example: count at 4 on a first assignment becomes 5, and the label shows
                        // "Modülatörlerdeki   : 5".
                        case 1: if (selected_index_prev[77] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 2: if (selected_index_prev[77] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 3: if (selected_index_prev[77] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                    }
                }
            }


            yayin_araniyor = 0;
            // Stored after all device traffic and UI updates for this change.
            selected_index_prev[77] = RemuxComboBoxList[77].SelectedIndex;
        }
        #endregion
        #region comboBox79
        /// <summary>
        /// Slot 78 handler, the last of the six, using index 78.
        /// </summary>
        private void comboBox_verici79_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no, remux_no, prog_num, LCN = 0;
            alici_no = Trancievers[0].alıcı_no[78];
            remux_no = RemuxComboBoxList[78].SelectedIndex;
            prog_num = Trancievers[0].kanal_no[78];
            // Suppression by kanal_siliniyor also skips the counter and textbox updates.
            if ((kanal_siliniyor != 1))
            {

                if (selected_index_prev[78] != RemuxComboBoxList[78].SelectedIndex)
                {
                    // -1 marks a slot with no earlier remux, so no SIL is sent.
                    if (selected_index_prev[78] != (-1))
                    {
                        remux_no = selected_index_prev[78];
                        // An empty box passes and sends LCN 0.
                        if (Lcn_tam_liste[78].Text != "" && !int.TryParse(Lcn_tam_liste[78].Text, out LCN)) { yayin_araniyor = 0; return; }
                        // Example: prog_num 7 pads to "00007" and LCN 250 stays "250".
                        Send("2001SIL " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception)
                        {

                        }


                        // Each try waits 10 ms before pinging.
                        while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }
                        tabPage2.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                    remux_no = RemuxComboBoxList[78].SelectedIndex;
                    if (Lcn_tam_liste[78].Text != "" && !int.TryParse(Lcn_tam_liste[78].Text, out LCN)) { yayin_araniyor = 0; return; }
                    // STC goes out after any SIL wait has finished.
                    Send("2001STC " + alici_no + remux_no + prog_num.ToString("D5") + LCN.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {

                    }

                    // This blocks the UI thread until the device answers, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    // Example: "012" gives case 0 and Alici1TextboxList[12].
                    string st1 = Trancievers[0].receiver_kanal_sirasi[78].Substring(0, 1);
                    string st2 = Trancievers[0].receiver_kanal_sirasi[78].Substring(1, 2);
                    switch (Convert.ToInt16(st1))
                    {
                        // The count rises only when previous is -1, and the label is refreshed in
                        // all cases.
                        case 0: if (selected_index_prev[78] == -1) this.modulatordeki_yayin_sayisi_alici1++;
                            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 1: if (selected_index_prev[78] == -1) this.modulatordeki_yayin_sayisi_alici2++;
                            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 2: if (selected_index_prev[78] == -1) this.modulatordeki_yayin_sayisi_alici3++;
                            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                        case 3: if (selected_index_prev[78] == -1) this.modulatordeki_yayin_sayisi_alici4++;
                            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[Convert.ToInt16(st2)].BackColor = System.Drawing.Color.SpringGreen; break;
                    }
                }
            }

            yayin_araniyor = 0;
            // Recorded so the next selection change for slot 78 knows the remux SIL must name.
            selected_index_prev[78] = RemuxComboBoxList[78].SelectedIndex;
        }
        #endregion
        #endregion
    }
}
