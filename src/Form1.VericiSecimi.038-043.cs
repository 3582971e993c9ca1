/*
 * Six handlers send a stream selection for slots 37 to 42 of the shared per-slot lists to the
 * device, then show it in the receiver panels. Each handler reads the slot's receiver number and
 * channel number from Trancievers[0]. When the selection has really changed and kanal_siliniyor is
 * not 1, it first sends a SIL command for the previously chosen index, if there was one. It then
 * sends an STC command for the new index, and after each command it blocks in a ping loop against
 * cihaz_ip. After the STC wait it decodes receiver_kanal_sirasi to pick one of four receiver
 * panels, raises that panel's count only on the slot's first assignment, and paints the matching
 * textbox green. yayin_araniyor is 1 while a handler works and goes back to 0 on its early returns
 * and at its end, and selected_index_prev is written last so the next change event can compare old
 * with new.
 */
using System;
using System.Drawing;
using System.Management;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;




namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles a change of the slot 37 combobox. The index 37 is written into every list access
        /// below, so a copy of this handler for another slot must change each one. sender and e are
        /// not read.
        /// </summary>
        private void comboBox_verici38_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Reset to 0 before both early returns and again at the end of the handler.
            yayin_araniyor = 1;

            int alici_no;
            // The receiver number is appended to the command with no padding, so a value of 1 adds
            // the single character "1".
            alici_no = Trancievers[0].alıcı_no[37];
            int RemuxChoosenComboBoxIndex;
            // This is only a starting value: the SIL branch and the STC step each reassign it
            // before their Send.
            RemuxChoosenComboBoxIndex = RemuxComboBoxList[37].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar

            int kanal_no;                          // soldaki Si port sırası = browser sırası
            // Written with D5 in both commands, so 37 becomes "00037"; a value wider than five
            // digits is written in full.
            kanal_no = Trancievers[0].kanal_no[37];


            // Stays 0 when the LCN textbox is empty, so the command then carries "000".
            // Non-numeric text stops the handler before sending.
            int Lcn_number=0;

            // channel selected zaten seciliyse eskisinin ustune yazdirmayacak
            if (kanal_siliniyor != 1 && selected_index_prev[37] != RemuxComboBoxList[37].SelectedIndex)
            {
                // remux'tan ilk start'ta ya da degistirilince combobox aktifse bu content degisimi oldugu icin YENILEME ,SIL gonderilmeyecek
                if (selected_index_prev[37] != -1 )
                {
                    // SIL has to name the stream that was selected before, so it takes the old
                    // index from selected_index_prev and not the new SelectedIndex. Example:
                    // alici_no 1, old index 4, kanal_no 37 and LCN text "12" give "2001SIL
                    // 1400037012".
                    RemuxChoosenComboBoxIndex = selected_index_prev[37];

                    // The text is parsed before anything is sent. If it is not an integer, the
                    // handler returns with no SIL or STC and without touching selected_index_prev,
                    // so the slot still records its old index.
                    if (Lcn_tam_liste[37].Text != "")       // 38. kanal ekliyor - 37 index
                      if (!int.TryParse(Lcn_tam_liste[37].Text, out Lcn_number)) { yayin_araniyor = 0; return; }


                    // trancievers - alici no, remux.index, 'sti port siralamasindaki kanal siralamasi'
                   Send("2001SIL " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));

                    // tabPage2 stays disabled and the wait cursor stays on until the ping loop
                    // below ends, whichever way it ends.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Delays the first ping by 500 ms after the command. The UI thread is blocked
                    // for the whole wait.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        // If Send throws, the empty catch swallows it and DonenCevap keeps the
                        // reply it already held, so the loop tests that earlier status.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    // This returns once a ping succeeds, or after ping_bekleme_siniri ms of silence. Until then the UI thread is blocked,
                    // with the tab disabled and the wait cursor shown.
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // Tested before every retry. Each retry costs a 10 ms sleep plus the time
                        // of the ping itself.
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    // Restored whether the loop ended on a reply or on the time limit, so a device
                    // that never answers still gives control back.
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }




                // STC takes the new selection. If the combobox was cleared, SelectedIndex is -1
                // and the command carries "-1" in this position.
                RemuxChoosenComboBoxIndex = RemuxComboBoxList[37].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar
                // Parsed again here. If parsing fails now, SIL for the old index has already gone
                // out, but the handler returns before STC and selected_index_prev keeps the old
                // index.
                if (Lcn_tam_liste[37].Text != "")       // 38. kanal ekliyor - 37 index
                    if (!int.TryParse(Lcn_tam_liste[37].Text, out Lcn_number)) { yayin_araniyor = 0; return; }

                // remux combobox'taki tatlı kanallarin normal trancieverdaki degeri=aktif kanal
                Send("2001STC " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));



                // This is the same blocking wait as after SIL, now following the STC command.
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
                // Runs until a successful reply or until ping_beklemesi_doldu reports that the
                // limit has passed.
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

                // The form becomes usable again only after this second wait, so a change from one
                // stream to another blocks through two waits.
                tabPage2.Enabled = true;
                Cursor.Current = Cursors.Default;




                //Trancievers modülatörlerindeki kanal sırasını tutar
                string alici_no_metni, alicidaki_kanal_sirasi;
                // receiver_kanal_sirasi[37] needs at least three characters: the first digit picks
                // the receiver and the next two give the textbox position. For example, "213"
                // selects case 2 and Alici3TextboxList[13].
                alici_no_metni = Trancievers[0].receiver_kanal_sirasi[37].Substring(0, 1);
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[37].Substring(1, 2);

                // Only 0 to 3 are handled. Any other digit skips the panel update without an
                // error, while a non-digit makes Convert.ToInt16 throw.
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:

                        // selected_index_prev still holds the value from before this change, so -1
                        // here means the slot had no stream yet. Moving from one stream to another
                        // leaves the count unchanged.
                        if (selected_index_prev[37] == -1)
                             modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        // The position is parsed from two characters, so "07" gives index 7 in the
                        // first receiver's textbox list.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 1:

                        if (selected_index_prev[37] == -1)
                            modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 2:

                        if (selected_index_prev[37] == -1)
                            modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 3:

                        if (selected_index_prev[37] == -1)
                            modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                }

            }

            // Reached whether or not the outer condition held.
            yayin_araniyor = 0;

            // Also written when the outer block was skipped, for example while kanal_siliniyor is
            // 1, so a change made then is recorded without sending any command.
            selected_index_prev[37] = RemuxComboBoxList[37].SelectedIndex;
        }

        /// <summary>
        /// Handles a change of the slot 38 combobox with the same SIL-then-STC sequence. Every list
        /// access uses index 38.
        /// </summary>
        private void comboBox_verici39_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no;
            // The receiver number for slot 38 goes into both commands unpadded.
            alici_no = Trancievers[0].alıcı_no[38];
            int RemuxChoosenComboBoxIndex;
            RemuxChoosenComboBoxIndex = RemuxComboBoxList[38].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar

            int kanal_no;                          // soldaki Si port sırası = browser sırası
            // The channel number for slot 38, written with D5 in both commands.
            kanal_no = Trancievers[0].kanal_no[38];


            int Lcn_number=0;

            // channel selected zaten seciliyse eskisinin ustune yazdirmayacak
            if (kanal_siliniyor != 1 && selected_index_prev[38] != RemuxComboBoxList[38].SelectedIndex)
            {
                // remux'tan ilk start'ta ya da degistirilince combobox aktifse bu content degisimi oldugu icin YENILEME ,SIL gonderilmeyecek
                if (selected_index_prev[38] != -1 )
                {
                    // The old index is used so that SIL removes the stream that was selected
                    // before this change.
                    RemuxChoosenComboBoxIndex = selected_index_prev[38];

                    // On non-numeric LCN text, the handler exits before SIL and leaves
                    // selected_index_prev[38] unchanged.
                    if (Lcn_tam_liste[38].Text != "")       // 39. kanal ekliyor - 38 index
                      if (!int.TryParse(Lcn_tam_liste[38].Text, out Lcn_number)) { yayin_araniyor = 0; return; }


                    // trancievers - alici no, remux.index, 'sti port siralamasindaki kanal siralamasi'
                   Send("2001SIL " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The 500 ms pause and the ping loop that follows block the UI thread.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        // A thrown ping leaves DonenCevap with its earlier reply.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // Only this time check or a successful reply ends the loop.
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




                // Switches to the new SelectedIndex for STC after SIL used the old one.
                RemuxChoosenComboBoxIndex = RemuxComboBoxList[38].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar
                // A failure at this second parse returns after SIL has already been sent.
                if (Lcn_tam_liste[38].Text != "")       // 39. kanal ekliyor - 38 index
                    if (!int.TryParse(Lcn_tam_liste[38].Text, out Lcn_number)) { yayin_araniyor = 0; return; }

                // remux combobox'taki tatlı kanallarin normal trancieverdaki degeri=aktif kanal
                Send("2001STC " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));



                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // Second pause after STC, the same as after SIL.
                Thread.Sleep(500);
                try
                {
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }
                // Polls again until the device answers or the limit passes.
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




                //Trancievers modülatörlerindeki kanal sırasını tutar
                string alici_no_metni, alicidaki_kanal_sirasi;
                // The first character of the slot 38 string picks the receiver panel.
                alici_no_metni = Trancievers[0].receiver_kanal_sirasi[38].Substring(0, 1);
                // Characters 1 and 2 of the slot 38 string give the textbox position inside that
                // panel.
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[38].Substring(1, 2);

                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:

                        // The count rises only when slot 38 had no earlier selection.
                        if (selected_index_prev[38] == -1)
                             modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 1:

                        if (selected_index_prev[38] == -1)
                            modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 2:

                        if (selected_index_prev[38] == -1)
                            modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 3:

                        if (selected_index_prev[38] == -1)
                            modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                }

            }

            yayin_araniyor = 0;

            // Saving the current index lets the next event send SIL for it.
            selected_index_prev[38] = RemuxComboBoxList[38].SelectedIndex;
        }

        /// <summary>
        /// Handles a change of the slot 39 combobox. Its commands and waits follow the same order
        /// as slot 37: SIL for the old index when there is one, then STC for the new index.
        /// </summary>
        private void comboBox_verici40_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no;
            // The receiver number for slot 39, concatenated without padding.
            alici_no = Trancievers[0].alıcı_no[39];
            int RemuxChoosenComboBoxIndex;
            RemuxChoosenComboBoxIndex = RemuxComboBoxList[39].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar

            int kanal_no;                          // soldaki Si port sırası = browser sırası
            // The channel number for slot 39. In the command, 5 would appear as "00005".
            kanal_no = Trancievers[0].kanal_no[39];


            int Lcn_number=0;

            // channel selected zaten seciliyse eskisinin ustune yazdirmayacak
            if (kanal_siliniyor != 1 && selected_index_prev[39] != RemuxComboBoxList[39].SelectedIndex)
            {
                // remux'tan ilk start'ta ya da degistirilince combobox aktifse bu content degisimi oldugu icin YENILEME ,SIL gonderilmeyecek
                if (selected_index_prev[39] != -1 )
                {
                    // Uses the index recorded at the end of the previous event for slot 39.
                    RemuxChoosenComboBoxIndex = selected_index_prev[39];

                    // If the LCN text is empty, Lcn_number stays 0 and the command ends in "000".
                    if (Lcn_tam_liste[39].Text != "")       // 40. kanal ekliyor - 39 index
                      if (!int.TryParse(Lcn_tam_liste[39].Text, out Lcn_number)) { yayin_araniyor = 0; return; }


                    // trancievers - alici no, remux.index, 'sti port siralamasindaki kanal siralamasi'
                   Send("2001SIL " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Blocks for 500 ms before polling the device.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        // Errors from the ping are ignored, so only the status and the time limit
                        // decide when the wait ends.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // Breaks out once the wait limit is reached even if no reply came.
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




                // STC always carries the current selection of slot 39.
                RemuxChoosenComboBoxIndex = RemuxComboBoxList[39].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar
                if (Lcn_tam_liste[39].Text != "")       // 40. kanal ekliyor - 39 index
                    if (!int.TryParse(Lcn_tam_liste[39].Text, out Lcn_number)) { yayin_araniyor = 0; return; }

                // remux combobox'taki tatlı kanallarin normal trancieverdaki degeri=aktif kanal
                Send("2001STC " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));



                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // This wait, like the first one, keeps tabPage2 disabled.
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




                //Trancievers modülatörlerindeki kanal sırasını tutar
                string alici_no_metni, alicidaki_kanal_sirasi;
                // Reads the receiver digit for slot 39.
                alici_no_metni = Trancievers[0].receiver_kanal_sirasi[39].Substring(0, 1);
                // Reads the two-digit position for slot 39. A string shorter than three characters
                // makes Substring throw.
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[39].Substring(1, 2);

                // Cases 0 to 3 map to the first to fourth receiver panels.
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:

                        // A change between two real selections does not raise the count.
                        if (selected_index_prev[39] == -1)
                             modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 1:

                        if (selected_index_prev[39] == -1)
                            modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 2:

                        if (selected_index_prev[39] == -1)
                            modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 3:

                        if (selected_index_prev[39] == -1)
                            modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                }

            }

            yayin_araniyor = 0;

            // Recorded even after a skipped send, so the slot's stored index always follows the
            // combobox when the handler completes.
            selected_index_prev[39] = RemuxComboBoxList[39].SelectedIndex;
        }

        /// <summary>
        /// Handles a change of the slot 40 combobox, with index 40 in every list access.
        /// </summary>
        private void comboBox_verici41_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no;
            // The receiver number for slot 40 appears right after the command word and its space.
            alici_no = Trancievers[0].alıcı_no[40];
            int RemuxChoosenComboBoxIndex;
            RemuxChoosenComboBoxIndex = RemuxComboBoxList[40].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar

            int kanal_no;                          // soldaki Si port sırası = browser sırası
            // The channel number for slot 40, padded to five digits.
            kanal_no = Trancievers[0].kanal_no[40];


            int Lcn_number=0;

            // channel selected zaten seciliyse eskisinin ustune yazdirmayacak
            if (kanal_siliniyor != 1 && selected_index_prev[40] != RemuxComboBoxList[40].SelectedIndex)
            {
                // remux'tan ilk start'ta ya da degistirilince combobox aktifse bu content degisimi oldugu icin YENILEME ,SIL gonderilmeyecek
                if (selected_index_prev[40] != -1 )
                {
                    // When slot 40 had no earlier selection (-1), this branch is skipped and only
                    // STC is sent.
                    RemuxChoosenComboBoxIndex = selected_index_prev[40];

                    // A parse failure here resets yayin_araniyor and leaves the handler with
                    // nothing sent.
                    if (Lcn_tam_liste[40].Text != "")       // 41. kanal ekliyor - 40 index
                      if (!int.TryParse(Lcn_tam_liste[40].Text, out Lcn_number)) { yayin_araniyor = 0; return; }


                    // trancievers - alici no, remux.index, 'sti port siralamasindaki kanal siralamasi'
                   Send("2001SIL " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The fixed delay comes before the first ping.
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
                        // The limit check comes before each retry, so a device that stays silent
                        // ends the wait.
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




                // Takes the new selection for the STC command.
                RemuxChoosenComboBoxIndex = RemuxComboBoxList[40].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar
                // The LCN text is read again, so an edit made during the SIL wait would be picked
                // up here.
                if (Lcn_tam_liste[40].Text != "")       // 41. kanal ekliyor - 40 index
                    if (!int.TryParse(Lcn_tam_liste[40].Text, out Lcn_number)) { yayin_araniyor = 0; return; }

                // remux combobox'taki tatlı kanallarin normal trancieverdaki degeri=aktif kanal
                Send("2001STC " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));



                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // The pause after STC.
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




                //Trancievers modülatörlerindeki kanal sırasını tutar
                string alici_no_metni, alicidaki_kanal_sirasi;
                // The receiver digit for slot 40 decides which counter and label change.
                alici_no_metni = Trancievers[0].receiver_kanal_sirasi[40].Substring(0, 1);
                // The position for slot 40 indexes the chosen panel's textbox list.
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[40].Substring(1, 2);

                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:

                        // Raises the first receiver's count only on the slot's first assignment.
                        if (selected_index_prev[40] == -1)
                             modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 1:

                        if (selected_index_prev[40] == -1)
                            modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 2:

                        if (selected_index_prev[40] == -1)
                            modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 3:

                        if (selected_index_prev[40] == -1)
                            modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                }

            }

            yayin_araniyor = 0;

            // Stored last so that the comparison at the top of the next event sees this value.
            selected_index_prev[40] = RemuxComboBoxList[40].SelectedIndex;
        }

        /// <summary>
        /// Handles a change of the slot 41 combobox with the same two-command sequence.
        /// </summary>
        private void comboBox_verici42_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no;
            // The receiver number for slot 41.
            alici_no = Trancievers[0].alıcı_no[41];
            int RemuxChoosenComboBoxIndex;
            RemuxChoosenComboBoxIndex = RemuxComboBoxList[41].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar

            int kanal_no;                          // soldaki Si port sırası = browser sırası
            // The channel number for slot 41, written with D5.
            kanal_no = Trancievers[0].kanal_no[41];


            int Lcn_number=0;

            // channel selected zaten seciliyse eskisinin ustune yazdirmayacak
            if (kanal_siliniyor != 1 && selected_index_prev[41] != RemuxComboBoxList[41].SelectedIndex)
            {
                // remux'tan ilk start'ta ya da degistirilince combobox aktifse bu content degisimi oldugu icin YENILEME ,SIL gonderilmeyecek
                if (selected_index_prev[41] != -1 )
                {
                    // The previous index for slot 41 feeds SIL.
                    RemuxChoosenComboBoxIndex = selected_index_prev[41];

                    // Empty text is allowed and sends "000"; any other text that does not parse
                    // aborts the handler.
                    if (Lcn_tam_liste[41].Text != "")       // 42. kanal ekliyor - 41 index
                      if (!int.TryParse(Lcn_tam_liste[41].Text, out Lcn_number)) { yayin_araniyor = 0; return; }


                    // trancievers - alici no, remux.index, 'sti port siralamasindaki kanal siralamasi'
                   Send("2001SIL " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // Blocks the UI thread for half a second before the first ping.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        // If this first ping throws, the loop condition uses the reply left over
                        // from earlier.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // Exits the loop on the time limit.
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




                // The new selection for slot 41 goes into STC.
                RemuxChoosenComboBoxIndex = RemuxComboBoxList[41].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar
                if (Lcn_tam_liste[41].Text != "")       // 42. kanal ekliyor - 41 index
                    if (!int.TryParse(Lcn_tam_liste[41].Text, out Lcn_number)) { yayin_araniyor = 0; return; }

                // remux combobox'taki tatlı kanallarin normal trancieverdaki degeri=aktif kanal
                Send("2001STC " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));



                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // The same pause follows STC.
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




                //Trancievers modülatörlerindeki kanal sırasını tutar
                string alici_no_metni, alicidaki_kanal_sirasi;
                // Splits the slot 41 entry into its receiver digit.
                alici_no_metni = Trancievers[0].receiver_kanal_sirasi[41].Substring(0, 1);
                // Takes the two-digit position from the slot 41 entry.
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[41].Substring(1, 2);

                // An unmatched receiver digit leaves every panel unchanged.
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:

                        // Raises the count only when slot 41 was empty before.
                        if (selected_index_prev[41] == -1)
                             modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 1:

                        if (selected_index_prev[41] == -1)
                            modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 2:

                        if (selected_index_prev[41] == -1)
                            modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 3:

                        if (selected_index_prev[41] == -1)
                            modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                }

            }

            yayin_araniyor = 0;

            // Updated so that a later change sends SIL for this index.
            selected_index_prev[41] = RemuxComboBoxList[41].SelectedIndex;
        }

        /// <summary>
        /// Handles a change of the slot 42 combobox, the last of the six slots handled here.
        /// </summary>
        private void comboBox_verici43_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no;
            // The receiver number for slot 42.
            alici_no = Trancievers[0].alıcı_no[42];
            int RemuxChoosenComboBoxIndex;
            RemuxChoosenComboBoxIndex = RemuxComboBoxList[42].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar

            int kanal_no;                          // soldaki Si port sırası = browser sırası
            // The channel number for slot 42, padded to five digits in the commands.
            kanal_no = Trancievers[0].kanal_no[42];


            int Lcn_number=0;

            // channel selected zaten seciliyse eskisinin ustune yazdirmayacak
            if (kanal_siliniyor != 1 && selected_index_prev[42] != RemuxComboBoxList[42].SelectedIndex)
            {
                // remux'tan ilk start'ta ya da degistirilince combobox aktifse bu content degisimi oldugu icin YENILEME ,SIL gonderilmeyecek
                if (selected_index_prev[42] != -1 )
                {
                    // SIL for slot 42 names the index saved by its previous event.
                    RemuxChoosenComboBoxIndex = selected_index_prev[42];

                    // Invalid LCN text stops the handler before any command for slot 42.
                    if (Lcn_tam_liste[42].Text != "")       // 43. kanal ekliyor - 42 index
                      if (!int.TryParse(Lcn_tam_liste[42].Text, out Lcn_number)) { yayin_araniyor = 0; return; }


                    // trancievers - alici no, remux.index, 'sti port siralamasindaki kanal siralamasi'
                   Send("2001SIL " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The half-second pause starts the blocking wait.
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        // Exceptions from the ping are caught and ignored.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    {
                    }
                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        // The wait ends on the limit or on a successful reply.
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




                // STC for slot 42 uses its current SelectedIndex.
                RemuxChoosenComboBoxIndex = RemuxComboBoxList[42].SelectedIndex;    // Channel selection comboboxtan 'VERICI SEC'den bakar
                // Parsed a second time. A failure returns after SIL, with selected_index_prev[42]
                // unchanged.
                if (Lcn_tam_liste[42].Text != "")       // 43. kanal ekliyor - 42 index
                    if (!int.TryParse(Lcn_tam_liste[42].Text, out Lcn_number)) { yayin_araniyor = 0; return; }

                // remux combobox'taki tatlı kanallarin normal trancieverdaki degeri=aktif kanal
                Send("2001STC " + alici_no + RemuxChoosenComboBoxIndex + kanal_no.ToString("D5") + Lcn_number.ToString("D3"));



                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // A second blocking pause, this time after STC.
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




                //Trancievers modülatörlerindeki kanal sırasını tutar
                string alici_no_metni, alicidaki_kanal_sirasi;
                // The receiver digit for slot 42.
                alici_no_metni = Trancievers[0].receiver_kanal_sirasi[42].Substring(0, 1);
                // The textbox position for slot 42, for example "05" gives 5.
                alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[42].Substring(1, 2);

                // Maps the digit 0 to 3 onto the four receiver panels.
                switch (Convert.ToInt16(alici_no_metni))
                {
                    case 0:

                        // The count changes only on the first selection for slot 42.
                        if (selected_index_prev[42] == -1)
                             modulatordeki_yayin_sayisi_alici1 = modulatordeki_yayin_sayisi_alici1 + 1;

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 1:

                        if (selected_index_prev[42] == -1)
                            modulatordeki_yayin_sayisi_alici2 = modulatordeki_yayin_sayisi_alici2 + 1;

                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 2:

                        if (selected_index_prev[42] == -1)
                            modulatordeki_yayin_sayisi_alici3 = modulatordeki_yayin_sayisi_alici3 + 1;

                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                    case 3:

                        if (selected_index_prev[42] == -1)
                            modulatordeki_yayin_sayisi_alici4 = modulatordeki_yayin_sayisi_alici4 + 1;

                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                    break;
                }

            }

            // Clears the flag at the normal end of the handler.
            yayin_araniyor = 0;

            // Saves the index of slot 42 for the next comparison.
            selected_index_prev[42] = RemuxComboBoxList[42].SelectedIndex;
        }

    }
}
