/*
 * Six SelectedIndexChanged handlers push a combo box choice to the device and then update the
 * receiver panels, one handler for each combo box at positions 67 through 72 of RemuxComboBoxList.
 * Each handler reads that row's receiver number and channel number from Trancievers[0]. If the row
 * already had a selection, it first sends a removal command for the old index, then it sends a set
 * command for the new index. After each send it blocks the UI thread until the device answers a
 * ping or ping_beklemesi_doldu ends the wait. The row's receiver_kanal_sirasi entry then chooses
 * which of four counters, labels and textbox lists to update. The handlers share
 * selected_index_prev (-1 means no earlier selection) and the yayin_araniyor and kanal_siliniyor
 * flags, and differ only in the position they use.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// Handles combo box position 67. Every array it reads (alıcı_no, kanal_no, Lcn_tam_liste,
    /// receiver_kanal_sirasi, selected_index_prev) is indexed by that same 67, so all values belong
    /// to one row. Its effects are the device commands it sends, the counter and label update and
    /// the SpringGreen marking; it returns nothing.
    /// </summary>
    private void comboBox_verici68_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      // yayin_araniyor stays 1 while this handler runs, including the blocking waits. It is set
      // back to 0 at the end, or where a non-numeric LCN ends the handler early.
      this.yayin_araniyor = 1;
      // Both values come only from the first transceiver entry, Trancievers[0]. They are read
      // before any guard, so they are fetched even when nothing gets sent.
      int alıcı_no = this.Trancievers[0].alıcı_no[67];
      int kanal_no = this.Trancievers[0].kanal_no[67];
      // lcn stays 0 when the LCN box is empty, and 0 is sent as "000".
      int lcn = 0;
      // Two guards. While kanal_siliniyor is 1, no command is sent. A selection equal to the
      // stored previous index, such as the same item picked again, is also ignored. In both cases
      // the current index is still stored at the end, so a change made during deletion becomes the
      // new baseline without ever reaching the device.
      if (this.kanal_siliniyor != 1 && this.selected_index_prev[67] != Form1.RemuxComboBoxList[67].SelectedIndex)
      {
        // -1 means the row had no earlier selection, so there is nothing to remove and only the
        // set command goes out.
        if (this.selected_index_prev[67] != -1)
        {
          // eski_index is captured before selected_index_prev is overwritten at the end. The
          // removal command must name the old position, not the one just chosen.
          int eski_index = this.selected_index_prev[67];
          // An empty LCN box sends 0. Any other text must parse as an integer, or the handler
          // ends before any command is sent.
          if (Form1.Lcn_tam_liste[67].Text != "")
            if (!int.TryParse(Form1.Lcn_tam_liste[67].Text, out lcn)) { this.yayin_araniyor = 0; return; }
          // Layout: prefix, then receiver number and old index with no padding, then the channel
          // number padded to five digits, then the LCN padded to three. With alıcı_no 2,
          // eski_index 5, kanal_no 37 and lcn 12 this sends "2001SIL 2500037012". The first two
          // fields have no fixed width, so index 12 gives "2001SIL 21200037012".
          this.Send("2001SIL " + alıcı_no + eski_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
          // Disabling tabPage2 and showing the wait cursor frame the wait below. Both are restored
          // after the ping loop, whether it ended on success or on the time limit.
          this.tabPage2.Enabled = false;
          Cursor.Current = Cursors.WaitCursor;
          // A fixed 500 ms pause follows the send before the first ping.
          Thread.Sleep(500);
          try
          {
            Thread.Sleep(10);
            // If Send throws, the exception is swallowed and DonenCevap keeps the reply it held
            // before.
            this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception)
          {
          }
          // Control returns once a ping succeeds, or after ping_bekleme_siniri ms of silence. All of this
          // runs on the UI thread, so the form stops repainting meanwhile.
          while (this.DonenCevap.Status != IPStatus.Success)
          {
            // The limit is checked before each retry. Once it trips, the following steps run
            // whether or not the device replied.
            if (this.ping_beklemesi_doldu()) break;
            try
            {
                // A 10 ms gap keeps the pings from being sent back to back.
                Thread.Sleep(10);
                this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
          }
          this.tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;
        }
        // The new index is read from the combo box after the removal wait has finished.
        int yeni_index = Form1.RemuxComboBoxList[67].SelectedIndex;
        // The LCN text is parsed again here because the removal branch may have been skipped. On
        // failure the handler returns before the set command and before selected_index_prev is
        // written, so the row keeps its old stored index.
        if (Form1.Lcn_tam_liste[67].Text != "")
          if (!int.TryParse(Form1.Lcn_tam_liste[67].Text, out lcn)) { this.yayin_araniyor = 0; return; }
        // Same layout as the removal command, with STC and the new index. For example, alıcı_no 1,
        // index 3, kanal_no 120 and an empty LCN box send "2001STC 1300120000".
        this.Send("2001STC " + alıcı_no + yeni_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
        this.tabPage2.Enabled = false;
        Cursor.Current = Cursors.WaitCursor;
        // The set command gets the same 500 ms pause and the same ping wait as the removal.
        Thread.Sleep(500);
        try
        {
          Thread.Sleep(10);
          this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
        }
        catch (Exception)
        {
        }
        // Waits until a ping succeeds or ping_beklemesi_doldu reports the limit. The counter and
        // colour updates below run either way.
        while (this.DonenCevap.Status != IPStatus.Success)
        {
          if (this.ping_beklemesi_doldu()) break;
          try
          {
              Thread.Sleep(10);
              this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
        }
        this.tabPage2.Enabled = true;
        Cursor.Current = Cursors.Default;
        // The row's receiver_kanal_sirasi string is split into a one-digit receiver position and a
        // two-digit channel position. For example, "107" gives alici_sira "1" and kanal_sira "07".
        // A string shorter than three characters makes Substring throw.
        string alici_sira = this.Trancievers[0].receiver_kanal_sirasi[67].Substring(0, 1);
        string kanal_sira = this.Trancievers[0].receiver_kanal_sirasi[67].Substring(1, 2);
        // Convert.ToInt16("1") gives 1, which selects the second receiver's counter, label and
        // textbox list. Values outside 0 to 3 match no case, so nothing is updated.
        switch (Convert.ToInt16(alici_sira))
        {
          case 0:
            // The count rises only when the row had no earlier selection. Moving from one index to
            // another sent a removal first, so the total stays the same.
            if (this.selected_index_prev[67] == -1)
              ++this.modulatordeki_yayin_sayisi_alici1;
            // The label is rewritten on every handled change, even when the count did not move.
            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
            // kanal_sira "07" converts to 7, so textbox 7 of the first receiver's list turns
            // SpringGreen. This handler only ever sets the colour, never clears it.
            Form1.Alici1TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 1:
            if (this.selected_index_prev[67] == -1)
              ++this.modulatordeki_yayin_sayisi_alici2;
            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
            Form1.Alici2TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 2:
            if (this.selected_index_prev[67] == -1)
              ++this.modulatordeki_yayin_sayisi_alici3;
            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
            Form1.Alici3TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 3:
            if (this.selected_index_prev[67] == -1)
              ++this.modulatordeki_yayin_sayisi_alici4;
            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
            Form1.Alici4TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
        }
      }
      // Reached both on the normal path and when the guards skipped everything.
      this.yayin_araniyor = 0;
      // The current index is stored even when no command was sent. This is what the next change of
      // this combo box compares against.
      this.selected_index_prev[67] = Form1.RemuxComboBoxList[67].SelectedIndex;
    }

    /// <summary>
    /// Combo box position 68, with every array read at index 68. The steps match the position 67
    /// handler: guard, optional removal, set command, ping wait, panel update, store index.
    /// </summary>
    private void comboBox_verici69_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      this.yayin_araniyor = 1;
      int alıcı_no = this.Trancievers[0].alıcı_no[68];
      int kanal_no = this.Trancievers[0].kanal_no[68];
      int lcn = 0;
      // A repeated pick of the current item, or any change while kanal_siliniyor is 1, goes
      // straight to the final two statements.
      if (this.kanal_siliniyor != 1 && this.selected_index_prev[68] != Form1.RemuxComboBoxList[68].SelectedIndex)
      {
        if (this.selected_index_prev[68] != -1)
        {
          int eski_index = this.selected_index_prev[68];
          // int.TryParse accepts a leading sign and surrounding spaces. So " 7" gives 7 and "-5"
          // gives -5, which "D3" formats as "-005". A value of 1000 or more yields more than three
          // digits, while "7a" fails and ends the handler.
          if (Form1.Lcn_tam_liste[68].Text != "")
            if (!int.TryParse(Form1.Lcn_tam_liste[68].Text, out lcn)) { this.yayin_araniyor = 0; return; }
          // The old index comes from selected_index_prev[68], so it is the last index this handler
          // stored, not the last one the user saw.
          this.Send("2001SIL " + alıcı_no + eski_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
          this.tabPage2.Enabled = false;
          Cursor.Current = Cursors.WaitCursor;
          Thread.Sleep(500);
          try
          {
            Thread.Sleep(10);
            this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception)
          {
          }
          // Each ping_at.Send blocks until a reply or its own timeout. The whole wait can
          // therefore run longer than the 10 ms steps suggest.
          while (this.DonenCevap.Status != IPStatus.Success)
          {
            if (this.ping_beklemesi_doldu()) break;
            try
            {
                Thread.Sleep(10);
                this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
          }
          this.tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;
        }
        int yeni_index = Form1.RemuxComboBoxList[68].SelectedIndex;
        if (Form1.Lcn_tam_liste[68].Text != "")
          if (!int.TryParse(Form1.Lcn_tam_liste[68].Text, out lcn)) { this.yayin_araniyor = 0; return; }
        this.Send("2001STC " + alıcı_no + yeni_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
        this.tabPage2.Enabled = false;
        Cursor.Current = Cursors.WaitCursor;
        Thread.Sleep(500);
        try
        {
          Thread.Sleep(10);
          this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
        }
        catch (Exception)
        {
        }
        while (this.DonenCevap.Status != IPStatus.Success)
        {
          if (this.ping_beklemesi_doldu()) break;
          try
          {
              Thread.Sleep(10);
              this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
        }
        this.tabPage2.Enabled = true;
        Cursor.Current = Cursors.Default;
        // The receiver digit and two-digit channel position for row 68 decide which panel and
        // textbox change below.
        string alici_sira = this.Trancievers[0].receiver_kanal_sirasi[68].Substring(0, 1);
        string kanal_sira = this.Trancievers[0].receiver_kanal_sirasi[68].Substring(1, 2);
        switch (Convert.ToInt16(alici_sira))
        {
          case 0:
            if (this.selected_index_prev[68] == -1)
              ++this.modulatordeki_yayin_sayisi_alici1;
            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
            Form1.Alici1TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 1:
            if (this.selected_index_prev[68] == -1)
              ++this.modulatordeki_yayin_sayisi_alici2;
            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
            Form1.Alici2TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 2:
            if (this.selected_index_prev[68] == -1)
              ++this.modulatordeki_yayin_sayisi_alici3;
            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
            Form1.Alici3TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 3:
            if (this.selected_index_prev[68] == -1)
              ++this.modulatordeki_yayin_sayisi_alici4;
            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
            Form1.Alici4TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
        }
      }
      this.yayin_araniyor = 0;
      // Stores -1 again if the combo box selection was cleared.
      this.selected_index_prev[68] = Form1.RemuxComboBoxList[68].SelectedIndex;
    }

    /// <summary>
    /// Combo box position 69, with every array read at index 69. It behaves exactly like the two
    /// handlers above.
    /// </summary>
    private void comboBox_verici70_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      this.yayin_araniyor = 1;
      int alıcı_no = this.Trancievers[0].alıcı_no[69];
      int kanal_no = this.Trancievers[0].kanal_no[69];
      int lcn = 0;
      // The stored previous index and the current SelectedIndex must differ before any command
      // goes out.
      if (this.kanal_siliniyor != 1 && this.selected_index_prev[69] != Form1.RemuxComboBoxList[69].SelectedIndex)
      {
        if (this.selected_index_prev[69] != -1)
        {
          int eski_index = this.selected_index_prev[69];
          if (Form1.Lcn_tam_liste[69].Text != "")
            if (!int.TryParse(Form1.Lcn_tam_liste[69].Text, out lcn)) { this.yayin_araniyor = 0; return; }
          // With alıcı_no 3, eski_index 0, kanal_no 4 and lcn 1 this produces "2001SIL
          // 3000004001".
          this.Send("2001SIL " + alıcı_no + eski_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
          this.tabPage2.Enabled = false;
          Cursor.Current = Cursors.WaitCursor;
          Thread.Sleep(500);
          try
          {
            Thread.Sleep(10);
            this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception)
          {
          }
          // The loop runs only while the last stored reply is not Success. A successful first ping
          // skips it entirely.
          while (this.DonenCevap.Status != IPStatus.Success)
          {
            if (this.ping_beklemesi_doldu()) break;
            try
            {
                Thread.Sleep(10);
                this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
          }
          this.tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;
        }
        int yeni_index = Form1.RemuxComboBoxList[69].SelectedIndex;
        if (Form1.Lcn_tam_liste[69].Text != "")
          if (!int.TryParse(Form1.Lcn_tam_liste[69].Text, out lcn)) { this.yayin_araniyor = 0; return; }
        // The set command always goes out once the guards pass, whether or not a removal was sent
        // first.
        this.Send("2001STC " + alıcı_no + yeni_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
        this.tabPage2.Enabled = false;
        Cursor.Current = Cursors.WaitCursor;
        Thread.Sleep(500);
        try
        {
          Thread.Sleep(10);
          this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
        }
        catch (Exception)
        {
        }
        while (this.DonenCevap.Status != IPStatus.Success)
        {
          if (this.ping_beklemesi_doldu()) break;
          try
          {
              Thread.Sleep(10);
              this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
        }
        this.tabPage2.Enabled = true;
        Cursor.Current = Cursors.Default;
        string alici_sira = this.Trancievers[0].receiver_kanal_sirasi[69].Substring(0, 1);
        string kanal_sira = this.Trancievers[0].receiver_kanal_sirasi[69].Substring(1, 2);
        // Row 69 marks its textbox in the list chosen by its receiver digit.
        switch (Convert.ToInt16(alici_sira))
        {
          case 0:
            if (this.selected_index_prev[69] == -1)
              ++this.modulatordeki_yayin_sayisi_alici1;
            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
            Form1.Alici1TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 1:
            if (this.selected_index_prev[69] == -1)
              ++this.modulatordeki_yayin_sayisi_alici2;
            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
            Form1.Alici2TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 2:
            if (this.selected_index_prev[69] == -1)
              ++this.modulatordeki_yayin_sayisi_alici3;
            // Receiver digit 2 uses the third counter, Ver_Yayin_say3 and Alici3TextboxList.
            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
            Form1.Alici3TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 3:
            if (this.selected_index_prev[69] == -1)
              ++this.modulatordeki_yayin_sayisi_alici4;
            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
            Form1.Alici4TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
        }
      }
      this.yayin_araniyor = 0;
      // Not reached when an LCN parse fails, which leaves the earlier stored index in place.
      this.selected_index_prev[69] = Form1.RemuxComboBoxList[69].SelectedIndex;
    }

    /// <summary>
    /// Combo box position 70, with every array read at index 70. Same sequence as the handlers
    /// above.
    /// </summary>
    private void comboBox_verici71_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      this.yayin_araniyor = 1;
      int alıcı_no = this.Trancievers[0].alıcı_no[70];
      int kanal_no = this.Trancievers[0].kanal_no[70];
      int lcn = 0;
      // kanal_siliniyor is compared with 1 only, so any other value lets commands through.
      if (this.kanal_siliniyor != 1 && this.selected_index_prev[70] != Form1.RemuxComboBoxList[70].SelectedIndex)
      {
        if (this.selected_index_prev[70] != -1)
        {
          int eski_index = this.selected_index_prev[70];
          if (Form1.Lcn_tam_liste[70].Text != "")
            if (!int.TryParse(Form1.Lcn_tam_liste[70].Text, out lcn)) { this.yayin_araniyor = 0; return; }
          // The old index field is written without padding, so its digit count follows the index
          // value.
          this.Send("2001SIL " + alıcı_no + eski_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
          this.tabPage2.Enabled = false;
          Cursor.Current = Cursors.WaitCursor;
          // The UI thread sleeps here, so clicks and repaints for the whole form wait until the
          // handler returns.
          Thread.Sleep(500);
          try
          {
            Thread.Sleep(10);
            this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception)
          {
          }
          while (this.DonenCevap.Status != IPStatus.Success)
          {
            if (this.ping_beklemesi_doldu()) break;
            try
            {
                Thread.Sleep(10);
                this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
          }
          this.tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;
        }
        int yeni_index = Form1.RemuxComboBoxList[70].SelectedIndex;
        if (Form1.Lcn_tam_liste[70].Text != "")
          if (!int.TryParse(Form1.Lcn_tam_liste[70].Text, out lcn)) { this.yayin_araniyor = 0; return; }
        // The set command names yeni_index, read from RemuxComboBoxList[70] just before.
        this.Send("2001STC " + alıcı_no + yeni_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
        this.tabPage2.Enabled = false;
        Cursor.Current = Cursors.WaitCursor;
        Thread.Sleep(500);
        try
        {
          Thread.Sleep(10);
          this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
        }
        catch (Exception)
        {
        }
        while (this.DonenCevap.Status != IPStatus.Success)
        {
          if (this.ping_beklemesi_doldu()) break;
          try
          {
              Thread.Sleep(10);
              this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
        }
        this.tabPage2.Enabled = true;
        Cursor.Current = Cursors.Default;
        // A receiver_kanal_sirasi[70] value of "312" would select the fourth receiver and textbox
        // 12.
        string alici_sira = this.Trancievers[0].receiver_kanal_sirasi[70].Substring(0, 1);
        string kanal_sira = this.Trancievers[0].receiver_kanal_sirasi[70].Substring(1, 2);
        switch (Convert.ToInt16(alici_sira))
        {
          case 0:
            if (this.selected_index_prev[70] == -1)
              ++this.modulatordeki_yayin_sayisi_alici1;
            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
            Form1.Alici1TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 1:
            if (this.selected_index_prev[70] == -1)
              ++this.modulatordeki_yayin_sayisi_alici2;
            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
            Form1.Alici2TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 2:
            if (this.selected_index_prev[70] == -1)
              ++this.modulatordeki_yayin_sayisi_alici3;
            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
            Form1.Alici3TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 3:
            if (this.selected_index_prev[70] == -1)
              ++this.modulatordeki_yayin_sayisi_alici4;
            // Receiver digit 3 uses the fourth counter, Ver_Yayin_say4 and Alici4TextboxList.
            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
            Form1.Alici4TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
        }
      }
      this.yayin_araniyor = 0;
      // From here on, a later change of this combo box compares against this value.
      this.selected_index_prev[70] = Form1.RemuxComboBoxList[70].SelectedIndex;
    }

    /// <summary>
    /// Combo box position 71, with every array read at index 71. Same sequence as the handlers
    /// above.
    /// </summary>
    private void comboBox_verici72_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      this.yayin_araniyor = 1;
      int alıcı_no = this.Trancievers[0].alıcı_no[71];
      int kanal_no = this.Trancievers[0].kanal_no[71];
      int lcn = 0;
      // Both guards read shared form state, so the result depends on what other code has set in
      // kanal_siliniyor.
      if (this.kanal_siliniyor != 1 && this.selected_index_prev[71] != Form1.RemuxComboBoxList[71].SelectedIndex)
      {
        if (this.selected_index_prev[71] != -1)
        {
          int eski_index = this.selected_index_prev[71];
          if (Form1.Lcn_tam_liste[71].Text != "")
            if (!int.TryParse(Form1.Lcn_tam_liste[71].Text, out lcn)) { this.yayin_araniyor = 0; return; }
          // The removal uses the LCN currently in Lcn_tam_liste[71], not an LCN stored with the
          // old selection.
          this.Send("2001SIL " + alıcı_no + eski_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
          this.tabPage2.Enabled = false;
          Cursor.Current = Cursors.WaitCursor;
          Thread.Sleep(500);
          try
          {
            Thread.Sleep(10);
            this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception)
          {
          }
          while (this.DonenCevap.Status != IPStatus.Success)
          {
            if (this.ping_beklemesi_doldu()) break;
            try
            {
                Thread.Sleep(10);
                this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
          }
          this.tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;
        }
        int yeni_index = Form1.RemuxComboBoxList[71].SelectedIndex;
        if (Form1.Lcn_tam_liste[71].Text != "")
          if (!int.TryParse(Form1.Lcn_tam_liste[71].Text, out lcn)) { this.yayin_araniyor = 0; return; }
        // The LCN in the set command is the value parsed just above. If the box is empty it is the
        // earlier value of lcn, which is 0 unless the removal branch parsed text.
        this.Send("2001STC " + alıcı_no + yeni_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
        this.tabPage2.Enabled = false;
        Cursor.Current = Cursors.WaitCursor;
        Thread.Sleep(500);
        try
        {
          Thread.Sleep(10);
          this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
        }
        catch (Exception)
        {
        }
        while (this.DonenCevap.Status != IPStatus.Success)
        {
          if (this.ping_beklemesi_doldu()) break;
          try
          {
              Thread.Sleep(10);
              this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
        }
        this.tabPage2.Enabled = true;
        Cursor.Current = Cursors.Default;
        string alici_sira = this.Trancievers[0].receiver_kanal_sirasi[71].Substring(0, 1);
        string kanal_sira = this.Trancievers[0].receiver_kanal_sirasi[71].Substring(1, 2);
        // Convert.ToInt16 throws on a non-digit receiver character, which would end the handler
        // before yayin_araniyor is reset.
        switch (Convert.ToInt16(alici_sira))
        {
          case 0:
            // Suppose three rows of receiver 1 each get their first selection.
            // modulatordeki_yayin_sayisi_alici1 then rises by three, and later changes on those
            // rows leave it unchanged.
            if (this.selected_index_prev[71] == -1)
              ++this.modulatordeki_yayin_sayisi_alici1;
            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
            Form1.Alici1TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 1:
            if (this.selected_index_prev[71] == -1)
              ++this.modulatordeki_yayin_sayisi_alici2;
            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
            Form1.Alici2TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 2:
            if (this.selected_index_prev[71] == -1)
              ++this.modulatordeki_yayin_sayisi_alici3;
            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
            Form1.Alici3TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 3:
            if (this.selected_index_prev[71] == -1)
              ++this.modulatordeki_yayin_sayisi_alici4;
            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
            Form1.Alici4TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
        }
      }
      this.yayin_araniyor = 0;
      // This assignment runs after every path that does not return early.
      this.selected_index_prev[71] = Form1.RemuxComboBoxList[71].SelectedIndex;
    }

    /// <summary>
    /// Combo box position 72, with every array read at index 72. This is the last of the six
    /// handlers, with the same sequence.
    /// </summary>
    private void comboBox_verici73_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      this.yayin_araniyor = 1;
      int alıcı_no = this.Trancievers[0].alıcı_no[72];
      int kanal_no = this.Trancievers[0].kanal_no[72];
      int lcn = 0;
      // If the combo box reports the same index that is stored, the handler only resets the flag
      // and re-stores the index.
      if (this.kanal_siliniyor != 1 && this.selected_index_prev[72] != Form1.RemuxComboBoxList[72].SelectedIndex)
      {
        if (this.selected_index_prev[72] != -1)
        {
          int eski_index = this.selected_index_prev[72];
          if (Form1.Lcn_tam_liste[72].Text != "")
            if (!int.TryParse(Form1.Lcn_tam_liste[72].Text, out lcn)) { this.yayin_araniyor = 0; return; }
          // Removal for row 72 uses its stored old index and the current LCN text.
          this.Send("2001SIL " + alıcı_no + eski_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
          this.tabPage2.Enabled = false;
          Cursor.Current = Cursors.WaitCursor;
          Thread.Sleep(500);
          try
          {
            Thread.Sleep(10);
            this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception)
          {
          }
          while (this.DonenCevap.Status != IPStatus.Success)
          {
            if (this.ping_beklemesi_doldu()) break;
            try
            {
                Thread.Sleep(10);
                this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
            }
            catch (Exception) { }
          }
          this.tabPage2.Enabled = true;
          Cursor.Current = Cursors.Default;
        }
        int yeni_index = Form1.RemuxComboBoxList[72].SelectedIndex;
        if (Form1.Lcn_tam_liste[72].Text != "")
          if (!int.TryParse(Form1.Lcn_tam_liste[72].Text, out lcn)) { this.yayin_araniyor = 0; return; }
        // Set command for row 72 with the newly chosen index.
        this.Send("2001STC " + alıcı_no + yeni_index + kanal_no.ToString("D5") + lcn.ToString("D3"));
        this.tabPage2.Enabled = false;
        Cursor.Current = Cursors.WaitCursor;
        Thread.Sleep(500);
        try
        {
          Thread.Sleep(10);
          this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
        }
        catch (Exception)
        {
        }
        // Same bounded ping wait as the removal; the UI is re-enabled after it ends either way.
        while (this.DonenCevap.Status != IPStatus.Success)
        {
          if (this.ping_beklemesi_doldu()) break;
          try
          {
              Thread.Sleep(10);
              this.DonenCevap = this.ping_at.Send(Properties.Settings.Default.cihaz_ip);
          }
          catch (Exception) { }
        }
        this.tabPage2.Enabled = true;
        Cursor.Current = Cursors.Default;
        // Row 72's receiver_kanal_sirasi drives the final panel update.
        string alici_sira = this.Trancievers[0].receiver_kanal_sirasi[72].Substring(0, 1);
        string kanal_sira = this.Trancievers[0].receiver_kanal_sirasi[72].Substring(1, 2);
        switch (Convert.ToInt16(alici_sira))
        {
          case 0:
            if (this.selected_index_prev[72] == -1)
              ++this.modulatordeki_yayin_sayisi_alici1;
            this.Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici1.ToString();
            Form1.Alici1TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 1:
            if (this.selected_index_prev[72] == -1)
              ++this.modulatordeki_yayin_sayisi_alici2;
            this.Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici2.ToString();
            Form1.Alici2TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 2:
            if (this.selected_index_prev[72] == -1)
              ++this.modulatordeki_yayin_sayisi_alici3;
            this.Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici3.ToString();
            Form1.Alici3TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
          case 3:
            if (this.selected_index_prev[72] == -1)
              ++this.modulatordeki_yayin_sayisi_alici4;
            this.Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + this.modulatordeki_yayin_sayisi_alici4.ToString();
            // For receiver 4 the same rule holds: the textbox is coloured, and the count rose only
            // on the row's first selection.
            Form1.Alici4TextboxList[Convert.ToInt16(kanal_sira)].BackColor = Color.SpringGreen;
            break;
        }
      }
      this.yayin_araniyor = 0;
      // selected_index_prev[72] now holds the index just handled, ready for the next change.
      this.selected_index_prev[72] = Form1.RemuxComboBoxList[72].SelectedIndex;
    }
  }
}
