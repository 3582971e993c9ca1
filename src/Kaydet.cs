/*
 * Writes a plain-text report of the device's settings to a folder the user picks. button1_Click
 * opens the shared folder dialog `fb` and, once a folder is chosen, enables button2. button2_Click
 * needs a non-empty serial number. It builds a file name from that serial and the current time,
 * then reads static members of Form1 and its `sfr1` to `sfr4` objects. From them it writes four
 * receiver sections (transponder, channel names, CAM, BISS), then modulator settings and a
 * fixed-width channel table. Finally it closes the file and hides `Form1.kayit`.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Management;





namespace WindowsFormsApplication1
{
    public partial class Kaydet : Form
    {
        /// <summary>
        /// Builds the form's controls. It also wires their events: button1 to the folder picker,
        /// button2 to the report writer, and the serial box's KeyPress to an empty handler.
        /// </summary>
        public Kaydet()
        {
            // Every control field is null until this call creates it, so no control may be touched
            // before it.
            InitializeComponent();
        }

        /// <summary>
        /// One dialog instance lives as long as the form. The folder picked in button1_Click is the
        /// same SelectedPath that button2_Click later uses as the target directory.
        /// </summary>
        FolderBrowserDialog fb = new FolderBrowserDialog();
        /// <summary>
        /// The field is static, so all Kaydet instances share it and other code can read it without
        /// an instance. button2_Click sets it to 1 once a serial number is present, and nothing in
        /// this class sets it back to 0.
        /// </summary>
        public static int kaydedildi = 0; 



        //***********************************************************************************************************
        private void button1_Click(object sender, EventArgs e)
        {
            // The DialogResult is not examined; only SelectedPath decides what happens next.
            // Because `fb` is reused, cancelling after an earlier choice leaves the earlier folder
            // in SelectedPath and still passes the check below.
            fb.ShowDialog();
            String secilenYol = fb.SelectedPath;
            // An empty path means no folder has been picked on this dialog instance yet. In that
            // case button2 and the prompt label keep whatever state they already had.
            if (fb.SelectedPath != "")
            {
                // Enabling button2 is the only change this class makes to its Enabled state.
                // Clearing the label removes the instruction asking the user to choose a folder.
                button2.Enabled = true;
                label_kaydet_uyari.Text = "";
            }

        }


        //***********************************************************************************************************
        private void button2_Click(object sender, EventArgs e)
        {
            // Only the exact empty string is rejected, so a serial made of spaces passes. It then
            // becomes part of the file name unchanged. With an empty serial, nothing is written
            // and the message box at the end of the method is shown instead.
            if (textbox_SeriNo.Text != "")
            {
                

                // Starts at 0 and is reset before each receiver's CAM list. Each combo that yields
                // a line sets it to 1, and the fallback sentence is written only when it is still
                // 0 after all eight checks.
                int bulundu = 0;
                // Taking the time once keeps the day, month, year, hour, minute and second from
                // one instant, so the stamp cannot mix values from either side of a second or day
                // boundary.
                DateTime simdi = DateTime.Now;
                // The parts are joined without zero padding. Day 5, month 3, hour 9, minute 7 and
                // second 3 produce "5.3.<year>_9.7.3", so stamps of different dates can differ in
                // length and do not sort in time order as text.
                string tarih = simdi.Day.ToString();
                tarih = tarih + "." + simdi.Month.ToString();
                tarih = tarih + "." + simdi.Year.ToString();
                // TimeOfDay.Hours is the 24-hour hour, for example 14 in the afternoon. Any hour
                // therefore fits in at most two digits before the next dot.
                tarih = tarih + "_" + simdi.TimeOfDay.Hours.ToString();
                tarih = tarih + "." + simdi.Minute.ToString();
                tarih = tarih + "." + simdi.Second.ToString();
                // The flag is set here, as soon as the serial check passes and before the file is
                // opened or any data is read from Form1.
                kaydedildi = 1;
                // The path is folder, backslash, serial, underscore, time stamp and ".txt".
                // StreamWriter with only a path creates or overwrites the file and writes UTF-8,
                // which keeps Turkish letters such as "İ" and "ş" in the report. Two saves with
                // the same serial in the same second share a name, and the later one replaces the
                // earlier.
                StreamWriter dosya_olustur = new StreamWriter(fb.SelectedPath + "\\" + textbox_SeriNo.Text + "_" + tarih + ".txt");
                

                // The report has a fixed order: this receiver header, four receiver blocks built
                // the same way, the modulator section, and the channel table. The literal banners
                // mark each part.
                dosya_olustur.WriteLine("///////////////////////////////////  ALICI BİLGİLERİ  ////////////////////////////////////");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("*************************  1.ALICI  *************************");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  Transponder Bilgileri  ##########");
                dosya_olustur.WriteLine(" ");
                // Frequency and symbol rate are copied from Form1's text boxes exactly as typed,
                // between parentheses, with no parsing or range check.
                dosya_olustur.WriteLine("Frekans       =   (" + Form1.textBox_freq1.Text +")");
                dosya_olustur.WriteLine("Sembol Oranı  =   (" + Form1.textBox_sembol1.Text +")");
                // Only index 0 yields "VER". Every other index, including -1 when nothing is
                // selected, yields "HOR".
                if (Form1.comboBox_pol1.SelectedIndex == 0)
                {
                    dosya_olustur.WriteLine("Polarizasyon  =   (VER)");
 
                }
                else
                {
                    dosya_olustur.WriteLine("Polarizasyon  =   (HOR)");
                }
                // Indices 0 to 3 map to A, B, C and D. Any other index, such as -1, matches no
                // case, so the block then has no "Anten" line and is one line shorter.
                switch (Form1.comboBox_diseqc1.SelectedIndex)
                {
                    case 0:
                        {
                            dosya_olustur.WriteLine("Anten         =   (A)");
                        }
                        break;

                    case 1:
                        {
                            dosya_olustur.WriteLine("Anten         =   (B)");
                        }
                        break;
                    case 2:
                        {
                            dosya_olustur.WriteLine("Anten         =   (C)");
                        }
                        break;
                    case 3:
                        {
                            dosya_olustur.WriteLine("Anten         =   (D)");
                        }
                        break;
                } // switch (Form1.comboBox_diseqc1.SelectedIndex)
                // Only the ON radio button is read. Unless it is checked, "OFF" is written,
                // whatever the other radio buttons show.
                if(Form1.radioButton_lnbpwrOn1.Checked==true)
                {
                    dosya_olustur.WriteLine("LNB Pwr       =   (ON)");
                 }
                 else
                {
                    dosya_olustur.WriteLine("LNB Pwr       =   (OFF)");
                }
                
                dosya_olustur.WriteLine(" ");

                dosya_olustur.WriteLine("##########  Yayın İsimleri  ##########");
                dosya_olustur.WriteLine(" ");

                // Any exception while listing channel names is caught and ignored. Names already
                // written stay in the file, and writing continues with the CAM section, so this
                // receiver's list can end partway through.
                try
                {
                    // A count of 0 writes a single placeholder line instead of an empty list.
                    if (Form1.kayit_receiver1_kanal_sayisi==0)
                    {
                        dosya_olustur.WriteLine("Yayın Yok");

                    }
                    else
                    {
                        // The loop bound is the stored count in Form1, not the array's length.
                        // With a count of 3, entries 0, 1 and 2 are written, one per line.
                        for (int i= 0; i< Form1.kayit_receiver1_kanal_sayisi; i++)
                        {
                            // WriteLine receives the element as it is stored and writes its text
                            // form on its own line.
                            dosya_olustur.WriteLine(Form1.kayit_receiver1[i]);
                        }
                    }
                    
                }
                catch (Exception)
                {
                    
                    
                }





                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("############################  CAM Bilgileri(1)  ##################################");
                dosya_olustur.WriteLine(" ");
                // The module name is whatever text the CAM label on `sfr1` currently shows.
                dosya_olustur.WriteLine("CAM Modül Adı: " + Form1.sfr1.label_cam_modul_adi.Text);

                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  CAM ile Şifresi Çözülen Yayınlar  ##########");
                dosya_olustur.WriteLine(" ");


                // Resetting the flag here is what makes the fallback sentence depend only on this
                // receiver's eight CAM combos.
                bulundu = 0;
                // -1 means nothing is selected. Index 0 is also skipped, so only entries from
                // index 1 upward produce a line.
                if (Form1.sfr1.comboBox_cam_kanalno1.SelectedIndex != -1 && Form1.sfr1.comboBox_cam_kanalno1.SelectedIndex != 0)
                {
                    bulundu = 1;
                    // The index is padded to two digits and joined to the item's text. Index 7
                    // with item "ABC" gives "07-ABC", and index 12 gives "12-...". The number is
                    // the combo position, not a value stored in the item.
                    dosya_olustur.WriteLine(Form1.sfr1.comboBox_cam_kanalno1.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_cam_kanalno1.SelectedItem.ToString());
                }
                // Combos 1 to 8 are checked in that order. Lines therefore follow the combo
                // numbering, and two combos set to the same entry produce two identical lines.
                if (Form1.sfr1.comboBox_cam_kanalno2.SelectedIndex != -1 && Form1.sfr1.comboBox_cam_kanalno2.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr1.comboBox_cam_kanalno2.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_cam_kanalno2.SelectedItem.ToString());
                }
                if (Form1.sfr1.comboBox_cam_kanalno3.SelectedIndex != -1 && Form1.sfr1.comboBox_cam_kanalno3.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr1.comboBox_cam_kanalno3.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_cam_kanalno3.SelectedItem.ToString());
                }
                if (Form1.sfr1.comboBox_cam_kanalno4.SelectedIndex != -1 && Form1.sfr1.comboBox_cam_kanalno4.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr1.comboBox_cam_kanalno4.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_cam_kanalno4.SelectedItem.ToString());
                }
                if (Form1.sfr1.comboBox_cam_kanalno5.SelectedIndex != -1 && Form1.sfr1.comboBox_cam_kanalno5.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr1.comboBox_cam_kanalno5.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_cam_kanalno5.SelectedItem.ToString());
                }
                if (Form1.sfr1.comboBox_cam_kanalno6.SelectedIndex != -1 && Form1.sfr1.comboBox_cam_kanalno6.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr1.comboBox_cam_kanalno6.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_cam_kanalno6.SelectedItem.ToString());
                }
                if (Form1.sfr1.comboBox_cam_kanalno7.SelectedIndex != -1 && Form1.sfr1.comboBox_cam_kanalno7.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr1.comboBox_cam_kanalno7.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_cam_kanalno7.SelectedItem.ToString());
                }
                if (Form1.sfr1.comboBox_cam_kanalno8.SelectedIndex != -1 && Form1.sfr1.comboBox_cam_kanalno8.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr1.comboBox_cam_kanalno8.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_cam_kanalno8.SelectedItem.ToString());
                }
                // Reached with the flag still 0 only when every one of the eight combos is at -1
                // or 0.
                if (bulundu == 0) dosya_olustur.WriteLine("CAM ile şifresi çözülen yayın bulunmamaktadır.");


                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("############################  BISS Bilgileri(1)  ##################################");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  BISS ile Şifresi Çözülen Yayınlar  ##########");
                dosya_olustur.WriteLine(" ");
                // The BISS slots are nested: slot 2 is looked at only when slot 1 is checked, slot
                // 3 only when slots 1 and 2 are, and slot 4 only when slots 1, 2 and 3 are. If
                // slot 1 is unchecked, the whole part becomes the single fallback line below, even
                // when later slots are checked.
                if(Form1.sfr1.checkBox_slotactive1.Checked==true) // 1.slot etkin
                {
                    dosya_olustur.WriteLine("----------1. SLOT----------");
                    // The mode line shows the selected item's text. The next branch uses the
                    // mode's index, not that text, to decide which fields follow.
                    dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr1.comboBox_bissmode1.SelectedItem.ToString());
                    // Mode index 0 writes only the key. Any other index writes ID, ENC and key, in
                    // that order, each from its own text box on `sfr1`.
                    if (Form1.sfr1.comboBox_bissmode1.SelectedIndex == 0)
                    {
                        dosya_olustur.WriteLine("BISS Key : " + Form1.sfr1.textBox_bisskodu1.Text);
                    }
                    else
                    {
                        dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr1.textBox_bissid1.Text);
                        dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr1.textBox_enc1.Text);
                        dosya_olustur.WriteLine("BISS Key : " + Form1.sfr1.textBox_bisskodu1.Text);
                    }
                    // The channel for this slot uses the same rule as the CAM combos: -1 and 0
                    // count as no choice. Otherwise it writes a two-digit index plus the item
                    // text, for example "03-...".
                    if (Form1.sfr1.comboBox_bisskanalsec1.SelectedIndex != -1 && Form1.sfr1.comboBox_bisskanalsec1.SelectedIndex != 0)
                    {
                        dosya_olustur.WriteLine(Form1.sfr1.comboBox_bisskanalsec1.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_bisskanalsec1.SelectedItem.ToString());
                    }
                    else
                    {
                        // An explicit placeholder keeps every written slot at the same number of
                        // sections, whether or not a channel is chosen.
                        dosya_olustur.WriteLine("Yayın seçilmedi.");
                    }
                    // A blank line follows each of slots 1 to 3 before the next slot is tested.
                    // Slot 4 has none, because the section separator comes right after.
                    dosya_olustur.WriteLine(" ");
                    // Slot 2 is tested only inside the slot 1 branch; the same nesting repeats for
                    // slots 3 and 4.
                    if (Form1.sfr1.checkBox_slotactive2.Checked == true) // 2.slot etkin
                    {
                        dosya_olustur.WriteLine("----------2. SLOT----------");
                        dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr1.comboBox_bissmode2.SelectedItem.ToString());
                        if (Form1.sfr1.comboBox_bissmode2.SelectedIndex == 0)
                        {
                            dosya_olustur.WriteLine("BISS Key : " + Form1.sfr1.textBox_bisskodu2.Text);
                        }
                        else
                        {
                            dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr1.textBox_bissid2.Text);
                            dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr1.textBox_enc2.Text);
                            dosya_olustur.WriteLine("BISS Key : " + Form1.sfr1.textBox_bisskodu2.Text);
                        }
                        if (Form1.sfr1.comboBox_bisskanalsec2.SelectedIndex != -1 && Form1.sfr1.comboBox_bisskanalsec2.SelectedIndex != 0)
                        {
                            dosya_olustur.WriteLine(Form1.sfr1.comboBox_bisskanalsec2.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_bisskanalsec2.SelectedItem.ToString());
                        }
                        else
                        {
                            dosya_olustur.WriteLine("Yayın seçilmedi.");
                        }
                        dosya_olustur.WriteLine(" ");
                        // Slot 3 needs slots 1 and 2 checked as well, because this test only runs
                        // inside their branches.
                        if (Form1.sfr1.checkBox_slotactive3.Checked == true) // 3.slot etkin
                        {
                            dosya_olustur.WriteLine("----------3. SLOT----------");
                            dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr1.comboBox_bissmode3.SelectedItem.ToString());
                            if (Form1.sfr1.comboBox_bissmode3.SelectedIndex == 0)
                            {
                                dosya_olustur.WriteLine("BISS Key : " + Form1.sfr1.textBox_bisskodu3.Text);
                            }
                            else
                            {
                                dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr1.textBox_bissid3.Text);
                                dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr1.textBox_enc3.Text);
                                dosya_olustur.WriteLine("BISS Key : " + Form1.sfr1.textBox_bisskodu3.Text);
                            }
                            if (Form1.sfr1.comboBox_bisskanalsec3.SelectedIndex != -1 && Form1.sfr1.comboBox_bisskanalsec3.SelectedIndex != 0)
                            {
                                dosya_olustur.WriteLine(Form1.sfr1.comboBox_bisskanalsec3.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_bisskanalsec3.SelectedItem.ToString());
                            }
                            else
                            {
                                dosya_olustur.WriteLine("Yayın seçilmedi.");
                            }

                            dosya_olustur.WriteLine(" ");
                            // Slot 4 is written only when all four slot check boxes on `sfr1` are
                            // checked.
                            if (Form1.sfr1.checkBox_slotactive4.Checked == true) // 4.slot etkin
                            {
                                dosya_olustur.WriteLine("----------4. SLOT----------");
                                dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr1.comboBox_bissmode4.SelectedItem.ToString());
                                if (Form1.sfr1.comboBox_bissmode4.SelectedIndex == 0)
                                {
                                    dosya_olustur.WriteLine("BISS Key : " + Form1.sfr1.textBox_bisskodu4.Text);
                                }
                                else
                                {
                                    dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr1.textBox_bissid4.Text);
                                    dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr1.textBox_enc4.Text);
                                    dosya_olustur.WriteLine("BISS Key : " + Form1.sfr1.textBox_bisskodu4.Text);
                                }
                                if (Form1.sfr1.comboBox_bisskanalsec4.SelectedIndex != -1 && Form1.sfr1.comboBox_bisskanalsec4.SelectedIndex != 0)
                                {
                                    dosya_olustur.WriteLine(Form1.sfr1.comboBox_bisskanalsec4.SelectedIndex.ToString("D2") + "-" + Form1.sfr1.comboBox_bisskanalsec4.SelectedItem.ToString());
                                }
                                else
                                {
                                    dosya_olustur.WriteLine("Yayın seçilmedi.");
                                }
                            }

                        }


                    }


                }
                else
                {
                    // One line stands in for all BISS data when slot 1 is unchecked, whatever
                    // slots 2 to 4 hold.
                    dosya_olustur.WriteLine("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                }





                // This blank line closes receiver 1. The blocks for receivers 2, 3 and 4 that
                // follow repeat its layout and branching, each reading its own numbered Form1
                // controls and its own `sfr` object.
                dosya_olustur.WriteLine(" ");//**************************************************************



                dosya_olustur.WriteLine("*************************  2.ALICI  *************************");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  Transponder Bilgileri  ##########");
                dosya_olustur.WriteLine(" ");
                // Receiver 2 reads textBox_freq2 and textBox_sembol2 and copies them unchanged, as
                // for receiver 1.
                dosya_olustur.WriteLine("Frekans       =   (" + Form1.textBox_freq2.Text +")");
                dosya_olustur.WriteLine("Sembol Oranı  =   (" + Form1.textBox_sembol2.Text +")");
                // As before, only index 0 gives "VER", and -1 or any other index gives "HOR".
                if (Form1.comboBox_pol2.SelectedIndex == 0)
                {
                    dosya_olustur.WriteLine("Polarizasyon  =   (VER)");
 
                }
                else
                {
                    dosya_olustur.WriteLine("Polarizasyon  =   (HOR)");
                }
                // Indices outside 0 to 3 leave out receiver 2's "Anten" line.
                switch (Form1.comboBox_diseqc2.SelectedIndex)
                {
                    case 0:
                        {
                            dosya_olustur.WriteLine("Anten         =   (A)");
                        }
                        break;

                    case 1:
                        {
                            dosya_olustur.WriteLine("Anten         =   (B)");
                        }
                        break;
                    case 2:
                        {
                            dosya_olustur.WriteLine("Anten         =   (C)");
                        }
                        break;
                    case 3:
                        {
                            dosya_olustur.WriteLine("Anten         =   (D)");
                        }
                        break;
                } // switch (Form1.comboBox_diseqc2.SelectedIndex)
                if(Form1.radioButton_lnbpwrOn2.Checked==true)
                {
                    dosya_olustur.WriteLine("LNB Pwr       =   (ON)");
                 }
                 else
                {
                    dosya_olustur.WriteLine("LNB Pwr       =   (OFF)");
                }
                
                dosya_olustur.WriteLine(" ");



                dosya_olustur.WriteLine("##########  Yayın İsimleri  ##########");
                dosya_olustur.WriteLine(" ");
                // The same swallow-and-continue rule applies: a failure while listing receiver 2's
                // names only cuts that list short.
                try
                {
                    if (Form1.kayit_receiver2_kanal_sayisi == 0)
                    {
                        dosya_olustur.WriteLine("Yayın Yok");

                    }
                    else
                    {
                        // The count is kayit_receiver2_kanal_sayisi, and the entries come from
                        // kayit_receiver2.
                        for (int i = 0; i < Form1.kayit_receiver2_kanal_sayisi; i++)
                        {
                            dosya_olustur.WriteLine(Form1.kayit_receiver2[i]);
                        }
                    }

                }
                catch (Exception)
                {


                }





                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("############################  CAM Bilgileri(2)  ##################################");
                dosya_olustur.WriteLine(" ");
                // CAM data for receiver 2 comes from `sfr2`, not `sfr1`.
                dosya_olustur.WriteLine("CAM Modül Adı: " + Form1.sfr2.label_cam_modul_adi.Text);
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  CAM ile Şifresi Çözülen Yayınlar  ##########");
                dosya_olustur.WriteLine(" ");

                // The flag is reset so receiver 1's CAM lines cannot suppress receiver 2's
                // fallback sentence.
                bulundu = 0;
                if (Form1.sfr2.comboBox_cam_kanalno1.SelectedIndex != -1 && Form1.sfr2.comboBox_cam_kanalno1.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr2.comboBox_cam_kanalno1.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_cam_kanalno1.SelectedItem.ToString());
                }
                if (Form1.sfr2.comboBox_cam_kanalno2.SelectedIndex != -1 && Form1.sfr2.comboBox_cam_kanalno2.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr2.comboBox_cam_kanalno2.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_cam_kanalno2.SelectedItem.ToString());
                }
                if (Form1.sfr2.comboBox_cam_kanalno3.SelectedIndex != -1 && Form1.sfr2.comboBox_cam_kanalno3.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr2.comboBox_cam_kanalno3.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_cam_kanalno3.SelectedItem.ToString());
                }
                if (Form1.sfr2.comboBox_cam_kanalno4.SelectedIndex != -1 && Form1.sfr2.comboBox_cam_kanalno4.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr2.comboBox_cam_kanalno4.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_cam_kanalno4.SelectedItem.ToString());
                }
                if (Form1.sfr2.comboBox_cam_kanalno5.SelectedIndex != -1 && Form1.sfr2.comboBox_cam_kanalno5.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr2.comboBox_cam_kanalno5.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_cam_kanalno5.SelectedItem.ToString());
                }
                if (Form1.sfr2.comboBox_cam_kanalno6.SelectedIndex != -1 && Form1.sfr2.comboBox_cam_kanalno6.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr2.comboBox_cam_kanalno6.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_cam_kanalno6.SelectedItem.ToString());
                }
                if (Form1.sfr2.comboBox_cam_kanalno7.SelectedIndex != -1 && Form1.sfr2.comboBox_cam_kanalno7.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr2.comboBox_cam_kanalno7.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_cam_kanalno7.SelectedItem.ToString());
                }
                if (Form1.sfr2.comboBox_cam_kanalno8.SelectedIndex != -1 && Form1.sfr2.comboBox_cam_kanalno8.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr2.comboBox_cam_kanalno8.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_cam_kanalno8.SelectedItem.ToString());
                }
                // Written only when all eight of `sfr2`'s CAM combos are at -1 or 0.
                if (bulundu == 0) dosya_olustur.WriteLine("CAM ile şifresi çözülen yayın bulunmamaktadır.");



                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("############################  BISS Bilgileri(2)  ##################################");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  BISS ile Şifresi Çözülen Yayınlar  ##########");
                dosya_olustur.WriteLine(" ");
                // The nested slot rule applies to `sfr2`: if slot 1 is unchecked, none of its four
                // slots is written.
                if (Form1.sfr2.checkBox_slotactive1.Checked == true) // 1.slot etkin
                {
                    dosya_olustur.WriteLine("----------1. SLOT----------");
                    dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr2.comboBox_bissmode1.SelectedItem.ToString());
                    // Mode index 0 gives the key only. Other indices add ID and ENC before the
                    // key.
                    if (Form1.sfr2.comboBox_bissmode1.SelectedIndex == 0)
                    {
                        dosya_olustur.WriteLine("BISS Key : " + Form1.sfr2.textBox_bisskodu1.Text);
                    }
                    else
                    {
                        dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr2.textBox_bissid1.Text);
                        dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr2.textBox_enc1.Text);
                        dosya_olustur.WriteLine("BISS Key : " + Form1.sfr2.textBox_bisskodu1.Text);
                    }
                    if (Form1.sfr2.comboBox_bisskanalsec1.SelectedIndex != -1 && Form1.sfr2.comboBox_bisskanalsec1.SelectedIndex != 0)
                    {
                        dosya_olustur.WriteLine(Form1.sfr2.comboBox_bisskanalsec1.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_bisskanalsec1.SelectedItem.ToString());
                    }
                    else
                    {
                        dosya_olustur.WriteLine("Yayın seçilmedi.");
                    }
                    dosya_olustur.WriteLine(" ");
                    // Slot 2 of `sfr2` is written only when slot 1 is checked too.
                    if (Form1.sfr2.checkBox_slotactive2.Checked == true) // 2.slot etkin
                    {
                        dosya_olustur.WriteLine("----------2. SLOT----------");
                        dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr2.comboBox_bissmode2.SelectedItem.ToString());
                        if (Form1.sfr2.comboBox_bissmode2.SelectedIndex == 0)
                        {
                            dosya_olustur.WriteLine("BISS Key : " + Form1.sfr2.textBox_bisskodu2.Text);
                        }
                        else
                        {
                            dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr2.textBox_bissid2.Text);
                            dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr2.textBox_enc2.Text);
                            dosya_olustur.WriteLine("BISS Key : " + Form1.sfr2.textBox_bisskodu2.Text);
                        }
                        if (Form1.sfr2.comboBox_bisskanalsec2.SelectedIndex != -1 && Form1.sfr2.comboBox_bisskanalsec2.SelectedIndex != 0)
                        {
                            dosya_olustur.WriteLine(Form1.sfr2.comboBox_bisskanalsec2.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_bisskanalsec2.SelectedItem.ToString());
                        }
                        else
                        {
                            dosya_olustur.WriteLine("Yayın seçilmedi.");
                        }
                        dosya_olustur.WriteLine(" ");
                        // Slot 3 of `sfr2` needs slots 1 and 2 checked.
                        if (Form1.sfr2.checkBox_slotactive3.Checked == true) // 3.slot etkin
                        {
                            dosya_olustur.WriteLine("----------3. SLOT----------");
                            dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr2.comboBox_bissmode3.SelectedItem.ToString());
                            if (Form1.sfr2.comboBox_bissmode3.SelectedIndex == 0)
                            {
                                dosya_olustur.WriteLine("BISS Key : " + Form1.sfr2.textBox_bisskodu3.Text);
                            }
                            else
                            {
                                dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr2.textBox_bissid3.Text);
                                dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr2.textBox_enc3.Text);
                                dosya_olustur.WriteLine("BISS Key : " + Form1.sfr2.textBox_bisskodu3.Text);
                            }
                            if (Form1.sfr2.comboBox_bisskanalsec3.SelectedIndex != -1 && Form1.sfr2.comboBox_bisskanalsec3.SelectedIndex != 0)
                            {
                                dosya_olustur.WriteLine(Form1.sfr2.comboBox_bisskanalsec3.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_bisskanalsec3.SelectedItem.ToString());
                            }
                            else
                            {
                                dosya_olustur.WriteLine("Yayın seçilmedi.");
                            }
                            dosya_olustur.WriteLine(" ");

                            // Slot 4 of `sfr2` needs all three earlier slots checked.
                            if (Form1.sfr2.checkBox_slotactive4.Checked == true) // 4.slot etkin
                            {
                                dosya_olustur.WriteLine("----------4. SLOT----------");
                                dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr2.comboBox_bissmode4.SelectedItem.ToString());
                                if (Form1.sfr2.comboBox_bissmode4.SelectedIndex == 0)
                                {
                                    dosya_olustur.WriteLine("BISS Key : " + Form1.sfr2.textBox_bisskodu4.Text);
                                }
                                else
                                {
                                    dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr2.textBox_bissid4.Text);
                                    dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr2.textBox_enc4.Text);
                                    dosya_olustur.WriteLine("BISS Key : " + Form1.sfr2.textBox_bisskodu4.Text);
                                }
                                if (Form1.sfr2.comboBox_bisskanalsec4.SelectedIndex != -1 && Form1.sfr2.comboBox_bisskanalsec4.SelectedIndex != 0)
                                {
                                    dosya_olustur.WriteLine(Form1.sfr2.comboBox_bisskanalsec4.SelectedIndex.ToString("D2") + "-" + Form1.sfr2.comboBox_bisskanalsec4.SelectedItem.ToString());
                                }
                                else
                                {
                                    dosya_olustur.WriteLine("Yayın seçilmedi.");
                                }
                            }

                        }
                    }
                }
                else
                {
                    // This single line replaces receiver 2's BISS listing when its slot 1 is
                    // unchecked.
                    dosya_olustur.WriteLine("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                }





                dosya_olustur.WriteLine(" ");
                // Receiver 3 reads the "3" controls on Form1 and the `sfr3` object, in the same
                // layout.
                dosya_olustur.WriteLine("*************************  3.ALICI  *************************");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  Transponder Bilgileri  ##########");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("Frekans       =   (" + Form1.textBox_freq3.Text +")");
                dosya_olustur.WriteLine("Sembol Oranı  =   (" + Form1.textBox_sembol3.Text +")");
                // Index 0 gives "VER"; everything else gives "HOR".
                if (Form1.comboBox_pol3.SelectedIndex == 0)
                {
                    dosya_olustur.WriteLine("Polarizasyon  =   (VER)");
 
                }
                else
                {
                    dosya_olustur.WriteLine("Polarizasyon  =   (HOR)");
                }
                // An index outside 0 to 3 leaves receiver 3's "Anten" line out.
                switch (Form1.comboBox_diseqc3.SelectedIndex)
                {
                    case 0:
                        {
                            dosya_olustur.WriteLine("Anten         =   (A)");
                        }
                        break;

                    case 1:
                        {
                            dosya_olustur.WriteLine("Anten         =   (B)");
                        }
                        break;
                    case 2:
                        {
                            dosya_olustur.WriteLine("Anten         =   (C)");
                        }
                        break;
                    case 3:
                        {
                            dosya_olustur.WriteLine("Anten         =   (D)");
                        }
                        break;
                } // switch (Form1.comboBox_diseqc3.SelectedIndex)
                if(Form1.radioButton_lnbpwrOn3.Checked==true)
                {
                    dosya_olustur.WriteLine("LNB Pwr       =   (ON)");
                 }
                 else
                {
                    dosya_olustur.WriteLine("LNB Pwr       =   (OFF)");
                }
                
                dosya_olustur.WriteLine(" ");


                dosya_olustur.WriteLine("##########  Yayın İsimleri  ##########");
                dosya_olustur.WriteLine(" ");
                // Errors while listing receiver 3's names are ignored, and writing goes on with
                // its CAM section.
                try
                {
                    if (Form1.kayit_receiver3_kanal_sayisi == 0)
                    {
                        dosya_olustur.WriteLine("Yayın Yok");

                    }
                    else
                    {
                        // Stops at kayit_receiver3_kanal_sayisi entries of kayit_receiver3.
                        for (int i = 0; i < Form1.kayit_receiver3_kanal_sayisi; i++)
                        {
                            dosya_olustur.WriteLine(Form1.kayit_receiver3[i]);
                        }
                    }

                }
                catch (Exception)
                {


                }
               


                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("############################  CAM Bilgileri(3)  ##################################");
                dosya_olustur.WriteLine(" ");
                // The CAM module name comes from `sfr3`'s label.
                dosya_olustur.WriteLine("CAM Modül Adı: " + Form1.sfr3.label_cam_modul_adi.Text);
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  CAM ile Şifresi Çözülen Yayınlar  ##########");
                dosya_olustur.WriteLine(" ");

                // The reset keeps receiver 3's fallback independent of the earlier receivers.
                bulundu = 0;
                if (Form1.sfr3.comboBox_cam_kanalno1.SelectedIndex != -1 && Form1.sfr3.comboBox_cam_kanalno1.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr3.comboBox_cam_kanalno1.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_cam_kanalno1.SelectedItem.ToString());
                }
                if (Form1.sfr3.comboBox_cam_kanalno2.SelectedIndex != -1 && Form1.sfr3.comboBox_cam_kanalno2.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr3.comboBox_cam_kanalno2.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_cam_kanalno2.SelectedItem.ToString());
                }
                if (Form1.sfr3.comboBox_cam_kanalno3.SelectedIndex != -1 && Form1.sfr3.comboBox_cam_kanalno3.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr3.comboBox_cam_kanalno3.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_cam_kanalno3.SelectedItem.ToString());
                }
                if (Form1.sfr3.comboBox_cam_kanalno4.SelectedIndex != -1 && Form1.sfr3.comboBox_cam_kanalno4.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr3.comboBox_cam_kanalno4.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_cam_kanalno4.SelectedItem.ToString());
                }
                if (Form1.sfr3.comboBox_cam_kanalno5.SelectedIndex != -1 && Form1.sfr3.comboBox_cam_kanalno5.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr3.comboBox_cam_kanalno5.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_cam_kanalno5.SelectedItem.ToString());
                }
                if (Form1.sfr3.comboBox_cam_kanalno6.SelectedIndex != -1 && Form1.sfr3.comboBox_cam_kanalno6.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr3.comboBox_cam_kanalno6.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_cam_kanalno6.SelectedItem.ToString());
                }
                if (Form1.sfr3.comboBox_cam_kanalno7.SelectedIndex != -1 && Form1.sfr3.comboBox_cam_kanalno7.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr3.comboBox_cam_kanalno7.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_cam_kanalno7.SelectedItem.ToString());
                }
                if (Form1.sfr3.comboBox_cam_kanalno8.SelectedIndex != -1 && Form1.sfr3.comboBox_cam_kanalno8.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr3.comboBox_cam_kanalno8.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_cam_kanalno8.SelectedItem.ToString());
                }
                // Printed only when none of `sfr3`'s eight CAM combos holds an index of 1 or more.
                if (bulundu == 0) dosya_olustur.WriteLine("CAM ile şifresi çözülen yayın bulunmamaktadır.");


                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("############################  BISS Bilgileri(3)  ##################################");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  BISS ile Şifresi Çözülen Yayınlar  ##########");
                dosya_olustur.WriteLine(" ");
                // `sfr3`'s BISS slots follow the same chain, where each slot needs every earlier
                // slot checked.
                if (Form1.sfr3.checkBox_slotactive1.Checked == true) // 1.slot etkin
                {
                    dosya_olustur.WriteLine("----------1. SLOT----------");
                    dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr3.comboBox_bissmode1.SelectedItem.ToString());
                    // Index 0 gives the key alone; other modes add ID and ENC lines.
                    if (Form1.sfr3.comboBox_bissmode1.SelectedIndex == 0)
                    {
                        dosya_olustur.WriteLine("BISS Key : " + Form1.sfr3.textBox_bisskodu1.Text);
                    }
                    else
                    {
                        dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr3.textBox_bissid1.Text);
                        dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr3.textBox_enc1.Text);
                        dosya_olustur.WriteLine("BISS Key : " + Form1.sfr3.textBox_bisskodu1.Text);
                    }
                    if (Form1.sfr3.comboBox_bisskanalsec1.SelectedIndex != -1 && Form1.sfr3.comboBox_bisskanalsec1.SelectedIndex != 0)
                    {
                        dosya_olustur.WriteLine(Form1.sfr3.comboBox_bisskanalsec1.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_bisskanalsec1.SelectedItem.ToString());
                    }
                    else
                    {
                        dosya_olustur.WriteLine("Yayın seçilmedi.");
                    }
                    dosya_olustur.WriteLine(" ");
                    if (Form1.sfr3.checkBox_slotactive2.Checked == true) // 2.slot etkin
                    {
                        dosya_olustur.WriteLine("----------2. SLOT----------");
                        dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr3.comboBox_bissmode2.SelectedItem.ToString());
                        if (Form1.sfr3.comboBox_bissmode2.SelectedIndex == 0)
                        {
                            dosya_olustur.WriteLine("BISS Key : " + Form1.sfr3.textBox_bisskodu2.Text);
                        }
                        else
                        {
                            dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr3.textBox_bissid2.Text);
                            dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr3.textBox_enc2.Text);
                            dosya_olustur.WriteLine("BISS Key : " + Form1.sfr3.textBox_bisskodu2.Text);
                        }
                        if (Form1.sfr3.comboBox_bisskanalsec2.SelectedIndex != -1 && Form1.sfr3.comboBox_bisskanalsec2.SelectedIndex != 0)
                        {
                            dosya_olustur.WriteLine(Form1.sfr3.comboBox_bisskanalsec2.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_bisskanalsec2.SelectedItem.ToString());
                        }
                        else
                        {
                            dosya_olustur.WriteLine("Yayın seçilmedi.");
                        }
                        dosya_olustur.WriteLine(" ");
                        // Slot 3 of `sfr3` is reached only with slots 1 and 2 checked.
                        if (Form1.sfr3.checkBox_slotactive3.Checked == true) // 3.slot etkin
                        {
                            dosya_olustur.WriteLine("----------3. SLOT----------");
                            dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr3.comboBox_bissmode3.SelectedItem.ToString());
                            if (Form1.sfr3.comboBox_bissmode3.SelectedIndex == 0)
                            {
                                dosya_olustur.WriteLine("BISS Key : " + Form1.sfr3.textBox_bisskodu3.Text);
                            }
                            else
                            {
                                dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr3.textBox_bissid3.Text);
                                dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr3.textBox_enc3.Text);
                                dosya_olustur.WriteLine("BISS Key : " + Form1.sfr3.textBox_bisskodu3.Text);
                            }
                            if (Form1.sfr3.comboBox_bisskanalsec3.SelectedIndex != -1 && Form1.sfr3.comboBox_bisskanalsec3.SelectedIndex != 0)
                            {
                                dosya_olustur.WriteLine(Form1.sfr3.comboBox_bisskanalsec3.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_bisskanalsec3.SelectedItem.ToString());
                            }
                            else
                            {
                                dosya_olustur.WriteLine("Yayın seçilmedi.");
                            }
                            dosya_olustur.WriteLine(" ");

                            // Slot 4 of `sfr3` is reached only with slots 1 to 3 checked.
                            if (Form1.sfr3.checkBox_slotactive4.Checked == true) // 4.slot etkin
                            {
                                dosya_olustur.WriteLine("----------4. SLOT----------");
                                dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr3.comboBox_bissmode4.SelectedItem.ToString());
                                if (Form1.sfr3.comboBox_bissmode4.SelectedIndex == 0)
                                {
                                    dosya_olustur.WriteLine("BISS Key : " + Form1.sfr3.textBox_bisskodu4.Text);
                                }
                                else
                                {
                                    dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr3.textBox_bissid4.Text);
                                    dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr3.textBox_enc4.Text);
                                    dosya_olustur.WriteLine("BISS Key : " + Form1.sfr3.textBox_bisskodu4.Text);
                                }
                                if (Form1.sfr3.comboBox_bisskanalsec4.SelectedIndex != -1 && Form1.sfr3.comboBox_bisskanalsec4.SelectedIndex != 0)
                                {
                                    dosya_olustur.WriteLine(Form1.sfr3.comboBox_bisskanalsec4.SelectedIndex.ToString("D2") + "-" + Form1.sfr3.comboBox_bisskanalsec4.SelectedItem.ToString());
                                }
                                else
                                {
                                    dosya_olustur.WriteLine("Yayın seçilmedi.");
                                }
                            }

                        }
                    }
                }
                else
                {
                    // Used when `sfr3`'s slot 1 is unchecked.
                    dosya_olustur.WriteLine("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                }




                dosya_olustur.WriteLine(" ");
                // Receiver 4 is the last of the four; its block reads the "4" controls and `sfr4`.
                dosya_olustur.WriteLine("*************************  4.ALICI  *************************");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  Transponder Bilgileri  ##########");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("Frekans       =   (" + Form1.textBox_freq4.Text +")");
                dosya_olustur.WriteLine("Sembol Oranı  =   (" + Form1.textBox_sembol4.Text +")");
                // As for the other receivers, index 0 is "VER" and anything else is "HOR".
                if (Form1.comboBox_pol4.SelectedIndex == 0)
                {
                    dosya_olustur.WriteLine("Polarizasyon  =   (VER)");
 
                }
                else
                {
                    dosya_olustur.WriteLine("Polarizasyon  =   (HOR)");
                }
                // No "Anten" line is written for receiver 4 unless its index is between 0 and 3.
                switch (Form1.comboBox_diseqc4.SelectedIndex)
                {
                    case 0:
                        {
                            dosya_olustur.WriteLine("Anten         =   (A)");
                        }
                        break;

                    case 1:
                        {
                            dosya_olustur.WriteLine("Anten         =   (B)");
                        }
                        break;
                    case 2:
                        {
                            dosya_olustur.WriteLine("Anten         =   (C)");
                        }
                        break;
                    case 3:
                        {
                            dosya_olustur.WriteLine("Anten         =   (D)");
                        }
                        break;
                } // switch (Form1.comboBox_diseqc4.SelectedIndex)
                if(Form1.radioButton_lnbpwrOn4.Checked==true)
                {
                    dosya_olustur.WriteLine("LNB Pwr       =   (ON)");
                 }
                 else
                {
                    dosya_olustur.WriteLine("LNB Pwr       =   (OFF)");
                }
                
                dosya_olustur.WriteLine(" ");



                dosya_olustur.WriteLine("##########  Yayın İsimleri  ##########");
                dosya_olustur.WriteLine(" ");
                // Receiver 4's channel name list is guarded the same way; an exception ends the
                // list and the report continues.
                try
                {
                    if (Form1.kayit_receiver4_kanal_sayisi == 0)
                    {
                        dosya_olustur.WriteLine("Yayın Yok");

                    }
                    else
                    {
                        // Bounded by kayit_receiver4_kanal_sayisi, reading kayit_receiver4.
                        for (int i = 0; i < Form1.kayit_receiver4_kanal_sayisi; i++)
                        {
                            dosya_olustur.WriteLine(Form1.kayit_receiver4[i]);
                        }
                    }

                }
                catch (Exception)
                {


                }




                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("############################  CAM Bilgileri(4)  ##################################");
                dosya_olustur.WriteLine(" ");
                // The module name text for receiver 4 comes from `sfr4`.
                dosya_olustur.WriteLine("CAM Modül Adı: " + Form1.sfr4.label_cam_modul_adi.Text);
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  CAM ile Şifresi Çözülen Yayınlar  ##########");
                dosya_olustur.WriteLine(" ");

                // The flag is reset once more, for receiver 4's eight CAM combos.
                bulundu = 0;
                if (Form1.sfr4.comboBox_cam_kanalno1.SelectedIndex != -1 && Form1.sfr4.comboBox_cam_kanalno1.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr4.comboBox_cam_kanalno1.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_cam_kanalno1.SelectedItem.ToString());
                }
                if (Form1.sfr4.comboBox_cam_kanalno2.SelectedIndex != -1 && Form1.sfr4.comboBox_cam_kanalno2.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr4.comboBox_cam_kanalno2.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_cam_kanalno2.SelectedItem.ToString());
                }
                if (Form1.sfr4.comboBox_cam_kanalno3.SelectedIndex != -1 && Form1.sfr4.comboBox_cam_kanalno3.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr4.comboBox_cam_kanalno3.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_cam_kanalno3.SelectedItem.ToString());
                }
                if (Form1.sfr4.comboBox_cam_kanalno4.SelectedIndex != -1 && Form1.sfr4.comboBox_cam_kanalno4.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr4.comboBox_cam_kanalno4.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_cam_kanalno4.SelectedItem.ToString());
                }
                if (Form1.sfr4.comboBox_cam_kanalno5.SelectedIndex != -1 && Form1.sfr4.comboBox_cam_kanalno5.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr4.comboBox_cam_kanalno5.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_cam_kanalno5.SelectedItem.ToString());
                }
                if (Form1.sfr4.comboBox_cam_kanalno6.SelectedIndex != -1 && Form1.sfr4.comboBox_cam_kanalno6.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr4.comboBox_cam_kanalno6.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_cam_kanalno6.SelectedItem.ToString());
                }
                if (Form1.sfr4.comboBox_cam_kanalno7.SelectedIndex != -1 && Form1.sfr4.comboBox_cam_kanalno7.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr4.comboBox_cam_kanalno7.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_cam_kanalno7.SelectedItem.ToString());
                }
                if (Form1.sfr4.comboBox_cam_kanalno8.SelectedIndex != -1 && Form1.sfr4.comboBox_cam_kanalno8.SelectedIndex != 0)
                {
                    bulundu = 1;
                    dosya_olustur.WriteLine(Form1.sfr4.comboBox_cam_kanalno8.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_cam_kanalno8.SelectedItem.ToString());
                }
                // Fallback for receiver 4 when none of its CAM combos has a real selection.
                if (bulundu == 0) dosya_olustur.WriteLine("CAM ile şifresi çözülen yayın bulunmamaktadır.");


                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("############################  BISS Bilgileri(4)  ##################################");
                dosya_olustur.WriteLine(" ");
                dosya_olustur.WriteLine("##########  BISS ile Şifresi Çözülen Yayınlar  ##########");
                dosya_olustur.WriteLine(" ");
                // `sfr4`'s BISS slots are chained like the others: slot 1 must be checked for any
                // slot to appear.
                if (Form1.sfr4.checkBox_slotactive1.Checked == true) // 1.slot etkin
                {
                    dosya_olustur.WriteLine("----------1. SLOT----------");
                    dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr4.comboBox_bissmode1.SelectedItem.ToString());
                    // Index 0 gives the key alone; other modes also write ID and ENC.
                    if (Form1.sfr4.comboBox_bissmode1.SelectedIndex == 0)
                    {
                        dosya_olustur.WriteLine("BISS Key : " + Form1.sfr4.textBox_bisskodu1.Text);
                    }
                    else
                    {
                        dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr4.textBox_bissid1.Text);
                        dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr4.textBox_enc1.Text);
                        dosya_olustur.WriteLine("BISS Key : " + Form1.sfr4.textBox_bisskodu1.Text);
                    }
                    if (Form1.sfr4.comboBox_bisskanalsec1.SelectedIndex != -1 && Form1.sfr4.comboBox_bisskanalsec1.SelectedIndex != 0)
                    {
                        dosya_olustur.WriteLine(Form1.sfr4.comboBox_bisskanalsec1.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_bisskanalsec1.SelectedItem.ToString());
                    }
                    else
                    {
                        dosya_olustur.WriteLine("Yayın seçilmedi.");
                    }
                    dosya_olustur.WriteLine(" ");
                    // Slot 2 of `sfr4` needs slot 1 checked.
                    if (Form1.sfr4.checkBox_slotactive2.Checked == true) // 2.slot etkin
                    {

                        dosya_olustur.WriteLine("----------2. SLOT----------");
                        dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr4.comboBox_bissmode2.SelectedItem.ToString());
                        if (Form1.sfr4.comboBox_bissmode2.SelectedIndex == 0)
                        {
                            dosya_olustur.WriteLine("BISS Key : " + Form1.sfr4.textBox_bisskodu2.Text);
                        }
                        else
                        {
                            dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr4.textBox_bissid2.Text);
                            dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr4.textBox_enc2.Text);
                            dosya_olustur.WriteLine("BISS Key : " + Form1.sfr4.textBox_bisskodu2.Text);
                        }
                        if (Form1.sfr4.comboBox_bisskanalsec2.SelectedIndex != -1 && Form1.sfr4.comboBox_bisskanalsec2.SelectedIndex != 0)
                        {
                            dosya_olustur.WriteLine(Form1.sfr4.comboBox_bisskanalsec2.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_bisskanalsec2.SelectedItem.ToString());
                        }
                        else
                        {
                            dosya_olustur.WriteLine("Yayın seçilmedi.");
                        }
                        dosya_olustur.WriteLine(" ");
                        // Slot 3 of `sfr4` needs slots 1 and 2 checked.
                        if (Form1.sfr4.checkBox_slotactive3.Checked == true) // 3.slot etkin
                        {
                            dosya_olustur.WriteLine("----------3. SLOT----------");
                            dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr4.comboBox_bissmode3.SelectedItem.ToString());
                            if (Form1.sfr4.comboBox_bissmode3.SelectedIndex == 0)
                            {
                                dosya_olustur.WriteLine("BISS Key : " + Form1.sfr4.textBox_bisskodu3.Text);
                            }
                            else
                            {
                                dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr4.textBox_bissid3.Text);
                                dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr4.textBox_enc3.Text);
                                dosya_olustur.WriteLine("BISS Key : " + Form1.sfr4.textBox_bisskodu3.Text);
                            }
                            if (Form1.sfr4.comboBox_bisskanalsec3.SelectedIndex != -1 && Form1.sfr4.comboBox_bisskanalsec3.SelectedIndex != 0)
                            {
                                dosya_olustur.WriteLine(Form1.sfr4.comboBox_bisskanalsec3.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_bisskanalsec3.SelectedItem.ToString());
                            }
                            else
                            {
                                dosya_olustur.WriteLine("Yayın seçilmedi.");
                            }

                            dosya_olustur.WriteLine(" ");
                            // Slot 4 of `sfr4` needs slots 1 to 3 checked.
                            if (Form1.sfr4.checkBox_slotactive4.Checked == true) // 4.slot etkin
                            {

                                dosya_olustur.WriteLine("----------4. SLOT----------");
                                dosya_olustur.WriteLine("BISS Mode : " + Form1.sfr4.comboBox_bissmode4.SelectedItem.ToString());
                                if (Form1.sfr4.comboBox_bissmode4.SelectedIndex == 0)
                                {
                                    dosya_olustur.WriteLine("BISS Key : " + Form1.sfr4.textBox_bisskodu4.Text);
                                }
                                else
                                {
                                    dosya_olustur.WriteLine("BISS ID  : " + Form1.sfr4.textBox_bissid4.Text);
                                    dosya_olustur.WriteLine("BISS ENC : " + Form1.sfr4.textBox_enc4.Text);
                                    dosya_olustur.WriteLine("BISS Key : " + Form1.sfr4.textBox_bisskodu4.Text);
                                }
                                if (Form1.sfr4.comboBox_bisskanalsec4.SelectedIndex != -1 && Form1.sfr4.comboBox_bisskanalsec4.SelectedIndex != 0)
                                {
                                    dosya_olustur.WriteLine(Form1.sfr4.comboBox_bisskanalsec4.SelectedIndex.ToString("D2") + "-" + Form1.sfr4.comboBox_bisskanalsec4.SelectedItem.ToString());
                                }
                                else
                                {
                                    dosya_olustur.WriteLine("Yayın seçilmedi.");
                                }
                            }

                        }


                    }


                }
                else
                {
                    // Single-line replacement for receiver 4's BISS data when its slot 1 is
                    // unchecked.
                    dosya_olustur.WriteLine("BISS ile şifresi çözülen yayın bulunmamaktadır.");
                }


                //---------------------------------------------------------Modülatörler-----------------------------------------------------------------------------------




                dosya_olustur.WriteLine(" ");
                // The modulator section follows the four receivers. It reads Form1's modulation,
                // symbol rate, per-modulator frequency, level and fill values.
                dosya_olustur.WriteLine("///////////////////////////////////  MODÜLATÖR BİLGİLERİ  ////////////////////////////////////");
                dosya_olustur.WriteLine(" ");

                dosya_olustur.WriteLine("###############   Modülasyon Tipi   ###############");
                dosya_olustur.WriteLine(" ");
                // This overload takes an object and writes its text form. If nothing is selected,
                // SelectedItem is null and the result is an empty line.
                dosya_olustur.WriteLine(Form1.comboBoxQAM.SelectedItem);
                dosya_olustur.WriteLine(" ");

                dosya_olustur.WriteLine("###############   Sembol Oranı   ###############");
                dosya_olustur.WriteLine(" ");
                // Text is already a string, so ToString returns it unchanged.
                dosya_olustur.WriteLine(Form1.textBox_ModSr.Text.ToString());
                dosya_olustur.WriteLine(" ");

                dosya_olustur.WriteLine("###############   Frekans   ###############");
                dosya_olustur.WriteLine(" ");
                // The frequency is written whatever the flag's value; the flag only chooses
                // between the "(Etkin)" and "(Etkin Degil)" suffixes.
                if (Form1.Mod1_etkin == true)
                {
                    dosya_olustur.WriteLine("1.Modülatör      =     (" + Form1.Mod1_frekans_str.ToString() + ")  (Etkin)");
                }
                else
                {
                    dosya_olustur.WriteLine("1.Modülatör      =     (" + Form1.Mod1_frekans_str.ToString() + ")  (Etkin Degil)");
                }
                // Modulator 2 uses its own flag and frequency string; the same pattern repeats for
                // 3 and 4.
                if (Form1.Mod2_etkin == true)
                {
                    dosya_olustur.WriteLine("2.Modülatör      =     (" + Form1.Mod2_frekans_str.ToString() + ")  (Etkin)");
                }
                else
                {
                    dosya_olustur.WriteLine("2.Modülatör      =     (" + Form1.Mod2_frekans_str.ToString() + ")  (Etkin Degil)");
                }
                if (Form1.Mod3_etkin == true)
                {
                    dosya_olustur.WriteLine("3.Modülatör      =     (" + Form1.Mod3_frekans_str.ToString() + ")  (Etkin)");
                }
                else
                {
                    dosya_olustur.WriteLine("3.Modülatör      =     (" + Form1.Mod3_frekans_str.ToString() + ")  (Etkin Degil)");
                }
                if (Form1.Mod4_etkin == true)
                {
                    dosya_olustur.WriteLine("4.Modülatör      =     (" + Form1.Mod4_frekans_str.ToString() + ")  (Etkin)");
                }
                else
                {
                    dosya_olustur.WriteLine("4.Modülatör      =     (" + Form1.Mod4_frekans_str.ToString() + ")  (Etkin Degil)");
                }
                dosya_olustur.WriteLine(" ");

                dosya_olustur.WriteLine("###############   Seviye   ###############");
                dosya_olustur.WriteLine(" ");
                // Level strings are written for all four modulators with no check on their enable
                // flags.
                dosya_olustur.WriteLine("1.Modülatör      =     (" + Form1.Mod1_seviye_str.ToString() + ")");
                dosya_olustur.WriteLine("2.Modülatör      =     (" + Form1.Mod2_seviye_str.ToString() + ")");
                dosya_olustur.WriteLine("3.Modülatör      =     (" + Form1.Mod3_seviye_str.ToString() + ")");
                dosya_olustur.WriteLine("4.Modülatör      =     (" + Form1.Mod4_seviye_str.ToString() + ")");
                dosya_olustur.WriteLine(" ");

                dosya_olustur.WriteLine("###############   Doluluk Oranı   ###############");
                dosya_olustur.WriteLine(" ");
                // Fill values are the current text of four Form1 labels, so the report shows
                // whatever they display when the button is pressed.
                dosya_olustur.WriteLine("1.Modülatör      =     (" + Form1.anlik_veri_yuzde_1.Text.ToString() + ")");
                dosya_olustur.WriteLine("2.Modülatör      =     (" + Form1.anlik_veri_yuzde_2.Text.ToString() + ")");
                dosya_olustur.WriteLine("3.Modülatör      =     (" + Form1.anlik_veri_yuzde_3.Text.ToString() + ")");
                dosya_olustur.WriteLine("4.Modülatör      =     (" + Form1.anlik_veri_yuzde_4.Text.ToString() + ")");
                dosya_olustur.WriteLine(" ");
 


                // The channel table lists, for each row that has a modulator, its name, SID, LCN,
                // one-based receiver number and one-based modulator number.
                dosya_olustur.WriteLine("///////////////////////////////////  MODÜLATÖRLERDEKİ KANALLAR  ////////////////////////////////////");
                dosya_olustur.WriteLine(" ");
                // The header's spacing is fixed text. The rows below line up with it through the
                // padding loops, not through any shared width setting.
                dosya_olustur.WriteLine("     Kanal Adı                      SID             LCN             Alıcı No         Modülatör No");
                // Rows are read from index 0 up to 127, so at most 128. The loop stops at the
                // first row whose name text box is empty, and rows after that gap are never read.
                for (int i = 0; i <= 127 && Form1.RemuxTextboxList[i].Text != null && Form1.RemuxTextboxList[i].Text != ""; i++)
                {
                    // A row whose modulator combo has no selection is skipped, but the loop still
                    // moves on to the next index.
                    if (Form1.RemuxComboBoxList[i].SelectedIndex != -1)
                    {
                        // Each row starts with its own line break. The header's WriteLine already
                        // ended a line, so the first row has a blank line above it, and the last
                        // row ends without a line break.
                        dosya_olustur.Write("\r\n");
                        dosya_olustur.Write("(" + Form1.RemuxTextboxList[i].Text.ToString() + ")");
                        // The loop runs 31 minus the name length times. Name "TRT" (3 characters)
                        // becomes "(TRT)" (5) plus 28 spaces, which makes 33 columns. A name of 31
                        // or more characters gets no spaces, and the later columns shift right.
                        for (int a = 0; a <= 30 - Form1.RemuxTextboxList[i].Text.Length; a++) dosya_olustur.Write(" ");
                        // tranciever_sid, Lcn_tam_liste and tranciever_alici_no are read at the
                        // same index as the text box row. That only lines up while all these lists
                        // stay in the same row order.
                        dosya_olustur.Write("[(" + Form1.tranciever_sid[i].ToString() + ")]");
                        // "[(" plus the SID plus ")]" is 4 characters longer than the SID, and 14
                        // minus its length spaces follow. SID 1234 gives 8 + 10, so the field is
                        // 18 columns.
                        for (int a = 0; a <= 13 - Form1.tranciever_sid[i].ToString().Length; a++) dosya_olustur.Write(" ");


                        // A null or empty LCN text takes the placeholder branch, so every row
                        // still has an LCN column of the same width.
                        if (Form1.Lcn_tam_liste[i].Text != null && Form1.Lcn_tam_liste[i].Text != "")
                        {
                            dosya_olustur.Write("([" + Form1.Lcn_tam_liste[i].Text + "])");
                            // Like the SID: 4 characters of brackets plus 14 minus the length in
                            // spaces, 18 columns in all. LCN "5" gives "([5])" plus 13 spaces.
                            for (int a = 0; a <= 13 - Form1.Lcn_tam_liste[i].Text.Length; a++) dosya_olustur.Write(" ");
                            // The stored receiver number is zero-based and is shown one-based, so
                            // 0 prints "{<1>}".
                            dosya_olustur.Write("{<" + (Form1.tranciever_alici_no[i] + 1).ToString() + ">}");
                        }
                        else
                        {
                            // "([-])" is 5 characters, and 13 spaces follow. That gives the same
                            // 18 columns as the filled branch for a one-character LCN.
                            dosya_olustur.Write("([-])");

                            for (int a = 0; a <= 12; a++) dosya_olustur.Write(" ");
                            dosya_olustur.Write("{<" + (Form1.tranciever_alici_no[i] + 1).ToString() + ">}");

                        }
                        // A fixed 15-space gap sits before the modulator column, whatever the
                        // receiver number's width.
                        for (int a = 0; a <= 14; a++) dosya_olustur.Write(" ");
                        // The modulator column shows the combo index plus one, so index 2 prints
                        // "<{3}>".
                        if (Form1.RemuxComboBoxList[i].SelectedIndex == -1)
                            dosya_olustur.Write("<{" + ("-") + "}>");
                        else
                            dosya_olustur.Write("<{" + (Form1.RemuxComboBoxList[i].SelectedIndex + 1).ToString() + "}>");




                    }
                }





                // Closing flushes the writer's buffer and releases the file. Before this call,
                // text written may still be held in memory and not yet in the file.
                dosya_olustur.Close();
                // `Form1.kayit` is hidden only after the whole report is written and closed. If an
                // exception stops the report earlier, it stays visible.
                Form1.kayit.Visible = false;


            }

            else MessageBox.Show("Lütfen cihazın seri numarasını giriniz..");


        }
        //***********************************************************************************************************




        //***********************************************************************************************************
        private void textbox_SeriNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        //***********************************************************************************************************
    }
}
