/*
 * Runs the picture-box buttons and the save menu of the main form, which talk to the device at the
 * address stored as cihaz_ip in settings. Each device action first waits on the UI thread for that
 * address to answer a ping, then writes a text command through Send. The apply handler checks the
 * SR box against a range chosen by the start-frequency index. It then packs modulation, frequency,
 * four transmitter flags and levels into one string. The finish and refresh handlers close
 * ClientSocket, and refresh also starts a new copy of the program and disposes this form; the
 * hover handlers grow and shrink each button by 10 pixels.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Net.Sockets;

using System.Net.NetworkInformation;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Waits for the device, runs CreateMyForm, then waits for the device again. Both waits are
        /// the same ping loop, and each ends by enabling tabPage2 and restoring the cursor.
        /// Everything runs on the UI thread, so the form takes no input until both waits are over.
        /// </summary>
        private void pictureBox_listeyi_temizle_Click(object sender, EventArgs e)
        {
            
            Cursor.Current = Cursors.WaitCursor;
            // The half-second pause comes before the first ping, so every click costs at least 500
            // ms plus 10 ms before each Send, and more while the device is silent.
            System.Threading.Thread.Sleep(500); 
            try
            {
               
                // Any exception from Send is swallowed here, so the loop below works from whatever
                // reply DonenCevap then holds.
                System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
            
                // This blocks the UI thread until the device answers a ping, or until it has been
                // silent for ping_bekleme_siniri ms. A ping that throws is retried. If the first Send threw,
                // DonenCevap still holds whatever it held before.
                while (DonenCevap.Status != IPStatus.Success)
                {
                    // ping_beklemesi_doldu is the only way out of the loop other than a successful
                    // reply.
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }
            
             // tabPage2 is enabled whether the loop ended on a reply or on the time limit.
             tabPage2.Enabled = true;

            Cursor.Current = Cursors.Default;

            // CreateMyForm runs with the default cursor between the two waits, and the second wait
            // only starts after it returns.
            CreateMyForm();

            Cursor.Current = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(500);

            try
            {

                System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }

            // If the Send above throws, DonenCevap keeps the reply from the first wait, so a
            // success there lets this loop be skipped.
            while (DonenCevap.Status != IPStatus.Success)
            {
                if (ping_beklemesi_doldu()) break;
                try
                {
                    System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }
            }

                tabPage2.Enabled = true;

            Cursor.Current = Cursors.Default;
         }

        /// <summary>
        /// Checks the SR text, waits for the device, and if yayin_ara_mesgul is 0 builds one
        /// command string and passes it to Send. The two outer branches differ only in the allowed
        /// SR range and the message shown; the packing code inside them is the same, so a format
        /// change must be made in both.
        /// </summary>
        private void pictureBox_degisiklikleri_uygula_Click(object sender, EventArgs e)
        {
            int start_freq;
            int sr;
            // Only verici4_aktif gets an initial value; the other three are assigned on both arms
            // of their if/else before use, which satisfies definite assignment.
            string verici1_aktif, verici2_aktif, verici3_aktif, verici4_aktif = "";
            // The levels start at (char)0 because a switch with no matching case would otherwise
            // leave them unassigned. An index outside 0 to 10, including -1 for no selection,
            // sends that zero character.
            char Verici1seviye=(char)0, Verici2seviye= (char)0, Verici3seviye= (char)0, Verici4seviye= (char)0;
            

            // An empty box becomes "0", which fails both range checks, so the user gets the range
            // message; the box keeps showing "0" afterwards.
            if (textBox_ModSr.Text == "") textBox_ModSr.Text = "0";
            
            // Indexes 0 to 22 use the SR range 5000 to 6086, and higher indexes use 6000 to 6960.
            // No selection (-1) also falls into this first branch.
            if (comboBox_verici_baslangicfreq.SelectedIndex <= 22)
            {
                // Text that is not a number fails the range check like the "0" of an empty box,
                // and shows the message box.
                if (int.TryParse(textBox_ModSr.Text, out sr) && sr >= 5000 && sr <= 6086)
                {

                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);

                    try
                    {

                        System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                    
                        // This is the same bounded wait for a ping reply as in the other handlers,
                        // done before the busy check. A send is always preceded by a successful
                        // ping.
                        while (DonenCevap.Status != IPStatus.Success)
                        {
                            if (ping_beklemesi_doldu()) break;
                            try
                            {
                                System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }
                        }
                    
                        // Whether the loop ended on a reply or on the time limit, the code goes on
                        // to the busy check. Nothing is sent while yayin_ara_mesgul is not 0, and
                        // no message tells the user so.
                        Cursor.Current = Cursors.Default;
                        if (yayin_ara_mesgul == 0)
                        {
                            // The selected QAM index is stored in the field modulasyon_tipi and
                            // written into the message as decimal digits.
                            modulasyon_tipi = comboBoxQAM.SelectedIndex;

                            // Start frequency comes from the list position. An index k below 23
                            // gives 1215 + 70k (k = 0 gives 1215, k = 22 gives 2755), and higher
                            // ones give 3060 + 80(k - 23). In this branch k is at most 22, so the
                            // first formula is the one used.
                            if (comboBox_verici_baslangicfreq.SelectedIndex < 23) start_freq = Convert.ToInt16(1215 + 70 * comboBox_verici_baslangicfreq.SelectedIndex);
                            else start_freq = Convert.ToInt16(3060 + 80 * (comboBox_verici_baslangicfreq.SelectedIndex - 23));


                            // Each enabled flag goes into the message as the single character "1"
                            // or "0".
                            if (checkBox_verici1.Checked == true) verici1_aktif = "1"; else verici1_aktif = "0";
                            if (checkBox_verici2.Checked == true) verici2_aktif = "1"; else verici2_aktif = "0";
                            if (checkBox_verici3.Checked == true) verici3_aktif = "1"; else verici3_aktif = "0";
                            if (checkBox_verici4.Checked == true) verici4_aktif = "1"; else verici4_aktif = "0";
                            // The eleven level choices map to descending codes from 127 down to
                            // 40. Each code is inserted as one character, not as digits. The same
                            // table is repeated for all four transmitters in both branches.
                            switch (comboBox_verici1seviye.SelectedIndex)
                            {
                                case 0: Verici1seviye = Convert.ToChar(127); break;
                                case 1: Verici1seviye = Convert.ToChar(112); break;
                                case 2: Verici1seviye = Convert.ToChar(101); break;
                                case 3: Verici1seviye = Convert.ToChar(90); break;
                                case 4: Verici1seviye = Convert.ToChar(80); break;
                                case 5: Verici1seviye = Convert.ToChar(72); break;
                                case 6: Verici1seviye = Convert.ToChar(64); break;
                                case 7: Verici1seviye = Convert.ToChar(56); break;
                                case 8: Verici1seviye = Convert.ToChar(50); break;
                                case 9: Verici1seviye = Convert.ToChar(45); break;
                                case 10: Verici1seviye = Convert.ToChar(40); break;
                            }
                            switch (comboBox_verici2seviye.SelectedIndex)
                            {
                                case 0: Verici2seviye = Convert.ToChar(127); break;
                                case 1: Verici2seviye = Convert.ToChar(112); break;
                                case 2: Verici2seviye = Convert.ToChar(101); break;
                                case 3: Verici2seviye = Convert.ToChar(90); break;
                                case 4: Verici2seviye = Convert.ToChar(80); break;
                                case 5: Verici2seviye = Convert.ToChar(72); break;
                                case 6: Verici2seviye = Convert.ToChar(64); break;
                                case 7: Verici2seviye = Convert.ToChar(56); break;
                                case 8: Verici2seviye = Convert.ToChar(50); break;
                                case 9: Verici2seviye = Convert.ToChar(45); break;
                                case 10: Verici2seviye = Convert.ToChar(40); break;
                            }
                            switch (comboBox_verici3seviye.SelectedIndex)
                            {
                                case 0: Verici3seviye = Convert.ToChar(127); break;
                                case 1: Verici3seviye = Convert.ToChar(112); break;
                                case 2: Verici3seviye = Convert.ToChar(101); break;
                                case 3: Verici3seviye = Convert.ToChar(90); break;
                                case 4: Verici3seviye = Convert.ToChar(80); break;
                                case 5: Verici3seviye = Convert.ToChar(72); break;
                                case 6: Verici3seviye = Convert.ToChar(64); break;
                                case 7: Verici3seviye = Convert.ToChar(56); break;
                                case 8: Verici3seviye = Convert.ToChar(50); break;
                                case 9: Verici3seviye = Convert.ToChar(45); break;
                                case 10: Verici3seviye = Convert.ToChar(40); break;
                            }
                            switch (comboBox_verici4seviye.SelectedIndex)
                            {
                                case 0: Verici4seviye = Convert.ToChar(127); break;
                                case 1: Verici4seviye = Convert.ToChar(112); break;
                                case 2: Verici4seviye = Convert.ToChar(101); break;
                                case 3: Verici4seviye = Convert.ToChar(90); break;
                                case 4: Verici4seviye = Convert.ToChar(80); break;
                                case 5: Verici4seviye = Convert.ToChar(72); break;
                                case 6: Verici4seviye = Convert.ToChar(64); break;
                                case 7: Verici4seviye = Convert.ToChar(56); break;
                                case 8: Verici4seviye = Convert.ToChar(50); break;
                                case 9: Verici4seviye = Convert.ToChar(45); break;
                                case 10: Verici4seviye = Convert.ToChar(40); break;
                            }

                            veri_sifirla = 1;
                            // Message layout: "2014a", modulation digits, frequency digits, four
                            // pairs of flag and level character, then the SR text and a closing
                            // "3". For example, QAM index 2, frequency index 1, only transmitter 1
                            // on and SR 5500 give "2014a21285", then "1"+level1, "0"+level2,
                            // "0"+level3, "0"+level4, then "55003". There are no separators, so
                            // field widths depend on digit counts.
                            string Message = "2014a" + modulasyon_tipi + start_freq + Convert.ToString(verici1_aktif) +
                            Verici1seviye + Convert.ToString(verici2_aktif) + Verici2seviye + Convert.ToString(verici3_aktif) + Verici3seviye +
                            Convert.ToString(verici4_aktif) + Verici4seviye + textBox_ModSr.Text + "3";
                            // The SR part is the box's raw text, not the parsed int, so
                            // surrounding spaces or leading zeros that int.TryParse accepts reach
                            // the device as typed.
                            Send(Message);
                        }
                }
                else System.Windows.Forms.MessageBox.Show("Lütfen 306 MHz altında SR bilgisini \r\n5000-6086 aralığında girin..");
            }
            else
            {
                // This branch has the same flow as above, with SR limited to 6000 to 6960 for
                // start-frequency indexes 23 and up.
                if (int.TryParse(textBox_ModSr.Text, out sr) && sr >= 6000 && sr <= 6960)
                {

                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);

                    try
                    {

                        System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        try
                        {
                            System.Threading.Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                    }

                    Cursor.Current = Cursors.Default;
                    // Same busy check: the command is skipped silently while yayin_ara_mesgul is
                    // nonzero.
                    if (yayin_ara_mesgul == 0)
                    {
                        modulasyon_tipi = comboBoxQAM.SelectedIndex;

                        // Here k is at least 23, so only the second formula applies; for example,
                        // k = 25 gives 3060 + 160 = 3220.
                        if (comboBox_verici_baslangicfreq.SelectedIndex < 23) start_freq = Convert.ToInt16(1215 + 70 * comboBox_verici_baslangicfreq.SelectedIndex);
                        else start_freq = Convert.ToInt16(3060 + 80 * (comboBox_verici_baslangicfreq.SelectedIndex - 23));


                        if (checkBox_verici1.Checked == true) verici1_aktif = "1"; else verici1_aktif = "0";
                        if (checkBox_verici2.Checked == true) verici2_aktif = "1"; else verici2_aktif = "0";
                        if (checkBox_verici3.Checked == true) verici3_aktif = "1"; else verici3_aktif = "0";
                        if (checkBox_verici4.Checked == true) verici4_aktif = "1"; else verici4_aktif = "0";
                        switch (comboBox_verici1seviye.SelectedIndex)
                        {
                            case 0: Verici1seviye = Convert.ToChar(127); break;
                            case 1: Verici1seviye = Convert.ToChar(112); break;
                            case 2: Verici1seviye = Convert.ToChar(101); break;
                            case 3: Verici1seviye = Convert.ToChar(90); break;
                            case 4: Verici1seviye = Convert.ToChar(80); break;
                            case 5: Verici1seviye = Convert.ToChar(72); break;
                            case 6: Verici1seviye = Convert.ToChar(64); break;
                            case 7: Verici1seviye = Convert.ToChar(56); break;
                            case 8: Verici1seviye = Convert.ToChar(50); break;
                            case 9: Verici1seviye = Convert.ToChar(45); break;
                            case 10: Verici1seviye = Convert.ToChar(40); break;
                        }
                        switch (comboBox_verici2seviye.SelectedIndex)
                        {
                            case 0: Verici2seviye = Convert.ToChar(127); break;
                            case 1: Verici2seviye = Convert.ToChar(112); break;
                            case 2: Verici2seviye = Convert.ToChar(101); break;
                            case 3: Verici2seviye = Convert.ToChar(90); break;
                            case 4: Verici2seviye = Convert.ToChar(80); break;
                            case 5: Verici2seviye = Convert.ToChar(72); break;
                            case 6: Verici2seviye = Convert.ToChar(64); break;
                            case 7: Verici2seviye = Convert.ToChar(56); break;
                            case 8: Verici2seviye = Convert.ToChar(50); break;
                            case 9: Verici2seviye = Convert.ToChar(45); break;
                            case 10: Verici2seviye = Convert.ToChar(40); break;
                        }
                        switch (comboBox_verici3seviye.SelectedIndex)
                        {
                            case 0: Verici3seviye = Convert.ToChar(127); break;
                            case 1: Verici3seviye = Convert.ToChar(112); break;
                            case 2: Verici3seviye = Convert.ToChar(101); break;
                            case 3: Verici3seviye = Convert.ToChar(90); break;
                            case 4: Verici3seviye = Convert.ToChar(80); break;
                            case 5: Verici3seviye = Convert.ToChar(72); break;
                            case 6: Verici3seviye = Convert.ToChar(64); break;
                            case 7: Verici3seviye = Convert.ToChar(56); break;
                            case 8: Verici3seviye = Convert.ToChar(50); break;
                            case 9: Verici3seviye = Convert.ToChar(45); break;
                            case 10: Verici3seviye = Convert.ToChar(40); break;
                        }
                        switch (comboBox_verici4seviye.SelectedIndex)
                        {
                            case 0: Verici4seviye = Convert.ToChar(127); break;
                            case 1: Verici4seviye = Convert.ToChar(112); break;
                            case 2: Verici4seviye = Convert.ToChar(101); break;
                            case 3: Verici4seviye = Convert.ToChar(90); break;
                            case 4: Verici4seviye = Convert.ToChar(80); break;
                            case 5: Verici4seviye = Convert.ToChar(72); break;
                            case 6: Verici4seviye = Convert.ToChar(64); break;
                            case 7: Verici4seviye = Convert.ToChar(56); break;
                            case 8: Verici4seviye = Convert.ToChar(50); break;
                            case 9: Verici4seviye = Convert.ToChar(45); break;
                            case 10: Verici4seviye = Convert.ToChar(40); break;
                        }

                        veri_sifirla = 1;
                        // Same layout as in the lower branch; only the SR range checked earlier
                        // differs.
                        string Message = "2014a" + modulasyon_tipi + start_freq + Convert.ToString(verici1_aktif) +
                        Verici1seviye + Convert.ToString(verici2_aktif) + Verici2seviye + Convert.ToString(verici3_aktif) + Verici3seviye +
                        Convert.ToString(verici4_aktif) + Verici4seviye + textBox_ModSr.Text + "3";
                        Send(Message);
                    }
                }
                else System.Windows.Forms.MessageBox.Show("Lütfen 306 MHz üzerinde SR bilgisini \r\n6000-6960 aralığında girin..");
                
            }
        }

         /// <summary>
         /// Sets baglanti_istegi_gonder to 1, sends "2001KAYIT3", then shuts down and closes
         /// ClientSocket.
         /// </summary>
         private void pictureBox_Kurulumu_Tamamla_Click(object sender, EventArgs e)
        {

            baglanti_istegi_gonder = 1;
           Send("2001KAYIT3");
           // The one-second pause sits between the send and the shutdown, so closing starts a full
           // second after Send returns, with the UI frozen meanwhile.
           System.Threading.Thread.Sleep(1000);


           try {
               // Shutdown and Close sit in separate try blocks, so a Shutdown that throws, for
               // example on a socket that is not connected, still lets Close run.
               ClientSocket.Shutdown(SocketShutdown.Both);
           }
           catch (Exception) { }
           try
           {

               ClientSocket.Close();
           }
           catch (Exception) { }
           

        }


//Ust tool menu formda Kurulumu... Kaydi...

        private void kurulumuKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All copying below happens before ShowDialog, so the kayit dialog opens with these
            // fields already filled and with its button2 disabled.
            kayit.button2.Enabled = false;

            // Only the first toplam_kanal_sayisi texts of each receiver are copied. The count
            // assignment after the semicolon is outside the loop body and runs once. Entries
            // beyond the count keep whatever an earlier save left there.
            for (int a = 0; a < Receivers[0].toplam_kanal_sayisi; a++) kayit_receiver1[a] = Alici1TextboxList[a].Text; kayit_receiver1_kanal_sayisi = Receivers[0].toplam_kanal_sayisi;
            for (int a = 0; a < Receivers[1].toplam_kanal_sayisi; a++) kayit_receiver2[a] = Alici2TextboxList[a].Text; kayit_receiver2_kanal_sayisi = Receivers[1].toplam_kanal_sayisi;
            for (int a = 0; a < Receivers[2].toplam_kanal_sayisi; a++) kayit_receiver3[a] = Alici3TextboxList[a].Text; kayit_receiver3_kanal_sayisi = Receivers[2].toplam_kanal_sayisi;
            for (int a = 0; a < Receivers[3].toplam_kanal_sayisi; a++) kayit_receiver4[a] = Alici4TextboxList[a].Text; kayit_receiver4_kanal_sayisi = Receivers[3].toplam_kanal_sayisi;

            // SelectedItem.ToString() throws NullReferenceException when a combo box has no
            // selection. The QAM, start-frequency and all four level boxes therefore need a
            // selection before this menu is used.
            mod_tipi = comboBoxQAM.SelectedItem.ToString();
            if (checkBox_verici1.Checked == true) Mod1_etkin = true; else Mod1_etkin = false;
            if (checkBox_verici2.Checked == true) Mod2_etkin = true; else Mod2_etkin = false;
            if (checkBox_verici3.Checked == true) Mod3_etkin = true; else Mod3_etkin = false;
            if (checkBox_verici4.Checked == true) Mod4_etkin = true; else Mod4_etkin = false;

            // The transmitter 1 frequency is the text of the start-frequency list item, while
            // transmitters 2 to 4 are read from text boxes as typed.
            Mod1_frekans_str = comboBox_verici_baslangicfreq.SelectedItem.ToString();
            Mod2_frekans_str = textBox_vericifreq2.Text;
            Mod3_frekans_str = textBox_vericifreq3.Text;
            Mod4_frekans_str = textBox_vericifreq4.Text;
            Mod1_seviye_str = comboBox_verici1seviye.SelectedItem.ToString();
            Mod2_seviye_str = comboBox_verici2seviye.SelectedItem.ToString();
            Mod3_seviye_str = comboBox_verici3seviye.SelectedItem.ToString();
            Mod4_seviye_str = comboBox_verici4seviye.SelectedItem.ToString();

            // The bound a <= 127 is tested first, so at most 128 entries are read, stopping
            // earlier at the first null RemuxTextboxList slot. Only Trancievers[0] is copied.
            for (int a = 0; a <= 127 && RemuxTextboxList[a] != null; a++) tranciever_alici_no[a] = Trancievers[0].alıcı_no[a];
            for (int a = 0; a <= 127 && RemuxTextboxList[a] != null; a++) tranciever_sid[a] = Trancievers[0].kanal_no[a];




            // ShowDialog blocks this handler until the dialog is closed or hidden.
            kayit.ShowDialog();
            // Kaydet ends by hiding itself; Mono ends the dialog then but leaves this window disabled.
            Enabled = true;
            
       }

        /// <summary>
        /// Restarts the program: it closes the socket, starts a new process from the same
        /// executable and disposes this form, with bilgi_guncelle set to 1 during the teardown.
        /// </summary>
        private void pictureBox_yenile_Click(object sender, EventArgs e)
        {
            bilgi_guncelle = 1;
            try
            {
                // Shutdown and Close share one try, so if Shutdown throws, Close is skipped.
                ClientSocket.Shutdown(SocketShutdown.Both);
                ClientSocket.Close();
            }
            catch (Exception) { }

            System.Diagnostics.Process.Start(Application.ExecutablePath);
            // After Dispose the handler keeps running, so only fields, not controls, may be used
            // from here on.
            this.Dispose();

            // bilgi_guncelle goes back to 0 only after the form is disposed.
            bilgi_guncelle = 0;
            

        }

        /// <summary>
        /// Entering grows the picture box by 10 pixels in height and width, and leaving shrinks it
        /// by the same amount. Its size returns to the start only if every enter is matched by a
        /// leave. The same pair is repeated below for each button.
        /// </summary>
        private void pictureBox_yayin_ara_1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_yayin_ara_1.Height = pictureBox_yayin_ara_1.Height + 10;
            pictureBox_yayin_ara_1.Width = pictureBox_yayin_ara_1.Width + 10;
        }

        /// <summary>
        /// Undoes the +10 from the matching MouseEnter.
        /// </summary>
        private void pictureBox_yayin_ara_1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_yayin_ara_1.Height = pictureBox_yayin_ara_1.Height - 10;
            pictureBox_yayin_ara_1.Width = pictureBox_yayin_ara_1.Width - 10;
        }

        private void pictureBox_yayin_ara_2_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_yayin_ara_2.Height = pictureBox_yayin_ara_2.Height + 10;
            pictureBox_yayin_ara_2.Width = pictureBox_yayin_ara_2.Width + 10;
        }

        private void pictureBox_yayin_ara_2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_yayin_ara_2.Height = pictureBox_yayin_ara_2.Height - 10;
            pictureBox_yayin_ara_2.Width = pictureBox_yayin_ara_2.Width - 10;
        }

        private void pictureBox_yayin_ara_3_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_yayin_ara_3.Height = pictureBox_yayin_ara_3.Height + 10;
            pictureBox_yayin_ara_3.Width = pictureBox_yayin_ara_3.Width + 10;
        }

        private void pictureBox_yayin_ara_3_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_yayin_ara_3.Height = pictureBox_yayin_ara_3.Height - 10;
            pictureBox_yayin_ara_3.Width = pictureBox_yayin_ara_3.Width - 10;
        }

        private void pictureBox_yayin_ara_4_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_yayin_ara_4.Height = pictureBox_yayin_ara_4.Height + 10;
            pictureBox_yayin_ara_4.Width = pictureBox_yayin_ara_4.Width + 10;
        }

        private void pictureBox_yayin_ara_4_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_yayin_ara_4.Height = pictureBox_yayin_ara_4.Height - 10;
            pictureBox_yayin_ara_4.Width = pictureBox_yayin_ara_4.Width - 10;
        }

        /// <summary>
        /// This is the same hover pair for pictureBox_yenile; a click on it disposes the form, so
        /// no matching leave may follow.
        /// </summary>
        private void pictureBox_yenile_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_yenile.Height = pictureBox_yenile.Height + 10;
            pictureBox_yenile.Width = pictureBox_yenile.Width + 10;
        }

        private void pictureBox_yenile_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_yenile.Height = pictureBox_yenile.Height - 10;
            pictureBox_yenile.Width = pictureBox_yenile.Width - 10;
        }

        private void pictureBox_data_yogunlugu_guncelle_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_data_yogunlugu_guncelle.Height = pictureBox_data_yogunlugu_guncelle.Height + 10;
            pictureBox_data_yogunlugu_guncelle.Width = pictureBox_data_yogunlugu_guncelle.Width + 10;
        }

        private void pictureBox_data_yogunlugu_guncelle_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_data_yogunlugu_guncelle.Height = pictureBox_data_yogunlugu_guncelle.Height - 10;
            pictureBox_data_yogunlugu_guncelle.Width = pictureBox_data_yogunlugu_guncelle.Width - 10;
        }

        /// <summary>
        /// This is the same hover pair for the button whose click runs the two device waits and
        /// CreateMyForm.
        /// </summary>
        private void pictureBox_listeyi_temizle_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_listeyi_temizle.Height = pictureBox_listeyi_temizle.Height + 10;
            pictureBox_listeyi_temizle.Width = pictureBox_listeyi_temizle.Width + 10;
        }

        private void pictureBox_listeyi_temizle_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_listeyi_temizle.Height = pictureBox_listeyi_temizle.Height - 10;
            pictureBox_listeyi_temizle.Width = pictureBox_listeyi_temizle.Width - 10;
        }

        private void pictureBox_degisiklikleri_uygula_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_degisiklikleri_uygula.Height = pictureBox_degisiklikleri_uygula.Height + 10;
            pictureBox_degisiklikleri_uygula.Width = pictureBox_degisiklikleri_uygula.Width + 10;
        }

        private void pictureBox_degisiklikleri_uygula_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_degisiklikleri_uygula.Height = pictureBox_degisiklikleri_uygula.Height - 10;
            pictureBox_degisiklikleri_uygula.Width = pictureBox_degisiklikleri_uygula.Width - 10;
        }

        /// <summary>
        /// This is the same hover pair for the button that sends the KAYIT command and closes the
        /// socket.
        /// </summary>
        private void pictureBox_Kurulumu_Tamamla_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_Kurulumu_Tamamla.Height = pictureBox_Kurulumu_Tamamla.Height + 10;
            pictureBox_Kurulumu_Tamamla.Width = pictureBox_Kurulumu_Tamamla.Width + 10;
        }

        private void pictureBox_Kurulumu_Tamamla_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_Kurulumu_Tamamla.Height = pictureBox_Kurulumu_Tamamla.Height - 10;
            pictureBox_Kurulumu_Tamamla.Width = pictureBox_Kurulumu_Tamamla.Width - 10;
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true; with false, only
        /// the base Form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer component was added, so the check avoids calling
            // Dispose on null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
