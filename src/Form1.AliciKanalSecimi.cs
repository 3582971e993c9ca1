/*
 * Lets the user pick channels from four receiver grids and builds one shared, ordered list of
 * forwarded channels in Trancievers[0]. The length of that list is the form field
 * vericilere_aktarılma_sirasi. A click on a box whose channel is not yet in the list appends it to
 * the end, colours the box, and enables and labels that row's remux text box, remux combo box, LCN
 * box and delete button. A second click removes the channel, shifts every later row up by one and
 * disables the freed last row, unless the row's remux combo already has a selection. The
 * kontrol_alıcı set and reset pairs keep a per-receiver selected-channel count and set or clear
 * lcn_durumu flags. The OLUSTUR methods fill the text box lists that the handlers index by
 * position, so they have to run before a click on those grids arrives.
 */
using System.Drawing;
using System.Management;
using System.Windows.Forms;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        #region VERICI_ALICI_EKRANI

        /// <summary>
        /// Click handler for the receiver index 2 grid. It finds the clicked box by its text,
        /// toggles that box's channel into or out of the shared forwarded list, then refreshes the
        /// count label. The sender has to be a TextBox, because name.Text is read after the as cast
        /// with no null check.
        /// </summary>
        private void textBox_alici3_MouseClick(object sender, MouseEventArgs e)
        {
            // Becomes 1 only when the clicked channel is already in Trancievers[0], and that is
            // what chooses the remove path over the add path.
            int listede_var_mi = 0;
            // Row of the forwarded list where the match was found; it only has meaning when
            // listede_var_mi is 1.
            int cikis_satiri = 0;
            TextBox name = sender as TextBox;
            // Advances in step with j, so after a match it is both the index of the clicked box in
            // Alici3TextboxList and the index of its channel in the Receivers[2] arrays.
            int textbox_sıra_no = 0;

            // Boxes are matched by Text, not by reference, so when two boxes show the same text
            // the earlier index wins. If nothing matches in 50 tries, no channel state changes and
            // only the trailing clears and the label update below run.
            for (int j = 0; j < 50; j++)    //50yayın var yayın sayısınca dönen for
            {
                if (Alici3TextboxList[textbox_sıra_no].Text == name.Text)
                {
                    if (Receivers[2].kanal_no[textbox_sıra_no] != 0)    //SIFIR ISE BOS BIR TEXT BOX TIKLANMIŞ DEMEK
                    {
                        // The range includes index vericilere_aktarılma_sirasi itself, one past
                        // the last filled row. A row counts as a match only when both number and
                        // name agree, so two channels that share a number stay separate.
                        for (int q = 0; q <= vericilere_aktarılma_sirasi; q++)    //VERICILERE SECILEN GONDERILEN KANALLAR ICINDE ARAMA YAPIYOR
                        {
                            if ((Trancievers[0].kanal_no[q] == Receivers[2].kanal_no[textbox_sıra_no]) && (Trancievers[0].kanal_ismi[q] == Receivers[2].kanal_ismi[textbox_sıra_no]))
                            {
                                cikis_satiri = q;
                                listede_var_mi = 1;
                                break;
                            }
                        }

                        if (listede_var_mi == 1)        //BURAYA GIRERSE BIR VERICIYE GONDERILDIGI ANLAMINA GELIYOR
                        {
                            // Stays 1 for the whole remove attempt. Assigning SelectedIndex in the
                            // shift loop raises the combo boxes' SelectedIndexChanged
                            // synchronously when the value changes, so any handler that reads this
                            // flag sees 1 during the shift.
                            kanal_siliniyor = 1;

                            // A combo selection means the row has already been assigned onward, so
                            // removal by click is refused and the user is sent to the delete
                            // button on the QAM modulator page. Nothing else changes, and the box
                            // keeps its highlight colour.
                            if (RemuxComboBoxList[cikis_satiri].SelectedIndex != -1)
                            {
                                MessageBox.Show("Seçtiğiniz yayın vericilere aktarılmış. Kanalı silmek için \"QAM MODULATÖR AYARLARI\" sayfasından 'Kanal Sil' butonuna tıklayınız");
                            }

                            else
                            {
                                // This receiver's own counter, which feeds the label at the end.
                                // It drops only when the removal actually happens.
                                secilen_yayin_sayisi_alici3--;
                                Receivers[2].secildimi[textbox_sıra_no] = 0;
                                int siralamayı_guncelleme;
                                siralamayı_guncelleme = 0;
                                // Shifting starts at the matched row; rows before it keep their
                                // positions and numbers.
                                siralamayı_guncelleme = cikis_satiri;

                                // Each pass copies row i+1 into row i, and the first zero kanal_no
                                // ends the walk once the former empty end row has been pulled up.
                                // Example: rows 0–3 are filled, the count is 4, and row 1 is
                                // removed; the passes copy 2→1, 3→2 and 4→3, then row 4 has
                                // kanal_no 0 and the loop stops. Because index i+1 is read, the
                                // arrays need one slot past any index the walk reaches.
                                while (Trancievers[0].kanal_no[siralamayı_guncelleme] != 0 && siralamayı_guncelleme <= 128)
                                {
                                    // Resets the clicked box to white. The loop always runs at
                                    // least once, because the matched row's kanal_no equals the
                                    // nonzero receiver number tested earlier.
                                    Alici3TextboxList[textbox_sıra_no].BackColor = System.Drawing.Color.White;

                                    // All six parallel arrays move together so that each index
                                    // still describes one channel. Leaving one out would pair a
                                    // channel with another row's receiver, type, encryption flag
                                    // or source code.
                                    Trancievers[0].kanal_no[siralamayı_guncelleme] = Trancievers[0].kanal_no[siralamayı_guncelleme+1];
                                    Trancievers[0].kanal_ismi[siralamayı_guncelleme] = Trancievers[0].kanal_ismi[siralamayı_guncelleme+1];
                                    Trancievers[0].alıcı_no[siralamayı_guncelleme] = Trancievers[0].alıcı_no[siralamayı_guncelleme+1];
                                    Trancievers[0].kanal_tipi[siralamayı_guncelleme] = Trancievers[0].kanal_tipi[siralamayı_guncelleme+1];
                                    Trancievers[0].sifrelimi[siralamayı_guncelleme] = Trancievers[0].sifrelimi[siralamayı_guncelleme+1];
                                    Trancievers[0].receiver_kanal_sirasi[siralamayı_guncelleme] = Trancievers[0].receiver_kanal_sirasi[siralamayı_guncelleme+1];

                                    // The LCN text and the combo selection move with their row, so
                                    // values the user entered stay with the channel they were
                                    // entered for.
                                    Lcn_tam_liste[siralamayı_guncelleme].Text = Lcn_tam_liste[siralamayı_guncelleme+1].Text;

                                    RemuxComboBoxList[siralamayı_guncelleme].SelectedIndex = RemuxComboBoxList[siralamayı_guncelleme+1].SelectedIndex;  //Remux combo boxların secımlerını eski haline cevırdı

                                    // The label is rebuilt with the new 1-based position, which
                                    // renumbers every row after the removed one. For example, the
                                    // channel moving from row 3 to row 2 now starts with "3". It
                                    // reads row i+1's values, which equal row i's after the copies
                                    // above.
                                    RemuxTextboxList[siralamayı_guncelleme].Text = (siralamayı_guncelleme + 1).ToString() + Trancievers[0].kanal_tipi[siralamayı_guncelleme+1] + Trancievers[0].kanal_ismi[siralamayı_guncelleme+1];

                                    // Tests row i's flag, which already holds the moved channel's
                                    // value, so the "    ($)" mark travels with the channel.
                                    if (Trancievers[0].sifrelimi[siralamayı_guncelleme] == 1)
                                        RemuxTextboxList[siralamayı_guncelleme].Text = RemuxTextboxList[siralamayı_guncelleme].Text + "    ($)";

                                    // Blanks the next row; the following pass writes it again if
                                    // that row still holds a channel.
                                    RemuxTextboxList[siralamayı_guncelleme + 1].Text = "";

                                    siralamayı_guncelleme++;
                                }

                                // The count shrinks by one, so it now points at the last row,
                                // which the shift left holding the empty entry; the four controls
                                // of that row are disabled. In the example the count goes from 4
                                // to 3 and row 3 is disabled.
                                vericilere_aktarılma_sirasi--;
                                RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                                RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                                Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                                KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
                            }

                            // Cleared after both outcomes of the remove attempt, including the
                            // refused one.
                            kanal_siliniyor = 0;
                        }

                        else
                        {
                            // Append path: the channel goes into row vericilere_aktarılma_sirasi,
                            // the first free row.
                            secilen_yayin_sayisi_alici3++;
                            // This colour marks a selected box; the remove path puts White back.
                            Alici3TextboxList[textbox_sıra_no].BackColor = System.Drawing.Color.LightSteelBlue;
                            
                            Receivers[2].secildimi[textbox_sıra_no] = 1;

                            // Stores the source receiver index (2 for this grid) with the row, so
                            // each forwarded row records where it came from.
                            Trancievers[0].alıcı_no[vericilere_aktarılma_sirasi] = 2;
                            Trancievers[0].kanal_no[vericilere_aktarılma_sirasi] = Receivers[2].kanal_no[textbox_sıra_no];
                            Trancievers[0].kanal_ismi[vericilere_aktarılma_sirasi] = Receivers[2].kanal_ismi[textbox_sıra_no];
                            Trancievers[0].kanal_tipi[vericilere_aktarılma_sirasi] = Receivers[2].kanal_tipi[textbox_sıra_no];
                            Trancievers[0].sifrelimi[vericilere_aktarılma_sirasi] = Receivers[2].sifrelimi[textbox_sıra_no];
                            // Source code made of the receiver digit plus the box index padded to
                            // two digits. Box 7 gives "207" and box 12 gives "212".
                            Trancievers[0].receiver_kanal_sirasi[vericilere_aktarılma_sirasi] = "2" + textbox_sıra_no.ToString("D2");

                            // Enabling the row's four controls mirrors the disabling on removal,
                            // so the enabled rows track the filled ones.
                            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = true;
                            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = true;
                            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = true;
                            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = true;

                            // Label is the 1-based row number, then type, then name. A channel
                            // added to free row 4 starts with "5".
                            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = (vericilere_aktarılma_sirasi + 1).ToString() + Receivers[2].kanal_tipi[textbox_sıra_no] + Receivers[2].kanal_ismi[textbox_sıra_no];

                            if (Receivers[2].sifrelimi[textbox_sıra_no] == 1)
                                RemuxTextboxList[vericilere_aktarılma_sirasi].Text = RemuxTextboxList[vericilere_aktarılma_sirasi].Text + "    ($)";

                            // Incremented last, because every write above addresses the free row
                            // through this value.
                            vericilere_aktarılma_sirasi++;
                        }
                    }

                    else
                    {
                        // Reached when the clicked box maps to a slot whose kanal_no is zero.
                        MessageBox.Show("Seçtiğiniz Sekmede Yayın Yoktur");
                    }

                    // Stops at the first matching box, so a later box with equal text is never
                    // toggled as well.
                    break;
                }

                textbox_sıra_no++;
            }

            // Runs after every click, whichever path was taken, and blanks the row just past the
            // list. After a removal it wipes the leftover label that the shift wrote into the
            // freed row; in the example, row 3 would otherwise show "4". After an add it blanks
            // the new first free row.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";

            // The freed row's LCN box is blanked here too, since the shift copied the empty row's
            // LCN text into it.
            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";

            // Shows this receiver's own count, not the length of the shared list, which holds rows
            // from all four receivers.
            Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3;
        }

        /// <summary>
        /// Same toggle as the receiver index 2 handler, but it reads Receivers[3] and
        /// Alici4TextboxList, tags rows with receiver 3 and updates its own counter and label. All
        /// four handlers append to and shift the same Trancievers[0] rows, so removing a channel
        /// here also renumbers rows added from other receivers.
        /// </summary>
        private void textBox_alici4_MouseClick(object sender, MouseEventArgs e)
        {
            int listede_var_mi = 0;
            int cikis_satiri = 0;
            // The as cast yields null for a non-TextBox sender, and the Text comparison then
            // throws.
            TextBox name = sender as TextBox;
            int textbox_sıra_no = 0;

            // Position scan over Alici4TextboxList by text, where the first equal text wins.
            for (int j = 0; j < 50; j++)    //50yayın var yayın sayısınca dönen for
            {
                if (Alici4TextboxList[textbox_sıra_no].Text == name.Text)
                {
                    if (Receivers[3].kanal_no[textbox_sıra_no] != 0)    //SIFIR ISE BOS BIR TEXT BOX TIKLANMIŞ DEMEK
                    {
                        // Only Trancievers[0] is searched, whatever receiver a row came from. A
                        // channel with the same number and name that was added from another
                        // receiver counts as present, so this click removes that row instead of
                        // adding a second copy.
                        for (int q = 0; q <= vericilere_aktarılma_sirasi; q++)    //VERICILERE SECILEN GONDERILEN KANALLAR ICINDE ARAMA YAPIYOR
                        {
                            if ((Trancievers[0].kanal_no[q] == Receivers[3].kanal_no[textbox_sıra_no]) && (Trancievers[0].kanal_ismi[q] == Receivers[3].kanal_ismi[textbox_sıra_no]))
                            {
                                cikis_satiri = q;
                                listede_var_mi = 1;
                                break;
                            }
                        }

                        if (listede_var_mi == 1)        //BURAYA GIRERSE BIR VERICIYE GONDERILDIGI ANLAMINA GELIYOR
                        {
                            kanal_siliniyor = 1;

                            // A row with a remux selection is not removed here; the user is
                            // pointed to the delete button instead.
                            if (RemuxComboBoxList[cikis_satiri].SelectedIndex != -1)
                            {
                                MessageBox.Show("Seçtiğiniz yayın vericilere aktarılmış. Kanalı silmek için \"QAM MODULATÖR AYARLARI\" sayfasından 'Kanal Sil' butonuna tıklayınız");
                            }

                            else
                            {
                                // Only this receiver's counter and its secildimi flag are cleared.
                                secilen_yayin_sayisi_alici4--;
                                Receivers[3].secildimi[textbox_sıra_no] = 0;
                                int siralamayı_guncelleme;
                                siralamayı_guncelleme = 0;
                                siralamayı_guncelleme = cikis_satiri;

                                // Same left shift as in the other handlers: it stops at the first
                                // zero kanal_no or after index 128.
                                while (Trancievers[0].kanal_no[siralamayı_guncelleme] != 0 && siralamayı_guncelleme <= 128)
                                {
                                    Alici4TextboxList[textbox_sıra_no].BackColor = System.Drawing.Color.White;

                                    Trancievers[0].kanal_no[siralamayı_guncelleme] = Trancievers[0].kanal_no[siralamayı_guncelleme + 1];
                                    Trancievers[0].kanal_ismi[siralamayı_guncelleme] = Trancievers[0].kanal_ismi[siralamayı_guncelleme + 1];
                                    Trancievers[0].alıcı_no[siralamayı_guncelleme] = Trancievers[0].alıcı_no[siralamayı_guncelleme + 1];
                                    Trancievers[0].kanal_tipi[siralamayı_guncelleme] = Trancievers[0].kanal_tipi[siralamayı_guncelleme + 1];
                                    Trancievers[0].sifrelimi[siralamayı_guncelleme] = Trancievers[0].sifrelimi[siralamayı_guncelleme + 1];
                                    Trancievers[0].receiver_kanal_sirasi[siralamayı_guncelleme] = Trancievers[0].receiver_kanal_sirasi[siralamayı_guncelleme + 1];

                                    Lcn_tam_liste[siralamayı_guncelleme].Text = Lcn_tam_liste[siralamayı_guncelleme + 1].Text;

                                    // This assignment can raise SelectedIndexChanged while
                                    // kanal_siliniyor is still 1.
                                    RemuxComboBoxList[siralamayı_guncelleme].SelectedIndex = RemuxComboBoxList[siralamayı_guncelleme + 1].SelectedIndex;  //Remux combo boxların secımlerını eski haline cevırdı

                                    RemuxTextboxList[siralamayı_guncelleme].Text = (siralamayı_guncelleme + 1).ToString() + Trancievers[0].kanal_tipi[siralamayı_guncelleme + 1] + Trancievers[0].kanal_ismi[siralamayı_guncelleme + 1];

                                    if (Trancievers[0].sifrelimi[siralamayı_guncelleme] == 1)
                                        RemuxTextboxList[siralamayı_guncelleme].Text = RemuxTextboxList[siralamayı_guncelleme].Text + "    ($)";

                                    RemuxTextboxList[siralamayı_guncelleme + 1].Text = "";

                                    siralamayı_guncelleme++;
                                }

                                // After the decrement the count points at the emptied last row,
                                // whose controls are switched off.
                                vericilere_aktarılma_sirasi--;
                                RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                                RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                                Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                                KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
                            }

                            kanal_siliniyor = 0;
                        }

                        else
                        {
                            secilen_yayin_sayisi_alici4++;
                            Alici4TextboxList[textbox_sıra_no].BackColor = System.Drawing.Color.LightSteelBlue;

                            Receivers[3].secildimi[textbox_sıra_no] = 1;

                            // Receiver index 3 is recorded as the source of the new row.
                            Trancievers[0].alıcı_no[vericilere_aktarılma_sirasi] = 3;
                            Trancievers[0].kanal_no[vericilere_aktarılma_sirasi] = Receivers[3].kanal_no[textbox_sıra_no];
                            Trancievers[0].kanal_ismi[vericilere_aktarılma_sirasi] = Receivers[3].kanal_ismi[textbox_sıra_no];
                            Trancievers[0].kanal_tipi[vericilere_aktarılma_sirasi] = Receivers[3].kanal_tipi[textbox_sıra_no];
                            Trancievers[0].sifrelimi[vericilere_aktarılma_sirasi] = Receivers[3].sifrelimi[textbox_sıra_no];
                            // Box 0 of this grid gives "300".
                            Trancievers[0].receiver_kanal_sirasi[vericilere_aktarılma_sirasi] = "3" + textbox_sıra_no.ToString("D2");

                            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = true;
                            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = true;
                            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = true;
                            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = true;

                            // A channel added at free row 0 gets a label that starts with "1".
                            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = (vericilere_aktarılma_sirasi + 1).ToString() + Receivers[3].kanal_tipi[textbox_sıra_no] + Receivers[3].kanal_ismi[textbox_sıra_no];

                            if (Receivers[3].sifrelimi[textbox_sıra_no] == 1)
                                RemuxTextboxList[vericilere_aktarılma_sirasi].Text = RemuxTextboxList[vericilere_aktarılma_sirasi].Text + "    ($)";

                            vericilere_aktarılma_sirasi++;
                        }
                    }

                    else
                    {
                        MessageBox.Show("Seçtiğiniz Sekmede Yayın Yoktur");
                    }

                    break;
                }

                textbox_sıra_no++;
            }

            // Same trailing clear as in the other handlers: it blanks the stale label left in the
            // freed row or the next free row.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";

            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";

            // Label for receiver index 3's own count.
            Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4;
        }

        /// <summary>
        /// Same logic as the receiver 3 handler, using receiver index 0, Alici1TextboxList and its
        /// own counter.
        /// </summary>
        private void textBox_alici1_MouseClick(object sender, MouseEventArgs e)
        {
            int listede_var_mi = 0;
            int cikis_satiri = 0;
            // name is null when the sender is not a TextBox, and the comparison below then throws.
            TextBox name = sender as TextBox;
            int textbox_sıra_no = 0;

            // Scan position tracks Alici1TextboxList and the Receivers[0] arrays together.
            for (int j = 0; j < 50; j++)    //50yayın var yayın sayısınca dönen for
            {
                if (Alici1TextboxList[textbox_sıra_no].Text == name.Text)
                {
                    if (Receivers[0].kanal_no[textbox_sıra_no] != 0)    //SIFIR ISE BOS BIR TEXT BOX TIKLANMIŞ DEMEK
                    {
                        // Rows from every receiver are searched, so a channel already forwarded
                        // from another grid is treated as present.
                        for (int q = 0; q <= vericilere_aktarılma_sirasi; q++)    //VERICILERE SECILEN GONDERILEN KANALLAR ICINDE ARAMA YAPIYOR
                        {
                            if ((Trancievers[0].kanal_no[q] == Receivers[0].kanal_no[textbox_sıra_no]) && (Trancievers[0].kanal_ismi[q] == Receivers[0].kanal_ismi[textbox_sıra_no]))
                            {
                                cikis_satiri = q;
                                listede_var_mi = 1;
                                break;
                            }
                        }

                        if (listede_var_mi == 1)        //BURAYA GIRERSE BIR VERICIYE GONDERILDIGI ANLAMINA GELIYOR
                        {
                            kanal_siliniyor = 1;

                            // Remux selection present means the click is refused and only a
                            // message is shown.
                            if (RemuxComboBoxList[cikis_satiri].SelectedIndex != -1)
                            {
                                MessageBox.Show("Seçtiğiniz yayın vericilere aktarılmış. Kanalı silmek için \"QAM MODULATÖR AYARLARI\" sayfasından 'Kanal Sil' butonuna tıklayınız");
                            }

                            else
                            {
                                secilen_yayin_sayisi_alici1--;
                                Receivers[0].secildimi[textbox_sıra_no] = 0;
                                int siralamayı_guncelleme;
                                siralamayı_guncelleme = 0;
                                siralamayı_guncelleme = cikis_satiri;

                                // Walk ends at the first empty row, which the shift pulls up into
                                // the last filled position.
                                while (Trancievers[0].kanal_no[siralamayı_guncelleme] != 0 && siralamayı_guncelleme <= 128)
                                {
                                    Alici1TextboxList[textbox_sıra_no].BackColor = System.Drawing.Color.White;

                                    Trancievers[0].kanal_no[siralamayı_guncelleme] = Trancievers[0].kanal_no[siralamayı_guncelleme + 1];
                                    Trancievers[0].kanal_ismi[siralamayı_guncelleme] = Trancievers[0].kanal_ismi[siralamayı_guncelleme + 1];
                                    Trancievers[0].alıcı_no[siralamayı_guncelleme] = Trancievers[0].alıcı_no[siralamayı_guncelleme + 1];
                                    Trancievers[0].kanal_tipi[siralamayı_guncelleme] = Trancievers[0].kanal_tipi[siralamayı_guncelleme + 1];
                                    Trancievers[0].sifrelimi[siralamayı_guncelleme] = Trancievers[0].sifrelimi[siralamayı_guncelleme + 1];
                                    Trancievers[0].receiver_kanal_sirasi[siralamayı_guncelleme] = Trancievers[0].receiver_kanal_sirasi[siralamayı_guncelleme + 1];

                                    Lcn_tam_liste[siralamayı_guncelleme].Text = Lcn_tam_liste[siralamayı_guncelleme + 1].Text;

                                    // The combo selection moves up along with the row's data.
                                    RemuxComboBoxList[siralamayı_guncelleme].SelectedIndex = RemuxComboBoxList[siralamayı_guncelleme + 1].SelectedIndex;  //Remux combo boxların secımlerını eski haline cevırdı

                                    RemuxTextboxList[siralamayı_guncelleme].Text = (siralamayı_guncelleme + 1).ToString() + Trancievers[0].kanal_tipi[siralamayı_guncelleme + 1] + Trancievers[0].kanal_ismi[siralamayı_guncelleme + 1];

                                    if (Trancievers[0].sifrelimi[siralamayı_guncelleme] == 1)
                                        RemuxTextboxList[siralamayı_guncelleme].Text = RemuxTextboxList[siralamayı_guncelleme].Text + "    ($)";

                                    RemuxTextboxList[siralamayı_guncelleme + 1].Text = "";

                                    siralamayı_guncelleme++;
                                }

                                // Freed last row is disabled after the shift.
                                vericilere_aktarılma_sirasi--;
                                RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                                RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                                Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                                KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
                            }

                            kanal_siliniyor = 0;
                        }

                        else
                        {
                            secilen_yayin_sayisi_alici1++;
                            Alici1TextboxList[textbox_sıra_no].BackColor = System.Drawing.Color.LightSteelBlue;

                            Receivers[0].secildimi[textbox_sıra_no] = 1;

                            // Receiver index 0 is a valid source here, so a zero alıcı_no does not
                            // mean an empty row; kanal_no is what marks empty rows.
                            Trancievers[0].alıcı_no[vericilere_aktarılma_sirasi] = 0;
                            Trancievers[0].kanal_no[vericilere_aktarılma_sirasi] = Receivers[0].kanal_no[textbox_sıra_no];
                            Trancievers[0].kanal_ismi[vericilere_aktarılma_sirasi] = Receivers[0].kanal_ismi[textbox_sıra_no];
                            Trancievers[0].kanal_tipi[vericilere_aktarılma_sirasi] = Receivers[0].kanal_tipi[textbox_sıra_no];
                            Trancievers[0].sifrelimi[vericilere_aktarılma_sirasi] = Receivers[0].sifrelimi[textbox_sıra_no];
                            // Box 5 of this grid gives "005".
                            Trancievers[0].receiver_kanal_sirasi[vericilere_aktarılma_sirasi] = "0" + textbox_sıra_no.ToString("D2");

                            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = true;
                            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = true;
                            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = true;
                            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = true;

                            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = (vericilere_aktarılma_sirasi + 1).ToString() + Receivers[0].kanal_tipi[textbox_sıra_no] + Receivers[0].kanal_ismi[textbox_sıra_no];

                            if (Receivers[0].sifrelimi[textbox_sıra_no] == 1)
                                RemuxTextboxList[vericilere_aktarılma_sirasi].Text = RemuxTextboxList[vericilere_aktarılma_sirasi].Text + "    ($)";

                            // Count grows after all writes to the free row.
                            vericilere_aktarılma_sirasi++;
                        }
                    }

                    else
                    {
                        MessageBox.Show("Seçtiğiniz Sekmede Yayın Yoktur");
                    }

                    break;
                }

                textbox_sıra_no++;
            }

            // Trailing clear of the row just past the list, after either path.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";

            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";

            // Label for receiver index 0's own count.
            Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1;
        }

        /// <summary>
        /// Same logic as the receiver 3 handler, using receiver index 1, Alici2TextboxList and its
        /// own counter.
        /// </summary>
        private void textBox_alici2_MouseClick(object sender, MouseEventArgs e)
        {
            int listede_var_mi = 0;
            int cikis_satiri = 0;
            // Sender has to be a TextBox for the comparison below.
            TextBox name = sender as TextBox;
            int textbox_sıra_no = 0;

            for (int j = 0; j < 50; j++)    //50yayın var yayın sayısınca dönen for
            {
                // The first box whose text equals the clicked one decides the index.
                if (Alici2TextboxList[textbox_sıra_no].Text == name.Text)
                {
                    if (Receivers[1].kanal_no[textbox_sıra_no] != 0)    //SIFIR ISE BOS BIR TEXT BOX TIKLANMIŞ DEMEK
                    {
                        for (int q = 0; q <= vericilere_aktarılma_sirasi; q++)    //VERICILERE SECILEN GONDERILEN KANALLAR ICINDE ARAMA YAPIYOR
                        {
                            if ((Trancievers[0].kanal_no[q] == Receivers[1].kanal_no[textbox_sıra_no]) && (Trancievers[0].kanal_ismi[q] == Receivers[1].kanal_ismi[textbox_sıra_no]))
                            {
                                cikis_satiri = q;
                                listede_var_mi = 1;
                                break;
                            }
                        }

                        if (listede_var_mi == 1)        //BURAYA GIRERSE BIR VERICIYE GONDERILDIGI ANLAMINA GELIYOR
                        {
                            kanal_siliniyor = 1;

                            // An assigned remux row blocks removal by click.
                            if (RemuxComboBoxList[cikis_satiri].SelectedIndex != -1)
                            {
                                MessageBox.Show("Seçtiğiniz yayın vericilere aktarılmış. Kanalı silmek için \"QAM MODULATÖR AYARLARI\" sayfasından 'Kanal Sil' butonuna tıklayınız");
                            }

                            else
                            {
                                secilen_yayin_sayisi_alici2--;
                                // Clears the selection flag for this receiver's slot only.
                                Receivers[1].secildimi[textbox_sıra_no] = 0;
                                int siralamayı_guncelleme;
                                siralamayı_guncelleme = 0;
                                siralamayı_guncelleme = cikis_satiri;

                                // Left shift of all later rows, ending at the first zero kanal_no
                                // or index 128.
                                while (Trancievers[0].kanal_no[siralamayı_guncelleme] != 0 && siralamayı_guncelleme <= 128)
                                {
                                    Alici2TextboxList[textbox_sıra_no].BackColor = System.Drawing.Color.White;

                                    Trancievers[0].kanal_no[siralamayı_guncelleme] = Trancievers[0].kanal_no[siralamayı_guncelleme + 1];
                                    Trancievers[0].kanal_ismi[siralamayı_guncelleme] = Trancievers[0].kanal_ismi[siralamayı_guncelleme + 1];
                                    Trancievers[0].alıcı_no[siralamayı_guncelleme] = Trancievers[0].alıcı_no[siralamayı_guncelleme + 1];
                                    Trancievers[0].kanal_tipi[siralamayı_guncelleme] = Trancievers[0].kanal_tipi[siralamayı_guncelleme + 1];
                                    Trancievers[0].sifrelimi[siralamayı_guncelleme] = Trancievers[0].sifrelimi[siralamayı_guncelleme + 1];
                                    Trancievers[0].receiver_kanal_sirasi[siralamayı_guncelleme] = Trancievers[0].receiver_kanal_sirasi[siralamayı_guncelleme + 1];

                                    Lcn_tam_liste[siralamayı_guncelleme].Text = Lcn_tam_liste[siralamayı_guncelleme + 1].Text;

                                    RemuxComboBoxList[siralamayı_guncelleme].SelectedIndex = RemuxComboBoxList[siralamayı_guncelleme + 1].SelectedIndex;  //Remux combo boxların secımlerını eski haline cevırdı

                                    RemuxTextboxList[siralamayı_guncelleme].Text = (siralamayı_guncelleme + 1).ToString() + Trancievers[0].kanal_tipi[siralamayı_guncelleme + 1] + Trancievers[0].kanal_ismi[siralamayı_guncelleme + 1];

                                    if (Trancievers[0].sifrelimi[siralamayı_guncelleme] == 1)
                                        RemuxTextboxList[siralamayı_guncelleme].Text = RemuxTextboxList[siralamayı_guncelleme].Text + "    ($)";

                                    RemuxTextboxList[siralamayı_guncelleme + 1].Text = "";

                                    siralamayı_guncelleme++;
                                }

                                // The count now indexes the emptied last row, which gets disabled.
                                vericilere_aktarılma_sirasi--;
                                RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                                RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                                Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                                KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
                            }

                            kanal_siliniyor = 0;
                        }

                        else
                        {
                            secilen_yayin_sayisi_alici2++;
                            Alici2TextboxList[textbox_sıra_no].BackColor = System.Drawing.Color.LightSteelBlue;

                            Receivers[1].secildimi[textbox_sıra_no] = 1;

                            // Receiver index 1 is recorded as the row's source.
                            Trancievers[0].alıcı_no[vericilere_aktarılma_sirasi] = 1;
                            Trancievers[0].kanal_no[vericilere_aktarılma_sirasi] = Receivers[1].kanal_no[textbox_sıra_no];
                            Trancievers[0].kanal_ismi[vericilere_aktarılma_sirasi] = Receivers[1].kanal_ismi[textbox_sıra_no];
                            Trancievers[0].kanal_tipi[vericilere_aktarılma_sirasi] = Receivers[1].kanal_tipi[textbox_sıra_no];
                            Trancievers[0].sifrelimi[vericilere_aktarılma_sirasi] = Receivers[1].sifrelimi[textbox_sıra_no];
                            // Box 49 of this grid gives "149".
                            Trancievers[0].receiver_kanal_sirasi[vericilere_aktarılma_sirasi] = "1" + textbox_sıra_no.ToString("D2");

                            RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = true;
                            RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = true;
                            Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = true;
                            KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = true;

                            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = (vericilere_aktarılma_sirasi + 1).ToString() + Receivers[1].kanal_tipi[textbox_sıra_no] + Receivers[1].kanal_ismi[textbox_sıra_no];

                            if (Receivers[1].sifrelimi[textbox_sıra_no] == 1)
                                RemuxTextboxList[vericilere_aktarılma_sirasi].Text = RemuxTextboxList[vericilere_aktarılma_sirasi].Text + "    ($)";

                            vericilere_aktarılma_sirasi++;
                        }
                    }

                    else
                    {
                        MessageBox.Show("Seçtiğiniz Sekmede Yayın Yoktur");
                    }

                    break;
                }

                textbox_sıra_no++;
            }

            // Blanks the row just past the list.
            RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";

            Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";

            // Label for receiver index 1's own count.
            Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2;
        }

        /// <summary>
        /// Adds one to receiver 0's selected-channel count and sets an LCN flag for position
        /// lcn_yap. With both TV1 and Radyo1 ticked, the position indexes lcn_durumu directly. With
        /// only one ticked, it counts just entries of that type among the first 32 and marks the
        /// slot one past the matching entry's index. With neither ticked, only the count changes.
        /// </summary>
        void kontrol_alıcı1_set(int lcn_yap)
        {
            // Number of entries of the chosen type seen so far; it equals lcn_yap exactly at the
            // lcn_yap-th such entry.
            int esitlik = 0;

            // The count rises even when no flag ends up being set.
            Receivers[0].secilen_kanal_sayisi = Receivers[0].secilen_kanal_sayisi + 1;

            if (TV1.Checked && Radyo1.Checked)
            {
                // Both ticked: lcn_yap goes into lcn_durumu with no translation and no type check.
                Receivers[0].lcn_durumu[lcn_yap] = 1;
            }

            else if (TV1.Checked)
            {
                if (!Radyo1.Checked)
                {
                    // Example: kanal_tipi starts tv, radyo, tv and lcn_yap is 2. At q=0 esitlik
                    // becomes 1, q=1 is skipped, and at q=2 esitlik becomes 2, so lcn_durumu[3] is
                    // set. Only indexes 0–31 are scanned, so a position whose entry lies beyond
                    // index 31 marks nothing.
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[0].kanal_tipi[q] == tv)
                        {
                            esitlik++;
                        }

                         // The test also requires a TV entry, so only the matching TV entry
                         // itself is marked.
                         if (Receivers[0].kanal_tipi[q] == tv && esitlik == lcn_yap)
                        {
                            // Stored at q+1, so in the filtered cases the lcn_durumu slots sit one
                            // above the kanal_tipi indexes.
                            Receivers[0].lcn_durumu[q + 1] = 1;
                        }
                    }
                }
            }

            else if (Radyo1.Checked)
            {
                if (!TV1.Checked)
                {
                    // Radio-only mirror of the TV scan, counting radyo entries instead.
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[0].kanal_tipi[q] == radyo)
                        {
                            esitlik++;
                        }

                        // Without the radyo test, every non-radio entry after the match would also
                        // be marked, because esitlik stays equal to lcn_yap until the next radio
                        // entry.
                        if (Receivers[0].kanal_tipi[q] == radyo && esitlik == lcn_yap)
                        {
                            Receivers[0].lcn_durumu[q + 1] = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Undoes kontrol_alıcı1_set: it lowers the count by one and clears the slot that set would
        /// mark for the same lcn_yap and check box state. If TV1 or Radyo1 changed between the two
        /// calls, a different slot is cleared.
        /// </summary>
        void kontrol_alıcı1_reset(int lcn_yap)
        {
            int esitlik = 0;

            // No check against zero is made, so calling reset more often than set drives the count
            // negative.
            Receivers[0].secilen_kanal_sayisi = Receivers[0].secilen_kanal_sayisi - 1;

            if (TV1.Checked && Radyo1.Checked)
            {
                // Both ticked: the direct slot lcn_yap is cleared.
                Receivers[0].lcn_durumu[lcn_yap] = 0;
            }

            else if (TV1.Checked)
            {
                if (!Radyo1.Checked)
                {
                    // Same counting as in set; the lcn_yap-th TV entry at index q clears slot q+1.
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[0].kanal_tipi[q] == tv)
                        {
                            esitlik++;
                        }

                        if (Receivers[0].kanal_tipi[q] == tv && esitlik == lcn_yap)
                        {
                            Receivers[0].lcn_durumu[q + 1] = 0;
                        }
                    }
                }
            }

            else if (Radyo1.Checked)
            {
                if (!TV1.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[0].kanal_tipi[q] == radyo)
                        {
                            esitlik++;
                        }

                        // Clears the slot one past the lcn_yap-th radio entry's index.
                        if (Receivers[0].kanal_tipi[q] == radyo && esitlik == lcn_yap)
                        {
                            Receivers[0].lcn_durumu[q + 1] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set variant for receiver index 1, filtered by TV2 and Radyo2; the slot rules are the
        /// same as for receiver 0.
        /// </summary>
        void kontrol_alıcı2_set(int lcn_yap)
        {
            int esitlik = 0;

            // Receiver index 1's count rises by one per call.
            Receivers[1].secilen_kanal_sayisi = Receivers[1].secilen_kanal_sayisi + 1;

            if (TV2.Checked && Radyo2.Checked)
            {
                Receivers[1].lcn_durumu[lcn_yap] = 1;
            }

            else if (TV2.Checked)
            {
                if (!Radyo2.Checked)
                {
                    // Scans Receivers[1].kanal_tipi at indexes 0–31 for TV entries.
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[1].kanal_tipi[q] == tv)
                        {
                            esitlik++;
                        }

                        if (Receivers[1].kanal_tipi[q] == tv && esitlik == lcn_yap)
                        {
                            // The matched TV entry at q marks slot q+1.
                            Receivers[1].lcn_durumu[q + 1] = 1;
                        }
                    }
                }
            }

            else if (Radyo2.Checked)
            {
                if (!TV2.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[1].kanal_tipi[q] == radyo)
                        {
                            esitlik++;
                        }

                        if (Receivers[1].kanal_tipi[q] == radyo && esitlik == lcn_yap)
                        {
                            // The matched radio entry at q marks slot q+1.
                            Receivers[1].lcn_durumu[q + 1] = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reset variant for receiver index 1; it clears the slot the matching set call would have
        /// marked.
        /// </summary>
        void kontrol_alıcı2_reset(int lcn_yap)
        {
            int esitlik = 0;

            Receivers[1].secilen_kanal_sayisi = Receivers[1].secilen_kanal_sayisi - 1;

            if (TV2.Checked && Radyo2.Checked)
            {
                // Both ticked: slot lcn_yap is cleared directly.
                Receivers[1].lcn_durumu[lcn_yap] = 0;
            }

            else if (TV2.Checked)
            {
                if (!Radyo2.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[1].kanal_tipi[q] == tv)
                        {
                            esitlik++;
                        }

                        if (Receivers[1].kanal_tipi[q] == tv && esitlik == lcn_yap)
                        {
                            // Clears the slot one past the lcn_yap-th TV entry.
                            Receivers[1].lcn_durumu[q + 1] = 0;
                        }
                    }
                }
            }

            else if (Radyo2.Checked)
            {
                if (!TV2.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[1].kanal_tipi[q] == radyo)
                        {
                            esitlik++;
                        }

                        if (Receivers[1].kanal_tipi[q] == radyo && esitlik == lcn_yap)
                        {
                            Receivers[1].lcn_durumu[q + 1] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set variant for receiver index 2, filtered by TV3 and Radyo3. Each receiver has its own
        /// check box pair, so each filter is independent of the others.
        /// </summary>
        void kontrol_alıcı3_set(int lcn_yap)
        {
            int esitlik = 0;

            Receivers[2].secilen_kanal_sayisi = Receivers[2].secilen_kanal_sayisi + 1;

            if (TV3.Checked && Radyo3.Checked)
            {
                // Direct slot when both TV3 and Radyo3 are ticked.
                Receivers[2].lcn_durumu[lcn_yap] = 1;
            }

            else if (TV3.Checked)
            {
                if (!Radyo3.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[2].kanal_tipi[q] == tv)
                        {
                            esitlik++;
                        }

                        if (Receivers[2].kanal_tipi[q] == tv && esitlik == lcn_yap)
                        {
                            // Marks slot q+1 for the lcn_yap-th TV entry of Receivers[2].
                            Receivers[2].lcn_durumu[q + 1] = 1;
                        }
                    }
                }
            }

            else if (Radyo3.Checked)
            {
                if (!TV3.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[2].kanal_tipi[q] == radyo)
                        {
                            esitlik++;
                        }

                        if (Receivers[2].kanal_tipi[q] == radyo && esitlik == lcn_yap)
                        {
                            Receivers[2].lcn_durumu[q + 1] = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reset variant for receiver index 2; it lowers its count and clears the same slot set
        /// would mark.
        /// </summary>
        void kontrol_alıcı3_reset(int lcn_yap)
        {
            int esitlik = 0;

            Receivers[2].secilen_kanal_sayisi = Receivers[2].secilen_kanal_sayisi - 1;

            if (TV3.Checked && Radyo3.Checked)
            {
                Receivers[2].lcn_durumu[lcn_yap] = 0;
            }

            else if (TV3.Checked)
            {
                if (!Radyo3.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[2].kanal_tipi[q] == tv)
                        {
                            esitlik++;
                        }

                        if (Receivers[2].kanal_tipi[q] == tv && esitlik == lcn_yap)
                        {
                            // Clears slot q+1 for the lcn_yap-th TV entry.
                            Receivers[2].lcn_durumu[q + 1] = 0;
                        }
                    }
                }
            }

            else if (Radyo3.Checked)
            {
                if (!TV3.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[2].kanal_tipi[q] == radyo)
                        {
                            esitlik++;
                        }

                        if (Receivers[2].kanal_tipi[q] == radyo && esitlik == lcn_yap)
                        {
                            Receivers[2].lcn_durumu[q + 1] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set variant for receiver index 3, filtered by TV4 and Radyo4.
        /// </summary>
        void kontrol_alıcı4_set(int lcn_yap)
        {
            int esitlik = 0;

            Receivers[3].secilen_kanal_sayisi = Receivers[3].secilen_kanal_sayisi + 1;

            if (TV4.Checked && Radyo4.Checked)
            {
                Receivers[3].lcn_durumu[lcn_yap] = 1;
            }

            else if (TV4.Checked)
            {
                if (!Radyo4.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[3].kanal_tipi[q] == tv)
                        {
                            esitlik++;
                        }

                        if (Receivers[3].kanal_tipi[q] == tv && esitlik == lcn_yap)
                        {
                            // Marks slot q+1 for the lcn_yap-th TV entry of Receivers[3].
                            Receivers[3].lcn_durumu[q + 1] = 1;
                        }
                    }
                }
            }

            else if (Radyo4.Checked)
            {
                if (!TV4.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[3].kanal_tipi[q] == radyo)
                        {
                            esitlik++;
                        }

                        if (Receivers[3].kanal_tipi[q] == radyo && esitlik == lcn_yap)
                        {
                            // Marks slot q+1 for the lcn_yap-th radio entry.
                            Receivers[3].lcn_durumu[q + 1] = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reset variant for receiver index 3; it mirrors kontrol_alıcı4_set.
        /// </summary>
        void kontrol_alıcı4_reset(int lcn_yap)
        {
            int esitlik = 0;

            Receivers[3].secilen_kanal_sayisi = Receivers[3].secilen_kanal_sayisi - 1;

            if (TV4.Checked && Radyo4.Checked)
            {
                Receivers[3].lcn_durumu[lcn_yap] = 0;
            }

            else if (TV4.Checked)
            {
                if (!Radyo4.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[3].kanal_tipi[q] == tv)
                        {
                            esitlik++;
                        }

                        if (Receivers[3].kanal_tipi[q] == tv && esitlik == lcn_yap)
                        {
                            // Clears slot q+1 for the lcn_yap-th TV entry.
                            Receivers[3].lcn_durumu[q + 1] = 0;
                        }
                    }
                }
            }

            else if (Radyo4.Checked)
            {
                if (!TV4.Checked)
                {
                    for (int q = 0; q < 32; q++)
                    {
                        if (Receivers[3].kanal_tipi[q] == radyo)
                        {
                            esitlik++;
                        }

                        if (Receivers[3].kanal_tipi[q] == radyo && esitlik == lcn_yap)
                        {
                            // Clears slot q+1 for the lcn_yap-th radio entry.
                            Receivers[3].lcn_durumu[q + 1] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills Alici1TextboxList in box order, so list index k holds textBox_alici1kanal(k+1) and
        /// lines up with index k of the Receivers[0] arrays. The click handler indexes up to 49, so
        /// all 50 boxes have to be added in this order before that grid is clicked.
        /// </summary>
        void ALICI1_TEXTBOX_OLUSTUR()    //ARRAY OLUSTUR. SAYISAL ISLEMLERDE KULLANMAYA POLANACEK
        {
            // Box 1 becomes index 0; this order defines the box-to-channel mapping.
            Alici1TextboxList.Add(textBox_alici1kanal1);
            Alici1TextboxList.Add(textBox_alici1kanal2);
            Alici1TextboxList.Add(textBox_alici1kanal3);
            Alici1TextboxList.Add(textBox_alici1kanal4);
            Alici1TextboxList.Add(textBox_alici1kanal5);
            Alici1TextboxList.Add(textBox_alici1kanal6);
            Alici1TextboxList.Add(textBox_alici1kanal7);
            Alici1TextboxList.Add(textBox_alici1kanal8);
            Alici1TextboxList.Add(textBox_alici1kanal9);
            Alici1TextboxList.Add(textBox_alici1kanal10);
            Alici1TextboxList.Add(textBox_alici1kanal11);
            Alici1TextboxList.Add(textBox_alici1kanal12);
            Alici1TextboxList.Add(textBox_alici1kanal13);
            Alici1TextboxList.Add(textBox_alici1kanal14);
            Alici1TextboxList.Add(textBox_alici1kanal15);
            Alici1TextboxList.Add(textBox_alici1kanal16);
            Alici1TextboxList.Add(textBox_alici1kanal17);
            Alici1TextboxList.Add(textBox_alici1kanal18);
            Alici1TextboxList.Add(textBox_alici1kanal19);
            Alici1TextboxList.Add(textBox_alici1kanal20);
            Alici1TextboxList.Add(textBox_alici1kanal21);
            Alici1TextboxList.Add(textBox_alici1kanal22);
            Alici1TextboxList.Add(textBox_alici1kanal23);
            Alici1TextboxList.Add(textBox_alici1kanal24);
            Alici1TextboxList.Add(textBox_alici1kanal25);
            Alici1TextboxList.Add(textBox_alici1kanal26);
            Alici1TextboxList.Add(textBox_alici1kanal27);
            Alici1TextboxList.Add(textBox_alici1kanal28);
            Alici1TextboxList.Add(textBox_alici1kanal29);
            Alici1TextboxList.Add(textBox_alici1kanal30);
            Alici1TextboxList.Add(textBox_alici1kanal31);
            Alici1TextboxList.Add(textBox_alici1kanal32);
            Alici1TextboxList.Add(textBox_alici1kanal33);
            Alici1TextboxList.Add(textBox_alici1kanal34);
            Alici1TextboxList.Add(textBox_alici1kanal35);
            Alici1TextboxList.Add(textBox_alici1kanal36);
            Alici1TextboxList.Add(textBox_alici1kanal37);
            Alici1TextboxList.Add(textBox_alici1kanal38);
            Alici1TextboxList.Add(textBox_alici1kanal39);
            Alici1TextboxList.Add(textBox_alici1kanal40);
            Alici1TextboxList.Add(textBox_alici1kanal41);
            Alici1TextboxList.Add(textBox_alici1kanal42);
            Alici1TextboxList.Add(textBox_alici1kanal43);
            Alici1TextboxList.Add(textBox_alici1kanal44);
            Alici1TextboxList.Add(textBox_alici1kanal45);
            Alici1TextboxList.Add(textBox_alici1kanal46);
            Alici1TextboxList.Add(textBox_alici1kanal47);
            Alici1TextboxList.Add(textBox_alici1kanal48);
            Alici1TextboxList.Add(textBox_alici1kanal49);
            // Box 50 lands at index 49, the last index the handler's scan reaches.
            Alici1TextboxList.Add(textBox_alici1kanal50);
        }

        /// <summary>
        /// Same fill for receiver index 1: index k holds textBox_alici2kanal(k+1) and lines up with
        /// index k of the Receivers[1] arrays.
        /// </summary>
        void ALICI2_TEXTBOX_OLUSTUR()   //ARRAY OLUSTUR. SAYISAL ISLEMLERDE KULLANMAYA POLANACEK
        {
            // Order has to match the channel slots, because the handler uses the list position as
            // the channel index.
            Alici2TextboxList.Add(textBox_alici2kanal1);
            Alici2TextboxList.Add(textBox_alici2kanal2);
            Alici2TextboxList.Add(textBox_alici2kanal3);
            Alici2TextboxList.Add(textBox_alici2kanal4);
            Alici2TextboxList.Add(textBox_alici2kanal5);
            Alici2TextboxList.Add(textBox_alici2kanal6);
            Alici2TextboxList.Add(textBox_alici2kanal7);
            Alici2TextboxList.Add(textBox_alici2kanal8);
            Alici2TextboxList.Add(textBox_alici2kanal9);
            Alici2TextboxList.Add(textBox_alici2kanal10);
            Alici2TextboxList.Add(textBox_alici2kanal11);
            Alici2TextboxList.Add(textBox_alici2kanal12);
            Alici2TextboxList.Add(textBox_alici2kanal13);
            Alici2TextboxList.Add(textBox_alici2kanal14);
            Alici2TextboxList.Add(textBox_alici2kanal15);
            Alici2TextboxList.Add(textBox_alici2kanal16);
            Alici2TextboxList.Add(textBox_alici2kanal17);
            Alici2TextboxList.Add(textBox_alici2kanal18);
            Alici2TextboxList.Add(textBox_alici2kanal19);
            Alici2TextboxList.Add(textBox_alici2kanal20);
            Alici2TextboxList.Add(textBox_alici2kanal21);
            Alici2TextboxList.Add(textBox_alici2kanal22);
            Alici2TextboxList.Add(textBox_alici2kanal23);
            Alici2TextboxList.Add(textBox_alici2kanal24);
            Alici2TextboxList.Add(textBox_alici2kanal25);
            Alici2TextboxList.Add(textBox_alici2kanal26);
            Alici2TextboxList.Add(textBox_alici2kanal27);
            Alici2TextboxList.Add(textBox_alici2kanal28);
            Alici2TextboxList.Add(textBox_alici2kanal29);
            Alici2TextboxList.Add(textBox_alici2kanal30);
            Alici2TextboxList.Add(textBox_alici2kanal31);
            Alici2TextboxList.Add(textBox_alici2kanal32);
            Alici2TextboxList.Add(textBox_alici2kanal33);
            Alici2TextboxList.Add(textBox_alici2kanal34);
            Alici2TextboxList.Add(textBox_alici2kanal35);
            Alici2TextboxList.Add(textBox_alici2kanal36);
            Alici2TextboxList.Add(textBox_alici2kanal37);
            Alici2TextboxList.Add(textBox_alici2kanal38);
            Alici2TextboxList.Add(textBox_alici2kanal39);
            Alici2TextboxList.Add(textBox_alici2kanal40);
            Alici2TextboxList.Add(textBox_alici2kanal41);
            Alici2TextboxList.Add(textBox_alici2kanal42);
            Alici2TextboxList.Add(textBox_alici2kanal43);
            Alici2TextboxList.Add(textBox_alici2kanal44);
            Alici2TextboxList.Add(textBox_alici2kanal45);
            Alici2TextboxList.Add(textBox_alici2kanal46);
            Alici2TextboxList.Add(textBox_alici2kanal47);
            Alici2TextboxList.Add(textBox_alici2kanal48);
            Alici2TextboxList.Add(textBox_alici2kanal49);
            // Final entry, at index 49.
            Alici2TextboxList.Add(textBox_alici2kanal50);
        }

        #endregion
    }
}
