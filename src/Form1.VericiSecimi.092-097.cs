/*
 * Six combo-box handlers share one flow: when a slot's remux selection changes, the form sends the
 * device a removal command for the old remux, if there was one, and an add command for the new
 * one. After each command it blocks the UI thread, pinging the device address until it answers or
 * ping_beklemesi_doldu ends the wait. Each handler touches one slot of the shared per-slot arrays,
 * at the index one below the number in its name. After the add, the slot's receiver_kanal_sirasi
 * code picks one of four receivers, whose counter, label and text box are updated.
 * selected_index_prev holds the last handled selection and is written last, since it decides both
 * whether anything is sent and whether a receiver counter grows.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Management;
using WindowsFormsApplication1;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        
      /// <summary>
      /// Handles slot 91. The command fields are read up front. remux_no is later overwritten,
      /// first with the previous selection for the removal and then with the current one for the
      /// add.
      /// </summary>
      private void comboBox_verici92_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            {
                // Set to 1 for the length of the handler. It is set back to 0 before each early
                // return and again at the end.
                yayin_araniyor=1;
                int alici = Trancievers[0].alıcı_no[91];
                int remux_no = RemuxComboBoxList[91].SelectedIndex;
                int kanal_no = Trancievers[0].kanal_no[91];
                // Stays 0 when the LCN box is empty, so the command then ends in "000".
                int LCN_no = 0;                
                // Nothing is sent while kanal_siliniyor is 1, or when the selection equals the
                // last handled one. The empty branch still falls through to the end, which clears
                // the flag and stores the current index.
                if(kanal_siliniyor==1 || selected_index_prev[91] == RemuxComboBoxList[91].SelectedIndex){}
                else
                {
                    // A value of -1 in selected_index_prev means no remux was handled for this
                    // slot yet. There is then nothing to remove, and only the add is sent.
                    if (selected_index_prev[91] != -1)
                    {
                       // The removal must name the remux the channel is leaving, which is the
                       // stored previous index and not the new selection.
                       remux_no = selected_index_prev[91];
                        // An empty LCN box sends LCN 0. Text that is not a whole number ends
                        // the handler before anything is sent.
                        if (Lcn_tam_liste[91].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[91].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                        // The command is the prefix, then alici and remux_no as plain unpadded
                        // numbers, then kanal_no padded to five digits and LCN_no to three. For
                        // example, alici 1, remux 3, kanal 42 and LCN 7 give "2001SIL 1300042007".
                        // A remux index of 12 would add one more digit to the string.
                        Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                        // The tab is disabled and the wait cursor shown during the sleeps and
                        // pings. Both are restored after the loop whether or not the device
                        // answered.
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        // A fixed 500 ms pause comes before the first ping, so each command blocks
                        // the UI thread for at least that long.
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            // A ping that throws is swallowed. DonenCevap then keeps its earlier
                            // reply, and that earlier reply is what the loop below tests.
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }
                        
                            // This loop runs on the UI thread and exits on a successful reply, or after
                            // ping_bekleme_siniri ms of silence. A ping that throws inside the loop is retried.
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
                            
                            // These are restored before the add command, which disables them again
                            // for its own wait.
                            tabPage2.Enabled = true;
                            Cursor.Current = Cursors.Default;
                            
                     }

                    // The add uses the new selection. The LCN text is parsed again, so the same
                    // value reaches both commands.
                    remux_no = RemuxComboBoxList[91].SelectedIndex;
                    if (Lcn_tam_liste[91].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[91].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                    // Same layout as the removal, with the STC prefix. With the example values
                    // above it is "2001STC 1300042007".
                    Send("2001STC " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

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

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;

                    // The slot's code is read as one receiver digit followed by a two-digit
                    // position. For "207" the switch takes case 2 and colors Alici3TextboxList[7].
                    // The string must hold at least three characters. A first digit outside 0 to 3
                    // matches no case, so no counter, label or box changes.
                    string veren_text1 = Trancievers[0].receiver_kanal_sirasi[91].Substring(0, 1);
                    string veren_text2 = Trancievers[0].receiver_kanal_sirasi[91].Substring(1, 2);
                   switch (Convert.ToInt16(veren_text1))
                   {
                        case 0:
                            // The receiver's counter grows only when the slot had no remux before.
                            // Moving an assigned channel from one remux to another leaves the
                            // count unchanged, while the label is rewritten either way.
                            if (selected_index_prev[91] == -1) modulatordeki_yayin_sayisi_alici1++;
                            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                            // Colors the receiver's text box at the two-digit position. Cases 1 to
                            // 3 repeat this with their own counter, label and text box list.
                            Alici1TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                        case 1:
                            if (selected_index_prev[91] == -1) modulatordeki_yayin_sayisi_alici2++;
                            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                            Alici2TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                        case 2:
                            if (selected_index_prev[91] == -1)modulatordeki_yayin_sayisi_alici3++;
                            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                            Alici3TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                        case 3:
                            if (selected_index_prev[91] == -1)modulatordeki_yayin_sayisi_alici4++;
                            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                            Alici4TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                   }
                }
                // The flag is cleared before the index is stored. Both lines run even when the
                // guard skipped everything.
                yayin_araniyor=0;               
                // The next change compares against this stored index. An early return on bad LCN
                // text skips this line, so the old value stays and the next change still removes
                // from that remux.
                selected_index_prev[91] = RemuxComboBoxList[91].SelectedIndex;
                    
             }
      }

      /// <summary>
      /// Same two-command flow as the slot 91 handler, applied to slot 92 of each per-slot array.
      /// </summary>
      private void comboBox_verici93_SelectedIndexChanged_1(object sender, EventArgs e)
      {
          {
              // Cleared again at every return statement and at the end of the handler.
              yayin_araniyor=1;
              int alici = Trancievers[0].alıcı_no[92];
              int remux_no = RemuxComboBoxList[92].SelectedIndex;
              int kanal_no = Trancievers[0].kanal_no[92];
              int LCN_no = 0;
              // With kanal_siliniyor at 1 the handler sends nothing but still stores the new index
              // at the end. A later change is then measured against that index, not against the
              // remux that was last sent.
              if(kanal_siliniyor==1 || selected_index_prev[92] == RemuxComboBoxList[92].SelectedIndex){}
              else
              {
                  // Skipped on the first assignment, when the stored index is still -1.
                  if (selected_index_prev[92] != -1)
                  {
                      // For example, a change from index 2 to index 5 sends SIL with remux 2 and
                      // then STC with remux 5.
                      remux_no = selected_index_prev[92];
                      // A parse failure here returns before either command goes out and leaves the
                      // stored index at its old value.
                      if (Lcn_tam_liste[92].Text != "")
                          if (!int.TryParse(Lcn_tam_liste[92].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                      Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                      tabPage2.Enabled = false;
                      Cursor.Current = Cursors.WaitCursor;
                      // Both waits in this handler block the UI thread. A slow device stretches
                      // each change by this pause plus however long ping_beklemesi_doldu lets the
                      // loop run.
                      Thread.Sleep(500);
                      try
                      {
                          Thread.Sleep(10);
                          DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                      }
                      catch (Exception) { }

                      // Each retry sleeps 10 ms and then pings the address in the cihaz_ip setting
                      // again.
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

                      // The tab is re-enabled even when the loop ended through the wait limit
                      // rather than a reply.
                      tabPage2.Enabled = true;

                      Cursor.Current = Cursors.Default;
                  }
                  // The add is built from the current selection and goes out even if the removal's
                  // wait ended without a reply.
                  remux_no = RemuxComboBoxList[92].SelectedIndex;
                  if (Lcn_tam_liste[92].Text != "")
                      if (!int.TryParse(Lcn_tam_liste[92].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                  // The same alici and kanal_no serve both commands; only remux_no differs between
                  // them.
                  Send("2001STC " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                  tabPage2.Enabled = false;
                  Cursor.Current = Cursors.WaitCursor;
                  Thread.Sleep(500);
                  try
                  {
                      Thread.Sleep(10);
                      DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                  }
                  catch (Exception) { }

                  // This wait follows the add and works the same way as the one after the removal.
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

                  tabPage2.Enabled = true;

                  Cursor.Current = Cursors.Default;
                  
                              // Slot 92's code picks the receiver and text box. For example, "015"
                              // takes case 0 and colors Alici1TextboxList[15].
                              string veren_text1 = Trancievers[0].receiver_kanal_sirasi[92].Substring(0, 1);
                              string veren_text2 = Trancievers[0].receiver_kanal_sirasi[92].Substring(1, 2);
                              switch (Convert.ToInt16(veren_text1))
                              {
                                  case 0:
                                      // Counted only on a first assignment, when the stored index
                                      // is still -1.
                                      if (selected_index_prev[92] == -1) modulatordeki_yayin_sayisi_alici1++;
                                      Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                                      Alici1TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                  case 1:
                                      if (selected_index_prev[92] == -1) modulatordeki_yayin_sayisi_alici2++;
                                      Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                                      Alici2TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                  case 2:
                                      if (selected_index_prev[92] == -1)modulatordeki_yayin_sayisi_alici3++;
                                      Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                                      Alici3TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                  case 3:
                                      if (selected_index_prev[92] == -1)modulatordeki_yayin_sayisi_alici4++;
                                      Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                                      Alici4TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                              }
                              
                          
                      }
                      // Reached after a skipped change as well as after a full send.
                      yayin_araniyor=0;
               
                    // Written last, so the -1 checks above still see the value from before this
                    // change.
                    selected_index_prev[92] = RemuxComboBoxList[92].SelectedIndex;
               
                
          
      }
      }

      /// <summary>
      /// Slot 93 version of the same flow, with the same command layout as the slot 91 handler.
      /// </summary>
      private void comboBox_verici94_SelectedIndexChanged_1(object sender, EventArgs e)
      {
          {
              // Set back to 0 at each return statement and at the end.
              yayin_araniyor=1;
              int alici = Trancievers[0].alıcı_no[93];
              int remux_no = RemuxComboBoxList[93].SelectedIndex;
              int kanal_no = Trancievers[0].kanal_no[93];
              int LCN_no = 0;
                      
              // An unchanged selection, or kanal_siliniyor at 1, sends nothing.
              if(kanal_siliniyor==1 || selected_index_prev[93] == RemuxComboBoxList[93].SelectedIndex){}
              else
              {
                  if (selected_index_prev[93] != -1)
                  {
                      // Removal targets the stored previous remux for slot 93.
                      remux_no = selected_index_prev[93];
                      if (Lcn_tam_liste[93].Text != "")
                          if (!int.TryParse(Lcn_tam_liste[93].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                      // Sent before the wait begins. For example, alici 2, old remux 0, kanal 105
                      // and an empty LCN box give "2001SIL 2000105000".
                      Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                      tabPage2.Enabled = false;
                      Cursor.Current = Cursors.WaitCursor;
                      Thread.Sleep(500);
                      try
                      {
                          Thread.Sleep(10);
                          DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                      }
                      catch (Exception) { }

                      // DonenCevap is a shared field. If the ping just above threw, the status
                      // tested here comes from an earlier ping.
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

                      tabPage2.Enabled = true;
                      Cursor.Current = Cursors.Default;
                  }
                      // From here on remux_no holds the new selection for the add command.
                      remux_no = RemuxComboBoxList[93].SelectedIndex;
                      if (Lcn_tam_liste[93].Text != "")
                          if (!int.TryParse(Lcn_tam_liste[93].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                      // With alici 2, new remux 4, kanal 105 and LCN 12 this is "2001STC
                      // 2400105012".
                      Send("2001STC " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                      tabPage2.Enabled = false;
                      Cursor.Current = Cursors.WaitCursor;
                      Thread.Sleep(500);
                      try
                      {
                          Thread.Sleep(10);
                          DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                      }
                      catch (Exception) { }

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

                      tabPage2.Enabled = true;

                      Cursor.Current = Cursors.Default;
                  
                              // The first character of slot 93's code picks the receiver, and the
                              // next two give the text box index.
                              string veren_text1 = Trancievers[0].receiver_kanal_sirasi[93].Substring(0, 1);
                              string veren_text2 = Trancievers[0].receiver_kanal_sirasi[93].Substring(1, 2);
                              switch (Convert.ToInt16(veren_text1))
                              {
                                  case 0:
                                      // Because selected_index_prev is written only at the end,
                                      // this test still sees the value from before this change.
                                      if (selected_index_prev[93] == -1) modulatordeki_yayin_sayisi_alici1++;
                                      Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                                      Alici1TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                  case 1:
                                      if (selected_index_prev[93] == -1) modulatordeki_yayin_sayisi_alici2++;
                                      Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                                      Alici2TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                  case 2:
                                      if (selected_index_prev[93] == -1)modulatordeki_yayin_sayisi_alici3++;
                                      Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                                      Alici3TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                  case 3:
                                      if (selected_index_prev[93] == -1)modulatordeki_yayin_sayisi_alici4++;
                                      Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                                      Alici4TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                              }
                              
                          
                      }
                      yayin_araniyor=0;
                  
                    // The stored index for slot 93 moves only when the handler runs to its end.
                    selected_index_prev[93] = RemuxComboBoxList[93].SelectedIndex;
               
                
          
      }
      }

      /// <summary>
      /// Slot 94 version; it differs from the slot 91 handler only in the index it reads and
      /// writes.
      /// </summary>
      private void comboBox_verici95_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            {
                // Set back to 0 at each return statement and at the end.
                yayin_araniyor=1;
                int alici = Trancievers[0].alıcı_no[94];
                int remux_no = RemuxComboBoxList[94].SelectedIndex;
                int kanal_no = Trancievers[0].kanal_no[94];
                int LCN_no = 0;               
                // Both conditions lead to sending nothing, but the index is still stored at the
                // end.
                if(kanal_siliniyor==1 || selected_index_prev[94] == RemuxComboBoxList[94].SelectedIndex){}
                else
                    {
                        // The removal step runs only when slot 94 already had a handled remux.
                        if (selected_index_prev[94] != -1)
                        {
                            remux_no = selected_index_prev[94];
                            if (Lcn_tam_liste[94].Text != "")
                                if (!int.TryParse(Lcn_tam_liste[94].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                            // Removal command for the old remux, padded as in the slot 91 example.
                            Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                            tabPage2.Enabled = false;
                            Cursor.Current = Cursors.WaitCursor;
                            Thread.Sleep(500);
                            try
                            {
                                Thread.Sleep(10);
                                DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                            }
                            catch (Exception) { }

                            // The loop exits on the first successful reply or when
                            // ping_beklemesi_doldu reports the wait is over.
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

                                // Restored before the add command disables them again.
                                tabPage2.Enabled = true;
                                Cursor.Current = Cursors.Default;
                          }

                        remux_no = RemuxComboBoxList[94].SelectedIndex;
                        if (Lcn_tam_liste[94].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[94].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                        // Add command for the new remux. If the LCN box holds text that is not a
                        // whole number, the handler has already returned without sending anything.
                        Send("2001STC " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }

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

                        tabPage2.Enabled = true;

                        Cursor.Current = Cursors.Default;
                        
                                // Slot 94's code is split into a one-digit receiver and a
                                // two-digit position. For example, "310" colors
                                // Alici4TextboxList[10] through case 3.
                                string veren_text1 = Trancievers[0].receiver_kanal_sirasi[94].Substring(0, 1);
                                string veren_text2 = Trancievers[0].receiver_kanal_sirasi[94].Substring(1, 2);
                                switch (Convert.ToInt16(veren_text1))
                                {
                                    case 0:
                                        // The counter rises only when slot 94 goes from unassigned
                                        // to assigned.
                                        if (selected_index_prev[94] == -1) modulatordeki_yayin_sayisi_alici1++;
                                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                                        Alici1TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                    case 1:
                                        if (selected_index_prev[94] == -1) modulatordeki_yayin_sayisi_alici2++;
                                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                                        Alici2TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                    case 2:
                                        if (selected_index_prev[94] == -1)modulatordeki_yayin_sayisi_alici3++;
                                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                                        Alici3TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                    case 3:
                                        if (selected_index_prev[94] == -1)modulatordeki_yayin_sayisi_alici4++;
                                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                                        Alici4TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                }                               
                     
                    }
                    // Cleared after the display update and also when the guard skipped the sends.
                    yayin_araniyor=0;
               
                    // This value is what the next change for slot 94 is compared against.
                    selected_index_prev[94] = RemuxComboBoxList[94].SelectedIndex;
               
                
          
      }
      }

      /// <summary>
      /// Slot 95 version of the same remove-then-add flow.
      /// </summary>
      private void comboBox_verici96_SelectedIndexChanged_1(object sender, EventArgs e)
      {
          {
              // Set back to 0 at each return statement and at the end.
              yayin_araniyor = 1;
              int alici = Trancievers[0].alıcı_no[95];
              int remux_no = RemuxComboBoxList[95].SelectedIndex;
              int kanal_no = Trancievers[0].kanal_no[95];
              int LCN_no = 0;
              // kanal_siliniyor at 1, or a repeat of the stored index, skips both commands.
              if(kanal_siliniyor==1 || selected_index_prev[95] == RemuxComboBoxList[95].SelectedIndex){}
              else
             {
                    if (selected_index_prev[95] != -1)
                    {
                        // The removal uses the stored index, which is the remux slot 95 had before
                        // this change.
                        remux_no = selected_index_prev[95];
                        if (Lcn_tam_liste[95].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[95].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                        // The LCN value here comes from the parse just above, or 0 if the box is
                        // empty.
                        Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }

                        // Exits on a successful reply or when ping_beklemesi_doldu reports the
                        // wait is over.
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

                        tabPage2.Enabled = true;
                        Cursor.Current = Cursors.Default;

                    }

                    // Current selection for the add; the LCN text is parsed once more.
                    remux_no = RemuxComboBoxList[95].SelectedIndex;
                    if (Lcn_tam_liste[95].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[95].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                    // Add command. With the slot 91 example values it would be "2001STC
                    // 1300042007".
                    Send("2001STC " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Same wait as after the removal; the UI stays blocked until this loop ends.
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

              tabPage2.Enabled = true;

              Cursor.Current = Cursors.Default;
                
                            // Receiver digit and two-digit text box position for slot 95. For
                            // example, "104" colors Alici2TextboxList[4] through case 1.
                            string veren_text1 = Trancievers[0].receiver_kanal_sirasi[95].Substring(0, 1);
                            string veren_text2 = Trancievers[0].receiver_kanal_sirasi[95].Substring(1, 2);
                            switch (Convert.ToInt16(veren_text1))
                            {
                                case 0:
                                    // Incremented only on a first assignment, so the label shows
                                    // how many slots were newly assigned to this receiver.
                                    if (selected_index_prev[95] == -1) modulatordeki_yayin_sayisi_alici1++;
                                    Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                                    Alici1TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                case 1:
                                    if (selected_index_prev[95] == -1) modulatordeki_yayin_sayisi_alici2++;
                                    Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                                    Alici2TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                case 2:
                                    if (selected_index_prev[95] == -1)modulatordeki_yayin_sayisi_alici3++;
                                    Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                                    Alici3TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                                case 3:
                                    if (selected_index_prev[95] == -1)modulatordeki_yayin_sayisi_alici4++;
                                    Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                                    Alici4TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;break;
                            }
                            
                        
                    }
                    // Cleared on the normal path, whether or not anything was sent.
                    yayin_araniyor=0;
                    // An early return on bad LCN text skips this line, so slot 95 keeps its
                    // earlier stored index.
                    selected_index_prev[95] = RemuxComboBoxList[95].SelectedIndex;

                
                
          
      }
      }

      /// <summary>
      /// Slot 96 version of the same flow.
      /// </summary>
      private void comboBox_verici97_SelectedIndexChanged_1(object sender, EventArgs e)
      {
          {
              // Set back to 0 at each return statement and at the end.
              yayin_araniyor=1;
              int alici = Trancievers[0].alıcı_no[96];
              int remux_no = RemuxComboBoxList[96].SelectedIndex;
              int kanal_no = Trancievers[0].kanal_no[96];
              int LCN_no = 0;
                       
              // A repeat of the stored index sends nothing.
              if(kanal_siliniyor==1 || selected_index_prev[96] == RemuxComboBoxList[96].SelectedIndex){}
              else
              {
                    if (selected_index_prev[96] != -1)
                    {
                        // The removal names the remux slot 96 is leaving, taken from the stored
                        // index.
                        remux_no = selected_index_prev[96];
                        if (Lcn_tam_liste[96].Text != "")
                            if (!int.TryParse(Lcn_tam_liste[96].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                        // kanal_no goes out as five digits and LCN_no as three, for example 42 as
                        // "00042" and 7 as "007".
                        Send("2001SIL " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));
                        tabPage2.Enabled = false;
                        Cursor.Current = Cursors.WaitCursor;
                        Thread.Sleep(500);
                        try
                        {
                            Thread.Sleep(10);
                            DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                        }
                        catch (Exception) { }

                        // Retries every 10 ms or so until a reply arrives or ping_beklemesi_doldu
                        // reports the wait is over.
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

                        tabPage2.Enabled = true;
                        Cursor.Current = Cursors.Default;

                     }

                    // The add uses the current selection of the slot 96 combo box.
                    remux_no = RemuxComboBoxList[96].SelectedIndex;
                    if (Lcn_tam_liste[96].Text != "")
                        if (!int.TryParse(Lcn_tam_liste[96].Text, out LCN_no)) { yayin_araniyor = 0; return; }
                    // Add command. It is sent even when the removal's wait ran out without a
                    // reply.
                    Send("2001STC " + alici + remux_no + kanal_no.ToString("D5") + LCN_no.ToString("D3"));

                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Thread.Sleep(500);
                    try
                    {
                        Thread.Sleep(10);
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }

                    // Second blocking wait, this time after the add.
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

                    tabPage2.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    
                         // Slot 96's code picks the receiver and text box. For example, "207"
                         // would color Alici3TextboxList[7].
                         string veren_text1 = Trancievers[0].receiver_kanal_sirasi[96].Substring(0, 1);
                         string veren_text2 = Trancievers[0].receiver_kanal_sirasi[96].Substring(1, 2);
                         switch (Convert.ToInt16(veren_text1))
                         {
                            case 0:
                                // Only a first assignment, with the stored index at -1, raises
                                // this receiver's counter.
                                if (selected_index_prev[96] == -1) modulatordeki_yayin_sayisi_alici1++;
                                Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                                Alici1TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;
                                break;
                            case 1:
                                if (selected_index_prev[96] == -1) modulatordeki_yayin_sayisi_alici2++;
                                Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                                Alici2TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;
                                break;
                            case 2:
                                if (selected_index_prev[96] == -1)modulatordeki_yayin_sayisi_alici3++;
                                Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                                Alici3TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;
                                break;
                            case 3:
                                if (selected_index_prev[96] == -1)modulatordeki_yayin_sayisi_alici4++;
                                Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                                Alici4TextboxList[(Convert.ToInt16(veren_text2))].BackColor = System.Drawing.Color.SpringGreen;
                                break;
                         }
                              
                          
                     }
                    // Cleared before the index is stored, as in the other handlers.
                    yayin_araniyor=0;
                  
                    // Written last, so the -1 checks above still see the value from before this
                    // change.
                    selected_index_prev[96] = RemuxComboBoxList[96].SelectedIndex;
                
          
      }
      }

    }
}
