/*
 * Deletes one channel row, rows 60 to 64 of the remux list (array indices 59 to 63), from the
 * transmitter channel table and from the screen. Each click handler reads the row's data and sends
 * a delete command to the device if the row has a modulator choice. It then shifts every later row
 * up by one, clears the freed last row, removes the channel's mark on its source receiver and
 * updates that receiver's counters. Last, it waits for the device to answer pings before enabling
 * the page again. The shared flags yayin_araniyor and kanal_siliniyor are set during the operation
 * and cleared both on the early LCN return and at the normal end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles the delete button of row 60, which works on zero-based index 59. The four
        /// handlers that follow do the same steps on indices 60 to 63, so a change to one has to be
        /// made in all five. Every value the command needs is read from index 59 before the row
        /// shift below overwrites it.
        /// </summary>
        private void buttonKanalSil60_Click_1(object sender, EventArgs e)
        {
            // Set before anything else and cleared at both exits of the handler, so the flag is up
            // for the whole deletion, including every SelectedIndex change made during the shift.
            yayin_araniyor = 1;

            // The receiver number, the row's modulator choice and the channel number go into the
            // delete command. The combo box index has to be read here, because the loop below
            // overwrites this combo box with the next row's choice.
            int alici_numarasi_ = Trancievers[0].alıcı_no[59];
            int remuxcomboboxdadurumu_ = RemuxComboBoxList[59].SelectedIndex;
            int kanal_numarasi_ = Trancievers[0].kanal_no[59];
            int lcn_numarasi_ = 0;
            // receiver_kanal_sirasi holds one receiver character followed by a two-character
            // channel index. For "213", alici_ is "2" and alici_kanalı_ is "13". A string shorter
            // than three characters makes Substring throw before anything is sent.
            string alici_ = Trancievers[0].receiver_kanal_sirasi[59].Substring(0, 1);
            string alici_kanalı_ = Trancievers[0].receiver_kanal_sirasi[59].Substring(1, 2);

            // Cleared again on the early LCN return and near the end of the handler.
            kanal_siliniyor = 1;

            // An empty LCN box is sent as 000. Any other text must parse as an integer, or the
            // handler ends before anything is sent.
            if (Lcn_tam_liste[59].Text != "")
                if (!int.TryParse(Lcn_tam_liste[59].Text, out lcn_numarasi_)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // A SelectedIndex of -1 means the row was never assigned to a modulator. In that case
            // no delete command is sent, but the rows still move and the selected count still
            // drops.
            if (remuxcomboboxdadurumu_ != -1)
            {
                // Builds the command by plain concatenation. With receiver 1, modulator index 3,
                // channel 1201 and LCN 7, the text is "2001SIL 1301201007". The channel is padded
                // to five digits and the LCN to three, but the receiver number and the modulator
                // index are not padded, so each takes one character only while it is below 10.
                Send("2001SIL " + alici_numarasi_ + remuxcomboboxdadurumu_ + kanal_numarasi_.ToString("D5") + lcn_numarasi_.ToString("D3"));
            }
            // The page stays disabled until the ping wait near the end is over, so no row can be
            // edited while the rows are shifting and the device is busy.
            tabPage2.Enabled = false;

            // Moves every following row up by one, copying index i + 1 into i. The loop stops at
            // the first row whose channel number is 0, which marks the end of the filled rows, so
            // the old empty row is copied into the last filled slot before it stops.
            for (int i = 59; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // Rebuilds the visible label as the one-based row number followed by the type and
                // name of the channel that moved in. For i = 59 the number shown is 60.
                RemuxTextboxList[i].Text = (i + 1).ToString() + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] already holds the moved value at this point, so the "($)" marker
                // follows the channel that now sits in the row.
                if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                // The modulator choice moves with the row, so a row with no modulator (-1) still
                // has none after the shift.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }
            // After the decrement, the counter serves as the index of the row to clear, so before
            // the click it must point one past the last filled row. With rows 0 to 69 filled it
            // goes from 70 to 69, and row 69, now a copy of the empty row after it, is blanked and
            // disabled.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // Setting -1 leaves the freed row with no modulator choice, which also makes it skip
            // the device command if it is ever deleted while still unassigned.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Converts the two parts split at the top. A part that is not a number makes
            // Convert.ToInt16 throw, and by then the rows have already shifted and the row counter
            // has dropped.
            Int16 al_ = Convert.ToInt16(alici_);
            Int16 alkn_ = Convert.ToInt16(alici_kanalı_);
            // Removes the selection mark on the source receiver's channel. The receiver is found
            // from receiver_kanal_sirasi, not from alici_numarasi_.
            Receivers[al_].secildimi[alkn_] = 0;

            // Receiver indices 0 to 3 map to the counter and label sets numbered 1 to 4. Any other
            // index changes no counter, label or colour.
            switch (al_)
            {
                case 0:
                    // The selected count drops in every case, even when no modulator was assigned
                    // and no command went out.
                    secilen_yayin_sayisi_alici1--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    // The modulator counter and its label change only when the row had a modulator
                    // assigned.
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // Sets the receiver's own box for this channel back to white.
                    Alici1TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 2 :
                    secilen_yayin_sayisi_alici3--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alkn_].BackColor = Color.White;
                    break;
            }

            // The cursor change, the sleep and the ping loop all run on the UI thread inside the
            // click handler, so the form does not respond until they end.
            Cursor.Current = Cursors.WaitCursor;

            // Gives the device half a second after the command before the first ping. The pause
            // happens whether or not a command was sent.
            Thread.Sleep(500);
            try
            {
                // An exception from Send is swallowed. DonenCevap then keeps the reply from an
                // earlier ping, and the loop below tests that older reply.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Pings again and again until a reply succeeds or ping_beklemesi_doldu returns true.
            // Either way the handler goes on and enables the page again, so the page also comes
            // back when the device never answered.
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
            // Stores the modulator index of all 129 combo boxes (0 to 128) in selected_index_prev.
            // Because this comes after the shift and the clearing, the saved values match the rows
            // as they are now, with -1 for the freed row.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            // Cleared last, after the snapshot, so the flag stays set through every change made
            // above.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Delete handler for row 61, working on index 60 with the same steps as the row 60
        /// handler.
        /// </summary>
        private void buttonKanalSil61_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_numarasi_ = Trancievers[0].alıcı_no[60];
            int remuxcomboboxdadurumu_ = RemuxComboBoxList[60].SelectedIndex;
            int kanal_numarasi_ = Trancievers[0].kanal_no[60];
            int lcn_numarasi_ = 0;
            string alici_ = Trancievers[0].receiver_kanal_sirasi[60].Substring(0, 1);
            string alici_kanalı_ = Trancievers[0].receiver_kanal_sirasi[60].Substring(1, 2);

            kanal_siliniyor = 1;

            // An LCN box with text that is not an integer, such as "12a", ends the handler here
            // with both flags cleared. Nothing is sent, shifted or counted.
            if (Lcn_tam_liste[60].Text != "")
                if (!int.TryParse(Lcn_tam_liste[60].Text, out lcn_numarasi_)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (remuxcomboboxdadurumu_ != -1)
            {
                Send("2001SIL " + alici_numarasi_ + remuxcomboboxdadurumu_ + kanal_numarasi_.ToString("D5") + lcn_numarasi_.ToString("D3"));
            }
            tabPage2.Enabled = false;

            // With rows 60, 61 and 62 filled and row 63 empty, the loop copies 61 into 60, 62 into
            // 61 and the empty row 63 into 62. It then stops at 63 because that row's channel
            // number is 0.
            for (int i = 60; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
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
            // The row to clear comes from the counter, not from the index where the loop stopped.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            Int16 al_ = Convert.ToInt16(alici_);
            Int16 alkn_ = Convert.ToInt16(alici_kanalı_);
            // alici_ and alici_kanalı_ were read from index 60 before the shift, so they still
            // describe the deleted channel.
            Receivers[al_].secildimi[alkn_] = 0;

            switch (al_)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alkn_].BackColor = Color.White;
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;

            Thread.Sleep(500);
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Apart from a successful reply, ping_beklemesi_doldu is the only way out of this
            // loop.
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
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Delete handler for row 62, working on index 61 with the same steps as the row 60
        /// handler.
        /// </summary>
        private void buttonKanalSil62_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_numarasi_ = Trancievers[0].alıcı_no[61];
            // Read before the shift. Afterwards this combo box holds the choice of the row that
            // was at index 62.
            int remuxcomboboxdadurumu_ = RemuxComboBoxList[61].SelectedIndex;
            int kanal_numarasi_ = Trancievers[0].kanal_no[61];
            int lcn_numarasi_ = 0;
            string alici_ = Trancievers[0].receiver_kanal_sirasi[61].Substring(0, 1);
            string alici_kanalı_ = Trancievers[0].receiver_kanal_sirasi[61].Substring(1, 2);

            kanal_siliniyor = 1;

            if (Lcn_tam_liste[61].Text != "")
                if (!int.TryParse(Lcn_tam_liste[61].Text, out lcn_numarasi_)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (remuxcomboboxdadurumu_ != -1)
            {
                // Sent once, before any local change. The rows shift next whether or not the
                // device accepted the command.
                Send("2001SIL " + alici_numarasi_ + remuxcomboboxdadurumu_ + kanal_numarasi_.ToString("D5") + lcn_numarasi_.ToString("D3"));
            }
            tabPage2.Enabled = false;

            for (int i = 61; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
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
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Taken from index 61 before the loop replaced it, so the mark and the counters
            // cleared below belong to the deleted channel and not to the one that moved up.
            Int16 al_ = Convert.ToInt16(alici_);
            Int16 alkn_ = Convert.ToInt16(alici_kanalı_);
            Receivers[al_].secildimi[alkn_] = 0;

            switch (al_)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alkn_].BackColor = Color.White;
                    break;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Half a second in which the form does not respond, followed by the ping wait.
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
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Delete handler for row 63, working on index 62 with the same steps as the row 60
        /// handler.
        /// </summary>
        private void buttonKanalSil63_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_numarasi_ = Trancievers[0].alıcı_no[62];
            int remuxcomboboxdadurumu_ = RemuxComboBoxList[62].SelectedIndex;
            int kanal_numarasi_ = Trancievers[0].kanal_no[62];
            int lcn_numarasi_ = 0;
            string alici_ = Trancievers[0].receiver_kanal_sirasi[62].Substring(0, 1);
            string alici_kanalı_ = Trancievers[0].receiver_kanal_sirasi[62].Substring(1, 2);

            kanal_siliniyor = 1;

            if (Lcn_tam_liste[62].Text != "")
                if (!int.TryParse(Lcn_tam_liste[62].Text, out lcn_numarasi_)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (remuxcomboboxdadurumu_ != -1)
            {
                // If the LCN box was left empty, the command ends in 000. An LCN of 45 makes it
                // end in 045.
                Send("2001SIL " + alici_numarasi_ + remuxcomboboxdadurumu_ + kanal_numarasi_.ToString("D5") + lcn_numarasi_.ToString("D3"));
            }
            tabPage2.Enabled = false;

            for (int i = 62; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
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
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // Clearing the freed row's choice here is the reason the snapshot at the end records
            // -1 for it.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            Int16 al_ = Convert.ToInt16(alici_);
            Int16 alkn_ = Convert.ToInt16(alici_kanalı_);
            Receivers[al_].secildimi[alkn_] = 0;

            switch (al_)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alkn_].BackColor = Color.White;
                    break;
            }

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
            // Enabled again even when the wait ended without a successful reply.
            tabPage2.Enabled = true;

            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Delete handler for row 64, working on index 63, the last of the five, with the same
        /// steps as the row 60 handler.
        /// </summary>
        private void buttonKanalSil64_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_numarasi_ = Trancievers[0].alıcı_no[63];
            int remuxcomboboxdadurumu_ = RemuxComboBoxList[63].SelectedIndex;
            int kanal_numarasi_ = Trancievers[0].kanal_no[63];
            int lcn_numarasi_ = 0;
            string alici_ = Trancievers[0].receiver_kanal_sirasi[63].Substring(0, 1);
            string alici_kanalı_ = Trancievers[0].receiver_kanal_sirasi[63].Substring(1, 2);

            kanal_siliniyor = 1;

            if (Lcn_tam_liste[63].Text != "")
                if (!int.TryParse(Lcn_tam_liste[63].Text, out lcn_numarasi_)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (remuxcomboboxdadurumu_ != -1)
            {
                Send("2001SIL " + alici_numarasi_ + remuxcomboboxdadurumu_ + kanal_numarasi_.ToString("D5") + lcn_numarasi_.ToString("D3"));
            }
            tabPage2.Enabled = false;

            // Starting at index 63, each row from 64 upward moves up by one until a row with
            // channel number 0 is reached.
            for (int i = 63; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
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
            // After this, the counter is one lower, and the freed row at that index is disabled so
            // it cannot be edited or deleted again.
            vericilere_aktarılma_sirasi--;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            Int16 al_ = Convert.ToInt16(alici_);
            Int16 alkn_ = Convert.ToInt16(alici_kanalı_);
            // Only the mark on the receiver is cleared here. The shifted rows above already
            // dropped the channel from the transmitter list.
            Receivers[al_].secildimi[alkn_] = 0;

            switch (al_)
            {
                case 0:
                    secilen_yayin_sayisi_alici1--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 1:
                    secilen_yayin_sayisi_alici2--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 2:
                    secilen_yayin_sayisi_alici3--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[alkn_].BackColor = Color.White;
                    break;
                case 3:
                    secilen_yayin_sayisi_alici4--;
                    if (remuxcomboboxdadurumu_ != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (remuxcomboboxdadurumu_ != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[alkn_].BackColor = Color.White;
                    break;
            }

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
            // The snapshot covers all 129 combo boxes, not only the rows that moved, so it has to
            // run after every combo box change above.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            // Clearing this flag is the last step of the handler and ends the deletion.
            yayin_araniyor = 0;
        }
    }
}
