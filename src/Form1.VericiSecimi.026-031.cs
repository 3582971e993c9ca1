using System;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles position 25 of RemuxComboBoxList. Every value it reads or writes uses that same
        /// position in Trancievers[0], Lcn_tam_liste and selected_index_prev, so a copy of this
        /// handler for another combo has to change all of these indices together.
        /// </summary>
        private void comboBox_verici26_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // This stays 1 for the whole handler and goes back to 0 only when it exits, so other code
            // can tell that a channel change is in progress.
            yayin_araniyor = 1;
            // These three values are read once, before anything is sent, so the removal and the
            // add command below carry the same receiver and channel number and differ only in the
            // index.
            int alici_no = Trancievers[0].alıcı_no[25];
            int selected_index = RemuxComboBoxList[25].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[25];
            int lcn = 0;

            // The comparison with selected_index_prev skips events where the index did not move.
            // The value -1 there is treated as nothing assigned yet: no removal is sent and the
            // receiver counter is incremented.
            if (kanal_siliniyor != 1 && selected_index_prev[25] != RemuxComboBoxList[25].SelectedIndex)  //kanal haritası yazılırken Textbox ın indexi aynı kalsa kalsa bile burası çalışmamalı
            {
                if (selected_index_prev[25] != -1) //eski kanal silinecek 
                {
                    selected_index = selected_index_prev[25];  //eklemek için yaptığımız kontrolde indexi , kaldırmak için yaptığımız kontrolde ise önceki indexi kullanıyoruz. LCN otomatikte bunlar farklı.
                    // An empty LCN box leaves lcn at 0, which is sent as "000". Text that is not a
                    // number ends the handler here, and then the command is not sent.
                    if (Lcn_tam_liste[25].Text != "" && !int.TryParse(Lcn_tam_liste[25].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // Worked example: alici_no 2, previous index 3, kanal_no 41 and LCN text "7"
                    // give "2001SIL 2300041007". The receiver and index are joined without
                    // padding, so an index of 12 gives "2001SIL 21200041007", which is one
                    // character longer. D5 and D3 only pad, so a channel number above 99999 or an
                    // LCN above 999 also lengthens the string.
                    Send("2001SIL " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3"));

                    // The tab is disabled and the wait cursor set before the fixed 500 ms sleep,
                    // so both cover the whole wait for the device. Both are restored after the
                    // loop, whether it ended on a successful reply or because
                    // ping_beklemesi_doldu() returned true.
                    this.tabPage2.Enabled = false;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    // If this first ping throws, DonenCevap keeps whatever reply an earlier ping
                    // left in it, and the loop below tests that older status.
                    try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
                    // The UI thread stays here until a ping succeeds, or until the device has been
                    // silent for ping_bekleme_siniri ms, so the form does not respond meanwhile. A ping that
                    // throws inside this loop is retried.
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
                    this.tabPage2.Enabled = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                // Both commands are built from selected_index. It holds the previous index for the
                // removal above and is set here to the current one for the add. When
                // selected_index_prev was -1, this just restores the value read at the start.
                selected_index = RemuxComboBoxList[25].SelectedIndex; // indexi tekrar yeni değerine eşitliyoruz
                // The LCN text is parsed again here because the removal branch is skipped for a
                // first selection. An early return leaves selected_index_prev unchanged, so the
                // next event for this combo is again compared against the old index.
                if (Lcn_tam_liste[25].Text != "" && !int.TryParse(Lcn_tam_liste[25].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Compared with the removal, only the command word and the index change. Using the
                // example above and a move from index 3 to index 5, this sends "2001STC
                // 2500041007".
                Send("2001STC " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3")); //yeni kanal indexini yazıyoruz AT'ye


                this.tabPage2.Enabled = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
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
                this.tabPage2.Enabled = true;
                System.Windows.Forms.Cursor.Current = Cursors.Default;


                ////Alıcı Veri sayısı değil de modülatör yazısı için yapılan işlemdir bu.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[25].Substring(0, 1);
                // receiver_kanal_sirasi[25] is read as at least three characters: the first digit
                // picks the receiver stack and the next two give the slot in it. For "105" the
                // receiver text is "1", which selects the second case, and slot "05" paints
                // Alici2TextboxList[5]. A string shorter than three characters makes Substring
                // throw, and non-digits make Convert.ToInt16 throw.
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[25].Substring(1, 2);
                // A receiver digit outside 0 to 3 matches no case, so no counter or textbox
                // changes. This digit comes from receiver_kanal_sirasi, not from the alici_no used
                // in the commands; the two are read independently.
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // The counter grows only when the combo had no previous index. A move
                        // between two indices sends a removal and an add, so the count stays the
                        // same, yet the label text is still rewritten.
                        if (selected_index_prev[25] == -1) modulatordeki_yayin_sayisi_alici1 += 1;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // alicidaki_kanal_sirasi must be a valid index into the stack's textbox list, or this
                        // line throws.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[25] == -1) modulatordeki_yayin_sayisi_alici2 += 1;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[25] == -1) modulatordeki_yayin_sayisi_alici3 += 1;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[25] == -1) modulatordeki_yayin_sayisi_alici4 += 1;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                }

            }
            // Reaching this point clears the flag both after the commands and when the guard
            // skipped them. The early returns above clear it themselves before leaving.
            yayin_araniyor = 0;
            // The previous index is updated here, even when the guard skipped the work, so the
            // next change compares against what is shown now.
            selected_index_prev[25] = RemuxComboBoxList[25].SelectedIndex;
        }

        /// <summary>
        /// Same steps as the handler above, for position 26 of every list it touches.
        /// </summary>
        private void comboBox_verici27_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[26];
            int selected_index = RemuxComboBoxList[26].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[26];
            int lcn = 0;

            // When kanal_siliniyor is 1, nothing is sent, but selected_index_prev is still
            // overwritten at the end. A change made while the flag is 1 is therefore not sent
            // later either, because the next event sees equal indices.
            if (kanal_siliniyor != 1 && selected_index_prev[26] != RemuxComboBoxList[26].SelectedIndex)  //kanal haritası yazılırken Textbox ın indexi aynı kalsa kalsa bile burası çalışmamalı
            {
                // Trace for a first selection: selected_index_prev[26] is -1 and the user picks
                // index 0. This block is skipped, so no removal goes out; only the add command is
                // sent, and the counter of the matching receiver goes up by one.
                if (selected_index_prev[26] != -1) //eski kanal silinecek 
                {
                    selected_index = selected_index_prev[26];  //eklemek için yaptığımız kontrolde indexi , kaldırmak için yaptığımız kontrolde ise önceki indexi kullanıyoruz. LCN otomatikte bunlar farklı.
                    if (Lcn_tam_liste[26].Text != "" && !int.TryParse(Lcn_tam_liste[26].Text, out lcn)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3"));

                    this.tabPage2.Enabled = false;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    // After a command the handler waits 500 ms plus 10 ms before the first ping,
                    // then 10 ms between later attempts. Each command therefore holds the form for
                    // at least about half a second, even when the device answers at once.
                    try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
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
                    this.tabPage2.Enabled = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                selected_index = RemuxComboBoxList[26].SelectedIndex; // indexi tekrar yeni değerine eşitliyoruz
                // For a first selection this is the only LCN check, so text such as "12a" stops
                // the handler before any command is sent.
                if (Lcn_tam_liste[26].Text != "" && !int.TryParse(Lcn_tam_liste[26].Text, out lcn)) { yayin_araniyor = 0; return; }
                // lcn holds the value parsed here, or 0 for an empty box. TryParse also accepts
                // surrounding spaces and a leading sign, so " -5" becomes -5 and is sent as
                // "-005".
                Send("2001STC " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3")); //yeni kanal indexini yazıyoruz AT'ye


                this.tabPage2.Enabled = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
                // The loop ends only on a successful reply or when ping_beklemesi_doldu() returns
                // true; no other exit exists.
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
                this.tabPage2.Enabled = true;
                System.Windows.Forms.Cursor.Current = Cursors.Default;


                ////Alıcı Veri sayısı değil de modülatör yazısı için yapılan işlemdir bu.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[26].Substring(0, 1);
                // The slot text is two characters wide, which allows slots 00 to 99. For example,
                // "312" selects receiver 3, which is the fourth case, and Alici4TextboxList[12].
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[26].Substring(1, 2);
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        // The increment follows the receiver digit, so a combo whose
                        // receiver_kanal_sirasi entry starts with "2" adds to
                        // modulatordeki_yayin_sayisi_alici3.
                        if (selected_index_prev[26] == -1) modulatordeki_yayin_sayisi_alici1 += 1;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // The slot is painted whether the wait above ended with a reply or because
                        // ping_beklemesi_doldu() returned true; nothing here checks
                        // DonenCevap.Status.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[26] == -1) modulatordeki_yayin_sayisi_alici2 += 1;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[26] == -1) modulatordeki_yayin_sayisi_alici3 += 1;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[26] == -1) modulatordeki_yayin_sayisi_alici4 += 1;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // The flag is cleared before selected_index_prev is stored, as in every handler here.
            yayin_araniyor = 0;
            // Stored whenever the handler runs to the end, so repeated events with the same index are skipped.
            selected_index_prev[26] = RemuxComboBoxList[26].SelectedIndex;
        }

        /// <summary>
        /// Handler for position 27; it reads and writes only that position of the shared arrays.
        /// </summary>
        private void comboBox_verici28_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[27];
            int selected_index = RemuxComboBoxList[27].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[27];
            int lcn = 0;

            // Trace for a change of selection: selected_index_prev[27] is 4 and the user picks 1.
            // The guard passes, the removal below names index 4, the add names index 1, and the
            // counter is left as it was.
            if (kanal_siliniyor != 1 && selected_index_prev[27] != RemuxComboBoxList[27].SelectedIndex)  //kanal haritası yazılırken Textbox ın indexi aynı kalsa kalsa bile burası çalışmamalı
            {
                if (selected_index_prev[27] != -1) //eski kanal silinecek 
                {
                    selected_index = selected_index_prev[27];  //eklemek için yaptığımız kontrolde indexi , kaldırmak için yaptığımız kontrolde ise önceki indexi kullanıyoruz. LCN otomatikte bunlar farklı.
                    if (Lcn_tam_liste[27].Text != "" && !int.TryParse(Lcn_tam_liste[27].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // The removal carries the current LCN text, not a value stored with the old
                    // index, so an LCN edited since the old index was sent goes out with its new
                    // value.
                    Send("2001SIL " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3"));

                    this.tabPage2.Enabled = false;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    // Ping exceptions are swallowed here and in the loop, so an unreachable or
                    // invalid address does not stop the handler; it only leaves DonenCevap as it
                    // was.
                    try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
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
                    this.tabPage2.Enabled = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                selected_index = RemuxComboBoxList[27].SelectedIndex; // indexi tekrar yeni değerine eşitliyoruz
                if (Lcn_tam_liste[27].Text != "" && !int.TryParse(Lcn_tam_liste[27].Text, out lcn)) { yayin_araniyor = 0; return; }
                // The add is sent even if the wait after the removal ended without a successful
                // ping.
                Send("2001STC " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3")); //yeni kanal indexini yazıyoruz AT'ye


                this.tabPage2.Enabled = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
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
                this.tabPage2.Enabled = true;
                System.Windows.Forms.Cursor.Current = Cursors.Default;


                ////Alıcı Veri sayısı değil de modülatör yazısı için yapılan işlemdir bu.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[27].Substring(0, 1);
                // Substring(1, 2) takes exactly two characters, so any text after the third
                // character of receiver_kanal_sirasi[27] is ignored.
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[27].Substring(1, 2);
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        if (selected_index_prev[27] == -1) modulatordeki_yayin_sayisi_alici1 += 1;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[27] == -1) modulatordeki_yayin_sayisi_alici2 += 1;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[27] == -1) modulatordeki_yayin_sayisi_alici3 += 1;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[27] == -1) modulatordeki_yayin_sayisi_alici4 += 1;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // selected_index_prev is stored here and not before the commands. While the handler is
            // blocked waiting for pings, selected_index_prev[27] still holds the index that the
            // removal names.
            yayin_araniyor = 0;
            // Stored whenever the handler runs to the end.
            selected_index_prev[27] = RemuxComboBoxList[27].SelectedIndex;
        }

        /// <summary>
        /// Handler for position 28.
        /// </summary>
        private void comboBox_verici29_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[28];
            int selected_index = RemuxComboBoxList[28].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[28];
            int lcn = 0;

            // Both conditions are read at this moment. kanal_siliniyor is set elsewhere, and while
            // it is 1 this event only records the new index.
            if (kanal_siliniyor != 1 && selected_index_prev[28] != RemuxComboBoxList[28].SelectedIndex)  //kanal haritası yazılırken Textbox ın indexi aynı kalsa kalsa bile burası çalışmamalı
            {
                if (selected_index_prev[28] != -1) //eski kanal silinecek 
                {
                    selected_index = selected_index_prev[28];  //eklemek için yaptığımız kontrolde indexi , kaldırmak için yaptığımız kontrolde ise önceki indexi kullanıyoruz. LCN otomatikte bunlar farklı.
                    // Trace: LCN text "abc" makes TryParse return false, so the handler clears
                    // yayin_araniyor and returns before the removal. selected_index_prev[28] keeps
                    // its old value, and the next change on this combo is compared against that
                    // old index.
                    if (Lcn_tam_liste[28].Text != "" && !int.TryParse(Lcn_tam_liste[28].Text, out lcn)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3"));

                    this.tabPage2.Enabled = false;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    // The ping address is read from the settings on every attempt, so a changed
                    // cihaz_ip takes effect from the next attempt.
                    try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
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
                    this.tabPage2.Enabled = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                selected_index = RemuxComboBoxList[28].SelectedIndex; // indexi tekrar yeni değerine eşitliyoruz
                if (Lcn_tam_liste[28].Text != "" && !int.TryParse(Lcn_tam_liste[28].Text, out lcn)) { yayin_araniyor = 0; return; }
                Send("2001STC " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3")); //yeni kanal indexini yazıyoruz AT'ye


                this.tabPage2.Enabled = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
                while (DonenCevap.Status != IPStatus.Success)
                {
                    // This check runs before each retry, so the first ping after the 500 ms sleep
                    // is always attempted, and a timeout is noticed only after a reply that did
                    // not succeed.
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        System.Threading.Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }
                this.tabPage2.Enabled = true;
                System.Windows.Forms.Cursor.Current = Cursors.Default;


                ////Alıcı Veri sayısı değil de modülatör yazısı için yapılan işlemdir bu.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[28].Substring(0, 1);
                // For an entry like "007" the receiver digit is 0 and the slot is "07", which
                // Convert.ToInt16 turns into 7, so Alici1TextboxList[7] is painted.
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[28].Substring(1, 2);
                // Each case updates only the counter, label and textbox list of its own receiver;
                // the other three stacks stay untouched.
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        if (selected_index_prev[28] == -1) modulatordeki_yayin_sayisi_alici1 += 1;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[28] == -1) modulatordeki_yayin_sayisi_alici2 += 1;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[28] == -1) modulatordeki_yayin_sayisi_alici3 += 1;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[28] == -1) modulatordeki_yayin_sayisi_alici4 += 1;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // yayin_araniyor is one field used by all six handlers, not one flag per combo.
            yayin_araniyor = 0;
            // Stored whenever the handler runs to the end.
            selected_index_prev[28] = RemuxComboBoxList[28].SelectedIndex;
        }

        /// <summary>
        /// Handler for position 29.
        /// </summary>
        private void comboBox_verici30_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[29];
            int selected_index = RemuxComboBoxList[29].SelectedIndex;
            // Channel numbers are formatted with D5: 41 becomes "00041", while 123456 keeps all
            // six digits, because D5 pads but never cuts.
            int kanal_no = Trancievers[0].kanal_no[29];
            int lcn = 0;

            if (kanal_siliniyor != 1 && selected_index_prev[29] != RemuxComboBoxList[29].SelectedIndex)  //kanal haritası yazılırken Textbox ın indexi aynı kalsa kalsa bile burası çalışmamalı
            {
                if (selected_index_prev[29] != -1) //eski kanal silinecek 
                {
                    selected_index = selected_index_prev[29];  //eklemek için yaptığımız kontrolde indexi , kaldırmak için yaptığımız kontrolde ise önceki indexi kullanıyoruz. LCN otomatikte bunlar farklı.
                    if (Lcn_tam_liste[29].Text != "" && !int.TryParse(Lcn_tam_liste[29].Text, out lcn)) { yayin_araniyor = 0; return; }
                    // The command is sent once, with no retry. This handler reads no answer text
                    // from the device; it only checks whether the address answers a ping.
                    Send("2001SIL " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3"));

                    this.tabPage2.Enabled = false;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // The fixed pause comes before any ping, so even an instant reply costs at
                    // least this long per command, and a change of an existing selection waits
                    // twice.
                    System.Threading.Thread.Sleep(500);
                    try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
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
                    this.tabPage2.Enabled = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                selected_index = RemuxComboBoxList[29].SelectedIndex; // indexi tekrar yeni değerine eşitliyoruz
                if (Lcn_tam_liste[29].Text != "" && !int.TryParse(Lcn_tam_liste[29].Text, out lcn)) { yayin_araniyor = 0; return; }
                Send("2001STC " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3")); //yeni kanal indexini yazıyoruz AT'ye


                this.tabPage2.Enabled = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                // If this ping throws, DonenCevap still holds the last reply from the removal's
                // wait. When that reply was a success, the loop below ends at once.
                try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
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
                this.tabPage2.Enabled = true;
                System.Windows.Forms.Cursor.Current = Cursors.Default;


                ////Alıcı Veri sayısı değil de modülatör yazısı için yapılan işlemdir bu.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[29].Substring(0, 1);
                // The receiver digit and the slot come from the same entry of
                // receiver_kanal_sirasi, so the stack and the slot inside it are chosen together.
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[29].Substring(1, 2);
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        if (selected_index_prev[29] == -1) modulatordeki_yayin_sayisi_alici1 += 1;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[29] == -1) modulatordeki_yayin_sayisi_alici2 += 1;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[29] == -1) modulatordeki_yayin_sayisi_alici3 += 1;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[29] == -1) modulatordeki_yayin_sayisi_alici4 += 1;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // Only this path and the two early returns clear the flag. An exception thrown above,
            // for example by Substring, leaves yayin_araniyor at 1 and selected_index_prev[29]
            // unchanged.
            yayin_araniyor = 0;
            // Stored whenever the handler runs to the end.
            selected_index_prev[29] = RemuxComboBoxList[29].SelectedIndex;
        }

        /// <summary>
        /// Handler for position 30.
        /// </summary>
        private void comboBox_verici31_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            int alici_no = Trancievers[0].alıcı_no[30];
            int selected_index = RemuxComboBoxList[30].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[30];
            int lcn = 0;

            // If SelectedIndexChanged is raised while the index equals the stored one, everything
            // down to the final store is skipped.
            if (kanal_siliniyor != 1 && selected_index_prev[30] != RemuxComboBoxList[30].SelectedIndex)  //kanal haritası yazılırken Textbox ın indexi aynı kalsa kalsa bile burası çalışmamalı
            {
                if (selected_index_prev[30] != -1) //eski kanal silinecek 
                {
                    selected_index = selected_index_prev[30];  //eklemek için yaptığımız kontrolde indexi , kaldırmak için yaptığımız kontrolde ise önceki indexi kullanıyoruz. LCN otomatikte bunlar farklı.
                    if (Lcn_tam_liste[30].Text != "" && !int.TryParse(Lcn_tam_liste[30].Text, out lcn)) { yayin_araniyor = 0; return; }
                    Send("2001SIL " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3"));

                    this.tabPage2.Enabled = false;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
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
                    this.tabPage2.Enabled = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                selected_index = RemuxComboBoxList[30].SelectedIndex; // indexi tekrar yeni değerine eşitliyoruz
                if (Lcn_tam_liste[30].Text != "" && !int.TryParse(Lcn_tam_liste[30].Text, out lcn)) { yayin_araniyor = 0; return; }
                // Trace: with receiver 0, new index 2, channel 7 and an empty LCN box, the command
                // is "2001STC 0200007000".
                Send("2001STC " + alici_no + selected_index + kanal_no.ToString("D5") + lcn.ToString("D3")); //yeni kanal indexini yazıyoruz AT'ye


                this.tabPage2.Enabled = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Threading.Thread.Sleep(500);
                try { System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception d) { }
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
                this.tabPage2.Enabled = true;
                System.Windows.Forms.Cursor.Current = Cursors.Default;


                ////Alıcı Veri sayısı değil de modülatör yazısı için yapılan işlemdir bu.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[30].Substring(0, 1);
                // Trace: for "210" the receiver text is "2", so the third case runs, and slot "10"
                // becomes 10, which paints Alici3TextboxList[10].
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[30].Substring(1, 2);
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:
                        if (selected_index_prev[30] == -1) modulatordeki_yayin_sayisi_alici1 += 1;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 1:
                        if (selected_index_prev[30] == -1) modulatordeki_yayin_sayisi_alici2 += 1;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 2:
                        if (selected_index_prev[30] == -1) modulatordeki_yayin_sayisi_alici3 += 1;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                    case 3:
                        if (selected_index_prev[30] == -1) modulatordeki_yayin_sayisi_alici4 += 1;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                }
            }
            // Because this write comes last, selected_index_prev[30] differs from the combo's
            // index only while a run is in progress or after a run that ended early.
            yayin_araniyor = 0;
            // Stored whenever the handler runs to the end.
            selected_index_prev[30] = RemuxComboBoxList[30].SelectedIndex;
        }
    }
}
