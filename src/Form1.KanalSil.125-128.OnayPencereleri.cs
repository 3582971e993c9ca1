/*
 * Removes one channel row from the transmitter list for rows 125 to 128, and shows two
 * confirmation dialogs: one clears every transmitted channel, the other starts a factory reset.
 * The four delete handlers run the same steps from their own start index, 124 to 127. Each one
 * reads the row, sends a delete command when a converter is chosen, and shifts the later rows up
 * one place in both the Trancievers[0] arrays and the row controls. It then blanks the row that
 * was freed, lowers the receiver counters and blocks until the device answers a ping. They share
 * form state: the row control lists, vericilere_aktarılma_sirasi as the first empty row, the
 * per-receiver counters, and the flags kanal_siliniyor and yayin_araniyor, which stay 1 while a
 * handler runs. CreateMyForm and CreateMyForm2 each build a modal Evet/Hayır form in code and act
 * only when Evet is chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Deletes row 125 (index 124). The three handlers below repeat these steps with their own
        /// index, so a change here has to be copied into all four.
        /// </summary>
        private void buttonKanalSil125_Click_1(object sender, EventArgs e)
        {
            // This flag and kanal_siliniyor are raised before any control is touched. Both are
            // lowered on the early LCN return and at the very end, so any new exit path must lower
            // both as well.
            yayin_araniyor = 1;

            // These values are read before the shift loop overwrites index 124, because the delete
            // command has to name the channel being removed, not the one that moves into its
            // place.
            int alici_indexi = Trancievers[0]. alıcı_no[124];
            int conv_indexi = RemuxComboBoxList[124].SelectedIndex;
            int kanal_indexi = Trancievers[0].kanal_no[124];
            int lcn_index = 0;


            // receiver_kanal_sirasi packs the source receiver into its first character and the
            // receiver slot into the next two. For example, "207" gives receiver "2" and slot
            // "07". The string must hold at least three characters or Substring throws. It is
            // split here because the shift replaces it.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[124].Substring(0, 1);
            string alici_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[124].Substring(1, 2);



            kanal_siliniyor = 1;
            //124. satırı silmek istiyoruz, 125.deki 124.ye geçsin... sonrasında neyi silmiş bulduk, onu da atıyoruz.

            if (Lcn_tam_liste[124].Text != "")
                if (!int.TryParse(Lcn_tam_liste[124].Text, out lcn_index)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // An empty LCN box leaves lcn_index at 0, which is sent as "000". Non-numeric text has
            // already ended the handler with both flags lowered and nothing changed. SelectedIndex
            // -1 means no converter is chosen: no command goes out, but the row is still removed
            // locally below.
            if (conv_indexi != -1)
            {
                // The fields are joined with no separators: the receiver and converter indexes
                // unpadded, the channel number padded to five digits, the LCN to three. With
                // receiver 2, converter 1, channel 305 and LCN 7 the text is "2001SIL 2100305007".
                // An index of 10 or more adds a digit and moves every later field.
                string silme_komutu = "2001SIL " + alici_indexi + conv_indexi + kanal_indexi.ToString("D5")+lcn_index.ToString("D3");
                Send(silme_komutu);
            }

            // The tab stays disabled until the ping wait below ends, so no other row can be edited
            // while rows are moving.
            tabPage2.Enabled = false;
            // Copies row i+1 into row i, stopping at the first row whose channel number is 0, or
            // once i passes 128. With rows 124 to 126 filled, 125 moves to 124 and 126 to 125. The
            // empty row 127 is then copied into 126, and the test on kanal_no[127] ends the loop.
            for (int i = 124; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                //yazdık
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] already holds the moved value, so the "($)" mark follows the
                // channel, not the old row. The text set just above starts with the one-based row
                // number i+1, for example "125" at i = 124.
                if(Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)"; 
                // Copying the converter choice keeps each moved channel paired with the converter
                // it had.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // vericilere_aktarılma_sirasi marks the first empty row. Lowering it by one points it
            // at the row the shift just vacated: with rows 0 to 126 filled it goes from 127 to
            // 126, and that row is disabled and blanked below.
            vericilere_aktarılma_sirasi -= 1;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // Convert.ToInt16 throws FormatException on non-digit text. The two parsed values
            // index Receivers and the AliciN textbox lists, so the slot has to lie inside those
            // lists.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alici_kanal_sirasi);
            // Marks the channel as no longer selected on its source receiver; the matching
            // receiver textbox turns white again in the switch below.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

            // The selected count goes down for the receiver the channel came from. The "modulator"
            // count and label change only when a command was actually sent. Indexes other than
            // 0 to 3 change no counter.
            switch (alici_no)
            {
                // Each case runs the same steps on one receiver's own counters, labels and textbox
                // list, and the labels show the counts after the decrement.
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                     if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // This runs on the UI thread. After a fixed half-second pause, it pings the device
            // again and again until one reply succeeds, or until the device has been silent for
            // ping_bekleme_siniri ms. The form stays frozen meanwhile.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                // Ping.Send can throw, for example when the address cannot be resolved. The
                // exception is swallowed, so DonenCevap keeps whatever reply it held before.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // ping_beklemesi_doldu is checked before each retry, so a device that stays silent
            // ends the wait through that call, not through this condition.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // The flag is lowered only after the ping wait, so it stays 1 for the whole time the
            // tab is disabled.
            kanal_siliniyor = 0;

            // Stores the converter choice of every row from 0 to 128 after the shift, so
            // selected_index_prev matches the rows as they now stand.
            for (int i = 0; i <= 128; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            yayin_araniyor = 0;

        }

        /// <summary>
        /// Deletes row 126 (index 125) with the same steps as the row 125 handler.
        /// </summary>
        private void buttonKanalSil126_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            // Read before the shift overwrites index 125, so the command names the deleted
            // channel.
            int alici_indexi = Trancievers[0].alıcı_no[125];
            int conv_indexi = RemuxComboBoxList[125].SelectedIndex;
            int kanal_indexi = Trancievers[0].kanal_no[125];
            int lcn_index = 0;

            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[125].Substring(0, 1);
            string alici_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[125].Substring(1, 2);


            kanal_siliniyor = 1;
            // Empty LCN text gives 0. Unparsable text returns with both flags lowered, before any
            // command or row change.
            if (Lcn_tam_liste[125].Text != "")
                if (!int.TryParse(Lcn_tam_liste[125].Text, out lcn_index)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (conv_indexi != -1)
            {
                // Same layout as in the row 125 handler: unpadded receiver and converter,
                // five-digit channel, three-digit LCN.
                string silme_komutu = "2001SIL " + alici_indexi + conv_indexi + kanal_indexi.ToString("D5") + lcn_index.ToString("D3");
                Send(silme_komutu);
            }

            tabPage2.Enabled = false;
            // Starting at 125, the shift can move at most rows 125 to 128, and it stops early at
            // the first row whose channel number is 0.
            for (int i = 125; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                //yazdık
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] was copied earlier in this pass, so the mark belongs to the moved
                // channel.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // Points at the row the shift emptied. That row's controls are disabled and its text
            // and converter choice cleared.
            vericilere_aktarılma_sirasi -= 1;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // The receiver and slot parsed from the text saved before the shift select which
            // receiver's flag, counters and textbox are updated.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alici_kanal_sirasi);
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Only cases 0 to 3 exist. Any other receiver number still clears secildimi above but
            // changes no counter or textbox.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // As in the row 125 handler, the pause and the ping retries run on the UI thread with
            // the wait cursor shown.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // kanal_siliniyor falls to 0 only after the device has answered or the wait limit is
            // reached.
            kanal_siliniyor = 0;

            // Takes a fresh snapshot of all converter choices from 0 to 128 after the rows have
            // moved.
            for (int i = 0; i <= 128; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes row 127 (index 126) with the same steps as the row 125 handler.
        /// </summary>
        private void buttonKanalSil127_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            // Read before the shift overwrites index 126.
            int alici_indexi = Trancievers[0].alıcı_no[126];
            int conv_indexi = RemuxComboBoxList[126].SelectedIndex;
            int kanal_indexi = Trancievers[0].kanal_no[126];
            int lcn_index = 0;

            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[126].Substring(0, 1);
            string alici_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[126].Substring(1, 2);


            // Held at 1 from here until the end, except on the LCN parse failure, which lowers it
            // at once.
            kanal_siliniyor = 1;
            if (Lcn_tam_liste[126].Text != "")
                if (!int.TryParse(Lcn_tam_liste[126].Text, out lcn_index)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Without a converter choice no command is sent, and the modulator counters below stay
            // as they are.
            if (conv_indexi != -1)
            {
                string silme_komutu = "2001SIL " + alici_indexi + conv_indexi + kanal_indexi.ToString("D5") + lcn_index.ToString("D3");
                Send(silme_komutu);
            }

            tabPage2.Enabled = false;
            // Starting at 126, at most rows 126 to 128 move up one place.
            for (int i = 126; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                //yazdık
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // After this decrement the freed row is the first empty one again, so the next channel
            // added fills it.
            vericilere_aktarılma_sirasi -= 1;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // These are the values saved before the shift. Reading receiver_kanal_sirasi[126] now
            // would return the moved channel's receiver.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alici_kanal_sirasi);
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // The UI is blocked by the fixed pause and then by the ping retries, up to the limit
            // set in ping_beklemesi_doldu.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Stores every row's converter choice after the shift.
            for (int i = 0; i <= 128; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Deletes row 128 (index 127) with the same steps as the row 125 handler.
        /// </summary>
        private void buttonKanalSil128_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            // Read before the shift overwrites index 127.
            int alici_indexi = Trancievers[0].alıcı_no[127];
            int conv_indexi = RemuxComboBoxList[127].SelectedIndex;
            int kanal_indexi = Trancievers[0].kanal_no[127];
            int lcn_index = 0;
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[127].Substring(0, 1);
            string alici_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[127].Substring(1, 2);


            kanal_siliniyor = 1;
            // Empty LCN text gives 0. Non-numeric text returns with no command sent and nothing
            // changed.
            if (Lcn_tam_liste[127].Text != "")
                if (!int.TryParse(Lcn_tam_liste[127].Text, out lcn_index)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            if (conv_indexi != -1)
            {
                // Fields are joined with no separators: receiver, converter, five-digit channel
                // number, three-digit LCN.
                string silme_komutu = "2001SIL " + alici_indexi + conv_indexi + kanal_indexi.ToString("D5") + lcn_index.ToString("D3");
                Send(silme_komutu);
            }

            tabPage2.Enabled = false;
            // Starting at 127, the shift covers at most rows 127 and 128.
            for (int i = 127; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                //yazdık
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // Moves the first empty row back by one, to the row the shift just emptied.
            vericilere_aktarılma_sirasi -= 1;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;
            // A receiver digit outside 0 to 3 makes the Receivers index go out of range, and the
            // switch below has no case for it.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alici_kanal_sirasi);
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (conv_indexi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (conv_indexi != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }
            // Blocks the UI thread here, just as the other three handlers do, until a ping
            // succeeds or the wait limit is reached.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Takes the snapshot last, so it reflects the cleared last row as well as the shifted
            // ones.
            for (int i = 0; i <= 128; i++)
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            yayin_araniyor = 0;
        }
        /// <summary>
        /// Shows a modal Evet/Hayır warning. On Evet it clears every transmitted channel, both on
        /// the device and in the form; on Hayır it only disposes the dialog.
        /// </summary>
        public void CreateMyForm()
        {
            Form prompt = new Form();
            Button evetButton = new Button();
            Button hayirButton = new Button();
            Label uyariLabel = new Label();

            uyariLabel.Text = "Vericilere aktarılan tüm kanallar silinecektir. Devam etmek istiyor musunuz?";
            uyariLabel.Size = new Size(250, 100);
            uyariLabel.Font = new Font("Microsof Sans Serif", 9, FontStyle.Regular);

            evetButton.Text = "Evet";
            evetButton.Location = new Point(40, 35);
            hayirButton.Text = "Hayır";
            hayirButton.Location = new Point(130, 35);

            // A DialogResult on a button closes the modal form with that value when it is clicked.
            // AcceptButton and CancelButton also map Enter to Evet and Escape to Hayır.
            evetButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            hayirButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            prompt.Text = "Uyarı!";
            prompt.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            prompt.AcceptButton = evetButton;
            prompt.CancelButton = hayirButton;
 
            // CenterParent places the dialog over the calling form when it is shown modally.
            prompt.StartPosition = FormStartPosition.CenterParent;
            prompt.Size = new Size(250, 100);
            prompt.Controls.Add(evetButton);
            prompt.Controls.Add(hayirButton);
            prompt.Controls.Add(uyariLabel);
            // ShowDialog blocks until the dialog closes. Closing it with the title-bar button
            // gives Cancel, which takes the else branch.
            prompt.ShowDialog();
            if (prompt.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                //Evet butonuna tıklandı
                Send("200#STC-#!#");
                // The flag is raised after the clear command is sent and stays 1 while the local
                // state is wiped.
                kanal_siliniyor = 1;
                // Unselects receiver slots 0 to 49 on all four receivers and turns their textboxes
                // white.
                for (int i = 0; i <= 49; i++)
                {
                    Receivers[0].secildimi[i] = 0;
                    Receivers[1].secildimi[i] = 0;
                    Receivers[2].secildimi[i] = 0;
                    Receivers[3].secildimi[i] = 0;
                    Alici1TextboxList[i].BackColor = System.Drawing.Color.White;
                    Alici2TextboxList[i].BackColor = System.Drawing.Color.White;
                    Alici3TextboxList[i].BackColor = System.Drawing.Color.White;
                    Alici4TextboxList[i].BackColor = System.Drawing.Color.White;
                }

                // Empties transmitter rows 0 to 127 and disables their controls. String fields get
                // "" and numeric ones 0, the same 0 that ends the shift loops in the delete
                // handlers.
                for (int i = 0; i < 128; i++)
                {
                    Trancievers[0].kanal_no[i] = 0;
                    Trancievers[0].kanal_ismi[i] = "";
                    Trancievers[0].alıcı_no[i] = 0;
                    Trancievers[0].kanal_tipi[i] = "";
                    Trancievers[0].sifrelimi[i] = 0;
                    Trancievers[0].receiver_kanal_sirasi[i] = "";
                    Lcn_tam_liste[i].Text = "";
                    Lcn_tam_liste[i].Enabled = false;
                    RemuxComboBoxList[i].SelectedIndex = -1;
                    RemuxComboBoxList[i].Enabled = false;
                    RemuxTextboxList[i].Text = "";
                    RemuxTextboxList[i].Enabled = false;
                    KanalSilButtonList[i].Enabled = false;
                }

                // Zero makes row 0 the first empty row, so the next channel added starts at the
                // top.
                vericilere_aktarılma_sirasi = 0;

                RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
                // Both counter sets are zeroed, and the labels below show no number rather than 0.
                modulatordeki_yayin_sayisi_alici1 = 0;
                modulatordeki_yayin_sayisi_alici2 = 0;
                modulatordeki_yayin_sayisi_alici3 = 0;
                modulatordeki_yayin_sayisi_alici4 = 0;

                secilen_yayin_sayisi_alici1 = 0;
                secilen_yayin_sayisi_alici2 = 0;
                secilen_yayin_sayisi_alici3 = 0;
                secilen_yayin_sayisi_alici4 = 0;

                Secilen_Yayin_say1.Text = "Seçilen                :";
                Ver_Yayin_say1.Text = "Modülatörlerdeki   :";

                Secilen_Yayin_say2.Text = "Seçilen                :";
                Ver_Yayin_say2.Text = "Modülatörlerdeki   :";

                Secilen_Yayin_say3.Text = "Seçilen                :";
                Ver_Yayin_say3.Text = "Modülatörlerdeki   :";

                Secilen_Yayin_say4.Text = "Seçilen                :";
                Ver_Yayin_say4.Text = "Modülatörlerdeki   :";
                kanal_siliniyor = 0;

                // The dialog is disposed before the one-second pause, which blocks the UI thread,
                // and the second command is sent after it.
                prompt.Dispose();
                Thread.Sleep(1000);
                Send("2001GDFR3");
            }
            else
                prompt.Dispose();
        }
        /// <summary>
        /// Shows the same kind of modal warning for a factory reset. On Evet it updates the warning
        /// label and sends the reset command; on Hayır it disposes the dialog.
        /// </summary>
        public void CreateMyForm2()
        {
            Form prompt = new Form();
            Button evetButton = new Button();
            Button hayirButton = new Button();
            Label uyariLabel = new Label();

            uyariLabel.Text = "Fabrika ayarları yüklenecektir.\r\nDevam etmek istiyor musunuz?";
            uyariLabel.Size = new Size(250, 100);
            uyariLabel.Font = new Font("Microsof Sans Serif", 9, FontStyle.Regular);

            evetButton.Text = "Evet";
            evetButton.Location = new Point(40, 35);
            hayirButton.Text = "Hayır";
            hayirButton.Location = new Point(130, 35);

            evetButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            hayirButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            prompt.Text = "Uyarı!";
            prompt.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            prompt.AcceptButton = evetButton;
            prompt.CancelButton = hayirButton;
            prompt.StartPosition = FormStartPosition.CenterParent;
            prompt.Size = new Size(250, 100);
            prompt.Controls.Add(evetButton);
            prompt.Controls.Add(hayirButton);
            prompt.Controls.Add(uyariLabel);
            prompt.ShowDialog();
            if (prompt.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The label turns dark goldenrod and asks for the device to be switched off and
                // on. This branch changes no other form state before sending the command.
                label_bağlanti_uyari.Text = "Cihaz resetlendi. \r\nLütfen cihazı kapatıp açın..";
                label_bağlanti_uyari.ForeColor = System.Drawing.Color.DarkGoldenrod;
                Send("2000FORMAT3");
            }
            else
                prompt.Dispose();
        }
    }
}
