/*
 * Five click handlers delete one channel row each from the remux list, at zero-based rows 19 to
 * 23, using the same steps. A handler copies the row's receiver, modulator, channel and LCN values
 * into locals. When a modulator is picked it sends a delete command to the device. It then shifts
 * every later row of the Trancievers[0] arrays and their text, LCN and combo boxes up by one, and
 * blanks the freed row. Last, it clears the receiver's selection mark and counters, pings the
 * configured device until a reply succeeds or ping_beklemesi_doldu ends the wait, and refreshes
 * selected_index_prev. The flags yayin_araniyor and kanal_siliniyor are cleared both on the early
 * return and at the normal end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Management;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {       
        /// <summary>
        /// Deletes the channel at row index 19, the list's 20th row. The order of steps matters:
        /// every value for row 19 is read into a local before the shift loop overwrites that row.
        /// This way the command, the receiver lookup and the counter update all refer to the
        /// deleted channel, not the one moved into its place.
        /// </summary>
        private void buttonKanalSil20_Click_1(object sender, EventArgs e)
        {
            // This flag stays at 1 for the whole handler and is reset on the last line or on an
            // early return, so everything in between, including the combo box changes, runs with it set.
            yayin_araniyor = 1;

            #region ayarlar
            // The receiver number becomes the first digit of the command. It is read here because
            // the shift below replaces alıcı_no[19] with the next row's value.
            int gonderilecek_alici = Trancievers[0].alıcı_no[19];
            // A value of -1 means no modulator is chosen for this row. Then no delete command is
            // sent, and only the "Seçilen" count of the receiver is lowered.
            int modulator_sirasi = RemuxComboBoxList[19].SelectedIndex;
            // The channel number is zero-padded to five digits in the command, so 42 is sent as
            // 00042.
            int kanal_numarasi_int = Trancievers[0].kanal_no[19];
            int LCN_sayisi = 0;
            // receiver_kanal_sirasi holds a receiver digit followed by a two-digit index. For
            // "312", this line takes "3" and the next line takes "12". The string must be at least
            // three characters long, or Substring throws.
            string hangi_receiver = Trancievers[0].receiver_kanal_sirasi[19].Substring(0, 1);
            string kacinci_kanal = Trancievers[0].receiver_kanal_sirasi[19].Substring(1, 2);
            // This flag is set before any combo box is changed and cleared after
            // selected_index_prev is refreshed, or on an early return.
            kanal_siliniyor = 1;
            #endregion

            // An empty LCN box sends 000. Any other text must be an integer, or the handler
            // returns before anything is sent.
            if (Lcn_tam_liste[19].Text != "" && !int.TryParse(Lcn_tam_liste[19].Text, out LCN_sayisi)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            #region gonderme
            // The command is built by plain concatenation. With receiver 2, modulator index 3,
            // channel 1234 and LCN 7 it is "2001SIL 2301234007". Receiver and modulator get no
            // padding, so a value of 10 adds a digit. D5 and D3 set minimum widths and never cut a
            // longer number.
            if (modulator_sirasi != -1) Send("2001SIL " + gonderilecek_alici + modulator_sirasi + kanal_numarasi_int.ToString("D5") + LCN_sayisi.ToString("D3"));
            #endregion

            // The tab stays disabled through the shift and the ping wait, and is enabled again
            // near the end of the handler.
            tabPage2.Enabled = false;

            #region kanal array içini kaydırma
            // The loop stops at the first row whose kanal_no is 0, so it runs one pass past the
            // last filled row. Example: rows 19 to 21 are filled and row 22 is empty. The passes
            // i=19, 20 and 21 copy rows 20, 21 and 22 down. At i=22 the copied zero ends the loop,
            // and row 21 now holds the empty row's data.
            for (int i = 19; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                // Every parallel array is copied at the same index, so all the data for one
                // channel stays aligned after the move.
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                // The LCN text moves with its channel, so the number typed for a channel stays
                // beside it.
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                // The label is rebuilt from the display position i+1 and the moved channel's type
                // and name. It is not copied, so row numbers stay contiguous. At i=19, type "R"
                // and name "Kanal" give "20RKanal".
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] already holds the moved channel's value, so the "($)" marker
                // follows the channel to its new row.
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                // Copying the selection keeps each channel's modulator choice with it. The final
                // pass copies the empty row's selection into the row that has just been vacated.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            #endregion

            // If this counter equals the number of filled rows, the decrement makes it point at
            // the last filled row, which the shift has just emptied. Example: 22 filled rows (0 to
            // 21) give 21. The loop already moved empty data into row 21, but its label still
            // shows "22", so the steps below blank it.
            vericilere_aktarılma_sirasi--;
            // The vacated row's combo, LCN box, label and delete button are all disabled, so the
            // row can't be edited or deleted again while it is empty.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // Setting -1 clears the combo's selection, and this happens while kanal_siliniyor is
            // still 1.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            #region Receiver hangi kanalı seçtigi kaldırma
            // Convert.ToInt16 turns the captured digit strings into numbers, so "312" gives
            // receiver 3 and index 12.
            int receiver_no = Convert.ToInt16(hangi_receiver);
            int index_no = Convert.ToInt16(kacinci_kanal);
            // The selection mark is cleared at the deleted channel's index in that receiver's own
            // list.
            Receivers[receiver_no].secildimi[index_no] = 0;
            #endregion

            #region alicinin secili uydu sayisi azaltma
            // Receivers 0 to 3 map to the alici1 to alici4 counters, labels and text-box lists.
            // Any other receiver number matches no case, so no counter or colour changes.
            switch (receiver_no)
            {
                case 0:
                    // The selected count drops by one. The "Modülatörlerdeki" count and label change
                    // only when a modulator was selected.
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    // The receiver's text box for this channel is set back to a white background.
                    Alici1TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                // Receiver 1 follows the same steps with the alici2 counters, labels and text
                // boxes.
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                // Receiver 2 follows the same steps with the alici3 fields.
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                // Receiver 3 follows the same steps with the alici4 fields.
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
            }
            #endregion

            #region ping_at
            // The wait cursor is set before a 500 ms Thread.Sleep on the UI thread, so the form is
            // frozen for that time before the first ping.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            try
            {
                // If Send throws, the exception is swallowed and DonenCevap keeps the reply it
                // held before. The loop condition then tests that older reply.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The loop repeats until a ping succeeds, or ping_bekleme_siniri ms of silence. The UI thread
            // stays blocked and the tab stays disabled until then.
            while (DonenCevap.Status != IPStatus.Success)
            {
                // This is the only way out of the loop other than a successful reply.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    // The device address is read again from the settings on every attempt.
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            #endregion

            // The tab is enabled again only after the ping wait ends, whether it ended in success
            // or in the time limit.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            // The flag is cleared before the snapshot below and before yayin_araniyor, so both
            // flags are still set for every combo assignment above.
            kanal_siliniyor = 0;
            // The loop covers all 129 rows, indexes 0 to 128. Each stored previous index therefore
            // matches the selection that the shifted row now shows.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            // This flag is cleared last, once the snapshot is complete.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes the channel at row index 20 with the same steps as the row 19 handler. Only the
        /// row index read into the locals and the loop start differ.
        /// </summary>
        private void buttonKanalSil21_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            #region ayarlar
            int gonderilecek_alici = Trancievers[0].alıcı_no[20];
            int modulator_sirasi = RemuxComboBoxList[20].SelectedIndex;
            int kanal_numarasi_int = Trancievers[0].kanal_no[20];
            int LCN_sayisi = 0;
            // For a stored value of "007", the receiver is 0 and the index is 7. Both are captured
            // before the shift replaces receiver_kanal_sirasi[20].
            string hangi_receiver = Trancievers[0].receiver_kanal_sirasi[20].Substring(0, 1);
            string kacinci_kanal = Trancievers[0].receiver_kanal_sirasi[20].Substring(1, 2);
            kanal_siliniyor = 1;
            #endregion

            // int.TryParse accepts a leading sign, so "-5" passes this check, and D3 then writes
            // it as "-005" in the command.
            if (Lcn_tam_liste[20].Text != "" && !int.TryParse(Lcn_tam_liste[20].Text, out LCN_sayisi)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            #region gonderme
            // The command is the same as in the row 19 handler. A channel number of 5 becomes
            // "00005", and an empty LCN box gives "000".
            if (modulator_sirasi != -1) Send("2001SIL " + gonderilecek_alici + modulator_sirasi + kanal_numarasi_int.ToString("D5") + LCN_sayisi.ToString("D3"));
            #endregion

            tabPage2.Enabled = false;

            #region kanal array içini kaydırma
            // Example: with rows 0 to 24 filled and row 25 empty, the passes run i=20 to 24. The
            // last pass copies empty row 25 into row 24, and the check at i=25 ends the loop.
            for (int i = 20; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            #endregion

            // With 25 filled rows, the counter drops from 25 to 24, and row 24 is the row blanked
            // here.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            #region Receiver hangi kanalı seçtigi kaldırma
            // The receiver digit selects which case of the switch runs below.
            int receiver_no = Convert.ToInt16(hangi_receiver);
            int index_no = Convert.ToInt16(kacinci_kanal);
            Receivers[receiver_no].secildimi[index_no] = 0;
            #endregion

            #region alicinin secili uydu sayisi azaltma
            switch (receiver_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
            }
            #endregion

            #region ping_at
            // This wait has the same structure as in the row 19 handler: a 500 ms pause, then
            // pings until success or until ping_beklemesi_doldu returns true.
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
            #endregion

            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // The selections are recorded after the shift, so selected_index_prev matches the rows
            // as they now appear.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes the channel at row index 21 with the same steps. All values for row 21 are
        /// captured before any row is moved.
        /// </summary>
        private void buttonKanalSil22_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            #region ayarlar
            int gonderilecek_alici = Trancievers[0].alıcı_no[21];
            int modulator_sirasi = RemuxComboBoxList[21].SelectedIndex;
            int kanal_numarasi_int = Trancievers[0].kanal_no[21];
            int LCN_sayisi = 0;
            string hangi_receiver = Trancievers[0].receiver_kanal_sirasi[21].Substring(0, 1);
            // The two characters after the receiver digit give the index that is cleared in
            // secildimi later.
            string kacinci_kanal = Trancievers[0].receiver_kanal_sirasi[21].Substring(1, 2);
            kanal_siliniyor = 1;
            #endregion

            if (Lcn_tam_liste[21].Text != "" && !int.TryParse(Lcn_tam_liste[21].Text, out LCN_sayisi)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            #region gonderme
            // No command is sent when row 21 has no modulator selected, but the row is still
            // removed from the list and the counts.
            if (modulator_sirasi != -1) Send("2001SIL " + gonderilecek_alici + modulator_sirasi + kanal_numarasi_int.ToString("D5") + LCN_sayisi.ToString("D3"));
            #endregion

            tabPage2.Enabled = false;

            #region kanal array içini kaydırma
            // If row 21 is the last filled row, one pass copies the empty row 22 into it, and the
            // check at i=22 stops the loop.
            for (int i = 21; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            #endregion

            // When the deleted row was the last filled one, the row blanked here is that same row
            // 21.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            #region Receiver hangi kanalı seçtigi kaldırma
            int receiver_no = Convert.ToInt16(hangi_receiver);
            int index_no = Convert.ToInt16(kacinci_kanal);
            // This reset uses the receiver and index captured before the shift, not the ones now
            // stored at row 21.
            Receivers[receiver_no].secildimi[index_no] = 0;            
            #endregion

            #region alicinin secili uydu sayisi azaltma
            switch (receiver_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
            }
            #endregion

            #region ping_at
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // The UI thread is blocked in this loop until a ping succeeds or the wait limit is
            // reached.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            #endregion

            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // All 129 combo selections are stored once the shift and the blanking of the vacated
            // row are done.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes the channel at row index 22 with the same steps as the handlers above.
        /// </summary>
        private void buttonKanalSil23_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            #region ayarlar
            // This is captured before the shift because alıcı_no[22] will be replaced by the next
            // row's receiver.
            int gonderilecek_alici = Trancievers[0].alıcı_no[22];
            int modulator_sirasi = RemuxComboBoxList[22].SelectedIndex;
            int kanal_numarasi_int = Trancievers[0].kanal_no[22];
            int LCN_sayisi = 0;
            string hangi_receiver = Trancievers[0].receiver_kanal_sirasi[22].Substring(0, 1);
            string kacinci_kanal = Trancievers[0].receiver_kanal_sirasi[22].Substring(1, 2);
            kanal_siliniyor = 1;
            #endregion

            if (Lcn_tam_liste[22].Text != "" && !int.TryParse(Lcn_tam_liste[22].Text, out LCN_sayisi)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            #region gonderme
            // The command is sent before the list changes, using only the values captured above.
            if (modulator_sirasi != -1) Send("2001SIL " + gonderilecek_alici + modulator_sirasi + kanal_numarasi_int.ToString("D5") + LCN_sayisi.ToString("D3"));
            #endregion

            tabPage2.Enabled = false;

            #region kanal array içini kaydırma
            // Each pass moves one row up, and the loop ends after the first empty row has been
            // copied down.
            for (int i = 22; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                // At i=22 the label begins with "23", the display position, followed by the moved
                // channel's type and name.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            #endregion

            // The counter is lowered once per deletion, however many rows the loop moved.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            #region Receiver hangi kanalı seçtigi kaldırma
            // The numbers parsed here come from the string captured before the shift, so they name
            // the deleted channel's receiver slot.
            int receiver_no = Convert.ToInt16(hangi_receiver);
            int index_no = Convert.ToInt16(kacinci_kanal);
            Receivers[receiver_no].secildimi[index_no] = 0;
            #endregion

            #region alicinin secili uydu sayisi azaltma
            switch (receiver_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
            }
            #endregion

            #region ping_at
            Cursor.Current = Cursors.WaitCursor;
            // The form stays frozen for 500 ms before the first ping.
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
            #endregion

            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // The stored previous selections are refreshed after kanal_siliniyor has been cleared.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Deletes the channel at row index 23 with the same steps as the handlers above.
        /// </summary>
        private void buttonKanalSil24_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            #region ayarlar
            int gonderilecek_alici = Trancievers[0].alıcı_no[23];
            int modulator_sirasi = RemuxComboBoxList[23].SelectedIndex;
            int kanal_numarasi_int = Trancievers[0].kanal_no[23];
            int LCN_sayisi = 0;
            // The receiver digit and the two-digit index are taken from row 23 before that row is
            // overwritten.
            string hangi_receiver = Trancievers[0].receiver_kanal_sirasi[23].Substring(0, 1);
            string kacinci_kanal = Trancievers[0].receiver_kanal_sirasi[23].Substring(1, 2);
            kanal_siliniyor = 1;
            #endregion

            // The LCN text is parsed before the send. Non-numeric text ends the handler here, and
            // then no command is sent.
            if (Lcn_tam_liste[23].Text != "" && !int.TryParse(Lcn_tam_liste[23].Text, out LCN_sayisi)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            #region gonderme
            // With modulator index 0 the command still goes out, because only -1 means no
            // modulator.
            if (modulator_sirasi != -1) Send("2001SIL " + gonderilecek_alici + modulator_sirasi + kanal_numarasi_int.ToString("D5") + LCN_sayisi.ToString("D3"));
            #endregion

            tabPage2.Enabled = false;

            #region kanal array içini kaydırma
            // If rows 23 to 30 are filled and row 31 is empty, the passes run i=23 to 30 and the
            // check at i=31 stops the loop.
            for (int i = 23; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            #endregion

            // The row this counter points at after the decrement is disabled and blanked below.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            #region Receiver hangi kanalı seçtigi kaldırma
            // The switch below uses this receiver number, so a receiver digit outside 0 to 3
            // changes no counter.
            int receiver_no = Convert.ToInt16(hangi_receiver);
            int index_no = Convert.ToInt16(kacinci_kanal);
            Receivers[receiver_no].secildimi[index_no] = 0;
            #endregion

            #region alicinin secili uydu sayisi azaltma
            switch (receiver_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (modulator_sirasi != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (modulator_sirasi != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[index_no].BackColor = System.Drawing.Color.White;
                    break;
            }
            #endregion

            #region ping_at
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(500);

            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                // The loop ends here when the wait limit is reached without a successful reply.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            #endregion

            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            // Refreshing all 129 entries keeps selected_index_prev aligned with the rows as they
            // stand after the shift.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }        
    }

      
}
