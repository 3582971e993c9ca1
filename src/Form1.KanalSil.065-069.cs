/*
 * Removes one channel entry from rows 64 to 68 of the remux list. There is one click handler per
 * row, and each works on zero-based row N-1, where N is the number in its name. Each handler first
 * captures the row's receiver number, modulator selection, channel number and receiver/position
 * code. It then sends a delete command when a modulator is selected, moves every later entry up by
 * one row and blanks the row freed at the end. Next it clears the channel's selection flag and
 * colour on its receiver's page, adjusts that receiver's counters, and pings the device until it
 * answers or ping_beklemesi_doldu() returns true. The flags yayin_araniyor and kanal_siliniyor
 * stay raised until the end, and selected_index_prev is refreshed from every combo box as the last
 * step.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using StreamWriter = System.IO.StreamWriter;
using DateTime = System.DateTime;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles the delete button of row 64. The four handlers below repeat these steps with
        /// only the row index changed, so a change to the steps here has to be made in each of them
        /// to keep the rows alike.
        /// </summary>
        private void buttonKanalSil65_Click_1(object sender, EventArgs e) //remux dosyası kanal silme
        {
            // yayin_araniyor stays 1 until the last line of the handler. It is also set back to 0
            // on the early return for an unparsable LCN.
            yayin_araniyor = 1;
            int alicino;
            int ModIndex;
            int kanal_no;
            int LCN;
            int recsira;
            string receiver;
            string kanal_sira;

            // The row's values are read before the shift loop below overwrites row 64 with the
            // entry from row 65. Reading them afterwards would send and clear the wrong channel.
            alicino = Trancievers[0].alıcı_no[64];
            // SelectedIndex is -1 when the combo box has nothing selected. That value decides
            // below whether a command is sent and whether the modulator counter changes.
            ModIndex = RemuxComboBoxList[64].SelectedIndex;
            kanal_no = Trancievers[0].kanal_no[64];


            
            // receiver_kanal_sirasi must hold at least three characters here, or Substring throws.
            // The first character is the receiver index and the next two are the channel's
            // position on that receiver's page. For example, "107" gives receiver "1" and position
            // "07", which become 1 and 7 further down.
            receiver = Trancievers[0].receiver_kanal_sirasi[64].Substring(0, 1);
            kanal_sira = Trancievers[0].receiver_kanal_sirasi[64].Substring(1, 2);

            kanal_siliniyor = 1; //keep alive sırasında chackbox verilerinin gönderilmesini önlemek için

            // An empty LCN box is sent as 0. Any other text must parse as an integer or the
            // handler ends before anything is sent.
            if (Lcn_tam_liste[64].Text != "")
            {
                // Both flags are restored before returning, so the form is not left flagged as
                // deleting or searching. Row 64 and every list stay untouched in this case.
                if (!int.TryParse(Lcn_tam_liste[64].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            }
            else
                LCN = 0;

            // Nothing is sent when no modulator is selected (-1), but the local list is still
            // shifted and the selected count still decremented. For example alicino 1, ModIndex 3,
            // kanal_no 474 and LCN 5 give "2001SIL 1300474005". alicino and ModIndex are appended
            // without padding, so the message length depends on their digit count. kanal_no
            // always takes five digits and LCN three.
            if (ModIndex != -1)
                Send("2001SIL " + alicino + ModIndex + kanal_no.ToString("D5") + LCN.ToString("D3"));//receiver ile iletişimi sağlayacak

            // The page is re-enabled only after the ping wait near the end, not right after the
            // shift.
            tabPage2.Enabled = false;//scan bitene kadar tabpage değişimi engelleniyor

            // The loop tests kanal_no[i] before copying, so it runs for each row that held a
            // channel and stops at the first row with kanal_no 0. For example, with channels in
            // 64, 65 and 66 and row 67 empty: i=64 takes 65, i=65 takes 66, i=66 takes the empty
            // 67, and i=67 ends the loop.
            for (int i = 64; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                // All the parallel arrays of Trancievers[0] and the LCN box move together, so a
                // row's channel number, name, receiver number, type, encryption flag, position
                // code and LCN stay in step.
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                // The label is rebuilt from i + 1 and from the type and name now moving into row
                // i, rather than copied from the next text box.
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // This check runs after the copy above, so it reads the encryption flag of the
                // entry just moved in. A value of 1 adds the "    ($)" marker.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                // The moved channel keeps the modulator chosen for it. A row with no selection
                // passes on -1.
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // vericilere_aktarılma_sirasi is used here as one past the last filled row. After this
            // decrement it indexes the row the shift has vacated. For example, it goes from 70 to
            // 69, and the lines below then blank and disable row 69.
            vericilere_aktarılma_sirasi--;

            // All four controls of that row are disabled and emptied, and its combo box is set to
            // -1, so the row reads as free.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // Convert.ToInt16 throws on text that is not a whole number, for example a code with a
            // space in it. A position such as "07" parses as 7.
            recsira = Convert.ToInt16(receiver);
            int kanal_sira_value = Convert.ToInt16(kanal_sira);

            // kanal_sira_value indexes both secildimi and that receiver's text box list in the
            // switch below.
            Receivers[recsira].secildimi[kanal_sira_value] = 0;

            // Receivers 0 to 3 map to the alici1 to alici4 counters, labels and text box lists.
            // Any other value matches no case, so only the secildimi flag above changes.
            switch (recsira)//bu kanalı diğer sayfada işaretlemek için gerekli olan kodlar
            {
                case 0:

                    secilen_yayin_sayisi_alici1--;
                    // This counter and its label change only when a command was sent (ModIndex not -1).
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici1--;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (ModIndex != -1) this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    // Resetting the back colour to white goes with clearing secildimi above.
                    Alici1TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 1:

                    secilen_yayin_sayisi_alici2--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici2--;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (ModIndex != -1) this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 2:

                    secilen_yayin_sayisi_alici3--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici3--;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (ModIndex != -1) this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 3:

                    secilen_yayin_sayisi_alici4--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici4--;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (ModIndex != -1) this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;
            }


            // The wait cursor stays through the pause and the ping loop. It is reset after the
            // device answers or after ping_beklemesi_doldu() returns true.
            Cursor.Current = Cursors.WaitCursor;
            // Pauses the handler for 500 ms before the first ping.
            Thread.Sleep(Convert.ToInt32(500));
            try
            {
                // If Send throws, the exception is ignored and DonenCevap keeps the reply from
                // whatever ping ran before. If that earlier reply was a success, the loop below
                // does not run at all.
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Pings again until a reply has Status Success. Any other status, such as TimedOut,
            // keeps the loop going.
            while (!(DonenCevap.Status == IPStatus.Success))
            {
                // This break is the only way out when the device never replies.
                if (ping_beklemesi_doldu()) break;
                try
                {
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }

            // The tab page, cursor and kanal_siliniyor are restored here, whether the wait ended
            // with a reply or with the break.
            tabPage2.Enabled = true;
            tabPage2.Enabled = true;
            Cursor.Current = Cursors.Default;
            kanal_siliniyor = 0;

            // Records the SelectedIndex of each of the 129 combo boxes from 0 to 128 after the
            // shift, so selected_index_prev matches the rows as they now stand.
            for (int t = 0; t <= 128; t++)
            {
                selected_index_prev[t] = RemuxComboBoxList[t].SelectedIndex;
            }
            // Lowered last, after the snapshot, so yayin_araniyor covers the whole deletion,
            // including the combo box changes made by the shift.
            yayin_araniyor = 0;
        }//kanal sil butonu fonksiyonu

        /// <summary>
        /// Same deletion as the row 64 handler, applied to row 65. Rows 66 onward move up by one.
        /// </summary>
        private void buttonKanalSil66_Click_1(object sender, EventArgs e)//remux dosyası kanal silme
        {
            yayin_araniyor = 1;
            int alicino;
            int ModIndex;
            int kanal_no;
            int LCN;
            int recsira;
            string receiver;
            string kanal_sira;

            // Captured before the shift below replaces row 65 with the entry from row 66.
            alicino = Trancievers[0].alıcı_no[65];
            ModIndex = RemuxComboBoxList[65].SelectedIndex;
            kanal_no = Trancievers[0].kanal_no[65];



            receiver = Trancievers[0].receiver_kanal_sirasi[65].Substring(0, 1);
            kanal_sira = Trancievers[0].receiver_kanal_sirasi[65].Substring(1, 2);

            kanal_siliniyor = 1; //keep alive sırasında chackbox verilerinin gönderilmesini önlemek için

            if (Lcn_tam_liste[65].Text != "")
            {
                // Text such as "12a" or "1.5" fails TryParse and ends the handler here. A negative
                // value such as "-3" parses, and ToString("D3") then gives "-003".
                if (!int.TryParse(Lcn_tam_liste[65].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            }
            else
                LCN = 0;

            // D3 sets only a minimum width, so an LCN of 1234 stays four digits. With a two-digit
            // modulator index, alicino 2, ModIndex 10, kanal_no 12 and LCN 7 give "2001SIL
            // 21000012007".
            if (ModIndex != -1)
                Send("2001SIL " + alicino + ModIndex + kanal_no.ToString("D5") + LCN.ToString("D3"));//receiver ile iletişimi sağlayacak

            tabPage2.Enabled = false;//scan bitene kadar tabpage değişimi engelleniyor

            // Starts at 65, so rows 0 to 64 keep their contents and only the later entries shift.
            for (int i = 65; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // Decremented once per deletion, so the freed row is always the one just after the
            // last row still filled.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            // receiver and kanal_sira were cut from row 65's code before the shift, so they still
            // name the deleted channel.
            recsira = Convert.ToInt16(receiver);
            int kanal_sira_value = Convert.ToInt16(kanal_sira);

            Receivers[recsira].secildimi[kanal_sira_value] = 0;

            switch (recsira)//bu kanalı diğer sayfada işaretlemek için gerekli olan kodlar
            {
                case 0:

                    secilen_yayin_sayisi_alici1--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici1--;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (ModIndex != -1) this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 1:

                    secilen_yayin_sayisi_alici2--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici2--;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (ModIndex != -1) this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 2:

                    secilen_yayin_sayisi_alici3--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici3--;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (ModIndex != -1)  this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 3:

                    secilen_yayin_sayisi_alici4--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici4--;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (ModIndex != -1) this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;
            }
            

            // The wait and the ping loop below match the row 64 handler. The page stays disabled
            // until they finish.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(Convert.ToInt32(500));
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (!(DonenCevap.Status == IPStatus.Success))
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

            // The snapshot is taken after the shift and after the freed row has been set to -1.
            for (int t = 0; t <= 128; t++)
            {
                selected_index_prev[t] = RemuxComboBoxList[t].SelectedIndex;
            }

            yayin_araniyor = 0;
        }//kanal sil butonu fonksiyonu

        /// <summary>
        /// Row 66 version of the same deletion. It captures the row's values, sends the command,
        /// shifts the rows, updates the receiver page and waits for the device.
        /// </summary>
        private void buttonKanalSil67_Click_1(object sender, EventArgs e)//remux dosyası kanal silme
        {

            yayin_araniyor = 1;
            int alicino;
            int ModIndex;
            int kanal_no;
            int LCN;
            int recsira;
            string receiver;
            string kanal_sira;

            // alicino is the receiver number stored with the entry and is written into the command
            // without padding.
            alicino = Trancievers[0].alıcı_no[66];
            ModIndex = RemuxComboBoxList[66].SelectedIndex;
            kanal_no = Trancievers[0].kanal_no[66];



            // For example, a code of "315" gives receiver "3" and position "15", so the switch
            // below takes case 3 and whitens Alici4TextboxList[15].
            receiver = Trancievers[0].receiver_kanal_sirasi[66].Substring(0, 1);
            kanal_sira = Trancievers[0].receiver_kanal_sirasi[66].Substring(1, 2);

            kanal_siliniyor = 1; //keep alive sırasında chackbox verilerinin gönderilmesini önlemek için

            if (Lcn_tam_liste[66].Text != "")
            {
                // The LCN box of row 66 is parsed before anything is sent or shifted, so a bad
                // entry leaves the whole list as it was.
                if (!int.TryParse(Lcn_tam_liste[66].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            }
            else
                LCN = 0;

            if (ModIndex != -1)
                Send("2001SIL " + alicino + ModIndex + kanal_no.ToString("D5") + LCN.ToString("D3"));//receiver ile iletişimi sağlayacak

            tabPage2.Enabled = false;//scan bitene kadar tabpage değişimi engelleniyor

            // With row 67 already empty, only row 66 changes: it takes the contents of row 67 and
            // the loop ends at i=67.
            for (int i = 66; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // With the counter at 67 before the click, it becomes 66 and row 66 is the row blanked
            // below.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // Setting -1 clears the selection, so the next snapshot records this row as having no
            // modulator.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            recsira = Convert.ToInt16(receiver);
            int kanal_sira_value = Convert.ToInt16(kanal_sira);

            // The flag is cleared whether or not a command was sent.
            Receivers[recsira].secildimi[kanal_sira_value] = 0;

            switch (recsira)//bu kanalı diğer sayfada işaretlemek için gerekli olan kodlar
            {
                case 0:

                    secilen_yayin_sayisi_alici1--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici1--;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (ModIndex != -1)  this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 1:

                    secilen_yayin_sayisi_alici2--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici2--;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (ModIndex != -1) this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 2:

                    secilen_yayin_sayisi_alici3--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici3--;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (ModIndex != -1) this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 3:

                    secilen_yayin_sayisi_alici4--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici4--;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (ModIndex != -1) this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;
            }
            

            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(Convert.ToInt32(500));
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (!(DonenCevap.Status == IPStatus.Success))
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

            // Every one of the 129 combo boxes is read again, not only the rows that moved.
            for(int t=0;t<=128;t++)
            {
                selected_index_prev[t] = RemuxComboBoxList[t].SelectedIndex;
            }

            yayin_araniyor = 0;
        }//kanal sil butonu fonksiyonu

        /// <summary>
        /// Row 67 version of the same deletion. The entries from row 68 onward move up.
        /// </summary>
        private void buttonKanalSil68_Click_1(object sender, EventArgs e)//remux dosyası kanal silme
        {

            yayin_araniyor = 1;
            int alicino;
            int ModIndex;
            int kanal_no;
            int LCN;
            int recsira;
            string receiver;
            string kanal_sira;

            alicino = Trancievers[0].alıcı_no[67];
            ModIndex = RemuxComboBoxList[67].SelectedIndex;
            kanal_no = Trancievers[0].kanal_no[67];



            // The three-character code is split before the shift because the loop below overwrites
            // receiver_kanal_sirasi[67].
            receiver = Trancievers[0].receiver_kanal_sirasi[67].Substring(0, 1);
            kanal_sira = Trancievers[0].receiver_kanal_sirasi[67].Substring(1, 2);

            kanal_siliniyor = 1; //keep alive sırasında chackbox verilerinin gönderilmesini önlemek için

            if (Lcn_tam_liste[67].Text != "")
            {
                if (!int.TryParse(Lcn_tam_liste[67].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            }
            else
                LCN = 0;

            if (ModIndex != -1)
                Send("2001SIL " + alicino + ModIndex + kanal_no.ToString("D5") + LCN.ToString("D3"));//receiver ile iletişimi sağlayacak

            tabPage2.Enabled = false;//scan bitene kadar tabpage değişimi engelleniyor

            // The loop ends at the first row whose kanal_no is 0, so rows past the last filled one
            // are not read.
            for (int i = 67; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                // The number in the label follows the row the entry now sits in. An entry moving
                // from row 68 to 67 shows 68.
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // The row that is blanked is found from the counter, not from the loop's last index.
            vericilere_aktarılma_sirasi--;

            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            recsira = Convert.ToInt16(receiver);
            int kanal_sira_value = Convert.ToInt16(kanal_sira);

            Receivers[recsira].secildimi[kanal_sira_value] = 0;

            // A code starting with "0" selects case 0 and updates only the alici1 counters and
            // labels.
            switch (recsira)//bu kanalı diğer sayfada işaretlemek için gerekli olan kodlar
            {
                case 0:

                    secilen_yayin_sayisi_alici1--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici1--;
                    this.Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (ModIndex != -1) this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 1:

                    secilen_yayin_sayisi_alici2--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici2--;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (ModIndex != -1) this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 2:

                    secilen_yayin_sayisi_alici3--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici3--;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (ModIndex != -1) this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 3:

                    secilen_yayin_sayisi_alici4--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici4--;
                    this.Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (ModIndex != -1) this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;
            }

            // The steps from here to the end match the handlers above: pause, ping until a reply
            // succeeds or ping_beklemesi_doldu() returns true, then restore the form.
            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(Convert.ToInt32(500));
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (!(DonenCevap.Status == IPStatus.Success))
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

            // Taken after the tab page and kanal_siliniyor are restored, but before yayin_araniyor
            // is lowered.
            for (int t = 0; t <= 128; t++)
            {
                selected_index_prev[t] = RemuxComboBoxList[t].SelectedIndex;
            }
            yayin_araniyor = 0;
        }//kanal sil butonu fonksiyonu

        /// <summary>
        /// Row 68 version of the same deletion, the last of the five handlers.
        /// </summary>
        private void buttonKanalSil69_Click_1(object sender, EventArgs e)//remux dosyası kanal silme
        {

            yayin_araniyor = 1;
            int alicino;
            int ModIndex;
            int kanal_no;
            int LCN;
            int recsira;
            string receiver;
            string kanal_sira;

            alicino = Trancievers[0].alıcı_no[68];
            ModIndex = RemuxComboBoxList[68].SelectedIndex;
            // kanal_no is written with five digits, so 474 goes out as "00474".
            kanal_no = Trancievers[0].kanal_no[68];



            // Both Substring calls read the code of row 68, which must hold at least three
            // characters.
            receiver = Trancievers[0].receiver_kanal_sirasi[68].Substring(0, 1);
            kanal_sira = Trancievers[0].receiver_kanal_sirasi[68].Substring(1, 2);

            kanal_siliniyor = 1; //keep alive sırasında chackbox verilerinin gönderilmesini önlemek için

            if (Lcn_tam_liste[68].Text != "")
            {
                if (!int.TryParse(Lcn_tam_liste[68].Text, out LCN)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
            }
            else
                LCN = 0;

            if (ModIndex != -1)
                Send("2001SIL " + alicino + ModIndex + kanal_no.ToString("D5") + LCN.ToString("D3"));//receiver ile iletişimi sağlayacak

            tabPage2.Enabled = false;//scan bitene kadar tabpage değişimi engelleniyor

            // If row 68 is the last filled row, one pass copies row 69 into it and the loop stops
            // at i=69.
            for (int i = 68; (Trancievers[0].kanal_no[i] != 0) && (i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text += "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
            }

            // After this, the counter points at the row cleared below and becomes the index of the
            // next free row.
            vericilere_aktarılma_sirasi--;
            
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

            recsira = Convert.ToInt16(receiver);
            int kanal_sira_value = Convert.ToInt16(kanal_sira);

            // Receivers[recsira] is indexed before the switch, so recsira has to be a valid
            // receiver index even though only 0 to 3 have cases.
            Receivers[recsira].secildimi[kanal_sira_value] = 0;

            switch (recsira)//bu kanalı diğer sayfada işaretlemek için gerekli olan kodlar
            {
                case 0:

                    secilen_yayin_sayisi_alici1--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici1--;
                    // Without the this. prefix, these lines still set the same label fields as the
                    // other cases.
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                    if (ModIndex != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                    Alici1TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 1:

                    secilen_yayin_sayisi_alici2--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici2--;
                    this.Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                    if (ModIndex != -1) this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                    Alici2TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 2:

                    secilen_yayin_sayisi_alici3--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici3--;
                    this.Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                    if (ModIndex != -1) this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                    Alici3TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;

                case 3:

                    secilen_yayin_sayisi_alici4--;
                    if (ModIndex != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                    if (ModIndex != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                    Alici4TextboxList[kanal_sira_value].BackColor = Color.White;
                    break;
            }
            

            Cursor.Current = Cursors.WaitCursor;
            Thread.Sleep(Convert.ToInt32(500));
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // As in the other handlers, a Send that throws keeps the previous DonenCevap for the
            // status check.
            while (!(DonenCevap.Status == IPStatus.Success))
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

            // Refreshes selected_index_prev for rows 0 to 128 from the combo boxes after the
            // deletion.
            for (int t = 0; t <= 128; t++)
            {
                selected_index_prev[t] = RemuxComboBoxList[t].SelectedIndex;
            }

            // yayin_araniyor returns to 0 only here and on the early LCN return.
            yayin_araniyor = 0;
        }//kanal sil butonu fonksiyonu

       

    }
}
