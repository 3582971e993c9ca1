/*
 * Sends SIL and STC commands to the device when one of six transmitter combo boxes changes, for
 * slot indices 109 through 114 of the shared per-slot lists (RemuxComboBoxList, Lcn_tam_liste,
 * selected_index_prev and the arrays of Trancievers[0]). Each handler repeats the same steps with
 * only the index changed. When the chosen index really changes and kanal_siliniyor is not 1, it
 * sends SIL built from the previous index if one is stored, then STC built from the new index, and
 * after each send it blocks the UI thread in a ping wait with tabPage2 disabled. It then
 * increments a per-receiver counter on a first assignment, recolours the matching receiver textbox
 * and stores the new index in selected_index_prev, which the next change of that box is compared
 * against. yayin_araniyor is 1 while a handler runs and is set back to 0 on each normal exit and
 * each early return.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Threading;
    using System.Windows.Forms;
    using WindowsFormsApplication1.Properties;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for slot 109. Handlers for slots 110 to 114 follow; each repeats these steps
        /// with its own index.
        /// </summary>
        private void comboBox_verici110_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Set for the whole handler run. The early returns below clear it themselves because
            // they skip the reset at the end.
            yayin_araniyor = 1;
            // alici_no and kanal_no come from the first entry of Trancievers at this slot and are
            // the same in both commands; only TS_no differs between SIL and STC.
            int alici_no = Trancievers[0].alıcı_no[109];
            // Starts as the new selection, but the SIL branch overwrites it with the old index, so
            // it is read from the combo box again before STC.
            int TS_no = RemuxComboBoxList[109].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[109];
            int lcn = 0;
            // A reselect of the stored index, or any change while kanal_siliniyor is 1, sends
            // nothing but still stores the index at the end. For example, stored 2 and new 2 does
            // nothing, while stored 2 and new 5 runs SIL for 2 and then STC for 5.
            if (!(kanal_siliniyor == 1 || selected_index_prev[109] == RemuxComboBoxList[109].SelectedIndex))
            {
                // A stored -1 skips SIL, so a first assignment sends only STC. The same -1 test
                // decides later whether the receiver counter is incremented.
                if (selected_index_prev[109] != -1)
                {

                    // The SIL command must name the TS the slot was on before. Only
                    // selected_index_prev still holds it, because the combo box already shows the
                    // new index.
                    TS_no = selected_index_prev[109];
                    // An empty LCN box leaves lcn at 0, which is sent as "000". A
                    // non-numeric entry ends the handler.
                    if (Lcn_tam_liste[109].Text != "" && !int.TryParse(Lcn_tam_liste[109].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Only kanal_no and lcn are zero-padded (5 and 3 digits). alici_no
                    // and TS_no are written at their natural width. For example, alici_no 2, TS_no
                    // 3, kanal_no 45 and LCN 7 give "2001SIL 2300045007".
                    Send("2001SIL " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    // The page stays disabled through the 500 ms pause and the whole ping wait,
                    // and is enabled again right after the loop.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // This fixed pause comes before the first ping, so each command blocks the UI
                    // for at least about half a second even when the device answers at once.
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        // A ping that throws is swallowed and leaves DonenCevap unchanged, so the
                        // loop then tests the reply stored by an earlier wait, which may come from
                        // another handler.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception ex)
                    {
                    }

                    // This loop blocks the UI thread until a ping succeeds, or until the device has been
                    // silent for ping_bekleme_siniri ms.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // Apart from a successful reply, ping_beklemesi_doldu returning true is
                        // the only way out of the loop. Each retry costs 10 ms of sleep plus the
                        // time the ping itself takes.
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            System.Threading.Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    // Restored whether the wait ended with a reply or through
                    // ping_beklemesi_doldu. No result of the wait is checked before STC is sent.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                // Read again because the SIL branch replaced TS_no with the old index.
                TS_no = RemuxComboBoxList[109].SelectedIndex;
                // Returning here sends nothing and leaves selected_index_prev unchanged, so the
                // next change is still compared against the old index and SIL is built from it.
                if (Lcn_tam_liste[109].Text != "" && !int.TryParse(Lcn_tam_liste[109].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Example: moving slot 109 from TS 1 to TS 3 with alici_no 2, kanal_no 45 and an
                // empty LCN sends "2001SIL 2100045000" and then "2001STC 2300045000".
                Send("2001STC " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);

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
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;

                // receiver_kanal_sirasi[109] needs at least three characters. The first picks the
                // receiver group and the next two give the textbox index, so "112" selects group 1
                // and Alici2TextboxList[12].
                string s1 = Trancievers[0].receiver_kanal_sirasi[109].Substring(0, 1);
                string s2 = Trancievers[0].receiver_kanal_sirasi[109].Substring(1, 2);

                // Group digits 0 to 3 map to receivers 1 to 4. Any other digit matches no case, so
                // the counter, label and colour stay as they are, but selected_index_prev is still
                // updated.
                switch (Convert.ToInt16(s1))
                {
                    case 0:
                        // The counter only grows on a slot's first assignment. Moving an assigned
                        // slot to another TS keeps the count and only rewrites the label and
                        // colour. This depends on selected_index_prev still holding the old value
                        // here, which is why it is updated only after the switch.
                        if (selected_index_prev[109] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString(); ;
                        // Convert.ToInt16 turns the two-digit part "05" into 5. That index must
                        // exist in Alici1TextboxList.
                        Alici1TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[109] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString(); ;

                        Alici2TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[109] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString(); ;

                        Alici3TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[109] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString(); ;

                        Alici4TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Stored last, after the switch has read the old value. The early returns skip this
            // line.
            selected_index_prev[109] = RemuxComboBoxList[109].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 110, the same steps as for slot 109 with every index set to 110.
        /// </summary>
        private void comboBox_verici111_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[110];
            int TS_no = RemuxComboBoxList[110].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[110];
            int lcn = 0;
            // While kanal_siliniyor is 1 the new index is still stored at the end. The change is
            // then treated as already applied, and selecting that index again later sends nothing.
            if (!(kanal_siliniyor == 1 || selected_index_prev[110] == RemuxComboBoxList[110].SelectedIndex))
            {
                if (selected_index_prev[110] != -1)
                {

                    TS_no = selected_index_prev[110];
                    // An LCN such as "abc" or "7.5" fails TryParse and returns before any command
                    // is sent. "-7" parses and is formatted as "-007".
                    if (Lcn_tam_liste[110].Text != "" && !int.TryParse(Lcn_tam_liste[110].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // D3 pads but does not cut, so an LCN of 1234 is written with all four digits
                    // and the command becomes one character longer than with an LCN below 1000.
                    Send("2001SIL " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception ex)
                    {
                    }

                    // Blocks until the device answers a ping, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != IPStatus.Success)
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

                TS_no = RemuxComboBoxList[110].SelectedIndex;
                if (Lcn_tam_liste[110].Text != "" && !int.TryParse(Lcn_tam_liste[110].Text, out lcn)) { yayin_araniyor = 0; return; }
                // A first assignment on slot 110 (stored -1) sends only this command. For example,
                // alici_no 1, TS 0, kanal_no 7 and LCN 12 give "2001STC 1000007012".
                Send("2001STC " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);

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
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;

                // Read only after both waits have finished, so the receiver textbox changes colour
                // only once the STC wait is over.
                string s1 = Trancievers[0].receiver_kanal_sirasi[110].Substring(0, 1);
                string s2 = Trancievers[0].receiver_kanal_sirasi[110].Substring(1, 2);

                switch (Convert.ToInt16(s1))
                {
                    case 0:
                        // Receiver 1 uses modulatordeki_yayin_sayisi_alici1 and the label
                        // Ver_Yayin_say1; the other cases use their own counter and label in the
                        // same way.
                        if (selected_index_prev[110] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString(); ;
                        Alici1TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[110] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString(); ;

                        Alici2TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[110] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString(); ;

                        Alici3TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[110] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString(); ;

                        Alici4TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Stores the new index for the next comparison on slot 110. After an early return it
            // keeps the old value.
            selected_index_prev[110] = RemuxComboBoxList[110].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 111, the same steps as for slot 109 with every index set to 111.
        /// </summary>
        private void comboBox_verici112_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[111];
            int TS_no = RemuxComboBoxList[111].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[111];
            int lcn = 0;
            // Example: stored 0 and new 0 skips everything. Stored 0 and new 2 runs SIL for TS 0
            // and then STC for TS 2.
            if (!(kanal_siliniyor == 1 || selected_index_prev[111] == RemuxComboBoxList[111].SelectedIndex))
            {
                if (selected_index_prev[111] != -1)
                {

                    TS_no = selected_index_prev[111];
                    if (Lcn_tam_liste[111].Text != "" && !int.TryParse(Lcn_tam_liste[111].Text, out lcn)) { yayin_araniyor = 0; return; }

                    Send("2001SIL " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Together with the 10 ms sleep before the first ping, each command blocks for
                    // at least 510 ms before any reply can be seen.
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception ex)
                    {
                    }

                    // Waits for a successful ping, or ping_bekleme_siniri ms of silence, before the add command
                    // is sent.
                    while (DonenCevap.Status != IPStatus.Success)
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

                // Read again from the combo box, because TS_no still holds the old index if the
                // SIL branch ran.
                TS_no = RemuxComboBoxList[111].SelectedIndex;
                if (Lcn_tam_liste[111].Text != "" && !int.TryParse(Lcn_tam_liste[111].Text, out lcn)) { yayin_araniyor = 0; return; }
                Send("2001STC " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);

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
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;

                // Example: "305" selects group 3 and Alici4TextboxList[5]. A value shorter than
                // three characters makes Substring throw here, after both commands have already
                // been sent and before any counter changes.
                string s1 = Trancievers[0].receiver_kanal_sirasi[111].Substring(0, 1);
                string s2 = Trancievers[0].receiver_kanal_sirasi[111].Substring(1, 2);

                switch (Convert.ToInt16(s1))
                {
                    case 0:
                        // A move from TS 0 to TS 2 on slot 111 leaves this counter unchanged,
                        // because the stored index is 0, not -1.
                        if (selected_index_prev[111] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString(); ;


                        Alici1TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[111] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString(); ;

                        Alici2TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[111] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString(); ;

                        Alici3TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[111] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString(); ;

                        Alici4TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // The new index is stored even when the group digit matched no case above.
            selected_index_prev[111] = RemuxComboBoxList[111].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 112, the same steps as for slot 109 with every index set to 112.
        /// </summary>
        private void comboBox_verici113_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[112];
            int TS_no = RemuxComboBoxList[112].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[112];
            int lcn = 0;
            // kanal_siliniyor is only read in this guard. While it is 1, no SIL or STC is sent for
            // this slot.
            if (!(kanal_siliniyor == 1 || selected_index_prev[112] == RemuxComboBoxList[112].SelectedIndex))
            {
                if (selected_index_prev[112] != -1)
                {

                    TS_no = selected_index_prev[112];
                    if (Lcn_tam_liste[112].Text != "" && !int.TryParse(Lcn_tam_liste[112].Text, out lcn)) { yayin_araniyor = 0; return; }

                    Send("2001SIL " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    // The wait cursor is set on the UI thread and set back to Default once the
                    // ping loop ends.
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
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
                            System.Threading.Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                TS_no = RemuxComboBoxList[112].SelectedIndex;
                if (Lcn_tam_liste[112].Text != "" && !int.TryParse(Lcn_tam_liste[112].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Example: moving slot 112 from TS 4 to TS 1 puts 4 in SIL and 1 here. alici_no,
                // kanal_no and LCN are the same in both.
                Send("2001STC " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);

                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception ex)
                {
                }

                // Waits until the device replies after the add command, or ping_bekleme_siniri ms of silence.
                while (DonenCevap.Status != IPStatus.Success)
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

                string s1 = Trancievers[0].receiver_kanal_sirasi[112].Substring(0, 1);
                // The two-digit part can also select an index above 9, such as "12". "12" and
                // "012" are both read as 12 here because Substring takes exactly two characters.
                string s2 = Trancievers[0].receiver_kanal_sirasi[112].Substring(1, 2);

                switch (Convert.ToInt16(s1))
                {
                    case 0:
                        // The counters belong to receiver groups, not slots, so every slot whose
                        // first digit is 0 adds to the same count.
                        if (selected_index_prev[112] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString(); ;

                        Alici1TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[112] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString(); ;

                        Alici2TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[112] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString(); ;

                        Alici3TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[112] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString(); ;

                        Alici4TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Stores the index the combo box shows now, including -1 if it has no selection.
            selected_index_prev[112] = RemuxComboBoxList[112].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 113, the same steps as for slot 109 with every index set to 113.
        /// </summary>
        private void comboBox_verici114_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[113];
            int TS_no = RemuxComboBoxList[113].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[113];
            int lcn = 0;
            if (!(kanal_siliniyor == 1 || selected_index_prev[113] == RemuxComboBoxList[113].SelectedIndex))
            {
                if (selected_index_prev[113] != -1)
                {

                    TS_no = selected_index_prev[113];
                    // Both TryParse checks read the same Lcn_tam_liste entry, so a reassignment
                    // sends the same LCN in SIL and STC.
                    if (Lcn_tam_liste[113].Text != "" && !int.TryParse(Lcn_tam_liste[113].Text, out lcn)) { yayin_araniyor = 0; return; }

                    Send("2001SIL " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // With two sends each followed by this pause, a reassignment blocks for at
                    // least about a second, and a first assignment for about half that.
                    System.Threading.Thread.Sleep(500);

                    try
                    {
                        System.Threading.Thread.Sleep(10);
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
                            System.Threading.Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                TS_no = RemuxComboBoxList[113].SelectedIndex;
                if (Lcn_tam_liste[113].Text != "" && !int.TryParse(Lcn_tam_liste[113].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Only TS_no has changed since SIL, and it is written at its natural width, so a
                // TS index of 10 or more makes this command one character longer than one with a
                // single-digit index.
                Send("2001STC " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);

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
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }

                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;

                // Chars 0 and 1 to 2 of receiver_kanal_sirasi[113] decide which receiver group and
                // which textbox this slot marks.
                string s1 = Trancievers[0].receiver_kanal_sirasi[113].Substring(0, 1);
                string s2 = Trancievers[0].receiver_kanal_sirasi[113].Substring(1, 2);

                switch (Convert.ToInt16(s1))
                {
                    case 0:
                        // Incremented only when selected_index_prev[113] is -1. The label text is
                        // rewritten on every pass, even when the count stays the same.
                        if (selected_index_prev[113] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString(); ;

                        Alici1TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[113] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString(); ;

                        Alici2TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[113] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString(); ;

                        Alici3TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[113] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString(); ;

                        Alici4TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Stored last, so the test on -1 above still saw the old value.
            selected_index_prev[113] = RemuxComboBoxList[113].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 114, the same steps as for slot 109 with every index set to 114.
        /// </summary>
        private void comboBox_verici115_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[114];
            int TS_no = RemuxComboBoxList[114].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[114];
            int lcn = 0;
            // The guard compares against selected_index_prev[114] as stored at the end of the
            // previous pass, or as left by an early return.
            if (!(kanal_siliniyor == 1 || selected_index_prev[114] == RemuxComboBoxList[114].SelectedIndex))
            {
                if (selected_index_prev[114] != -1)
                {

                    TS_no = selected_index_prev[114];
                    // A non-numeric LCN ends the handler here before SIL, so the slot keeps its
                    // old TS on the device and in selected_index_prev.
                    if (Lcn_tam_liste[114].Text != "" && !int.TryParse(Lcn_tam_liste[114].Text, out lcn)) { yayin_araniyor = 0; return; }

                    Send("2001SIL " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    try
                    {
                        System.Threading.Thread.Sleep(10);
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
                            System.Threading.Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                TS_no = RemuxComboBoxList[114].SelectedIndex;
                if (Lcn_tam_liste[114].Text != "" && !int.TryParse(Lcn_tam_liste[114].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Sent even when the wait after SIL ended through ping_beklemesi_doldu without a
                // reply.
                Send("2001STC " + alici_no.ToString() + TS_no.ToString() + kanal_no.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try
                {
                    System.Threading.Thread.Sleep(10);

                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception ex)
                {
                }

                // Waits until the device replies after the add command, or ping_bekleme_siniri ms of silence.
                while (DonenCevap.Status != IPStatus.Success)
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

                // Example: "007" selects group 0, so case 0 runs for Alici1TextboxList[7].
                string s1 = Trancievers[0].receiver_kanal_sirasi[114].Substring(0, 1);
                string s2 = Trancievers[0].receiver_kanal_sirasi[114].Substring(1, 2);

                switch (Convert.ToInt16(s1))
                {
                    case 0:
                        // On a first assignment to group 2, a count of 4 becomes 5 and the label
                        // shows the new count.
                        if (selected_index_prev[114] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString(); ;

                        Alici1TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[114] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString(); ;
                        Alici2TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[114] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString(); ;

                        Alici3TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[114] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString(); ;

                        Alici4TextboxList[Convert.ToInt16(s2)].BackColor = System.Drawing.Color.SpringGreen;
                        break;
                }
            }
            yayin_araniyor = 0;
            // Records the new index for slot 114. The early returns above skip this, so the stored
            // index stays at the old value.
            selected_index_prev[114] = RemuxComboBoxList[114].SelectedIndex;
        }
    }
}
