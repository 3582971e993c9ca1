/*
 * Five click handlers each remove one channel row, at indices 29 to 33, from the combined remux
 * list held in Trancievers[0] and its parallel control lists. Each handler reads the row's
 * receiver, modulator, service id and LCN first, sends a SIL command if a modulator is chosen, and
 * shifts every later row up by one in both the data arrays and the controls. It then blanks and
 * disables the freed row and clears the channel's selection mark and counters for its source
 * receiver. Last, it blocks on a ping loop until the device answers and snapshots every combo box
 * selection into selected_index_prev. The five bodies differ only in the row index, so a change to
 * one has to be repeated in the others to keep them alike.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
       /// <summary>
       /// Deletes row index 29, so the button number is one higher than the index it works on.
       /// yayin_araniyor and kanal_siliniyor are raised while the work runs and lowered both on the
       /// early return and at the end.
       /// </summary>
       private void buttonKanalSil30_Click_1(object sender, EventArgs e)
       {
           yayin_araniyor = 1;
           // Every value is read from row 29 before the shift below overwrites it, so these
           // describe the channel being deleted rather than the one that moves into its place.
           int alici_no = Trancievers[0].alıcı_no[29];
           int modulator = RemuxComboBoxList[29].SelectedIndex;
           int servis_id = Trancievers[0].kanal_no[29];
           int lcn = 0;
           // receiver_kanal_sirasi holds the channel's source as text: the first character is the
           // receiver index and the next two are its slot in that receiver's list, so "112" means
           // receiver 1, slot 12. A string shorter than three characters makes Substring throw
           // before either flag is raised.
           string receiver_kac = Trancievers[0].receiver_kanal_sirasi[29].Substring(0, 1);
           string yayin_no = Trancievers[0].receiver_kanal_sirasi[29].Substring(1, 2);

           kanal_siliniyor = 1;
           // An empty LCN box is sent as 000. Any non-numeric text ends the handler before
           // anything is sent.
           if (Lcn_tam_liste[29].Text != "")
               if (!int.TryParse(Lcn_tam_liste[29].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
           // SelectedIndex is -1 when no modulator was chosen for the row; then no command is
           // sent, but the local list is still shifted and cleared.
           if (modulator != -1)
           {
               // The service id is padded to five digits and the LCN to three, while alici_no and
               // modulator are appended unpadded. For example alici_no 2, modulator 1, service id
               // 345 and LCN 7 give "2001SIL 2100345007".
               Send("2001SIL " + alici_no + modulator + servis_id.ToString("D5") + lcn.ToString("D3"));
           }

          // The tab stays disabled from here until the ping loop below ends.
          tabPage2.Enabled = false;
          // Each pass copies row k+1 into row k across the six parallel arrays and three controls.
          // The test reads kanal_no[k] before the copy, so the loop runs through the last filled
          // row and copies the empty row after it into that row. With rows 29 to 31 filled and row
          // 32 empty: k=29 takes 30, k=30 takes 31, k=31 takes the zeros of 32, and k=32 stops
          // because kanal_no[32] is 0.
          for (int k = 29; Trancievers[0].kanal_no[k] != 0 && k <= 128; k++)
          {
              Trancievers[0].kanal_no[k] = Trancievers[0].kanal_no[k + 1];
              Trancievers[0].kanal_ismi[k] = Trancievers[0].kanal_ismi[k + 1];
              Trancievers[0].alıcı_no[k] = Trancievers[0].alıcı_no[k + 1];
              Trancievers[0].kanal_tipi[k] = Trancievers[0].kanal_tipi[k + 1];
              Trancievers[0].sifrelimi[k] = Trancievers[0].sifrelimi[k + 1];
              Trancievers[0].receiver_kanal_sirasi[k] = Trancievers[0].receiver_kanal_sirasi[k + 1];

              Lcn_tam_liste[k].Text = Lcn_tam_liste[k + 1].Text;
              // The caption is rebuilt from the array entries rather than copied from the next
              // text box, and it is prefixed with k+1 so the shown number stays one-based: row
              // index 29 shows 30 followed by the type and the name.
              RemuxTextboxList[k].Text = (k + 1).ToString() + Trancievers[0].kanal_tipi[k + 1] +
                                    Trancievers[0].kanal_ismi[k + 1];
              // sifrelimi[k] already holds the shifted value here, so the "($)" marker follows the
              // channel that moved into this row.
              if (Trancievers[0].sifrelimi[k] == 1)
                  RemuxTextboxList[k].Text += "    ($)";
              // Copying SelectedIndex carries the modulator choice along with its channel;
              // selected_index_prev is refreshed at the end so it matches these moved indices.
              RemuxComboBoxList[k].SelectedIndex = RemuxComboBoxList[k + 1].SelectedIndex;
          }
          // The decremented value is used as the index of the row to blank and disable, so it has
          // to point at the row the shift has just emptied. If it is 32 before the click, row 31
          // is the one cleared.
          vericilere_aktarılma_sirasi--;
          RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
          KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
          // -1 leaves the freed row with no modulator, the same state that the check above treats
          // as unassigned.
          RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

          // Convert.ToInt16 throws FormatException on non-numeric text; at this point the command
          // has already been sent and the list already shifted.
          int receiver_kac_sayisi = Convert.ToInt16(receiver_kac);
          int yayin_no_sayisi = Convert.ToInt16(yayin_no);
          // The index pair read before the shift selects the receiver entry, so the flag cleared
          // belongs to the deleted channel.
          Receivers[receiver_kac_sayisi].secildimi[yayin_no_sayisi] = 0;
          // Only receiver indices 0 to 3 have a case; any other digit leaves every counter, label
          // and text box colour as they were.
          switch (receiver_kac_sayisi)
          {
              case 0:
                  // The selected count goes down by one. The "Modülatörlerdeki" count and label change
                  // only when a modulator was assigned, since only then did the device receive a
                  // command. The white background removes the colour that marked the channel as
                  // selected in the receiver's list.
                  secilen_yayin_sayisi_alici1--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                  Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                  if (modulator != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                  // yayin_no_sayisi indexes the receiver's text box list directly, so the two
                  // digits must fall inside that list.
                  Alici1TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 1:
                  secilen_yayin_sayisi_alici2--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                  Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                  if (modulator != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                  Alici2TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 2:
                  secilen_yayin_sayisi_alici3--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                  Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                  if (modulator != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                  Alici3TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 3:
                  secilen_yayin_sayisi_alici4--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                  Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                  if (modulator != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                  Alici4TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
          }
          // The UI thread sleeps for half a second and then pings the device until a ping returns
          // Success, or until the device has been silent for ping_bekleme_siniri ms. The form stays
          // blocked meanwhile.
          Cursor.Current = Cursors.WaitCursor;
          System.Threading.Thread.Sleep(500);
          try
          {
              // An exception from Send is swallowed and leaves DonenCevap unchanged, so it may
              // still hold the reply from an earlier call.
              DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
          // Each failed or thrown attempt is retried at once, with no added pause between pings;
          // the loop ends on the first Success or when ping_beklemesi_doldu returns true.
          while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
          tabPage2.Enabled = true;
          tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;

          // kanal_siliniyor drops only after the device has answered or the wait has run out.
          kanal_siliniyor = 0;

          // Records the SelectedIndex of all 129 combo boxes, indices 0 to 128, after the shift,
          // so the stored previous selections describe the rows as they now stand.
          for (int i = 0; i <= 128; i++)
          {
              selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
          }
          // yayin_araniyor is lowered last, after the snapshot is complete.
          yayin_araniyor = 0;

       }
       /// <summary>
       /// Same steps as the row 29 handler, applied to row index 30, the thirty-first row.
       /// </summary>
       private void buttonKanalSil31_Click_1(object sender, EventArgs e)
       {
           yayin_araniyor = 1;
           int alici_no = Trancievers[0].alıcı_no[30];
           int modulator = RemuxComboBoxList[30].SelectedIndex;
           int servis_id = Trancievers[0].kanal_no[30];

          int lcn = 0;
          // The first character picks one of the four receivers handled below; "305" means
          // receiver 3, slot 5.
          string receiver_kac = Trancievers[0].receiver_kanal_sirasi[30].Substring(0, 1);
          string yayin_no = Trancievers[0].receiver_kanal_sirasi[30].Substring(1, 2);
          kanal_siliniyor = 1;
          // Returning here happens before the command, the shift and the tab change, so a rejected
          // LCN leaves the list exactly as it was.
          if (Lcn_tam_liste[30].Text != "")
              if (!int.TryParse(Lcn_tam_liste[30].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
          if (modulator != -1)
          {
              // With alici_no 1, modulator 0, service id 12 and a blank LCN the text is "2001SIL
              // 1000012000", the LCN default of 0 becoming 000.
              Send("2001SIL " + alici_no + modulator + servis_id.ToString("D5") + lcn.ToString("D3"));
          }

          tabPage2.Enabled = false;
          // If row 30 is the last filled row, k=30 copies the empty row 31 into it and k=31 stops
          // on kanal_no 0, so only one pass runs.
          for (int k = 30; Trancievers[0].kanal_no[k] != 0 && k <= 128; k++)
          {
              Trancievers[0].kanal_no[k] = Trancievers[0].kanal_no[k + 1];
              Trancievers[0].kanal_ismi[k] = Trancievers[0].kanal_ismi[k + 1];
              Trancievers[0].alıcı_no[k] = Trancievers[0].alıcı_no[k + 1];
              Trancievers[0].kanal_tipi[k] = Trancievers[0].kanal_tipi[k + 1];
              Trancievers[0].sifrelimi[k] = Trancievers[0].sifrelimi[k + 1];
              Trancievers[0].receiver_kanal_sirasi[k] = Trancievers[0].receiver_kanal_sirasi[k + 1];

              Lcn_tam_liste[k].Text = Lcn_tam_liste[k + 1].Text;
              RemuxTextboxList[k].Text = (k + 1).ToString() + Trancievers[0].kanal_tipi[k + 1] + Trancievers[0].kanal_ismi[k + 1];
              if (Trancievers[0].sifrelimi[k] == 1)
                  RemuxTextboxList[k].Text += "    ($)";
              RemuxComboBoxList[k].SelectedIndex = RemuxComboBoxList[k + 1].SelectedIndex;
          }
          // The freed row's controls are disabled as well as blanked, so the user cannot type into
          // or pick a modulator for a row with no channel.
          vericilere_aktarılma_sirasi--;
          RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
          KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
          RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

          // Both numbers come from the text read before the shift, not from whatever row 30 now
          // holds.
          int receiver_kac_sayisi = Convert.ToInt16(receiver_kac);
          int yayin_no_sayisi = Convert.ToInt16(yayin_no);
          Receivers[receiver_kac_sayisi].secildimi[yayin_no_sayisi] = 0;
          switch (receiver_kac_sayisi)
          {
              case 0:
                  secilen_yayin_sayisi_alici1--;
                  // A row that had no modulator was never counted on the modulator side, which is
                  // why that counter is left alone in that case.
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                  Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                  if (modulator != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                  Alici1TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 1:
                  secilen_yayin_sayisi_alici2--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                  Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                  if (modulator != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                  Alici2TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 2:
                  secilen_yayin_sayisi_alici3--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                  Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                  if (modulator != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                  Alici3TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 3:
                  secilen_yayin_sayisi_alici4--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                  Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                  if (modulator != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                  Alici4TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
          }
          Cursor.Current = Cursors.WaitCursor;
          System.Threading.Thread.Sleep(500);
          try
          {
              // The first ping runs after the half-second sleep; its result decides whether the
              // loop below runs at all.
              DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
          while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
          tabPage2.Enabled = true;
          tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;
          // Lowered only after the tab is enabled again.
          kanal_siliniyor = 0;
          for (int i = 0; i <= 128; i++)
          {
              selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
          }
          yayin_araniyor = 0;
       }
       /// <summary>
       /// Same steps again, for row index 31.
       /// </summary>
       private void buttonKanalSil32_Click_1(object sender, EventArgs e)
       {
           yayin_araniyor = 1;
           int alici_no = Trancievers[0].alıcı_no[31];
           int modulator = RemuxComboBoxList[31].SelectedIndex;
           int servis_id = Trancievers[0].kanal_no[31];
           int lcn = 0;
           string receiver_kac = Trancievers[0].receiver_kanal_sirasi[31].Substring(0, 1);
           string yayin_no = Trancievers[0].receiver_kanal_sirasi[31].Substring(1, 2);

           kanal_siliniyor = 1;

           // int.TryParse accepts a sign, so "-5" passes and D3 formats it as "-005"; a value over
           // 999 keeps all its digits, such as 1234.
           if (Lcn_tam_liste[31].Text != "")
               if (!int.TryParse(Lcn_tam_liste[31].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
           if (modulator != -1)
           {
               // Because alici_no and modulator are appended without padding, the command length
               // varies: modulator 10 adds one digit more than modulator 9.
               Send("2001SIL " + alici_no + modulator + servis_id.ToString("D5") + lcn.ToString("D3"));
           }

         tabPage2.Enabled = false;
          // Rows above index 31 are not touched; only the tail from the deleted row onward moves
          // up.
          for (int k = 31; Trancievers[0].kanal_no[k] != 0 && k <= 128; k++)
          {
              Trancievers[0].kanal_no[k] = Trancievers[0].kanal_no[k + 1];
              Trancievers[0].kanal_ismi[k] = Trancievers[0].kanal_ismi[k + 1];
              Trancievers[0].alıcı_no[k] = Trancievers[0].alıcı_no[k + 1];
              Trancievers[0].kanal_tipi[k] = Trancievers[0].kanal_tipi[k + 1];
              Trancievers[0].sifrelimi[k] = Trancievers[0].sifrelimi[k + 1];
              Trancievers[0].receiver_kanal_sirasi[k] = Trancievers[0].receiver_kanal_sirasi[k + 1];

              // The LCN text is copied as typed, without parsing, so a value in the next row moves
              // along even if it is not numeric.
              Lcn_tam_liste[k].Text = Lcn_tam_liste[k + 1].Text;
              RemuxTextboxList[k].Text = (k + 1).ToString() + Trancievers[0].kanal_tipi[k + 1] +
                                    Trancievers[0].kanal_ismi[k + 1];
              if (Trancievers[0].sifrelimi[k] == 1)
                  RemuxTextboxList[k].Text += "    ($)";
              RemuxComboBoxList[k].SelectedIndex = RemuxComboBoxList[k + 1].SelectedIndex;
          }
          // One row is cleared per deletion, however many rows the loop above moved.
          vericilere_aktarılma_sirasi--;
          RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
          KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
          RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

          int receiver_kac_sayisi = Convert.ToInt16(receiver_kac);
          int yayin_no_sayisi = Convert.ToInt16(yayin_no);
          // Receivers is indexed by the parsed receiver digit, so that digit has to be a valid
          // index into it.
          Receivers[receiver_kac_sayisi].secildimi[yayin_no_sayisi] = 0;
          switch (receiver_kac_sayisi)
          {
              case 0:
                  secilen_yayin_sayisi_alici1--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                  Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                  if (modulator != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                  Alici1TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 1:
                  secilen_yayin_sayisi_alici2--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                  Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                  if (modulator != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                  Alici2TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 2:
                  secilen_yayin_sayisi_alici3--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                  Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                  if (modulator != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                  Alici3TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              // Receiver index 3 drives the fourth set of counters and labels, following the same
              // pattern as cases 0 to 2.
              case 3:
                  secilen_yayin_sayisi_alici4--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                  Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                  if (modulator != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                  Alici4TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
          }

          Cursor.Current = Cursors.WaitCursor;
          System.Threading.Thread.Sleep(500);
          try
          {
              // The address is read from the application settings on every attempt.
              DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
          while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
          tabPage2.Enabled = true;
          tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;

          kanal_siliniyor = 0;

          // The loop bound 128 is inclusive, so the snapshot covers 129 entries, and both
          // selected_index_prev and RemuxComboBoxList need at least that many elements.
          for (int i = 0; i <= 128; i++)
          {
              selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
          }
          yayin_araniyor = 0;
       }

       /// <summary>
       /// Same steps again, for row index 32.
       /// </summary>
       private void buttonKanalSil33_Click_1(object sender, EventArgs e)
       {
           yayin_araniyor = 1;
           int alici_no = Trancievers[0].alıcı_no[32];
           int modulator = RemuxComboBoxList[32].SelectedIndex;
           int servis_id = Trancievers[0].kanal_no[32];
           int lcn = 0;
           // Parsing of these strings waits until after the shift, but the strings themselves are
           // copied now, while row 32 still holds the deleted channel.
           string receiver_kac = Trancievers[0].receiver_kanal_sirasi[32].Substring(0, 1);
           string yayin_no = Trancievers[0].receiver_kanal_sirasi[32].Substring(1, 2);
           kanal_siliniyor = 1;
           if (Lcn_tam_liste[32].Text != "")
               if (!int.TryParse(Lcn_tam_liste[32].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
           // The modulator check uses the value read before the shift, so it reflects the deleted
           // row's own selection.
           if (modulator != -1)
           {
               Send("2001SIL " + alici_no + modulator + servis_id.ToString("D5") + lcn.ToString("D3"));
           }

          tabPage2.Enabled = false;
          // When the deleted row is the only filled one from 32 up, a single pass copies the empty
          // row 33 into it.
          for (int k = 32; Trancievers[0].kanal_no[k] != 0 && k <= 128; k++)
          {
              Trancievers[0].kanal_no[k] = Trancievers[0].kanal_no[k + 1];
              Trancievers[0].kanal_ismi[k] = Trancievers[0].kanal_ismi[k + 1];
              Trancievers[0].alıcı_no[k] = Trancievers[0].alıcı_no[k + 1];
              Trancievers[0].kanal_tipi[k] = Trancievers[0].kanal_tipi[k + 1];
              Trancievers[0].sifrelimi[k] = Trancievers[0].sifrelimi[k + 1];
              Trancievers[0].receiver_kanal_sirasi[k] = Trancievers[0].receiver_kanal_sirasi[k + 1];

              Lcn_tam_liste[k].Text = Lcn_tam_liste[k + 1].Text;
              // Row index 32 shows 33 in its caption after this rewrite, the same number it showed
              // before, but with the next channel's type and name.
              RemuxTextboxList[k].Text = (k + 1).ToString() + Trancievers[0].kanal_tipi[k + 1] + Trancievers[0].kanal_ismi[k + 1];
              if (Trancievers[0].sifrelimi[k] == 1)
                  RemuxTextboxList[k].Text += "    ($)";
              RemuxComboBoxList[k].SelectedIndex = RemuxComboBoxList[k + 1].SelectedIndex;
          }
          vericilere_aktarılma_sirasi--;
          RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
          KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
          // The data arrays at this index were already zeroed by the last pass of the shift; these
          // lines clear only the controls.
          RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

          int receiver_kac_sayisi = Convert.ToInt16(receiver_kac);
          int yayin_no_sayisi = Convert.ToInt16(yayin_no);
          // Setting secildimi to 0 happens whichever receiver it is; the switch below only adjusts
          // counters and colours.
          Receivers[receiver_kac_sayisi].secildimi[yayin_no_sayisi] = 0;
          switch (receiver_kac_sayisi)
          {
              case 0:
                  secilen_yayin_sayisi_alici1--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                  Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                  if (modulator != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                  Alici1TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 1:
                  secilen_yayin_sayisi_alici2--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                  Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                  if (modulator != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                  Alici2TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 2:
                  secilen_yayin_sayisi_alici3--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                  Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                  if (modulator != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                  // Setting White on the receiver's text box drops the marking for the channel's
                  // old slot, which is found through yayin_no_sayisi.
                  Alici3TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 3:
                  secilen_yayin_sayisi_alici4--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                  Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                  if (modulator != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                  Alici4TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
          }
          Cursor.Current = Cursors.WaitCursor;
          System.Threading.Thread.Sleep(500);
          try
          {
              // A ping that throws leaves the status as before; if no earlier reply exists, the
              // loop below then depends on what DonenCevap already held.
              DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
          while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
          tabPage2.Enabled = true;
          tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;

          kanal_siliniyor = 0;
          // The snapshot is taken after kanal_siliniyor drops, the same order as in the other
          // handlers.
          for (int i = 0; i <= 128; i++)
          {
              selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
          }
          yayin_araniyor = 0;
       }

       /// <summary>
       /// Same steps again, for row index 33, the last of the five rows handled here.
       /// </summary>
       private void buttonKanalSil34_Click_1(object sender, EventArgs e)
       {
           yayin_araniyor = 1;
           int alici_no = Trancievers[0].alıcı_no[33];
           int modulator = RemuxComboBoxList[33].SelectedIndex;
           int servis_id = Trancievers[0].kanal_no[33];
           int lcn = 0;
           // For "207" the receiver is 2 and the slot is 7, since the slot part "07" parses to 7.
           string receiver_kac = Trancievers[0].receiver_kanal_sirasi[33].Substring(0, 1);
           string yayin_no = Trancievers[0].receiver_kanal_sirasi[33].Substring(1, 2);
          kanal_siliniyor = 1;
          if (Lcn_tam_liste[33].Text != "")
              if (!int.TryParse(Lcn_tam_liste[33].Text, out lcn)) { kanal_siliniyor = 0; yayin_araniyor = 0; return; }
          if (modulator != -1)
          {
              Send("2001SIL " + alici_no + modulator + servis_id.ToString("D5") + lcn.ToString("D3"));
          }

          tabPage2.Enabled = false;
          // The loop condition checks the channel number only, so a row whose kanal_no is 0 marks
          // the end of the filled list even if other fields hold data.
          for (int k = 33; Trancievers[0].kanal_no[k] != 0 && k <= 128; k++)
          {
              Trancievers[0].kanal_no[k] = Trancievers[0].kanal_no[k + 1];
              Trancievers[0].kanal_ismi[k] = Trancievers[0].kanal_ismi[k + 1];
              Trancievers[0].alıcı_no[k] = Trancievers[0].alıcı_no[k + 1];
              Trancievers[0].kanal_tipi[k] = Trancievers[0].kanal_tipi[k + 1];
              Trancievers[0].sifrelimi[k] = Trancievers[0].sifrelimi[k + 1];
              Trancievers[0].receiver_kanal_sirasi[k] = Trancievers[0].receiver_kanal_sirasi[k + 1];

              Lcn_tam_liste[k].Text = Lcn_tam_liste[k + 1].Text;
              // kanal_tipi and kanal_ismi are joined straight onto the number with no separator,
              // so the caption reads, for example, 34 followed directly by the type and the name.
              RemuxTextboxList[k].Text = (k + 1).ToString() + Trancievers[0].kanal_tipi[k + 1] + Trancievers[0].kanal_ismi[k + 1];
              if (Trancievers[0].sifrelimi[k] == 1)
                  RemuxTextboxList[k].Text += "    ($)";
              RemuxComboBoxList[k].SelectedIndex = RemuxComboBoxList[k + 1].SelectedIndex;
          }
          // The counter falls by exactly one on each successful deletion, including one that sent
          // no command because no modulator was chosen.
          vericilere_aktarılma_sirasi--;
          RemuxComboBoxList[vericilere_aktarılma_sirasi].Enabled = false;
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Enabled = false;
          KanalSilButtonList[vericilere_aktarılma_sirasi].Enabled = false;
          RemuxTextboxList[vericilere_aktarılma_sirasi].Text = "";
          Lcn_tam_liste[vericilere_aktarılma_sirasi].Text = "";
          RemuxComboBoxList[vericilere_aktarılma_sirasi].SelectedIndex = -1;

          int receiver_kac_sayisi = Convert.ToInt16(receiver_kac);
          int yayin_no_sayisi = Convert.ToInt16(yayin_no);
          // A receiver digit of 4 or more gets no case below, but this line runs for it first.
          Receivers[receiver_kac_sayisi].secildimi[yayin_no_sayisi] = 0;
          switch (receiver_kac_sayisi)
          {
              case 0:
                  secilen_yayin_sayisi_alici1--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici1--;
                  Secilen_Yayin_say1.Text = "Seçilen                : " + secilen_yayin_sayisi_alici1.ToString();
                  if (modulator != -1) Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                  Alici1TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 1:
                  secilen_yayin_sayisi_alici2--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici2--;
                  Secilen_Yayin_say2.Text = "Seçilen                : " + secilen_yayin_sayisi_alici2.ToString();
                  if (modulator != -1) Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                  Alici2TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 2:
                  secilen_yayin_sayisi_alici3--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici3--;
                  Secilen_Yayin_say3.Text = "Seçilen                : " + secilen_yayin_sayisi_alici3.ToString();
                  if (modulator != -1) Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                  Alici3TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
              case 3:
                  secilen_yayin_sayisi_alici4--;
                  if (modulator != -1) modulatordeki_yayin_sayisi_alici4--;
                  Secilen_Yayin_say4.Text = "Seçilen                : " + secilen_yayin_sayisi_alici4.ToString();
                  if (modulator != -1) Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                  Alici4TextboxList[yayin_no_sayisi].BackColor = System.Drawing.Color.White;
                  break;
          }
          Cursor.Current = Cursors.WaitCursor;
          System.Threading.Thread.Sleep(500);
          try
          {
              // Any exception type is caught and ignored, so a missing or invalid address ends up
              // waiting the full ping_beklemesi_doldu limit.
              DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
          // Only IPStatus.Success ends the wait early; timeouts and unreachable replies all retry.
          while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
          tabPage2.Enabled = true;
          tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;

          kanal_siliniyor = 0;

          // The snapshot reads the controls, not the data arrays, so it captures the selections
          // the shift copied between combo boxes.
          for (int i = 0; i <= 128; i++)
          {
              selected_index_prev[i] = RemuxComboBoxList[i].SelectedIndex;
          }
          // From here the handler leaves no flag raised and the tab enabled.
          yayin_araniyor = 0;
       }
    }
}
