/*
 * Restores a saved setup from the text file at ofd_path and replays it to the device as a sequence
 * of commands whose order is fixed, all inside a BackgroundWorker handler. Sections are found by
 * header text plus fixed line offsets, and every header search only moves forward, so the file
 * must hold its sections in the order the searches expect. Values read from the file are first
 * written into form controls, and the receiver, LNB and modulator commands are then built from
 * those controls, so the controls carry the data from reading to sending. Sends are paced by
 * Thread.Sleep pauses and by ping loops on ping_at that retry until the device address answers or
 * ping_beklemesi_doldu returns true, while a seconds estimate in cam_yayin_say drives the labels
 * and progress bar of the Loading form. Form fields such as kurulum_dosyasi_yukleniyor,
 * kanal_siliniyor, dosyadan_oku and baglanti_istegi_gonder are set along the way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads a saved setup file and pushes it to the device. The file is read three times from
        /// the top. The first pass only sums up a time estimate. The second pass fills the four
        /// receiver panels and builds the CAM and BISS command frames. The third pass reads the
        /// modulator settings and then the channel list. Any exception along the way, including
        /// running off the end of the file, lands in the outer catch and is reported as a bad setup
        /// file.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e) // KURULUM DOSYASI YÜKLENİYOR
        {


            // Running estimate of the seconds still to go. The first pass adds to it, and each
            // send step below subtracts its share, so every progress value set later is
            // progress_max minus this number.
            int cam_yayin_say = 0;
            // Copy of the full estimate, taken once after the first pass. It never changes after
            // that and serves both as the bar Maximum and as the base that each progress value is
            // computed from.
            int progress_max = 0;
            // Number of channel lines counted in the first pass. Each one adds 7 seconds to the
            // estimate, matching the 7 seconds taken off for each channel when the list is sent
            // near the end.
            int kanal_say = 0;

            // These strings collect command frames in the second pass. cam_kanal_no3, 6, 8 and 4
            // hold the CAM frames of receivers 1 to 4, and cam_kanal_no2, 5, 7 and 10 hold their
            // BISS frames. cam_kanal_no1 is not a frame but the BISS slot-count digit, shared by
            // all four receivers and set back to "1" at the start of each BISS section that has
            // entries. A frame whose section has no entries stays empty and is not sent.
            string cam_kanal_no1 ="";
            string cam_kanal_no2 = "";
            string cam_kanal_no3 = "";
            string cam_kanal_no4 = "";
            string cam_kanal_no5 = "";
            string cam_kanal_no6 = "";
            string cam_kanal_no7 = "";
            string cam_kanal_no8 = "";
            string cam_kanal_no10 = "";
            // Scratch text for a channel number plus one. The two-digit number from the file goes
            // to Int16, is incremented, turns back into text here, and is converted to Int16 once
            // more before it becomes a character.
            string biss_kanal_no= "";
            // Results of IndexOf for the "none" sentences, where -1 means the section has entries.
            // The first pass reuses biss_cam_kanal_var and biss_cam_kanal_var2 for all four
            // receivers, and the second pass sets them again for receiver 1's CAM and BISS
            // sections. The other six hold receiver 2 (3 and 4), receiver 3 (5 and 6) and receiver
            // 4 (7 and 8). The send phase tests these second-pass values to decide which frames go
            // out.
            int biss_cam_kanal_var;
            int biss_cam_kanal_var2;
            int biss_cam_kanal_var3;
            int biss_cam_kanal_var4;
            int biss_cam_kanal_var5;
            int biss_cam_kanal_var6;
            int biss_cam_kanal_var7;
            int biss_cam_kanal_var8;

            // Loop counters shared by every loop in the method. i also serves as the channel row
            // index in the final channel loop, so rows are filled from 0 upward in file order.
            int i=0,j=0;
            // Stays 1 for the whole load. It is cleared on both the success and the failure path
            // at the end.
            kurulum_dosyasi_yukleniyor = 1;
          
            // One reader variable serves all three passes. Each pass closes the reader it used and
            // assigns a fresh one, which starts again at the first line of the file.
            StreamReader SR = null;
            // Everything from the first file read to the last send runs inside this block, so a
            // failure at any step abandons all remaining steps, including commands that have not
            // been sent yet.
            try
            {
                // -1 is the not-found marker that keeps each header search loop running. A search
                // stops at the first line that contains its header anywhere in the text, not only
                // at the start of the line.
                int index = -1;
                string text = "";

                // File.OpenText reads the file as UTF-8 text. Several searched headers and
                // sentences contain Turkish letters, and they only match when the file decodes to
                // exactly those characters.
                SR = File.OpenText(ofd_path);

                // 1.VERİCİ BİLGİLERİ

                index = -1;
                // Scans forward until a line contains the header. At end of file ReadLine returns
                // null and IndexOf throws, so a missing header ends the load through the outer
                // catch.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("CAM Bilgileri(1)");
                // Skips six lines. The last one read is either the first CAM entry or the "none"
                // sentence tested below.
                for (i = 0; i <= 5; i++)
                {
                    text = SR.ReadLine();
                }
                // IndexOf returns -1 when the sentence is absent from the line, so any other line,
                // including an ordinary entry line, counts as a section with entries.
                biss_cam_kanal_var = text.IndexOf("CAM ile şifresi çözülen yayın bulunmamaktadır.");
                // Each CAM or BISS section that has entries adds 12 seconds to the estimate. The
                // send phase later subtracts the same 12 seconds for each frame it sends.
                if (biss_cam_kanal_var == -1) cam_yayin_say += 12;
                
                // index still holds the position where the CAM header was found, so it must go
                // back to -1 or the BISS search loop below would not run at all.
                index = -1;
                // Continues from the line after the CAM check, so receiver 1's BISS header must
                // come after its CAM header in the file.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("BISS Bilgileri(1)");
                // BISS sections put their first entry four lines below the header, not six as for
                // CAM.
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // In this pass the result only feeds the estimate. The second pass computes the
                // flag again, and that later value controls whether the BISS frame is sent.
                biss_cam_kanal_var2 = text.IndexOf("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var2 == -1) cam_yayin_say += 12;

                // 2.VERİCİ BİLGİLERİ

                index = -1;
                // Receivers 2 to 4 repeat the same two searches with their own numbered headers.
                // Because each search only moves forward, the file must list the sections in
                // receiver order, with CAM before BISS inside each receiver.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("CAM Bilgileri(2)");
                // Six reads from the header again reach the line that is either the first CAM
                // entry or the "none" sentence.
                for (i = 0; i <= 5; i++)
                {
                    text = SR.ReadLine();
                }
                // Reuses the receiver 1 flag variable. Only the addition to the estimate matters
                // in this pass, so overwriting the earlier value loses nothing that is used later.
                biss_cam_kanal_var = text.IndexOf("CAM ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var == -1) cam_yayin_say += 12;

                // The same reset precedes every BISS search so the loop starts with the not-found
                // marker.
                index = -1;
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("BISS Bilgileri(2)");
                // Four reads, as for receiver 1, reach the BISS test line.
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                biss_cam_kanal_var2 = text.IndexOf("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                // Receiver 2's BISS section adds 12 seconds under the same rule as receiver 1.
                if (biss_cam_kanal_var2 == -1) cam_yayin_say += 12;

                // 3.VERİCİ BİLGİLERİ

                index = -1;
                // Receiver 3's sections follow the same six-line and four-line offsets as the
                // receivers before it.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("CAM Bilgileri(3)");
                for (i = 0; i <= 5; i++)
                {
                    text = SR.ReadLine();
                }
                biss_cam_kanal_var = text.IndexOf("CAM ile şifresi çözülen yayın bulunmamaktadır.");
                // Receiver 3's CAM section adds 12 seconds when it has entries.
                if (biss_cam_kanal_var == -1) cam_yayin_say += 12;

                index = -1;
                // Receiver 3's BISS header must follow its CAM section.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("BISS Bilgileri(3)");
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                biss_cam_kanal_var2 = text.IndexOf("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var2 == -1) cam_yayin_say += 12;

                // 4.VERİCİ BİLGİLERİ

                index = -1;
                // Receiver 4 is the last receiver in the estimate. After its BISS test the scan
                // moves on to the channel list header.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("CAM Bilgileri(4)");
                for (i = 0; i <= 5; i++)
                {
                    text = SR.ReadLine();
                }
                biss_cam_kanal_var = text.IndexOf("CAM ile şifresi çözülen yayın bulunmamaktadır.");
                // At this point the estimate holds between 0 and 96 seconds, 12 for each of the
                // eight sections that has entries.
                if (biss_cam_kanal_var == -1) cam_yayin_say += 12;

                index = -1;
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("BISS Bilgileri(4)");
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                biss_cam_kanal_var2 = text.IndexOf("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                // The last CAM or BISS test; the estimate is complete for these sections.
                if (biss_cam_kanal_var2 == -1) cam_yayin_say += 12;

                // KANAL BİLGİLERİ

                index = -1;
                // The channel list is found by its header. The fourth line after it is the first
                // channel line.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("MODÜLATÖRLERDEKİ KANALLAR");
                index = -1;
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // Set while the channel rows are being cleared and refilled.
                kanal_siliniyor = 1;
                // Counts lines from the first channel line up to the first empty line or end of
                // file. An empty list leaves kanal_say at 0.
                for (i = 0; text != null && text != ""; i++)
                {
                    text = SR.ReadLine();
                    // Trace: with two channel lines followed by an empty line, the body reads the
                    // second line (kanal_say 1), then the empty line (kanal_say 2), and the loop
                    // stops. kanal_say therefore equals the number of non-empty lines, and end of
                    // file gives the same count through the null test.
                    kanal_say = i + 1;
                }
                // Remaining time in seconds is 12 per non-empty CAM/BISS section, plus 40, plus 7
                // per channel. For example, two CAM sections and three channels give 24 + 40 + 21
                // = 85, shown as "1 dakika 25 saniye".
                cam_yayin_say = cam_yayin_say + 40 + kanal_say * 7;
                // The progress bar counts in seconds. Its value is later set to progress_max minus
                // the time still remaining.
                progress_max = cam_yayin_say;

                int a = cam_yayin_say / 60;
                int b = cam_yayin_say % 60;

                // Shows the first estimate on the Loading form before anything is sent to the
                // device.
                Loading.label2.Text = "Kalan Süre: Yaklaşık " + a + " dakika " + b + " saniye";

                // Maximum is set before Value is reset so the assignment of 0 lies within range.
                // Every later Value assignment depends on cam_yayin_say staying between 0 and
                // progress_max.
                Loading.progressBar1.Maximum = progress_max;
                Loading.progressBar1.Minimum = 0;
                Loading.progressBar1.Value = 0;

                // Closes the first reader. The second pass has to start again from the top because
                // the receiver sections come before the channel list that this pass has already
                // reached.
                SR.Close();

                //alıcı bilgilerini oku

                SR = File.OpenText(ofd_path);

                // The flag is still 1 from the first pass; it is set again before the rows are
                // cleared and dropped to 0 once clearing is done.
                kanal_siliniyor = 1;

                // Clears the 50 selection slots and textbox colours of all four receivers before
                // the file's values are loaded.
                for (i = 0; i <= 49; i++)
                {
                    // These zero the selection flags of the Receiver objects currently in place.
                    // Those objects are replaced with new ones a few steps further down.
                    Receivers[0].secildimi[i] = 0;
                    Receivers[1].secildimi[i] = 0;
                    Receivers[2].secildimi[i] = 0;
                    Receivers[3].secildimi[i] = 0;


                    // Textbox colours go back to white here and again in the text-clearing loop
                    // further down.
                    Alici1TextboxList[i].BackColor = Color.White;
                    Alici2TextboxList[i].BackColor = Color.White;
                    Alici3TextboxList[i].BackColor = Color.White;
                    Alici4TextboxList[i].BackColor = Color.White;
                }

                // Empties all 128 channel rows and disables their controls. Rows are re-enabled
                // only as channel lines are read in the third pass.
                for (j = 0; j < 128; j++)
                {
                    // Only Trancievers[0] is cleared. Its six per-channel arrays are reset at all
                    // 128 positions.
                    Trancievers[0].kanal_no[j] = 0;
                    Trancievers[0].kanal_ismi[j] = "";
                    Trancievers[0].alıcı_no[j] = 0;
                    Trancievers[0].kanal_tipi[j] = "";
                    Trancievers[0].sifrelimi[j] = 0;
                    Trancievers[0].receiver_kanal_sirasi[j] = "";
                    // The UI controls of each row are emptied and disabled together. The channel
                    // loop near the end re-enables only as many rows as the file has channel
                    // lines.
                    Lcn_tam_liste[j].Text = "";
                    Lcn_tam_liste[j].Enabled = false;
                    // SelectedIndex -1 leaves the modulator combo box of the row with no
                    // selection.
                    RemuxComboBoxList[j].SelectedIndex = -1;
                    RemuxComboBoxList[j].Enabled = false;
                    RemuxTextboxList[j].Text = "";
                    RemuxTextboxList[j].Enabled = false;
                    KanalSilButtonList[j].Enabled = false;
                }
                // Resets the modulator transfer position to the first row.
                vericilere_aktarılma_sirasi = 0;
                // These act on row 0, which the loop above has already emptied and disabled, so
                // the row's state stays the same.
                RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                // Clearing is done, so the flag drops to 0. It is set back to 1 only while the
                // channel rows are refilled near the end of the method.
                kanal_siliniyor = 0;

                // Resets the count labels of all four receivers to their bare captions, with no
                // number after the colon.
                Bulunan_Kanal_say1.Text = "Bulunan               :";
                Secilen_Yayin_say1.Text = "Seçilen                :";
                Ver_Yayin_say1.Text = "Modülatörlerdeki   :";
                Bulunan_Kanal_say2.Text = "Bulunan               :";
                Secilen_Yayin_say2.Text = "Seçilen                :";
                Ver_Yayin_say2.Text = "Modülatörlerdeki   :";
                Bulunan_Kanal_say3.Text = "Bulunan               :";
                Secilen_Yayin_say3.Text = "Seçilen                :";
                Ver_Yayin_say3.Text = "Modülatörlerdeki   :";
                Bulunan_Kanal_say4.Text = "Bulunan               :";
                Secilen_Yayin_say4.Text = "Seçilen                :";
                Ver_Yayin_say4.Text = "Modülatörlerdeki   :";
                
                // The quality and level labels of the four receivers keep only the percent sign.
                yuzdeLabelKalite1.Text = "%";
                yuzdeLabelSeviye1.Text = "%";
                yuzdeLabelKalite2.Text = "%";
                yuzdeLabelSeviye2.Text = "%";
                yuzdeLabelKalite3.Text = "%";
                yuzdeLabelSeviye3.Text = "%";
                yuzdeLabelKalite4.Text = "%";
                yuzdeLabelSeviye4.Text = "%";

                // The quality and level bars of the four receivers go back to 0.
                progressBar_kalite1.Value = 0;
                progressBar_seviye1.Value = 0;
                progressBar_kalite2.Value = 0;
                progressBar_seviye2.Value = 0;
                progressBar_kalite3.Value = 0;
                progressBar_seviye3.Value = 0;
                progressBar_kalite4.Value = 0;
                progressBar_seviye4.Value = 0;

                // Replaces each receiver object. This drops any state left from the previous
                // setup.
                for (i = 0; i <= 3; i++)
                    {
                        Receivers[i] = new Receiver();

                    }

                // Empties the 50 textboxes of each receiver and sets their colour to white.
                for (i = 0; i < 50; i++)
                {

                    Alici1TextboxList[i].Text = "";
                    Alici1TextboxList[i].BackColor = Color.White;
                    Alici2TextboxList[i].Text = "";
                    Alici2TextboxList[i].BackColor = Color.White;
                    Alici3TextboxList[i].Text = "";
                    Alici3TextboxList[i].BackColor = Color.White;
                    Alici4TextboxList[i].Text = "";
                    Alici4TextboxList[i].BackColor = Color.White;
                }

                // Clears the items of the four BISS and eight CAM channel combo boxes on sfr1. The
                // same twelve boxes are cleared on sfr2, sfr3 and sfr4 below.
                sfr1.comboBox_bisskanalsec1.Items.Clear();
                sfr1.comboBox_bisskanalsec2.Items.Clear();
                sfr1.comboBox_bisskanalsec3.Items.Clear();
                sfr1.comboBox_bisskanalsec4.Items.Clear();
                sfr1.comboBox_cam_kanalno1.Items.Clear();
                sfr1.comboBox_cam_kanalno2.Items.Clear();
                sfr1.comboBox_cam_kanalno3.Items.Clear();
                sfr1.comboBox_cam_kanalno4.Items.Clear();
                sfr1.comboBox_cam_kanalno5.Items.Clear();
                sfr1.comboBox_cam_kanalno6.Items.Clear();
                sfr1.comboBox_cam_kanalno7.Items.Clear();
                sfr1.comboBox_cam_kanalno8.Items.Clear();

                sfr2.comboBox_bisskanalsec1.Items.Clear();
                sfr2.comboBox_bisskanalsec2.Items.Clear();
                sfr2.comboBox_bisskanalsec3.Items.Clear();
                sfr2.comboBox_bisskanalsec4.Items.Clear();
                sfr2.comboBox_cam_kanalno1.Items.Clear();
                sfr2.comboBox_cam_kanalno2.Items.Clear();
                sfr2.comboBox_cam_kanalno3.Items.Clear();
                sfr2.comboBox_cam_kanalno4.Items.Clear();
                sfr2.comboBox_cam_kanalno5.Items.Clear();
                sfr2.comboBox_cam_kanalno6.Items.Clear();
                sfr2.comboBox_cam_kanalno7.Items.Clear();
                sfr2.comboBox_cam_kanalno8.Items.Clear();

                sfr3.comboBox_bisskanalsec1.Items.Clear();
                sfr3.comboBox_bisskanalsec2.Items.Clear();
                sfr3.comboBox_bisskanalsec3.Items.Clear();
                sfr3.comboBox_bisskanalsec4.Items.Clear();
                sfr3.comboBox_cam_kanalno1.Items.Clear();
                sfr3.comboBox_cam_kanalno2.Items.Clear();
                sfr3.comboBox_cam_kanalno3.Items.Clear();
                sfr3.comboBox_cam_kanalno4.Items.Clear();
                sfr3.comboBox_cam_kanalno5.Items.Clear();
                sfr3.comboBox_cam_kanalno6.Items.Clear();
                sfr3.comboBox_cam_kanalno7.Items.Clear();
                sfr3.comboBox_cam_kanalno8.Items.Clear();

                // After sfr4 all 48 combo lists are empty. Nothing in this method puts items back
                // into them.
                sfr4.comboBox_bisskanalsec1.Items.Clear();
                sfr4.comboBox_bisskanalsec2.Items.Clear();
                sfr4.comboBox_bisskanalsec3.Items.Clear();
                sfr4.comboBox_bisskanalsec4.Items.Clear();
                sfr4.comboBox_cam_kanalno1.Items.Clear();
                sfr4.comboBox_cam_kanalno2.Items.Clear();
                sfr4.comboBox_cam_kanalno3.Items.Clear();
                sfr4.comboBox_cam_kanalno4.Items.Clear();
                sfr4.comboBox_cam_kanalno5.Items.Clear();
                sfr4.comboBox_cam_kanalno6.Items.Clear();
                sfr4.comboBox_cam_kanalno7.Items.Clear();
                sfr4.comboBox_cam_kanalno8.Items.Clear();

                // Relies on index still being -1 from the reset after the channel header search.
                // Otherwise this search would be skipped.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("1.ALICI");
                // Reset after the receiver header so the receiver 1 CAM search further down can
                // run.
                index = -1;
                // Four reads from the receiver header reach the frequency line.
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // Takes the text between the first '(' and the first ')' on the line. For example,
                // "(11554)" yields "11554". A line without both brackets makes Substring throw.
                textBox_freq1.Text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                // The settings that follow sit on consecutive lines in this order: symbol rate,
                // polarity, DiSEqC and LNB power. Each is cut with the same bracket rule.
                text = SR.ReadLine();
                textBox_sembol1.Text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                text = SR.ReadLine();
                // The bracketed value replaces the whole line in text, so the comparison below
                // sees only the value.
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                // Only the exact value VER selects index 0. Anything else selects index 1.
                if (text == "VER")
                {
                    comboBox_pol1.SelectedIndex = 0;
                }
                else
                {
                    comboBox_pol1.SelectedIndex = 1;
                }
                text = SR.ReadLine();
                // The DiSEqC value is cut from the next line with the same bracket rule.
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                // A value other than A to D leaves the DiSEqC selection as it was.
                switch (text)
                {
                    case "A":
                        comboBox_diseqc1.SelectedIndex = 0;
                        break;
                    case "B":
                        comboBox_diseqc1.SelectedIndex = 1;
                        break;
                    case "C":
                        comboBox_diseqc1.SelectedIndex = 2;
                        break;
                    case "D":
                        comboBox_diseqc1.SelectedIndex = 3;
                        break;
                };
                text = SR.ReadLine();
                // The LNB power value is cut from the line after DiSEqC.
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                // Only the exact value ON checks the "on" button. Any other value checks "off".
                if (text == "ON")
                {
                    // Both buttons are set explicitly, so one of the pair ends up checked and the
                    // other unchecked. The LNB step later sends its command according to which one
                    // is checked.
                    radioButton_lnbpwrOn1.Checked = true;
                    radioButton_lnbpwrOff1.Checked = false;
                }
                else
                {
                    radioButton_lnbpwrOn1.Checked = false;
                    radioButton_lnbpwrOff1.Checked = true;
                }
                //CAM OKU 1
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("CAM Bilgileri(1)");
                // Same six-line offset as in the first pass, now counted from receiver 1's CAM
                // header reached in this pass.
                for (i = 0; i <= 5; i++)
                {
                    text = SR.ReadLine();
                }
                // This second-pass result overwrites the value left by the first pass and is the
                // one the send phase checks for receiver 1's CAM frame.
                biss_cam_kanal_var = text.IndexOf("CAM ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var == -1)
                {
                    // Each CAM line starts with a two-digit number. That number plus one is sent
                    // as the character with that code, followed by '#'. For example, "05" becomes
                    // character code 6. Reading stops at a line that is exactly one space, or
                    // after 101 lines.
                    for (i = 0; i <= 100; i++)
                    {
                        if (text == " ") break;
                        // A line whose first two characters are not digits makes the conversion
                        // throw, which ends the load.
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        // For example, entries "03" and "10" give the characters with codes 4 and
                        // 11, so cam_kanal_no3 becomes those two characters, each followed by '#'.
                        cam_kanal_no3 = cam_kanal_no3 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + "#";
                        // Reads ahead for the next entry. At end of file text becomes null, which
                        // does not equal a single space, so the Substring call on the next round
                        // throws and the load ends in the catch.
                        text = SR.ReadLine();
                    }
                    // Full CAM frame for receiver 1: "2001***1", then the entries, then '}'.
                    cam_kanal_no3 = "2001***1" + cam_kanal_no3 + '}';
                }

                //BİSS OKU 1
                index = -1;
                // Scans on from the end of receiver 1's CAM entries to its BISS header.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("BISS Bilgileri(1)");
                // Four reads from the BISS header, as in the first pass, reach the line tested for
                // the "none" sentence.
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // Recomputed for receiver 1. The send phase uses this value to decide whether
                // cam_kanal_no2 goes out.
                biss_cam_kanal_var2 = text.IndexOf("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var2 == -1)
                {
                    // Holds the number of BISS slots read. Each later slot header raises it, up to
                    // 4.
                    cam_kanal_no1 = "1";

                    // The line after the tested one decides the slot's layout. If it contains "Mod
                    // 1" the slot has one value line, otherwise it has three.
                    text = SR.ReadLine();
                    // A Mod 1 slot carries one 12-character field read from column 11. Other slots
                    // carry three fields of 14, 16 and 12 characters and start with the marker
                    // 'E'. Lines shorter than column 11 plus the field length make Substring
                    // throw.
                    if (text.IndexOf("Mod 1") != -1)
                    {
                        text = SR.ReadLine();
                        // For example, a line "ABCDEFGHIJK123456789012" gives "123456789012": the
                        // first 11 characters are skipped and the next 12 are kept.
                        text = text.Substring(11, 12);
                        // Mod 1 layout: "1###", the 12-character field, '*', the channel
                        // character, then '-'.
                        cam_kanal_no2 = cam_kanal_no2 + "1###" + text + '*';
                        // The line after the value holds the channel number in its first two
                        // characters, converted as in the CAM list.
                        text = SR.ReadLine();
                        biss_kanal_no= Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        // '-' closes the slot's entry. A Mod 1 slot with field F and file channel
                        // "02" appends "1###", F, '*', the character with code 3 and '-'.
                        cam_kanal_no2 = cam_kanal_no2 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                    }
                    else
                    {
                        // The non-Mod 1 layout reads three value lines in a row, each cut from
                        // index 11.
                        text = SR.ReadLine();
                        // The first field is 14 characters, so this line must be at least 25
                        // characters long.
                        text = text.Substring(11, 14);
                        // This slot begins with 'E' and '#' before the first field, where a Mod 1
                        // slot begins with "1###".
                        cam_kanal_no2 = cam_kanal_no2 + 'E' + '#' + text + '#';
                        text = SR.ReadLine();
                        // The second field is the longest at 16 characters, so its line must be at
                        // least 27 characters long.
                        text = text.Substring(11, 16);
                        cam_kanal_no2 = cam_kanal_no2 + text + '#';
                        text = SR.ReadLine();
                        // The third field is 12 characters and is closed with '*', as the single
                        // field of a Mod 1 slot is.
                        text = text.Substring(11, 12);
                        cam_kanal_no2 = cam_kanal_no2 + text + '*';
                        text = SR.ReadLine();
                        // The channel character and '-' close the slot, the same as in the Mod 1
                        // branch.
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no2 = cam_kanal_no2 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                    }

                    //2.SLOT
                    text = SR.ReadLine();

                    // One line after the slot is skipped, and this next line must contain "2.
                    // SLOT" for a second slot to be read. Any other text leaves the count at 1 and
                    // ends reading for this section.
                    text = SR.ReadLine();
                    if (text.IndexOf("2. SLOT") != -1)
                    {
                        // The count digit now reads 2. Within one section it only rises, one step
                        // for each slot header found.
                        cam_kanal_no1 = "2";

                        // The second slot's mode line follows its header directly and is tested
                        // the same way.
                        text = SR.ReadLine();
                        if (text.IndexOf("Mod 1") != -1)
                        {
                            text = SR.ReadLine();
                            text = text.Substring(11, 12);
                            cam_kanal_no2 = cam_kanal_no2 + "1###" + text + '*';
                            text = SR.ReadLine();
                            biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                            cam_kanal_no2 = cam_kanal_no2 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                        }
                        else
                        {
                            text = SR.ReadLine();
                            text = text.Substring(11, 14);
                            cam_kanal_no2 = cam_kanal_no2 + 'E' + '#' + text + '#';
                            text = SR.ReadLine();
                            text = text.Substring(11, 16);
                            cam_kanal_no2 = cam_kanal_no2 + text + '#';
                            text = SR.ReadLine();
                            text = text.Substring(11, 12);
                            cam_kanal_no2 = cam_kanal_no2 + text + '*';
                            text = SR.ReadLine();
                            biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                            cam_kanal_no2 = cam_kanal_no2 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                        }

                        //3.SLOT
                        text = SR.ReadLine();

                        text = SR.ReadLine();
                        // A third slot is read only if the second was, and only if this line
                        // contains "3. SLOT", so slots must appear in the file in order 1 to 4.
                        if (text.IndexOf("3. SLOT") != -1)
                        {
                            // Count digit 3, carried into the frame right after the receiver
                            // digit.
                            cam_kanal_no1 = "3";

                            text = SR.ReadLine();
                            if (text.IndexOf("Mod 1") != -1)
                            {
                                text = SR.ReadLine();
                                text = text.Substring(11, 12);
                                cam_kanal_no2 = cam_kanal_no2 + "1###" + text + '*';
                                text = SR.ReadLine();
                                biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                cam_kanal_no2 = cam_kanal_no2 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                            }
                            else
                            {
                                text = SR.ReadLine();
                                text = text.Substring(11, 14);
                                cam_kanal_no2 = cam_kanal_no2 + 'E' + '#' + text + '#';
                                text = SR.ReadLine();
                                text = text.Substring(11, 16);
                                cam_kanal_no2 = cam_kanal_no2 + text + '#';
                                text = SR.ReadLine();
                                text = text.Substring(11, 12);
                                cam_kanal_no2 = cam_kanal_no2 + text + '*';
                                text = SR.ReadLine();
                                biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                cam_kanal_no2 = cam_kanal_no2 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                            }

                            //4.SLOT
                            text = SR.ReadLine();

                            text = SR.ReadLine();
                            // The fourth slot is the last one looked for; nothing checks for a
                            // fifth.
                            if (text.IndexOf("4. SLOT") != -1)
                            {
                                // 4 is the highest count this frame carries.
                                cam_kanal_no1 = "4";

                                text = SR.ReadLine();
                                if (text.IndexOf("Mod 1") != -1)
                                {
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 12);
                                    cam_kanal_no2 = cam_kanal_no2 + "1###" + text + '*';
                                    text = SR.ReadLine();
                                    biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                    cam_kanal_no2 = cam_kanal_no2 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                                }
                                else
                                {
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 14);
                                    cam_kanal_no2 = cam_kanal_no2 + 'E' + '#' + text + '#';
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 16);
                                    cam_kanal_no2 = cam_kanal_no2 + text + '#';
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 12);
                                    cam_kanal_no2 = cam_kanal_no2 + text + '*';
                                    text = SR.ReadLine();
                                    biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                    cam_kanal_no2 = cam_kanal_no2 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                                }
                            }
                        }
                    }
                    // Full BISS frame: "2001+++", the receiver digit, the slot count, the slot
                    // entries, then '!'. For example, one Mod 1 slot gives "2001+++11" + "1###" +
                    // field + "*" + char + "-" + "!".
                    cam_kanal_no2 = "2001+++1" + cam_kanal_no1 + cam_kanal_no2 + '!';
                }

                // 2.ALICI PARAMETRELERI
                index = -1;
                // Searches on from where receiver 1's BISS reading stopped, so receiver 2's header
                // must come after receiver 1's BISS section in the file.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("2.ALICI");
                // Reset after the header so the receiver 2 CAM search further down can run.
                index = -1;
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // Receiver 2's values use the same line order and bracket rule as receiver 1 and
                // are written to the controls numbered 2.
                textBox_freq2.Text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                text = SR.ReadLine();
                textBox_sembol2.Text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                // Same polarity rule as receiver 1: only VER gives index 0.
                if (text == "VER")
                {
                    comboBox_pol2.SelectedIndex = 0;
                }
                else
                {
                    comboBox_pol2.SelectedIndex = 1;
                }
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                // Same DiSEqC mapping as receiver 1; a value other than A to D leaves the
                // selection as it was.
                switch (text)
                {
                    case "A":
                        comboBox_diseqc2.SelectedIndex = 0;
                        break;
                    case "B":
                        comboBox_diseqc2.SelectedIndex = 1;
                        break;
                    case "C":
                        comboBox_diseqc2.SelectedIndex = 2;
                        break;
                    case "D":
                        comboBox_diseqc2.SelectedIndex = 3;
                        break;
                };
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                // Same LNB power rule as receiver 1: only ON checks the on button.
                if (text == "ON")
                {
                    radioButton_lnbpwrOn2.Checked = true;
                    radioButton_lnbpwrOff2.Checked = false;
                }
                else
                {
                    radioButton_lnbpwrOn2.Checked = false;
                    radioButton_lnbpwrOff2.Checked = true;
                }
                //CAM OKU 2
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("CAM Bilgileri(2)");
                // Six reads from receiver 2's CAM header reach its first entry or the "none"
                // sentence.
                for (i = 0; i <= 5; i++)
                {
                    text = SR.ReadLine();
                }
                // Receiver 2's CAM flag has its own variable, so it survives until the send phase
                // along with the flags of the other receivers.
                biss_cam_kanal_var3 = text.IndexOf("CAM ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var3 == -1)
                {
                    // Same entry loop as receiver 1, appending to cam_kanal_no6 and stopping at a
                    // line that is exactly one space.
                    for (i = 0; i <= 100; i++)
                    {
                        if (text == " ") break;
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no6 = cam_kanal_no6 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '#';
                        text = SR.ReadLine();
                    }
                    // Same CAM frame as receiver 1, with receiver digit 2.
                    cam_kanal_no6 = "2001***2" + cam_kanal_no6 + '}';
                }
                //BİSS OKU 2
                index = -1;
                // Receiver 2's BISS header, found after its CAM entries.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("BISS Bilgileri(2)");
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // Receiver 2's BISS flag, checked before cam_kanal_no5 is sent.
                biss_cam_kanal_var4 = text.IndexOf("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var4 == -1)
                {
                    // cam_kanal_no1 is shared with receiver 1's BISS frame, which is already
                    // complete, so the count has to restart at 1 here.
                    cam_kanal_no1 = "1";

                    // Mode line for receiver 2's first slot, parsed as for receiver 1 but appended
                    // to cam_kanal_no5.
                    text = SR.ReadLine();
                    if (text.IndexOf("Mod 1") != -1)
                    {
                        text = SR.ReadLine();
                        text = text.Substring(11, 12);
                        cam_kanal_no5 = cam_kanal_no5 + "1###" + text + '*';
                        text = SR.ReadLine();
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no5 = cam_kanal_no5 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                    }
                    else
                    {
                        text = SR.ReadLine();
                        text = text.Substring(11, 14);
                        cam_kanal_no5 = cam_kanal_no5 + 'E' + '#' + text + '#';
                        text = SR.ReadLine();
                        text = text.Substring(11, 16);
                        cam_kanal_no5 = cam_kanal_no5 + text + '#';
                        text = SR.ReadLine();
                        text = text.Substring(11, 12);
                        cam_kanal_no5 = cam_kanal_no5 + text + '*';
                        text = SR.ReadLine();
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no5 = cam_kanal_no5 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                    }

                    //2.SLOT
                    text = SR.ReadLine();

                    text = SR.ReadLine();
                    // Second-slot check for receiver 2, with the same skip-one-line rule.
                    if (text.IndexOf("2. SLOT") != -1)
                    {
                        cam_kanal_no1 = "2";

                        text = SR.ReadLine();
                        if (text.IndexOf("Mod 1") != -1)
                        {
                            text = SR.ReadLine();
                            text = text.Substring(11, 12);
                            cam_kanal_no5 = cam_kanal_no5 + "1###" + text + '*';
                            text = SR.ReadLine();
                            biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                            cam_kanal_no5 = cam_kanal_no5 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                        }
                        else
                        {
                            text = SR.ReadLine();
                            text = text.Substring(11, 14);
                            cam_kanal_no5 = cam_kanal_no5 + 'E' + '#' + text + '#';
                            text = SR.ReadLine();
                            text = text.Substring(11, 16);
                            cam_kanal_no5 = cam_kanal_no5 + text + '#';
                            text = SR.ReadLine();
                            text = text.Substring(11, 12);
                            cam_kanal_no5 = cam_kanal_no5 + text + '*';
                            text = SR.ReadLine();
                            biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                            cam_kanal_no5 = cam_kanal_no5 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                        }

                        //3.SLOT
                        text = SR.ReadLine();

                        text = SR.ReadLine();
                        // Third-slot check for receiver 2.
                        if (text.IndexOf("3. SLOT") != -1)
                        {
                            cam_kanal_no1 = "3";

                            text = SR.ReadLine();
                            if (text.IndexOf("Mod 1") != -1)
                            {
                                text = SR.ReadLine();
                                text = text.Substring(11, 12);
                                cam_kanal_no5 = cam_kanal_no5 + "1###" + text + '*';
                                text = SR.ReadLine();
                                biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                cam_kanal_no5 = cam_kanal_no5 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                            }
                            else
                            {
                                text = SR.ReadLine();
                                text = text.Substring(11, 14);
                                cam_kanal_no5 = cam_kanal_no5 + 'E' + '#' + text + '#';
                                text = SR.ReadLine();
                                text = text.Substring(11, 16);
                                cam_kanal_no5 = cam_kanal_no5 + text + '#';
                                text = SR.ReadLine();
                                text = text.Substring(11, 12);
                                cam_kanal_no5 = cam_kanal_no5 + text + '*';
                                text = SR.ReadLine();
                                biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                cam_kanal_no5 = cam_kanal_no5 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                            }

                            //4.SLOT
                            text = SR.ReadLine();

                            text = SR.ReadLine();
                            // Fourth-slot check for receiver 2; the count digit can reach 4.
                            if (text.IndexOf("4. SLOT") != -1)
                            {
                                cam_kanal_no1 = "4";

                                text = SR.ReadLine();
                                if (text.IndexOf("Mod 1") != -1)
                                {
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 12);
                                    cam_kanal_no5 = cam_kanal_no5 + "1###" + text + '*';
                                    text = SR.ReadLine();
                                    biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                    cam_kanal_no5 = cam_kanal_no5 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                                }
                                else
                                {
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 14);
                                    cam_kanal_no5 = cam_kanal_no5 + 'E' + '#' + text + '#';
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 16);
                                    cam_kanal_no5 = cam_kanal_no5 + text + '#';
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 12);
                                    cam_kanal_no5 = cam_kanal_no5 + text + '*';
                                    text = SR.ReadLine();
                                    biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                    cam_kanal_no5 = cam_kanal_no5 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                                }
                            }
                        }
                    }
                    // Same BISS frame as receiver 1, with receiver digit 2.
                    cam_kanal_no5 = "2001+++2" + cam_kanal_no1 + cam_kanal_no5 + '!';
                }

                // 3.ALICI PARAMETRELERI
                index = -1;
                // Receiver 3's header must come after receiver 2's BISS section.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("3.ALICI");
                // Reset so the receiver 3 CAM search can run.
                index = -1;
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // Receiver 3's values fill the controls numbered 3, following the same line order.
                textBox_freq3.Text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                text = SR.ReadLine();
                textBox_sembol3.Text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                if (text == "VER")
                {
                    comboBox_pol3.SelectedIndex = 0;
                }
                else
                {
                    comboBox_pol3.SelectedIndex = 1;
                }
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                switch (text)
                {
                    case "A":
                        comboBox_diseqc3.SelectedIndex = 0;
                        break;
                    case "B":
                        comboBox_diseqc3.SelectedIndex = 1;
                        break;
                    case "C":
                        comboBox_diseqc3.SelectedIndex = 2;
                        break;
                    case "D":
                        comboBox_diseqc3.SelectedIndex = 3;
                        break;
                };
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                if (text == "ON")
                {
                    radioButton_lnbpwrOn3.Checked = true;
                    radioButton_lnbpwrOff3.Checked = false;
                }
                else
                {
                    radioButton_lnbpwrOn3.Checked = false;
                    radioButton_lnbpwrOff3.Checked = true;
                }
                //CAM OKU 3
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("CAM Bilgileri(3)");
                // Six reads from receiver 3's CAM header reach its first entry or the "none"
                // sentence.
                for (i = 0; i <= 5; i++)
                {
                    text = SR.ReadLine();
                }
                // Receiver 3's CAM flag, checked before cam_kanal_no8 is sent.
                biss_cam_kanal_var5 = text.IndexOf("CAM ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var5 == -1)
                {
                    // Same entry loop, appending to cam_kanal_no8.
                    for (i = 0; i <= 100; i++)
                    {
                        if (text == " ") break;
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no8 = cam_kanal_no8 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '#';
                        text = SR.ReadLine();
                    }
                    // For entries "00" and "01" this frame holds "2001***3", the characters with
                    // codes 1 and 2 each followed by '#', then '}'.
                    cam_kanal_no8 = "2001***3" + cam_kanal_no8 + '}';
                }
                //BİSS OKU 3
                index = -1;
                // Receiver 3's BISS header, found after its CAM entries.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("BISS Bilgileri(3)");
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // Receiver 3's BISS flag, checked before cam_kanal_no7 is sent.
                biss_cam_kanal_var6 = text.IndexOf("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var6 == -1)
                {
                    // Restarts the shared count for receiver 3.
                    cam_kanal_no1 = "1";

                    // First-slot mode line for receiver 3, appended to cam_kanal_no7.
                    text = SR.ReadLine();
                    if (text.IndexOf("Mod 1") != -1)
                    {
                        text = SR.ReadLine();
                        text = text.Substring(11, 12);
                        cam_kanal_no7 = cam_kanal_no7 + "1###" + text + '*';
                        text = SR.ReadLine();
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no7 = cam_kanal_no7 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                    }
                    else
                    {
                        text = SR.ReadLine();
                        text = text.Substring(11, 14);
                        cam_kanal_no7 = cam_kanal_no7 + 'E' + '#' + text + '#';
                        text = SR.ReadLine();
                        text = text.Substring(11, 16);
                        cam_kanal_no7 = cam_kanal_no7 + text + '#';
                        text = SR.ReadLine();
                        text = text.Substring(11, 12);
                        cam_kanal_no7 = cam_kanal_no7 + text + '*';
                        text = SR.ReadLine();
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no7 = cam_kanal_no7 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                    }

                    //2.SLOT
                    text = SR.ReadLine();

                    text = SR.ReadLine();
                    // Second-slot check for receiver 3.
                    if (text.IndexOf("2. SLOT") != -1)
                    {
                        cam_kanal_no1 = "2";

                        text = SR.ReadLine();
                        if (text.IndexOf("Mod 1") != -1)
                        {
                            text = SR.ReadLine();
                            text = text.Substring(11, 12);
                            cam_kanal_no7 = cam_kanal_no7 + "1###" + text + '*';
                            text = SR.ReadLine();
                            biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                            cam_kanal_no7 = cam_kanal_no7 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                        }
                        else
                        {
                            text = SR.ReadLine();
                            text = text.Substring(11, 14);
                            cam_kanal_no7 = cam_kanal_no7 + 'E' + '#' + text + '#';
                            text = SR.ReadLine();
                            text = text.Substring(11, 16);
                            cam_kanal_no7 = cam_kanal_no7 + text + '#';
                            text = SR.ReadLine();
                            text = text.Substring(11, 12);
                            cam_kanal_no7 = cam_kanal_no7 + text + '*';
                            text = SR.ReadLine();
                            biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                            cam_kanal_no7 = cam_kanal_no7 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                        }

                        //3.SLOT
                        text = SR.ReadLine();

                        text = SR.ReadLine();
                        // Third-slot check for receiver 3.
                        if (text.IndexOf("3. SLOT") != -1)
                        {
                            cam_kanal_no1 = "3";

                            text = SR.ReadLine();
                            if (text.IndexOf("Mod 1") != -1)
                            {
                                text = SR.ReadLine();
                                text = text.Substring(11, 12);
                                cam_kanal_no7 = cam_kanal_no7 + "1###" + text + '*';
                                text = SR.ReadLine();
                                biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                cam_kanal_no7 = cam_kanal_no7 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                            }
                            else
                            {
                                text = SR.ReadLine();
                                text = text.Substring(11, 14);
                                cam_kanal_no7 = cam_kanal_no7 + 'E' + '#' + text + '#';
                                text = SR.ReadLine();
                                text = text.Substring(11, 16);
                                cam_kanal_no7 = cam_kanal_no7 + text + '#';
                                text = SR.ReadLine();
                                text = text.Substring(11, 12);
                                cam_kanal_no7 = cam_kanal_no7 + text + '*';
                                text = SR.ReadLine();
                                biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                cam_kanal_no7 = cam_kanal_no7 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                            }

                            //4.SLOT
                            text = SR.ReadLine();

                            text = SR.ReadLine();
                            // Fourth-slot check for receiver 3.
                            if (text.IndexOf("4. SLOT") != -1)
                            {
                                cam_kanal_no1 = "4";

                                text = SR.ReadLine();
                                if (text.IndexOf("Mod 1") != -1)
                                {
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 12);
                                    cam_kanal_no7 = cam_kanal_no7 + "1###" + text + '*';
                                    text = SR.ReadLine();
                                    biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                    cam_kanal_no7 = cam_kanal_no7 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                                }
                                else
                                {
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 14);
                                    cam_kanal_no7 = cam_kanal_no7 + 'E' + '#' + text + '#';
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 16);
                                    cam_kanal_no7 = cam_kanal_no7 + text + '#';
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 12);
                                    cam_kanal_no7 = cam_kanal_no7 + text + '*';
                                    text = SR.ReadLine();
                                    biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                    cam_kanal_no7 = cam_kanal_no7 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                                }
                            }
                        }
                    }
                    // BISS frame for receiver 3, with receiver digit 3 followed by the count
                    // digit.
                    cam_kanal_no7 = "2001+++3" + cam_kanal_no1 + cam_kanal_no7 + '!';
                }

                // 4.ALICI PARAMETRELERI
                index = -1;
                // Receiver 4's header must come after receiver 3's BISS section.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("4.ALICI");
                // Reset so the receiver 4 CAM search can run.
                index = -1;
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // Receiver 4's values fill the controls numbered 4, following the same line order.
                textBox_freq4.Text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                text = SR.ReadLine();
                textBox_sembol4.Text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                if (text == "VER")
                {
                    comboBox_pol4.SelectedIndex = 0;
                }
                else
                {
                    comboBox_pol4.SelectedIndex = 1;
                }
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                switch (text)
                {
                    case "A":
                        comboBox_diseqc4.SelectedIndex = 0;
                        break;
                    case "B":
                        comboBox_diseqc4.SelectedIndex = 1;
                        break;
                    case "C":
                        comboBox_diseqc4.SelectedIndex = 2;
                        break;
                    case "D":
                        comboBox_diseqc4.SelectedIndex = 3;
                        break;
                };
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1);
                if (text == "ON")
                {
                    radioButton_lnbpwrOn4.Checked = true;
                    radioButton_lnbpwrOff4.Checked = false;
                }
                else
                {
                    radioButton_lnbpwrOn4.Checked = false;
                    radioButton_lnbpwrOff4.Checked = true;
                }
                //CAM OKU 4
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("CAM Bilgileri(4)");
                // Six reads from receiver 4's CAM header reach its first entry or the "none"
                // sentence.
                for (i = 0; i <= 5; i++)
                {
                    text = SR.ReadLine();
                }
                // Receiver 4's CAM flag, checked before cam_kanal_no4 is sent.
                biss_cam_kanal_var7 = text.IndexOf("CAM ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var7 == -1)
                {
                    // Same entry loop, appending to cam_kanal_no4.
                    for (i = 0; i <= 100; i++)
                    {
                        if (text == " ") break;
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no4 = cam_kanal_no4 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '#';
                        text = SR.ReadLine();
                    }
                    // CAM frame for receiver 4, with receiver digit 4.
                    cam_kanal_no4 = "2001***4" + cam_kanal_no4 + '}';
                }
                //BİSS OKU 4
                index = -1;
                // Receiver 4's BISS header, the last section read in this pass.
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("BISS Bilgileri(4)");
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // Receiver 4's BISS flag, checked before cam_kanal_no10 is sent.
                biss_cam_kanal_var8 = text.IndexOf("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                if (biss_cam_kanal_var8 == -1)
                {
                    // Restarts the shared count for receiver 4.
                    cam_kanal_no1 = "1";

                    // First-slot mode line for receiver 4, appended to cam_kanal_no10.
                    text = SR.ReadLine();
                    if (text.IndexOf("Mod 1") != -1)
                    {
                        text = SR.ReadLine();
                        text = text.Substring(11, 12);
                        cam_kanal_no10 = cam_kanal_no10 + "1###" + text + '*';
                        text = SR.ReadLine();
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no10 = cam_kanal_no10 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                    }
                    else
                    {
                        text = SR.ReadLine();
                        text = text.Substring(11, 14);
                        cam_kanal_no10 = cam_kanal_no10 + 'E' + '#' + text + '#';
                        text = SR.ReadLine();
                        text = text.Substring(11, 16);
                        cam_kanal_no10 = cam_kanal_no10 + text + '#';
                        text = SR.ReadLine();
                        text = text.Substring(11, 12);
                        cam_kanal_no10 = cam_kanal_no10 + text + '*';
                        text = SR.ReadLine();
                        biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                        cam_kanal_no10 = cam_kanal_no10 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                    }

                    //2.SLOT
                    text = SR.ReadLine();

                    text = SR.ReadLine();
                    // Second-slot check for receiver 4.
                    if (text.IndexOf("2. SLOT") != -1)
                    {
                        cam_kanal_no1 = "2";

                        text = SR.ReadLine();
                        if (text.IndexOf("Mod 1") != -1)
                        {
                            text = SR.ReadLine();
                            text = text.Substring(11, 12);
                            cam_kanal_no10 = cam_kanal_no10 + "1###" + text + '*';
                            text = SR.ReadLine();
                            biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                            cam_kanal_no10 = cam_kanal_no10 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                        }
                        else
                        {
                            text = SR.ReadLine();
                            text = text.Substring(11, 14);
                            cam_kanal_no10 = cam_kanal_no10 + 'E' + '#' + text + '#';
                            text = SR.ReadLine();
                            text = text.Substring(11, 16);
                            cam_kanal_no10 = cam_kanal_no10 + text + '#';
                            text = SR.ReadLine();
                            text = text.Substring(11, 12);
                            cam_kanal_no10 = cam_kanal_no10 + text + '*';
                            text = SR.ReadLine();
                            biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                            cam_kanal_no10 = cam_kanal_no10 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                        }

                        //3.SLOT
                        text = SR.ReadLine();

                        text = SR.ReadLine();
                        // Third-slot check for receiver 4.
                        if (text.IndexOf("3. SLOT") != -1)
                        {
                            cam_kanal_no1 = "3";

                            text = SR.ReadLine();
                            if (text.IndexOf("Mod 1") != -1)
                            {
                                text = SR.ReadLine();
                                text = text.Substring(11, 12);
                                cam_kanal_no10 = cam_kanal_no10 + "1###" + text + '*';
                                text = SR.ReadLine();
                                biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                cam_kanal_no10 = cam_kanal_no10 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                            }
                            else
                            {
                                text = SR.ReadLine();
                                text = text.Substring(11, 14);
                                cam_kanal_no10 = cam_kanal_no10 + 'E' + '#' + text + '#';
                                text = SR.ReadLine();
                                text = text.Substring(11, 16);
                                cam_kanal_no10 = cam_kanal_no10 + text + '#';
                                text = SR.ReadLine();
                                text = text.Substring(11, 12);
                                cam_kanal_no10 = cam_kanal_no10 + text + '*';
                                text = SR.ReadLine();
                                biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                cam_kanal_no10 = cam_kanal_no10 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                            }

                            //4.SLOT
                            text = SR.ReadLine();

                            text = SR.ReadLine();
                            // Fourth-slot check for receiver 4.
                            if (text.IndexOf("4. SLOT") != -1)
                            {
                                cam_kanal_no1 = "4";

                                text = SR.ReadLine();
                                if (text.IndexOf("Mod 1") != -1)
                                {
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 12);
                                    cam_kanal_no10 = cam_kanal_no10 + "1###" + text + '*';
                                    text = SR.ReadLine();
                                    biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                    cam_kanal_no10 = cam_kanal_no10 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                                }
                                else
                                {
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 14);
                                    cam_kanal_no10 = cam_kanal_no10 + 'E' + '#' + text + '#';
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 16);
                                    cam_kanal_no10 = cam_kanal_no10 + text + '#';
                                    text = SR.ReadLine();
                                    text = text.Substring(11, 12);
                                    cam_kanal_no10 = cam_kanal_no10 + text + '*';
                                    text = SR.ReadLine();
                                    biss_kanal_no = Convert.ToString(Convert.ToInt16(text.Substring(0, 2)) + 1);
                                    cam_kanal_no10 = cam_kanal_no10 + Convert.ToChar(Convert.ToInt16(biss_kanal_no)) + '-';
                                }
                                // Two more lines are read after the fourth slot of receiver 4.
                                // Nothing reads further from this stream before it is reopened.
                                text = SR.ReadLine();
                                text = SR.ReadLine();
                            }
                        }
                    }
                    // BISS frame for receiver 4, with receiver digit 4 followed by the count
                    // digit.
                    cam_kanal_no10 = "2001+++4" + cam_kanal_no1 + cam_kanal_no10 + '!';
                }

                // KANAL BİLGİLERİ
                SR.Close();

                // Third pass, from the top again. The modulator section is read first and the
                // channel list afterwards, so in the file the channel list must follow the
                // modulator section.
                SR = File.OpenText(ofd_path);

                // The modulator header is searched from the top of the file, so its position
                // relative to the receiver sections does not matter here; only the channel list
                // has to come after it.
                index = -1;
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("MODÜLATÖR BİLGİLERİ");
                // This is the last change to index before the channel-list search that runs after
                // all the sends, and that search depends on it still being -1.
                index = -1;
                // Four reads from the modulator header reach the QAM line.
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }
                // The QAM, symbol rate and start frequency values each sit four lines apart. They
                // are taken as whole lines, without brackets.
                comboBoxQAM.SelectedItem = text;
                // Four more reads reach the symbol rate line.
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }

                // Kept as whole-line text and applied only after the start channel has been
                // selected.
                String mod_sr = text;
                // Four more reads reach transmitter 1's line, which holds the start channel in one
                // bracket pair and the status in another.
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }

                // The status is everything after ")  (", including the closing bracket. A
                // transmitter is enabled only when that text is exactly "Etkin)".
                String yayin_durumu1 = text.Substring(text.IndexOf(")  (") + 4);
                // Takes the text from after "    (" up to and including the first ')' of "))". For
                // example, "    (X))" gives "X)". The combo box item must match that text exactly
                // or nothing is selected.
                text = text.Substring(text.IndexOf("    (") + 5, text.IndexOf("))") - text.IndexOf("    (") - 4);
                comboBox_verici_baslangicfreq.SelectedItem = text;
                // The symbol rate goes in after the start channel, whose change handler writes its
                // default rate into the same box.
                textBox_ModSr.Text = mod_sr;
                // Transmitter 1's status comes from the same line as the start channel.
                // Transmitters 2 to 4 each have their own line right after it.
                if (yayin_durumu1 == "Etkin)") checkBox_verici1.Checked = true; else checkBox_verici1.Checked = false;
                // If a line lacks ")  (", IndexOf gives -1 and Substring starts at index 3, so the
                // box is unchecked unless the rest of the line from there is exactly "Etkin)".
                text = SR.ReadLine();
                yayin_durumu1 = text.Substring(text.IndexOf(")  (") + 4);
                if (yayin_durumu1 == "Etkin)") checkBox_verici2.Checked = true; else checkBox_verici2.Checked = false;
                text = SR.ReadLine();
                yayin_durumu1 = text.Substring(text.IndexOf(")  (") + 4);
                if (yayin_durumu1 == "Etkin)") checkBox_verici3.Checked = true; else checkBox_verici3.Checked = false;
                text = SR.ReadLine();
                yayin_durumu1 = text.Substring(text.IndexOf(")  (") + 4);
                if (yayin_durumu1 == "Etkin)") checkBox_verici4.Checked = true; else checkBox_verici4.Checked = false;

                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }

                // Level lines are read four lines after the last transmitter status line. The
                // closing ')' is excluded here.
                text = text.Substring(text.IndexOf("    (") + 5, text.IndexOf(")") - text.IndexOf("    (") - 5);
                // The level box chosen here is what the level switch further down turns into a
                // character for transmitter 1.
                comboBox_verici1seviye.SelectedItem = text;

                // The levels of transmitters 2 to 4 sit on the three lines right after, with no
                // lines skipped.
                text = SR.ReadLine();
                text = text.Substring(text.IndexOf("    (") + 5, text.IndexOf(")") - text.IndexOf("    (") - 5);
                comboBox_verici2seviye.SelectedItem = text;

                text = SR.ReadLine();
                text = text.Substring(text.IndexOf("    (") + 5, text.IndexOf(")") - text.IndexOf("    (") - 5);
                comboBox_verici3seviye.SelectedItem = text;

                text = SR.ReadLine();
                text = text.Substring(text.IndexOf("    (") + 5, text.IndexOf(")") - text.IndexOf("    (") - 5);
                comboBox_verici4seviye.SelectedItem = text;

                text = textBox_vericifreq2.Text.Substring(textBox_vericifreq2.Text.IndexOf("   (") + 1, textBox_vericifreq2.Text.IndexOf(')') - textBox_vericifreq2.Text.IndexOf('(') - 5);

                // KANALLARIN MODÜLATÖRE AKTARILMASI

                Cursor.Current = Cursors.WaitCursor;

                // Wait pattern used after every command. The first ping is wrapped in try, so if
                // it throws, the previous reply stays in DonenCevap. The loop then pings every 10
                // ms until one succeeds, or until the device has been silent for ping_bekleme_siniri ms,
                // here. An exception inside the loop goes to the outer catch.
                Thread.Sleep(500);
                try
                {
                    // A 10 ms delay comes before every ping, both in this first try and inside the
                    // retry loop.
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                catch (Exception)
                {
                }

                // DonenCevap is a form field, so if the first ping throws, the loop tests the
                // reply kept from earlier, and a kept success skips the wait entirely.
                while (DonenCevap.Status != IPStatus.Success)
                {
                    // ping_beklemesi_doldu is checked before each retry. When it returns true the
                    // wait ends without a successful reply and the sequence carries on.
                    if (ping_beklemesi_doldu()) break;
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                // The wait cursor is shown only around the waits and set back to the default once
                // the ping loop ends.
                Cursor.Current = Cursors.Default;

                // "20DBB3" is sent three times, each followed by a wait for the device to answer.
                // The third send is followed by a longer 3-second pause.
                Send("20DBB3");

                // The second and third "20DBB3" sends each get a 500 ms pause before their ping
                // wait.
                Thread.Sleep(500);
                Cursor.Current = Cursors.WaitCursor;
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }

                Cursor.Current = Cursors.Default;

                Send("20DBB3");

                // Same 500 ms pause and ping wait after the second send.
                Thread.Sleep(500);

                Cursor.Current = Cursors.WaitCursor;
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }

                Cursor.Current = Cursors.Default;

                Send("20DBB3");
                Thread.Sleep(3000);

                // Ping wait after the 3-second pause, before the first receiver command.
                Cursor.Current = Cursors.WaitCursor;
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                // Receiver command: "20DAA", the receiver digit (0 to 3), frequency zero-padded to
                // 5 digits, symbol rate zero-padded to 5 digits, then the polarity index, the
                // DiSEqC index and a closing "3".
                Loading.label1.Text = "1. Alıcı bağlantı parametreleri yükleniyor...";

                // The nested switches pad by text length. For example, frequency "9750" with
                // symbol rate "27500", polarity 1 and DiSEqC 0 gives "20DAA00975027500103".
                // Lengths outside 1 to 5 send nothing.
                switch (textBox_sembol1.TextLength)
                {

                    // Symbol rate of 1 character: four zeros go before it to make 5 digits, so "7"
                    // becomes "00007".
                    case 1:
                        // The inner switch picks the frequency padding, so each of the 25 pairs of
                        // lengths has its own literal prefix.
                        switch (textBox_freq1.TextLength)
                        {
                            // Frequency of 1 character: "20DAA0" plus "0000" pads it to 5 digits.
                            // Frequency "9" with symbol "8", polarity 0 and DiSEqC 2 gives
                            // "20DAA00000900008023".
                            case 1:
                                Send("20DAA00000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            // Frequency of 2 characters gets three zeros after the receiver digit.
                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            // Frequency of 3 characters gets two zeros.
                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            // Frequency of 4 characters gets one zero.
                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            // A 5-character frequency follows the receiver digit directly.
                            case 5:
                                Send("20DAA0" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;

                    // Symbol rate of 2 characters: three zeros, so "45" becomes "00045".
                    case 2:
                        switch (textBox_freq1.TextLength)
                        {
                            case 1:
                                Send("20DAA00000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA0" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;

                    // Symbol rate of 3 characters: two zeros, so "950" becomes "00950".
                    case 3:
                        switch (textBox_freq1.TextLength)
                        {
                            case 1:
                                Send("20DAA00000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA0" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;

                    // Symbol rate of 4 characters: one zero, so "6000" becomes "06000".
                    case 4:
                        switch (textBox_freq1.TextLength)
                        {
                            case 1:
                                Send("20DAA00000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA0" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;

                    // A 5-character symbol rate needs no padding.
                    case 5:
                        switch (textBox_freq1.TextLength)
                        {
                            case 1:
                                Send("20DAA00000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA0" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;
                };

                // A 5-second pause comes before the ping wait that separates the two copies of
                // receiver 1's command.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(5000);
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                // The same receiver command is sent a second time after a 5-second pause and a
                // successful ping.
                switch (textBox_sembol1.TextLength)
                {

                    case 1:
                        switch (textBox_freq1.TextLength)
                        {
                            case 1:
                                // Example for this branch: frequency "1", symbol "2", polarity 1
                                // and DiSEqC 3 give "20DAA00000100002133".
                                Send("20DAA00000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA0" + textBox_freq1.Text + "0000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 2:
                        switch (textBox_freq1.TextLength)
                        {
                            case 1:
                                // Example: frequency "5" with symbol "30" gives the digits "00005"
                                // then "00030" after the receiver digit 0.
                                Send("20DAA00000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA0" + textBox_freq1.Text + "000" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 3:
                        switch (textBox_freq1.TextLength)
                        {
                            case 1:
                                Send("20DAA00000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA0" + textBox_freq1.Text + "00" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 4:
                        switch (textBox_freq1.TextLength)
                        {
                            case 1:
                                // Example: frequency "8" with symbol "1000" gives "00008" then
                                // "01000".
                                Send("20DAA00000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA0" + textBox_freq1.Text + "0" + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 5:
                        switch (textBox_freq1.TextLength)
                        {
                            case 1:
                                // Example: frequency "3" with symbol "22000" gives "00003" then
                                // "22000".
                                Send("20DAA00000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA0000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA000" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA00" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;

                            case 5:
                                // Both fields are 5 characters here, so the command is "20DAA0"
                                // followed directly by the two texts, the two indexes and "3".
                                Send("20DAA0" + textBox_freq1.Text + textBox_sembol1.Text + comboBox_pol1.SelectedIndex + comboBox_diseqc1.SelectedIndex + "3");
                                break;
                        };
                        break;
                };

                // Each receiver takes 4 seconds off the estimate.
                cam_yayin_say -= 4;
                // k and l are the minute and second parts of the new estimate; for 85 seconds left
                // they are 1 and 25.
                int k = cam_yayin_say / 60;
                int l = cam_yayin_say % 60;
                Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                // If the running estimate goes below zero, the progress value would exceed Maximum
                // and the assignment throws.
                Loading.progressBar1.Value = progress_max - cam_yayin_say;

                // A 5-second pause and ping wait before receiver 2's commands.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(5000);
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                //2.ALICI
                Loading.label1.Text = "2. Alıcı bağlantı parametreleri yükleniyor...";

                // Receiver 2 builds the same command with receiver digit 1. Frequency "11727" and
                // symbol "27500" with polarity 0 and DiSEqC 1 give "20DAA11172727500013".
                switch (textBox_sembol2.TextLength)
                {

                    case 1:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                // Frequency of 1 character for receiver 2: "20DAA1" plus "0000"
                                // pads it to 5 digits.
                                Send("20DAA10000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                // A 5-character frequency follows receiver digit 1 directly.
                                Send("20DAA1" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 2:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                Send("20DAA10000" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA1" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 3:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                Send("20DAA10000" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA1" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 4:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                Send("20DAA10000" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA1" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 5:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                Send("20DAA10000" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA1" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;
                };

                // The same 5-second pause and ping wait separate the two copies of receiver 2's
                // command.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(5000);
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                // Second copy of receiver 2's command, built again from the same controls.
                switch (textBox_sembol2.TextLength)
                {

                    case 1:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                // Example: frequency "4" with symbol "9" gives "20DAA10000400009"
                                // followed by the two indexes and "3".
                                Send("20DAA10000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA1" + textBox_freq2.Text + "0000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 2:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                Send("20DAA10000" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA1" + textBox_freq2.Text + "000" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 3:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                Send("20DAA10000" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA1" + textBox_freq2.Text + "00" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 4:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                Send("20DAA10000" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA1" + textBox_freq2.Text + "0" + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 5:
                        switch (textBox_freq2.TextLength)
                        {
                            case 1:
                                Send("20DAA10000" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA1000" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA100" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA10" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA1" + textBox_freq2.Text + textBox_sembol2.Text + comboBox_pol2.SelectedIndex + comboBox_diseqc2.SelectedIndex + "3");
                                break;
                        };
                        break;
                };

                // Second receiver deduction; 8 of the 16 receiver seconds are now taken off.
                cam_yayin_say -= 4;
                k = cam_yayin_say / 60;
                l = cam_yayin_say % 60;
                Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                // The bar rises by the same 4 seconds.
                Loading.progressBar1.Value = progress_max - cam_yayin_say;

                // A 5-second pause and ping wait before receiver 3's commands.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(5000);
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                //3.ALICI
                Loading.label1.Text = "3. Alıcı bağlantı parametreleri yükleniyor...";

                // Receiver 3 uses receiver digit 2. Frequency "1234" with symbol "300", polarity 1
                // and DiSEqC 0 gives "20DAA20123400300103".
                switch (textBox_sembol3.TextLength)
                {

                    case 1:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                // Frequency of 1 character for receiver 3: "20DAA2" plus "0000"
                                // pads it.
                                Send("20DAA20000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 2:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                Send("20DAA20000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 3:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                Send("20DAA20000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 4:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                Send("20DAA20000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 5:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                Send("20DAA20000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;
                };

                // Pause and ping wait between the two copies of receiver 3's command.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(5000);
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                // Second copy of receiver 3's command.
                switch (textBox_sembol3.TextLength)
                {

                    case 1:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                Send("20DAA20000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + "0000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 2:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                Send("20DAA20000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + "000" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 3:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                Send("20DAA20000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + "00" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 4:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                Send("20DAA20000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + "0" + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 5:
                        switch (textBox_freq3.TextLength)
                        {
                            case 1:
                                Send("20DAA20000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA2000" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA200" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA20" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA2" + textBox_freq3.Text + textBox_sembol3.Text + comboBox_pol3.SelectedIndex + comboBox_diseqc3.SelectedIndex + "3");
                                break;
                        };
                        break;
                };

                // Third receiver deduction; 12 of the 16 receiver seconds are now taken off.
                cam_yayin_say -= 4;
                k = cam_yayin_say / 60;
                l = cam_yayin_say % 60;
                Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                Loading.progressBar1.Value = progress_max - cam_yayin_say;

                // A 5-second pause and ping wait before receiver 4's commands.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(5000);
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                // 4.ALICI
                Loading.label1.Text = "4. Alıcı bağlantı parametreleri yükleniyor...";

                // Receiver 4 uses receiver digit 3. Frequency "12" with symbol "4", polarity 0 and
                // DiSEqC 0 gives "20DAA30001200004003".
                switch (textBox_sembol4.TextLength)
                {

                    case 1:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                // Frequency of 1 character for receiver 4: "20DAA3" plus "0000"
                                // pads it.
                                Send("20DAA30000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 2:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                Send("20DAA30000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 3:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                Send("20DAA30000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 4:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                Send("20DAA30000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 5:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                Send("20DAA30000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;
                };

                // Pause and ping wait between the two copies of receiver 4's command.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(5000);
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                // Second copy of receiver 4's command.
                switch (textBox_sembol4.TextLength)
                {

                    case 1:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                Send("20DAA30000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + "0000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 2:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                Send("20DAA30000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + "000" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 3:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                Send("20DAA30000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + "00" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 4:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                Send("20DAA30000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + "0" + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;

                    case 5:
                        switch (textBox_freq4.TextLength)
                        {
                            case 1:
                                Send("20DAA30000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 2:
                                Send("20DAA3000" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 3:
                                Send("20DAA300" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 4:
                                Send("20DAA30" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;

                            case 5:
                                Send("20DAA3" + textBox_freq4.Text + textBox_sembol4.Text + comboBox_pol4.SelectedIndex + comboBox_diseqc4.SelectedIndex + "3");
                                break;
                        };
                        break;
                };

                // Last receiver deduction; the four receivers together take 16 seconds off.
                cam_yayin_say -= 4;
                k = cam_yayin_say / 60;
                l = cam_yayin_say % 60;
                Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                Loading.progressBar1.Value = progress_max - cam_yayin_say;

                // A 5-second pause and ping wait before the LNB step.
                Cursor.Current = Cursors.WaitCursor;
                Thread.Sleep(5000);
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                // LNB GERİLİMLERİ
                Loading.label1.Text = "LNB gerilimleri kontrol ediliyor...";

                // LNB commands go out only when lnb_baslangic is 1. The format is "2000LNB", the
                // receiver digit, 1 for on or 0 for off, then "3". Each command takes 3 seconds
                // off the estimate and is followed by a 6-second pause.
                if (radioButton_lnbpwrOn1.Checked && lnb_baslangic == 1)
                {
                    // Receiver digit 0 followed by 1 for on.
                    Send("2000LNB0103");

                    // 3 seconds come off for each LNB command sent, so four commands take off 12.
                    cam_yayin_say -= 3;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;

                    Cursor.Current = Cursors.WaitCursor;
                    // A 6-second pause comes before this ping wait, longer than the 5 seconds used
                    // after receiver commands.
                    Thread.Sleep(6000);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                // The second pass checked one button of this pair and unchecked the other.
                if (radioButton_lnbpwrOff1.Checked && lnb_baslangic == 1)
                {
                    // Off command for receiver 1: digit 0 followed by 0.
                    Send("2000LNB0003");

                    cam_yayin_say -= 3;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;

                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(6000);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;

                }
                // On command for receiver 2, with receiver digit 1.
                if (radioButton_lnbpwrOn2.Checked && lnb_baslangic == 1)
                {
                    Send("2000LNB1103");

                    cam_yayin_say -= 3;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;

                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(6000);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                if (radioButton_lnbpwrOff2.Checked && lnb_baslangic == 1)
                {
                    // Off command for receiver 2, with receiver digit 1.
                    Send("2000LNB1003");
                    cam_yayin_say -= 3;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;

                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(6000);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                
                if (radioButton_lnbpwrOn3.Checked && lnb_baslangic == 1)
                {
                    // On command for receiver 3, with receiver digit 2.
                    Send("2000LNB2103");
                    cam_yayin_say -= 3;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;

                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(6000);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                if (radioButton_lnbpwrOff3.Checked && lnb_baslangic == 1)
                {
                    // Off command for receiver 3, with receiver digit 2.
                    Send("2000LNB2003");
                    cam_yayin_say -= 3;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;

                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(6000);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                
                if (radioButton_lnbpwrOn4.Checked && lnb_baslangic == 1)
                {
                    // On command for receiver 4, with receiver digit 3.
                    Send("2000LNB3103");
                    cam_yayin_say -= 3;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;

                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(6000);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                if (radioButton_lnbpwrOff4.Checked && lnb_baslangic == 1)
                {
                    // Off command for receiver 4, with receiver digit 3.
                    Send("2000LNB3003");
                    cam_yayin_say -= 3;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;

                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(6000);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }

                //CAM OKU
                if (biss_cam_kanal_var == -1)
                {
                    // CAM frames go out in receiver order 1 to 4, each only when its second-pass
                    // flag shows entries, and each takes 12 seconds off to match the 12 added in
                    // the first pass.
                    Loading.label1.Text = "1. Alıcı CAM parametreleri yükleniyor...";
                    cam_yayin_say -= 12;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;
                    // Sends the CAM frame built for receiver 1 in the second pass.
                    Send(cam_kanal_no3);
                    Cursor.Current = Cursors.WaitCursor;
                    // A 500 ms pause, then the usual ping wait.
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                // Receiver 2's CAM frame, cam_kanal_no6.
                if (biss_cam_kanal_var3 == -1)
                {
                    Loading.label1.Text = "2. Alıcı CAM parametreleri yükleniyor...";
                    cam_yayin_say -= 12;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;
                    Send(cam_kanal_no6);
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

                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                // Receiver 3's CAM frame, cam_kanal_no8.
                if (biss_cam_kanal_var5 == -1)
                {
                    Loading.label1.Text = "3. Alıcı CAM parametreleri yükleniyor...";
                    cam_yayin_say -= 12;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;
                    Send(cam_kanal_no8);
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

                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                // Receiver 4's CAM frame, cam_kanal_no4.
                if (biss_cam_kanal_var7 == -1)
                {
                    Loading.label1.Text = "4. Alıcı CAM parametreleri yükleniyor...";
                    cam_yayin_say -= 12;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;
                    Send(cam_kanal_no4);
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

                    while (DonenCevap.Status != IPStatus.Success)
                    {
                        if (ping_beklemesi_doldu()) break;
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }

                //BISS OKU
                if (biss_cam_kanal_var2 == -1)
                {
                    // BISS frames follow all the CAM frames, again in receiver order, with the
                    // same 12-second deduction each.
                    Loading.label1.Text = "1. Alıcı BISS parametreleri yükleniyor...";
                    cam_yayin_say -= 12;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;
                    // BISS frames are followed by a ping wait but no 500 ms pause, unlike CAM
                    // frames.
                    Send(cam_kanal_no2);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                // Receiver 2's BISS frame, cam_kanal_no5.
                if (biss_cam_kanal_var4 == -1)
                {
                    Loading.label1.Text = "2. Alıcı BISS parametreleri yükleniyor...";
                    cam_yayin_say -= 12;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;
                    Send(cam_kanal_no5);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                // Receiver 3's BISS frame, cam_kanal_no7.
                if (biss_cam_kanal_var6 == -1)
                {
                    Loading.label1.Text = "3. Alıcı BISS parametreleri yükleniyor...";
                    cam_yayin_say -= 12;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;
                    Send(cam_kanal_no7);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }
                // Receiver 4's BISS frame, cam_kanal_no10.
                if (biss_cam_kanal_var8 == -1)
                {
                    Loading.label1.Text = "4. Alıcı BISS parametreleri yükleniyor...";
                    cam_yayin_say -= 12;
                    k = cam_yayin_say / 60;
                    l = cam_yayin_say % 60;
                    Loading.label2.Text = "Kalan Süre: Yaklaşık " + k + " dakika " + l + " saniye";
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;
                    Send(cam_kanal_no10);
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;
                }

                // KANAL BİLGİLERİ
                while (index == -1)
                    index = (text = SR.ReadLine()).IndexOf("MODÜLATÖRLERDEKİ KANALLAR");

                // Reset after the channel header; no other header is searched for after this.
                index = -1;
                // Four reads from the header reach the first channel line, the same offset the
                // first pass used when counting.
                for (i = 0; i <= 3; i++)
                {
                    text = SR.ReadLine();
                }

                // The flag stays 1 while the rows are refilled and drops at the end of the loop.
                // If a row fails, it stays 1, since the catch does not change it.
                kanal_siliniyor = 1;

                // One UI row per channel line, in file order. Only 128 rows exist, so a longer
                // list makes the index fail and ends the load.
                for (i = 0; text != null && text != ""; i++)
                {

                    // The same status text is set again on every row.
                    Loading.label1.Text = "Yayınlar modülatörlere aktarılıyor..";
                    // These locals start fresh for each row, so a "-" LCN leaves 0 and not the
                    // previous row's value.
                    String Kanal_ismi = "";
                    int kanal_no1 = 0;
                    int modulator_no = 0;
                    int bitrate1 = 0;
                    int lcn = 0;
                    // Row i is enabled before its values are parsed.
                    RemuxTextboxList[i].Enabled = true;
                    Lcn_tam_liste[i].Enabled = true;
                    RemuxComboBoxList[i].Enabled = true;
                    KanalSilButtonList[i].Enabled = true;
                    // Takes IndexOf(")") - 1 characters after the first '('. This equals the name
                    // only when the line starts with '('.
                    Kanal_ismi = text.Substring(text.IndexOf("(") + 1, text.IndexOf(")") - 1);
                    // For "(ABC)..." the cut starts at index 1 with length 3 and gives "ABC".
                    RemuxTextboxList[i].Text = Kanal_ismi;
                    // Bitrate is read from between "[(" and ")]".
                    bitrate1 = Convert.ToInt32(text.Substring(text.IndexOf("[(") + 2, text.IndexOf(")]") - text.IndexOf("[(") - 2));
                    // An LCN of "-" means none. lcn stays 0 and the LCN field is left empty.
                    if (text.Substring(text.IndexOf("([") + 2, text.IndexOf("])") - text.IndexOf("([") - 2) != "-") lcn = Convert.ToInt32(text.Substring(text.IndexOf("([") + 2, text.IndexOf("])") - text.IndexOf("([") - 2));
                    // Channel and modulator numbers are 1-based in the file and are stored
                    // 0-based.
                    kanal_no1 = Convert.ToInt32(text.Substring(text.IndexOf("{<") + 2, text.IndexOf(">}") - text.IndexOf("{<") - 2)) - 1;
                    // For example, "{<6>}" gives channel 5 and "<{2}>" gives modulator 1.
                    modulator_no = Convert.ToInt32(text.Substring(text.IndexOf("<{") + 2, text.IndexOf("}>") - text.IndexOf("<{") - 2)) - 1;

                    // A file modulator number of 0 becomes -1, which clears the selection. A value
                    // at or beyond the combo box's item count throws and ends the load.
                    RemuxComboBoxList[i].SelectedIndex = modulator_no;
                    // A file LCN of "0" also ends up as 0 and shows an empty field, the same as
                    // "-".
                    if (lcn == 0)
                    {
                        Lcn_tam_liste[i].Text = "";
                    }
                    else
                    {
                        Lcn_tam_liste[i].Text = lcn.ToString();
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    // The 500 ms pause and ping wait come before each channel command, not after
                    // it.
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
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    Cursor.Current = Cursors.Default;

                    // The channel and modulator numbers are not padded. Bitrate is padded to 5
                    // digits and LCN to 3. For example, channel 5 on modulator 0 with bitrate 3500
                    // and LCN 7 gives "2001STC 50035000007".
                    Send("2001STC " + kanal_no1 + modulator_no + bitrate1.ToString("D5") + lcn.ToString("D3"));

                    // Reads the next row's line. An empty line or end of file ends the loop once
                    // this row's deduction below is done.
                    text = SR.ReadLine();

                    // Each channel takes 7 seconds off the estimate. Minutes are shown only while
                    // at least one whole minute remains.
                    cam_yayin_say -= 7;
                    // a and b from the first estimate are reused here for the minute and second
                    // parts.
                    a = cam_yayin_say / 60;
                    b = cam_yayin_say % 60;
                    if (a > 0)
                        Loading.label2.Text = "Kalan Süre: Yaklaşık " + a + " dakika " + b + " saniye";
                    else
                        Loading.label2.Text = "Kalan Süre: Yaklaşık " + b + " saniye";
                    // The bar rises by 7 for each channel.
                    Loading.progressBar1.Value = progress_max - cam_yayin_say;
                }

                // The rows are filled, so the flag drops back to 0.
                kanal_siliniyor = 0;

                Loading.label1.Text = "Modülatör parametreleri yükleniyor...";

                // One level character per transmitter, filled by the four switches below.
                char trans_seviye = '\0';
                char trans_seviye1 = '\0';
                char trans_seviye2 = '\0';
                char trans_seviye3 = '\0';

                // Enable flags for the four transmitters, "1" when the checkbox is checked and "0"
                // otherwise.
                String verici_durumu1 = "";
                String verici_durumu2 = "";
                String verici_durumu3 = "";
                String verici_durumu4 = "";

                //MODÜLATÖR AÇMA KODU

                modulasyon_tipi = comboBoxQAM.SelectedIndex;

                // baslangic_freq goes into the modulator frame as plain decimal digits. QAM index
                // 2 with start index 2 makes the frame begin "2014a21355".
                int baslangic_freq;
                // The first 23 entries step by 70 from 1215, so index 2 gives 1355. From index 23
                // the steps are 80 from 3060, so index 25 gives 3220. An unselected box (index -1)
                // gives 1145.
                if (comboBox_verici_baslangicfreq.SelectedIndex < 23)
                { 
                  baslangic_freq = 1215 + 70 * comboBox_verici_baslangicfreq.SelectedIndex;
                }
                else
                {
                    // Index 23 gives 3060 and index 24 gives 3140.
                    baslangic_freq = 3060 + 80 * (comboBox_verici_baslangicfreq.SelectedIndex - 23);
                }

                //Verici Enable Etkin durumları için If blokları
                if (checkBox_verici1.Checked == true) verici_durumu1 = "1"; else verici_durumu1 = "0";
                // Transmitters 2 to 4 use the same checkbox rule as transmitter 1.
                if (checkBox_verici2.Checked == true) verici_durumu2 = "1"; else verici_durumu2 = "0";
                if (checkBox_verici3.Checked == true) verici_durumu3 = "1"; else verici_durumu3 = "0";
                if (checkBox_verici4.Checked == true) verici_durumu4 = "1"; else verici_durumu4 = "0";

                //TX Seviye seçimi için CASE komutları
                switch (comboBox_verici1seviye.SelectedIndex)
                {
                    // Each level index maps to a raw character code placed directly in the
                    // command. An index outside 0 to 10 leaves the character '\0'.
                    case 0: trans_seviye = Convert.ToChar(127); break;
                    // Codes fall as the index rises: index 1 gives 112, and index 10 gives 40.
                    case 1: trans_seviye = Convert.ToChar(112); break;
                    case 2: trans_seviye = Convert.ToChar(101); break;
                    case 3: trans_seviye = Convert.ToChar(90); break;
                    case 4: trans_seviye = Convert.ToChar(80); break;
                    case 5: trans_seviye = Convert.ToChar(72); break;
                    case 6: trans_seviye = Convert.ToChar(64); break;
                    case 7: trans_seviye = Convert.ToChar(56); break;
                    case 8: trans_seviye = Convert.ToChar(50); break;
                    case 9: trans_seviye = Convert.ToChar(45); break;
                    case 10: trans_seviye = Convert.ToChar(40); break;
                }

                // Transmitter 2 uses the same index-to-code table.
                switch (comboBox_verici2seviye.SelectedIndex)
                {
                    case 0: trans_seviye1 = Convert.ToChar(127); break;
                    case 1: trans_seviye1 = Convert.ToChar(112); break;
                    case 2: trans_seviye1 = Convert.ToChar(101); break;
                    case 3: trans_seviye1 = Convert.ToChar(90); break;
                    case 4: trans_seviye1 = Convert.ToChar(80); break;
                    case 5: trans_seviye1 = Convert.ToChar(72); break;
                    case 6: trans_seviye1 = Convert.ToChar(64); break;
                    case 7: trans_seviye1 = Convert.ToChar(56); break;
                    case 8: trans_seviye1 = Convert.ToChar(50); break;
                    case 9: trans_seviye1 = Convert.ToChar(45); break;
                    case 10: trans_seviye1 = Convert.ToChar(40); break;
                }

                // Transmitter 3 uses the same table.
                switch (comboBox_verici3seviye.SelectedIndex)
                {
                    case 0: trans_seviye2 = Convert.ToChar(127); break;
                    case 1: trans_seviye2 = Convert.ToChar(112); break;
                    case 2: trans_seviye2 = Convert.ToChar(101); break;
                    case 3: trans_seviye2 = Convert.ToChar(90); break;
                    case 4: trans_seviye2 = Convert.ToChar(80); break;
                    case 5: trans_seviye2 = Convert.ToChar(72); break;
                    case 6: trans_seviye2 = Convert.ToChar(64); break;
                    case 7: trans_seviye2 = Convert.ToChar(56); break;
                    case 8: trans_seviye2 = Convert.ToChar(50); break;
                    case 9: trans_seviye2 = Convert.ToChar(45); break;
                    case 10: trans_seviye2 = Convert.ToChar(40); break;
                }

                // Transmitter 4 uses the same table.
                switch (comboBox_verici4seviye.SelectedIndex)
                {
                    case 0: trans_seviye3 = Convert.ToChar(127); break;
                    case 1: trans_seviye3 = Convert.ToChar(112); break;
                    case 2: trans_seviye3 = Convert.ToChar(101); break;
                    case 3: trans_seviye3 = Convert.ToChar(90); break;
                    case 4: trans_seviye3 = Convert.ToChar(80); break;
                    case 5: trans_seviye3 = Convert.ToChar(72); break;
                    case 6: trans_seviye3 = Convert.ToChar(64); break;
                    case 7: trans_seviye3 = Convert.ToChar(56); break;
                    case 8: trans_seviye3 = Convert.ToChar(50); break;
                    case 9: trans_seviye3 = Convert.ToChar(45); break;
                    case 10: trans_seviye3 = Convert.ToChar(40); break;
                }

                //KOMUTLARIN GÖNDERİLMEKE HAZIRLANMASI
                veri_sifirla = 1;
                // Modulator frame: "2014a", the QAM index, the start frequency, then the enable
                // flag and level character for each of the four transmitters, the symbol rate
                // text, and a closing "3".
                String susan_bilgisi = "2014a" + modulasyon_tipi + baslangic_freq + Convert.ToString(verici_durumu1) + Convert.ToString(trans_seviye) + Convert.ToString(verici_durumu2) + Convert.ToString(trans_seviye1) + Convert.ToString(verici_durumu3) + Convert.ToString(trans_seviye2) + Convert.ToString(verici_durumu4) + Convert.ToString(trans_seviye3) + textBox_ModSr.Text + "3";


                //MODÜLATÖRLERİN AÇILMASI
                Send(susan_bilgisi);

                // The final deduction of 7. Over the whole run the deductions are 16 for
                // receivers, 3 per LNB command, 12 per CAM or BISS frame sent, 7 per channel and
                // this 7, set against the 40 fixed seconds plus the per-section and per-channel
                // amounts added in the first pass.
                cam_yayin_say -= 7;
                k = cam_yayin_say / 60;
                l = cam_yayin_say % 60;
                // Only seconds are shown at this last step.
                Loading.label2.Text = "Kalan Süre: Yaklaşık " + l + " saniye";
                Loading.progressBar1.Value = progress_max - cam_yayin_say;

                Cursor.Current = Cursors.WaitCursor;
                // A pause and ping wait after the modulator frame, before the load is treated as
                // finished.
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
                    Thread.Sleep(10);
                    DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                }
                Cursor.Current = Cursors.Default;

                //YÜKLEME BAŞARILI
                yukleme_ekrani.Visible = false;
                // The third-pass reader is closed only now, since the channel list was read from
                // it after all the other device commands.
                SR.Close();

                // These flags tell the rest of the form that a file load has finished.
                dosyadan_oku = 3;
                // Cleared here, and again by the last statement of the method.
                kurulum_dosyasi_yukleniyor = 0;
                // bilgi_guncelle is set to 1 here and back to 0 a few steps later, after the
                // socket has been closed and the message set.
                bilgi_guncelle = 1;
                
                try
                {
                    // The connection is closed after the load. Errors while closing are ignored.
                    ClientSocket.Shutdown(SocketShutdown.Both);
                    // Shutdown and Close share one try, so if Shutdown throws, Close is skipped.
                    ClientSocket.Close();
                }
                catch (Exception)
                {
                }
                // The final message asks the user to refresh the information.
                Loading.label1.Text = "Kurulum başarıyla tamamlandı.\r\nLütfen bilgileri güncelleyiniz";
                // The bar is hidden so only the message remains on the Loading form.
                Loading.progressBar1.Visible = false;
                // Asks for a new connection, so the form can re-read the device state.
                baglanti_istegi_gonder = 1;
                // Cleared right after the reconnect request is set.
                bilgi_guncelle = 0;

            }
            catch (Exception)
            {

                // Closes whichever reader was assigned when the failure happened.
                SR.Close();
                // The loading screen is hidden on failure, as it is on success.
                yukleme_ekrani.Visible = false;
                // dosyadan_oku ends at 0 after a failure and at 3 after success.
                dosyadan_oku = 0;
                // Every failure during reading or sending is reported with this one message.
                MessageBox.Show("Hatalı kurulum dosyası.\r\nLütfen yüklemek istediğiniz kurulum dosyasını kontrol edin...");
            }
            // Runs after both the success path and the failure path.
            kurulum_dosyasi_yukleniyor = 0;
        }
    }
}
