/*
 * Five click handlers remove one channel row each, at zero-based indices 104 through 108, from the
 * outgoing channel list held in Trancievers[0] and shown in the parallel RemuxTextboxList,
 * RemuxComboBoxList, Lcn_tam_liste and KanalSilButtonList controls. A handler reads the row's data
 * first, sends a "2001SIL" command to the device if the row has a remux chosen, then shifts every
 * later row up one place in both the arrays and the controls. It then disables and clears the row
 * freed by the shift, clears the channel's selected flag in its receiver and decrements that
 * receiver's counters. While it runs, yayin_araniyor and kanal_siliniyor are 1 and tabPage2 is
 * disabled, and it blocks until the device answers a ping or the wait limit passes. Last, it
 * copies every combo box's SelectedIndex into selected_index_prev; the handlers differ only in the
 * row index they use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Button 105 works on zero-based row 104, one less than the button's number, and the same
        /// offset holds for every handler below.
        /// </summary>
        private void buttonKanalSil105_Click_1(object sender, EventArgs e)
        {
// yayin_araniyor is reset to 0 on both exits, the early return after a bad LCN and the end of the
// method, so no path leaves it at 1.
yayin_araniyor = 1;
                    int alici_no = 0;
                    int alicidaki_kanal_sirasi = 0;

                    // These values are read before the shift loop because the loop overwrites row
                    // 104 with row 105's data, and the command and the receiver counters must
                    // describe the channel being deleted.
                    int alici_no_tmp = Trancievers[0].alıcı_no[104];
                    int remux_no = RemuxComboBoxList[104].SelectedIndex;
                    int SId_tmp = Trancievers[0].kanal_no[104];
                    int lcn = 0;


                    // receiver_kanal_sirasi packs a one-character receiver index followed by a
                    // two-character position in that receiver, e.g. "213" gives aliciNo "2" and
                    // kanalSiraNo "13". Substring(1, 2) throws if the string has fewer than three
                    // characters.
                    String aliciNo = Trancievers[0].receiver_kanal_sirasi[104].Substring(0, 1);
                    String kanalSiraNo = Trancievers[0].receiver_kanal_sirasi[104].Substring(1, 2);

                    // kanal_siliniyor stays 1 from here until after the ping wait, so it is set
                    // during the SelectedIndex assignments in the shift loop.
                    kanal_siliniyor = 1;


                    // An empty LCN box leaves the value at 0, so the command carries "000". Text
                    // that is not a number ends the handler before anything is sent or shifted.
                    if (Lcn_tam_liste[104].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[104].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
                    // A row with no remux chosen (index -1) is only removed locally, with no
                    // command. Trace: receiver 1, remux 2, SId 345, LCN 7 gives "2001SIL
                    // 1200345007". The receiver and remux numbers are joined without padding, so
                    // each adds as many digits as it has, while SId is padded to 5 digits and LCN
                    // to 3.
                    if (RemuxComboBoxList[104].SelectedIndex != -1)
                        Send("2001SIL " + alici_no_tmp + RemuxComboBoxList[104].SelectedIndex +
                              SId_tmp.ToString("D5") + lcn.ToString("D3"));
                    // The tab stays disabled through the shift and the ping wait and is enabled
                    // again once the wait ends.
                    tabPage2.Enabled = false;
                    // The loop copies row i+1 into row i until it reaches a row whose kanal_no is
                    // 0. Trace with rows 104=A, 105=B, 106=C, 107 empty: A←B, B←C, C←empty, then
                    // row 107 now reads 0 and the loop stops, so the empty slot moves up one and
                    // ends the list. Row i+1 is read for i up to 128, i.e. up to index 129.
                    for (int i = 104; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
                    {

                        Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                        Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                        Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                        Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                        Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                        Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                        // The typed LCN moves with its channel, so it stays next to the same
                        // service after the shift.
                        Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                        // The label starts with i+1, the one-based row number, followed by the
                        // moved channel's type and name, e.g. row index 104 shows "105" first.
                        RemuxTextboxList[i].Text = (i+1) + Trancievers[0].kanal_tipi[i + 1] +
                                     Trancievers[0].kanal_ismi[i + 1];
                        // sifrelimi[i] was set from row i+1 two lines above, so the "($)" marker
                        // follows the moved channel.
                        if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                        // Setting SelectedIndex from code raises the combo's SelectedIndexChanged
                        // event in Windows Forms, and these assignments happen while
                        // kanal_siliniyor is 1.
                        RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                    }
                    // After the decrement vericilere_aktarılma_sirasi indexes one row below its
                    // old value, e.g. 110 becomes 109. When it counts the filled rows, that index
                    // is the row the shift just emptied.
                    vericilere_aktarılma_sirasi--;

                    RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                    RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                    KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                    // The loop wrote a row-number label into the vacated row from the empty slot
                    // below it, so its text, LCN and remux choice are cleared here along with
                    // disabling its controls.
                    RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
                    RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

                    //silinen kanalın sırasına göre küme neresidir?
                    //ara değişkenlerin değerleri güncellenir.
                    alici_no = Convert.ToInt16(aliciNo);
                    // The strings come from the deleted row read before the shift. Convert.ToInt16
                    // throws on non-digit text, and by then the command has been sent and the rows
                    // have shifted.
                    alicidaki_kanal_sirasi = Convert.ToInt16(kanalSiraNo);
                    // Clears the selected flag at the deleted channel's position in its receiver's
                    // list.
                    Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

                    //Kanallar listesinden silinen kanalın alıcı numarasına göre textlerin boyutları güncellenir.
                    switch (alici_no)
                    {
                        // Receiver index 0 uses the counters and labels ending in 1, index 1 those
                        // ending in 2, and so on up to index 3. Any other index changes neither
                        // counters nor colours.
                        case 0:
                            secilen_yayin_sayisi_alici1--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;

                            Secilen_Yayin_say1.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici1.ToString();

                            // The selected count is decremented. The modulator count and label change
                            // only when the deleted row had a remux selected.
                            if (remux_no != -1)
                                Ver_Yayin_say1.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici1.ToString();

                            // The receiver's list entry at the same position cleared in secildimi
                            // returns to a white background.
                            Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        // Second receiver, following the same rule as case 0: the selected count
                        // always drops, the modulator count and label only when a remux was
                        // chosen.
                        case 1:
                            secilen_yayin_sayisi_alici2--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;

                            Secilen_Yayin_say2.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici2.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say2.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici2.ToString();
                            // Resets the second receiver's list entry for the deleted channel to
                            // white.
                            Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        // Third receiver, with the same counter rules as the cases above.
                        case 2:
                            secilen_yayin_sayisi_alici3--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;

                            Secilen_Yayin_say3.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici3.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say3.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                            break;


                        // Fourth receiver, the last index the switch handles.
                        case 3:
                            secilen_yayin_sayisi_alici4--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;

                            Secilen_Yayin_say4.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici4.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say4.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;


                            break;
                    }
                    // The wait cursor, a 500 ms pause and the ping loop all run on the UI thread.
                    // The handler returns once a ping reply succeeds, or once the device has been
                    // silent for ping_bekleme_siniri ms.
                    Cursor.Current = Cursors.WaitCursor;
                    // The 500 ms pause comes before the first ping. The empty catch lets failed
                    // sends keep looping until ping_beklemesi_doldu() reports that the limit has
                    // passed.
                    System.Threading.Thread.Sleep(500);
                    //Silen tranciever ayaklanmadan muhabir kanallarının çekilmesine izin verilmiyor.
                    do try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !ping_beklemesi_doldu());
                    tabPage2.Enabled = true;
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    // Cleared only after the tab is enabled again, so the flag covers the whole
                    // shift and wait.
                    kanal_siliniyor = 0;

                    // Indices 0 through 128 cover all 129 rows. The copy is taken after the shift,
                    // so each stored index matches the channel now at that row.
                    for (int i = 0; i <= 128; i++)
                    {
                        selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                    }
                    // Cleared last, after the snapshot, so the flag is still 1 while
                    // selected_index_prev is refreshed.
                    yayin_araniyor = 0;
        }

        /// <summary>
        /// Button 106 handles row 105 with the same sequence as the handler above.
        /// </summary>
        private void buttonKanalSil106_Click_1(object sender, EventArgs e)
        {
yayin_araniyor = 1;
                    int alici_no = 0;
                    int alicidaki_kanal_sirasi = 0;

                    // Read before the shift, which replaces row 105 with row 106's channel.
                    int alici_no_tmp = Trancievers[0].alıcı_no[105];
                    int remux_no = RemuxComboBoxList[105].SelectedIndex;
                    int SId_tmp = Trancievers[0].kanal_no[105];
                    int lcn = 0;


                    // Same packing as above: the first character is the receiver index and the
                    // next two are the position, e.g. "013" is receiver 0, position 13.
                    String aliciNo = Trancievers[0].receiver_kanal_sirasi[105].Substring(0, 1);
                    String kanalSiraNo = Trancievers[0].receiver_kanal_sirasi[105].Substring(1, 2);

                    kanal_siliniyor = 1;


                    // An empty LCN is sent as "000", and non-numeric text ends the handler
                    // before any change.
                    if (Lcn_tam_liste[105].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[105].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
                    // With receiver 3, remux 0, SId 12 and LCN 0 the command is "2001SIL
                    // 3000012000". Without a remux choice nothing is sent.
                    if (RemuxComboBoxList[105].SelectedIndex != -1)
                        Send("2001SIL " + alici_no_tmp + RemuxComboBoxList[105].SelectedIndex +
                              SId_tmp.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    // The shift starts at row 105, so rows 0 to 104 keep their places and labels.
                    for (int i = 105; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
                    {

                        Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                        Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                        Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                        Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                        Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                        Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                        Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                        RemuxTextboxList[i].Text = (i+1) + Trancievers[0].kanal_tipi[i + 1] +
                                     Trancievers[0].kanal_ismi[i + 1];
                        // The "($)" marker is added after the text is rebuilt, so an unencrypted
                        // channel moving up loses any marker the row had.
                        if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                        RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                    }
                    // Counts down once per deletion, whatever the remux choice, because every
                    // deletion frees one row.
                    vericilere_aktarılma_sirasi--;

                    RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                    RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                    KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                    // The vacated row gets empty text, an empty LCN and no remux choice, so it no
                    // longer shows the row number the loop gave it.
                    RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
                    RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

                    //silinen kanalın sırasına göre küme neresidir?
                    //ara değişkenlerin değerleri güncellenir.
                    alici_no = Convert.ToInt16(aliciNo);
                    // Parsed from the strings read before the shift, not from row 105's current
                    // content.
                    alicidaki_kanal_sirasi = Convert.ToInt16(kanalSiraNo);
                    Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

                    //Kanallar listesinden silinen kanalın alıcı numarasına göre textlerin boyutları güncellenir.
                    switch (alici_no)
                    {
                        // Counter and label updates for the deleted channel's receiver; only the
                        // matching case runs.
                        case 0:
                            secilen_yayin_sayisi_alici1--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;

                            Secilen_Yayin_say1.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici1.ToString();

                            if (remux_no != -1)
                                Ver_Yayin_say1.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici1.ToString();

                            Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        case 1:
                            secilen_yayin_sayisi_alici2--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;

                            Secilen_Yayin_say2.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici2.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say2.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        case 2:
                            secilen_yayin_sayisi_alici3--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;

                            Secilen_Yayin_say3.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici3.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say3.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                            break;


                        case 3:
                            secilen_yayin_sayisi_alici4--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;

                            Secilen_Yayin_say4.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici4.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say4.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;


                            break;
                    }
                    // The cursor is set to wait before the pause and ping loop on the UI thread
                    // and is set back to the default after them.
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    //Silen tranciever ayaklanmadan muhabir kanallarının çekilmesine izin verilmiyor.
                    do try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !ping_beklemesi_doldu());
                    tabPage2.Enabled = true;
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    kanal_siliniyor = 0;

                    // The snapshot covers all rows, not just those from 105 on, since the loop
                    // writes each stored value again.
                    for (int i = 0; i <= 128; i++)
                    {
                        selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                    }
                    yayin_araniyor = 0;
        }

        /// <summary>
        /// Button 107 handles row 106 in the same way.
        /// </summary>
        private void buttonKanalSil107_Click_1(object sender, EventArgs e)
        {
yayin_araniyor = 1;
                    int alici_no = 0;
                    int alicidaki_kanal_sirasi = 0;

                    // Receiver number, remux index and SId come from row 106 before row 107 is
                    // shifted into it.
                    int alici_no_tmp = Trancievers[0].alıcı_no[106];
                    int remux_no = RemuxComboBoxList[106].SelectedIndex;
                    int SId_tmp = Trancievers[0].kanal_no[106];
                    int lcn = 0;


                    String aliciNo = Trancievers[0].receiver_kanal_sirasi[106].Substring(0, 1);
                    String kanalSiraNo = Trancievers[0].receiver_kanal_sirasi[106].Substring(1, 2);

                    // An early return below sets kanal_siliniyor and yayin_araniyor back to 0, and
                    // nothing has been sent or changed by then.
                    kanal_siliniyor = 1;


                    // An empty LCN leaves lcn at 0 and sends "000". Text that is not a number
                    // returns before the command.
                    if (Lcn_tam_liste[106].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[106].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
                    if (RemuxComboBoxList[106].SelectedIndex != -1)
                        Send("2001SIL " + alici_no_tmp + RemuxComboBoxList[106].SelectedIndex +
                              SId_tmp.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    // If row 106 itself has kanal_no 0, the condition fails at once and no row
                    // moves, but the count and the last row are still changed below.
                    for (int i = 106; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
                    {

                        Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                        Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                        Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                        Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                        Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                        Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                        Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                        RemuxTextboxList[i].Text = (i+1) + Trancievers[0].kanal_tipi[i + 1] +
                                     Trancievers[0].kanal_ismi[i + 1];
                        if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                        RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                    }
                    // The index after the decrement selects the four controls disabled below and
                    // the three cleared after them.
                    vericilere_aktarılma_sirasi--;

                    RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                    RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                    KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                    RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
                    RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

                    //silinen kanalın sırasına göre küme neresidir?
                    //ara değişkenlerin değerleri güncellenir.
                    alici_no = Convert.ToInt16(aliciNo);
                    alicidaki_kanal_sirasi = Convert.ToInt16(kanalSiraNo);
                    // The position comes from two characters, so it can range from 0 to 99 in the
                    // receiver's list.
                    Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

                    //Kanallar listesinden silinen kanalın alıcı numarasına göre textlerin boyutları güncellenir.
                    switch (alici_no)
                    {
                        // Receiver 0's selected count always drops. Its modulator count drops only
                        // when remux_no, read before the shift, was not -1.
                        case 0:
                            secilen_yayin_sayisi_alici1--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;

                            Secilen_Yayin_say1.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici1.ToString();

                            if (remux_no != -1)
                                Ver_Yayin_say1.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici1.ToString();

                            Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        case 1:
                            secilen_yayin_sayisi_alici2--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;

                            Secilen_Yayin_say2.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici2.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say2.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        case 2:
                            secilen_yayin_sayisi_alici3--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;

                            Secilen_Yayin_say3.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici3.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say3.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                            break;


                        case 3:
                            secilen_yayin_sayisi_alici4--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;

                            Secilen_Yayin_say4.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici4.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say4.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;


                            break;
                    }
                    // The pause and the ping loop hold the UI thread, so clicks during the wait
                    // are not handled until it ends.
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    //Silen tranciever ayaklanmadan muhabir kanallarının çekilmesine izin verilmiyor.
                    do try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !ping_beklemesi_doldu());
                    tabPage2.Enabled = true;
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    kanal_siliniyor = 0;

                    // Refreshes selected_index_prev for every row after the shift moved combo
                    // selections up.
                    for (int i = 0; i <= 128; i++)
                    {
                        selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                    }
                    yayin_araniyor = 0;
        }

        /// <summary>
        /// Button 108 handles row 107, and yayin_araniyor is set on the same line as the opening
        /// brace.
        /// </summary>
        private void buttonKanalSil108_Click_1(object sender, EventArgs e)
        { yayin_araniyor = 1;
                    int alici_no = 0;
                    int alicidaki_kanal_sirasi = 0;

                    // Read before the shift, which overwrites row 107.
                    int alici_no_tmp = Trancievers[0].alıcı_no[107];
                    int remux_no = RemuxComboBoxList[107].SelectedIndex;
                    int SId_tmp = Trancievers[0].kanal_no[107];
                    int lcn = 0;


                    // Split into receiver index and two-digit position, both parsed after the
                    // shift.
                    String aliciNo = Trancievers[0].receiver_kanal_sirasi[107].Substring(0, 1);
                    String kanalSiraNo = Trancievers[0].receiver_kanal_sirasi[107].Substring(1, 2);

                    kanal_siliniyor = 1;


                    if (Lcn_tam_liste[107].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[107].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
                    // Sends for row 107 only when its combo has a selection, with SId and LCN
                    // zero-padded to 5 and 3 digits.
                    if (RemuxComboBoxList[107].SelectedIndex != -1)
                        Send("2001SIL " + alici_no_tmp + RemuxComboBoxList[107].SelectedIndex +
                              SId_tmp.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    // Moves rows 108 onward up by one until it reaches an empty row.
                    for (int i = 107; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
                    {

                        Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                        Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                        Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                        Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                        Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                        Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                        Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                        RemuxTextboxList[i].Text = (i+1) + Trancievers[0].kanal_tipi[i + 1] +
                                     Trancievers[0].kanal_ismi[i + 1];
                        if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                        RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                    }
                    // Counts down once per deletion, whether or not a remux was chosen.
                    vericilere_aktarılma_sirasi--;

                    RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                    RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                    KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                    RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
                    RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

                    //silinen kanalın sırasına göre küme neresidir?
                    //ara değişkenlerin değerleri güncellenir.
                    alici_no = Convert.ToInt16(aliciNo);
                    alicidaki_kanal_sirasi = Convert.ToInt16(kanalSiraNo);
                    // Clears the selected flag for the deleted channel in its receiver.
                    Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

                    //Kanallar listesinden silinen kanalın alıcı numarasına göre textlerin boyutları güncellenir.
                    switch (alici_no)
                    {
                        // Case values match the one-digit receiver index, 0 to 3, and each updates
                        // its own set of counters and labels.
                        case 0:
                            secilen_yayin_sayisi_alici1--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;

                            Secilen_Yayin_say1.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici1.ToString();

                            if (remux_no != -1)
                                Ver_Yayin_say1.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici1.ToString();

                            Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        case 1:
                            secilen_yayin_sayisi_alici2--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;

                            Secilen_Yayin_say2.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici2.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say2.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        case 2:
                            secilen_yayin_sayisi_alici3--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;

                            Secilen_Yayin_say3.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici3.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say3.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                            break;


                        case 3:
                            secilen_yayin_sayisi_alici4--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;

                            Secilen_Yayin_say4.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici4.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say4.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;


                            break;
                    }
                    // Blocks the UI thread as in the handlers above, until a ping reply succeeds
                    // or the wait limit passes.
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    //Silen tranciever ayaklanmadan muhabir kanallarının çekilmesine izin verilmiyor.
                    do try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !ping_beklemesi_doldu());
                    tabPage2.Enabled = true;
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    kanal_siliniyor = 0;

                    // Each of the 129 combo boxes gets its index stored after the shift.
                    for (int i = 0; i <= 128; i++)
                    {
                        selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                    }
                    yayin_araniyor = 0;
        }

        /// <summary>
        /// Button 109 handles row 108, the last row in this group.
        /// </summary>
        private void buttonKanalSil109_Click_1(object sender, EventArgs e)
        {
yayin_araniyor = 1;
                    int alici_no = 0;
                    int alicidaki_kanal_sirasi = 0;

                    // These describe the channel at row 108 before row 109 moves into it.
                    int alici_no_tmp = Trancievers[0].alıcı_no[108];
                    int remux_no = RemuxComboBoxList[108].SelectedIndex;
                    int SId_tmp = Trancievers[0].kanal_no[108];
                    int lcn = 0;


                    // The receiver index and position are taken before the shift and used after
                    // it.
                    String aliciNo = Trancievers[0].receiver_kanal_sirasi[108].Substring(0, 1);
                    String kanalSiraNo = Trancievers[0].receiver_kanal_sirasi[108].Substring(1, 2);

                    kanal_siliniyor = 1;


                    if (Lcn_tam_liste[108].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[108].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
                    // Row 108's command is built from the values captured above, and a row with no
                    // remux choice sends nothing.
                    if (RemuxComboBoxList[108].SelectedIndex != -1)
                        Send("2001SIL " + alici_no_tmp + RemuxComboBoxList[108].SelectedIndex +
                              SId_tmp.ToString("D5") + lcn.ToString("D3"));
                    tabPage2.Enabled = false;
                    // The copy starts at row 108 and ends after the first empty row has moved up.
                    for (int i = 108; Trancievers[0].kanal_no[i] != 0 && i <= 128; i++)
                    {

                        Trancievers[0].kanal_no[i] = Trancievers[0].kanal_no[i + 1];
                        Trancievers[0].kanal_ismi[i] = Trancievers[0].kanal_ismi[i + 1];
                        Trancievers[0].alıcı_no[i] = Trancievers[0].alıcı_no[i + 1];
                        Trancievers[0].kanal_tipi[i] = Trancievers[0].kanal_tipi[i + 1];
                        Trancievers[0].sifrelimi[i] = Trancievers[0].sifrelimi[i + 1];
                        Trancievers[0].receiver_kanal_sirasi[i] = Trancievers[0].receiver_kanal_sirasi[i + 1];
                        Lcn_tam_liste[i].Text = Lcn_tam_liste[i + 1].Text;

                        RemuxTextboxList[i].Text = (i+1) + Trancievers[0].kanal_tipi[i + 1] +
                                     Trancievers[0].kanal_ismi[i + 1];
                        if (Trancievers[0].sifrelimi[i] == 1) RemuxTextboxList[i].Text += "    ($)";
                        RemuxComboBoxList[i].SelectedIndex = RemuxComboBoxList[i + 1].SelectedIndex;
                    }
                    // After this decrement the index points at the row the shift left empty, which
                    // is disabled and cleared next.
                    vericilere_aktarılma_sirasi--;

                    RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
                    RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
                    KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;

                    RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
                    Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
                    RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

                    //silinen kanalın sırasına göre küme neresidir?
                    //ara değişkenlerin değerleri güncellenir.
                    alici_no = Convert.ToInt16(aliciNo);
                    alicidaki_kanal_sirasi = Convert.ToInt16(kanalSiraNo);
                    // The receiver index picks the Receivers entry, and the two-digit position
                    // picks the flag inside it.
                    Receivers[alici_no].secildimi[alicidaki_kanal_sirasi] = 0;

                    //Kanallar listesinden silinen kanalın alıcı numarasına göre textlerin boyutları güncellenir.
                    switch (alici_no)
                    {
                        // Receiver 0 updates only the counters and labels ending in 1.
                        case 0:
                            secilen_yayin_sayisi_alici1--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici1--;

                            Secilen_Yayin_say1.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici1.ToString();

                            if (remux_no != -1)
                                Ver_Yayin_say1.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici1.ToString();

                            Alici1TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        case 1:
                            secilen_yayin_sayisi_alici2--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici2--;

                            Secilen_Yayin_say2.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici2.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say2.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;

                            break;

                        case 2:
                            secilen_yayin_sayisi_alici3--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici3--;

                            Secilen_Yayin_say3.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici3.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say3.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;
                            break;


                        case 3:
                            secilen_yayin_sayisi_alici4--;
                            if (remux_no != -1) modulatordeki_yayin_sayisi_alici4--;

                            Secilen_Yayin_say4.Text = "Seçilen                : " +
                                                       secilen_yayin_sayisi_alici4.ToString();
                            if (remux_no != -1)
                                Ver_Yayin_say4.Text = "Modülatörlerdeki   : " +
                                    modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[alicidaki_kanal_sirasi].BackColor = Color.White;


                            break;
                    }
                    // The wait cursor stays on from here until the ping loop ends.
                    Cursor.Current = Cursors.WaitCursor;
                    System.Threading.Thread.Sleep(500);
                    //Silen tranciever ayaklanmadan muhabir kanallarının çekilmesine izin verilmiyor.
                    do try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } while (DonenCevap.Status != System.Net.NetworkInformation.IPStatus.Success && !ping_beklemesi_doldu());
                    tabPage2.Enabled = true;
                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    kanal_siliniyor = 0;

                    // Refreshes selected_index_prev from the combo boxes after the shift, before
                    // yayin_araniyor is cleared.
                    for (int i = 0; i <= 128; i++)
                    {
                        selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
                    }
                    // Reset last, ending the state set at the top of the handler.
                    yayin_araniyor = 0;
        }


    }
}
