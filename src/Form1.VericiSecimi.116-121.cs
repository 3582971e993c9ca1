/*
 * Handles selection changes on six remux combo boxes, each tied to one slot (115 to 120) of the
 * shared per-slot arrays, always through Trancievers[0]. When the choice really changes and
 * kanal_siliniyor is not 1, a handler sends a SIL message for the previous remux, if there was
 * one, and then an STC message for the new one. After each message it blocks until a ping to the
 * configured device succeeds or ping_beklemesi_doldu ends the wait. It then colors the channel's
 * textbox in the receiver list named by receiver_kanal_sirasi and refreshes that receiver's
 * counter label. selected_index_prev carries the last handled index from one call to the next, and
 * yayin_araniyor is set to 1 while a handler works.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        #region ComboBoxlarin Degistirilmesi Sonucu Yayin Bulma Fonkksiyonlari

        /// <summary>
        /// Works on slot 115: alıcı_no, kanal_no, RemuxComboBoxList, Lcn_tam_liste,
        /// selected_index_prev and receiver_kanal_sirasi are all read at that one index, so the
        /// combo box named 116 maps to index 115.
        /// </summary>
        private void comboBox_verici116_SelectedIndexChanged_1(Object sender, EventArgs e)
        {
            // Reset to 0 on both early returns and at the normal exit, but not if a call below
            // throws, since there is no finally block.
            yayin_araniyor = 1;
            //Verici mod no ayarlaniyor
            int alici_no = Trancievers[0].alıcı_no[115];
            //Tranciver frequency videl typed ayarlaniyor
            int remux_no = RemuxComboBoxList[115].SelectedIndex;
            //Tranciver kanalına gönderilecek no ayarlaniyor.

            string alici_sirasi;
            string kanal_sirasi;

            // Read once at entry and reused, so the SIL and STC messages carry the same channel
            // number and differ only in their prefix word and remux_no.
            int receiver_kanal_no = Trancievers[0].kanal_no[115];

            int lcn = 0;


            // Both tests must pass. While kanal_siliniyor is 1, or when the event repeats the
            // index already handled, nothing is sent and no counter changes. The new index is
            // still saved at the end, so the next change is compared against it.
            if (kanal_siliniyor != 1 && selected_index_prev[115] != RemuxComboBoxList[115].SelectedIndex)
            {
                //Seçilmis olan kanalı siliyor
                if (selected_index_prev[115] != -1)
                {
                    // The delete message names the remux selected before, not the new one;
                    // remux_no is taken from the combo box again once this round is over.
                    remux_no = selected_index_prev[115];

                    // An empty LCN box sends "000". Text that is not a number ends the handler
                    // before anything is sent.
                    if (Lcn_tam_liste[115].Text != "" && !int.TryParse(Lcn_tam_liste[115].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Message layout: the prefix, then alici_no and remux_no with no
                    // padding, then the channel number padded to 5 digits and the LCN to 3.
                    // Example: alici_no 2, remux_no 3, channel 42, LCN 7 gives "2001SIL
                    // 2300042007". A value of 10 or more in either unpadded field makes the
                    // message longer and moves the fields after it.
                    Send("2001SIL " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));

                    // The tab is disabled and the wait cursor shown only for the time this thread
                    // is blocked in the sleep and ping loop below.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Gives the device 500 ms after the message; with the 10 ms sleep inside the
                    // try, at least 510 ms pass before the first ping goes out.
                    Thread.Sleep(500);
                    try
                    {

                        // If this ping throws, DonenCevap keeps the reply stored by an earlier
                        // round or handler, so the loop below tests that older status, and a stale
                        // Success skips the wait.
                        Thread.Sleep(10);
                        // A ping that throws, first or inside the loop below, is caught.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    // Blocks until one ping succeeds, polling every 10 ms plus the time each ping
                    // takes, or until the device has been silent for ping_bekleme_siniri ms.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // Checked before every retry, so the loop still ends through
                        // ping_beklemesi_doldu when every ping throws.
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }
                    // Restored whichever way the loop ended, whether on a successful reply or on
                    // ping_beklemesi_doldu.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                // If the combo box was cleared to -1, that value goes into the STC message as it
                // stands, giving "-1" in the digits.
                remux_no = RemuxComboBoxList[115].SelectedIndex;

                // TryParse accepts a sign, so "-7" becomes -7 and D3 prints "-007". A value of
                // 1000 or more keeps all its digits, because D3 only sets a minimum width.
                // Returning here leaves selected_index_prev at its old value.
                if (Lcn_tam_liste[115].Text != "" && !int.TryParse(Lcn_tam_liste[115].Text, out lcn)) { yayin_araniyor = 0; return; }

                //Yeni yayini arıyor
                Send("2001STC " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));

                // Same blocking wait as after the delete: 500 ms, then one ping every 10 ms plus
                // the ping's own time, until one succeeds or ping_beklemesi_doldu returns true.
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
                //DVB-C Kanalının bulunduğu alıcı ayarlaniyor
                alici_sirasi = Trancievers[0].receiver_kanal_sirasi[115].Substring(0, 1);

                //DVB-C Kanalının bulunduğu no ayarlaniyor
                kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[115].Substring(1, 2);

                // receiver_kanal_sirasi[115] is read as one digit for the receiver and the next
                // two for the textbox. For example "213" gives receiver 2, so
                // Alici3TextboxList[13] turns SpringGreen. A receiver digit outside 0 to 3 matches
                // no case and changes nothing on screen. Substring needs at least three
                // characters, and Convert.ToInt16 throws FormatException on a part that is not a
                // number.
                switch (Convert.ToInt16(alici_sirasi))
                {
                    // The count rises only when the slot had no remux before (previous index -1).
                    // Switching from one remux to another recolors the box and rewrites the label
                    // but leaves the count unchanged.
                    case 0: if (selected_index_prev[115] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // Convert.ToInt16 turns "03" into 3, so a leading zero in the two-digit
                        // part picks the right list entry.
                        Alici1TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    // Cases 1 to 3 repeat case 0 for the second, third and fourth receiver, each
                    // with its own counter, label and textbox list.
                    case 1: if (selected_index_prev[115] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2: if (selected_index_prev[115] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3: if (selected_index_prev[115] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }


            // Reached on every path except the two early returns. It clears the flag and stores
            // the current index, including -1, as the baseline for the next event.
            yayin_araniyor = 0;
            selected_index_prev[115] = RemuxComboBoxList[115].SelectedIndex;
        }
        /// <summary>
        /// Same steps as the slot 115 handler, applied to index 116 of every array, with its own
        /// entry in selected_index_prev.
        /// </summary>
        private void comboBox_verici117_SelectedIndexChanged_1(Object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            //Verici mod no ayarlaniyor
            int alici_no = Trancievers[0].alıcı_no[116];
            //Tranciver frequency videl typed ayarlaniyor
            int remux_no = RemuxComboBoxList[116].SelectedIndex;
            //Tranciver kanalına gönderilecek no ayarlaniyor.

            string alici_sirasi;
            string kanal_sirasi;

            int receiver_kanal_no = Trancievers[0].kanal_no[116];

            int lcn = 0;


            // A change made while kanal_siliniyor is 1 sends nothing and leaves the counters
            // alone, yet the new index is still saved at the end.
            if (kanal_siliniyor != 1 && selected_index_prev[116] != RemuxComboBoxList[116].SelectedIndex)
            {
                //Seçilmis olan kanalı siliyor
                if (selected_index_prev[116] != -1)
                {
                    // Example: moving from remux 2 to remux 5 with alici_no 1, channel 42 and an
                    // empty LCN box sends "2001SIL 1200042000" and then "2001STC 1500042000".
                    remux_no = selected_index_prev[116];

                    // Text that is not a number ends the handler before either message is sent,
                    // and selected_index_prev keeps its old value.
                    if (Lcn_tam_liste[116].Text != "" && !int.TryParse(Lcn_tam_liste[116].Text, out lcn)) { yayin_araniyor = 0; return; }

                    Send("2001SIL " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Sleep and Ping.Send both block the calling thread, so the whole wait happens
                    // inside this event handler. The next event cannot start before it returns.
                    Thread.Sleep(500);
                    try
                    {

                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    // DonenCevap is a shared field, so the status tested here may come from any
                    // earlier ping when the calls above threw.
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

                remux_no = RemuxComboBoxList[116].SelectedIndex;


                // Checked again because on the path with no previous remux the delete branch, and
                // its check, is skipped.
                if (Lcn_tam_liste[116].Text != "" && !int.TryParse(Lcn_tam_liste[116].Text, out lcn)) { yayin_araniyor = 0; return; }

                //Yeni yayini arıyor
                Send("2001STC " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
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
                //DVB-C Kanalının bulunduğu alıcı ayarlaniyor
                alici_sirasi = Trancievers[0].receiver_kanal_sirasi[116].Substring(0, 1);

                //DVB-C Kanalının bulunduğu no ayarlaniyor
                kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[116].Substring(1, 2);

                // The textbox chosen depends only on receiver_kanal_sirasi[116] and not on which
                // remux was picked, so every choice on this combo box colors the same box.
                switch (Convert.ToInt16(alici_sirasi))
                {
                    // A previous index of -1 means the slot is being filled for the first time,
                    // which is the only time the receiver's count goes up.
                    case 0: if (selected_index_prev[116] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1: if (selected_index_prev[116] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2: if (selected_index_prev[116] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3: if (selected_index_prev[116] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }



            // Stores the handled index. An early return skips this line, so the next event still
            // compares against the older value.
            yayin_araniyor = 0;
            selected_index_prev[116] = RemuxComboBoxList[116].SelectedIndex;
        }
        /// <summary>
        /// Slot 117 version of the same flow: an optional SIL for the previous remux, an STC for
        /// the new one, a blocking ping wait after each, then the receiver display update.
        /// </summary>
        private void comboBox_verici118_SelectedIndexChanged_1(Object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            //Verici mod no ayarlaniyor
            int alici_no = Trancievers[0].alıcı_no[117];
            //Tranciver frequency videl typed ayarlaniyor
            int remux_no = RemuxComboBoxList[117].SelectedIndex;
            //Tranciver kanalına gönderilecek no ayarlaniyor.

            string alici_sirasi;
            string kanal_sirasi;

            int receiver_kanal_no = Trancievers[0].kanal_no[117];

            int lcn = 0;


            // Selecting the same index again, or any change while kanal_siliniyor is 1, goes
            // straight to the final two assignments.
            if (kanal_siliniyor != 1 && selected_index_prev[117] != RemuxComboBoxList[117].SelectedIndex)
            {
                //Seçilmis olan kanalı siliyor
                if (selected_index_prev[117] != -1)
                {
                    // Uses the remembered index, because the combo box already shows the new
                    // choice when this event fires.
                    remux_no = selected_index_prev[117];

                    if (Lcn_tam_liste[117].Text != "" && !int.TryParse(Lcn_tam_liste[117].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // With no padding between them, alici_no 1 and previous remux 0 give the
                    // digits "10" ahead of the five-digit channel number.
                    Send("2001SIL " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Half a second passes before the first ping, so even a device that answers at
                    // once holds this handler for over 500 ms per message.
                    Thread.Sleep(500);
                    try
                    {

                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    // The loop is skipped when DonenCevap already holds Success, including a
                    // Success kept from an earlier call after the ping above threw.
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

                // remux_no now holds the new selection for the STC message.
                remux_no = RemuxComboBoxList[117].SelectedIndex;

                if (Lcn_tam_liste[117].Text != "" && !int.TryParse(Lcn_tam_liste[117].Text, out lcn)) { yayin_araniyor = 0; return; }

                //Yeni yayini arıyor
                Send("2001STC " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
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
                //DVB-C Kanalının bulunduğu alıcı ayarlaniyor
                alici_sirasi = Trancievers[0].receiver_kanal_sirasi[117].Substring(0, 1);

                //DVB-C Kanalının bulunduğu no ayarlaniyor
                kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[117].Substring(1, 2);

                // The receiver digit and the two-digit position come from
                // receiver_kanal_sirasi[117]; an index past the end of the chosen textbox list
                // throws.
                switch (Convert.ToInt16(alici_sirasi))
                {
                    // The counter is per receiver, not per slot, so slots sharing a receiver digit
                    // add to the same total.
                    case 0: if (selected_index_prev[117] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1: if (selected_index_prev[117] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2: if (selected_index_prev[117] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3: if (selected_index_prev[117] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }



            // Saved even when nothing was sent, which keeps repeated events for one choice from
            // sending the messages twice.
            yayin_araniyor = 0;
            selected_index_prev[117] = RemuxComboBoxList[117].SelectedIndex;
        }
        /// <summary>
        /// Slot 118 version. The SIL branch runs only when a remux was chosen before; a first
        /// choice goes directly to the STC message.
        /// </summary>
        private void comboBox_verici119_SelectedIndexChanged_1(Object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            //Verici mod no ayarlaniyor
            int alici_no = Trancievers[0].alıcı_no[118];
            //Tranciver frequency videl typed ayarlaniyor
            int remux_no = RemuxComboBoxList[118].SelectedIndex;
            //Tranciver kanalına gönderilecek no ayarlaniyor.

            string alici_sirasi;
            string kanal_sirasi;

            int receiver_kanal_no = Trancievers[0].kanal_no[118];

            int lcn = 0;


            // Both the deletion flag and an unchanged index lead straight to the final two
            // assignments, with no message and no display change.
            if (kanal_siliniyor != 1 && selected_index_prev[118] != RemuxComboBoxList[118].SelectedIndex)
            {
                //Seçilmis olan kanalı siliyor
                if (selected_index_prev[118] != -1)
                {
                    remux_no = selected_index_prev[118];

                    if (Lcn_tam_liste[118].Text != "" && !int.TryParse(Lcn_tam_liste[118].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // The delete message carries the old remux index taken from
                    // selected_index_prev[118] and the LCN parsed just above.
                    Send("2001SIL " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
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
                    // Ends on the first successful reply or when ping_beklemesi_doldu returns
                    // true; pings that throw are retried after 10 ms.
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

                remux_no = RemuxComboBoxList[118].SelectedIndex;

                // An empty LCN box keeps lcn at 0; any other text must parse as an integer or the
                // STC message is not sent.
                if (Lcn_tam_liste[118].Text != "" && !int.TryParse(Lcn_tam_liste[118].Text, out lcn)) { yayin_araniyor = 0; return; }

                //Yeni yayini arıyor
                Send("2001STC " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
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
                //DVB-C Kanalının bulunduğu alıcı ayarlaniyor
                alici_sirasi = Trancievers[0].receiver_kanal_sirasi[118].Substring(0, 1);

                //DVB-C Kanalının bulunduğu no ayarlaniyor
                kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[118].Substring(1, 2);

                // With "013" stored for slot 118, receiver 0 is chosen and Alici1TextboxList[13]
                // is colored.
                switch (Convert.ToInt16(alici_sirasi))
                {
                    // Moving between two remuxes still recolors and relabels, but only a first
                    // assignment (previous -1) adds one to the count.
                    case 0: if (selected_index_prev[118] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1: if (selected_index_prev[118] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2: if (selected_index_prev[118] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3: if (selected_index_prev[118] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }



            // Saves the index handled here so the next event can tell a real change from a repeat.
            yayin_araniyor = 0;
            selected_index_prev[118] = RemuxComboBoxList[118].SelectedIndex;
        }
        /// <summary>
        /// Slot 119 version of the same flow, with every array read at index 119.
        /// </summary>
        private void comboBox_verici120_SelectedIndexChanged_1(Object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            //Verici mod no ayarlaniyor
            int alici_no = Trancievers[0].alıcı_no[119];
            //Tranciver frequency videl typed ayarlaniyor
            int remux_no = RemuxComboBoxList[119].SelectedIndex;
            //Tranciver kanalına gönderilecek no ayarlaniyor.

            string alici_sirasi;
            string kanal_sirasi;

            int receiver_kanal_no = Trancievers[0].kanal_no[119];

            int lcn = 0;


            // Nothing below runs while kanal_siliniyor is 1; only the flag reset and the index
            // store at the end take effect.
            if (kanal_siliniyor != 1 && selected_index_prev[119] != RemuxComboBoxList[119].SelectedIndex)
            {
                //Seçilmis olan kanalı siliyor
                if (selected_index_prev[119] != -1)
                {
                    remux_no = selected_index_prev[119];

                    if (Lcn_tam_liste[119].Text != "" && !int.TryParse(Lcn_tam_liste[119].Text, out lcn)) { yayin_araniyor = 0; return; }

                    Send("2001SIL " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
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
                    // A reply that stays unsuccessful keeps this loop running until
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
                }

                // Read again from the combo box because remux_no held the previous index during
                // the delete round.
                remux_no = RemuxComboBoxList[119].SelectedIndex;

                if (Lcn_tam_liste[119].Text != "" && !int.TryParse(Lcn_tam_liste[119].Text, out lcn)) { yayin_araniyor = 0; return; }

                //Yeni yayini arıyor
                Send("2001STC " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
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
                //DVB-C Kanalının bulunduğu alıcı ayarlaniyor
                alici_sirasi = Trancievers[0].receiver_kanal_sirasi[119].Substring(0, 1);

                //DVB-C Kanalının bulunduğu no ayarlaniyor
                kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[119].Substring(1, 2);

                // A receiver digit outside 0 to 3 matches no case, so no counter, label or textbox
                // changes, but the index is still stored below.
                switch (Convert.ToInt16(alici_sirasi))
                {
                    case 0: if (selected_index_prev[119] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1: if (selected_index_prev[119] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2: if (selected_index_prev[119] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3: if (selected_index_prev[119] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }
            }

            // Runs after the display update, or directly when the change was skipped.
            yayin_araniyor = 0;
            selected_index_prev[119] = RemuxComboBoxList[119].SelectedIndex;
        }
        /// <summary>
        /// Slot 120 version of the same flow; the combo box named 121 works on index 120 of every
        /// array.
        /// </summary>
        private void comboBox_verici121_SelectedIndexChanged_1(Object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            //Verici mod no ayarlaniyor
            int alici_no = Trancievers[0].alıcı_no[120];
            //Tranciver frequency videl typed ayarlaniyor
            int remux_no = RemuxComboBoxList[120].SelectedIndex;
            //Tranciver kanalına gönderilecek no ayarlaniyor.

            string alici_sirasi;
            string kanal_sirasi;

            int receiver_kanal_no = Trancievers[0].kanal_no[120];

            int lcn = 0;


            // Gate shared by all six handlers: act only on a real change and only while
            // kanal_siliniyor is not 1.
            if (kanal_siliniyor != 1 && selected_index_prev[120] != RemuxComboBoxList[120].SelectedIndex)
            {
                //Seçilmis olan kanalı siliyor
                if (selected_index_prev[120] != -1)
                {
                    // The delete round uses the remembered index; the STC round below switches to
                    // the current one.
                    remux_no = selected_index_prev[120];

                    if (Lcn_tam_liste[120].Text != "" && !int.TryParse(Lcn_tam_liste[120].Text, out lcn)) { yayin_araniyor = 0; return; }

                    Send("2001SIL " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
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

                remux_no = RemuxComboBoxList[120].SelectedIndex;


                // Same LCN rule as before the delete: empty means 000, and text that is not a
                // number returns before the STC message.
                if (Lcn_tam_liste[120].Text != "" && !int.TryParse(Lcn_tam_liste[120].Text, out lcn)) { yayin_araniyor = 0; return; }

                //Yeni yayini arıyor
                Send("2001STC " + alici_no + remux_no + receiver_kanal_no.ToString("D5") + lcn.ToString("D3"));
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
                while (DonenCevap.Status != IPStatus.Success)
                {
                    // Each retry sleeps 10 ms and pings again; an exception from Ping.Send is
                    // swallowed and the loop goes on.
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
                //DVB-C Kanalının bulunduğu alıcı ayarlaniyor
                alici_sirasi = Trancievers[0].receiver_kanal_sirasi[120].Substring(0, 1);

                //DVB-C Kanalının bulunduğu no ayarlaniyor
                kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[120].Substring(1, 2);

                // Receiver and position come from receiver_kanal_sirasi[120]; with "312" the
                // fourth receiver's list is used and entry 12 turns SpringGreen.
                switch (Convert.ToInt16(alici_sirasi))
                {
                    case 0: if (selected_index_prev[120] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1: if (selected_index_prev[120] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2: if (selected_index_prev[120] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3: if (selected_index_prev[120] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                }

            }

            // Final step on every path but the early returns: the flag goes back to 0 and index
            // 120's new selection becomes the baseline.
            yayin_araniyor = 0;
            selected_index_prev[120] = RemuxComboBoxList[120].SelectedIndex;
        }
        #endregion


        #region From Tags

        #endregion


    }
}
