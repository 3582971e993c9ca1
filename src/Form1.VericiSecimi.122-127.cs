/*
 * Handles the remux choice for six transmitter rows, slots 121 to 126 of the shared lists. For
 * each row it sends the device a remove command for the old remux and a set command for the new
 * one, waits for the device to answer pings again, then updates the receiver panels. Each handler
 * reads the receiver and channel numbers from Trancievers[0], the remux from the row's combo box
 * and the LCN from its text box, and builds the text that Send transmits. All the ping waits share
 * DonenCevap and son_basarili_ping, so a success in any wait resets the silence limit for the next
 * one. Every handler sets yayin_araniyor to 1 on entry and back to 0 on exit, and stores the new
 * selection in selected_index_prev so the next change knows which remux to remove.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    partial class Form1
    {


        /// <summary>
        /// Last ping reply from the device. It starts null and is written only through DonenCevap,
        /// so a successful reply also refreshes son_basarili_ping.
        /// </summary>
        private System.Net.NetworkInformation.PingReply donen_cevap = null;

        // When the device last answered a ping. The waits for its answer after a command give up
        // once it has been silent for ping_bekleme_siniri ms; timer2 then shows the connection error.
        private int son_basarili_ping = Environment.TickCount;
        /// <summary>
        /// Silence limit in milliseconds, compared with differences of Environment.TickCount, so
        /// 30000 means thirty seconds without a successful ping.
        /// </summary>
        private const int ping_bekleme_siniri = 30000;

        /// <summary>
        /// Wrapper over donen_cevap that the wait loops read and write; reading it has no side
        /// effect.
        /// </summary>
        private System.Net.NetworkInformation.PingReply DonenCevap
        {
            get { return donen_cevap; }
            set
            {
                donen_cevap = value;
                // Only a Success status moves the timestamp, so timeouts and other failure
                // statuses keep counting toward ping_bekleme_siniri.
                if (value.Status == IPStatus.Success) son_basarili_ping = Environment.TickCount;
            }
        }

        /// <summary>
        /// True once more than ping_bekleme_siniri ms have passed since the last successful reply.
        /// The int subtraction wraps together with TickCount, so the gap stays correct across the
        /// counter's sign change for gaps under about 24 days. Example: last success at 60000 and
        /// now 95000 gives 35000, which exceeds 30000, so the waits stop; at 85000 the gap is 25000
        /// and they keep pinging. The clock runs from the last success of any wait, so a device
        /// already silent past the limit ends a new wait after its first failed ping.
        /// </summary>
        private bool ping_beklemesi_doldu()
        {
            return Environment.TickCount - son_basarili_ping > ping_bekleme_siniri;
        }




        /// <summary>
        /// Tab page holding the transmitter rows. Each handler disables it for the length of a wait
        /// and enables it again afterwards.
        /// </summary>
        private TabPage tabPage2;

        /// <summary>
        /// Count labels per receiver. Ver_Yayin_say1 to Ver_Yayin_say4 show the modulator counts
        /// for receiver indexes 0 to 3 of the receiver_kanal_sirasi code, in that order.
        /// </summary>
        private Label Ver_Yayin_say1;
        private Label Ver_Yayin_say4;
        private Label Ver_Yayin_say3;
        private Label Ver_Yayin_say2;




        /// <summary>
        /// Handler for slot 121. It does its work only when kanal_siliniyor is not 1 and the combo
        /// box index differs from selected_index_prev[121]; otherwise it just clears yayin_araniyor
        /// and stores the index. Changing from one remux to another sends SIL for the old one, then
        /// STC for the new. A first choice, where the previous index is -1, sends only STC and adds
        /// one to the receiver's modulator count.
        /// </summary>
        private void comboBox_verici122_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Stays raised for the whole handler, including the blocking waits, and is cleared on
            // every exit path below.
            yayin_araniyor = 1;
            // Row numbers come from the first transceiver entry. Slot 121 of each array belongs to
            // this combo box.
            int alici_no = this.Trancievers[0].alıcı_no[121];
            int remux_no = RemuxComboBoxList[121].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[121];
            int lcn_no = 0;
            // While kanal_siliniyor is 1, index changes on this combo box send no command, but the
            // new index is still recorded at the end.
            if (kanal_siliniyor != 1)
            {
                // Choosing the same remux again sends nothing.
                if (selected_index_prev[121] != RemuxComboBoxList[121].SelectedIndex)
                {
                    // -1 means no remux was assigned before, so there is nothing on the device to
                    // remove.
                    if (selected_index_prev[121] != -1)
                    {
                        // The remove command must name the remux the channel is leaving. That
                        // comes from the stored previous index, not from the new selection.
                        remux_no = selected_index_prev[121];
                        // An empty LCN box leaves lcn_no at 0, which is sent as "000". Non-numeric
                        // text aborts before any command is sent. That early return skips the
                        // update of selected_index_prev, so the next change is still compared with
                        // the older index.
                        if (Lcn_tam_liste[121].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[121].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // The command is "2001SIL ", then the receiver and remux numbers with no
                        // padding, then the channel number padded to five digits and the LCN
                        // padded to three. Example: receiver 2, remux 3, channel 47 and LCN 5 give
                        // "2001SIL 2300047005". A two-digit remux such as 10 makes the string one
                        // character longer.
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                        // Locked during the wait so the rows cannot be used until the device has
                        // answered or the limit has passed.
                        tabPage2.Enabled = false;

                        // Shows the wait cursor; the default cursor is restored once the ping loop
                        // ends.
                        Cursor.Current = Cursors.WaitCursor;

                        // Fixed half-second pause between the send and the first ping. The whole
                        // wait runs inside the handler, so the handler does not return until it
                        // ends.
                        Thread.Sleep(500);
                        // A ping that throws is ignored and leaves DonenCevap unchanged, so the
                        // loop below decides on the previous reply.
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (System.Exception)
                        {
                        }
                        // Keeps pinging, with 10 ms plus the ping time between tries, until a
                        // reply succeeds or the device has been silent for longer than
                        // ping_bekleme_siniri since its last success.
                        while (DonenCevap.Status != IPStatus.Success)
                        {
                            // Leaving the loop on the limit reports nothing here; the handler goes
                            // on to the STC command as if the device had answered.
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }

                        // Enabled again whether the loop ended on a success or on the limit.
                        tabPage2.Enabled = true;

                        Cursor.Current = Cursors.Default;
                    }






                    // The set command uses the new selection, and lcn_no is parsed again from the
                    // same text box.
                    remux_no = RemuxComboBoxList[121].SelectedIndex;
                    if (Lcn_tam_liste[121].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[121].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // Same layout as the remove command with the prefix "2001STC ". With remux 4
                    // instead of 3, the earlier example becomes "2001STC 2400047005".
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;

                    Cursor.Current = Cursors.WaitCursor;

                    // Same wait as after the remove command: 500 ms, then pings until a success or
                    // the silence limit.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (System.Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;

                    Cursor.Current = Cursors.Default;


                    // receiver_kanal_sirasi[121] is read as a code whose first character is the
                    // receiver index and whose next two characters are the row in that receiver's
                    // text box list. Example: "312" selects receiver 3 and row 12, so case 3 below
                    // colours Alici4TextboxList[12]. These Substring calls need a string of at
                    // least three characters.
                    string receiver_no = this.Trancievers[0].receiver_kanal_sirasi[121].Substring(0, 1);
                    string alicidaki_kanal_sirasi = this.Trancievers[0].receiver_kanal_sirasi[121].Substring(1, 2);

                    // Receiver indexes 0 to 3 map to the Alici1 to Alici4 lists and labels. Any
                    // other value matches no case and leaves the panels unchanged.
                    switch (System.Convert.ToInt16(receiver_no))
                    {
                        case 0:
                            // The count grows only on a first assignment. Moving a channel from
                            // one remux to another keeps the total, because the channel was
                            // already counted.
                            if (selected_index_prev[121] == -1)
                                modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                            // The label is rewritten even when the count did not change.
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            // Colours the receiver's channel row to mark it as placed on a
                            // modulator.
                            Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 1:
                            if (selected_index_prev[121] == -1)
                                modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 2:
                            if (selected_index_prev[121] == -1)
                                modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 3:
                            if (selected_index_prev[121] == -1)
                                modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }
            // Reached on every path except the two early returns after a failed LCN parse.
            yayin_araniyor = 0;
            // Stored after the commands so the next change knows which remux to remove. An
            // unchanged selection stores the same value again.
            selected_index_prev[121] = RemuxComboBoxList[121].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 122. It follows the same flow as the slot-121 handler: an optional SIL
        /// for the old remux, STC for the new one, a ping wait after each, then the receiver panel
        /// update.
        /// </summary>
        private void comboBox_verici123_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no = this.Trancievers[0].alıcı_no[122];
            int remux_no = RemuxComboBoxList[122].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[122];
            int lcn_no = 0;
            // When kanal_siliniyor is 1, both commands and the panel update are skipped for this
            // row.
            if (kanal_siliniyor != 1)
            {
                if (selected_index_prev[122] != RemuxComboBoxList[122].SelectedIndex)
                {
                    // A remux is removed first only if one was assigned before, meaning the stored
                    // index is not -1.
                    if (selected_index_prev[122] != -1)
                    {
                        remux_no = selected_index_prev[122];
                        if (Lcn_tam_liste[122].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[122].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // Example: receiver 1, old remux 0, channel 120 and an empty LCN box give
                        // "2001SIL 1000120000".
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                        tabPage2.Enabled = false;

                        Cursor.Current = Cursors.WaitCursor;

                        // The pause and the ping loop below hold back the STC command until the
                        // device answers again or the silence limit passes.
                        Thread.Sleep(500);

                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (System.Exception)
                        {
                        }
                        // A success in any earlier wait refreshes the limit. If there has been
                        // none within 30 seconds, this loop stops after its first failed ping.
                        while (DonenCevap.Status != IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }

                        tabPage2.Enabled = true;

                        Cursor.Current = Cursors.Default;
                    }

                    remux_no = RemuxComboBoxList[122].SelectedIndex;
                    if (Lcn_tam_liste[122].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[122].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // Sent even if the preceding wait ended on the limit rather than on a reply.
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;

                    Cursor.Current = Cursors.WaitCursor;

                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (System.Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;

                    Cursor.Current = Cursors.Default;


                    // Receiver and row come from the slot-122 code. Convert.ToInt16 turns "05"
                    // into 5 and throws FormatException on text that is not a number.
                    string receiver_no = this.Trancievers[0].receiver_kanal_sirasi[122].Substring(0, 1);
                    string alicidaki_kanal_sirasi = this.Trancievers[0].receiver_kanal_sirasi[122].Substring(1, 2);

                    switch (System.Convert.ToInt16(receiver_no))
                    {
                        case 0:
                            // Counts only a first assignment. A change from index 2 to 4 leaves
                            // the count as it was, because this slot was already counted when it
                            // left -1.
                            if (selected_index_prev[122] == -1)
                                modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 1:
                            if (selected_index_prev[122] == -1)
                                modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 2:
                            if (selected_index_prev[122] == -1)
                                modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 3:
                            if (selected_index_prev[122] == -1)
                                modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }
            yayin_araniyor = 0;
            // The stored index is what the next change to this combo box compares against and
            // removes.
            selected_index_prev[122] = RemuxComboBoxList[122].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 123, with the same order of commands and waits as the handlers above.
        /// </summary>
        private void comboBox_verici124_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no = this.Trancievers[0].alıcı_no[123];
            int remux_no = RemuxComboBoxList[123].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[123];
            int lcn_no = 0;
            // Checked before the comparison with the previous index, so while kanal_siliniyor is 1
            // even a real change sends nothing.
            if (kanal_siliniyor != 1)
            {
                if (selected_index_prev[123] != RemuxComboBoxList[123].SelectedIndex)
                {
                    if (selected_index_prev[123] != -1)
                    {
                        remux_no = selected_index_prev[123];
                        if (Lcn_tam_liste[123].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[123].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // Example: receiver 0, old remux 2, channel 9 and LCN 101 give "2001SIL
                        // 0200009101".
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                        tabPage2.Enabled = false;

                        Cursor.Current = Cursors.WaitCursor;

                        // Half a second passes before the first ping, so the earliest this wait
                        // can finish is 510 ms plus one ping.
                        Thread.Sleep(500);

                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (System.Exception)
                        {
                        }
                        // Exits only on a Success status or once ping_beklemesi_doldu reports the
                        // limit; each exception inside is swallowed.
                        while (DonenCevap.Status != IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }

                        tabPage2.Enabled = true;

                        Cursor.Current = Cursors.Default;
                    }

                    remux_no = RemuxComboBoxList[123].SelectedIndex;
                    if (Lcn_tam_liste[123].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[123].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // The STC command follows the SIL wait directly, so the device receives the
                    // remove before the set for the same channel.
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;

                    Cursor.Current = Cursors.WaitCursor;

                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (System.Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;

                    Cursor.Current = Cursors.Default;


                    // Example: the code "107" means receiver 1 and row 7, handled by case 1 with
                    // Alici2TextboxList[7].
                    string receiver_no = this.Trancievers[0].receiver_kanal_sirasi[123].Substring(0, 1);
                    string alicidaki_kanal_sirasi = this.Trancievers[0].receiver_kanal_sirasi[123].Substring(1, 2);

                    switch (System.Convert.ToInt16(receiver_no))
                    {
                        case 0:
                            // Example: if receiver 0 shows 4 and this slot had no remux, the label
                            // becomes "Modülatörlerdeki   : 5".
                            if (selected_index_prev[123] == -1)
                                modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 1:
                            if (selected_index_prev[123] == -1)
                                modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 2:
                            if (selected_index_prev[123] == -1)
                                modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 3:
                            if (selected_index_prev[123] == -1)
                                modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }
            yayin_araniyor = 0;
            // Recorded even when nothing was sent, which keeps this slot's stored index in step
            // with its combo box.
            selected_index_prev[123] = RemuxComboBoxList[123].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 124. It uses the same arrays, commands and wait sequence as the
        /// handlers above.
        /// </summary>
        private void comboBox_verici125_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[124];
            int remux_no = RemuxComboBoxList[124].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[124];
            int lcn_no = 0;
            // kanal_siliniyor is read here but not changed by this handler.
            if (kanal_siliniyor != 1)
            {
                if (selected_index_prev[124] != RemuxComboBoxList[124].SelectedIndex)
                {
                    if (selected_index_prev[124] != -1)
                    {
                        // remux_no is first set to the old index for the remove command and then
                        // set again to the new index before the set command.
                        remux_no = selected_index_prev[124];
                        if (Lcn_tam_liste[124].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[124].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                        tabPage2.Enabled = false;

                        Cursor.Current = Cursors.WaitCursor;

                        // Sleeping here and in the loop holds up the handler, so yayin_araniyor
                        // stays 1 for the whole command exchange.
                        Thread.Sleep(500);

                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (System.Exception)
                        {
                        }
                        // Each retry first sleeps 10 ms, so tries come at least that far apart
                        // while the device stays silent.
                        while (DonenCevap.Status != IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }

                        tabPage2.Enabled = true;

                        Cursor.Current = Cursors.Default;
                    }

                    remux_no = RemuxComboBoxList[124].SelectedIndex;
                    if (Lcn_tam_liste[124].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[124].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // The set command for slot 124 carries the same receiver and channel numbers
                    // as its remove command; only the remux can differ.
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;

                    Cursor.Current = Cursors.WaitCursor;

                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (System.Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;

                    Cursor.Current = Cursors.Default;


                    // Receiver digit and row are read after both waits, so the panels change only
                    // once the commands have been sent.
                    string receiver_no = this.Trancievers[0].receiver_kanal_sirasi[124].Substring(0, 1);
                    string alicidaki_kanal_sirasi = this.Trancievers[0].receiver_kanal_sirasi[124].Substring(1, 2);

                    // Only receiver indexes 0 to 3 are handled; other codes fall through without
                    // touching any label or text box.
                    switch (System.Convert.ToInt16(receiver_no))
                    {
                        case 0:
                            if (selected_index_prev[124] == -1)
                                modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 1:
                            if (selected_index_prev[124] == -1)
                                modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 2:
                            if (selected_index_prev[124] == -1)
                                modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 3:
                            if (selected_index_prev[124] == -1)
                                modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }
            yayin_araniyor = 0;
            // A failed LCN parse returns before this line, so the old index stays stored in that
            // case.
            selected_index_prev[124] = RemuxComboBoxList[124].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 125, which repeats the sequence used for the other slots on its own
        /// array entries.
        /// </summary>
        private void comboBox_verici126_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[125];
            int remux_no = RemuxComboBoxList[125].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[125];
            int lcn_no = 0;
            if (kanal_siliniyor != 1)
            {
                if (selected_index_prev[125] != RemuxComboBoxList[125].SelectedIndex)
                {
                    if (selected_index_prev[125] != -1)
                    {
                        remux_no = selected_index_prev[125];
                        // Example: LCN text "12a" fails TryParse, so the handler clears
                        // yayin_araniyor and returns without sending anything.
                        if (Lcn_tam_liste[125].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[125].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                        tabPage2.Enabled = false;

                        Cursor.Current = Cursors.WaitCursor;

                        Thread.Sleep(500);

                        try
                        {
                            Thread.Sleep(10);
                            // The reply is stored through DonenCevap, so a success here also moves
                            // son_basarili_ping.
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (System.Exception)
                        {
                        }
                        while (DonenCevap.Status != IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }

                        tabPage2.Enabled = true;

                        Cursor.Current = Cursors.Default;
                    }

                    remux_no = RemuxComboBoxList[125].SelectedIndex;
                    if (Lcn_tam_liste[125].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[125].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    // Example: receiver 3, new remux 1, channel 250 and LCN 42 give "2001STC
                    // 3100250042".
                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;

                    Cursor.Current = Cursors.WaitCursor;

                    Thread.Sleep(500);

                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (System.Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;

                    Cursor.Current = Cursors.Default;


                    // Example: code "215" selects receiver 2 and row 15, coloured in
                    // Alici3TextboxList by case 2.
                    string receiver_no = this.Trancievers[0].receiver_kanal_sirasi[125].Substring(0, 1);
                    string alicidaki_kanal_sirasi = this.Trancievers[0].receiver_kanal_sirasi[125].Substring(1, 2);

                    // The receiver digit converts with Convert.ToInt16, so a code starting with a
                    // letter throws before any case runs.
                    switch (System.Convert.ToInt16(receiver_no))
                    {
                        case 0:
                            if (selected_index_prev[125] == -1)
                                modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 1:
                            if (selected_index_prev[125] == -1)
                                modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 2:
                            if (selected_index_prev[125] == -1)
                                modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 3:
                            if (selected_index_prev[125] == -1)
                                modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }
            yayin_araniyor = 0;
            // Saving the new index makes a later reselection of the same remux a no-op.
            selected_index_prev[125] = RemuxComboBoxList[125].SelectedIndex;
        }

        /// <summary>
        /// Handler for slot 126, following the same steps as the handlers for slots 121 to 125.
        /// </summary>
        private void comboBox_verici127_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = this.Trancievers[0].alıcı_no[126];
            int remux_no = RemuxComboBoxList[126].SelectedIndex;
            int kanal_no = this.Trancievers[0].kanal_no[126];
            int lcn_no = 0;

            // kanal_siliniyor equal to 1 skips all device traffic here, and only the final
            // bookkeeping runs.
            if (kanal_siliniyor != 1)
            {
                if (selected_index_prev[126] != RemuxComboBoxList[126].SelectedIndex)
                {
                    if (selected_index_prev[126] != -1)
                    {
                        // The previous selection for slot 126 decides which remux the remove
                        // command names.
                        remux_no = selected_index_prev[126];
                        if (Lcn_tam_liste[126].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[126].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                        // Sent only when this slot had a remux before. A first assignment goes
                        // straight to the STC command.
                        Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                        tabPage2.Enabled = false;

                        Cursor.Current = Cursors.WaitCursor;

                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (System.Exception)
                        {
                        }
                        while (DonenCevap.Status != IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }

                        tabPage2.Enabled = true;

                        Cursor.Current = Cursors.Default;
                    }


                    remux_no = RemuxComboBoxList[126].SelectedIndex;
                    if (Lcn_tam_liste[126].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[126].Text, out lcn_no)) { yayin_araniyor = 0; return; }

                    Send("2001STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_no.ToString("D3"));
                    tabPage2.Enabled = false;

                    Cursor.Current = Cursors.WaitCursor;

                    // After the set command, the same half-second pause comes before any ping.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (System.Exception)
                    {
                    }
                    // This loop ends the handler's device traffic. After it, only the labels and
                    // text boxes are updated.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    tabPage2.Enabled = true;

                    Cursor.Current = Cursors.Default;


                    // Code for slot 126. Its first character picks the receiver and its next two
                    // pick the row, for example "000" for receiver 0, row 0.
                    string receiver_no = this.Trancievers[0].receiver_kanal_sirasi[126].Substring(0, 1);
                    string alicidaki_kanal_sirasi = this.Trancievers[0].receiver_kanal_sirasi[126].Substring(1, 2);

                    // Cases 0 to 3 update Ver_Yayin_say1 to Ver_Yayin_say4 and the matching Alici
                    // text box lists.
                    switch (System.Convert.ToInt16(receiver_no))
                    {
                        case 0:
                            if (selected_index_prev[126] == -1)
                                modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            Alici1TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 1:
                            if (selected_index_prev[126] == -1)
                                modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 2:
                            if (selected_index_prev[126] == -1)
                                modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;

                        case 3:
                            if (selected_index_prev[126] == -1)
                                modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[(int)System.Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = System.Drawing.Color.SpringGreen;
                            break;
                    }
                }
            }
            yayin_araniyor = 0;
            // Stores the index last, after yayin_araniyor has been cleared, matching the other
            // slot handlers.
            selected_index_prev[126] = RemuxComboBoxList[126].SelectedIndex;
        }

    }
}
