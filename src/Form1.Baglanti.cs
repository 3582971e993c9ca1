/*
 * Keeps a TCP link to the modulator alive and makes the screen reflect its state. timer3_Tick
 * reads the machine's TCP table through ShowActiveTcpConnections, which sets the shared tcp_durumu
 * flag. When no connection exists, timer3_Tick calls baglan, which opens a fresh socket into
 * ClientSocket. timer2_Tick pings the device; when the ping fails it ends the connection and
 * clears every receiver, transceiver and remux control and array. Send and CloseConnection act on
 * whichever socket ClientSocket holds at that moment, and the LNB power buttons block the window
 * after each command until the device answers pings again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Threading;
using System.Diagnostics;
using WindowsFormsApplication1;
using System.Xml.Serialization;
using System.Management;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// The confirmation appears only when ip_uyari.ip_ok is nonzero and bilgi_guncelle is not
        /// 1. In any other state the form closes without a question, without sending the final
        /// command and without running netsh.
        /// </summary>
        void Form1_FormClosing(object sender, FormClosingEventArgs e)//Programdan çıkarken onay gerektiren kontrolü yapan fonksiyon.
        {
            if (ip_uyari.ip_ok != 0)
            {
                if (bilgi_guncelle != 1)
                {
                    // The dialog is built in code on each close attempt. Both buttons carry a
                    // DialogResult, so clicking either one closes the dialog with that result.
                    // AcceptButton and CancelButton map Enter to Evet and Escape to Hayır.
                    Form aa = new Form();

                    Button evet = new Button();
                    Button hayir = new Button();
                    Label lbl_uyari = new Label();

                    lbl_uyari.Text = "Programı kapatmak istediğinizden emin misiniz?";
                    lbl_uyari.Size = new Size(250, 100);
                    lbl_uyari.Font = new Font("Microsof Sans Serif", 9);
                    evet.Text = "Evet";
                    evet.Location = new Point(40, 35);
                    hayir.Text = "Hayır";
                    hayir.Location = new Point(130, 35);
                    evet.DialogResult = DialogResult.OK;
                    hayir.DialogResult = DialogResult.Cancel;
                    aa.Text = "Uyarı!";
                    aa.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    aa.AcceptButton = evet;
                    aa.CancelButton = hayir;
                    aa.StartPosition = FormStartPosition.CenterParent;
                    aa.Size = new System.Drawing.Size(250, 100);
                    aa.Controls.Add(evet);
                    aa.Controls.Add(hayir);
                    aa.Controls.Add(lbl_uyari);


                    // ShowDialog blocks until the dialog closes. Closing it with its title-bar
                    // button gives Cancel, which takes the same path as Hayır.
                    aa.ShowDialog();

                    if (aa.DialogResult == DialogResult.OK)
                    {
                        Send("2001KAYIT3"); //kayıt isteniyor.
                        // The first one-second pause leaves time for the command to go out before
                        // the send side is shut. The second leaves time for the socket to close
                        // before the adapter is reconfigured.
                        Thread.Sleep(1000);
                        // Errors from Shutdown or Close are swallowed, for example on a socket
                        // that never connected or was already closed, so the exit sequence still
                        // goes on.
                        try
                        {
                            ClientSocket.Shutdown(SocketShutdown.Send);
                            ClientSocket.Close();
                        }
                        catch (Exception)
                        {

                        }
                        Thread.Sleep(1000);
                        ProcessStartInfo psi_IP_Kalici22 = new ProcessStartInfo();
                        psi_IP_Kalici22.FileName = "netsh";
                        // ethernet_conn_name returns the first Ethernet adapter that is up. When
                        // none is up it returns an empty string, and the argument then names an
                        // empty interface in quotes.
                        psi_IP_Kalici22.Arguments = "interface ip set address \"" + ethernet_conn_name() + "\" dhcp";
                        // The runas verb only takes effect with UseShellExecute set to true.
                        // Windows then asks for elevation before netsh runs, and the form goes on
                        // closing without waiting for the process to finish.
                        psi_IP_Kalici22.Verb = "runas";
                        psi_IP_Kalici22.UseShellExecute = true;
                        psi_IP_Kalici22.WindowStyle = ProcessWindowStyle.Hidden;

                        Process.Start(psi_IP_Kalici22);
                        aa.Dispose();
                    }
                    else
                    {
                        aa.Dispose();
                        // Setting Cancel keeps the main window open after Hayır or after the
                        // dialog is dismissed.
                        e.Cancel = true;
                    }

                }
            }
        
        }

        /// <summary>
        /// Each tick pings on the UI thread with the Ping object's default timeout, so the window
        /// stops responding while it waits. A successful reply only updates the status label. A
        /// thrown exception and a non-success status both lead to the same full reset of labels,
        /// progress bars, receiver rows, selection flags and Trancievers[0] data.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)//Modülatöre ping atıp modülatöre olan bağlantıyı kontrol ediyoruz.Aynı zamanda programın kullandığı değişkenleri kontrol edip değiştiriyoruz..
        {
           
            try
            {
                 DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
    
            catch (Exception)//Modülatöre Ping atmamıza rağmen bir hata yakalarsak ekranda bir kaç değişiklik yapıp bütün aygıtları sıfırlıyoruz.
            {
                        // This reset covers the same controls and arrays as the non-success branch
                        // below, in a different order. It does not close the socket, and it ends
                        // with return because DonenCevap holds no new reply to test.
                        label_bağlanti_uyari.Text = "Bağlantı Hatası. Lütfen bağlantı ayarlarını \r\nkontrol edin ve bilgileri güncelleyin..";
                        label_bağlanti_uyari.ForeColor = Color.Maroon;
                        label_yayin_durumu1.Text = ("Yayın Durumu");
                        label_yayin_durumu2.Text = ("Yayın Durumu");
                        label_yayin_durumu3.Text = ("Yayın Durumu");
                        label_yayin_durumu4.Text = ("Yayın Durumu");
                        progressBar_anlik1.Value = 0;
                        progressBar_anlik2.Value = 0;
                        progressBar_anlik3.Value = 0;
                        progressBar_anlik4.Value = 0;
                        anlik_veri_yuzde_1.Text = "%0";
                        anlik_veri_yuzde_2.Text = "%0";
                        anlik_veri_yuzde_3.Text = "%0";
                        anlik_veri_yuzde_4.Text = "%0";

                        textBox_freq1.ResetText();
                        textBox_sembol1.ResetText();
                        comboBox_pol1.ResetText();
                        comboBox_diseqc1.ResetText();

                        secilen_yayin_sayisi_alici1 = 0;
                        secilen_yayin_sayisi_alici2 = 0;
                        secilen_yayin_sayisi_alici3 = 0;
                        secilen_yayin_sayisi_alici4 = 0;

                        modulatordeki_yayin_sayisi_alici1 = 0;
                        modulatordeki_yayin_sayisi_alici2 = 0;
                        modulatordeki_yayin_sayisi_alici3 = 0;
                        modulatordeki_yayin_sayisi_alici4 = 0;

                        // Each receiver has 50 text box rows, indexed 0 to 49. This loop and the
                        // three like it empty those rows and set them back to white.
                        for (int sayac = 0; sayac < 50; sayac++)
                        {
                            Alici1TextboxList[sayac].Text = ("");
                            Alici1TextboxList[sayac].BackColor = System.Drawing.Color.White;
                        }

                        textBox_freq2.ResetText();
                        textBox_sembol2.ResetText();
                        comboBox_pol2.ResetText();
                        comboBox_diseqc2.ResetText();



                        for (int sayac = 0; sayac < 50; sayac++)
                        {
                            Alici2TextboxList[sayac].Text = ("");
                            Alici2TextboxList[sayac].BackColor = System.Drawing.Color.White;
                        }

                        textBox_freq3.ResetText();
                        textBox_sembol3.ResetText();
                        comboBox_pol3.ResetText();
                        comboBox_diseqc3.ResetText();


                        for (int sayac = 0; sayac < 50; sayac++)
                        {
                            Alici3TextboxList[sayac].Text = ("");
                            Alici3TextboxList[sayac].BackColor = System.Drawing.Color.White;
                        }


                        textBox_freq4.ResetText();
                        textBox_sembol4.ResetText();
                        comboBox_pol4.ResetText();
                        comboBox_diseqc4.ResetText();


                        for (int sayac = 0; sayac < 50; sayac++)
                        {
                            Alici4TextboxList[sayac].Text = ("");
                            Alici4TextboxList[sayac].BackColor = System.Drawing.Color.White;
                        }

                        progressBar_kalite1.Value = 0;
                        progressBar_kalite2.Value = 0;
                        progressBar_kalite3.Value = 0;
                        progressBar_kalite4.Value = 0;

                        progressBar_seviye1.Value = 0;
                        progressBar_seviye2.Value = 0;
                        progressBar_seviye3.Value = 0;
                        progressBar_seviye4.Value = 0;

                        yuzdeLabelKalite1.Text = "%";
                        yuzdeLabelKalite2.Text = "%";
                        yuzdeLabelKalite3.Text = "%";
                        yuzdeLabelKalite4.Text = "%";

                        yuzdeLabelSeviye1.Text = "%";
                        yuzdeLabelSeviye2.Text = "%";
                        yuzdeLabelSeviye3.Text = "%";
                        yuzdeLabelSeviye4.Text = "%";

                        Bulunan_Kanal_say1.Text = "Bulunan               :";
                        Bulunan_Kanal_say2.Text = "Bulunan               :";
                        Bulunan_Kanal_say3.Text = "Bulunan               :";
                        Bulunan_Kanal_say4.Text = "Bulunan               :";

                        Secilen_Yayin_say1.Text = "Seçilen                :";
                        Secilen_Yayin_say2.Text = "Seçilen                :";
                        Secilen_Yayin_say3.Text = "Seçilen                :";
                        Secilen_Yayin_say4.Text = "Seçilen                :";

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   :";
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   :";
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   :";
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   :";

                       
                        // kanal_siliniyor is held at 1 while the selection flags and channel rows
                        // are cleared, and goes back to 0 once the reset is done.
                        kanal_siliniyor = 1;
                        // The secildimi arrays of all four receivers are zeroed over the same 50
                        // indexes that the text box lists use.
                        for (int sayac = 0; sayac <= 49; sayac++)
                        {
                            Receivers[0].secildimi[sayac] = 0;
                            Receivers[1].secildimi[sayac] = 0;
                            Receivers[2].secildimi[sayac] = 0;
                            Receivers[3].secildimi[sayac] = 0;
                            Alici1TextboxList[sayac].BackColor = System.Drawing.Color.White;
                            Alici2TextboxList[sayac].BackColor = System.Drawing.Color.White;
                            Alici3TextboxList[sayac].BackColor = System.Drawing.Color.White; ;
                            Alici4TextboxList[sayac].BackColor = System.Drawing.Color.White; ;
                        }
                        // Only Trancievers[0] is cleared, over 128 entries. The 128 rows of LCN,
                        // remux and delete controls are emptied and disabled in the same pass, so
                        // nothing in them can be edited until data arrives again.
                        for (int sayac = 0; sayac < 128; sayac++)
                        {
                            Trancievers[0].kanal_no[sayac] = 0;
                            Trancievers[0].kanal_ismi[sayac] = "";
                            Trancievers[0].alıcı_no[sayac] = 0;
                            Trancievers[0].kanal_tipi[sayac] = "";
                            Trancievers[0].sifrelimi[sayac] = 0;
                            Trancievers[0].receiver_kanal_sirasi[sayac] = "";

                            Lcn_tam_liste[sayac].Text = "";
                            Lcn_tam_liste[sayac].Enabled = false;

                            // SelectedIndex -1 leaves each remux combo box with no item selected.
                            RemuxComboBoxList[sayac].SelectedIndex = -1;
                            RemuxComboBoxList[sayac].Enabled = false;

                            RemuxTextboxList[sayac].Text = "";
                            RemuxTextboxList[sayac].Enabled = false;

                            KanalSilButtonList[sayac].Enabled = false;


                        }
                        // vericilere_aktarılma_sirasi goes back to 0. The controls in row 0 were
                        // already disabled by the loop above and are disabled again here.
                        vericilere_aktarılma_sirasi = 0;
                        RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                        RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                        Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                        KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                        kanal_siliniyor = 0;

                        return;
            }






            // This branch runs only when Send returned a reply. Statuses such as TimedOut or
            // DestinationHostUnreachable go to the else branch.
            if (DonenCevap.Status == IPStatus.Success)
            {
                label_bağlanti_uyari.Text = "Bağlantı Başarılı";
                          label_bağlanti_uyari.ForeColor = Color.Green;

            }



            else
            {
                // CloseConnection is called only while the socket still reports Connected. Any
                // error it raises is ignored, so the screen reset below always runs.
                if (ClientSocket.Connected == true)
                {
                    try
                    {
                        CloseConnection();
                    }
                    catch (Exception)
                    {

                    }
                }

                        label_bağlanti_uyari.Text = "Bağlantı Hatası. Lütfen bağlantı ayarlarını \r\nkontrol edin ve bilgileri güncelleyin..";
                        label_bağlanti_uyari.ForeColor = Color.Maroon;
                        label_yayin_durumu1.Text = ("Yayın Durumu");
                        label_yayin_durumu2.Text = ("Yayın Durumu");
                        label_yayin_durumu3.Text = ("Yayın Durumu");
                        label_yayin_durumu4.Text = ("Yayın Durumu");
                        progressBar_anlik1.Value = 0;
                        progressBar_anlik2.Value = 0;
                        progressBar_anlik3.Value = 0;
                        progressBar_anlik4.Value = 0;
                        anlik_veri_yuzde_1.Text = "%0";
                        anlik_veri_yuzde_2.Text = "%0";
                        anlik_veri_yuzde_3.Text = "%0";
                        anlik_veri_yuzde_4.Text = "%0";

                        Bulunan_Kanal_say1.Text = "Bulunan               :";
                        Bulunan_Kanal_say2.Text = "Bulunan               :";
                        Bulunan_Kanal_say3.Text = "Bulunan               :";
                        Bulunan_Kanal_say4.Text = "Bulunan               :";

                        Secilen_Yayin_say1.Text = "Seçilen                :";
                        Secilen_Yayin_say2.Text = "Seçilen                :";
                        Secilen_Yayin_say3.Text = "Seçilen                :";
                        Secilen_Yayin_say4.Text = "Seçilen                :";

                        Ver_Yayin_say1.Text = "Modülatörlerdeki   :";
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   :";
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   :";
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   :";

               

                        // The receiver fields and counters below are cleared just as in the
                        // exception branch, so both failure paths leave the screen in the same
                        // state.
                        textBox_freq1.ResetText();
                        textBox_sembol1.ResetText();
                        comboBox_pol1.ResetText();
                        comboBox_diseqc1.ResetText();

                        secilen_yayin_sayisi_alici1 = 0;
                        secilen_yayin_sayisi_alici2 = 0;
                        secilen_yayin_sayisi_alici3 = 0;
                        secilen_yayin_sayisi_alici4 = 0;

                        modulatordeki_yayin_sayisi_alici1 = 0;
                        modulatordeki_yayin_sayisi_alici2 = 0;
                        modulatordeki_yayin_sayisi_alici3 = 0;
                        modulatordeki_yayin_sayisi_alici4 = 0;

                            for (int sayac = 0; sayac < 50; sayac++)
                        {
                            Alici1TextboxList[sayac].Text = ("");
                            Alici1TextboxList[sayac].BackColor = System.Drawing.Color.White;
                        }

                        textBox_freq2.ResetText();
                        textBox_sembol2.ResetText();
                        comboBox_pol2.ResetText();
                        comboBox_diseqc2.ResetText();

            
                        for (int sayac = 0; sayac < 50; sayac++)
                        {
                            Alici2TextboxList[sayac].Text = ("");
                            Alici2TextboxList[sayac].BackColor = System.Drawing.Color.White;
                        }

                        textBox_freq3.ResetText();
                        textBox_sembol3.ResetText();
                        comboBox_pol3.ResetText();
                        comboBox_diseqc3.ResetText();


                        for (int sayac = 0; sayac < 50; sayac++)
                        {
                            Alici3TextboxList[sayac].Text = ("");
                            Alici3TextboxList[sayac].BackColor = System.Drawing.Color.White;
                        }


                        textBox_freq4.ResetText();
                        textBox_sembol4.ResetText();
                        comboBox_pol4.ResetText();
                        comboBox_diseqc4.ResetText();


                        for (int sayac = 0; sayac < 50; sayac++)
                        {
                            Alici4TextboxList[sayac].Text = ("");
                            Alici4TextboxList[sayac].BackColor = System.Drawing.Color.White;
                        }

                        progressBar_kalite1.Value = 0;
                        progressBar_kalite2.Value = 0;
                        progressBar_kalite3.Value = 0;
                        progressBar_kalite4.Value = 0;

                        progressBar_seviye1.Value = 0;
                        progressBar_seviye2.Value = 0;
                        progressBar_seviye3.Value = 0;
                        progressBar_seviye4.Value = 0;

                        yuzdeLabelKalite1.Text = "%";
                        yuzdeLabelKalite2.Text = "%";
                        yuzdeLabelKalite3.Text = "%";
                        yuzdeLabelKalite4.Text = "%";

                        yuzdeLabelSeviye1.Text = "%";
                        yuzdeLabelSeviye2.Text = "%";
                        yuzdeLabelSeviye3.Text = "%";
                        yuzdeLabelSeviye4.Text = "%";


                        // kanal_siliniyor is held at 1 across the clearing loops here too, and it
                        // is reset to 0 at the end.
                        kanal_siliniyor = 1;
                        for (int sayac = 0; sayac <= 49; sayac++)
                        {
                            Receivers[0].secildimi[sayac] = 0;
                            Receivers[1].secildimi[sayac] = 0;
                            Receivers[2].secildimi[sayac] = 0;
                            Receivers[3].secildimi[sayac] = 0;
                            Alici1TextboxList[sayac].BackColor = System.Drawing.Color.White;
                            Alici2TextboxList[sayac].BackColor = System.Drawing.Color.White;
                            Alici3TextboxList[sayac].BackColor = System.Drawing.Color.White; ;
                            Alici4TextboxList[sayac].BackColor = System.Drawing.Color.White; ;
                        }
                        // As above, only Trancievers[0] and the 128 LCN, remux and delete rows are
                        // cleared and disabled.
                        for (int sayac = 0; sayac < 128; sayac++)
                        {
                            Trancievers[0].kanal_no[sayac] = 0;
                            Trancievers[0].kanal_ismi[sayac] = "";
                            Trancievers[0].alıcı_no[sayac] = 0;
                            Trancievers[0].kanal_tipi[sayac] = "";
                            Trancievers[0].sifrelimi[sayac] = 0;
                            Trancievers[0].receiver_kanal_sirasi[sayac] = "";

                            Lcn_tam_liste[sayac].Text = "";
                            Lcn_tam_liste[sayac].Enabled = false;

                            RemuxComboBoxList[sayac].SelectedIndex =-1;
                            RemuxComboBoxList[sayac].Enabled = false;

                            RemuxTextboxList[sayac].Text = "";
                            RemuxTextboxList[sayac].Enabled = false;

                            KanalSilButtonList[sayac].Enabled = false;


                        }
                    	vericilere_aktarılma_sirasi = 0;
                    	RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                    	RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                        Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                        KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                    	kanal_siliniyor = 0;
            }
            
        }

        /// <summary>
        /// Each tick looks up the state of the link to the configured IP and port in the system TCP
        /// table. State 0 means there is no matching established or SynSent connection, so a new
        /// connect is started. State 2 shows success. State 1 means the handshake is still pending,
        /// so that socket is shut and closed; a later tick that finds no matching connection then
        /// starts over.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)//Modülatör ile programin bağlantısını kurdugumuz fonksiyon. Aynı zamanda bilgilerin güncellenmesini sağlıyor.
        {
            Form1.ShowActiveTcpConnections();//Hangi tcp protokülünün aktif olduğunu ve bize değer yolladığını kontrol eden bir fonksiyon..
            if(tcp_durumu == 0)//Bağlantı kurulamadığı zaman modülatöre sürekli bağlanmaya çalışıyoruz.
            {
            	label_bağlanti_uyari.Text = "Bağlantı Hatası. Lütfen bağlantı ayarlarını \r\nkontrol edin ve bilgileri güncelleyin..";
                	label_bağlanti_uyari.ForeColor = Color.Maroon;
                 // baglan returns at once because the connect is asynchronous. This tick never
                 // sees the result; the next tick reads it from the TCP table.
                 baglan();
                 Thread.Sleep(100);
            }

            else if(tcp_durumu == 2)//Bağlantı başarılı oldugunda bağlantı başarılı diyen bir yazı koyuyoruz.
            {
                label_bağlanti_uyari.Text = "Bağlantı Başarılı";
                 label_bağlanti_uyari.ForeColor = Color.Green;

            	
            }	

           
            
            else if(tcp_durumu == 1)//Bağlantı yarım kaldığında (SynSent) soketi kapatıp bağlantı hatası gösteriyoruz.
            {
		            // Errors while shutting or closing a socket whose handshake did not finish are
		            // swallowed, so the status label below is still updated.
		            try
		           	{
		        		ClientSocket.Shutdown(SocketShutdown.Both);
		            	ClientSocket.Close();
		            }
		            catch(Exception)
		            {

                    }
                        	label_bağlanti_uyari.Text = "Bağlantı Hatası. Lütfen bağlantı ayarlarını \r\nkontrol edin ve bilgileri güncelleyin..";
                            label_bağlanti_uyari.ForeColor = Color.Maroon;
            }

           

        }
        /// <summary>
        /// Opens a new connection to the device without waiting for it. Once it is up and no status
        /// block has been read yet, the next timer1 tick starts the start-up status read. Later
        /// reconnects leave the screen as it is; "Yenile" reads the device again.
        /// </summary>
        private void baglan()
        {
            // A new socket is created on every call. It is stored in ClientSocket before the
            // connect completes, so Send, CloseConnection and timer3_Tick act on this newest
            // socket even while its handshake is still pending.
            Socket soket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            ClientSocket = soket;
            try
            {
                // Every Receive on this socket waits at most 1000 ms. This is what bounds each
                // read in CloseConnection.
                soket.ReceiveTimeout = 1000;
                // The callback runs on a thread-pool thread when the connect attempt ends, whether
                // it succeeded or failed. EndConnect throws on failure, so the two lines after it
                // run only for a connection that actually came up.
                soket.BeginConnect(Properties.Settings.Default.cihaz_ip, Properties.Settings.Default.cihaz_port, delegate (IAsyncResult sonuc)
                {
                    try
                    {
                        soket.EndConnect(sonuc);
                        // NoDelay turns off Nagle's algorithm, so the short command strings are
                        // sent at once instead of being held back for batching.
                        soket.NoDelay = true;
                        if (baslangic_durumu_okuma_kontrol == 0) baslangic_durumu_oku = 1;
                    }
                    catch (Exception)
                    {
                    }
                }, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes a command to the device, one byte per character. A closed connection is ignored;
        /// the callers wait for the device with pings afterwards.
        /// </summary>
        private void Send(string komut)
        {
            // Each char becomes exactly one byte, so an 11-character command such as "2000LNB0103"
            // goes out as 11 bytes. A character above 255 keeps only its low 8 bits.
            byte[] veri = new byte[komut.Length];
            for (int i = 0; i < komut.Length; i++)
                veri[i] = (byte)komut[i];
            try
            {
                // Socket.Send blocks the calling thread until the bytes are handed to the system.
                // Exceptions from a closed, disposed or unconnected socket are dropped.
                ClientSocket.Send(veri);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ends the current connection gracefully. It shuts the send side so the device sees the
        /// end of the stream, then reads until the device sends something back, and finally closes
        /// the socket.
        /// </summary>
        private void CloseConnection()
        {
            byte[] buffer = new byte[10];
            try{
                ClientSocket.Shutdown(SocketShutdown.Send);
                int bytesRead = 0;
                // At most 101 reads are made, and a read that returns bytes ends the loop at once.
                // A read that returns 0 means the peer has closed, and the loop keeps going. On a
                // socket from baglan, a read that waits past 1000 ms throws and leaves the loop
                // through the catch.
                for (int count = 0; count <= 100; count++)
                {
                    bytesRead = ClientSocket.Receive(buffer, 0, buffer.Length, SocketFlags.None);
                    if (bytesRead > 0) break;
                }
            }
            catch{
            }
            // Close runs whether or not the shutdown or the reads failed.
            ClientSocket.Close();
        } 
       
        /// <summary>
        /// Reports through the static field tcp_durumu rather than a return value. It compares each
        /// connection's remote endpoint text with the configured IP and port joined by a colon. A
        /// match in the Established state sets 2 and a match in the SynSent state sets 1, and
        /// either one ends the scan. Every other connection sets 0, so the result is 0 when no
        /// match in those two states is found.
        /// </summary>
        public static void ShowActiveTcpConnections()//Bütün protokülleri kontrol eden ve bize hangisinin baglantı kurulduugunu bize kontrol ettiren fonksiyon.
        {
            IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();//Bilgisayarımızın özelliklerine bakarak protokülleri kontrol ediyoruz.
            TcpConnectionInformation[] connections = computerProperties.GetActiveTcpConnections();
            foreach (TcpConnectionInformation c in connections)
            {
                // A matching connection in any other state, such as CloseWait or TimeWait, falls
                // through to the reset below just like a non-matching one, and the scan continues.
                if (c.RemoteEndPoint.ToString() == Properties.Settings.Default.cihaz_ip + ":" + Properties.Settings.Default.cihaz_port && c.State.ToString() == "Established")
                {
                    tcp_durumu = 2;
                    break;
                }
                else if (c.RemoteEndPoint.ToString() == Properties.Settings.Default.cihaz_ip + ":" + Properties.Settings.Default.cihaz_port && c.State.ToString() == "SynSent")
                {
					tcp_durumu = 1;
                    break;
                }

                tcp_durumu = 0;
            }
            // With an empty table the loop body never runs, so this line is what sets 0 in that
            // case.
            if (connections.Length == 0) tcp_durumu = 0;
        }

        /// <summary>
        /// Nothing is sent unless lnb_baslangic is 1. The Checked test skips the event that fires
        /// when this button loses its check.
        /// </summary>
        private void radioButton_lnbpwrOn1_CheckedChanged(object sender, EventArgs e)//Buradan istediğimiz 1.receiver'in 33.5 power değerini açabiliyoruz..
        {
            if (radioButton_lnbpwrOn1.Checked && lnb_baslangic == 1)
            {
                Send("2000LNB0103");
                // Cursor.Current normally lasts only until the next message is processed. The UI
                // thread is blocked until the wait loop below ends, so the wait cursor stays up
                // for that whole time.
                Cursor.Current = Cursors.WaitCursor;
                // The UI thread waits 6 seconds after the command, then keeps pinging. It returns
                // once a ping to the modulator succeeds, or once the modulator has been silent for
                // ping_bekleme_siniri ms, and the wait cursor stays up until then.
                Thread.Sleep(6000);

                try
                {
                    // If this ping throws, DonenCevap keeps the reply stored by the last ping
                    // anywhere in the form, and the loop test below reads that older status.
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception) { }

                while (DonenCevap.Status != IPStatus.Success)
                {
                    // ping_beklemesi_doldu decides when to give up. Otherwise the loop pings again
                    // at once, and the only pause is each ping's own wait for a reply.
                    if (ping_beklemesi_doldu()) break;
                    try
                    {
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }
                }
                // The cursor goes back to normal whether the device answered or the wait limit ran
                // out.
                Cursor.Current = Cursors.Default;
            }
            
        }

        /// <summary>
        /// Follows the power-on handler for receiver 1 step by step with its own fixed command
        /// string. The six handlers below do the same for receivers 2 to 4, each with a different
        /// command.
        /// </summary>
        private void radioButton_lnbpwrOff1_CheckedChanged(object sender, EventArgs e)//Buradan istediğimiz 1.receiver'in 33.5 power değerini kapayabiliyoruz..
        {
            if (radioButton_lnbpwrOff1.Checked && lnb_baslangic == 1)
            {
                 Send("2000LNB0003");
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(6000);     
                
                try
                {
                    // As in the other handlers, a throw here leaves the previous reply in
                    // DonenCevap for the loop test.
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

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Receiver 2's power-on command. The guard, the 6-second pause and the ping wait are the
        /// same as for receiver 1.
        /// </summary>
        private void radioButton_lnbpwrOn2_CheckedChanged(object sender, EventArgs e)//Buradan istediğimiz 2.receiver'in 33.5 power değerini açabiliyoruz..
        {
            if (radioButton_lnbpwrOn2.Checked && lnb_baslangic == 1)
            {
                 Send("2000LNB1103");
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(6000);      
                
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
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Receiver 2's power-off command. Like its siblings, it keeps the UI thread blocked until
        /// a ping succeeds or the wait limit is reached.
        /// </summary>
        private void radioButton_lnbpwrOff2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_lnbpwrOff2.Checked && lnb_baslangic == 1)
            {
                 Send("2000LNB1003");
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(6000);      
                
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
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Receiver 3's power-on command, with the same guard and wait sequence.
        /// </summary>
        private void radioButton_lnbpwrOn3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_lnbpwrOn3.Checked && lnb_baslangic == 1)
            {
                Send("2000LNB2103");
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(6000);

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
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Receiver 3's power-off command, with the same guard and wait sequence.
        /// </summary>
        private void radioButton_lnbpwrOff3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_lnbpwrOff3.Checked && lnb_baslangic == 1)
            {
                Send("2000LNB2003");
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(6000);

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

                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Receiver 4's power-on command, with the same guard and wait sequence.
        /// </summary>
        private void radioButton_lnbpwrOn4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_lnbpwrOn4.Checked && lnb_baslangic == 1)
            {
                Send("2000LNB3103");
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(6000);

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
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Receiver 4's power-off command, with the same guard and wait sequence.
        /// </summary>
        private void radioButton_lnbpwrOff4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_lnbpwrOff4.Checked && lnb_baslangic == 1)
            {
                Send("2000LNB3003");
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(6000);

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
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The menu item only calls CreateMyForm2 and does nothing else.
        /// </summary>
        private void fabrikaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateMyForm2();

        }

       
        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)//Modülatöre ping atıp bağlantı durumunu belirleyen ve bilgileri güncelle butonunu yakıp söndüren fonksiyon.
        {
            // DoWork runs on a thread-pool thread, so this ping, bounded by ping_timeout
            // milliseconds, does not freeze the window. Any exception counts as no reply, so
            // ping_var is 1 only after a successful reply.
            try
            {

                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip, ping_timeout);


                if (DonenCevap.Status == IPStatus.Success)
                {

                    ping_var = 1;
                }
                else
                {

                    ping_var = 0;
                }

            }

            catch (Exception)
            {
                ping_var = 0;
            }


            // While bilgileri_guncelle_buton_yak_sondur is 1, each run turns button2 gray for 500
            // ms and then orange again. Repeated runs make the button flash. The sleep is on the
            // worker thread, not the UI thread.
            if (bilgileri_guncelle_buton_yak_sondur == 1)
            {
                button2.BackColor = Color.Gray;
                System.Threading.Thread.Sleep(500);
                button2.BackColor = Color.Orange;


            }

        }

        /// <summary>
        /// Returns the name of the first adapter in the system list that is both up and of the
        /// Ethernet type, or an empty string when there is none. Wireless and other adapter types
        /// are never chosen, even when they are up. The close handler passes the result to netsh.
        /// </summary>
        public string ethernet_conn_name()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
             string network_ethernet_name = "";

        foreach (var item in nics)
        {
            if (item.OperationalStatus == OperationalStatus.Up)
            {
                if (item.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    network_ethernet_name = item.Name;


                    UnicastIPAddressInformationCollection ipCollection =
                        item.GetIPProperties().UnicastAddresses;
  
            
                    // The adapter's addresses are only written to the console; they do not affect
                    // the returned name.
                    foreach (UnicastIPAddressInformation ipInformation in ipCollection)
                    {

                        Console.WriteLine("{0}\t: {1}", ipInformation.Address.AddressFamily, ipInformation.Address);
                    }

                    // The break stops the search at the first matching adapter, so Ethernet
                    // adapters later in the list are never considered.
                    break;
                }
            }
        }

        return network_ethernet_name;

        }
    }
}
