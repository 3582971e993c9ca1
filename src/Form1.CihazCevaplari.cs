/*
 * Runs the form's timer-driven exchange with a device that has four receivers and four modulators.
 * On each tick, at most one received socket chunk is copied into the shared alınan_veriler buffer.
 * Fixed offsets in that buffer are then tested for reply signatures, and the matching parser fills
 * the form's controls and the Receivers and Trancievers arrays. Each parser wipes its signature
 * bytes so a reply is handled once, and several parsers send the next request. This chains a
 * start-up read: the BB status block, then FRS channel lists, then TMFR assignments, then GDFR
 * load figures. Shared flags such as veri_sifirla, yayin_araniyor, dosyadan_oku and the sifre
 * command flags decide which branches run on a given tick.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Data.OleDb;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Timer tick that drives the whole device conversation. Each tick it reads at most one
        /// chunk from the socket into alınan_veriler, and then checks that buffer against a series
        /// of message signatures (REC1, REC2, GDFR, BB, FRS, TMFR, AA). Every handler clears the
        /// signature bytes it matched so the same message is not handled again on the next tick.
        /// Everything runs on the UI thread, so every Thread.Sleep and ping loop below freezes the
        /// window for its whole duration.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // i is reused as the read position by every parser below, so each block sets it before
            // use. veri_sirasi is the byte count returned by this tick's Receive, and it stays 0
            // on a tick where nothing was waiting. The REC1 and TMFR parsers bound their loops by
            // it. Because each parser clears its signature after one pass, a message is parsed on
            // the same tick its bytes arrive.
            int i, veri_sirasi;
            // The array is replaced again before the receive. Receive is passed the full length of
            // that new array, so one call returns at most 5000 bytes.
            Byte[] veri = new byte[5000];
            // kanalismi collects one channel name at a time in the REC1 parser. It is emptied each
            // time a name has been added to the combo boxes.
            string kanalismi;
            // kanal_baslangici is where the REC1 channel list begins. It sits four bytes past the
            // last character kept from the CAM module name.
            int kanal_baslangici;
            // siralammaveri changes role from block to block. It is the CAM or BISS slot in REC2,
            // the remux row in GDFR, the list row in FRS, and the receiver index in TMFR. In TMFR
            // it is also incremented to pick the next receiver to request.
            int siralammaveri;
            // kanal_sirasi is the row being searched in a receiver's channel list when a TMFR
            // record is matched by channel number.
            int kanal_sirasi;
            // Check1_tipi counts characters in the REC2 key, ID and encryption loops. In TMFR it
            // holds the modulator index taken from an ASCII digit.
            int Check1_tipi;
            // mod holds the two-byte LCN read from each TMFR record. A value of 0 means the LCN
            // box is left as it is.
            int mod;
            // CheckSelecet is 1 when at least one remux row routes to the modulator being drawn in
            // GDFR, and 0 otherwise.
            int CheckSelecet;
            // Both are UInt64. A four-byte value is at most about 4.3·10^9, so 100 times it, about
            // 4.3·10^11, cannot overflow when the percentage is computed.
            UInt64 CK_giden, CK_kapasite;
            // baslangic_frekansi holds the modulator start frequency in the BB parser. It is
            // reused for the channel number of each TMFR record.
            int baslangic_frekansi;
            Random rnd;
            // hepsisi_secili is 1 when an FRS reply carries 'Y' at byte 4. In that case no
            // follow-up request is sent from the FRS block.
            int hepsisi_secili;
            // komut is the next receiver number computed after an FRS reply. In the AA parser it
            // is the receiver digit, used in the channel-list request sent after a lock.
            int komut;
            // hata is raised when a BISS slot's channel byte is 255. It lets the inner slot loop's
            // stop carry out through the outer REC2 loop.
            int hata;
            string WinDir;

            // Nothing runs while a setup file is being loaded. The file-loading path owns the
            // connection during that time, and a tick here would consume its replies.
            if (kurulum_dosyasi_yukleniyor != 1)
            {
                // This counter is only reset to 0 when a "BB" status reply is parsed, so it counts
                // the ticks since the last full status read.
                baslangic_durumu_okuma_kontrol_sayac++;
                


                // veri_sirasi stays 0 unless the receive below succeeds. Any parser that reads it
                // on a tick without new data therefore sees a zero length.
                veri_sirasi = 0;

                // A fresh 5000-byte receive buffer is used on each tick because Array.Resize below
                // shrinks it to the number of bytes actually received.
                veri = new byte[5000];
                // After a save, a save command is sent and the socket is shut down and closed.
                // baglanti_istegi_gonder is set first, so the connection warning logic below
                // treats the link as needing a new connection request.
                if (Kaydet.kaydedildi == 1)
                {
                    // The flag is cleared before anything else is done, so one save starts this
                    // send-and-close sequence only once.
                    Kaydet.kaydedildi = 0;
                    baglanti_istegi_gonder = 1;
                    // The save command goes out on the current connection before that connection
                    // is shut down. This way the device gets it while the link is still open.
                    Send("2001KAYIT3");
                    // The one-second pause gives the device time to take in the save command
                    // before the socket is torn down.
                    Thread.Sleep(1000);

                    // Shutdown and Close each have their own try block. If the socket is already
                    // half-closed and Shutdown throws, Close is still attempted.
                    try
                    {


                        // SocketShutdown.Both stops sending and receiving on the socket before its
                        // handle is released by Close.
                        ClientSocket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                    }
                    catch (Exception) { }
                    try
                    {


                        // Once the socket is closed, reading ClientSocket.Available further down
                        // throws ObjectDisposedException. That block's catch swallows it, so
                        // nothing more is read on this socket object.
                        ClientSocket.Close();
                    }
                    catch (Exception) { }
                }


                // If starting the worker fails, the exception is discarded. The receive and all
                // parsers below still run on this tick.
                try
                {
                    // The worker is only started when idle. RunWorkerAsync throws if it is called
                    // while the worker is still busy, and this timer fires far more often than a
                    // worker run completes.
                    if (!backgroundWorker1.IsBusy)
                        backgroundWorker1.RunWorkerAsync();
                }
                catch (Exception) { }


                // ping_var is maintained outside this method. While a channel search or a file
                // load is in progress, the warning text is left alone so those flows can keep
                // their own messages on screen.
                if (ping_var == 0 && yayin_araniyor != 1 && kurulum_dosyasi_yukleniyor != 1)
                {
                    // Raising this flag lets the orange "connected, please update" text appear on
                    // a later tick, once ping_var reads 1 again.
                    baglanti_istegi_gonder = 1;
                    label_bağlanti_uyari.Text = "Bağlantı Hatası. Lütfen bağlantı ayarlarını \r\nkontrol edin ve bilgileri güncelleyin..";
                    label_bağlanti_uyari.ForeColor = System.Drawing.Color.Maroon;
                }


                // If ping_var is 1 but no connection request is pending, the label is not touched.
                // The green text written by the BB, FRS-chain or TMFR handlers then stays on
                // screen.
                if (ping_var == 1 && yayin_araniyor != 1 && kurulum_dosyasi_yukleniyor != 1)
                {
                    // The orange "connected, please update" state is shown only when a connection
                    // request is pending. This avoids overwriting the green text once the device
                    // data has been read.
                    if (baglanti_istegi_gonder == 1)
                    {
                        // Within this method this flag is only ever set to 1; nothing here clears
                        // it.
                        bilgileri_guncelle_buton_yak_sondur = 1;
                        label_bağlanti_uyari.Text = "Bağlantı Başarılı \r\nLütfen bilgileri güncelleyin..";
                        label_bağlanti_uyari.ForeColor = System.Drawing.Color.Orange;
                    }

                }
                // A socket exception in the check or the receive is discarded. alınan_veriler then
                // keeps the bytes it already held, and this tick's parsers work on those.
                try
                {
                    // Receive is only called when bytes are already buffered. Otherwise it would
                    // block the UI thread on an idle socket.
                    if (ClientSocket.Available > 0)
                    {
                        // Any incoming data resets the ping timeout to 5000.
                        ping_timeout = 5000;
                        // Each chunk is copied to offset 0 of alınan_veriler, not appended after
                        // the previous one. So every parser sees the latest chunk at the start of
                        // the buffer, with older bytes after it.
                        veri_sirasi = ClientSocket.Receive(veri, 0, veri.Length, 0);
                        // Shrinking veri to the received count lets later code use veri_sirasi as
                        // the message length.
                        Array.Resize<byte>(ref veri, veri_sirasi);
                        // veri_sifirla is raised by handlers that have finished with a message.
                        // Clearing alinan_veri_sirasi here means the next message is treated as
                        // starting fresh.
                        if (veri_sifirla == 1)
                        {
                            // The flag is lowered at the same moment as the reset, so the reset
                            // happens once, on the first chunk after a handler finished.
                            veri_sifirla = 0;
                            alinan_veri_sirasi = 0;
                        }
                        // The copy is capped at the length of alınan_veriler, so a chunk larger
                        // than that buffer is silently truncated. Bytes past the new message keep
                        // their old values from earlier messages, and every signature check below
                        // reads fixed positions.
                        for (i = 0; i < veri_sirasi && i < alınan_veriler.Length; i++)
                            alınan_veriler[i] = veri[i];
                    }
                }
                catch (Exception) { }


                // BISS command: "2001+++" + receiver number + slot count + key data + '!'. After
                // that, the UI thread sleeps for 15 seconds and then reports completion. No reply
                // is read or checked, so the success message is shown whatever the device did.
                if (sifre.biss_kmt_gonder == true)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The next received chunk is marked as starting a fresh message, because the
                    // device's reply to this command is not parsed here.
                    veri_sifirla = 1;
                    // The flag is lowered before the send. The command goes out once even though
                    // the tick then blocks for 15 seconds and timer ticks keep arriving.
                    sifre.biss_kmt_gonder = false;
                    // An empty command sends nothing and shows no message; only the flag is
                    // cleared.
                    if (sifre.biss_kmt.Length != 0)
                    {
                        // The four parts are joined with no separators or length fields, so their
                        // widths come from the sifre values as they stand. The trailing '!' is the
                        // only delimiter added here.
                        Send("2001+++" + sifre.alici_numarasi + sifre.slot_sayisi + sifre.biss_kmt + '!');
                        Thread.Sleep(15000);
                        MessageBox.Show("Şifre çözme işlemi tamamlandı.");
                    }
                    else
                    {
                        
                    }

                    // The default cursor is restored on both paths, including the one where an
                    // empty command sent nothing.
                    Cursor.Current = Cursors.Default;
                }
                // CAM command: "2001***" + receiver number + channel list + '}'. yayin_araniyor is
                // set so the connection warning logic is skipped during the 12-second wait.
                if (sifre.cam_kmt_gonder == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Half a second of delay before the CAM command. The BISS path does not have
                    // this delay.
                    Thread.Sleep(500);
                    // As in the BISS path, the next chunk is marked as a new message and the
                    // request flag is lowered before anything is sent.
                    veri_sifirla = 1;
                    sifre.cam_kmt_gonder = 0;
                    // An empty channel list sends nothing. The user is asked to pick channels
                    // instead, and yayin_araniyor stays as it was.
                    if (sifre.cam_cozulecek_kanal_listesi.Length != 0)
                    {
                        // yayin_araniyor stays 1 after this block. It drops back to 0 only when a
                        // GDFR, FRS, TMFR or AA reply arrives, or when three '*' bytes are seen at
                        // positions 4–6.
                        yayin_araniyor = 1;
                        // The closing '}' ends the CAM command, just as '!' ends the BISS command.
                        Send("2001***" + sifre.cam_alici_numarasi + sifre.cam_cozulecek_kanal_listesi + '}');
                        Thread.Sleep(12000);
                        MessageBox.Show("Şifre çözme işlemi tamamlandı.");
                    }
                    else
                    {
                        MessageBox.Show("Lütfen yayın seçin");
                    }
                    Cursor.Current = Cursors.Default;
                }

                // REC1: channel name list for one receiver. Byte 0 is the receiver index (0–3),
                // not an ASCII digit. Bytes 1–4 are "REC1". The CAM module name starts at byte 5
                // and runs until a '*' byte.
                if (alınan_veriler[1] == 'R' && alınan_veriler[2] == 'E' && alınan_veriler[3] == 'C' && alınan_veriler[4] == '1')
                {

                    // Both start empty for every REC1 message. If the module name is empty,
                    // kanal_baslangici stays 0, and the channel scan below then begins at byte 0
                    // of the buffer.
                    kanalismi = "";
                    kanal_baslangici = 0;
                
                    // Any bad index in the fixed-offset reads below, whether in a combo box or in
                    // the buffer, jumps to the catch. The catch still clears the signature and
                    // shows a message.
                    try
                    {
                        // Each case resets that receiver's eight CAM combo boxes and four BISS
                        // combo boxes to a single empty entry, and clears the BISS key, ID and
                        // encryption text boxes. So the lists are rebuilt from scratch, and index
                        // 0 always stays the empty choice. REC2 relies on this when it subtracts 1
                        // from the stored channel indexes.
                        switch (alınan_veriler[0])
                        {
                            // A byte 0 outside 0–3 matches no case, so no combo box is touched.
                            // The signature bytes are still cleared after the switch, so that
                            // message is dropped.
                            case 0: // 1. alıcı bilgileri geliyor
                                // The label is emptied first because the name scan below appends
                                // to it one character at a time.
                                sfr1.label_cam_modul_adi.Text = "";
                                // There are eight CAM combo boxes per receiver, indexes 0–7. They
                                // match the eight CAM bytes that the REC2 parser reads at 5–12.
                                for (i = 0; i <= 7; i++)
                                {
                                    CAM1ComboBoxList[i].Items.Clear();
                                    CAM1ComboBoxList[i].Items.Add("");
                                }

                                // There are four BISS slots per receiver, indexes 0–3. They match
                                // the four BISS records that REC2 reads starting at byte 13.
                                for (i = 0; i <= 3; i++)
                                {
                                    BISS1ComboBoxList[i].Items.Clear();
                                    BISS1ComboBoxList[i].Items.Add("");
                                    BissKey1TextboxList[i].Text = "";
                                    BissID1TextboxList[i].Text = "";
                                    BissEnc1TextboxList[i].Text = "";
                                }


                                // The name scan stops at the first '*' or at a '*' in the next
                                // byte, and never goes past index 100. kanal_baslangici ends up 4
                                // past the last name character. Example: name "CAMYO" in bytes 5–9
                                // gives a channel list start of 13. If byte 5 is already a
                                // terminator, kanal_baslangici stays 0.
                                for (i = 5; (i <= 100 && (alınan_veriler[i] != '*') && (alınan_veriler[i + 1] != '*')); i++)
                                {
                                    // The loop also stops when the next byte is '*', so the name
                                    // is kept whole only when one non-'*' byte lies between it and
                                    // the '*'. Example: 'A','B' at 5–6, any byte at 7 and '*' at 8
                                    // give the label "AB" and a channel list start of 10.
                                    sfr1.label_cam_modul_adi.Text += Convert.ToChar(alınan_veriler[i]);
                                    kanal_baslangici = i + 4;
                                }
                                // "CAMYO" is the device's marker for an empty CAM slot. It is
                                // replaced with a red "not found" text; any other name is shown in
                                // green.
                                if (sfr1.label_cam_modul_adi.Text.Equals("CAMYO"))
                                {
                                    sfr1.label_cam_modul_adi.Text = "Cam modül bulunamadı.";
                                    sfr1.label_cam_modul_adi.ForeColor = Color.Red;
                                }
                                else
                                {
                                    sfr1.label_cam_modul_adi.ForeColor = Color.Green;

                                }

                                i = kanal_baslangici;
                                // Channel names are built byte by byte. A CR LF pair ends a name,
                                // and the scan then jumps 7 bytes ahead past the separator. The
                                // bound is veri_sirasi, the size of the last chunk read, so a list
                                // split over two receives is cut at the end of the current chunk.
                                while (i <= veri_sirasi)
                                {
                                    // Both bytes must match. A lone CR or LF is kept as part of
                                    // the name.
                                    if (alınan_veriler[i] == 13 && alınan_veriler[i + 1] == 10)
                                    {
                                        // Each name is added in the same order to the four BISS
                                        // and eight CAM channel boxes on sfr1. So after the
                                        // leading empty item, item n names the same channel in all
                                        // twelve boxes.
                                        sfr1.comboBox_bisskanalsec1.Items.Add(kanalismi);
                                        sfr1.comboBox_bisskanalsec2.Items.Add(kanalismi);
                                        sfr1.comboBox_bisskanalsec3.Items.Add(kanalismi);
                                        sfr1.comboBox_bisskanalsec4.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno1.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno2.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno3.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno4.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno5.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno6.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno7.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno8.Items.Add(kanalismi);
                                        // The name buffer is emptied before the jump, so the next
                                        // name starts clean.
                                        kanalismi = "";
                                        // The jump of 7 covers the CR LF and the bytes that follow
                                        // up to the next name. The byte at the new position is
                                        // then added as the first character of the next name in
                                        // the same pass.
                                        i = i + 7;
                                    }
                                    // Byte 221 is rewritten in the buffer itself, not only in the
                                    // name, so a later pass over the same bytes sees 73.
                                    if (alınan_veriler[i] == 221)            // harf dönüsümü '>(class)' --> 'I'
                                        alınan_veriler[i] = 73;

                                    // Convert.ToChar maps a byte to the character with the same
                                    // code, so bytes 128–255 appear as Latin-1 characters in the
                                    // names.
                                    kanalismi += Convert.ToChar(alınan_veriler[i]);
                                    // "###" three bytes ahead ends the list. The current name is
                                    // added as the last entry, and "2002RECL03" asks for the next
                                    // part of the exchange. The '0' after RECL is the receiver
                                    // index; the other cases send 1, 2 and 3.
                                    if (alınan_veriler[i + 3] == '#' && alınan_veriler[i + 4] == '#' && alınan_veriler[i + 5] == '#')
                                    {
                                        sfr1.comboBox_bisskanalsec1.Items.Add(kanalismi);
                                        sfr1.comboBox_bisskanalsec2.Items.Add(kanalismi);
                                        sfr1.comboBox_bisskanalsec3.Items.Add(kanalismi);
                                        sfr1.comboBox_bisskanalsec4.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno1.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno2.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno3.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno4.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno5.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno6.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno7.Items.Add(kanalismi);
                                        sfr1.comboBox_cam_kanalno8.Items.Add(kanalismi);
                                        Send("2002RECL03");
                                        // This break only leaves the while loop. The outer break
                                        // below leaves the switch.
                                        break;
                                    }
                                    i++;
                                }
                     

                                // The loop ends either at the '###' marker or when i passes
                                // veri_sirasi. In the second case no RECL request is sent, and the
                                // name being built is not added to any box.
                                break;
                            // Receiver 2 goes through the same steps as receiver 1, but on sfr2
                            // and the *2 control lists. Its follow-up request carries index 1.
                            case 1: //2. alıcı bilgileri geliyor

                                sfr2.label_cam_modul_adi.Text = "";
                                for (i = 0; i <= 7; i++)
                                {
                                    CAM2ComboBoxList[i].Items.Clear();
                                    CAM2ComboBoxList[i].Items.Add("");
                                }

                                for (i = 0; i <= 3; i++)
                                {
                                    BISS2ComboBoxList[i].Items.Clear();
                                    BISS2ComboBoxList[i].Items.Add("");

                                    BissKey2TextboxList[i].Text = "";
                                    BissID2TextboxList[i].Text = "";
                                    BissEnc2TextboxList[i].Text = "";
                                }


                                // The same name scan from byte 5, writing into sfr2's module label
                                // with the same '*' stopping rule.
                                for (i = 5; (i <= 100 && (alınan_veriler[i] != '*') && (alınan_veriler[i + 1] != '*')); i++)
                                {
                                    sfr2.label_cam_modul_adi.Text += Convert.ToChar(alınan_veriler[i]);
                                    kanal_baslangici = i + 4;
                                }
                                if (sfr2.label_cam_modul_adi.Text.Equals("CAMYO"))
                                {
                                    sfr2.label_cam_modul_adi.Text = "Cam modül bulunamadı.";
                                    sfr2.label_cam_modul_adi.ForeColor = Color.Red;

                                }
                                else
                                {
                                    sfr2.label_cam_modul_adi.ForeColor = Color.Green;

                                }

                                i = kanal_baslangici;
                                while (i <= veri_sirasi)
                                {
                                    if (alınan_veriler[i] == 13 && alınan_veriler[i + 1] == 10)
                                    {
                                        sfr2.comboBox_bisskanalsec1.Items.Add(kanalismi);
                                        sfr2.comboBox_bisskanalsec2.Items.Add(kanalismi);
                                        sfr2.comboBox_bisskanalsec3.Items.Add(kanalismi);
                                        sfr2.comboBox_bisskanalsec4.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno1.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno2.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno3.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno4.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno5.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno6.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno7.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno8.Items.Add(kanalismi);
                                        kanalismi = "";
                                        i = i + 7;
                                    }
                                    if (alınan_veriler[i] == 221)            // harf dönüsümü '>(class)' --> 'I'
                                        alınan_veriler[i] = 73;
                                    kanalismi += Convert.ToChar(alınan_veriler[i]);
                                    if (alınan_veriler[i + 3] == '#' && alınan_veriler[i + 4] == '#' && alınan_veriler[i + 5] == '#')
                                    {
                                        sfr2.comboBox_bisskanalsec1.Items.Add(kanalismi);
                                        sfr2.comboBox_bisskanalsec2.Items.Add(kanalismi);
                                        sfr2.comboBox_bisskanalsec3.Items.Add(kanalismi);
                                        sfr2.comboBox_bisskanalsec4.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno1.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno2.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno3.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno4.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno5.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno6.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno7.Items.Add(kanalismi);
                                        sfr2.comboBox_cam_kanalno8.Items.Add(kanalismi);

                                        // Receiver 2's follow-up request carries index 1 after
                                        // RECL, so the device continues with that receiver.
                                        Send("2002RECL13");
                                        break;
                                    }
                                    i++;
                                }
                                break;

                            // Receiver 3 repeats the pattern on sfr3 and the *3 control lists, and
                            // its follow-up request carries index 2.
                            case 2: //3. alıcı bilgileri geliyor
                                sfr3.label_cam_modul_adi.Text = "";
                                for (i = 0; i <= 7; i++)
                                {
                                    CAM3ComboBoxList[i].Items.Clear();
                                    CAM3ComboBoxList[i].Items.Add("");
                                }

                                for (i = 0; i <= 3; i++)
                                {
                                    BISS3ComboBoxList[i].Items.Clear();
                                    BISS3ComboBoxList[i].Items.Add("");

                                    BissKey3TextboxList[i].Text = "";
                                    BissID3TextboxList[i].Text = "";
                                    BissEnc3TextboxList[i].Text = "";
                                }


                                for (i = 5; (i <= 100 && (alınan_veriler[i] != '*') && (alınan_veriler[i + 1] != '*')); i++)
                                {
                                    sfr3.label_cam_modul_adi.Text += Convert.ToChar(alınan_veriler[i]);
                                    kanal_baslangici = i + 4;
                                }
                                if (sfr3.label_cam_modul_adi.Text.Equals("CAMYO"))
                                {
                                    sfr3.label_cam_modul_adi.Text = "Cam modül bulunamadı.";
                                    sfr3.label_cam_modul_adi.ForeColor = Color.Red;

                                }
                                else
                                {
                                    sfr3.label_cam_modul_adi.ForeColor = Color.Green;

                                }

                                i = kanal_baslangici;
                                while (i <= veri_sirasi)
                                {
                                    if (alınan_veriler[i] == 13 && alınan_veriler[i + 1] == 10)
                                    {
                                        sfr3.comboBox_bisskanalsec1.Items.Add(kanalismi);
                                        sfr3.comboBox_bisskanalsec2.Items.Add(kanalismi);
                                        sfr3.comboBox_bisskanalsec3.Items.Add(kanalismi);
                                        sfr3.comboBox_bisskanalsec4.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno1.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno2.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno3.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno4.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno5.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno6.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno7.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno8.Items.Add(kanalismi);
                                        kanalismi = "";
                                        i = i + 7;
                                    }
                                    if (alınan_veriler[i] == 221)            // harf dönüsümü '>(class)' --> 'I'
                                        alınan_veriler[i] = 73;
                                    kanalismi += Convert.ToChar(alınan_veriler[i]);
                                    if (alınan_veriler[i + 3] == '#' && alınan_veriler[i + 4] == '#' && alınan_veriler[i + 5] == '#')
                                    {
                                        sfr3.comboBox_bisskanalsec1.Items.Add(kanalismi);
                                        sfr3.comboBox_bisskanalsec2.Items.Add(kanalismi);
                                        sfr3.comboBox_bisskanalsec3.Items.Add(kanalismi);
                                        sfr3.comboBox_bisskanalsec4.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno1.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno2.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno3.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno4.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno5.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno6.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno7.Items.Add(kanalismi);
                                        sfr3.comboBox_cam_kanalno8.Items.Add(kanalismi);
                                        Send("2002RECL23");
                                        break;
                                    }
                                    i++;
                                }
                                break;

                            // Receiver 4 repeats the pattern on sfr4 and the *4 control lists, and
                            // its follow-up request carries index 3.
                            case 3: //4. alıcı bilgileri geliyor

                                sfr4.label_cam_modul_adi.Text = "";
                                for (i = 0; i <= 7; i++)
                                {
                                    CAM4ComboBoxList[i].Items.Clear();
                                    CAM4ComboBoxList[i].Items.Add("");
                                }

                                for (i = 0; i <= 3; i++)
                                {
                                    BISS4ComboBoxList[i].Items.Clear();
                                    BISS4ComboBoxList[i].Items.Add("");
                                    BissKey4TextboxList[i].Text = "";
                                    BissID4TextboxList[i].Text = "";
                                    BissEnc4TextboxList[i].Text = "";
                                }


                                for (i = 5; (i <= 100 && (alınan_veriler[i] != '*') && (alınan_veriler[i + 1] != '*')); i++)
                                {
                                    sfr4.label_cam_modul_adi.Text += Convert.ToChar(alınan_veriler[i]);
                                    kanal_baslangici = i + 4;
                                }
                                if (sfr4.label_cam_modul_adi.Text.Equals("CAMYO"))
                                {
                                    sfr4.label_cam_modul_adi.Text = "Cam modül bulunamadı.";
                                    sfr4.label_cam_modul_adi.ForeColor = Color.Red;


                                }
                                else
                                {
                                    sfr4.label_cam_modul_adi.ForeColor = Color.Green;

                                }

                                i = kanal_baslangici;
                                while (i <= veri_sirasi)
                                {
                                    if (alınan_veriler[i] == 13 && alınan_veriler[i + 1] == 10)
                                    {
                                        sfr4.comboBox_bisskanalsec1.Items.Add(kanalismi);
                                        sfr4.comboBox_bisskanalsec2.Items.Add(kanalismi);
                                        sfr4.comboBox_bisskanalsec3.Items.Add(kanalismi);
                                        sfr4.comboBox_bisskanalsec4.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno1.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno2.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno3.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno4.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno5.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno6.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno7.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno8.Items.Add(kanalismi);
                                        kanalismi = "";
                                        i = i + 7;
                                    }
                                    if (alınan_veriler[i] == 221)            // harf dönüsümü '>(class)' --> 'I'
                                        alınan_veriler[i] = 73;
                                    kanalismi += Convert.ToChar(alınan_veriler[i]);
                                    if (alınan_veriler[i + 3] == '#' && alınan_veriler[i + 4] == '#' && alınan_veriler[i + 5] == '#')
                                    {
                                        sfr4.comboBox_bisskanalsec1.Items.Add(kanalismi);
                                        sfr4.comboBox_bisskanalsec2.Items.Add(kanalismi);
                                        sfr4.comboBox_bisskanalsec3.Items.Add(kanalismi);
                                        sfr4.comboBox_bisskanalsec4.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno1.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno2.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno3.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno4.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno5.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno6.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno7.Items.Add(kanalismi);
                                        sfr4.comboBox_cam_kanalno8.Items.Add(kanalismi);
                                        Send("2002RECL33");
                                        break;
                                    }
                                    i++;
                                }
                                break;
                        }
                        // Clearing bytes 1 and 2 breaks the "REC" signature, so this list is not
                        // parsed again on the next tick. The exception path does the same, so one
                        // bad message does not repeat the error box every tick.
                        alınan_veriler[1] = 0;
                        alınan_veriler[2] = 0;
                    }
                    catch (Exception)
                    {
                        // If the parse failed partway through, the combo boxes keep the names
                        // already added and the module label keeps its partial text.
                        alınan_veriler[1] = 0;
                        alınan_veriler[2] = 0;
                        MessageBox.Show("Kanal listesi yüklenirken hata oluştu... Lütfen tekrar deneyin.");
                    }
                }

                // REC2: CAM and BISS selections for one receiver. Byte 0 is again the receiver
                // index. The list from REC1 must already be loaded, because stored values are
                // indexes into those combo boxes.
                if (alınan_veriler[1] == 'R' && alınan_veriler[2] == 'E' && alınan_veriler[3] == 'C' && alınan_veriler[4] == '2')
                {

                    // hata starts at 0 for each REC2 message, and each case sets it to 0 again
                    // before its BISS loop.
                    hata = 0;
                    try
                    {
                        switch (alınan_veriler[0])
                        {
                            case 0: // 1. alıcı bilgileri geliyor
                                hata = 0;


                                // Bytes 5–12 hold the eight CAM slot channel indexes. The inner
                                // loop walks all eight and advances i itself, so the outer loop
                                // body runs only once. Index values are 1-based because item 0 is
                                // the empty entry added in REC1. For example, byte value 3 selects
                                // SelectedIndex 2. A value of 255 leaves that slot's selection
                                // unchanged.
                                for (i = 5; i <= 12; i++)
                                {
                                    for (siralammaveri = 0; siralammaveri < 8; siralammaveri++)
                                    {
                                        if (alınan_veriler[i] != 255)
                                        {

                                            // A stored 0 gives SelectedIndex −1, which leaves that
                                            // ComboBox with no selection. An index past the item
                                            // count throws ArgumentOutOfRangeException, and the
                                            // catch below reports it.
                                            CAM1ComboBoxList[siralammaveri].SelectedIndex = (alınan_veriler[i] - 1);
                                        }
                                        // After the eighth slot, i is 13. The outer loop's i++
                                        // makes it 14, which fails i <= 12, so the CAM loop makes
                                        // exactly one pass.
                                        i++;
                                    }
                                }
                                // BISS records start at byte 13, one per slot, for up to four
                                // slots. A channel byte of 255 unticks that slot and stops reading
                                // the rest. The outer loop exists only to break out. Once all four
                                // slots have been read, the outer i++ would start another pass at
                                // a later offset, and the bound 205 limits how far that can go.
                                for (i = 13; i < 205; i++)
                                {
                                    // Slots are read in order 0–3. A slot whose channel byte is
                                    // 255 ends the read, and any later slots keep whatever state
                                    // their controls already had.
                                    for (siralammaveri = 0; siralammaveri < 4; siralammaveri++)
                                    {

                                        if (alınan_veriler[i] != 255)
                                        {
                                            BISS1CheckBoxList[siralammaveri].Checked = true;
                                            // The same 1-based rule as the CAM bytes applies:
                                            // channel byte 4 selects item 3, because item 0 is the
                                            // empty entry added by REC1.
                                            BISS1ComboBoxList[siralammaveri].SelectedIndex = alınan_veriler[i] - 1;
                                            // i now points at the mode byte. In both modes each
                                            // BISS record spans 48 bytes from its channel byte:
                                            // mode at +1, ID at +2 to +15, encryption at +16 to
                                            // +31, key at +32 to +43. So the four slot channel
                                            // bytes sit at 13, 61, 109 and 157.
                                            i++;



                                            // Mode byte '1' selects mode index 0. For that mode,
                                            // 31 bytes are skipped and then 12 key characters are
                                            // read. 3 more bytes are skipped, plus the i++ at the
                                            // end of the slot. Starting from the mode byte, that
                                            // is 1 + 30 + 12 + 3 = 46 bytes to the next record...
                                            // with the exact offsets depending on the
                                            // pre-increments below.
                                            if (alınan_veriler[i] == '1')
                                            {
                                                // Mode index 0 reads only the key. The ID and
                                                // encryption bytes are skipped, so their boxes stay
                                                // as REC1 left them.
                                                BissMode1ComboBoxList[siralammaveri].SelectedIndex = 0;
                                                // For slot 1 the mode byte is at 14, so i becomes
                                                // 45, the first key byte.
                                                i = i + 31;

                                                for (Check1_tipi = 0; Check1_tipi <= 11; Check1_tipi++)
                                                {
                                                    // These text boxes were emptied in REC1. The key is
                                                    // appended character by character, so REC2 without a
                                                    // preceding REC1 would double the key text.
                                                    BissKey1TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);
                                                    // In this mode i moves after each read, so after 12
                                                    // characters it is one past the key: 57 for slot 1.
                                                    i++;


                                                }
                                                // From 57, adding 3 and then the end-of-slot i++
                                                // gives 61, the next slot's channel byte.
                                                i = i + 3;
                                            }
                                            else
                                            {
                                                // Any mode byte other than '1' selects mode index 1.
                                                // The record is read in order: 14 ID characters, 16
                                                // encryption characters, 12 key characters, then 4
                                                // bytes are skipped. Each read loop increments i
                                                // before reading, so it starts at the byte after the
                                                // mode byte.
                                                BissMode1ComboBoxList[siralammaveri].SelectedIndex = 1;
                                                // For slot 1 the ID is read from bytes 15–28.
                                                for (Check1_tipi = 0; Check1_tipi <= 13; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissID1TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }

                                                // For slot 1 the encryption characters follow at
                                                // bytes 29–44.
                                                for (Check1_tipi = 0; Check1_tipi <= 15; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissEnc1TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }

                                                // For slot 1 the key is read from bytes 45–56, the
                                                // same bytes that mode index 0 reads.
                                                for (Check1_tipi = 0; Check1_tipi <= 11; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissKey1TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }
                                                // After the key, i is 56. Adding 4 and the
                                                // end-of-slot i++ gives 61, which matches the mode-0
                                                // path.
                                                i = i + 4;

                                            }


                                        }
                                        else
                                        {
                                            // A 255 channel byte unticks that slot. Its channel,
                                            // mode, key and ID boxes are left as they were.
                                            BISS1CheckBoxList[siralammaveri].Checked = false;
                                            // hata carries the stop from the inner slot loop out
                                            // to the outer loop.
                                            hata = 1;
                                            break;
                                        }
                                        // After all four slots i reaches 205. The outer loop's i++
                                        // makes it 206, so the outer loop stops after one pass.
                                        i++;
                                    }
                                    if (hata == 1)
                                        break;
                                }

                                break;
                            // Receiver 2 uses the same layout and offsets, writing to the *2 check
                            // boxes, combo boxes and text boxes.
                            case 1: //2. alıcı bilgileri geliyor
                                hata = 0;


                                for (i = 5; i <= 12; i++)
                                {
                                    for (siralammaveri = 0; siralammaveri < 8; siralammaveri++)
                                    {
                                        if (alınan_veriler[i] != 255)
                                        {
                                            CAM2ComboBoxList[siralammaveri].SelectedIndex = (alınan_veriler[i] - 1);

                                        }
                                        i++;
                                    }
                                }


                                for (i = 13; i < 205; i++)
                                {
                                    for (siralammaveri = 0; siralammaveri < 4; siralammaveri++)
                                    {

                                        if (alınan_veriler[i] != 255)
                                        {
                                            BISS2CheckBoxList[siralammaveri].Checked = true;
                                            BISS2ComboBoxList[siralammaveri].SelectedIndex = alınan_veriler[i] - 1;
                                            i++;


                                            if (alınan_veriler[i] == '1')
                                            {
                                                BissMode2ComboBoxList[siralammaveri].SelectedIndex = 0;
                                                i = i + 31;

                                                for (Check1_tipi = 0; Check1_tipi <= 11; Check1_tipi++)
                                                {
                                                    BissKey2TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);
                                                    i++;


                                                }
                                                i = i + 3;
                                            }
                                            else
                                            {
                                                BissMode2ComboBoxList[siralammaveri].SelectedIndex = 1;
                                                for (Check1_tipi = 0; Check1_tipi <= 13; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissID2TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }

                                                for (Check1_tipi = 0; Check1_tipi <= 15; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissEnc2TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }

                                                for (Check1_tipi = 0; Check1_tipi <= 11; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissKey2TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }
                                                i = i + 4;

                                            }


                                        }
                                        else
                                        {
                                            BISS2CheckBoxList[siralammaveri].Checked = false;
                                            hata = 1;
                                            break;
                                        }
                                        i++;


                                    }
                                    if (hata == 1)
                                        break;
                                }
                                break;
                            // Receiver 3 uses the same layout, writing to the *3 controls.
                            case 2: //3. alıcı bilgileri geliyor
                                hata = 0;


                                for (i = 5; i <= 12; i++)
                                {
                                    for (siralammaveri = 0; siralammaveri < 8; siralammaveri++)
                                    {
                                        if (alınan_veriler[i] != 255)
                                        {
                                            CAM3ComboBoxList[siralammaveri].SelectedIndex = (alınan_veriler[i] - 1);
                                        }
                                        i++;
                                    }


                                }

                                for (i = 13; i < 205; i++)
                                {
                                    for (siralammaveri = 0; siralammaveri < 4; siralammaveri++)
                                    {

                                        if (alınan_veriler[i] != 255)
                                        {
                                            BISS3CheckBoxList[siralammaveri].Checked = true;
                                            BISS3ComboBoxList[siralammaveri].SelectedIndex = alınan_veriler[i] - 1;
                                            i++;


                                            if (alınan_veriler[i] == '1')
                                            {
                                                BissMode3ComboBoxList[siralammaveri].SelectedIndex = 0;
                                                i = i + 31;

                                                for (Check1_tipi = 0; Check1_tipi <= 11; Check1_tipi++)
                                                {
                                                    BissKey3TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);
                                                    i++;


                                                }
                                                i = i + 3;
                                            }
                                            else
                                            {
                                                BissMode3ComboBoxList[siralammaveri].SelectedIndex = 1;
                                                for (Check1_tipi = 0; Check1_tipi <= 13; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissID3TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }

                                                for (Check1_tipi = 0; Check1_tipi <= 15; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissEnc3TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }

                                                for (Check1_tipi = 0; Check1_tipi <= 11; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissKey3TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }
                                                i = i + 4;

                                            }

                                        }
                                        else
                                        {
                                            BISS3CheckBoxList[siralammaveri].Checked = false;
                                            hata = 1;
                                            break;
                                        }
                                        i++;
                                    }
                                    if (hata == 1)
                                        break;
                                }

                                break;
                            // Receiver 4 uses the same layout, writing to the *4 controls.
                            case 3: //4. alıcı bilgileri geliyor
                                hata = 0;

                                for (i = 5; i <= 12; i++)
                                {
                                    for (siralammaveri = 0; siralammaveri < 8; siralammaveri++)
                                    {
                                        if (alınan_veriler[i] != 255)
                                        {
                                            CAM4ComboBoxList[siralammaveri].SelectedIndex = (alınan_veriler[i] - 1);
                                        }
                                        i++;
                                    }

                                }



                                for (i = 13; i < 205; i++)
                                {
                                    for (siralammaveri = 0; siralammaveri < 4; siralammaveri++)
                                    {

                                        if (alınan_veriler[i] != 255)
                                        {
                                            BISS4CheckBoxList[siralammaveri].Checked = true;
                                            BISS4ComboBoxList[siralammaveri].SelectedIndex = alınan_veriler[i] - 1;
                                            i++;


                                            if (alınan_veriler[i] == '1')
                                            {
                                                BissMode4ComboBoxList[siralammaveri].SelectedIndex = 0;
                                                i = i + 31;

                                                for (Check1_tipi = 0; Check1_tipi <= 11; Check1_tipi++)
                                                {
                                                    BissKey4TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);
                                                    i++;


                                                }
                                                i = i + 3;
                                            }
                                            else
                                            {
                                                BissMode4ComboBoxList[siralammaveri].SelectedIndex = 1;
                                                for (Check1_tipi = 0; Check1_tipi <= 13; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissID4TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }

                                                for (Check1_tipi = 0; Check1_tipi <= 15; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissEnc4TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }

                                                for (Check1_tipi = 0; Check1_tipi <= 11; Check1_tipi++)
                                                {
                                                    i++;
                                                    BissKey4TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);

                                                }
                                                i = i + 4;

                                            }


                                        }
                                        else
                                        {
                                            BISS4CheckBoxList[siralammaveri].Checked = false;
                                            hata = 1;
                                            break;
                                        }
                                        i++;
                                    }
                                    if (hata == 1)
                                        break;
                                }



                                break;
                        }

                        // Clearing bytes 1 and 2 breaks "REC" so the record is parsed only once.
                        alınan_veriler[1] = 0;
                        alınan_veriler[2] = 0;
                    }
                    catch (Exception)
                    {
                        // Any key, ID or encryption text appended before the failure stays in the
                        // boxes.
                        alınan_veriler[1] = 0;
                        alınan_veriler[2] = 0;
                        MessageBox.Show("Şifre bilgileri yüklenirken hata oluştu... Lütfen tekrar deneyin.");
                    }
                }




                // GDFR: load figures for four modulators. Each modulator uses 9 bytes: 4 bytes
                // sent and 4 bytes capacity, both big-endian, followed by one byte that is not
                // read. Modulator 1 starts at byte 4, modulator 2 at 13, 3 at 22 and 4 at 31. The
                // figures are ignored while a setup file is loading.
                if (alınan_veriler[0] == 'G' && alınan_veriler[1] == 'D' && alınan_veriler[2] == 'F' && alınan_veriler[3] == 'R' && kurulum_dosyasi_yukleniyor != 1)
                {
                    // Both figures are rebuilt from bytes for each of the four modulators below,
                    // so nothing carries over between modulators.
                    CK_giden = 0;
                    CK_kapasite = 0;
                    // A GDFR reply ends any search that is in progress, which lets the connection
                    // warning logic run again on later ticks.
                    yayin_araniyor = 0;

                    // Example: bytes 0, 7, 161, 32 give 0·16777216 + 7·65536 + 161·256 + 32 =
                    // 500000.
                    CK_giden = Convert.ToUInt64(alınan_veriler[4]) * 256 * 256 * 256 + Convert.ToUInt64(alınan_veriler[5]) * 256 * 256 + Convert.ToUInt64(alınan_veriler[6]) * 256 + Convert.ToUInt64(alınan_veriler[7]);
                    // Capacity uses the four bytes right after the sent figure: 8–11 for modulator
                    // 1.
                    CK_kapasite = Convert.ToUInt64(alınan_veriler[8]) * 256 * 256 * 256 + Convert.ToUInt64(alınan_veriler[9]) * 256 * 256 + Convert.ToUInt64(alınan_veriler[10]) * 256 + Convert.ToUInt64(alınan_veriler[11]);
                    // Capacity values of 5000000 or more carry an offset that is removed before
                    // use. For example, 5500000 becomes 500000. Values below 5000000 are used as
                    // they are.
                    if (CK_kapasite >= 5000000)
                        CK_kapasite = CK_kapasite - 5000000;
                    // This is reset for each modulator. The loop below sets it if a row routes to
                    // modulator 1.
                    CheckSelecet = 0;

                    // A modulator's bar is only drawn if at least one output row is routed to it.
                    // The index checked matches the modulator: 0 for the first, 1 for the second,
                    // and so on. The loop reads RemuxComboBoxList[0..128], so that list must hold
                    // at least 129 entries.
                    for (siralammaveri = 0; siralammaveri <= 128; siralammaveri++)
                    {


                        // The remux combo index is the modulator number minus one. This is the
                        // same index TMFR stores from the modulator digit. A row with no selection
                        // has −1 and never counts.
                        if (RemuxComboBoxList[siralammaveri].SelectedIndex == 0)
                        {
                            CheckSelecet = 1;
                            break;
                        }
                    }

                    // With nothing routed, the bar and text are zeroed and the warning is hidden,
                    // whatever figures the device reported.
                    if (CheckSelecet == 0)
                    {
                        progressBar_anlik1.Value = 0;
                        anlik_veri_yuzde_1.Text = "% 0";
                        label12.ForeColor = Color.Black;
                        Label_modulator_uyari1.Visible = false;
                        // secim yapilmamis
                    }
                    else if (CK_kapasite != 0 && CK_kapasite != 0)
                    {
                        // Integer percentage, rounded down. Example: 450000 sent of 500000
                        // capacity gives 90. That is not above 90, so no warning appears; 91 and
                        // above show the capacity warning. Values under 3 are shown as 0.
                        if (CK_giden <= CK_kapasite)
                        {
                            // 100 · sent fits in UInt64 for any 4-byte sent value, and the guard
                            // above makes the result at most 100, which is inside the
                            // ProgressBar's default range.
                            progressBar_anlik1.Value = Convert.ToInt32((100 * (CK_giden) / (CK_kapasite)));
                            // Example: 12000 sent of 500000 gives 2, so both the bar and the text
                            // become 0 at this point.
                            if (Convert.ToInt16(progressBar_anlik1.Value) < 3)
                                progressBar_anlik1.Value = 0;
                            anlik_veri_yuzde_1.Text = "% " + progressBar_anlik1.Value;
                            // All three colour branches here set black. Only the above-90 check
                            // below changes the colour.
                            if (progressBar_anlik1.Value <= 70)
                            {
                                label12.ForeColor = Color.Black;
                            }
                            else if (progressBar_anlik1.Value > 70 && progressBar_anlik1.Value < 80)
                            {
                                label12.ForeColor = Color.Black;
                            }
                            else
                            {
                                label12.ForeColor = Color.Black;
                            }
                            // This is tested on the display value, so 91 to 100 shows the short
                            // warning. An exact full load, such as 500000 of 500000, gives 100 and
                            // also warns.
                            if (progressBar_anlik1.Value > 90)
                            {
                                label12.ForeColor = Color.Red;
                                Label_modulator_uyari1.Text = "Modülatör 1: Kapasite Aşımı!";
                                Label_modulator_uyari1.ForeColor = Color.Red;
                                Label_modulator_uyari1.Visible = true;
                            }
                            else
                            {
                                // At 90 or below the warning is hidden, which also clears one
                                // shown by an earlier GDFR.
                                Label_modulator_uyari1.Visible = false;
                            }
                            // The bar is set again from the raw ratio after the display steps. A
                            // value below 3 that was shown as 0 ends up on the bar as its true
                            // value, while the percentage text still shows 0.
                            progressBar_anlik1.Value = Convert.ToInt32((100 * (CK_giden) / (CK_kapasite)));
                        }
                        else
                        {
                            // When sent is above capacity, for example 600000 of 500000, the ratio
                            // is skipped. A full red bar and the longer warning asking to move
                            // channels are shown.
                            label12.ForeColor = Color.Red;
                            progressBar_anlik1.Value = 100;
                            anlik_veri_yuzde_1.Text = "% 100";
                            Label_modulator_uyari1.Text = "Modülatör 1: Kapasite Aşımı! \r\nLütfen 1. Modülatördeki yayınların bir kısmını diğer modülatörlere aktarın..";
                            Label_modulator_uyari1.ForeColor = Color.Red;
                            Label_modulator_uyari1.Visible = true;
                            progressBar_anlik1.Value = 100;
                        }
                    }

                    // Modulator 2: sent at 13–16 and capacity at 17–20, with the same offset rule
                    // and a routing test on index 1.
                    CK_giden = Convert.ToUInt64(alınan_veriler[13]) * 256 * 256 * 256 + Convert.ToUInt64(alınan_veriler[14]) * 256 * 256 + Convert.ToUInt64(alınan_veriler[15]) * 256 + Convert.ToUInt64(alınan_veriler[16]);
                    CK_kapasite = Convert.ToUInt64(alınan_veriler[17]) * 256 * 256 * 256 + Convert.ToUInt64(alınan_veriler[18]) * 256 * 256 + Convert.ToUInt64(alınan_veriler[19]) * 256 + Convert.ToUInt64(alınan_veriler[20]);
                    if (CK_kapasite >= 5000000)
                        CK_kapasite = CK_kapasite - 5000000;
                    // If capacity is 0 after the offset is removed, neither branch below runs. The
                    // bar, text and warning then keep their values from the previous GDFR.
                    CheckSelecet = 0;
                    for (siralammaveri = 0; siralammaveri <= 128; siralammaveri++)
                    {
                        if (RemuxComboBoxList[siralammaveri].SelectedIndex == 1)
                        {
                            CheckSelecet = 1;
                            break;
                        }
                    }

                    if (CheckSelecet == 0)
                    {
                        progressBar_anlik2.Value = 0;
                        anlik_veri_yuzde_2.Text = "% 0";
                        label13.ForeColor = Color.Black;
                        Label_modulator_uyari2.Visible = false;
                        // secim yapilmamis

                    }
                    else if (CK_kapasite != 0 && CK_kapasite != 0)
                    {
                        if (CK_giden <= CK_kapasite)
                        {
                            // The same percentage, rounding and warning steps as modulator 1,
                            // applied to the second bar and label13.
                            progressBar_anlik2.Value = Convert.ToInt32((100 * (CK_giden) / (CK_kapasite)));
                            if (Convert.ToInt16(progressBar_anlik2.Value) < 3)
                                progressBar_anlik2.Value = 0;
                            anlik_veri_yuzde_2.Text = "% " + progressBar_anlik2.Value;
                            if (progressBar_anlik2.Value <= 70)
                            {
                                label13.ForeColor = Color.Black;
                            }
                            else if (progressBar_anlik2.Value > 70 && progressBar_anlik2.Value < 80)
                            {
                                label13.ForeColor = Color.Black;
                            }
                            else
                            {
                                label13.ForeColor = Color.Black;
                            }
                            if (progressBar_anlik2.Value > 90)
                            {
                                label13.ForeColor = Color.Red;
                                Label_modulator_uyari2.Text = "Modülatör 2: Kapasite Aşımı!";
                                Label_modulator_uyari2.ForeColor = Color.Red;
                                Label_modulator_uyari2.Visible = true;
                            }
                            else
                            {
                                Label_modulator_uyari2.Visible = false;
                            }
                            progressBar_anlik2.Value = Convert.ToInt32((100 * (CK_giden) / (CK_kapasite)));
                        }
                        else
                        {
                            label13.ForeColor = Color.Red;
                            progressBar_anlik2.Value = 100;
                            anlik_veri_yuzde_2.Text = "% 100";
                            Label_modulator_uyari2.Text = "Modülatör 2: Kapasite Aşımı! \r\nLütfen 2. Modülatördeki yayınların bir kısmını diğer modülatörlere aktarın..";
                            Label_modulator_uyari2.ForeColor = Color.Red;
                            Label_modulator_uyari2.Visible = true;
                            progressBar_anlik2.Value = 100;
                        }
                    }


                    // Modulator 3: sent at 22–25 and capacity at 26–29, with a routing test on
                    // index 2.
                    CK_giden = Convert.ToUInt64(alınan_veriler[22]) * 256 * 256 * 256 + Convert.ToUInt64(alınan_veriler[23]) * 256 * 256 + Convert.ToUInt64(alınan_veriler[24]) * 256 + Convert.ToUInt64(alınan_veriler[25]);
                    CK_kapasite = Convert.ToUInt64(alınan_veriler[26]) * 256 * 256 * 256 + Convert.ToUInt64(alınan_veriler[27]) * 256 * 256 + Convert.ToUInt64(alınan_veriler[28]) * 256 + Convert.ToUInt64(alınan_veriler[29]);
                    if (CK_kapasite >= 5000000)
                        CK_kapasite = CK_kapasite - 5000000;
                    CheckSelecet = 0;
                    for (siralammaveri = 0; siralammaveri <= 128; siralammaveri++)
                    {

                        if (RemuxComboBoxList[siralammaveri].SelectedIndex == 2)
                        {
                            CheckSelecet = 1;
                            break;
                        }


                    }

                    if (CheckSelecet == 0)
                    {
                        progressBar_anlik3.Value = 0;
                        anlik_veri_yuzde_3.Text = "% 0";
                        label14.ForeColor = Color.Black;
                        Label_modulator_uyari3.Visible = false;
                        // secim yapilmamis

                    }
                    else if (CK_kapasite != 0 && CK_kapasite != 0)
                    {
                        if (CK_giden <= CK_kapasite)
                        {
                            // The same steps, applied to the third bar and label14.
                            progressBar_anlik3.Value = Convert.ToInt32((100 * (CK_giden) / (CK_kapasite)));
                            if (Convert.ToInt16(progressBar_anlik3.Value) < 3)
                                progressBar_anlik3.Value = 0;
                            anlik_veri_yuzde_3.Text = "% " + progressBar_anlik3.Value;
                            if (progressBar_anlik3.Value <= 70)
                            {
                                label14.ForeColor = Color.Black;
                            }
                            else if (progressBar_anlik3.Value > 70 && progressBar_anlik3.Value < 80)
                            {
                                label14.ForeColor = Color.Black;
                            }
                            else
                            {
                                label14.ForeColor = Color.Black;
                            }
                            if (progressBar_anlik3.Value > 90)
                            {
                                label14.ForeColor = Color.Red;
                                Label_modulator_uyari3.Text = "Modülatör 3: Kapasite Aşımı!";
                                Label_modulator_uyari3.ForeColor = Color.Red;
                                Label_modulator_uyari3.Visible = true;
                            }
                            else
                            {
                                Label_modulator_uyari3.Visible = false;
                            }


                            progressBar_anlik3.Value = Convert.ToInt32((100 * (CK_giden) / (CK_kapasite)));
                        }
                        else
                        {
                            label14.ForeColor = Color.Red;
                            progressBar_anlik3.Value = 100;
                            anlik_veri_yuzde_3.Text = "% 100";
                            Label_modulator_uyari3.Text = "Modülatör 3: Kapasite Aşımı! \r\nLütfen 3. Modülatördeki yayınların bir kısmını diğer modülatörlere aktarın..";
                            Label_modulator_uyari3.ForeColor = Color.Red;
                            Label_modulator_uyari3.Visible = true;
                            progressBar_anlik3.Value = 100;
                        }
                    }

                    // Modulator 4: sent at 31–34 and capacity at 35–38, with a routing test on
                    // index 3.
                    CK_giden = Convert.ToUInt64(alınan_veriler[31]) * 256 * 256 * 256 + Convert.ToUInt64(alınan_veriler[32]) * 256 * 256 + Convert.ToUInt64(alınan_veriler[33]) * 256 + Convert.ToUInt64(alınan_veriler[34]);
                    CK_kapasite = Convert.ToUInt64(alınan_veriler[35]) * 256 * 256 * 256 + Convert.ToUInt64(alınan_veriler[36]) * 256 * 256 + Convert.ToUInt64(alınan_veriler[37]) * 256 + Convert.ToUInt64(alınan_veriler[38]);
                    if (CK_kapasite >= 5000000)
                        CK_kapasite = CK_kapasite - 5000000;
                    CheckSelecet = 0;
                    for (siralammaveri = 0; siralammaveri <= 128; siralammaveri++)
                    {

                        if (RemuxComboBoxList[siralammaveri].SelectedIndex == 3)
                        {
                            CheckSelecet = 1;
                            break;
                        }


                    }

                    if (CheckSelecet == 0)
                    {
                        progressBar_anlik4.Value = 0;
                        anlik_veri_yuzde_4.Text = "% 0";
                        label15.ForeColor = Color.Black;
                        Label_modulator_uyari4.Visible = false;
                        // secim yapilmamis



                    }
                    else if (CK_kapasite != 0 && CK_kapasite != 0)
                    {
                        if (CK_giden <= CK_kapasite)
                        {
                            // The same steps, applied to the fourth bar and label15.
                            progressBar_anlik4.Value = Convert.ToInt32((100 * (CK_giden) / (CK_kapasite)));
                            if (Convert.ToInt16(progressBar_anlik4.Value) < 3)
                                progressBar_anlik4.Value = 0;
                            anlik_veri_yuzde_4.Text = "% " + progressBar_anlik4.Value;
                            if (progressBar_anlik4.Value <= 70)
                            {
                                label15.ForeColor = Color.Black;
                            }
                            else if (progressBar_anlik4.Value > 70 && progressBar_anlik4.Value < 80)
                            {
                                label15.ForeColor = Color.Black;
                            }
                            else
                            {
                                label15.ForeColor = Color.Black;
                            }
                            if (progressBar_anlik4.Value > 90)
                            {
                                label15.ForeColor = Color.Red;
                                Label_modulator_uyari4.Text = "Modülatör 4: Kapasite Aşımı!";
                                Label_modulator_uyari4.ForeColor = Color.Red;
                                Label_modulator_uyari4.Visible = true;
                            }
                            else
                            {
                                Label_modulator_uyari4.Visible = false;
                            }
                            progressBar_anlik4.Value = Convert.ToInt32((100 * (CK_giden) / (CK_kapasite)));
                        }
                        else
                        {
                            label15.ForeColor = Color.Red;
                            progressBar_anlik4.Value = 100;
                            anlik_veri_yuzde_4.Text = "% 100";
                            Label_modulator_uyari4.Text = "Modülatör 4: Kapasite Aşımı! \r\nLütfen 4. Modülatördeki yayınların bir kısmını diğer modülatörlere aktarın..";
                            Label_modulator_uyari4.ForeColor = Color.Red;
                            Label_modulator_uyari4.Visible = true;
                            progressBar_anlik4.Value = 100;
                        }
                    }
                    // Only bytes 0–3 are cleared, which is enough to break the "GDFR" signature.
                    alınan_veriler[0] = 0;
                    alınan_veriler[1] = 0;
                    alınan_veriler[2] = 0;
                    alınan_veriler[3] = 0;
                    // The next chunk is flagged as a new message.
                    veri_sifirla = 1;

                }

                // Start-up read. The device is pinged up to twice, 10 ms apart. Then "200BB3" asks
                // for the full status block that the BB handler below parses. A ping exception is
                // swallowed, and the request is sent anyway.
                if (baslangic_durumu_oku == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        // i counts ping attempts for this loop only.
                        i = 0;
                        // DonenCevap keeps its value from earlier ticks. If the last ping
                        // succeeded, this loop is skipped entirely.
                        while (DonenCevap.Status != IPStatus.Success)
                        {
                            i++;
                            Thread.Sleep(10);
                            // Each attempt runs on the UI thread and blocks it until the ping
                            // returns.
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            // The check comes after the ping, so the second attempt is the last
                            // one: i is 2 after it.
                            if (i >= 2)
                                break;
                        }
                    }
                    catch (Exception)
                    {

                    }

                    Cursor.Current = Cursors.Default;



                    // baslangic_degerleri marks the start-up read chain as running. It stays 1
                    // until the TMFR handler finishes receiver 4.
                    baslangic_degerleri = 1;
                    // The flag is lowered before sending, so the status request goes out once per
                    // start-up read.
                    baslangic_durumu_oku = 0;
                    veri_sifirla = 1;
                    // The BB reply to this request, parsed below, is the first link of the
                    // start-up chain.
                    Send("200BB3");

                    Cursor.Current = Cursors.Default;


                }
                // Three '*' bytes at 4–6 mark the end of a search, which clears the
                // search-in-progress flag. The bytes are zeroed so the check fires only once.
                if (alınan_veriler[4] == '*' && alınan_veriler[5] == '*' && alınan_veriler[6] == '*')
                {
                    alınan_veriler[4] = 0;
                    alınan_veriler[5] = 0;
                    alınan_veriler[6] = 0;
                    yayin_araniyor = 0;
                }

                // BB: the full status block. Receiver r (0–3) uses 14 bytes starting at 6 + 14·r:
                // 5 frequency digits, 5 symbol-rate digits, a polarity byte, a DiSEqC byte and an
                // LNB power byte. Modulator data follows from byte 61, and signal quality from
                // byte 78.
                if (alınan_veriler[1] == 'B' && alınan_veriler[2] == 'B')
                {
                    // The signature is cleared before the try, so a failed parse is not retried on
                    // the next tick.
                    alınan_veriler[1] = 0;
                    alınan_veriler[2] = 0;
                    // This records that a status block was received. Within this method it is only
                    // ever set to 1.
                    baslangic_durumu_okuma_kontrol = 1;
                    baslangic_durumu_okuma_kontrol_sayac = 0;
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        label_bağlanti_uyari.Text = "Cihaz bilgileri okunuyor. \r\nLütfen bekleyin..";
                        label_bağlanti_uyari.ForeColor = Color.Green;

                        // The read position is reset before parsing, so the next message starts at
                        // the beginning of the buffer.
                        alinan_veri_sirasi = 0;

                        // Digits are ASCII, so subtracting 48 gives the digit value. Five 255
                        // bytes mean the value was never set, and it is shown as zeros. Example:
                        // bytes '1','1','7','5','0' give "11750". The *_prev copies hold what the
                        // device reported, so later edits can be compared against them.
                        if (alınan_veriler[6] == 255 && alınan_veriler[7] == 255 && alınan_veriler[8] == 255 && alınan_veriler[9] == 255 && alınan_veriler[10] == 255)
                        {
                            // Five 255 bytes is the only case shown as zeros. Other non-digit
                            // bytes still turn into numbers: a single 255 gives 207 in place of
                            // its digit.
                            textBox_freq1.Text = "00000";
                        }
                        else
                            textBox_freq1.Text = Convert.ToString(alınan_veriler[6] - 48) + Convert.ToString(alınan_veriler[7] - 48) + Convert.ToString(alınan_veriler[8] - 48) + Convert.ToString(alınan_veriler[9] - 48) + Convert.ToString(alınan_veriler[10] - 48);

                        // freq_prev[0] stores the text as shown, including the "00000"
                        // placeholder.
                        freq_prev[0] = textBox_freq1.Text;

                        // A symbol rate with a leading '0' is shown as four digits. Example:
                        // "02750" is shown as "2750". An unset value is shown as "0000".
                        if (alınan_veriler[11] == 255 && alınan_veriler[12] == 255 && alınan_veriler[13] == 255 && alınan_veriler[14] == 255 && alınan_veriler[15] == 255)
                        {
                            textBox_sembol1.Text = "0000";
                        }
                        else if (alınan_veriler[11] != 48)
                        {

                            // All five digits are shown when the first is not '0'. For example,
                            // '2','7','5','0','0' gives "27500".
                            textBox_sembol1.Text = Convert.ToString(alınan_veriler[11] - 48) + Convert.ToString(alınan_veriler[12] - 48) + Convert.ToString(alınan_veriler[13] - 48) + Convert.ToString(alınan_veriler[14] - 48) + Convert.ToString(alınan_veriler[15] - 48);

                        }
                        else
                            textBox_sembol1.Text = Convert.ToString(alınan_veriler[12] - 48) + Convert.ToString(alınan_veriler[13] - 48) + Convert.ToString(alınan_veriler[14] - 48) + Convert.ToString(alınan_veriler[15] - 48);
                        sr_prev[0] = textBox_sembol1.Text;

                        // '0' or unset selects polarity 0, and '1' selects polarity 1. Any other
                        // byte leaves the previous selection in place.
                        if (alınan_veriler[16] == 48 || alınan_veriler[16] == 255)
                            comboBox_pol1.SelectedIndex = 0;
                        else if (alınan_veriler[16] == 49)
                            comboBox_pol1.SelectedIndex = 1;

                        // pol_prev stores the combo index after the update. For an unknown byte it
                        // therefore stores whatever was already selected.
                        pol_prev[0] = comboBox_pol1.SelectedIndex;
                        // '0' to '3' select DiSEqC port 0–3. For receiver 1 only, any other byte
                        // falls back to port 0. For receivers 2–4, an unknown byte leaves the
                        // previous selection.
                        if (alınan_veriler[17] == 48 || alınan_veriler[17] == 255)
                            comboBox_diseqc1.SelectedIndex = 0;
                        else if (alınan_veriler[17] == 49)
                            comboBox_diseqc1.SelectedIndex = 1;
                        else if (alınan_veriler[17] == 50)
                            comboBox_diseqc1.SelectedIndex = 2;
                        else if (alınan_veriler[17] == 51)
                            comboBox_diseqc1.SelectedIndex = 3;
                        else
                            comboBox_diseqc1.SelectedIndex = 0;

                        // '0' turns LNB power off; '1' or unset turns it on. Any other byte leaves
                        // the radio buttons as they were.
                        if (alınan_veriler[18] == 48)
                        {
                            radioButton_lnbpwrOn1.Checked = false;
                            radioButton_lnbpwrOff1.Checked = true;

                        }
                        else if (alınan_veriler[18] == 49 || alınan_veriler[18] == 255)
                        {
                            radioButton_lnbpwrOn1.Checked = true;
                            radioButton_lnbpwrOff1.Checked = false;
                        }

                        // dsq_prev holds the DiSEqC index and is stored after the LNB step. The
                        // LNB power state has no saved copy here.
                        dsq_prev[0] = comboBox_diseqc1.SelectedIndex;


                        // Receiver 2's block starts at 20. Byte 19, after receiver 1's LNB byte,
                        // is not read, and neither are 33 and 47. Receiver 4's block runs straight
                        // into the QAM byte at 61.
                        if (alınan_veriler[20] == 255 && alınan_veriler[21] == 255 && alınan_veriler[22] == 255 && alınan_veriler[23] == 255 && alınan_veriler[24] == 255)
                        {
                            textBox_freq2.Text = "00000";
                        }
                        else
                            textBox_freq2.Text = Convert.ToString(alınan_veriler[20] - 48) + Convert.ToString(alınan_veriler[21] - 48) + Convert.ToString(alınan_veriler[22] - 48) + Convert.ToString(alınan_veriler[23] - 48) + Convert.ToString(alınan_veriler[24] - 48);
                        freq_prev[1] = textBox_freq2.Text;

                        // The symbol rate for receiver 2 is at 25–29, with the same four- or
                        // five-digit rule.
                        if (alınan_veriler[25] == 255 && alınan_veriler[26] == 255 && alınan_veriler[27] == 255 && alınan_veriler[28] == 255 && alınan_veriler[29] == 255)
                        {
                            textBox_sembol2.Text = "0000";
                        }
                        else if (alınan_veriler[25] != 48)
                        {

                            textBox_sembol2.Text = Convert.ToString(alınan_veriler[25] - 48) + Convert.ToString(alınan_veriler[26] - 48) + Convert.ToString(alınan_veriler[27] - 48) + Convert.ToString(alınan_veriler[28] - 48) + Convert.ToString(alınan_veriler[29] - 48);

                        }
                        else
                            textBox_sembol2.Text = Convert.ToString(alınan_veriler[26] - 48) + Convert.ToString(alınan_veriler[27] - 48) + Convert.ToString(alınan_veriler[28] - 48) + Convert.ToString(alınan_veriler[29] - 48);

                        sr_prev[1] = textBox_sembol2.Text;

                        // Polarity for receiver 2 is at byte 30.
                        if (alınan_veriler[30] == 48 || alınan_veriler[30] == 255)
                            comboBox_pol2.SelectedIndex = 0;
                        else if (alınan_veriler[30] == 49)
                            comboBox_pol2.SelectedIndex = 1;

                        pol_prev[1] = comboBox_pol2.SelectedIndex;

                        // DiSEqC for receiver 2 is at byte 31. Unlike receiver 1, an unknown byte
                        // here keeps the previous port.
                        if (alınan_veriler[31] == 48 || alınan_veriler[31] == 255)
                            comboBox_diseqc2.SelectedIndex = 0;
                        else if (alınan_veriler[31] == 49)
                            comboBox_diseqc2.SelectedIndex = 1;
                        else if (alınan_veriler[31] == 50)
                            comboBox_diseqc2.SelectedIndex = 2;
                        else if (alınan_veriler[31] == 51)
                            comboBox_diseqc2.SelectedIndex = 3;

                        // LNB power for receiver 2 is at byte 32.
                        if (alınan_veriler[32] == 48)
                        {
                            radioButton_lnbpwrOn2.Checked = false;
                            radioButton_lnbpwrOff2.Checked = true;

                        }
                        else if (alınan_veriler[32] == 49 || alınan_veriler[32] == 255)
                        {
                            radioButton_lnbpwrOn2.Checked = true;
                            radioButton_lnbpwrOff2.Checked = false;
                        }

                        dsq_prev[1] = comboBox_diseqc2.SelectedIndex;



                        // Receiver 3: frequency at 34–38, symbol rate at 39–43, polarity at 44,
                        // DiSEqC at 45, LNB power at 46.
                        if (alınan_veriler[34] == 255 && alınan_veriler[35] == 255 && alınan_veriler[36] == 255 && alınan_veriler[37] == 255 && alınan_veriler[38] == 255)
                        {
                            textBox_freq3.Text = "00000";
                        }
                        else
                            textBox_freq3.Text = Convert.ToString(alınan_veriler[34] - 48) + Convert.ToString(alınan_veriler[35] - 48) + Convert.ToString(alınan_veriler[36] - 48) + Convert.ToString(alınan_veriler[37] - 48) + Convert.ToString(alınan_veriler[38] - 48);

                        freq_prev[2] = textBox_freq3.Text;

                        if (alınan_veriler[39] == 255 && alınan_veriler[40] == 255 && alınan_veriler[41] == 255 && alınan_veriler[42] == 255 && alınan_veriler[43] == 255)
                        {
                            textBox_sembol3.Text = "0000";
                        }
                        else if (alınan_veriler[39] != 48)
                        {

                            textBox_sembol3.Text = Convert.ToString(alınan_veriler[39] - 48) + Convert.ToString(alınan_veriler[40] - 48) + Convert.ToString(alınan_veriler[41] - 48) + Convert.ToString(alınan_veriler[42] - 48) + Convert.ToString(alınan_veriler[43] - 48);

                        }
                        else
                            textBox_sembol3.Text = Convert.ToString(alınan_veriler[40] - 48) + Convert.ToString(alınan_veriler[41] - 48) + Convert.ToString(alınan_veriler[42] - 48) + Convert.ToString(alınan_veriler[43] - 48);

                        sr_prev[2] = textBox_sembol3.Text;

                        if (alınan_veriler[44] == 48 || alınan_veriler[44] == 255)
                            comboBox_pol3.SelectedIndex = 0;
                        else if (alınan_veriler[44] == 49)
                            comboBox_pol3.SelectedIndex = 1;

                        pol_prev[2] = comboBox_pol3.SelectedIndex;

                        if (alınan_veriler[45] == 48 || alınan_veriler[45] == 255)
                            comboBox_diseqc3.SelectedIndex = 0;
                        else if (alınan_veriler[45] == 49)
                            comboBox_diseqc3.SelectedIndex = 1;
                        else if (alınan_veriler[45] == 50)
                            comboBox_diseqc3.SelectedIndex = 2;
                        else if (alınan_veriler[45] == 51)
                            comboBox_diseqc3.SelectedIndex = 3;

                        if (alınan_veriler[46] == 48)
                        {
                            radioButton_lnbpwrOn3.Checked = false;
                            radioButton_lnbpwrOff3.Checked = true;

                        }
                        else if (alınan_veriler[46] == 49 || alınan_veriler[46] == 255)
                        {
                            radioButton_lnbpwrOn3.Checked = true;
                            radioButton_lnbpwrOff3.Checked = false;
                        }

                        dsq_prev[2] = comboBox_diseqc3.SelectedIndex;




                        // Receiver 4: frequency at 48–52, symbol rate at 53–57, polarity at 58,
                        // DiSEqC at 59, LNB power at 60.
                        if (alınan_veriler[48] == 255 && alınan_veriler[49] == 255 && alınan_veriler[50] == 255 && alınan_veriler[51] == 255 && alınan_veriler[52] == 255)
                        {
                            textBox_freq4.Text = "00000";
                        }
                        else
                            textBox_freq4.Text = Convert.ToString(alınan_veriler[48] - 48) + Convert.ToString(alınan_veriler[49] - 48) + Convert.ToString(alınan_veriler[50] - 48) + Convert.ToString(alınan_veriler[51] - 48) + Convert.ToString(alınan_veriler[52] - 48);

                        freq_prev[3] = textBox_freq4.Text;

                        if (alınan_veriler[53] == 255 && alınan_veriler[54] == 255 && alınan_veriler[55] == 255 && alınan_veriler[56] == 255 && alınan_veriler[57] == 255)
                        {
                            textBox_sembol4.Text = "0000";
                        }
                        else if (alınan_veriler[53] != 48)
                        {

                            textBox_sembol4.Text = Convert.ToString(alınan_veriler[53] - 48) + Convert.ToString(alınan_veriler[54] - 48) + Convert.ToString(alınan_veriler[55] - 48) + Convert.ToString(alınan_veriler[56] - 48) + Convert.ToString(alınan_veriler[57] - 48);

                        }
                        else
                            textBox_sembol4.Text = Convert.ToString(alınan_veriler[54] - 48) + Convert.ToString(alınan_veriler[55] - 48) + Convert.ToString(alınan_veriler[56] - 48) + Convert.ToString(alınan_veriler[57] - 48);

                        sr_prev[3] = textBox_sembol4.Text;
                        if (alınan_veriler[58] == 48 || alınan_veriler[58] == 255)
                            comboBox_pol4.SelectedIndex = 0;
                        else if (alınan_veriler[58] == 49)
                            comboBox_pol4.SelectedIndex = 1;

                        pol_prev[3] = comboBox_pol4.SelectedIndex;

                        if (alınan_veriler[59] == 48 || alınan_veriler[59] == 255)
                            comboBox_diseqc4.SelectedIndex = 0;
                        else if (alınan_veriler[59] == 49)
                            comboBox_diseqc4.SelectedIndex = 1;
                        else if (alınan_veriler[59] == 50)
                            comboBox_diseqc4.SelectedIndex = 2;
                        else if (alınan_veriler[59] == 51)
                            comboBox_diseqc4.SelectedIndex = 3;

                        if (alınan_veriler[60] == 48)
                        {
                            radioButton_lnbpwrOn4.Checked = false;
                            radioButton_lnbpwrOff4.Checked = true;

                        }
                        else if (alınan_veriler[60] == 49 || alınan_veriler[60] == 255)
                        {
                            radioButton_lnbpwrOn4.Checked = true;
                            radioButton_lnbpwrOff4.Checked = false;
                        }

                        dsq_prev[3] = comboBox_diseqc4.SelectedIndex;

                        // lnb_baslangic is set before the modulator controls are filled in.
                        lnb_baslangic = 1;
                        // Byte 61 is the QAM index as one ASCII digit. A value outside the list
                        // throws, and the catch below reports it.
                        comboBoxQAM.SelectedIndex = (alınan_veriler[61] - 48);
                        // Start frequency as four ASCII digits. Below 3060 the list steps by 70
                        // from 1215; from 3060 upward it steps by 80, starting at index 23.
                        // Examples: 1285 gives (1285−1215)/70 = 1; 3060 gives 23; 3140 gives 24.
                        // 1215 + 23·70 = 2825 is the top of the first range. Values between two
                        // steps round down.
                        baslangic_frekansi = ((alınan_veriler[62] - 48) * 1000 + (alınan_veriler[63] - 48) * 100 + (alınan_veriler[64] - 48) * 10 + (alınan_veriler[65] - 48));
                        // Below 1215, the integer division truncates toward zero. 1200 gives index
                        // 0, 1100 gives −1, which clears the box, and "0000" gives −17, which
                        // throws and lands in the catch.
                        if (baslangic_frekansi < 3060)
                        {
                            comboBox_verici_baslangicfreq.SelectedIndex = (baslangic_frekansi - 1215) / 70;
                        }
                        else
                        {
                            // Example: 3220 gives 23 + 160/80 = 25.
                            comboBox_verici_baslangicfreq.SelectedIndex = (23 + (baslangic_frekansi - 3060) / 80);
                        }

                        // Transmit level codes map to list positions 0–10, from 127 down to 40.
                        // Any byte not in the table leaves the previous selection. The same table
                        // is used for all four modulators at bytes 67, 69, 71 and 73.
                        switch (alınan_veriler[67])
                        {
                            case 127:
                                comboBox_verici1seviye.SelectedIndex = 0;
                                break;

                            case 112:
                                comboBox_verici1seviye.SelectedIndex = 1;
                                break;
                            case 101:
                                comboBox_verici1seviye.SelectedIndex = 2;
                                break;
                            case 90:
                                comboBox_verici1seviye.SelectedIndex = 3;
                                break;
                            case 80:
                                comboBox_verici1seviye.SelectedIndex = 4;
                                break;
                            case 72:
                                comboBox_verici1seviye.SelectedIndex = 5;
                                break;
                            case 64:
                                comboBox_verici1seviye.SelectedIndex = 6;
                                break;
                            case 56:
                                comboBox_verici1seviye.SelectedIndex = 7;
                                break;
                            case 50:
                                comboBox_verici1seviye.SelectedIndex = 8;
                                break;
                            case 45:
                                comboBox_verici1seviye.SelectedIndex = 9;
                                break;
                            case 40:
                                comboBox_verici1seviye.SelectedIndex = 10;
                                break;
                        }

                        // Modulator 2's level is at byte 69 and uses the same table.
                        switch (alınan_veriler[69])
                        {
                            case 127:
                                comboBox_verici2seviye.SelectedIndex = 0;
                                break;

                            case 112:
                                comboBox_verici2seviye.SelectedIndex = 1;
                                break;
                            case 101:
                                comboBox_verici2seviye.SelectedIndex = 2;
                                break;
                            case 90:
                                comboBox_verici2seviye.SelectedIndex = 3;
                                break;
                            case 80:
                                comboBox_verici2seviye.SelectedIndex = 4;
                                break;
                            case 72:
                                comboBox_verici2seviye.SelectedIndex = 5;
                                break;
                            case 64:
                                comboBox_verici2seviye.SelectedIndex = 6;
                                break;
                            case 56:
                                comboBox_verici2seviye.SelectedIndex = 7;
                                break;
                            case 50:
                                comboBox_verici2seviye.SelectedIndex = 8;
                                break;
                            case 45:
                                comboBox_verici2seviye.SelectedIndex = 9;
                                break;
                            case 40:
                                comboBox_verici2seviye.SelectedIndex = 10;
                                break;
                        }

                        // Modulator 3's level is at byte 71.
                        switch (alınan_veriler[71])
                        {
                            case 127:
                                comboBox_verici3seviye.SelectedIndex = 0;
                                break;

                            case 112:
                                comboBox_verici3seviye.SelectedIndex = 1;
                                break;
                            case 101:
                                comboBox_verici3seviye.SelectedIndex = 2;
                                break;
                            case 90:
                                comboBox_verici3seviye.SelectedIndex = 3;
                                break;
                            case 80:
                                comboBox_verici3seviye.SelectedIndex = 4;
                                break;
                            case 72:
                                comboBox_verici3seviye.SelectedIndex = 5;
                                break;
                            case 64:
                                comboBox_verici3seviye.SelectedIndex = 6;
                                break;
                            case 56:
                                comboBox_verici3seviye.SelectedIndex = 7;
                                break;
                            case 50:
                                comboBox_verici3seviye.SelectedIndex = 8;
                                break;
                            case 45:
                                comboBox_verici3seviye.SelectedIndex = 9;
                                break;
                            case 40:
                                comboBox_verici3seviye.SelectedIndex = 10;
                                break;
                        }


                        // Modulator 4's level is at byte 73.
                        switch (alınan_veriler[73])
                        {
                            case 127:
                                comboBox_verici4seviye.SelectedIndex = 0;
                                break;

                            case 112:
                                comboBox_verici4seviye.SelectedIndex = 1;
                                break;
                            case 101:
                                comboBox_verici4seviye.SelectedIndex = 2;
                                break;
                            case 90:
                                comboBox_verici4seviye.SelectedIndex = 3;
                                break;
                            case 80:
                                comboBox_verici4seviye.SelectedIndex = 4;
                                break;
                            case 72:
                                comboBox_verici4seviye.SelectedIndex = 5;
                                break;
                            case 64:
                                comboBox_verici4seviye.SelectedIndex = 6;
                                break;
                            case 56:
                                comboBox_verici4seviye.SelectedIndex = 7;
                                break;
                            case 50:
                                comboBox_verici4seviye.SelectedIndex = 8;
                                break;
                            case 45:
                                comboBox_verici4seviye.SelectedIndex = 9;
                                break;
                            case 40:
                                comboBox_verici4seviye.SelectedIndex = 10;
                                break;
                        }

                        // Enable flags sit at the even bytes 66, 68, 70 and 72, each just before
                        // that modulator's level byte. Only '1' enables; anything else, including
                        // 255, disables.
                        if (alınan_veriler[66] == 49)
                            checkBox_verici1.Checked = true;
                        else
                            checkBox_verici1.Checked = false;

                        if (alınan_veriler[68] == 49)
                            checkBox_verici2.Checked = true;
                        else
                            checkBox_verici2.Checked = false;

                        if (alınan_veriler[70] == 49)
                            checkBox_verici3.Checked = true;
                        else
                            checkBox_verici3.Checked = false;

                        if (alınan_veriler[72] == 49)
                            checkBox_verici4.Checked = true;
                        else
                            checkBox_verici4.Checked = false;



                        // The read position is reset again once the modulator fields are done.
                        alinan_veri_sirasi = 0;
                        // Lowering the request flag again keeps the start-up branch above from
                        // sending another status request on the next tick.
                        baslangic_durumu_oku = 0;
                        // The box is emptied first because the next loop appends one character at
                        // a time.
                        textBox_ModSr.Text = "";

                        // Bytes 74–77 are four raw characters of the modulator symbol rate. They
                        // are not converted to digits.
                        for (i = 74; i <= 77; i++)
                        {
                            textBox_ModSr.Text += Convert.ToChar(alınan_veriler[i]);
                        }
                        rnd = new Random();
                        // Each label is reset to "%" so the value appended below replaces the old
                        // number instead of extending it. A receiver without a broadcast is left
                        // showing just "%".
                        yuzdeLabelKalite1.Text = "%";
                        yuzdeLabelSeviye1.Text = "%";
                        yuzdeLabelKalite2.Text = "%";
                        yuzdeLabelSeviye2.Text = "%";
                        yuzdeLabelKalite3.Text = "%";
                        yuzdeLabelSeviye3.Text = "%";
                        yuzdeLabelKalite4.Text = "%";
                        yuzdeLabelSeviye4.Text = "%";

                        // Signal figures use 6 bytes per receiver, starting at 78. Quality is two
                        // digits at offsets 1–2, and level is two digits at offsets 4–5. Three 255
                        // bytes at the start, or a frequency shown as "00000", mean no broadcast.
                        // Example: '7','5' gives quality 75. A value above 99 is not possible from
                        // two digits, so the bar's default 0–100 range holds. A non-digit byte
                        // would give a negative value, which throws and lands in the catch.
                        if (!(alınan_veriler[78] == 255 && alınan_veriler[79] == 255 && alınan_veriler[80] == 255))
                        {
                            // A receiver whose frequency text is "00000" counts as having no
                            // broadcast, even when its signal bytes are present.
                            if (textBox_freq1.Text != "00000")
                            {
                                yayin_var_mi[0] = 1;
                                // kalite and seviye are form fields, not locals, so the last
                                // values stay set after this block and into later ticks.
                                kalite = (alınan_veriler[79] - 48) * 10 + (alınan_veriler[80] - 48);
                                seviye = (alınan_veriler[82] - 48) * 10 + (alınan_veriler[83] - 48);

                                yuzdeLabelKalite1.Text = yuzdeLabelKalite1.Text + kalite.ToString();
                                yuzdeLabelSeviye1.Text = yuzdeLabelSeviye1.Text + seviye.ToString();
                                progressBar_kalite1.Value = kalite;
                                progressBar_seviye1.Value = seviye;
                            }
                            else
                            {
                                yayin_var_mi[0] = 0;
                                // "Yayın Var" is not set here. The FRS handler sets it once that
                                // receiver's channel list has rows.
                                label_yayin_durumu1.Text = "Yayın Yok";
                            }

                        }
                        else
                        {
                            yayin_var_mi[0] = 0;
                            label_yayin_durumu1.Text = "Yayın Yok";
                        }

                        // Receiver 2's signal block starts at 84, with quality at 85–86 and level
                        // at 88–89.
                        if (!(alınan_veriler[84] == 255 && alınan_veriler[85] == 255 && alınan_veriler[86] == 255))
                        {
                            if (textBox_freq2.Text != "00000")
                            {
                                yayin_var_mi[1] = 1;
                                kalite = (alınan_veriler[85] - 48) * 10 + (alınan_veriler[86] - 48);
                                seviye = (alınan_veriler[88] - 48) * 10 + (alınan_veriler[89] - 48);

                                yuzdeLabelKalite2.Text = yuzdeLabelKalite2.Text + kalite.ToString();
                                yuzdeLabelSeviye2.Text = yuzdeLabelSeviye2.Text + seviye.ToString();
                                progressBar_kalite2.Value = kalite;
                                progressBar_seviye2.Value = seviye;
                            }
                            else
                            {
                                yayin_var_mi[1] = 0;
                                label_yayin_durumu2.Text = "Yayın Yok";
                            }

                        }
                        else
                        {
                            yayin_var_mi[1] = 0;
                            label_yayin_durumu2.Text = "Yayın Yok";

                        }

                        // Receiver 3: quality at 91–92, level at 94–95.
                        if (!(alınan_veriler[90] == 255 && alınan_veriler[91] == 255 && alınan_veriler[92] == 255))
                        {
                            if (textBox_freq3.Text != "00000")
                            {
                                yayin_var_mi[2] = 1;
                                kalite = (alınan_veriler[91] - 48) * 10 + (alınan_veriler[92] - 48);
                                seviye = (alınan_veriler[94] - 48) * 10 + (alınan_veriler[95] - 48);
                                yuzdeLabelKalite3.Text = yuzdeLabelKalite3.Text + kalite.ToString();
                                yuzdeLabelSeviye3.Text = yuzdeLabelSeviye3.Text + seviye.ToString();
                                progressBar_kalite3.Value = kalite;
                                progressBar_seviye3.Value = seviye;
                            }
                            else
                            {
                                yayin_var_mi[2] = 0;
                                label_yayin_durumu3.Text = "Yayın Yok";
                            }
                        }
                        else
                        {
                            yayin_var_mi[2] = 0;
                            label_yayin_durumu3.Text = "Yayın Yok";
                        }

                        // Receiver 4: quality at 97–98, level at 100–101.
                        if (!(alınan_veriler[96] == 255 && alınan_veriler[97] == 255 && alınan_veriler[98] == 255))
                        {
                            if (textBox_freq4.Text != "00000")
                            {
                                yayin_var_mi[3] = 1;      // Eger yayin var ise 1 yayin yok ise 0 atanır.
                                // For receiver 4, a CR in the second quality byte means the field
                                // is short. The quality value from the previous receiver is then
                                // reused.
                                if (alınan_veriler[98] != 13)
                                    kalite = (alınan_veriler[97] - 48) * 10 + (alınan_veriler[98] - 48);
                                seviye = (alınan_veriler[100] - 48) * 10 + (alınan_veriler[101] - 48);
                                yuzdeLabelKalite4.Text = yuzdeLabelKalite4.Text + kalite.ToString();
                                yuzdeLabelSeviye4.Text = yuzdeLabelSeviye4.Text + seviye.ToString();
                                progressBar_kalite4.Value = kalite;
                                progressBar_seviye4.Value = seviye;
                            }
                            else
                            {
                                yayin_var_mi[3] = 0;
                                label_yayin_durumu4.Text = "Yayın Yok";
                            }
                        }
                        else
                        {
                            yayin_var_mi[3] = 0;
                            label_yayin_durumu4.Text = "Yayın Yok";
                        }



                        // Bytes 3 and 4 are cleared along with the full buffer wipe below, so no
                        // other signature is matched from this block.
                        alınan_veriler[3] = 0;
                        alınan_veriler[4] = 0;
                        veri_sifirla = 1;

                        // If no receiver has a broadcast, the status request is retried up to
                        // three times before the link is just reported as connected. Otherwise the
                        // channel list is requested from the first receiver that has a broadcast,
                        // and the FRS handler continues the chain from there.
                        acilis_kontrol++;
                        // acilis_kontrol is not reset in this method. The first three BB replies
                        // with no broadcast send the request again. From the fourth on, the link
                        // is simply reported as connected.
                        if (yayin_var_mi[0] == 0 && yayin_var_mi[1] == 0 && yayin_var_mi[2] == 0 && yayin_var_mi[3] == 0)
                        {
                            if (acilis_kontrol <= 3)
                                Send("200BB3");
                            else
                            {
                                label_bağlanti_uyari.Text = "Bağlantı Başarılı";
                                label_bağlanti_uyari.ForeColor = Color.Green;
                            }
                        }
                        else
                        {
                            if (yayin_var_mi[0] == 1)
                            {
                                // Only the first receiver with a broadcast is asked here. The FRS
                                // handler then asks the following receivers in order, up to
                                // receiver 4.
                                Send("2000FRST3");
                            }
                            else if (yayin_var_mi[1] == 1)
                            {
                                Send("2001FRST3");
                            }
                            else if (yayin_var_mi[2] == 1)
                            {
                                Send("2002FRST3");
                            }
                            else if (yayin_var_mi[3] == 1)
                            {
                                Send("2003FRST3");
                            }
                            else
                            {
                                label_bağlanti_uyari.Text = "Bağlantı Başarılı";
                                label_bağlanti_uyari.ForeColor = Color.Green;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // The full buffer wipe after the catch still runs, so no bytes from this
                        // block are left behind.
                        alınan_veriler[3] = 0;
                        alınan_veriler[4] = 0;
                        MessageBox.Show("Alıcı ve modülatör bilgileri yüklenirken hata oluştu... Lütfen bilgileri güncelleyin. Sorunun devam etmesi halinde \"Araçlar\" menüsünden \"Fabrika ayarları\"nı yükleyin.. ");
                    }

                    Cursor.Current = Cursors.Default;

                    // The whole 1000-byte buffer is zeroed. The status block overlaps every other
                    // signature's positions.
                    for (i = 0; i < 1000; i++)
                        alınan_veriler[i] = 0;
                }

                // FRS: channel list for one receiver. Byte 4 'Y' means all receivers were
                // selected. Byte 5 is the receiver digit '0'–'3'. For receivers 2–4, byte 6 is the
                // channel count. Records start at byte 8: a 2-byte big-endian channel number, a
                // type byte, an encryption byte, and then the name up to '#'.
                if (alınan_veriler[1] == 'F' && alınan_veriler[2] == 'R' && alınan_veriler[3] == 'S')
                {
                    // An FRS reply ends the search-in-progress state.
                    yayin_araniyor = 0;
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        veri_sifirla = 1;
                        alinan_veri_sirasi = 0;

                        siralammaveri = 0;
                        hepsisi_secili = 0;
                        if (alınan_veriler[4] == 'Y')
                            hepsisi_secili = 1;

                        // Byte 5 is an ASCII digit here. REC1 and TMFR instead carry the receiver
                        // index as a raw number.
                        switch (alınan_veriler[5])
                        {
                            case (byte)'0':   // birinci  alıcı gelen yayınlar


                                // When no broadcast is recorded for receiver 1, its rows are not
                                // parsed. The follow-up request after the switch still goes to
                                // receiver 2.
                                if (yayin_var_mi[0] == 1)
                                {
                                    // Receiver 1's loop has no count limit from byte 6. It runs
                                    // until 50 entries or byte 900, so it also reads empty records
                                    // past the real list. Those records are then skipped by the
                                    // empty-name rule below.
                                    for (siralammaveri = 0, i = 8; siralammaveri < 50 && i <= 900; siralammaveri++)
                                    {
                                        // Example: bytes 3 and 232 give 3·256 + 232 = 1000.
                                        Receivers[0].kanal_no[siralammaveri] = Convert.ToUInt16(alınan_veriler[i] * 256 + alınan_veriler[i + 1]);
                                        // Skips past the two channel-number bytes to the type
                                        // byte.
                                        i = i + 2;
                                        // Type bytes 1, 17 and 25 are labelled TV; every other
                                        // value is labelled radio.
                                        if (alınan_veriler[i] == 01 || alınan_veriler[i] == 25 || alınan_veriler[i] == 17)
                                        {
                                            Receivers[0].kanal_tipi[siralammaveri] = ".TV ---";
                                        }
                                        else
                                        {
                                            Receivers[0].kanal_tipi[siralammaveri] = ".RD ---";
                                        }
                                        // Moves to the encryption byte. Any non-zero value there
                                        // counts as encrypted.
                                        i++;
                                        if (alınan_veriler[i] == 0)
                                        {
                                            Receivers[0].sifrelimi[siralammaveri] = 0;
                                        }
                                        else
                                        {
                                            Receivers[0].sifrelimi[siralammaveri] = 1;
                                        }
                                        // Moves to the first name byte. Name characters are
                                        // appended to the box's current text, so the row must be
                                        // empty when the list arrives. This block clears rows only
                                        // on the stale-list path below.
                                        i++;
                                        while (i <= 900 && alınan_veriler[i] != '#')
                                        {
                                            // Byte 5 inside a name is dropped rather than shown.
                                            if (alınan_veriler[i] != 5)
                                                Alici1TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);
                                            // This check runs after the box has already been used,
                                            // so it can never show its message. A null entry would
                                            // have thrown on the line above.
                                            if (Alici1TextboxList[siralammaveri] == null)
                                            { 
                                                 MessageBox.Show("TS Kanal Dökemiyor. Lütfen tekrar deneyiniz");
                                            }


                                            i++;

                                        }
                                        // The name is kept in kanal_ismi without its prefix. The
                                        // text box then gets "<row>.TV ---<name>", plus "    ($)"
                                        // when the channel is encrypted. Example: row 0 with name
                                        // "ABC" becomes "1.TV ---ABC".
                                        if (Alici1TextboxList[siralammaveri].Text != "")
                                        {

                                            // toplam_kanal_sayisi is not reset in this method, so
                                            // it keeps growing if the same receiver's list arrives
                                            // again.
                                            Receivers[0].toplam_kanal_sayisi++;
                                            // kanal_ismi keeps the bare name. TMFR later copies it
                                            // into the remux rows.
                                            Receivers[0].kanal_ismi[siralammaveri] = Alici1TextboxList[siralammaveri].Text;

                                            Alici1TextboxList[siralammaveri].Text = (siralammaveri + 1) + Receivers[0].kanal_tipi[siralammaveri] + Alici1TextboxList[siralammaveri].Text;
                                            if (Receivers[0].sifrelimi[siralammaveri] == 1)
                                                Alici1TextboxList[siralammaveri].Text += "    ($)";
                                            // This skips the '#' terminator, so the next record
                                            // starts right after it.
                                            i++;



                                        }
                                        else
                                        {
                                            // An empty name does not use up a row. The counter is
                                            // stepped back so the next record fills the same row,
                                            // but i has already moved past the record's header.
                                            // The type set for it is dropped as well, so the
                                            // filters do not show the empty row.
                                            Receivers[0].kanal_tipi[siralammaveri] = null;
                                            siralammaveri--;
                                        }

                                    }


                                    // Up to four extra requests per receiver, counted in
                                    // gelen_yayin_kontrol, and only while the receiver shows
                                    // non-zero quality and yayin_ara_iptal1 is not 3.
                                    if (yayin_ara_iptal1 != 3 && progressBar_kalite1.Value != 0 && gelen_yayin_kontrol1 <= 4)
                                    {
                                        // The first-row check reads
                                        // Receivers[0].kanal_ismi[0].Length first. A null first
                                        // name therefore throws, and the catch sends the request
                                        // again.
                                        try
                                        {

                                            // A first name that is too short, empty, or the same
                                            // as the previous list counts as stale. The rows are
                                            // wiped, and the list is requested again when a search
                                            // was started by the user (yayin_ara_iptal1 == 1).
                                            if (!(Receivers[0].kanal_ismi[0].Length >= 2 && (kanallar_prev[0] != Receivers[0].kanal_ismi[0]) && Receivers[0].kanal_ismi[0] != "" && Receivers[0].kanal_ismi[0] != null && Alici1TextboxList[0].Text != null && Alici1TextboxList[0].Text != ""))
                                            {
                                                // All 50 rows are emptied, which leaves
                                                // siralammaveri at 50.
                                                for (siralammaveri = 0; siralammaveri <= 49; siralammaveri++)
                                                    Alici1TextboxList[siralammaveri].Text = "";

                                                Thread.Sleep(10);
                                                if (yayin_ara_iptal1 == 1)
                                                {
                                                    yayin_araniyor = 1;
                                                    // The retry uses the 20Y0FRST form, the same request
                                                    // the AA handler sends after a lock.
                                                    Send("20Y0FRST");
                                                    // Starting from 0, retries happen while the counter
                                                    // is 0 to 4. That allows up to five resends before
                                                    // the else branch below resets it.
                                                    gelen_yayin_kontrol1++;
                                                }
                                                else
                                                {
                                                    Bulunan_Kanal_say1.Text = "Bulunan               : 0";
                                                    // siralammaveri is 50 here after the clearing loop,
                                                    // so this condition always holds on this path.
                                                    if (siralammaveri != 0)
                                                        label_yayin_durumu1.Text = "Yayın Yok";

                                                    // Setting yayin_ara_iptal1 back to 0 ends the
                                                    // user-started search for every receiver, since all
                                                    // four share this flag.
                                                    yayin_ara_iptal1 = 0;
                                                    button_yayinara1.Text = "Yayın Ara";

                                                }
                                            }
                                            else
                                            {
                                                // siralammaveri is the number of rows filled,
                                                // because each empty record stepped it back.
                                                Bulunan_Kanal_say1.Text = "Bulunan               : " + siralammaveri;
                                                if (siralammaveri != 0)
                                                    label_yayin_durumu1.Text = "Yayın Var";

                                                yayin_ara_iptal1 = 0;
                                                button_yayinara1.Text = "Yayın Ara";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // This resends without checking yayin_ara_iptal1.
                                            // Unlike receivers 2–4, it does not raise
                                            // yayin_araniyor.
                                            Thread.Sleep(10);
                                            Send("20Y0FRST");
                                            gelen_yayin_kontrol1++;

                                        }


                                    }
                                    else
                                    {
                                        // The counter resets once retries run out, when quality is
                                        // 0, or when the search was marked 3.
                                        gelen_yayin_kontrol1 = 0;
                                        Cursor.Current = Cursors.Default;
                                        // This reports siralammaveri, the number of rows filled,
                                        // even when it is 0.
                                        Bulunan_Kanal_say1.Text = "Bulunan               : " + siralammaveri;
                                        if (siralammaveri != 0)
                                            label_yayin_durumu1.Text = "Yayın Var";
                                        button_yayinara1.Text = "Yayın Ara";

                                    }


                                }
                                break;

                            case (byte)'1': // ikuinci  alıcı gelen yayınlar

                                if (yayin_var_mi[1] == 1)
                                {
                                    // Receivers 2–4 also stop after the number of records given in
                                    // byte 6. Empty names step the counter back, so they do not
                                    // count against it: with byte 6 at 12, up to 12 filled rows
                                    // are read.
                                    for (siralammaveri = 0, i = 8; siralammaveri < alınan_veriler[6] && siralammaveri < 50 && i <= 900; siralammaveri++)
                                    {
                                        Receivers[1].kanal_no[siralammaveri] = Convert.ToUInt16(alınan_veriler[i] * 256 + alınan_veriler[i + 1]);
                                        i = i + 2;
                                        if (alınan_veriler[i] == 01 || alınan_veriler[i] == 25 || alınan_veriler[i] == 17)
                                        {
                                            Receivers[1].kanal_tipi[siralammaveri] = ".TV ---";
                                        }
                                        else
                                        {
                                            Receivers[1].kanal_tipi[siralammaveri] = ".RD ---";
                                        }
                                        i++;
                                        if (alınan_veriler[i] == 0)
                                        {
                                            Receivers[1].sifrelimi[siralammaveri] = 0;
                                        }
                                        else
                                        {
                                            Receivers[1].sifrelimi[siralammaveri] = 1;
                                        }
                                        i++;
                                        while (i <= 900 && alınan_veriler[i] != '#')
                                        {
                                            if (alınan_veriler[i] != 5)
                                                Alici2TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);
                                            if (Alici2TextboxList[siralammaveri] == null)
                                            {
                                                 MessageBox.Show("TS Kanal Dökemiyor. Lütfen tekrar deneyiniz");
                                            }


                                            i++;

                                        }
                                        if (Alici2TextboxList[siralammaveri].Text != "")
                                        {
                                            Receivers[1].toplam_kanal_sayisi++;
                                            Receivers[1].kanal_ismi[siralammaveri] = Alici2TextboxList[siralammaveri].Text;
                                            Alici2TextboxList[siralammaveri].Text = (siralammaveri + 1) + Receivers[1].kanal_tipi[siralammaveri] + Alici2TextboxList[siralammaveri].Text;
                                            if (Receivers[1].sifrelimi[siralammaveri] == 1)
                                                Alici2TextboxList[siralammaveri].Text += "    ($)";
                                            i++;
                                        }
                                        else
                                        {
                                            // The type stored for the empty record stays until the
                                            // next record overwrites that row.
                                            siralammaveri--;
                                        }
                                    }

                                    // Receivers 2–4 share yayin_ara_iptal1 with receiver 1 as
                                    // their search flag, so cancelling or finishing one search
                                    // affects all of them.
                                    if (yayin_ara_iptal1 != 3 && progressBar_kalite2.Value != 0 && gelen_yayin_kontrol2 <= 4)
                                    {
                                        try
                                        {



                                            if (!(Receivers[1].kanal_ismi[0].Length >= 2 && (kanallar_prev[1] != Receivers[1].kanal_ismi[0]) && Receivers[1].kanal_ismi[0] != "" && Receivers[1].kanal_ismi[0] != null && Alici2TextboxList[0].Text != null && Alici2TextboxList[0].Text != ""))
                                            {
                                                for (siralammaveri = 0; siralammaveri <= 49; siralammaveri++)
                                                    Alici2TextboxList[siralammaveri].Text = "";
                                                Thread.Sleep(10);
                                                // When yayin_ara_iptal1 is not 1, the rows are left
                                                // empty and no count or status text is written,
                                                // unlike receiver 1's branch.
                                                if (yayin_ara_iptal1 == 1)
                                                {
                                                    yayin_araniyor = 1;

                                                    Send("20Y1FRST");
                                                    gelen_yayin_kontrol2++;
                                                }



                                            }
                                            else
                                            {
                                                Bulunan_Kanal_say2.Text = "Bulunan               : " + siralammaveri;
                                                if (siralammaveri != 0)
                                                    label_yayin_durumu2.Text = "Yayın Var";
                                                yayin_ara_iptal1 = 0;
                                                button_yayinara2.Text = "Yayın Ara";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            Thread.Sleep(10);

                                            yayin_araniyor = 1;
                                            Send("20Y1FRST");
                                            gelen_yayin_kontrol2++;
                                        }

                                    }
                                    else
                                    {
                                        gelen_yayin_kontrol2 = 0;
                                        Bulunan_Kanal_say2.Text = "Bulunan               : " + siralammaveri;
                                        if (siralammaveri != 0)
                                            label_yayin_durumu2.Text = "Yayın Var";
                                        button_yayinara2.Text = "Yayın Ara";

                                    }

                                }
                                break;

                            case (byte)'2':    // üçuncu alıcı gelen yayınlar
                                // Receiver 3 follows receiver 2's steps on Receivers[2] and the *3
                                // controls.
                                if (yayin_var_mi[2] == 1)
                                {
                                    for (siralammaveri = 0, i = 8; siralammaveri < alınan_veriler[6] && siralammaveri < 50 && i <= 900; siralammaveri++)
                                    {
                                        Receivers[2].kanal_no[siralammaveri] = Convert.ToUInt16(alınan_veriler[i] * 256 + alınan_veriler[i + 1]);
                                        i = i + 2;
                                        if (alınan_veriler[i] == 01 || alınan_veriler[i] == 25 || alınan_veriler[i] == 17)
                                        {
                                            Receivers[2].kanal_tipi[siralammaveri] = ".TV ---";
                                        }
                                        else
                                        {
                                            Receivers[2].kanal_tipi[siralammaveri] = ".RD ---";
                                        }
                                        i++;
                                        if (alınan_veriler[i] == 0)
                                        {
                                            Receivers[2].sifrelimi[siralammaveri] = 0;
                                        }
                                        else
                                        {
                                            Receivers[2].sifrelimi[siralammaveri] = 1;
                                        }
                                        i++;

                                        while (i <= 900 && alınan_veriler[i] != '#')
                                        {
                                            if (alınan_veriler[i] != 5)
                                                Alici3TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);
                                            if (Alici3TextboxList[siralammaveri] == null)
                                            {
                                                 MessageBox.Show("TS Kanal Dökemiyor. Lütfen tekrar deneyiniz");
                                            }


                                            i++;

                                        }
                                        if (Alici3TextboxList[siralammaveri].Text != "")
                                        {
                                            Receivers[2].toplam_kanal_sayisi++;
                                            Receivers[2].kanal_ismi[siralammaveri] = Alici3TextboxList[siralammaveri].Text;
                                            Alici3TextboxList[siralammaveri].Text = (siralammaveri + 1) + Receivers[2].kanal_tipi[siralammaveri] + Alici3TextboxList[siralammaveri].Text;
                                            if (Receivers[2].sifrelimi[siralammaveri] == 1)
                                                Alici3TextboxList[siralammaveri].Text += "    ($)";
                                            i++;
                                        }
                                        else
                                        {
                                            siralammaveri--;
                                        }

                                    }

                                    if (yayin_ara_iptal1 != 3 && progressBar_kalite3.Value != 0 && gelen_yayin_kontrol3 <= 4)
                                    {

                                        try
                                        {

                                            if (!(Receivers[2].kanal_ismi[0].Length >= 2 && (kanallar_prev[2] != Receivers[2].kanal_ismi[0]) && Receivers[2].kanal_ismi[0] != "" && Receivers[2].kanal_ismi[0] != null && Alici3TextboxList[0].Text != null && Alici3TextboxList[0].Text != ""))
                                            {
                                                for (siralammaveri = 0; siralammaveri <= 49; siralammaveri++)
                                                    Alici3TextboxList[siralammaveri].Text = "";
                                                Thread.Sleep(10);
                                                if (yayin_ara_iptal1 == 1)
                                                {


                                                    yayin_araniyor = 1;
                                                    Send("20Y2FRST");
                                                    gelen_yayin_kontrol3++;
                                                }

                                            }
                                            else
                                            {
                                                Bulunan_Kanal_say3.Text = "Bulunan               : " + siralammaveri;
                                                if (siralammaveri != 0)
                                                    label_yayin_durumu3.Text = "Yayın Var";
                                                yayin_ara_iptal1 = 0;
                                                button_yayinara3.Text = "Yayın Ara";
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            Thread.Sleep(10);

                                            yayin_araniyor = 1;
                                            Send("20Y2FRST");
                                            gelen_yayin_kontrol3++;

                                        }

                                    }
                                    else
                                    {
                                        gelen_yayin_kontrol3 = 0;
                                        Bulunan_Kanal_say3.Text = "Bulunan               : " + siralammaveri;
                                        if (siralammaveri != 0)
                                            label_yayin_durumu3.Text = "Yayın Var";
                                        button_yayinara3.Text = "Yayın Ara";

                                    }

                                }
                                break;

                            case (byte)'3':    // dördüncü alıcı gelen yayınlar
                                // Receiver 4 follows the same steps on Receivers[3] and the *4
                                // controls.
                                if (yayin_var_mi[3] == 1)
                                {
                                    for (siralammaveri = 0, i = 8; siralammaveri < alınan_veriler[6] && siralammaveri < 50 && i <= 900; siralammaveri++)
                                    {
                                        Receivers[3].kanal_no[siralammaveri] = Convert.ToUInt16(alınan_veriler[i] * 256 + alınan_veriler[i + 1]);
                                        i = i + 2;
                                        if (alınan_veriler[i] == 01 || alınan_veriler[i] == 25 || alınan_veriler[i] == 17)
                                        {
                                            Receivers[3].kanal_tipi[siralammaveri] = ".TV ---";
                                        }
                                        else
                                        {
                                            Receivers[3].kanal_tipi[siralammaveri] = ".RD ---";
                                        }
                                        i++;
                                        if (alınan_veriler[i] == 0)
                                        {
                                            Receivers[3].sifrelimi[siralammaveri] = 0;
                                        }
                                        else
                                        {
                                            Receivers[3].sifrelimi[siralammaveri] = 1;
                                        }
                                        i++;
                                        while (i <= 900 && alınan_veriler[i] != '#')
                                        {
                                            if (alınan_veriler[i] != 5)
                                                Alici4TextboxList[siralammaveri].Text += Convert.ToChar(alınan_veriler[i]);
                                            if (Alici4TextboxList[siralammaveri] == null)
                                            {
                                                 MessageBox.Show("TS Kanal Dökemiyor. Lütfen tekrar deneyiniz");
                                            }


                                            i++;

                                        }
                                        if (Alici4TextboxList[siralammaveri].Text != "")
                                        {
                                            Receivers[3].toplam_kanal_sayisi++;
                                            Receivers[3].kanal_ismi[siralammaveri] = Alici4TextboxList[siralammaveri].Text;
                                            Alici4TextboxList[siralammaveri].Text = (siralammaveri + 1) + Receivers[3].kanal_tipi[siralammaveri] + Alici4TextboxList[siralammaveri].Text;
                                            if (Receivers[3].sifrelimi[siralammaveri] == 1)
                                                Alici4TextboxList[siralammaveri].Text += "    ($)";
                                            i++;
                                        }
                                        else
                                        {
                                            siralammaveri--;
                                        }



                                    }

                                    if (yayin_ara_iptal1 != 3 && progressBar_kalite4.Value != 0 && gelen_yayin_kontrol4 <= 4)
                                    {
                                        try
                                        {
                                            if (!(Receivers[3].kanal_ismi[0].Length >= 2 && (kanallar_prev[3] != Receivers[3].kanal_ismi[0]) && Receivers[3].kanal_ismi[0] != "" && Receivers[3].kanal_ismi[0] != null && Alici4TextboxList[0].Text != null && Alici4TextboxList[0].Text != ""))
                                            {
                                                for (siralammaveri = 0; siralammaveri <= 49; siralammaveri++)
                                                    Alici4TextboxList[siralammaveri].Text = "";

                                                Thread.Sleep(10);
                                                if (yayin_ara_iptal1 == 1)
                                                {
                                                    yayin_araniyor = 1;
                                                    Send("20Y3FRST");
                                                    gelen_yayin_kontrol4++;
                                                }

                                            }
                                            else
                                            {
                                                Bulunan_Kanal_say4.Text = "Bulunan               : " + siralammaveri;
                                                if (siralammaveri != 0)
                                                    label_yayin_durumu4.Text = "Yayın Var";
                                                yayin_ara_iptal1 = 0;
                                                button_yayinara4.Text = "Yayın Ara";

                                            }
                                        }
                                        catch (Exception)
                                        {
                                            Thread.Sleep(10);

                                            yayin_araniyor = 1;
                                            Send("20Y3FRST");
                                            gelen_yayin_kontrol4++;



                                        }

                                    }
                                    else
                                    {
                                        gelen_yayin_kontrol4 = 0;
                                        Cursor.Current = Cursors.Default;
                                        Bulunan_Kanal_say4.Text = "Bulunan               : " + siralammaveri;
                                        if (siralammaveri != 0)
                                            label_yayin_durumu4.Text = "Yayın Var";
                                        button_yayinara4.Text = "Yayın Ara";

                                    }

                                }
                                break;

                        }


                        // yayin_ara_mesgul is cleared for every FRS reply, whichever receiver it
                        // was for.
                        yayin_ara_mesgul = 0;

                        // Bytes 0–4 are zeroed but byte 5 is kept, because the follow-up step
                        // below reads it.
                        alınan_veriler[0] = 0;
                        alınan_veriler[1] = 0;
                        alınan_veriler[2] = 0;
                        alınan_veriler[3] = 0;
                        alınan_veriler[4] = 0;

                        // Converts the receiver digit to the next receiver number. For example,
                        // '0' (48) gives 1. Digits '0'–'2' chain to the next receiver's list after
                        // a one-second pause. Any other byte, including '3', moves on to the
                        // modulator assignment request "200TMFR0T3", which starts at receiver 0.
                        komut = alınan_veriler[5] - 47;
                        // When all receivers were selected (byte 4 'Y'), no follow-up is sent from
                        // here.
                        if (hepsisi_secili != 1)
                        {
                            // Digits '0' to '2' (48–50) chain to the next receiver. For example,
                            // '1' gives komut 2 and the request "2002FRST3". A '3' gives komut 4
                            // and falls through to the TMFR request.
                            if ((alınan_veriler[5] < 51 && alınan_veriler[5] > 47))
                            {
                                Thread.Sleep(1000);
                                yayin_araniyor = 1;
                                Send("200" + komut + "FRST3");
                            }
                            else
                            {
                                // The buffer is wiped before the TMFR request, so no FRS bytes
                                // remain when its reply is copied in.
                                for (i = 0; i <= 999; i++)
                                    alınan_veriler[i] = 0;
                                yayin_araniyor = 1;
                                Send("200TMFR0T3");
                            }


                        }
                        else
                        {

                        }
                    }
                    catch (Exception)
                    {

                        alınan_veriler[1] = 0;
                        alınan_veriler[2] = 0;

                        MessageBox.Show("Kanal listesi yüklenirken hata oluştu");
                    }
                    Cursor.Current = Cursors.Default;
                    alınan_veriler[1] = 0;
                    alınan_veriler[2] = 0;
                    alınan_veriler[3] = 0;


                    // This runs after success and failure alike, so each FRS reply is parsed at
                    // most once.
                    for (i = 0; i <= 999; i++)
                        alınan_veriler[i] = 0;

                }

                // TMFR: channels already assigned to modulators, for one receiver. Byte 5 is the
                // receiver index as a raw number 0–3, used directly as an index into Receivers.
                // Records start at byte 6: modulator digit, 2-byte channel number, 2-byte LCN.
                if (alınan_veriler[1] == 'T' && alınan_veriler[2] == 'M' && alınan_veriler[3] == 'F' && alınan_veriler[4] == 'R')
                {
                    yayin_araniyor = 0;
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        // The switch below only updates the counters for receiver values 0–3.
                        siralammaveri = alınan_veriler[5];
                        Check1_tipi = 0;
                        baslangic_frekansi = 0;
                        mod = 0;


                        // Anything up to 7 bytes long carries no records.
                        if (veri_sirasi > 7)
                        {
                            // The loop adds 5 and the body adds 1 more, so records are read 6
                            // bytes apart. The bound is veri_sirasi, the size of the last chunk
                            // read.
                            for (i = 6; i < (veri_sirasi); i += 5)
                            {
                                // The modulator digit '0'–'3' becomes 0–3.
                                Check1_tipi = alınan_veriler[i] - 48;
                                // Example: bytes 3 and 232 give channel number 1000.
                                baslangic_frekansi = alınan_veriler[i + 1] * 256 + alınan_veriler[i + 2];
                                // Example: bytes 0 and 7 give LCN 7.
                                mod = alınan_veriler[i + 3] * 256 + alınan_veriler[i + 4];

                                // Assigned channels are matched by number against this receiver's
                                // list. Channel number 0 ends the list, so a channel numbered 0
                                // can never be matched. Because the condition reads kanal_no
                                // before it checks the index limit, the list must contain a 0
                                // within its first 50 entries or the array must be longer than 50.
                                for (kanal_sirasi = 0; Receivers[siralammaveri].kanal_no[kanal_sirasi] != 0 && kanal_sirasi < 50; kanal_sirasi++)
                                {
                                    if (baslangic_frekansi == Receivers[siralammaveri].kanal_no[kanal_sirasi])
                                    {
                                        kanal_siliniyor = 1;
                                        // secildimi marks the receiver row as assigned.
                                        Receivers[siralammaveri].secildimi[kanal_sirasi] = 1;
                                        // Each match is appended at vericilere_aktarılma_sirasi,
                                        // which is not reset here. It keeps growing across
                                        // receivers and across repeated TMFR messages.
                                        Trancievers[0].alıcı_no[vericilere_aktarılma_sirasi] = siralammaveri;
                                        // The row is copied into Trancievers[0]. Matches from
                                        // every receiver go into this same Trancievers entry.
                                        Trancievers[0].kanal_no[vericilere_aktarılma_sirasi] = Receivers[siralammaveri].kanal_no[kanal_sirasi];
                                        Trancievers[0].kanal_ismi[vericilere_aktarılma_sirasi] = Receivers[siralammaveri].kanal_ismi[kanal_sirasi];
                                        Trancievers[0].kanal_tipi[vericilere_aktarılma_sirasi] = Receivers[siralammaveri].kanal_tipi[kanal_sirasi];
                                        Trancievers[0].sifrelimi[vericilere_aktarılma_sirasi] = Receivers[siralammaveri].sifrelimi[kanal_sirasi];
                                        // The key is the receiver digit followed by a two-digit
                                        // channel row. Example: receiver 2, row 5 gives "205".
                                        Trancievers[0].receiver_kanal_sirasi[vericilere_aktarılma_sirasi] = Convert.ToString(siralammaveri) + Convert.ToString((kanal_sirasi).ToString("D2"));
                                        // The remux row, its modulator box, its LCN box and its
                                        // delete button are enabled for the filled row.
                                        RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = true;
                                        RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = true;
                                        Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = true;
                                        KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = true;
                                        // The modulator digit is used directly as a list index:
                                        // '0' selects modulator 1.
                                        RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = Check1_tipi;  // sırası
                                        // An LCN of 0 leaves the existing text.
                                        if (mod != 0)
                                            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = Convert.ToString(mod);

                                        // The remux row number is its position in the combined
                                        // list, not the receiver row. The third assigned channel
                                        // shows "3.TV ---" whatever its receiver row was.
                                        RemuxTextboxList[vericilere_aktarılma_sirasi].Text = (vericilere_aktarılma_sirasi + 1) + Receivers[siralammaveri].kanal_tipi[kanal_sirasi] + Receivers[siralammaveri].kanal_ismi[kanal_sirasi];
                                        if (Receivers[siralammaveri].sifrelimi[kanal_sirasi] == 1)
                                            RemuxTextboxList[vericilere_aktarılma_sirasi].Text += "    ($)";
                                        vericilere_aktarılma_sirasi++;


                                        switch (siralammaveri)
                                        {

                                            case 0:
                                                // Both the selected count and the in-modulator count
                                                // go up by one for each assigned channel.
                                                secilen_yayin_sayisi_alici1++;
                                                modulatordeki_yayin_sayisi_alici1++;
                                                Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
                                                Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
                                                // The receiver's row is coloured to show that it is
                                                // already on a modulator.
                                                Alici1TextboxList[kanal_sirasi].BackColor = Color.SpringGreen;
                                                break;
                                            case 1:
                                                secilen_yayin_sayisi_alici2++;
                                                modulatordeki_yayin_sayisi_alici2++;
                                                Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
                                                Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
                                                Alici2TextboxList[kanal_sirasi].BackColor = Color.SpringGreen;
                                                break;

                                            case 2:
                                                secilen_yayin_sayisi_alici3++;
                                                modulatordeki_yayin_sayisi_alici3++;
                                                Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
                                                Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
                                                Alici3TextboxList[kanal_sirasi].BackColor = Color.SpringGreen;
                                                break;
                                            case 3:
                                                secilen_yayin_sayisi_alici4++;
                                                modulatordeki_yayin_sayisi_alici4++;
                                                Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
                                                Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
                                                Alici4TextboxList[kanal_sirasi].BackColor = Color.SpringGreen;
                                                break;
                                        }
                                        // kanal_siliniyor is raised only while the row is being
                                        // filled. Change handlers elsewhere presumably check it,
                                        // so the programmatic updates are not treated as user
                                        // edits.
                                        kanal_siliniyor = 0;
                                        // Only the first matching row is taken. If a channel
                                        // number appears twice in the list, only the first is
                                        // marked.
                                        break;
                                    }

                                }
                                i++;
                            }


                        }
                        // The buffer is wiped before the next request is sent.
                        for (i = 0; i < 1000; i++)
                            alınan_veriler[i] = 0;
                        veri_sifirla = 1;
                        alinan_veri_sirasi = 0;

                        alınan_veriler[0] = 0;
                        alınan_veriler[1] = 0;
                        alınan_veriler[2] = 0;
                        alınan_veriler[3] = 0;
                        alınan_veriler[4] = 0;
                        // Moves to the next receiver. Receivers 0–2 request the following one;
                        // after receiver 3 the load figures are requested with "2001GDFR3".
                        siralammaveri++;
                        // siralammaveri was read from byte 5 before the wipe, so it still holds
                        // this reply's receiver.
                        if (siralammaveri < 4)
                        {
                            yayin_araniyor = 1;
                            // Example: after receiver 0, the request is "200TMFR131T3".
                            Send("200TMFR" + siralammaveri + "31T3");
                        }

                        if (siralammaveri == 4)
                        {

                            Cursor.Current = Cursors.WaitCursor;
                            // The device gets half a second before it is pinged.
                            Thread.Sleep(500);
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception)
                            { }


                            // These loops end when a ping succeeds or the device has been silent for
                            // ping_bekleme_siniri ms. A ping exception inside the loop is caught and the ping retried.
                            while (DonenCevap.Status != IPStatus.Success)
                            {
                                if (ping_beklemesi_doldu()) break;
                                Thread.Sleep(10);
                                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            Cursor.Current = Cursors.Default;
                            // The load figures are requested once the device answers a ping or the
                            // wait limit is reached.
                            yayin_araniyor = 1;
                            Send("2001GDFR3");
                            // A second ping wait follows the GDFR request before the link is
                            // reported as connected.
                            Cursor.Current = Cursors.WaitCursor;
                            Thread.Sleep(500);
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception)
                            { }
                            while (DonenCevap.Status != IPStatus.Success)
                            {
                                if (ping_beklemesi_doldu()) break;
                                Thread.Sleep(10);
                                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            Cursor.Current = Cursors.Default;

                            // baslangic_degerleri goes back to 0 only once all four receivers and
                            // the load figures have been requested.
                            baslangic_degerleri = 0;

                            label_bağlanti_uyari.Text = "Bağlantı Başarılı";
                            label_bağlanti_uyari.ForeColor = Color.Green;




                        }
                    }
                    catch (Exception)
                    {

                        // Rows filled before the failure stay, and vericilere_aktarılma_sirasi
                        // keeps its advanced value.
                        alınan_veriler[1] = 0;
                        alınan_veriler[2] = 0;

                        MessageBox.Show("Modülatörlerdeki kanal yüklenirken hata oluştu");

                    }
                    Cursor.Current = Cursors.Default;
                }

                // AA: lock result for one receiver. Byte 5 is the receiver digit, byte 6 the
                // status: '1' locked, '0' no answer, '2' frequency or symbol rate out of range,
                // '3' no signal at the LNB, '4' transport stream unreachable. Quality and level
                // are read as two-digit pairs at bytes 8–9 and 11–12.
                if (alınan_veriler[3] == 'A' && alınan_veriler[4] == 'A')
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Any AA reply ends the search-in-progress state.
                    yayin_araniyor = 0;
                    try
                    {
                        alinan_veri_sirasi = 0;
                        rnd = new Random();

                        // This is the default receiver number taken from the digit; each lock case
                        // then sets it again.
                        komut = (alınan_veriler[5] - 48);

                        // A status byte outside '0'–'4', including the 153 written below, runs no
                        // branch. Only bytes 3 and 4 are cleared in that case.
                        switch (alınan_veriler[6])
                        {
                            case (byte)'1':
                                switch (alınan_veriler[5])
                                {
                                    case (byte)'0':
                                        yayin_var_mi[0] = 1;

                                        komut = 0;
                                        // program_kontrol is 1 after a lock and 0 after every
                                        // other status.
                                        program_kontrol = 1;
                                        yuzdeLabelKalite1.Text = "%";
                                        yuzdeLabelSeviye1.Text = "%";
                                        // Example: '8','2' at bytes 8–9 gives quality 82.
                                        kalite = (alınan_veriler[8] - 48) * 10 + (alınan_veriler[9] - 48);
                                        seviye = (alınan_veriler[11] - 48) * 10 + (alınan_veriler[12] - 48);
                                        yuzdeLabelKalite1.Text = yuzdeLabelKalite1.Text + kalite.ToString();
                                        yuzdeLabelSeviye1.Text = yuzdeLabelSeviye1.Text + seviye.ToString();
                                        progressBar_kalite1.Value = kalite;
                                        progressBar_seviye1.Value = seviye;
                                        break;

                                    case (byte)'1':
                                        yayin_var_mi[1] = 1;
                                        komut = 1;
                                        program_kontrol = 1;
                                        yuzdeLabelKalite2.Text = "%";
                                        yuzdeLabelSeviye2.Text = "%";
                                        kalite = (alınan_veriler[8] - 48) * 10 + (alınan_veriler[9] - 48);
                                        seviye = (alınan_veriler[11] - 48) * 10 + (alınan_veriler[12] - 48);
                                        yuzdeLabelKalite2.Text = yuzdeLabelKalite2.Text + kalite.ToString();
                                        yuzdeLabelSeviye2.Text = yuzdeLabelSeviye2.Text + seviye.ToString();
                                        progressBar_kalite2.Value = kalite;
                                        progressBar_seviye2.Value = seviye;
                                        break;

                                    case (byte)'2':
                                        yayin_var_mi[2] = 1;
                                        komut = 2;
                                        program_kontrol = 1;
                                        yuzdeLabelKalite3.Text = "%";
                                        yuzdeLabelSeviye3.Text = "%";
                                        kalite = (alınan_veriler[8] - 48) * 10 + (alınan_veriler[9] - 48);
                                        seviye = (alınan_veriler[11] - 48) * 10 + (alınan_veriler[12] - 48);
                                        yuzdeLabelKalite3.Text = yuzdeLabelKalite3.Text + kalite.ToString();
                                        yuzdeLabelSeviye3.Text = yuzdeLabelSeviye3.Text + seviye.ToString();
                                        progressBar_kalite3.Value = kalite;
                                        progressBar_seviye3.Value = seviye;
                                        break;
                                    case (byte)'3':
                                        yayin_var_mi[3] = 1;
                                        komut = 3;
                                        program_kontrol = 1;
                                        yuzdeLabelKalite4.Text = "%";
                                        yuzdeLabelSeviye4.Text = "%";
                                        kalite = (alınan_veriler[8] - 48) * 10 + (alınan_veriler[9] - 48);
                                        seviye = (alınan_veriler[11] - 48) * 10 + (alınan_veriler[12] - 48);
                                        yuzdeLabelKalite4.Text = yuzdeLabelKalite4.Text + kalite.ToString();
                                        yuzdeLabelSeviye4.Text = yuzdeLabelSeviye4.Text + seviye.ToString();
                                        progressBar_kalite4.Value = kalite;
                                        progressBar_seviye4.Value = seviye;
                                        break;
                                }
                                // On lock, the channel list for that receiver is requested.
                                yayin_araniyor = 1;
                                // Example: a lock on receiver 2 sends "20Y2FRST".
                                Send("20Y" + komut + "FRST");
                                komut_no = 67;

                                break;


                            case (byte)'0':
                                switch (alınan_veriler[5])
                                {
                                    case (byte)'0':
                                        // On status '0', the tuning command is resent up to 5
                                        // times. The counter is shared by all four receivers, and
                                        // it is reset only after it passes 5.
                                        alici_baglanti_kontrol++;
                                        // The counter is shared by all four receivers. On the
                                        // sixth '0' reply from any of them, that receiver is
                                        // marked as having no broadcast. The box below is then
                                        // shown and the counter resets.
                                        if (alici_baglanti_kontrol <= 5)
                                        {
                                            // The tuning command is "201AA" + receiver digit +
                                            // frequency padded to 5 digits + symbol rate padded to
                                            // 5 digits + polarity index + DiSEqC index + "3".
                                            // Example: receiver 0, frequency "11750", symbol rate
                                            // "2750", polarity 1, DiSEqC 0 gives
                                            // "201AA01175002750103". Texts that are empty or
                                            // longer than 5 characters match no case, and nothing
                                            // is sent.
                                            switch (textBox_sembol1.TextLength)
                                            {

                                                case 1:

                                                    // With a one-character symbol rate, four zeros pad
                                                    // it. The frequency padding sits in the fixed
                                                    // prefix: frequency "7" and rate "5" give
                                                    // "201AA000007" followed by "00005".
                                                    switch (textBox_freq1.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA00000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA0000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA00" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA0" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;

                                                    }
                                                    break;
                                                // With a two-character symbol rate, three zeros of
                                                // padding are added.
                                                case 2:

                                                    switch (textBox_freq1.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA00000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA0000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA00" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA0" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                    }

                                                    break;
                                                // With a three-character symbol rate, two zeros are
                                                // added.
                                                case 3:

                                                    switch (textBox_freq1.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA00000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA0000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA00" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA0" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                // With a four-character symbol rate, one zero is
                                                // added.
                                                case 4:


                                                    switch (textBox_freq1.TextLength)
                                                    {

                                                        case 1:
                                                            Send("201AA00000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA0000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA00" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA0" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                // With a five-character symbol rate, no padding is
                                                // added.
                                                case 5:

                                                    switch (textBox_freq1.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA00000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA0000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA00" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA0" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            label_yayin_durumu1.Text = "Yayın Yok";
                                            yayin_var_mi[0] = 0;
                                            button_yayinara1.Text = "Yayın Ara";

                                        }
                                        break;

                                    // Receiver 2 uses the same padding with the prefix "201AA1"
                                    // and the *2 controls.
                                    case (byte)'1':
                                        alici_baglanti_kontrol++;
                                        if (alici_baglanti_kontrol <= 5)
                                        {
                                            switch (textBox_sembol2.TextLength)
                                            {
                                                case 1:

                                                    switch (textBox_freq2.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA10000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA1000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA100" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA10" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA1" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;

                                                    }
                                                    break;
                                                case 2:
                                                    switch (textBox_freq2.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA10000" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA1000" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA100" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA10" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA1" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                case 3:
                                                    switch (textBox_freq2.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA10000" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA1000" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA100" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA10" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA1" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                case 4:

                                                    switch (textBox_freq2.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA10000" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA1000" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA100" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA10" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA1" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                case 5:
                                                    switch (textBox_freq2.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA10000" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA1000" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA100" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA10" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA1" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                            }

                                        }
                                        else
                                        {
                                            label_yayin_durumu2.Text = "Yayın Yok";
                                            yayin_var_mi[1] = 0;
                                            button_yayinara2.Text = "Yayın Ara";

                                        }
                                        break;

                                    // Receiver 3 uses the prefix "201AA2" and the *3 controls.
                                    case (byte)'2':
                                        alici_baglanti_kontrol++;
                                        if (alici_baglanti_kontrol <= 5)
                                        {
                                            switch (textBox_sembol3.TextLength)
                                            {
                                                case 1:
                                                    switch (textBox_freq3.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA20000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA2000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA200" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA20" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA2" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;

                                                    }
                                                    break;
                                                case 2:
                                                    switch (textBox_freq3.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA20000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA2000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA200" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA20" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA2" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                case 3:

                                                    switch (textBox_freq3.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA20000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA2000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA200" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA20" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA2" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                case 4:

                                                    switch (textBox_freq3.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA20000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA2000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA200" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA20" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA2" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                case 5:

                                                    switch (textBox_freq3.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA20000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA2000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA200" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA20" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA2" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                            }

                                        }
                                        else
                                        {
                                            label_yayin_durumu3.Text = "Yayın Yok";
                                            yayin_var_mi[2] = 0;
                                            button_yayinara3.Text = "Yayın Ara";

                                        }
                                        break;

                                    // Receiver 4 uses the prefix "201AA3" and the *4 controls.
                                    case (byte)'3':
                                        alici_baglanti_kontrol++;
                                        if (alici_baglanti_kontrol <= 5)
                                        {
                                            switch (textBox_sembol4.TextLength)
                                            {
                                                case 1:

                                                    switch (textBox_freq4.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA30000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA3000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA300" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA30" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA3" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;

                                                    }
                                                    break;
                                                case 2:

                                                    switch (textBox_freq4.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA30000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA3000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA300" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA30" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA3" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                case 3:

                                                    switch (textBox_freq4.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA30000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA3000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA300" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA30" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA3" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                case 4:

                                                    switch (textBox_freq4.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA30000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA3000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA300" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA30" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA3" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                                case 5:

                                                    switch (textBox_freq4.TextLength)
                                                    {
                                                        case 1:
                                                            Send("201AA30000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 2:
                                                            Send("201AA3000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 3:
                                                            Send("201AA300" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 4:
                                                            Send("201AA30" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                        case 5:
                                                            Send("201AA3" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                                            break;
                                                    }
                                                    break;
                                            }

                                        }
                                        else
                                        {
                                            label_yayin_durumu4.Text = "Yayın Yok";
                                            yayin_var_mi[3] = 0;
                                            button_yayinara4.Text = "Yayın Ara";

                                        }
                                        break;

                                }
                                program_kontrol = 0;
                                yayin_ara_mesgul = 0;
                                // 153 overwrites the status byte, so these status branches do not
                                // match again.
                                alınan_veriler[6] = 153;
                                // This is checked after the switch, so the box shows once, for the
                                // reply that pushes the counter past 5.
                                if (alici_baglanti_kontrol > 5)
                                {

                                    MessageBox.Show("Alıcı ile Haberleşme Sağlanamıyor. Lütfen Alıcı Bağlantılarını Kontrol Ediniz...");
                                    alici_baglanti_kontrol = 0;
                                }
                                break;
                            // Status '2': the receiver is marked as having no broadcast, and the
                            // user is asked for a valid frequency and symbol rate.
                            case (byte)'2':
                                switch (alınan_veriler[5])
                                {
                                    case (byte)'0':
                                        label_yayin_durumu1.Text = "Yayın Yok";
                                        yayin_var_mi[0] = 0;
                                        button_yayinara1.Text = "Yayın Ara";
                                        break;

                                    case (byte)'1':
                                        label_yayin_durumu2.Text = "Yayın Yok";
                                        yayin_var_mi[1] = 0;
                                        button_yayinara2.Text = "Yayın Ara";
                                        break;

                                    case (byte)'2':
                                        label_yayin_durumu3.Text = "Yayın Yok";
                                        yayin_var_mi[2] = 0;
                                        button_yayinara3.Text = "Yayın Ara";
                                        break;

                                    case (byte)'3':
                                        label_yayin_durumu4.Text = "Yayın Yok";
                                        yayin_var_mi[3] = 0;
                                        button_yayinara4.Text = "Yayın Ara";
                                        break;
                                }
                                program_kontrol = 0;
                                yayin_ara_mesgul = 0;
                                alınan_veriler[6] = 153;
                                MessageBox.Show("Lütfen Frekans ve SR Bilgilerini Geçerli Aralıklarda Giriniz...");
                                break;
                            // Status '3': the same marking, with a message about the LNB
                            // connections.
                            case (byte)'3':
                                switch (alınan_veriler[5])
                                {
                                    case (byte)'0':
                                        label_yayin_durumu1.Text = "Yayın Yok";
                                        yayin_var_mi[0] = 0;
                                        button_yayinara1.Text = "Yayın Ara";
                                        break;

                                    case (byte)'1':
                                        label_yayin_durumu2.Text = "Yayın Yok";
                                        yayin_var_mi[1] = 0;
                                        button_yayinara2.Text = "Yayın Ara";
                                        break;

                                    case (byte)'2':
                                        label_yayin_durumu3.Text = "Yayın Yok";
                                        yayin_var_mi[2] = 0;
                                        button_yayinara3.Text = "Yayın Ara";
                                        break;

                                    case (byte)'3':
                                        label_yayin_durumu4.Text = "Yayın Yok";
                                        yayin_var_mi[3] = 0;
                                        button_yayinara4.Text = "Yayın Ara";
                                        break;
                                }
                                // In this branch yayin_ara_mesgul is cleared after the box closes,
                                // not before it.
                                program_kontrol = 0;
                                alınan_veriler[6] = 153;
                                MessageBox.Show("Lütfen LNB bağlantılarını kontrol edin ve antene uygun frekans-SR bilgileri girin..");
                                yayin_ara_mesgul = 0;
                                break;
                            // Status '4': the same marking, with a message that the transport
                            // stream cannot be reached.
                            case (byte)'4':
                                switch (alınan_veriler[5])

                                {
                                    case (byte)'0':
                                        label_yayin_durumu1.Text = "Yayın Yok";
                                        yayin_var_mi[0] = 0;
                                        button_yayinara1.Text = "Yayın Ara";
                                        break;

                                    case (byte)'1':
                                        label_yayin_durumu2.Text = "Yayın Yok";
                                        yayin_var_mi[1] = 0;
                                        button_yayinara2.Text = "Yayın Ara";
                                        break;

                                    case (byte)'2':
                                        label_yayin_durumu3.Text = "Yayın Yok";
                                        yayin_var_mi[2] = 0;
                                        button_yayinara3.Text = "Yayın Ara";
                                        break;

                                    case (byte)'3':
                                        label_yayin_durumu4.Text = "Yayın Yok";
                                        yayin_var_mi[3] = 0;
                                        button_yayinara4.Text = "Yayın Ara";
                                        break;
                                }
                                program_kontrol = 0;
                                yayin_ara_mesgul = 0;
                                alınan_veriler[6] = 153;
                                MessageBox.Show("Transport Stream'e Ulaşılamıyor...");

                                break;
                        }

                        alınan_veriler[3] = 0;
                        alınan_veriler[4] = 0;
                    }
                    catch (Exception)
                    {
                        alınan_veriler[3] = 0;
                        alınan_veriler[4] = 0;
                        MessageBox.Show("Alıcı bilgileri yüklenirken hata oluştu");
                    }
                    Cursor.Current = Cursors.Default;
                }

                // dosyadan_oku is a small state machine. At 1, the file worker is started. At 2,
                // the device is pinged until it answers, "200#STC-#!#" is sent, and the device is
                // pinged again. The state then returns to 1 so the next tick starts the worker,
                // and the loading screen is shown modally.
                if (dosyadan_oku == 1)
                {
                    // This call throws if the worker is still busy, and nothing here catches it.
                    backgroundWorker2.RunWorkerAsync();
                    // The state is lowered right after the worker starts, so a later tick does not
                    // start it again.
                    dosyadan_oku = 0;
                }

                if (dosyadan_oku == 2)
                {

                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    { }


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
                    Cursor.Current = Cursors.Default;

                    // This is sent once the device answers a ping or the wait limit is reached.
                    Send("200#STC-#!#");

                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception)
                    { }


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
                    Cursor.Current = Cursors.Default;
                    dosyadan_oku = 1;

                    // ShowDialog blocks this tick until the loading screen closes. Under Mono this
                    // timer does not tick again before its tick returns, so state 1 is also taken
                    // up from the screen's message loop; whichever comes first starts the worker.
                    BeginInvoke((MethodInvoker)delegate { if (dosyadan_oku == 1) { backgroundWorker2.RunWorkerAsync(); dosyadan_oku = 0; } });
                    yukleme_ekrani.ShowDialog();
                    // The loading screen is hidden, not closed; Mono leaves this window disabled then.
                    Enabled = true;
                }
                // At state 2, the Windows package manager is run in a visible command window to
                // install the TFTP client. The /k switch keeps that window open after the command
                // finishes.
                if (yazilim_yukle_int == 2)
                {
                    // The state is cleared first, so the installer is launched once per request.
                    yazilim_yukle_int = 0;
                    WinDir = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    // Process.Start returns as soon as cmd is launched. It does not wait for the
                    // install to finish.
                    Process.Start("cmd", "/k" + Environment.GetFolderPath(Environment.SpecialFolder.System).ToString() + "\\pkgmgr /iu:TFTP");
                    // The 3-second pause holds this tick while the installer starts.
                    Thread.Sleep(3000); // crash önlemek için kuruluma
                }
            }

        }
    }
}
