/*
 * Six nearly identical ComboBox handlers, one for each list position from 85 to 90, move a
 * channel's stream from its previously selected remux to the newly selected one by sending text
 * commands through Send. Each handler works in a fixed order. First it sends a removal command
 * built from the old selection, but only if there was one. Then it sends an add command built from
 * the new selection. After each command it blocks the UI thread and pings the device with ping_at
 * until a ping succeeds or ping_beklemesi_doldu returns true. The handlers share form state:
 * yayin_araniyor is 1 while a handler runs, kanal_siliniyor suppresses all commands,
 * selected_index_prev stores each position's last selection with -1 meaning none, and four
 * receiver counters, labels and textbox lists are updated after the add.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Threading;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Timers;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Management;
using System.Security.Cryptography;
using System.Diagnostics.Eventing;
namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for the output channel at index 85; the number in the handler name is one more
        /// than the index it uses. It removes the stream previously assigned to this channel,
        /// assigns the newly selected one, and waits for the device to answer after each command.
        /// It runs on the UI thread and can block it until the device has been silent for ping_bekleme_siniri ms.
        /// </summary>
        private void comboBox_verici86_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // yayin_araniyor is set back to 0 on every return path in this method: both early LCN
            // returns and the normal end.
            yayin_araniyor = 1;
            // alici and kanal come from the first transceiver's tables at the same position 85
            // used for the combo box, LCN textbox and selected_index_prev, so all these arrays
            // must stay aligned by index.
            int alici = Trancievers[0].alıcı_no[85];
            // remux_no starts as the new selection. It is replaced by the previous selection for
            // the removal command and set back to the new selection before the add command.
            int remux_no = RemuxComboBoxList[85].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[85];
            // lcn stays 0 when the LCN textbox is empty, because TryParse is then never called, so
            // an empty box is sent as "000".
            int lcn = 0;

            // Nothing is sent when kanal_siliniyor is 1 or the selection is unchanged (for
            // example, previous 4 and current 4). In both cases the last line of the method still
            // stores the current selection.
            if (!(kanal_siliniyor == 1 || selected_index_prev[85] == RemuxComboBoxList[85].SelectedIndex))
            {
                // A previous value of -1 means this position had no remux yet, so there is nothing
                // to remove and only the add command is sent.
                if (!(selected_index_prev[85] == -1))
                {
                    remux_no = selected_index_prev[85];
                    // A non-numeric LCN such as "12a" returns before any command is sent. The
                    // return also skips the last line, so selected_index_prev[85] keeps its old
                    // value, and the next change will again try to remove that old remux.
                    if (Lcn_tam_liste[85].Text != "" && !int.TryParse(Lcn_tam_liste[85].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // Because the expression starts with a string, the + operators join alici and
                    // remux_no as text; they are not added together. alici and remux_no have no padding,
                    // while kanal is padded to 5 digits and lcn to 3. Example: alici 2, remux_no 14,
                    // kanal 37, lcn 5 gives "2001SIL 21400037005".
                    Send("2001SIL " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                    // tabPage2 is disabled and the wait cursor shown only while the handler sleeps
                    // and pings. Both are restored after the loop, whichever way it ended.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Counting this sleep and the 10 ms sleep in the try, at least 510 ms pass
                    // between Send and the first ping result.
                    Thread.Sleep(500);
                    // An exception from this first ping is swallowed, and DonenCevap keeps its
                    // previous reply. A ping that throws inside the loop below is retried.
                    try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (Exception) { }
                    // The loop ends when a ping succeeds, or when the device has been silent for
                    // ping_bekleme_siniri ms.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // Each retry costs a 10 ms sleep plus the ping's own round trip. Without
                        // this check the loop could end only on a successful ping.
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

                // The add command reuses alici, kanal and lcn from the removal; only remux_no
                // changes back to the new selection.
                remux_no = RemuxComboBoxList[85].SelectedIndex;
                // When there was no previous remux, this is the first time the LCN text is
                // checked, so an invalid value here returns with nothing sent and
                // selected_index_prev[85] left at -1.
                if (Lcn_tam_liste[85].Text != "" && !int.TryParse(Lcn_tam_liste[85].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Example: alici 2, new remux_no 15, kanal 37, lcn 5 gives "2001STC 21500037005".
                Send("2001STC " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                // This is the same wait as after the removal: input to tabPage2 is off, there is a
                // 500 ms pause, then pings repeat until success or until ping_beklemesi_doldu
                // returns true.
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (Exception) { }
                while (DonenCevap.Status != IPStatus.Success)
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

                // YAYIN SAYISI ARTIS TESPITI
                String alici_sirasi = Trancievers[0].receiver_kanal_sirasi[85].Substring(0, 1);
                String alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[85].Substring(1, 2);
                // A first digit outside 0 to 3 matches no case, so no counter, label or textbox
                // changes, although the add command has already been sent.
                switch (Convert.ToInt16(alici_sirasi))
                {
                    case 0:

                        // The counter goes up only when this position had no remux before. Going
                        // from -1 to 3 adds one, while moving from 3 to 5 leaves the count as it
                        // is. The label is rewritten in both cases.
                        if (selected_index_prev[85] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        // Convert.ToInt16 turns the two-digit text "07" into 7. The textbox turns
                        // green after every add, whether or not the counter went up.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        // Same as case 0, but using the second receiver's counter, label and
                        // textbox list.
                        if (selected_index_prev[85] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        // Same as case 0, for the third receiver group.
                        if (selected_index_prev[85] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        // Same as case 0, for the fourth receiver group.
                        if (selected_index_prev[85] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            // This line runs after a completed add and also when the outer condition skipped all
            // commands.
            yayin_araniyor = 0;
            // Storing the selection here is what lets the next change build a removal command for
            // this remux. It is stored even when the commands were skipped because of
            // kanal_siliniyor or an unchanged index.
            selected_index_prev[85] = RemuxComboBoxList[85].SelectedIndex;
        }

        /// <summary>
        /// Handles list position 86 with the same steps as the position-85 handler: an optional
        /// removal of the previous remux, an add of the new one, and then the receiver counter and
        /// textbox update.
        /// </summary>
        private void comboBox_verici87_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Position 86 is used for alıcı_no, kanal_no, RemuxComboBoxList, Lcn_tam_liste,
            // receiver_kanal_sirasi and selected_index_prev alike.
            int alici = Trancievers[0].alıcı_no[86];
            int remux_no = RemuxComboBoxList[86].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[86];
            int lcn = 0;

            // If the index did not change or kanal_siliniyor is 1, the handler only resets
            // yayin_araniyor and stores the selection.
            if (!(kanal_siliniyor == 1 || selected_index_prev[86] == RemuxComboBoxList[86].SelectedIndex))
            {
                if (!(selected_index_prev[86] == -1))
                {
                    remux_no = selected_index_prev[86];
                    // An invalid LCN leaves selected_index_prev[86] unchanged, so the stored
                    // previous remux is still used the next time.
                    if (Lcn_tam_liste[86].Text != "" && !int.TryParse(Lcn_tam_liste[86].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Removal uses the previous selection, with unpadded alici and remux_no, a
                    // 5-digit kanal and a 3-digit lcn.
                    Send("2001SIL " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    // A ping that throws here leaves DonenCevap with the reply from an earlier
                    // ping, and the loop condition tests that reply.
                    try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (Exception) { }
                    // Waits for the device to answer, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != IPStatus.Success)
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

                remux_no = RemuxComboBoxList[86].SelectedIndex;
                if (Lcn_tam_liste[86].Text != "" && !int.TryParse(Lcn_tam_liste[86].Text, out lcn)) { yayin_araniyor = 0; return; }
                // For example, alici 1, remux 0, kanal 12345 and an empty LCN box give "2001STC
                // 1012345000".
                Send("2001STC " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (Exception) { }
                while (DonenCevap.Status != IPStatus.Success)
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

                // YAYIN SAYISI ARTIS TESPITI
                String alici_sirasi = Trancievers[0].receiver_kanal_sirasi[86].Substring(0, 1);
                // The second and third characters are the textbox index, so "115" selects
                // Alici2TextboxList[15] under case 1.
                String alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[86].Substring(1, 2);
                switch (Convert.ToInt16(alici_sirasi))
                {
                    case 0:

                        // The count rises only on the first assignment for position 86, when the
                        // previous value was -1.
                        if (selected_index_prev[86] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[86] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[86] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[86] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            yayin_araniyor = 0;
            // The new index becomes the previous value that the next removal command for position
            // 86 will use.
            selected_index_prev[86] = RemuxComboBoxList[86].SelectedIndex;
        }

        /// <summary>
        /// Handles list position 87 with the same removal, add, wait and counter steps as the
        /// handlers above.
        /// </summary>
        private void comboBox_verici88_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // alici and kanal are read once and used in both commands, so the removal and the add
            // address the same receiver and channel.
            int alici = Trancievers[0].alıcı_no[87];
            int remux_no = RemuxComboBoxList[87].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[87];
            int lcn = 0;

            // The guard compares against selected_index_prev[87] before the update at the end of
            // the method.
            if (!(kanal_siliniyor == 1 || selected_index_prev[87] == RemuxComboBoxList[87].SelectedIndex))
            {
                if (!(selected_index_prev[87] == -1))
                {
                    remux_no = selected_index_prev[87];
                    // TryParse accepts a sign, so an LCN of -5 passes and is sent as "-005"
                    // because of the D3 format.
                    if (Lcn_tam_liste[87].Text != "" && !int.TryParse(Lcn_tam_liste[87].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Removal uses the previous selection, with unpadded alici and remux_no, a
                    // 5-digit kanal and a 3-digit lcn.
                    Send("2001SIL " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (Exception) { }
                    // Waits for the device to answer, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != IPStatus.Success)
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

                remux_no = RemuxComboBoxList[87].SelectedIndex;
                if (Lcn_tam_liste[87].Text != "" && !int.TryParse(Lcn_tam_liste[87].Text, out lcn)) { yayin_araniyor = 0; return; }
                // For example, alici 3, remux 7, kanal 5 and lcn 120 give "2001STC 3700005120". D5
                // and D3 pad short numbers with zeros but never shorten long ones, so lcn 1234
                // makes the command one character longer.
                Send("2001STC " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (Exception) { }
                while (DonenCevap.Status != IPStatus.Success)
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

                // YAYIN SAYISI ARTIS TESPITI
                String alici_sirasi = Trancievers[0].receiver_kanal_sirasi[87].Substring(0, 1);
                // receiver_kanal_sirasi[87] needs at least three characters for this Substring
                // call to succeed.
                String alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[87].Substring(1, 2);
                switch (Convert.ToInt16(alici_sirasi))
                {
                    case 0:

                        // Moving an already assigned channel to another remux leaves the group's
                        // count unchanged and only rewrites the label and the textbox colour.
                        if (selected_index_prev[87] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[87] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[87] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[87] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            yayin_araniyor = 0;
            // The selection is stored after the switch, so it is also stored when the first digit
            // matched no case.
            selected_index_prev[87] = RemuxComboBoxList[87].SelectedIndex;
        }

        /// <summary>
        /// Handles list position 88 in the same way: it removes the previous remux if there was
        /// one, adds the new one, then updates the receiver group's count and textbox.
        /// </summary>
        private void comboBox_verici89_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // The first transceiver's tables at position 88 supply the receiver and channel
            // numbers for both commands.
            int alici = Trancievers[0].alıcı_no[88];
            int remux_no = RemuxComboBoxList[88].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[88];
            int lcn = 0;

            // Only a real change of selection with kanal_siliniyor not equal to 1 reaches the
            // device.
            if (!(kanal_siliniyor == 1 || selected_index_prev[88] == RemuxComboBoxList[88].SelectedIndex))
            {
                if (!(selected_index_prev[88] == -1))
                {
                    remux_no = selected_index_prev[88];
                    // The LCN is checked before the removal is sent, so an invalid value cannot
                    // leave the old remux removed without the new one added.
                    if (Lcn_tam_liste[88].Text != "" && !int.TryParse(Lcn_tam_liste[88].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Removal uses the previous selection, with unpadded alici and remux_no, a
                    // 5-digit kanal and a 3-digit lcn.
                    Send("2001SIL " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    // The first ping follows the 500 ms pause, and its result decides whether the
                    // retry loop runs at all.
                    try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (Exception) { }
                    // Waits for the device to answer, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != IPStatus.Success)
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

                remux_no = RemuxComboBoxList[88].SelectedIndex;
                if (Lcn_tam_liste[88].Text != "" && !int.TryParse(Lcn_tam_liste[88].Text, out lcn)) { yayin_araniyor = 0; return; }
                // For example, alici 0, new remux 2, kanal 300 and lcn 45 give "2001STC
                // 0200300045".
                Send("2001STC " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (Exception) { }
                while (DonenCevap.Status != IPStatus.Success)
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

                // YAYIN SAYISI ARTIS TESPITI
                String alici_sirasi = Trancievers[0].receiver_kanal_sirasi[88].Substring(0, 1);
                // Two characters are taken, so textbox indexes from 00 to 99 can be written here.
                String alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[88].Substring(1, 2);
                switch (Convert.ToInt16(alici_sirasi))
                {
                    case 0:

                        // Only a position going from no remux to a remux adds to the group's
                        // count.
                        if (selected_index_prev[88] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[88] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[88] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[88] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            yayin_araniyor = 0;
            // Both the skipped path and the completed path store the current SelectedIndex here.
            selected_index_prev[88] = RemuxComboBoxList[88].SelectedIndex;
        }
        /// <summary>
        /// Handles list position 89 with the same command order and waits as the other handlers.
        /// </summary>
        private void comboBox_verici90_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Position 89 of alıcı_no and kanal_no belongs to the combo box at
            // RemuxComboBoxList[89].
            int alici = Trancievers[0].alıcı_no[89];
            int remux_no = RemuxComboBoxList[89].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[89];
            int lcn = 0;

            // This is the same guard as in the other handlers, applied to selected_index_prev[89].
            if (!(kanal_siliniyor == 1 || selected_index_prev[89] == RemuxComboBoxList[89].SelectedIndex))
            {
                if (!(selected_index_prev[89] == -1))
                {
                    remux_no = selected_index_prev[89];
                    // An empty LCN box is valid and sends lcn 0, while an invalid LCN returns with
                    // yayin_araniyor reset.
                    if (Lcn_tam_liste[89].Text != "" && !int.TryParse(Lcn_tam_liste[89].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Removal uses the previous selection, with unpadded alici and remux_no, a
                    // 5-digit kanal and a 3-digit lcn.
                    Send("2001SIL " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    // A ping exception is caught and ignored, so the handler continues and checks
                    // DonenCevap.Status.
                    try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (Exception) { }
                    // Waits for the device to answer, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != IPStatus.Success)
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

                remux_no = RemuxComboBoxList[89].SelectedIndex;
                if (Lcn_tam_liste[89].Text != "" && !int.TryParse(Lcn_tam_liste[89].Text, out lcn)) { yayin_araniyor = 0; return; }
                // The add command is sent even when the wait after the removal ended through
                // ping_beklemesi_doldu rather than a successful ping.
                Send("2001STC " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (Exception) { }
                while (DonenCevap.Status != IPStatus.Success)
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

                // YAYIN SAYISI ARTIS TESPITI
                String alici_sirasi = Trancievers[0].receiver_kanal_sirasi[89].Substring(0, 1);
                // For example, "312" gives receiver group 3 and textbox 12, so
                // Alici4TextboxList[12] turns green.
                String alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[89].Substring(1, 2);
                switch (Convert.ToInt16(alici_sirasi))
                {
                    case 0:

                        // The count for the first group rises only when selected_index_prev[89] is
                        // still -1 at this point, which holds because it is updated only at the
                        // end of the method.
                        if (selected_index_prev[89] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[89] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[89] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[89] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            yayin_araniyor = 0;
            // This stored index is the value the next removal command for position 89 will use.
            selected_index_prev[89] = RemuxComboBoxList[89].SelectedIndex;
        }

        /// <summary>
        /// Handles list position 90, the last of these six, with the same removal, add and update
        /// steps.
        /// </summary>
        private void comboBox_verici91_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // alici, remux_no and kanal are joined as text in the commands below, not added as
            // numbers.
            int alici = Trancievers[0].alıcı_no[90];
            int remux_no = RemuxComboBoxList[90].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[90];
            int lcn = 0;

            // kanal_siliniyor equal to 1 skips both commands but still lets the method store the
            // selection.
            if (!(kanal_siliniyor == 1 || selected_index_prev[90] == RemuxComboBoxList[90].SelectedIndex))
            {
                if (!(selected_index_prev[90] == -1))
                {
                    remux_no = selected_index_prev[90];
                    // If this check fails, nothing has been sent yet and the previous selection
                    // stays stored.
                    if (Lcn_tam_liste[90].Text != "" && !int.TryParse(Lcn_tam_liste[90].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Removal uses the previous selection, with unpadded alici and remux_no, a
                    // 5-digit kanal and a 3-digit lcn.
                    Send("2001SIL " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    // The 10 ms sleep inside the try also runs before each retry in the loop
                    // below.
                    try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                    catch (Exception) { }
                    // Waits for the device to answer, or ping_bekleme_siniri ms of silence.
                    while (DonenCevap.Status != IPStatus.Success)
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

                remux_no = RemuxComboBoxList[90].SelectedIndex;
                if (Lcn_tam_liste[90].Text != "" && !int.TryParse(Lcn_tam_liste[90].Text, out lcn)) { yayin_araniyor = 0; return; }
                // For example, alici 2, remux 11, kanal 37 and lcn 5 give "2001STC 21100037005".
                Send("2001STC " + alici + (remux_no) + kanal.ToString("D5") + lcn.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
                catch (Exception) { }
                while (DonenCevap.Status != IPStatus.Success)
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

                // YAYIN SAYISI ARTIS TESPITI
                String alici_sirasi = Trancievers[0].receiver_kanal_sirasi[90].Substring(0, 1);
                // Convert.ToInt16 on these two characters gives the index into the chosen receiver
                // group's textbox list.
                String alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[90].Substring(1, 2);
                switch (Convert.ToInt16(alici_sirasi))
                {
                    case 0:

                        if (selected_index_prev[90] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[90] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[90] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[90] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            yayin_araniyor = 0;
            // After this assignment, selecting the same index again reaches no command, because
            // the guard finds it unchanged.
            selected_index_prev[90] = RemuxComboBoxList[90].SelectedIndex;
        }
    }
}
