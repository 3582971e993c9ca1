/*
 * Five click handlers each delete one channel row, rows 84 to 88, triggered by the buttons
 * numbered one higher, and all run the same steps on their own row index. Each one reads the row's
 * receiver, remux and channel data and checks the LCN box. It sends a delete command to the device
 * when a remux is chosen, then moves the later entries of Trancievers[0] and their row controls up
 * by one and clears the row left empty. Next it un-selects the channel in its source receiver and
 * updates that receiver's counters. It waits and pings the device until it answers or
 * ping_beklemesi_doldu() ends the wait, then re-enables the tab and records every combo's
 * selection. The flags yayin_araniyor and kanal_siliniyor are 1 while this runs and are reset to 0
 * both on the early return and at the normal end.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1
    {
        /// <summary>
        /// Deletes row 84; the four handlers below repeat these steps with only the row index
        /// changed.
        /// </summary>
        private void buttonKanalSil85_Click_1(object sender, EventArgs e)
        {
            // yayin_araniyor is raised first and lowered on both exits, the early return and the
            // normal end.
            yayin_araniyor= 1;

            // The receiver number, remux choice and channel number are read here because the shift
            // below overwrites row 84 with row 85's data.
            int alici_no = Trancievers[0].alıcı_no[84];

            int remux_no  = RemuxComboBoxList[84].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[84];
            int lcn_degeri = 0;

            // receiver_kanal_sirasi holds the receiver index in its first character and the
            // receiver's channel slot in the next two: "213" gives "2" and "13". The string needs
            // at least three characters, or Substring throws ArgumentOutOfRangeException.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[84].Substring(0, 1);
            string Kanal_sirasi84 = Trancievers[0].receiver_kanal_sirasi[84].Substring(1, 2);

            // kanal_siliniyor stays 1 through the row shift, where setting SelectedIndex on the
            // combo boxes can raise their SelectedIndexChanged events.
            kanal_siliniyor = 1;

            // An empty LCN box sends 0, formatted as "000". Text that isn't an integer ends the
            // method before any command, shift or tab change, with both flags reset.
            if (Lcn_tam_liste[84].Text != "")
                if (!int.TryParse(Lcn_tam_liste[84].Text, out lcn_degeri)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Only a row with a remux chosen gets a delete command, but the row is removed locally
            // either way. The command is "2001SIL ", then the receiver and remux numbers with no
            // padding, the channel number to five digits and the LCN to three digits. For example,
            // receiver 2, remux 1, channel 1234 and LCN 15 give "2001SIL 2101234015".
            if (remux_no != -1)
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_degeri.ToString("D3"));

            // The tab stays disabled until the device has answered a ping or the wait has ended.
            tabPage2.Enabled = false;


            // Copies each row i + 1 into row i from 84 upward, stopping at the first row whose
            // channel number is 0, or after i = 128, which reads index 129. With rows 84 to 86
            // filled and 87 empty, rows 85 and 86 move up, row 86 then takes row 87's empty entry,
            // and the loop ends at i = 87.
            for (int i = 84; (Trancievers[0].kanal_no[i] != 0 && i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                // The label is rebuilt from i + 1 and the moved entry's type and name rather than
                // copied from the next box, so its leading i + 1 follows the row rather than the
                // entry.
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1];
                // sifrelimi[i] already holds the moved entry's flag at this point, so the "
                // ($)" marker is added only for entries flagged 1.
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

            }

            // vericilere_aktarılma_sirasi is decremented before it is used as an index. If it was
            // 87 with rows 0 to 86 in use, it becomes 86, the row the shift just emptied, and that
            // row's controls are disabled and cleared.
            vericilere_aktarılma_sirasi -= 1;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            // SelectedIndex -1 leaves the freed combo with no remux, the state that remux_no == -1
            // tests for on a later deletion.
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;




            // These values come from the strings taken before the shift, since row 84 now holds
            // another entry. Convert.ToInt16 throws FormatException if either part isn't numeric.
            short donus_alici = Convert.ToInt16(alici_no_metni);
            short donus_kanal = Convert.ToInt16(Kanal_sirasi84);

            // Clearing secildimi marks the channel as no longer chosen in its source receiver.
            Receivers[donus_alici].secildimi[donus_kanal] = 0;
            // Receiver indexes 0 to 3 map to the counters and controls suffixed 1 to 4, and any
            // other index changes no counter. The selected count always falls by one, while the
            // modulator count falls only when a delete command was sent above.
            switch (donus_alici)
            {
                case 0: secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 1: secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 2: secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 3: secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;






            }

            // Thread.Sleep blocks the UI thread for half a second before the device is polled,
            // with the wait cursor shown during that time and the pings.
            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);





            // A ping that throws is ignored, and DonenCevap keeps its previous reply, so the loop
            // tests that older status.
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // Pings repeat until one succeeds or ping_beklemesi_doldu() returns true. The loop
            // ends either way, and no failure is reported.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

            // kanal_siliniyor returns to 0 only after every combo change in the shift and the
            // clear is done.
            kanal_siliniyor = 0;

            // selected_index_prev receives all 129 combo selections, indexes 0 to 128, as they
            // stand after the deletion.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            // yayin_araniyor is lowered last, after the device wait and the snapshot.
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Row-85 version of the row-84 steps; only the index differs.
        /// </summary>
        private void buttonKanalSil86_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no = Trancievers[0].alıcı_no[85];

            int remux_no  = RemuxComboBoxList[85].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[85];
            int lcn_degeri = 0;

            // A stored value such as "104" becomes receiver 1 and slot 4 after the conversion
            // below. It is read now because the shift replaces row 85.
            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[85].Substring(0,1);
            string Kanal_sirasi85 = Trancievers[0].receiver_kanal_sirasi[85].Substring(1, 2);

            kanal_siliniyor = 1;

            if (Lcn_tam_liste[85].Text != "")
                if (!int.TryParse(Lcn_tam_liste[85].Text, out lcn_degeri)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // With receiver 0, remux 3, channel 7 and an empty LCN box, the command is "2001SIL
            // 0300007000".
            if (remux_no != -1)
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_degeri.ToString("D3"));

            tabPage2.Enabled = false;
            

            // When row 85 is the last filled row, the loop still runs once. Row 86's empty entry
            // is copied in, and the loop stops at i = 86.
            for (int i = 85; (Trancievers[0].kanal_no[i] != 0 && i <= 128); i++)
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
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

            }

            // The cleared row sits at the end of the filled block, so it is row 85 only when row
            // 85 was the last filled row.
            vericilere_aktarılma_sirasi -= 1;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;




            short donus_alici = Convert.ToInt16(alici_no_metni);
            short donus_kanal = Convert.ToInt16(Kanal_sirasi85);

            Receivers[donus_alici].secildimi[donus_kanal] = 0;
            // donus_alici comes from the deleted entry, not from row 85's new occupant, so the
            // counters of the receiver that supplied the deleted channel are the ones updated.
            switch (donus_alici)
            {
                case 0: secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 1: secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 2: secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 3: secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;






            }

            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);





            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            // If DonenCevap already holds a successful reply from an earlier ping and the send
            // above threw, this loop is skipped at once.
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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
        /// Row-86 version of the same deletion; the command, shift and counter updates match the
        /// row-84 handler.
        /// </summary>
        private void buttonKanalSil87_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor= 1;

            int alici_no = Trancievers[0].alıcı_no[86];

            int remux_no  = RemuxComboBoxList[86].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[86];
            int lcn_degeri = 0;

            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[86].Substring(0, 1);
            string Kanal_sirasi86 = Trancievers[0].receiver_kanal_sirasi[86].Substring(1, 2);

            kanal_siliniyor = 1;

            if (Lcn_tam_liste[86].Text != "")
                if (!int.TryParse(Lcn_tam_liste[86].Text, out lcn_degeri)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // A two-digit remux index takes two characters: receiver 1, remux 12, channel 55 and
            // LCN 7 give "2001SIL 11200055007".
            if (remux_no != -1)
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_degeri.ToString("D3"));

            tabPage2.Enabled = false;


            // Rows below 86 are never touched; only the filled block from row 86 onward moves up.
            for (int i = 86; (Trancievers[0].kanal_no[i] != 0 && i <= 128); i++)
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
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

            }

            vericilere_aktarılma_sirasi -= 1;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;




            // A stored value of "307" gives receiver 3 and slot 7, so case 3 runs and
            // Alici4TextboxList[7] turns white.
            short donus_alici = Convert.ToInt16(alici_no_metni);
            short donus_kanal = Convert.ToInt16(Kanal_sirasi86);

            Receivers[donus_alici].secildimi[donus_kanal] = 0;
            switch (donus_alici)
            {
                case 0: secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 1: secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 2: secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 3: secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;






            }

            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);





            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

            // The flag resets here, not before the ping wait, so it covers the whole time the tab
            // is disabled.
            kanal_siliniyor = 0;

            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Row-87 version of the same steps.
        /// </summary>
        private void buttonKanalSil88_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;

            int alici_no = Trancievers[0].alıcı_no[87];

            int remux_no  = RemuxComboBoxList[87].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[87];
            int lcn_degeri = 0;

            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[87].Substring(0, 1);
            string Kanal_sirasi87 = Trancievers[0].receiver_kanal_sirasi[87].Substring(1, 2);

            kanal_siliniyor = 1;



            // An LCN of "5" is sent as "005", while "abc" takes the early return with no command
            // and both flags back at 0.
            if (Lcn_tam_liste[87].Text != "")
                if (!int.TryParse(Lcn_tam_liste[87].Text, out lcn_degeri)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            if (remux_no != -1)
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_degeri.ToString("D3"));

            tabPage2.Enabled = false;


            // With every row filled, the loop runs for i = 87 to 128, which is 42 copies, and row
            // 128 takes row 129's entry.
            for (int i = 87; (Trancievers[0].kanal_no[i] != 0 && i <= 128); i++)
            {
                Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];

                Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;
                RemuxTextboxList[i].Text = (i + 1) + Trancievers[0].kanal_tipi[i + 1] + Trancievers[0].kanal_ismi[i + 1 ];
                if (Trancievers[0].sifrelimi[i] == 1)
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

            }

            // After the decrement, vericilere_aktarılma_sirasi indexes the freed row, whose delete
            // button is disabled along with its other controls.
            vericilere_aktarılma_sirasi -= 1;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;




            short donus_alici = Convert.ToInt16(alici_no_metni);
            short donus_kanal = Convert.ToInt16(Kanal_sirasi87);

            Receivers[donus_alici].secildimi[donus_kanal] = 0;
            switch (donus_alici)
            {
                // For receiver index 0, the selected count falls even when no remux was chosen,
                // while the modulator count and its label stay unchanged.
                case 0: secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 1: secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 2: secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 3: secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;






            }

            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);





            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

            // The snapshot covers every row, including rows far above 87 that the shift may also
            // have changed.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

        /// <summary>
        /// Row-88 version, the last handler in this group.
        /// </summary>
        private void buttonKanalSil89_Click_1(object sender, EventArgs e)
        {
            yayin_araniyor= 1;

            int alici_no = Trancievers[0].alıcı_no[88];

            int remux_no  = RemuxComboBoxList[88].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[88];
            int lcn_degeri = 0;

            string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[88].Substring(0, 1);
            string Kanal_sirasi88 = Trancievers[0].receiver_kanal_sirasi[88].Substring(1, 2);

            kanal_siliniyor = 1;

            if (Lcn_tam_liste[88].Text != "")
                if (!int.TryParse(Lcn_tam_liste[88].Text, out lcn_degeri)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }

            // Remux index 0 is a valid choice and sends a command; only -1 skips it.
            if (remux_no != -1)
                Send("2001SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn_degeri.ToString("D3"));

            tabPage2.Enabled = false;


            // If row 88 is the last filled row, row 89's empty entry is copied into it once, and
            // the loop stops.
            for (int i = 88; (Trancievers[0].kanal_no[i] != 0 && i <= 128); i++)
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
                    RemuxTextboxList[i].Text = RemuxTextboxList[i].Text + "    ($)";
                RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;

            }

            // In that case the counter goes from 89 to 88, so the freed row is row 88 itself.
            vericilere_aktarılma_sirasi -= 1;
            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
            RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;




            short donus_alici = Convert.ToInt16(alici_no_metni);
            short donus_kanal = Convert.ToInt16(Kanal_sirasi88);

            Receivers[donus_alici].secildimi[donus_kanal] = 0;
            switch (donus_alici)
            {
                case 0: secilen_yayin_sayisi_alici1--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;
                    Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                    Alici1TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 1: secilen_yayin_sayisi_alici2--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;
                    Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                    Alici2TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 2: secilen_yayin_sayisi_alici3--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;
                    Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                    Alici3TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;

                case 3: secilen_yayin_sayisi_alici4--;
                    if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;
                    Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                    if (remux_no != -1)
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                    Alici4TextboxList[donus_kanal].BackColor = System.Drawing.Color.White;
                    break;






            }

            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);





            // Each send blocks until it returns, so the UI thread is held here until the device
            // answers or ping_beklemesi_doldu() ends the wait.
            try
            {
                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success)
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

            // The snapshot is taken after kanal_siliniyor is reset but before yayin_araniyor is
            // lowered.
            for (int i = 0; i <= 128; i++)
            {
                selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
            }
            yayin_araniyor = 0;
        }

    }
}
