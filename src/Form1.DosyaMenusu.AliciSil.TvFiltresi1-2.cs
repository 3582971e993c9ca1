/*
 * Saves the four receivers' tuning fields to the setup file, and opens a chosen file through a
 * dialog. It also clears one receiver panel at a time, fills the three follow-on transmitter
 * channel boxes from a start-channel combo, and rebuilds the channel lists of receivers 1 and 2
 * from the TV, radio, encrypted and unencrypted checkboxes. All of these handlers share form
 * state: the SW writer, the paths kurulum_dosyasi_yolu and ofd_path, the Receivers array with its
 * per-receiver arrays (secildimi, kanal_tipi, kanal_ismi, sifrelimi), and the lists
 * Alici1TextboxList to Alici4TextboxList. The handlers read and write only the first 50 entries of
 * those per-receiver arrays and lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Management;




namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the setup file as eighteen lines in a fixed order: two lines holding a single
        /// space, then four lines for each receiver in turn, giving frequency, symbol, polarisation
        /// and diseqc. Anything that parses this file depends on that line order, so adding or
        /// moving a field shifts every line after it.
        /// </summary>
        void kaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
           
            // File.CreateText creates the file or truncates an existing one, so each save fully
            // replaces the previous contents at kurulum_dosyasi_yolu.
            SW = File.CreateText(kurulum_dosyasi_yolu);

           
           
            // These two space-only lines come before the receiver data, so receiver 1's frequency
            // is the third line of the file.
            SW.WriteLine(" ");
            SW.WriteLine(" ");

            SW.WriteLine(textBox_freq1.Text);
            SW.WriteLine(textBox_sembol1.Text);
            SW.WriteLine(comboBox_pol1.Text);
            SW.WriteLine(comboBox_diseqc1.Text);

            SW.WriteLine(textBox_freq2.Text);
            SW.WriteLine(textBox_sembol2.Text);
            SW.WriteLine(comboBox_pol2.Text);
            SW.WriteLine(comboBox_diseqc2.Text);

            SW.WriteLine(textBox_freq3.Text);
            SW.WriteLine(textBox_sembol3.Text);
            SW.WriteLine(comboBox_pol3.Text);
            SW.WriteLine(comboBox_diseqc3.Text);

            SW.WriteLine(textBox_freq4.Text);
            SW.WriteLine(textBox_sembol4.Text);
            SW.WriteLine(comboBox_pol4.Text);
            SW.WriteLine(comboBox_diseqc4.Text);

            // Closing the writer flushes the buffered lines to disk; until this call the file may
            // be empty or partly written.
            SW.Close();

           
        }

        /// <summary>
        /// Lets the user pick a file, stores its path in ofd_path, and then opens the dosya_okuma
        /// dialog modally, presumably so it can work from that shared path.
        /// </summary>
        void okuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any result other than OK, such as Cancel, leaves ofd_path unchanged and shows
            // nothing further.
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            // The path is cleared before it is assigned, so ofd_path never keeps the previous
            // selection once the dialog has returned OK.
            ofd_path = "";
            ofd_path = openFileDialog1.FileName;
            // This check keeps dosya_okuma from opening when the dialog returned an empty file
            // name.
            if (ofd_path != "")
            {
                dosya_okuma.ShowDialog();
            }     
        }


        /// <summary>
        /// Clears receiver 1's tuning fields, its 50 channel rows and its three count labels. The
        /// handler refuses and returns early if any channel of that receiver is still marked as
        /// selected.
        /// </summary>
        void Sil1_Click(object sender, EventArgs e)
        {
            // Scans all 50 secildimi flags for receiver index 0. A single flag equal to 1 shows
            // the warning and stops before anything is cleared.
            for (int ss = 0; ss <= 49;ss++)
            {
                if (Receivers[0].secildimi[ss] == 1)
                {
                    // The message asks the user to delete the selected broadcasts on the receiver
                    // and/or in the modulator first.
                    MessageBox.Show("Lütfen alıcıda bulunan seçili yayınları ve/veya modülatördeki yayınları silin..");                 
                    return;                
                }

            }
            // Only the on-screen controls are reset here. The Receivers[0] arrays are left as they
            // are by this handler.
            textBox_freq1.ResetText();
            textBox_sembol1.ResetText();
            comboBox_pol1.ResetText();
            comboBox_diseqc1.ResetText();

            // Each of the 50 rows loses its text and has its background set to white, which
            // removes any colour marking from earlier processing.
            for (int ss = 0; ss < 50; ss++)
            {

                Alici1TextboxList[ss].Text = "";
                Alici1TextboxList[ss].BackColor = Color.White;

            }

            // The labels go back to their caption text with no count after the colon. The runs of
            // spaces line up the three captions in the panel.
            Bulunan_Kanal_say1.Text = "Bulunan               :";
            Secilen_Yayin_say1.Text = "Seçilen                :";
            Ver_Yayin_say1.Text = "Modülatörlerdeki   :";

        }
        /// <summary>
        /// Same steps as Sil1_Click, applied to receiver index 1, its tuning controls,
        /// Alici2TextboxList and the receiver-2 count labels.
        /// </summary>
        void sil2_Click(object sender, EventArgs e)
        {

            // The guard checks Receivers[1], the second receiver, which matches the controls with
            // suffix 2 cleared below.
            for (int ss = 0; ss <= 49; ss++)
            {
                if (Receivers[1].secildimi[ss] == 1)
                {
                    MessageBox.Show("Lütfen alıcıda bulunan seçili yayınları ve/veya modülatördeki yayınları silin..");
                    return;
                }

            }
            textBox_freq2.ResetText();
            textBox_sembol2.ResetText();
            comboBox_pol2.ResetText();
            comboBox_diseqc2.ResetText();

            for (int ss = 0; ss < 50; ss++)
            {

                Alici2TextboxList[ss].Text = "";
                Alici2TextboxList[ss].BackColor = Color.White;

            }

            Bulunan_Kanal_say2.Text = "Bulunan               :";
            Secilen_Yayin_say2.Text = "Seçilen                :";
            Ver_Yayin_say2.Text = "Modülatörlerdeki   :";

        }

        /// <summary>
        /// Same steps as Sil1_Click, applied to receiver index 2 and the controls with suffix 3.
        /// </summary>
        void Sil3_Click(object sender, EventArgs e)
        {

            for (int ss = 0; ss <= 49; ss++)
            {
                if (Receivers[2].secildimi[ss] == 1)
                {
                    MessageBox.Show("Lütfen alıcıda bulunan seçili yayınları ve/veya modülatördeki yayınları silin..");
                    return;
                }

            }
            textBox_freq3.ResetText();
            textBox_sembol3.ResetText();
            comboBox_pol3.ResetText();
            comboBox_diseqc3.ResetText();

            for (int ss = 0; ss < 50; ss++)
            {

                Alici3TextboxList[ss].Text = "";
                Alici3TextboxList[ss].BackColor = Color.White;

            }

            Bulunan_Kanal_say3.Text = "Bulunan               :";
            Secilen_Yayin_say3.Text = "Seçilen                :";
            Ver_Yayin_say3.Text = "Modülatörlerdeki   :";

        }

        /// <summary>
        /// Same steps as Sil1_Click, applied to receiver index 3 and the controls with suffix 4.
        /// </summary>
        void Sil4_Click(object sender, EventArgs e)
        {
            for (int ss = 0; ss <= 49; ss++)
            {
                if (Receivers[3].secildimi[ss] == 1)
                {
                    MessageBox.Show("Lütfen alıcıda bulunan seçili yayınları ve/veya modülatördeki yayınları silin..");
                    return;
                }

            }
            textBox_freq4.ResetText();
            textBox_sembol4.ResetText();
            comboBox_pol4.ResetText();
            comboBox_diseqc4.ResetText();

            for (int ss = 0; ss < 50; ss++)
            {

                Alici4TextboxList[ss].Text = "";
                Alici4TextboxList[ss].BackColor = Color.White;

            }

            Bulunan_Kanal_say4.Text = "Bulunan               :";
            Secilen_Yayin_say4.Text = "Seçilen                :";
            Ver_Yayin_say4.Text = "Modülatörlerdeki   :";

        }

        /// <summary>
        /// Reacts to a new start channel by choosing the value of textBox_ModSr and filling the
        /// three boxes for transmitters 2 to 4 with channel labels.
        /// </summary>
        void comboBox_verici_baslangicfreq_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The split is by position in the list, not by channel text: indices 0 to 22 give
            // "6000" and every later index gives "6900". If nothing is selected, the index is -1
            // and also gives "6000".
            if (comboBox_verici_baslangicfreq.SelectedIndex <= 22) textBox_ModSr.Text = "6000";
            else textBox_ModSr.Text = "6900";

            // Six indices (20, 21, 22, 87, 88, 89) get fixed label strings instead of the
            // following list items. Changing the order of the combo's items moves which channels
            // these branches catch.
            if (comboBox_verici_baslangicfreq.SelectedIndex == 20)         //S16
            {

                // At index 20 the three boxes read S16, S17 and S18.
                textBox_vericifreq2.Text = "S16 (268.5 MHz)";
                textBox_vericifreq3.Text = "S17 (275.5 MHz)";
                textBox_vericifreq4.Text = "S18 (282.5 MHz)";
            }
            else if (comboBox_verici_baslangicfreq.SelectedIndex == 21)                                     //S17
            {

                textBox_vericifreq2.Text = "S17 (275.5 MHz)";
                textBox_vericifreq3.Text = "S18 (282.5 MHz)";
                textBox_vericifreq4.Text = "S19 (289.5 MHz)";

            }
            else if (comboBox_verici_baslangicfreq.SelectedIndex == 22)                                //S18
            {

                textBox_vericifreq2.Text = "S18 (282.5 MHz)";
                textBox_vericifreq3.Text = "S19 (289.5 MHz)";
                textBox_vericifreq4.Text = "S20 (296.5 MHz)";

            }
            else if (comboBox_verici_baslangicfreq.SelectedIndex == 87)               //UHF65
            {

                // At index 87 the three boxes read UHF65, UHF66 and UHF67. Indices 88 and 89
                // continue the same three-label pattern one channel higher each.
                textBox_vericifreq2.Text = "UHF65 (826 MHz)";
                textBox_vericifreq3.Text = "UHF66 (834 MHz)";
                textBox_vericifreq4.Text = "UHF67 (842 MHz)";

            }
            else if (comboBox_verici_baslangicfreq.SelectedIndex == 88)               //UHF66
            {

                textBox_vericifreq2.Text = "UHF66 (834 MHz)";
                textBox_vericifreq3.Text = "UHF67 (842 MHz)";
                textBox_vericifreq4.Text = "UHF68 (850 MHz)";

            }
            else if (comboBox_verici_baslangicfreq.SelectedIndex == 89)                //UHF67
            {

                textBox_vericifreq2.Text = "UHF67 (842 MHz)";
                textBox_vericifreq3.Text = "UHF68 (850 MHz)";
                textBox_vericifreq4.Text = "UHF69 (858 MHz)";

            }
            else                                                            //diğerleri
            {
                // Copies the next three items in the list. Precondition: the combo must hold items
                // at SelectedIndex+1 to +3, otherwise the Items indexer throws. For example, index
                // 5 fills the boxes from items 6, 7 and 8.
                textBox_vericifreq2.Text = comboBox_verici_baslangicfreq.Items[comboBox_verici_baslangicfreq.SelectedIndex + 1].ToString();
                textBox_vericifreq3.Text = comboBox_verici_baslangicfreq.Items[comboBox_verici_baslangicfreq.SelectedIndex + 2].ToString();
                textBox_vericifreq4.Text = comboBox_verici_baslangicfreq.Items[comboBox_verici_baslangicfreq.SelectedIndex + 3].ToString();

            }


        }

        /// <summary>
        /// Rebuilds receiver 1's channel list from the TV1, Radyo1, sifreli1CheckBox and
        /// sifresiz1CheckBox states. Each row reads (position + 1), then the kanal_tipi text, then
        /// the channel name, and encrypted channels get "    ($)" appended. The branches are tested
        /// in order, so a later branch can leave out conditions that an earlier branch has already
        /// taken.
        /// </summary>
        void TV1_CheckedChanged(object sender, EventArgs e)
        {

            // Every row is blanked first, so a filter that matches fewer channels does not leave
            // text from a longer earlier list in the lower rows.
            for (int j = 0; j <= 49; j++)
            {
                Alici1TextboxList[j].Text = "";

            }

            // Every loop below reads entries from index 0 and stops at the first one whose
            // kanal_tipi is neither ".RD ---" nor ".TV ---". Channels after such a gap are never
            // listed.
            if (TV1.Checked == true)
            {

                //tv1radyo1acik
                if (Radyo1.Checked == true && sifreli1CheckBox.Checked == true && sifresiz1CheckBox.Checked == true)
                {
                    // With all four filters on, entry ss goes straight into row ss. For example,
                    // entry 2 of type ".TV ---" with sifrelimi 1 becomes "3.TV ---" plus its name
                    // plus "    ($)".
                    for (int ss = 0; ss <= 49 && (Receivers[0].kanal_tipi[ss] == ".RD ---" || Receivers[0].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        Alici1TextboxList[ss].Text = (ss + 1) + Receivers[0].kanal_tipi[ss] + Convert.ToString(Receivers[0].kanal_ismi[ss]);
                        if (Receivers[0].sifrelimi[ss] == 1) Alici1TextboxList[ss].Text = Alici1TextboxList[ss].Text + "    ($)";
                    }

                }
                //tv1radyo açık+sifreli
                else if (Radyo1.Checked == true && sifreli1CheckBox.Checked == true)
                {
                    // Reached only when sifresiz1CheckBox is off, because the first branch took
                    // the case where all boxes are on. Encrypted TV and radio entries are packed
                    // into rows with the separate counter j, so row numbers have no gaps.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[0].kanal_tipi[ss] == ".RD ---" || Receivers[0].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[0].sifrelimi[ss] == 1)
                        {
                            Alici1TextboxList[j].Text = (j + 1) + Receivers[0].kanal_tipi[ss] + Convert.ToString(Receivers[0].kanal_ismi[ss]);
                            if (Receivers[0].sifrelimi[ss] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                            j++;
                        }


                    }

                }

                //tv1radyo açık sifresiz
                else if (Radyo1.Checked == true && sifresiz1CheckBox.Checked == true)
                {
                    // Reached only when sifreli1CheckBox is off. Lists the unencrypted TV and
                    // radio entries, packed from row 0.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[0].kanal_tipi[ss] == ".RD ---" || Receivers[0].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[0].sifrelimi[ss] == 0)
                        {
                            Alici1TextboxList[j].Text = (j + 1) + Receivers[0].kanal_tipi[ss] + Convert.ToString(Receivers[0].kanal_ismi[ss]);
                            if (Receivers[0].sifrelimi[ss] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }
                }

                else if (Radyo1.Checked == true)
                {

                }

                //tv açık radyo kapalı +sifreli+sifresiz

                else if (sifreli1CheckBox.Checked == true && sifresiz1CheckBox.Checked == true)
                {
                    // TV on and radio off: because of the loop condition, "not .RD ---" here means
                    // only ".TV ---" entries, both encrypted and unencrypted.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[0].kanal_tipi[ss] == ".RD ---" || Receivers[0].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[0].kanal_tipi[ss] != ".RD ---")
                        {
                            Alici1TextboxList[j].Text = (j + 1) + Receivers[0].kanal_tipi[ss] + Convert.ToString(Receivers[0].kanal_ismi[ss]);
                            if (Receivers[0].sifrelimi[ss] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }

                }

                //tv açık radyo kapalı sifreli
                else if (sifreli1CheckBox.Checked == true)
                {
                    // Only encrypted TV entries. For example, entries typed TV/RD/TV with
                    // sifrelimi 1/1/0 fill only row 0, with entry 0 numbered "1".
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[0].kanal_tipi[ss] == ".RD ---" || Receivers[0].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[0].kanal_tipi[ss] == ".TV ---" && Receivers[0].sifrelimi[ss] == 1)
                        {
                            Alici1TextboxList[j].Text = (j + 1) + Receivers[0].kanal_tipi[ss] + Convert.ToString(Receivers[0].kanal_ismi[ss]);
                            if (Receivers[0].sifrelimi[ss] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                            j++;
                        }


                    }

                }
                //tv açik radyo kapalı sifresiz
                else if (sifresiz1CheckBox.Checked == true)
                {
                    // Only unencrypted TV entries are kept, and they are packed from row 0.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[0].kanal_tipi[ss] == ".RD ---" || Receivers[0].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[0].kanal_tipi[ss] == ".TV ---" && Receivers[0].sifrelimi[ss] == 0)
                        {
                            Alici1TextboxList[j].Text = (j + 1) + Receivers[0].kanal_tipi[ss] + Convert.ToString(Receivers[0].kanal_ismi[ss]);
                            if (Receivers[0].sifrelimi[ss] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                            j++;
                        }


                    }

                }

                else
                {
                }




            }


            else
            {
                //tv kapalı radyo açık sifreli sifresiz
                if (Radyo1.Checked == true && sifreli1CheckBox.Checked == true && sifresiz1CheckBox.Checked == true)
                {
                    // TV off with radio and both encryption boxes on: only ".RD ---" entries are
                    // kept, and they are renumbered from 1.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[0].kanal_tipi[ss] == ".RD ---" || Receivers[0].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[0].kanal_tipi[ss] != ".TV ---")
                        {
                            Alici1TextboxList[j].Text = (j + 1) + Receivers[0].kanal_tipi[ss] + Convert.ToString(Receivers[0].kanal_ismi[ss]);
                            if (Receivers[0].sifrelimi[ss] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }

                }
                //tv kapalı radyo açık
                else if (Radyo1.Checked == true)
                {

                    //tv kapalı radyo açık sifreli
                    if (sifreli1CheckBox.Checked == true)
                    {
                        // Radio entries with sifrelimi 1 only. This branch is reached because
                        // sifresiz1CheckBox is off here.
                        for (int ss = 0, j = 0; ss <= 49 && (Receivers[0].kanal_tipi[ss] == ".RD ---" || Receivers[0].kanal_tipi[ss] == ".TV ---"); ss++)
                        {
                            if (Receivers[0].kanal_tipi[ss] == ".RD ---" && Receivers[0].sifrelimi[ss] == 1)
                            {
                                Alici1TextboxList[j].Text = (j + 1) + Receivers[0].kanal_tipi[ss] + Convert.ToString(Receivers[0].kanal_ismi[ss]);
                                if (Receivers[0].sifrelimi[ss] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                                j++;
                            }


                        }

                    }
                    //tv kapalı radyo açık sifresiz
                    else if (sifresiz1CheckBox.Checked == true)
                    {
                        // Radio entries with sifrelimi 0 only, packed from row 0.
                        for (int ss = 0, j = 0; ss <= 49 && (Receivers[0].kanal_tipi[ss] == ".RD ---" || Receivers[0].kanal_tipi[ss] == ".TV ---"); ss++)
                        {
                            if (Receivers[0].kanal_tipi[ss] == ".RD ---" && Receivers[0].sifrelimi[ss] == 0)
                            {
                                Alici1TextboxList[j].Text = (j + 1) + Receivers[0].kanal_tipi[ss] + Convert.ToString(Receivers[0].kanal_ismi[ss]);
                                if (Receivers[0].sifrelimi[ss] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                                j++;
                            }


                        }

                    }

                    else
                    {

                    }


                }
                //tv kapalı radyo kapalı
                else
                {

                }




            }



        }


        /// <summary>
        /// Same filtering as TV1_CheckedChanged, applied to Receivers[1], Alici2TextboxList and the
        /// TV2, Radyo2, sifreli2CheckBox and sifresiz2CheckBox controls.
        /// </summary>
        void TV2_CheckedChanged(object sender, EventArgs e)
        {

            // Blanking all 50 rows first keeps a shorter result from showing leftover rows.
            for (int j = 0; j <= 49; j++)
            {
                Alici2TextboxList[j].Text = "";

            }

            if (TV2.Checked == true)
            {

                //tv2radyo2acik
                if (Radyo2.Checked == true && sifreli2CheckBox.Checked == true && sifresiz2CheckBox.Checked == true)
                {
                    // With all filters on, the rows keep the entry index ss. The loop still stops
                    // at the first entry typed as neither radio nor TV.
                    for (int ss = 0; ss <= 49 && (Receivers[1].kanal_tipi[ss] == ".RD ---" || Receivers[1].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        Alici2TextboxList[ss].Text = (ss + 1) + Receivers[1].kanal_tipi[ss] + Convert.ToString(Receivers[1].kanal_ismi[ss]);
                        if (Receivers[1].sifrelimi[ss] == 1) Alici2TextboxList[ss].Text = Alici2TextboxList[ss].Text + "    ($)";
                    }


                }
                //tv2radyo açık+sifreli
                else if (Radyo2.Checked == true && sifreli2CheckBox.Checked == true)
                {
                    // Reached only when sifresiz2CheckBox is off. Encrypted TV and radio entries
                    // are packed into consecutive rows through j.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[1].kanal_tipi[ss] == ".RD ---" || Receivers[1].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[1].sifrelimi[ss] == 1)
                        {
                            Alici2TextboxList[j].Text = (j + 1) + Receivers[1].kanal_tipi[ss] + Convert.ToString(Receivers[1].kanal_ismi[ss]);
                            if (Receivers[1].sifrelimi[ss] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }
                }

                //tv2radyo açık sifresiz
                else if (Radyo2.Checked == true && sifresiz2CheckBox.Checked == true)
                {
                    // Unencrypted TV and radio entries are packed from row 0.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[1].kanal_tipi[ss] == ".RD ---" || Receivers[1].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[1].sifrelimi[ss] == 0)
                        {
                            Alici2TextboxList[j].Text = (j + 1) + Receivers[1].kanal_tipi[ss] + Convert.ToString(Receivers[1].kanal_ismi[ss]);
                            if (Receivers[1].sifrelimi[ss] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }
                }

                else if (Radyo2.Checked == true)
                {

                }

                //tv2 açık radyo kapalı +sifreli+sifresiz

                else if (sifreli2CheckBox.Checked == true && sifresiz2CheckBox.Checked == true)
                {
                    // TV only, with both encryption states. The loop condition limits "not .RD
                    // ---" to ".TV ---" entries.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[1].kanal_tipi[ss] == ".RD ---" || Receivers[1].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[1].kanal_tipi[ss] != ".RD ---")
                        {
                            Alici2TextboxList[j].Text = (j + 1) + Receivers[1].kanal_tipi[ss] + Convert.ToString(Receivers[1].kanal_ismi[ss]);
                            if (Receivers[1].sifrelimi[ss] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }

                }

                //tv2 açık radyo kapalı sifreli
                else if (sifreli2CheckBox.Checked == true)
                {
                    // Only encrypted TV entries are kept.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[1].kanal_tipi[ss] == ".RD ---" || Receivers[1].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[1].kanal_tipi[ss] == ".TV ---" && Receivers[1].sifrelimi[ss] == 1)
                        {
                            Alici2TextboxList[j].Text = (j + 1) + Receivers[1].kanal_tipi[ss] + Convert.ToString(Receivers[1].kanal_ismi[ss]);
                            if (Receivers[1].sifrelimi[ss] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }

                }
                //tv2 açik radyo kapalı sifresiz
                else if (sifresiz2CheckBox.Checked == true)
                {
                    // Only unencrypted TV entries are kept.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[1].kanal_tipi[ss] == ".RD ---" || Receivers[1].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[1].kanal_tipi[ss] == ".TV ---" && Receivers[1].sifrelimi[ss] == 0)
                        {
                            Alici2TextboxList[j].Text = (j + 1) + Receivers[1].kanal_tipi[ss] + Convert.ToString(Receivers[1].kanal_ismi[ss]);
                            if (Receivers[1].sifrelimi[ss] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }

                }

                else
                {
                }




            }

            else
            {
                //tv kapalı radyo açık sifreli sifresiz
                if (Radyo2.Checked == true && sifreli2CheckBox.Checked == true && sifresiz2CheckBox.Checked == true)
                {
                    // TV off: every radio entry is kept and renumbered from 1.
                    for (int ss = 0, j = 0; ss <= 49 && (Receivers[1].kanal_tipi[ss] == ".RD ---" || Receivers[1].kanal_tipi[ss] == ".TV ---"); ss++)
                    {
                        if (Receivers[1].kanal_tipi[ss] != ".TV ---")
                        {
                            Alici2TextboxList[j].Text = (j + 1) + Receivers[1].kanal_tipi[ss] + Convert.ToString(Receivers[1].kanal_ismi[ss]);
                            if (Receivers[1].sifrelimi[ss] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }

                }
                //tv kapalı radyo açık
                else if (Radyo2.Checked == true)
                {

                    //tv kapalı radyo açık sifreli
                    if (sifreli2CheckBox.Checked == true)
                    {
                        // Encrypted radio entries only, because sifresiz2CheckBox was not also on
                        // when this branch is reached.
                        for (int ss = 0, j = 0; ss <= 49 && (Receivers[1].kanal_tipi[ss] == ".RD ---" || Receivers[1].kanal_tipi[ss] == ".TV ---"); ss++)
                        {
                            if (Receivers[1].kanal_tipi[ss] == ".RD ---" && Receivers[1].sifrelimi[ss] == 1)
                            {
                                Alici2TextboxList[j].Text = (j + 1) + Receivers[1].kanal_tipi[ss] + Convert.ToString(Receivers[1].kanal_ismi[ss]);
                                if (Receivers[1].sifrelimi[ss] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                                j++;
                            }


                        }

                    }
                    //tv kapalı radyo açık sifresiz
                    else if (sifresiz2CheckBox.Checked == true)
                    {
                        // Unencrypted radio entries only, packed from row 0.
                        for (int ss = 0, j = 0; ss <= 49 && (Receivers[1].kanal_tipi[ss] == ".RD ---" || Receivers[1].kanal_tipi[ss] == ".TV ---"); ss++)
                        {
                            if (Receivers[1].kanal_tipi[ss] == ".RD ---" && Receivers[1].sifrelimi[ss] == 0)
                            {
                                Alici2TextboxList[j].Text = (j + 1) + Receivers[1].kanal_tipi[ss] + Convert.ToString(Receivers[1].kanal_ismi[ss]);
                                if (Receivers[1].sifrelimi[ss] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                                j++;
                            }


                        }

                    }

                    else
                    {

                    }


                }
                //tv kapalı radyo kapalı
                else
                {

                }




            }



        }







    }
}
