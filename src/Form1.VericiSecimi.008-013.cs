/*
 * Handles selection changes in six remux combo boxes, slots 7 to 12 of RemuxComboBoxList, with one
 * handler per slot and the same steps in each. When a slot's selection really changes and no
 * channel deletion is running, the handler does two things. First, if the slot already had a
 * remux, it passes a SIL command for the old index to Send. Then it passes an STC command for the
 * new index. Both commands are built from the slot's receiver and channel numbers in
 * Trancievers[0] and the LCN typed in Lcn_tam_liste. After each command, tabPage2 is disabled and
 * the device address from settings is pinged until a reply succeeds or ping_beklemesi_doldu ends
 * the wait; the receiver's channel textbox is then marked green and, on a first assignment only,
 * that receiver's counter grows. selected_index_prev holds each slot's last handled index, which
 * decides whether a change is new, a reassignment or a repeat.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.IO;  //Dosyalama işlevleri için
using ff = System.Windows.Forms.MessageBoxButtons;
using Microsoft.VisualBasic;


using System.Drawing;

using System.Management;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /***************** HD AT300 */
        #region Combobox_out_assign8_es

        private void comboBox_verici8_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Raised for the whole handler and cleared when it returns, so other code that reads
            // it sees that an assignment is in progress. It is cleared on both paths, including
            // when nothing is sent.
            yayin_araniyor = 1;

            // Receiver and channel numbers for slot 7 are read from the first transceiver entry
            // only. remux_no starts as the current selection and is replaced by the old index for
            // the removal step.
            int alıcı_no_temp = Trancievers[0].alıcı_no[7];
            int remux_no = RemuxComboBoxList[7].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[7];
            int Lcn_num = 0;



            // Nothing is sent while a channel deletion runs (kanal_siliniyor == 1) or when the
            // selection equals the recorded one, for example when code sets the box to the value
            // it already had. Both paths still reach the update of selected_index_prev at the end,
            // so a change made during a deletion becomes the new baseline and is never sent later.
            if (kanal_siliniyor == 1 || selected_index_prev[7] == RemuxComboBoxList[7].SelectedIndex)
            {
            }
            else
            {
                // -1 means the slot has had no remux yet, so there is nothing to remove. Any other
                // value is a reassignment: the old remux is removed before the new one is added,
                // and the receiver counter below is left as it is.
                if (selected_index_prev[7] != -1)
                {

                    //selected_index_prev öncekini siliyor sonrada yeni eklenen yayını receiver assignt ediyor bu persona 
                    remux_no = selected_index_prev[7];

                    // An empty LCN box becomes 0, which is sent as "000". A non-numeric entry
                    // ends the handler before anything is sent.
                    if (Lcn_tam_liste[7].Text != "" && !int.TryParse(Lcn_tam_liste[7].Text, out Lcn_num))
                    {
                        yayin_araniyor = 0;
                        return;
                    }

                    // The ints are appended as text, not added. Receiver 2, old remux 3, channel
                    // 17 and LCN 5 give "2001SIL 2300017005". Receiver and remux are not padded,
                    // so a remux index of 10 or more makes the string longer. D5 and D3 set only a
                    // minimum width, so larger values keep all their digits.
                    Send("2001SIL " + alıcı_no_temp + remux_no +
                                                                  (kanal_no_temp).ToString("D5") +
                                                               Lcn_num.ToString("D3"));

                    // The tab stays disabled and the wait cursor stays on until the ping loop
                    // below ends, whether it ends by a reply or by the time limit.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The fixed half-second pause runs inside the event handler, so the form
                    // handles no other input until the whole handler returns.
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        // A failed ping throws and is ignored. DonenCevap then keeps the reply it
                        // held before, and the loop below decides from that older status.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Pings the address from application settings every 10 ms, plus the time each
                    // ping takes, until a reply reports Success.
                    while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        // Checked before every retry, so the limit also applies when the first
                        // reply already failed. It is the only exit besides a successful reply.
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    // Restored here, after the loop, so the add command below starts from a usable
                    // form and then disables it again.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;



                }//eger if ici
                // remux_no was overwritten with the previous index for the removal. It is reset
                // to the current selection for the assignment.
                remux_no = RemuxComboBoxList[7].SelectedIndex;

                // On a reassignment, the same text already passed the check above, so this return
                // can only happen on a first assignment. Because selected_index_prev is not
                // updated on this path, the next change is again handled as a new slot.
                if (Lcn_tam_liste[7].Text != "" && !int.TryParse(Lcn_tam_liste[7].Text, out Lcn_num))
                {
                    yayin_araniyor = 0;
                    return;
                }

                // Same layout as the removal command, with the new index. Receiver 0, remux 4,
                // channel 120 and an empty LCN give "2001STC 0400120000".
                Send("2001STC " + alıcı_no_temp + remux_no +
                            (kanal_no_temp).ToString("D5") +
                        Lcn_num.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // The add command gets the same pause, disabled tab and ping wait as the removal.
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

                // Same polling as after the removal: ends on the first Success reply or when
                // ping_beklemesi_doldu returns true.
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
                // receiver_kanal_sirasi[7] holds a one-digit receiver index followed by a
                // two-digit position. For "105", the receiver is 1 and the position is 5.
                // Substring throws if the string is shorter than three characters.
                string alici_no = Trancievers[0].receiver_kanal_sirasi[7].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[7].Substring(1, 2);

                // Receiver digits 0 to 3 pick the first to fourth counter, label and textbox list.
                // Any other digit matches no case, and nothing on screen changes.
                switch (System.Convert.ToInt16(alici_no))
                {
                    case 0:
                        // The count grows only on a first assignment. A reassignment swaps one
                        // remux for another on the same receiver, so the number stays the same.
                        // The label is rewritten in both cases.
                        if (selected_index_prev[7] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // Convert.ToInt16 turns the two-digit position into a list index ("05"
                        // gives 5). Green marks that receiver channel as carrying a stream.
                        Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        // Receiver digit 1 uses the second group:
                        // modulatordeki_yayin_sayisi_alici2, Ver_Yayin_say2 and Alici2TextboxList.
                        if (selected_index_prev[7] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        // Receiver digit 2 uses the third group of counter, label and textboxes.
                        if (selected_index_prev[7] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        // Receiver digit 3 uses the fourth group; the position must be a valid
                        // index in Alici4TextboxList.
                        if (selected_index_prev[7] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            // Reached on every path except the early returns for a non-numeric LCN.
            yayin_araniyor = 0;
            // This becomes the baseline for the next change of slot 7. The next call compares
            // against it to skip repeats and sends it as the index to remove.
            selected_index_prev[7] = RemuxComboBoxList[7].SelectedIndex;
        }
        #endregion 

        /*****************/
        #region Combobox_out_assign9_es

        private void comboBox_verici9_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Slot 8 handler. It follows the slot 7 steps, using RemuxComboBoxList[8],
            // Lcn_tam_liste[8], selected_index_prev[8] and entry 8 of the transceiver arrays.
            yayin_araniyor = 1;

            int alıcı_no_temp = Trancievers[0].alıcı_no[8];
            int remux_no = RemuxComboBoxList[8].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[8];
            int Lcn_num = 0;



            // The repeat test compares against selected_index_prev[8]. After an early return, that
            // entry still holds the older index, and the next change is compared with it.
            if (kanal_siliniyor == 1 || selected_index_prev[8] == RemuxComboBoxList[8].SelectedIndex)
            {
            }
            else
            {
                // A value other than -1 means slot 8 already holds a remux, which must be removed
                // before the new one is added.
                if (selected_index_prev[8] != -1)
                {

                    //selected_index_prev öncekini siliyor sonrada yeni eklenen yayını receiver assignt ediyor bu persona 
                    remux_no = selected_index_prev[8];

                    // An empty box leaves Lcn_num at 0. A non-numeric one ends the handler before
                    // the removal is sent, and selected_index_prev[8] keeps the old index.
                    if (Lcn_tam_liste[8].Text != "" && !int.TryParse(Lcn_tam_liste[8].Text, out Lcn_num))
                    {
                        yayin_araniyor = 0;
                        return;
                    }

                    // The removal carries the old index held in remux_no. Receiver, channel and
                    // LCN are the same ones the add command uses next.
                    Send("2001SIL " + alıcı_no_temp + remux_no +
                                                                  (kanal_no_temp).ToString("D5") +
                                                               Lcn_num.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // 500 ms pause before the first ping, as in every slot handler.
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Ends on the first Success reply or when ping_beklemesi_doldu reports that
                    // the wait is over; failed pings only repeat the loop.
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



                }//eger if ici
                // Moves remux_no back from the removed index to the newly selected one before the
                // add command is built.
                remux_no = RemuxComboBoxList[8].SelectedIndex;

                if (Lcn_tam_liste[8].Text != "" && !int.TryParse(Lcn_tam_liste[8].Text, out Lcn_num))
                {
                    yayin_araniyor = 0;
                    return;
                }

                // If the box was cleared, SelectedIndex is -1 and appears as "-1" between the
                // receiver and channel fields.
                Send("2001STC " + alıcı_no_temp + remux_no +
                            (kanal_no_temp).ToString("D5") +
                        Lcn_num.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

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
                // The on-screen marking uses receiver_kanal_sirasi[8]. The receiver number in the
                // command comes from alıcı_no[8] instead.
                string alici_no = Trancievers[0].receiver_kanal_sirasi[8].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[8].Substring(1, 2);

                // Only digits 0 to 3 update the display; other values leave the counters and
                // textboxes untouched.
                switch (System.Convert.ToInt16(alici_no))
                {
                    case 0:
                        // Counted only when slot 8 had no remux before this change.
                        if (selected_index_prev[8] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[8] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[8] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[8] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            // The flag drops before the baseline is stored; both steps are skipped by the early
            // returns.
            yayin_araniyor = 0;
            // Records the index just handled, so a later change of slot 8 removes this remux
            // first.
            selected_index_prev[8] = RemuxComboBoxList[8].SelectedIndex;
        }
        #endregion 
        /*****************/
        #region Combobox_out_assign10_es

        private void comboBox_verici10_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Slot 9 handler, with the same steps as slot 7 on entry 9 of every per-slot array.
            yayin_araniyor = 1;

            int alıcı_no_temp = Trancievers[0].alıcı_no[9];
            int remux_no = RemuxComboBoxList[9].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[9];
            int Lcn_num = 0;



            // kanal_siliniyor is a form-wide flag. While it is 1, every slot handler only records
            // the new index and sends nothing.
            if (kanal_siliniyor == 1 || selected_index_prev[9] == RemuxComboBoxList[9].SelectedIndex)
            {
            }
            else
            {
                // -1 marks a slot that has never been assigned, so the removal block is skipped
                // and the counter below is incremented.
                if (selected_index_prev[9] != -1)
                {

                    //selected_index_prev öncekini siliyor sonrada yeni eklenen yayını receiver assignt ediyor bu persona 
                    remux_no = selected_index_prev[9];

                    // The LCN check comes before the removal, so a bad LCN leaves both the old and
                    // the new remux unsent.
                    if (Lcn_tam_liste[9].Text != "" && !int.TryParse(Lcn_tam_liste[9].Text, out Lcn_num))
                    {
                        yayin_araniyor = 0;
                        return;
                    }

                    // Example for slot 9: receiver 1, old remux 0, channel 5 and LCN 12 give
                    // "2001SIL 1000005012".
                    Send("2001SIL " + alıcı_no_temp + remux_no +
                                                                  (kanal_no_temp).ToString("D5") +
                                                               Lcn_num.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Each command costs at least 510 ms of sleep (500 ms plus 10 ms before the
                    // first ping). A reassignment sends two commands, so it takes at least about a
                    // second.
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Every failed round adds another 10 ms pause plus the ping time, until
                    // ping_beklemesi_doldu returns true.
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



                }//eger if ici
                // The add command must carry the new selection, not the index that was just
                // removed.
                remux_no = RemuxComboBoxList[9].SelectedIndex;

                if (Lcn_tam_liste[9].Text != "" && !int.TryParse(Lcn_tam_liste[9].Text, out Lcn_num))
                {
                    yayin_araniyor = 0;
                    return;
                }

                // The LCN here was parsed by the check just above, or is 0 if the box is empty.
                Send("2001STC " + alıcı_no_temp + remux_no +
                            (kanal_no_temp).ToString("D5") +
                        Lcn_num.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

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
                // Characters 1 and 2 give the position inside the receiver's textbox list;
                // character 0 selects the receiver.
                string alici_no = Trancievers[0].receiver_kanal_sirasi[9].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[9].Substring(1, 2);

                switch (System.Convert.ToInt16(alici_no))
                {
                    case 0:
                        if (selected_index_prev[9] == -1) modulatordeki_yayin_sayisi_alici1++;
                        // The label shows the running total for the first receiver after this
                        // assignment.
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[9] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[9] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[9] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            // Cleared on the normal path whether or not anything was sent.
            yayin_araniyor = 0;
            // Stored even when nothing was sent, so a change during a channel deletion is taken as
            // already handled.
            selected_index_prev[9] = RemuxComboBoxList[9].SelectedIndex;
        }
        #endregion /*****************/

        #region 

        /// <summary>
        /// Slot 10 handler, with the slot 7 steps on entry 10 of Trancievers[0], RemuxComboBoxList,
        /// Lcn_tam_liste and selected_index_prev.
        /// </summary>
        private void comboBox_verici11_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_no_temp = Trancievers[0].alıcı_no[10];
            int remux_no = RemuxComboBoxList[10].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[10];
            int Lcn_num = 0;



            // A repeat selection of the same index sends nothing, so picking the current remux
            // again does not resend it.
            if (kanal_siliniyor == 1 || selected_index_prev[10] == RemuxComboBoxList[10].SelectedIndex)
            {
            }
            else
            {
                if (selected_index_prev[10] != -1)
                {

                    //selected_index_prev öncekini siliyor sonrada yeni eklenen yayını receiver assignt ediyor bu persona 
                    remux_no = selected_index_prev[10];

                    // The same LCN text is checked again before the add, so empty stays 0 and
                    // non-numeric text stops both commands.
                    if (Lcn_tam_liste[10].Text != "" && !int.TryParse(Lcn_tam_liste[10].Text, out Lcn_num))
                    {
                        yayin_araniyor = 0;
                        return;
                    }

                    // The channel is padded to five digits and the LCN to three, so 7 and 9 become
                    // "00007" and "009".
                    Send("2001SIL " + alıcı_no_temp + remux_no +
                                                                  (kanal_no_temp).ToString("D5") +
                                                               Lcn_num.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The wait cursor set above stays visible during this pause and the ping loop
                    // that follows.
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // DonenCevap is a form field, so the reply status left here is what the add
                    // command's first check starts from if its own ping throws.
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



                }//eger if ici
                // Reset to the current selection after the removal used the old index.
                remux_no = RemuxComboBoxList[10].SelectedIndex;

                if (Lcn_tam_liste[10].Text != "" && !int.TryParse(Lcn_tam_liste[10].Text, out Lcn_num))
                {
                    yayin_araniyor = 0;
                    return;
                }

                // The add command for slot 10 is sent after any removal, never before it.
                Send("2001STC " + alıcı_no_temp + remux_no +
                            (kanal_no_temp).ToString("D5") +
                        Lcn_num.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);

                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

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
                // The display position comes from the packed string for slot 10, independent of
                // the remux index chosen.
                string alici_no = Trancievers[0].receiver_kanal_sirasi[10].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[10].Substring(1, 2);

                // Convert.ToInt16 parses the single receiver digit; a non-digit character throws
                // here.
                switch (System.Convert.ToInt16(alici_no))
                {
                    case 0:
                        if (selected_index_prev[10] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[10] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[10] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[10] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            // Clearing the flag marks the end of the assignment for other code that reads it.
            yayin_araniyor = 0;
            // Saved as the index to remove on the next change of slot 10.
            selected_index_prev[10] = RemuxComboBoxList[10].SelectedIndex;
        }
        #endregion 

        #region 

        /// <summary>
        /// Slot 11 handler. It has the same steps as slot 7, except for one extra ping after the
        /// add command.
        /// </summary>
        private void comboBox_verici12_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alıcı_no_temp = Trancievers[0].alıcı_no[11];
            int remux_no = RemuxComboBoxList[11].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[11];
            int Lcn_num = 0;



            // Skips all sending while kanal_siliniyor is 1 or the selection is unchanged.
            if (kanal_siliniyor == 1 || selected_index_prev[11] == RemuxComboBoxList[11].SelectedIndex)
            {
            }
            else
            {
                if (selected_index_prev[11] != -1)
                {

                    //selected_index_prev öncekini siliyor sonrada yeni eklenen yayını receiver assignt ediyor bu persona 
                    remux_no = selected_index_prev[11];

                    // No command is sent for slot 11 if the LCN text is not a whole number.
                    if (Lcn_tam_liste[11].Text != "" && !int.TryParse(Lcn_tam_liste[11].Text, out Lcn_num))
                    {
                        yayin_araniyor = 0;
                        return;
                    }

                    // Removes the old remux index of slot 11 before the new one is added.
                    Send("2001SIL " + alıcı_no_temp + remux_no +
                                                                  (kanal_no_temp).ToString("D5") +
                                                               Lcn_num.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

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



                }//eger if ici
                // The new selection replaces the removed index for the add command.
                remux_no = RemuxComboBoxList[11].SelectedIndex;

                if (Lcn_tam_liste[11].Text != "" && !int.TryParse(Lcn_tam_liste[11].Text, out Lcn_num))
                {
                    yayin_araniyor = 0;
                    return;
                }

                // Slot 11 add command; for example, receiver 3, remux 2, channel 40 and LCN 100
                // give "2001STC 3200040100".
                Send("2001STC " + alıcı_no_temp + remux_no +
                            (kanal_no_temp).ToString("D5") +
                        Lcn_num.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                // In this handler only, one more ping is sent straight after the pause, before the
                // guarded ping. It is guarded too.
                try
                {
                    // This reply is replaced by the next ping straight away; only the latest reply
                    // is checked by the loop.
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }


                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

                // Checks the reply of the second ping, or an earlier one if that ping threw.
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
                // The receiver digit and the two-digit position for slot 11 are read from the
                // packed string.
                string alici_no = Trancievers[0].receiver_kanal_sirasi[11].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[11].Substring(1, 2);

                // Picks the receiver group from the first digit; unmatched digits change nothing.
                switch (System.Convert.ToInt16(alici_no))
                {
                    case 0:
                        if (selected_index_prev[11] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[11] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[11] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[11] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            // Dropped before the new index is recorded.
            yayin_araniyor = 0;
            // Baseline for the next change of slot 11.
            selected_index_prev[11] = RemuxComboBoxList[11].SelectedIndex;
        }
        #endregion /*****************/
        #region Combobox_out_assign13_es

        private void comboBox_verici13_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Slot 13 handler, for entry 12 of every per-slot array, with the same steps as slot
            // 7.
            yayin_araniyor = 1;

            int alıcı_no_temp = Trancievers[0].alıcı_no[12];
            int remux_no = RemuxComboBoxList[12].SelectedIndex;
            int kanal_no_temp = Trancievers[0].kanal_no[12];
            int Lcn_num = 0;



            // While a deletion runs, slot 12 only stores the new index at the end.
            if (kanal_siliniyor == 1 || selected_index_prev[12] == RemuxComboBoxList[12].SelectedIndex)
            {
            }
            else
            {
                if (selected_index_prev[12] != -1)
                {

                    //selected_index_prev öncekini siliyor sonrada yeni eklenen yayını receiver assignt ediyor bu persona 
                    remux_no = selected_index_prev[12];

                    // The removal needs a valid LCN too; an empty box sends "000".
                    if (Lcn_tam_liste[12].Text != "" && !int.TryParse(Lcn_tam_liste[12].Text, out Lcn_num))
                    {
                        yayin_araniyor = 0;
                        return;
                    }

                    // The old index of slot 12 is removed first, so the receiver channel is freed
                    // before the new remux is added.
                    Send("2001SIL " + alıcı_no_temp + remux_no +
                                                                  (kanal_no_temp).ToString("D5") +
                                                               Lcn_num.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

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



                }//eger if ici
                // Switches from the removed index back to the current selection.
                remux_no = RemuxComboBoxList[12].SelectedIndex;

                if (Lcn_tam_liste[12].Text != "" && !int.TryParse(Lcn_tam_liste[12].Text, out Lcn_num))
                {
                    yayin_araniyor = 0;
                    return;
                }

                // Add command for slot 12, built like the others with receiver, remux, five-digit
                // channel and three-digit LCN.
                Send("2001STC " + alıcı_no_temp + remux_no +
                            (kanal_no_temp).ToString("D5") +
                        Lcn_num.ToString("D3"));
                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

                // The wait for a reply after the add command ends on success or on the time limit.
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
                // The position part must be two characters that parse as a number; " 5" or "5x"
                // would make the conversion below throw.
                string alici_no = Trancievers[0].receiver_kanal_sirasi[12].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[12].Substring(1, 2);

                // Receiver digits 0 to 3 update one of the four groups; other digits leave the
                // screen unchanged.
                switch (System.Convert.ToInt16(alici_no))
                {
                    case 0:
                        if (selected_index_prev[12] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[12] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[12] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[12] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }
            // Cleared on the normal exit of the slot 12 handler.
            yayin_araniyor = 0;
            // Stores slot 12's handled index for the repeat test and the next removal.
            selected_index_prev[12] = RemuxComboBoxList[12].SelectedIndex;
        }
        #endregion 
        /*****************/
    }
}
