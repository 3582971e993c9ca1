/*
 * Handles the delete buttons for remux rows 50 to 54, each handler working on zero-based row 49 to
 * 53 with the same steps. A handler first reads the row's receiver, modulator choice, service
 * number and LCN, and sends a delete command to the device when the row had a modulator. It then
 * shifts each later filled row up one slot, in both the Trancievers[0] arrays and the row
 * controls, and blanks the row at the decremented vericilere_aktarılma_sirasi. Next it clears the
 * channel's selection on its receiver and lowers that receiver's counters and labels. Last, it
 * blocks on a ping loop until the device answers or ping_beklemesi_doldu reports the wait is over,
 * then saves the combo box selections into selected_index_prev.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        #region DvbEncoderI Başı
        /// <summary>
        /// Click handler for the 50th row's delete button; every hard-coded row index in it is 49,
        /// so reusing it for another row means changing all five of those indexes together.
        /// </summary>
        private void buttonKanalSil50_Click_1(object sender, EventArgs e)
        {

            // Set first and lowered only on the early return below or as the last step, so any
            // code reading yayin_araniyor sees it set for the whole delete.
            yayin_araniyor = 1;
            // These are read before the shift loop because that loop overwrites row 49 with the
            // next channel's data.
            int silinen_yayin_alici = Trancievers[0].alıcı_no[49];
            int silinen_yayin_modulator = RemuxComboBoxList[49].SelectedIndex;
            int silinen_sid = Trancievers[0].kanal_no[49];
            int lcn = 0;

            // The first character of receiver_kanal_sirasi is the receiver index and the next two
            // are the position on that receiver, so "312" means receiver 3, position 12; a string
            // shorter than three characters makes Substring throw.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[49].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[49].Substring(1, 2);

            kanal_siliniyor = 1;



            // An empty LCN box leaves lcn at 0, which is sent as "000". Text that is not an
            // integer ends the handler here, before anything is sent or shifted, after resetting
            // both flags.
            if (Lcn_tam_liste[49].Text != "")
                if (!int.TryParse(Lcn_tam_liste[49].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // A SelectedIndex of -1 means no modulator was chosen, so no command goes out.
            // Example: receiver 2, modulator 1, service 301 and LCN 7 give "2001SIL 2100301007",
            // with the service padded to five digits and the LCN to three.
            if (silinen_yayin_modulator != -1)
                Send("2001SIL " + silinen_yayin_alici.ToString() + silinen_yayin_modulator.ToString() + silinen_sid.ToString("D5") + lcn.ToString("D3"));

            // Kept disabled until the ping loop has finished, so the rows cannot be edited while
            // they are being moved and the device is busy.
            tabPage2.Enabled = false;
            int i = 49;
            // Moves each later row up one slot until it reaches a row whose kanal_no is 0. That
            // empty row is itself copied into the last filled slot: with rows 49 to 51 filled and
            // 52 empty, rows 49, 50 and 51 take the data of rows 50, 51 and 52.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The number shown is i + 1, the row's one-based position, followed by the type
                // and name of the channel moving in.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] was overwritten a few lines above, so this tests the channel that
                // moved in and appends the "($)" marker to its text.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // The counter is decremented before it is used as an index, so a value of 52 clears
            // and disables row 51, the row that took the empty slot's data in the example above.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // -1 leaves the emptied row's combo box with no modulator selected.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


          

            


            // Both strings were cut before the shift, so these numbers still describe the deleted
            // channel and not the one that moved into its row.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Clears the deleted channel's secildimi entry on the receiver it came from, at the
            // position taken from the string.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Receiver indexes 0 to 3 map to the counters and labels numbered 1 to 4; any other
            // index skips the switch, though the secildimi entry above has already been cleared.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    // The modulator counter and its label change only when the channel had a modulator.
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    // The deleted channel's box in this receiver's list goes back to a white
                    // background.
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }







            // This runs on the UI thread. The sleep and the ping loop block the form, and the loop
            // repeats until a ping succeeds or the device has been silent for ping_bekleme_siniri ms.
            Cursor.Current = Cursors.WaitCursor;
            // Gives the device half a second after the command before the first ping.
            Thread.Sleep(500);
            try
            {
                // An exception from Send is swallowed, so DonenCevap keeps whatever reply it held
                // before this call.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                // The deadline is checked before each retry; a true result ends the wait even
                // though the device has not answered.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }
            // Re-enabled whether the loop ended on a successful ping or on the deadline.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Taken after every SelectedIndex change in this handler, so the saved indexes for
            // rows 0 to 128 match the rows as they stand after the shift.
            for (int z = 0; z <= 128; z++)
                selected_index_prev[z] = RemuxComboBoxList[z].SelectedIndex;

            // Lowered only after the snapshot, the last step of the delete.
            yayin_araniyor = 0;

        }
        /// <summary>
        /// Same steps as the row-50 handler, for the 51st row at zero-based index 50.
        /// </summary>
        private void buttonKanalSil51_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Captured before the loop below replaces row 50 with row 51's channel.
            int silinen_yayin_alici = Trancievers[0].alıcı_no[50];
            int silinen_yayin_modulator = RemuxComboBoxList[50].SelectedIndex;
            int silinen_sid = Trancievers[0].kanal_no[50];
            int lcn = 0;

            // "107" would give receiver 1 and position 7 on that receiver.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[50].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[50].Substring(1, 2);

            kanal_siliniyor = 1;



            // This return comes before Send and before the shift, so a bad LCN leaves every row
            // and counter as it was.
            if (Lcn_tam_liste[50].Text != "")
                if (!int.TryParse(Lcn_tam_liste[50].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Example: receiver 0, modulator 3, service 12 and an empty LCN box give "2001SIL
            // 0300012000".
            if (silinen_yayin_modulator != -1)
                Send("2001SIL " + silinen_yayin_alici.ToString() + silinen_yayin_modulator.ToString() + silinen_sid.ToString("D5") + lcn.ToString("D3"));

            tabPage2.Enabled = false;
            int i = 50;
            // Stops at the first row with kanal_no 0, after copying that empty row one slot up.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // At i = 50 the text starts with "51", the row's one-based number.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // Decremented first, then used to blank the last filled row.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


          
            



            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            // Uses the receiver and position cut from the deleted row before the shift.
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Only receivers 0 to 3 have counters and labels to update.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }




            // Blocks the UI thread until a ping succeeds, or ping_bekleme_siniri ms of silence.
            Cursor.Current = Cursors.WaitCursor;
            // Half-second pause before the device is first pinged.
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                // A true result from ping_beklemesi_doldu ends the wait without a successful
                // reply.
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

            // Records each combo box's index after the shift for rows 0 to 128.
            for (int z = 0; z <= 128; z++)
                selected_index_prev[z] = RemuxComboBoxList[z].SelectedIndex;

            yayin_araniyor = 0;
        }
        /// <summary>
        /// Delete handler for the 52nd row, zero-based index 51, with the same steps as the
        /// handlers above.
        /// </summary>
        private void buttonKanalSil52_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Read before the shift moves row 52's channel into index 51.
            int silinen_yayin_alici = Trancievers[0].alıcı_no[51];
            int silinen_yayin_modulator = RemuxComboBoxList[51].SelectedIndex;
            int silinen_sid = Trancievers[0].kanal_no[51];
            int lcn = 0;

            // Receiver index from one character, position on that receiver from the next two.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[51].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[51].Substring(1, 2);

            kanal_siliniyor = 1;

            // An LCN that does not parse leaves the handler at once with both flags reset and
            // nothing changed.
            if (Lcn_tam_liste[51].Text != "")
                if (!int.TryParse(Lcn_tam_liste[51].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // The command is sent only for a row that had a modulator, while the data captured
            // above still describes the deleted channel.
            if (silinen_yayin_modulator != -1)
                Send("2001SIL " + silinen_yayin_alici.ToString() + silinen_yayin_modulator.ToString() + silinen_sid.ToString("D5") + lcn.ToString("D3"));

            tabPage2.Enabled = false;
            int i = 51;
            // Each pass copies row i + 1 into row i; the last pass copies the first empty row.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // Blanks and disables the row at the decremented counter, the one left holding the
            // empty slot's data.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


          

            



            // Converts the receiver and position strings taken before the shift.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // The receiver index picks which counter and label set is lowered.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }




            // Blocks the UI thread until a ping succeeds, or ping_bekleme_siniri ms of silence.
            Cursor.Current = Cursors.WaitCursor;
            // Pause before pinging the device.
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                // Retries the ping until it succeeds or the deadline check returns true.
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

            // Saved after the shift so the stored selections match the moved rows.
            for (int z = 0; z <= 128; z++)
                selected_index_prev[z] = RemuxComboBoxList[z].SelectedIndex;

            yayin_araniyor = 0;
        }
        /// <summary>
        /// Delete handler for the 53rd row, zero-based index 52, following the same steps.
        /// </summary>
        private void buttonKanalSil53_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
            // Captured before index 52 is overwritten by the shift.
            int silinen_yayin_alici = Trancievers[0].alıcı_no[52];
            int silinen_yayin_modulator = RemuxComboBoxList[52].SelectedIndex;
            int silinen_sid = Trancievers[0].kanal_no[52];
            int lcn = 0;

            // For example "205" gives receiver 2 and position 5.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[52].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[52].Substring(1, 2);

            kanal_siliniyor = 1;


            // A non-numeric LCN ends the delete before any command or change.
            if (Lcn_tam_liste[52].Text != "")
                if (!int.TryParse(Lcn_tam_liste[52].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Service number padded to five digits and LCN to three after the receiver and
            // modulator digits.
            if (silinen_yayin_modulator != -1)
                Send("2001SIL " + silinen_yayin_alici.ToString() + silinen_yayin_modulator.ToString() + silinen_sid.ToString("D5") + lcn.ToString("D3"));

            tabPage2.Enabled = false;
            int i = 52;
            // Shifts rows up from 52 until a row with kanal_no 0 has been copied.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // Lowered by one before being used to blank the last filled row.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            



            // Taken from the strings cut before the shift, so they point at the deleted channel.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Lowers only the selected count unless the channel also had a modulator.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }




            // Blocks the UI thread until a ping succeeds, or ping_bekleme_siniri ms of silence.
            Cursor.Current = Cursors.WaitCursor;
            // Half a second passes before the first ping.
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                // Ends the wait when the deadline check returns true.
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

            // Selections for rows 0 to 128 are saved after the shift.
            for (int z = 0; z <= 128; z++)
                selected_index_prev[z] = RemuxComboBoxList[z].SelectedIndex;

            yayin_araniyor = 0;
        }
    
        /// <summary>
        /// Delete handler for the 54th row, zero-based index 53, with the same steps as the four
        /// above.
        /// </summary>
        private void buttonKanalSil54_Click_1(object sender, EventArgs e)
        {

            yayin_araniyor = 1;
            // Read before the shift replaces index 53 with the next channel.
            int silinen_yayin_alici = Trancievers[0].alıcı_no[53];
            int silinen_yayin_modulator = RemuxComboBoxList[53].SelectedIndex;
            int silinen_sid = Trancievers[0].kanal_no[53];
            int lcn = 0;

            // One character for the receiver index and two for the position on it.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[53].Substring(0, 1);
            string alicidaki_kanal_sirasi_metni = Trancievers[0].receiver_kanal_sirasi[53].Substring(1, 2);

            kanal_siliniyor = 1;


            // Leaves without sending or shifting when the LCN text is not an integer.
            if (Lcn_tam_liste[53].Text != "")
                if (!int.TryParse(Lcn_tam_liste[53].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            // Sent only when a modulator was selected on the deleted row.
            if (silinen_yayin_modulator != -1)
                Send("2001SIL " + silinen_yayin_alici.ToString() + silinen_yayin_modulator.ToString() + silinen_sid.ToString("D5") + lcn.ToString("D3"));

            tabPage2.Enabled = false;
            int i = 53;
            // Moves later rows up from 53 until the first row with kanal_no 0 has been copied.
            while (Trancievers[0].kanal_no[i] != 0 && i <= 128)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                i++;
            }
            // The decremented counter indexes the row that is blanked and disabled.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;


          

            


            // These still refer to the deleted channel because the strings were cut before the
            // shift.
            int alici_no = Convert.ToInt16(alici_no_metni);
            int alicidaki_kanal_sirasi = Convert.ToInt16(alicidaki_kanal_sirasi_metni);
            Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;
            // Receivers 0 to 3 each have their own counters, labels and list boxes.
            switch (alici_no)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (silinen_yayin_modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (silinen_yayin_modulator != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = System.Drawing.Color.White;
                    break;
            }




            // Blocks the UI thread until a ping succeeds, or ping_bekleme_siniri ms of silence.
            Cursor.Current = Cursors.WaitCursor;
            // Short pause before the device is pinged.
            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != IPStatus.Success)
            {
                // Gives up on the reply once the deadline check returns true.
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
            // Saves each row's combo box index after the shift, for rows 0 to 128.
            for (int z = 0; z <= 128; z++)
                selected_index_prev[z] = RemuxComboBoxList[z].SelectedIndex;

            yayin_araniyor = 0;

        }


        #endregion
    }
}
