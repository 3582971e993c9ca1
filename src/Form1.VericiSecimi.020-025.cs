/*
 * Handles selection changes in six remux combo boxes, which use slots 19 through 24 of the shared
 * per-transmitter lists. The six methods share one body and differ only in the slot index. When a
 * box moves to a new index and no channel deletion is running, the handler does three things in
 * order. First, if an earlier remux existed, it sends a SIL command carrying that old remux. Next,
 * it sends an STC command carrying the new one, and after each send it blocks the UI thread until
 * the device at cihaz_ip answers a ping or the wait limit passes. Last, it colours the channel's
 * textbox in the owning receiver's list green and, only on a first assignment, raises that
 * receiver's counter. yayin_araniyor is 1 while a handler runs, and selected_index_prev keeps the
 * last seen index for each slot, with -1 read as no earlier remux.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO.Ports;

using System.Net.Sockets;


using System.Threading;

using System.Management;

using System.Net.NetworkInformation;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
 /// <summary>
 /// Slot 19 handler. Trancievers[0] gives the receiver number, channel number and receiver/row
 /// string for this slot, and Lcn_tam_liste[19] gives the LCN text.
 /// </summary>
 private void comboBox_verici20_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Set to 1 here and cleared on every exit path, including the early returns after a
            // bad LCN.
            yayin_araniyor = 1;
           int alicino = Trancievers[0].alıcı_no[19];
            int remux = RemuxComboBoxList[19].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[19];
            // Stays 0 when the LCN box is empty, so the command then ends in 000.
            int lcn_tam = 0;

            // Skipped while kanal_siliniyor is 1, or when the box reports the index already
            // stored, so setting the same selection again sends nothing.
            if ((kanal_siliniyor!=1)&&(selected_index_prev[19] != RemuxComboBoxList[19].SelectedIndex))
            {
            // -1 means this slot had no remux before, so there is nothing to remove on the device
            // and only STC is sent.
            if (selected_index_prev[19] != -1)
            {
     // The removal must name the remux being replaced, not the one just chosen, so the stored
     // index is used here.
     remux = selected_index_prev[19];
     // An empty LCN box yields 0; any other non-numeric text ends the handler, and no command is
     // sent for this step.
     if (Lcn_tam_liste[19].Text != "" && !int.TryParse(Lcn_tam_liste[19].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
     // Fields are joined with no separator: receiver and remux unpadded, channel padded to five
     // digits, LCN to three. Example: receiver 1, old remux 2, channel 45 and LCN 7 give "2001SIL
     // 1200045007".
     Send("2001SIL " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

     // The tab is disabled and the half-second pause runs on the UI thread, so the form takes no
     // input until the ping wait below ends.
     tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
     // If this first ping throws, DonenCevap keeps the reply stored by an earlier wait, and the
     // loop below tests that reply.
     try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
     catch (System.Exception) { }
     // Polls until the device answers a ping, or until it has been silent for ping_bekleme_siniri ms.
     // A ping that throws inside this loop is retried.
     while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
     tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

}

 // The addition uses the newly selected index, both for a first assignment and after the removal
 // above. If the box loses its selection, SelectedIndex is -1 and the text "-1" goes into the
 // command.
 remux = RemuxComboBoxList[19].SelectedIndex;
            // The text is parsed again, but the UI thread has been blocked since the first parse,
            // so after a removal both commands carry the same LCN.
            if (Lcn_tam_liste[19].Text != "" && !int.TryParse(Lcn_tam_liste[19].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
// Same layout as the removal. Example: receiver 0, remux 3, channel 120 and an empty LCN give
// "2001STC 0300120000".
Send("2001STC " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

 // This second wait means the device has answered the addition before the display is updated
 // below.
 tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
 try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
 catch (System.Exception) { }
 while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
 tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

            string alici;
            string sira;
            
// The first character is the receiver digit and the next two are the row, so the string needs at
// least three characters or Substring throws. Example: "105" gives receiver 1 and row 5.
alici = Trancievers[0].receiver_kanal_sirasi[19].Substring(0, 1);
sira = Trancievers[0].receiver_kanal_sirasi[19].Substring(1, 2);
// Receiver 0 to 3 picks one of four label and textbox sets. Any other digit matches no case, so no
// counter or colour changes.
switch (Convert.ToInt16(alici))
   {    case 0: if (selected_index_prev[19] == -1) modulatordeki_yayin_sayisi_alici1 ++ ;
            // The counter shown here rises only when this slot had no remux before (previous index
            // -1). Switching between two remuxes leaves the count unchanged, because one was
            // removed and one added.
            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
            // sira indexes the receiver's textbox list. With "105", case 1 runs and
            // Alici2TextboxList[5] turns green.
            Alici1TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 1: if (selected_index_prev[19] == -1) modulatordeki_yayin_sayisi_alici2++;
            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
            Alici2TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 2: if (selected_index_prev[19] == -1) modulatordeki_yayin_sayisi_alici3++;
            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
            Alici3TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 3: if (selected_index_prev[19] == -1) modulatordeki_yayin_sayisi_alici4++;
            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
            Alici4TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
    }
  }  yayin_araniyor = 0;
    // The stored index is updated even when the guard skipped the work, so the next change
    // compares against what is currently shown. If a non-numeric LCN ends the handler first,
    // this line is not reached and the old index stays.
    selected_index_prev[19] = RemuxComboBoxList[19].SelectedIndex;
    }



 /// <summary>
 /// Slot 20 handler, with the same steps as slot 19: an optional SIL for the old remux, STC for the
 /// new one, a ping wait after each send, then the display update.
 /// </summary>
 private void comboBox_verici21_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
           int alicino = Trancievers[0].alıcı_no[20];
            int remux = RemuxComboBoxList[20].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[20];
            int lcn_tam = 0;

            if ((kanal_siliniyor!=1)&&(selected_index_prev[20] != RemuxComboBoxList[20].SelectedIndex))
            {
            if (selected_index_prev[20] != -1)
            {
     remux = selected_index_prev[20];
     // A bad LCN here returns before anything is sent, and selected_index_prev[20] keeps the old
     // index, so the next change again tries to remove that remux first.
     if (Lcn_tam_liste[20].Text != "" && !int.TryParse(Lcn_tam_liste[20].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
     Send("2001SIL " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

     tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
     try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
     catch (System.Exception) { }
     while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
     tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

}

 remux = RemuxComboBoxList[20].SelectedIndex;
            if (Lcn_tam_liste[20].Text != "" && !int.TryParse(Lcn_tam_liste[20].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
// The receiver number is not padded, so the remux digits follow it directly; with a two-digit
// receiver or remux the fields after them shift right.
Send("2001STC " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

 tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
 try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
 catch (System.Exception) { }
 while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
 tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

            string alici;
            string sira;
            
alici = Trancievers[0].receiver_kanal_sirasi[20].Substring(0, 1);
sira = Trancievers[0].receiver_kanal_sirasi[20].Substring(1, 2);
// Only one of the four counters and textbox lists is touched per call, chosen by the receiver
// digit of receiver_kanal_sirasi[20].
switch (Convert.ToInt16(alici))
   {    case 0: if (selected_index_prev[20] == -1) modulatordeki_yayin_sayisi_alici1 ++ ;
            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
            Alici1TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 1: if (selected_index_prev[20] == -1) modulatordeki_yayin_sayisi_alici2++;
            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
            Alici2TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 2: if (selected_index_prev[20] == -1) modulatordeki_yayin_sayisi_alici3++;
            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
            Alici3TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 3: if (selected_index_prev[20] == -1) modulatordeki_yayin_sayisi_alici4++;
            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
            Alici4TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
    }
  }  yayin_araniyor = 0;
    // Written after the guarded block, so an unchanged or suppressed change also refreshes the
    // stored index.
    selected_index_prev[20] = RemuxComboBoxList[20].SelectedIndex;
    }




 /// <summary>
 /// Slot 21 handler. The command sequence and display update are the same as for slot 19, with
 /// every list read at index 21.
 /// </summary>
 private void comboBox_verici22_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
           int alicino = Trancievers[0].alıcı_no[21];
            int remux = RemuxComboBoxList[21].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[21];
            int lcn_tam = 0;

            // While kanal_siliniyor is 1, the selection change is only recorded below and nothing
            // is sent, so the device and the box can differ until the next real change.
            if ((kanal_siliniyor!=1)&&(selected_index_prev[21] != RemuxComboBoxList[21].SelectedIndex))
            {
            if (selected_index_prev[21] != -1)
            {
     remux = selected_index_prev[21];
     if (Lcn_tam_liste[21].Text != "" && !int.TryParse(Lcn_tam_liste[21].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
     Send("2001SIL " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

     // Each wait costs at least 510 ms before the ping loop starts, so a change that removes and
     // then adds blocks the form for at least twice that.
     tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
     try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
     catch (System.Exception) { }
     while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
     tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

}

 remux = RemuxComboBoxList[21].SelectedIndex;
            if (Lcn_tam_liste[21].Text != "" && !int.TryParse(Lcn_tam_liste[21].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
Send("2001STC " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

 tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
 try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
 catch (System.Exception) { }
 while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
 tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

            string alici;
            string sira;
            
alici = Trancievers[0].receiver_kanal_sirasi[21].Substring(0, 1);
sira = Trancievers[0].receiver_kanal_sirasi[21].Substring(1, 2);
// A receiver digit that Convert.ToInt16 cannot parse throws here, after both commands have already
// been sent.
switch (Convert.ToInt16(alici))
   {    case 0: if (selected_index_prev[21] == -1) modulatordeki_yayin_sayisi_alici1 ++ ;
            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
            Alici1TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 1: if (selected_index_prev[21] == -1) modulatordeki_yayin_sayisi_alici2++;
            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
            Alici2TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 2: if (selected_index_prev[21] == -1) modulatordeki_yayin_sayisi_alici3++;
            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
            Alici3TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 3: if (selected_index_prev[21] == -1) modulatordeki_yayin_sayisi_alici4++;
            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
            Alici4TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
    }
  }  yayin_araniyor = 0;
    selected_index_prev[21] = RemuxComboBoxList[21].SelectedIndex;
    }



 /// <summary>
 /// Slot 22 handler, the same body at index 22.
 /// </summary>
 private void comboBox_verici23_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
           int alicino = Trancievers[0].alıcı_no[22];
            int remux = RemuxComboBoxList[22].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[22];
            int lcn_tam = 0;

            if ((kanal_siliniyor!=1)&&(selected_index_prev[22] != RemuxComboBoxList[22].SelectedIndex))
            {
            if (selected_index_prev[22] != -1)
            {
     remux = selected_index_prev[22];
     // Both this check and the later one read the same textbox, so an LCN that fails here would
     // also have failed for the addition.
     if (Lcn_tam_liste[22].Text != "" && !int.TryParse(Lcn_tam_liste[22].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
     Send("2001SIL " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

     tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
     try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
     catch (System.Exception) { }
     while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
     tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

}

 remux = RemuxComboBoxList[22].SelectedIndex;
            if (Lcn_tam_liste[22].Text != "" && !int.TryParse(Lcn_tam_liste[22].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
Send("2001STC " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

 tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
 try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
 catch (System.Exception) { }
 while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
 tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

            string alici;
            string sira;
            
alici = Trancievers[0].receiver_kanal_sirasi[22].Substring(0, 1);
sira = Trancievers[0].receiver_kanal_sirasi[22].Substring(1, 2);
// The receiver's counter label is rewritten even when the count did not change, which keeps it in
// step with the field.
switch (Convert.ToInt16(alici))
   {    case 0: if (selected_index_prev[22] == -1) modulatordeki_yayin_sayisi_alici1 ++ ;
            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
            Alici1TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 1: if (selected_index_prev[22] == -1) modulatordeki_yayin_sayisi_alici2++;
            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
            Alici2TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 2: if (selected_index_prev[22] == -1) modulatordeki_yayin_sayisi_alici3++;
            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
            Alici3TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 3: if (selected_index_prev[22] == -1) modulatordeki_yayin_sayisi_alici4++;
            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
            Alici4TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
    }
  }  yayin_araniyor = 0;
    // This index is compared against SelectedIndex at the start of the next call to decide whether
    // any command is sent.
    selected_index_prev[22] = RemuxComboBoxList[22].SelectedIndex;
    }



 /// <summary>
 /// Slot 23 handler, the same body at index 23.
 /// </summary>
 private void comboBox_verici24_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
           int alicino = Trancievers[0].alıcı_no[23];
            int remux = RemuxComboBoxList[23].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[23];
            int lcn_tam = 0;

            if ((kanal_siliniyor!=1)&&(selected_index_prev[23] != RemuxComboBoxList[23].SelectedIndex))
            {
            if (selected_index_prev[23] != -1)
            {
     // Old remux for the removal, taken from the stored index rather than the box.
     remux = selected_index_prev[23];
     if (Lcn_tam_liste[23].Text != "" && !int.TryParse(Lcn_tam_liste[23].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
     Send("2001SIL " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

     tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
     try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
     catch (System.Exception) { }
     while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
     tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

}

 remux = RemuxComboBoxList[23].SelectedIndex;
            if (Lcn_tam_liste[23].Text != "" && !int.TryParse(Lcn_tam_liste[23].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
Send("2001STC " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

 tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
 try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
 catch (System.Exception) { }
 while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
 tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

            string alici;
            string sira;
            
alici = Trancievers[0].receiver_kanal_sirasi[23].Substring(0, 1);
sira = Trancievers[0].receiver_kanal_sirasi[23].Substring(1, 2);
// Choosing the receiver list here relies on receiver_kanal_sirasi[23] pointing at a row that
// exists in that list.
switch (Convert.ToInt16(alici))
   {    case 0: if (selected_index_prev[23] == -1) modulatordeki_yayin_sayisi_alici1 ++ ;
            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
            Alici1TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 1: if (selected_index_prev[23] == -1) modulatordeki_yayin_sayisi_alici2++;
            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
            Alici2TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 2: if (selected_index_prev[23] == -1) modulatordeki_yayin_sayisi_alici3++;
            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
            Alici3TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 3: if (selected_index_prev[23] == -1) modulatordeki_yayin_sayisi_alici4++;
            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
            Alici4TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
    }
  }  yayin_araniyor = 0;
    // -1 stays stored only while the box has no selection, so the next selection is again counted
    // as a first assignment.
    selected_index_prev[23] = RemuxComboBoxList[23].SelectedIndex;
    }




 /// <summary>
 /// Slot 24 handler, the last of the six, with every list read at index 24.
 /// </summary>
 private void comboBox_verici25_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            yayin_araniyor = 1;
           int alicino = Trancievers[0].alıcı_no[24];
            int remux = RemuxComboBoxList[24].SelectedIndex;
            int kanal = Trancievers[0].kanal_no[24];
            int lcn_tam = 0;

            if ((kanal_siliniyor!=1)&&(selected_index_prev[24] != RemuxComboBoxList[24].SelectedIndex))
            {
            if (selected_index_prev[24] != -1)
            {
     remux = selected_index_prev[24];
     if (Lcn_tam_liste[24].Text != "" && !int.TryParse(Lcn_tam_liste[24].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
     Send("2001SIL " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

     tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
     try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
     catch (System.Exception) { }
     while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
     tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

}

 remux = RemuxComboBoxList[24].SelectedIndex;
            if (Lcn_tam_liste[24].Text != "" && !int.TryParse(Lcn_tam_liste[24].Text, out lcn_tam)) { yayin_araniyor = 0; return; }
// The addition for slot 24 follows the same field layout, with kanal_no[24] padded to five digits.
Send("2001STC " + alicino + remux + kanal.ToString("D5") + lcn_tam.ToString("D3"));

 tabPage2.Enabled = false; Cursor.Current = Cursors.WaitCursor; Thread.Sleep(500);
 try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); }
 catch (System.Exception) { }
 while (DonenCevap.Status != IPStatus.Success) { if (ping_beklemesi_doldu()) break; try { Thread.Sleep(10); DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip); } catch (Exception) { } }
 tabPage2.Enabled = true; Cursor.Current = Cursors.Default;

            string alici;
            string sira;
            
alici = Trancievers[0].receiver_kanal_sirasi[24].Substring(0, 1);
sira = Trancievers[0].receiver_kanal_sirasi[24].Substring(1, 2);
// As in the other handlers, the colour and count change only after the device has answered, or the
// ping wait limit has passed.
switch (Convert.ToInt16(alici))
   {    case 0: if (selected_index_prev[24] == -1) modulatordeki_yayin_sayisi_alici1 ++ ;
            Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1;
            Alici1TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 1: if (selected_index_prev[24] == -1) modulatordeki_yayin_sayisi_alici2++;
            Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2;
            Alici2TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 2: if (selected_index_prev[24] == -1) modulatordeki_yayin_sayisi_alici3++;
            Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3;
            Alici3TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
 case 3: if (selected_index_prev[24] == -1) modulatordeki_yayin_sayisi_alici4++;
            Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4;
            Alici4TextboxList[Convert.ToInt16(sira)].BackColor = Color.SpringGreen; break;
    }
  }  yayin_araniyor = 0;
    // The baseline for the next change of this box, written after yayin_araniyor has been cleared.
    selected_index_prev[24] = RemuxComboBoxList[24].SelectedIndex;
    }

    }
    }
