/*
 * Fills the channel lists of receivers 3 and 4, sends channel choices from the first stream
 * selector to the device, and changes the PC's network adapter settings through WMI. The two
 * CheckedChanged handlers clear 50 textboxes and refill them from Receivers[2] or Receivers[3],
 * filtered by the TV, Radyo, sifresiz and sifreli checkboxes. The selector handler sends a SIL
 * command for the previously chosen index and then an STC command for the new one. After each Send
 * it blocks the UI thread until the device at cihaz_ip answers a ping, then colours the matching
 * receiver textbox and updates a counter. selected_index_prev[0] carries state between calls, and
 * kanal_siliniyor and Trancievers[0] are read but not assigned here. setIPDefault2, setIPDefault
 * and SetIP each walk the IP-enabled Win32_NetworkAdapterConfiguration instances to turn on DHCP,
 * reset the DNS server list, or set one static address, mask and gateway.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Net;
using System.Net.NetworkInformation;
using System.Drawing;
using Microsoft.Win32;
using System.Management;




namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        //LCN EDIT başlangıcı----------------------------------------------------------------//
        #region LCN EDIT başlangıcı

        private void sifresiz3CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            // Each filter below writes from textbox 0 with its own counter, and only one of these
            // counters is used in any run. The counter value plus 1 is the number printed in front
            // of the entry.
            int sifresiz_bitti=0;
            int sifreli_bitti=0;
            int rd_bitti=0;
            int tv_bitti=0;



            // All 50 boxes are cleared first because the filtered lists are written from index 0
            // and may be shorter than the list shown before. Without this, old lines would stay
            // below the new ones. The branches that end in an empty else leave the list blank.
            for (i = 0; i <= 49; i++)
            {
                Alici3TextboxList[i].Text = "";
            }

            // Eight cases follow from the four checkboxes. With sifresiz checked, checking sifreli
            // also admits entries whose sifrelimi is 1. With sifresiz unchecked, only sifrelimi 1
            // entries can appear, and none at all unless sifreli is checked together with TV3 or
            // Radyo3.
            if (sifresiz3CheckBox.Checked == true)
            {

                // With all four boxes checked there is no filtering: each entry goes to the
                // textbox at its own index and is numbered i + 1.
                if (TV3.Checked == true && Radyo3.Checked == true && sifreli3CheckBox.Checked == true)
                {
                    // The loop stops at index 49 or at the first slot whose kanal_tipi is neither
                    // ".RD ---" nor ".TV ---", whichever comes first. Entries after such a slot
                    // are never shown, even if later slots hold valid types.
                    for (i = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // Example: at i = 0 with kanal_tipi ".TV ---", name "ABC" and sifrelimi 1,
                        // the box reads "1.TV ---ABC    ($)".
                        Alici3TextboxList[i].Text = (i + 1).ToString() + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                        if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[i].Text = Alici3TextboxList[i].Text + "    ($)";
                    }
                }

                else if (sifreli3CheckBox.Checked == true)
                {
                    // At most one of TV3 and Radyo3 is checked here, because the all-checked case
                    // was taken above. Entries pass whatever their sifrelimi value, filtered by
                    // type only.
                    if (TV3.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[2].kanal_tipi[i] == ".TV ---")
                            {
                                // tv_bitti, not i, picks both the textbox and the number, so the
                                // matches pack together. For types TV, RD, TV at i = 0, 1, 2, the
                                // matches fill boxes 0 and 1 and are numbered 1 and 2.
                                Alici3TextboxList[tv_bitti].Text = (tv_bitti + 1).ToString() + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[tv_bitti].Text = Alici3TextboxList[tv_bitti].Text + "    ($)";
                                ++tv_bitti;
                            }
                        }
                    }
                    else if (Radyo3.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[2].kanal_tipi[i] == ".RD ---")
                            {
                                Alici3TextboxList[rd_bitti].Text = (rd_bitti + 1).ToString() + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[rd_bitti].Text = Alici3TextboxList[rd_bitti].Text + "    ($)";
                                ++rd_bitti;
                            }
                        }

                    }
                    else { }
                }




                else
                {
                    // sifreli unchecked: only entries whose sifrelimi is 0 are listed, split by
                    // TV3 and Radyo3 in the same way as above.
                    if (TV3.Checked == true && Radyo3.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Example: sifrelimi values 0, 1, 0 at i = 0, 1, 2 put entries 0 and 2
                            // into boxes 0 and 1, numbered 1 and 2.
                            if (Receivers[2].sifrelimi[i] == 0)
                            {
                                Alici3TextboxList[sifresiz_bitti].Text = (sifresiz_bitti + 1).ToString() + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[sifresiz_bitti].Text = Alici3TextboxList[sifresiz_bitti].Text + "    ($)";
                                ++sifresiz_bitti;
                            }
                        }
                    }

                    else if (TV3.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // An entry must have type ".TV ---" and sifrelimi 0. A TV entry with
                            // sifrelimi 1 is skipped, and the next match takes its box.
                            if (Receivers[2].kanal_tipi[i] == ".TV ---" && Receivers[2].sifrelimi[i] == 0)
                            {
                                Alici3TextboxList[tv_bitti].Text = (tv_bitti + 1).ToString() + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[tv_bitti].Text = Alici3TextboxList[tv_bitti].Text + "    ($)";
                                ++tv_bitti;
                            }
                        }
                    }

                    else if (Radyo3.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[2].kanal_tipi[i] == ".RD ---" && Receivers[2].sifrelimi[i] == 0)
                            {
                                Alici3TextboxList[rd_bitti].Text = (rd_bitti + 1).ToString() + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[rd_bitti].Text = Alici3TextboxList[rd_bitti].Text + "    ($)";
                                ++rd_bitti;
                            }
                        }
                    }

                    else { }

                }

            }

            else
            {
                // sifresiz unchecked: this block mirrors the one above but lists only entries
                // whose sifrelimi is 1. The type-unfiltered case still needs TV3, Radyo3 and
                // sifreli3 all checked.
                if (TV3.Checked == true && Radyo3.Checked == true && sifreli3CheckBox.Checked == true)
                {
                    for (i = 0, sifreli_bitti = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                    {

                        // Example: sifrelimi values 1, 0, 1 at i = 0, 1, 2 put entries 0 and 2
                        // into boxes 0 and 1, both ending in "    ($)".
                        if (Receivers[2].sifrelimi[i] == 1)
                        {
                            Alici3TextboxList[sifreli_bitti].Text = (sifreli_bitti + 1).ToString() + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                            if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[sifreli_bitti].Text = Alici3TextboxList[sifreli_bitti].Text + "    ($)";
                            ++sifreli_bitti;
                        }

                    }
                }
                else if (sifreli3CheckBox.Checked == true)
                {
                    // With sifreli checked and only TV3 or only Radyo3 checked, entries of that
                    // type with sifrelimi 1 are listed. With neither checked, the final empty else
                    // leaves the list blank.
                    if (TV3.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[2].kanal_tipi[i] == ".TV ---" && Receivers[2].sifrelimi[i] == 1)
                            {
                                Alici3TextboxList[tv_bitti].Text = (tv_bitti + 1).ToString() + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[tv_bitti].Text = Alici3TextboxList[tv_bitti].Text + "    ($)";
                                ++tv_bitti;
                            }
                        }
                    }

                    else if (Radyo3.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[2].kanal_tipi[i] == ".RD ---" && Receivers[2].sifrelimi[i] == 1)
                            {
                                Alici3TextboxList[rd_bitti].Text = (rd_bitti + 1).ToString() + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[rd_bitti].Text = Alici3TextboxList[rd_bitti].Text + "    ($)";
                                ++rd_bitti;
                            }
                        }

                    }

                    else { }
                }

                else { }


            }


        }

        /// <summary>
        /// Applies the same eight-case filtering as the receiver-3 handler, using Receivers[3],
        /// Alici4TextboxList and the TV4, Radyo4 and sifreli4 boxes. The two bodies match line for
        /// line, so a change to one needs the same change in the other.
        /// </summary>
        private void sifresiz4CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            int sifresiz_bitti = 0;
            int sifreli_bitti = 0;
            int rd_bitti = 0;
            int tv_bitti = 0;



            // Clears only the receiver-4 list; the receiver-3 list is untouched by this handler.
            for (i = 0; i <= 49; i++)
            {
                Alici4TextboxList[i].Text = "";
            }

            if (sifresiz4CheckBox.Checked == true)
            {

                if (TV4.Checked == true && Radyo4.Checked == true && sifreli4CheckBox.Checked == true)
                {
                    // Slot i of Receivers[3] maps to Alici4TextboxList[i] only in this unfiltered
                    // case. Every other branch packs its matches by its own counter.
                    for (i = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        Alici4TextboxList[i].Text = (i + 1).ToString() + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                        if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[i].Text = Alici4TextboxList[i].Text + "    ($)";
                    }
                }

                else if (sifreli4CheckBox.Checked == true)
                {
                    if (TV4.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[3].kanal_tipi[i] == ".TV ---")
                            {
                                Alici4TextboxList[tv_bitti].Text = (tv_bitti + 1).ToString() + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[tv_bitti].Text = Alici4TextboxList[tv_bitti].Text + "    ($)";
                                ++tv_bitti;
                            }
                        }
                    }
                    else if (Radyo4.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[3].kanal_tipi[i] == ".RD ---")
                            {
                                Alici4TextboxList[rd_bitti].Text = (rd_bitti + 1).ToString() + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[rd_bitti].Text = Alici4TextboxList[rd_bitti].Text + "    ($)";
                                ++rd_bitti;
                            }
                        }

                    }
                    else { }
                }




                else
                {
                    // With sifreli4 unchecked, entries whose sifrelimi is 1 are left out in all
                    // three type cases below.
                    if (TV4.Checked == true && Radyo4.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[3].sifrelimi[i] == 0)
                            {
                                Alici4TextboxList[sifresiz_bitti].Text = (sifresiz_bitti + 1).ToString() + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[sifresiz_bitti].Text = Alici4TextboxList[sifresiz_bitti].Text + "    ($)";
                                ++sifresiz_bitti;
                            }
                        }
                    }

                    else if (TV4.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[3].kanal_tipi[i] == ".TV ---" && Receivers[3].sifrelimi[i] == 0)
                            {
                                Alici4TextboxList[tv_bitti].Text = (tv_bitti + 1).ToString() + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[tv_bitti].Text = Alici4TextboxList[tv_bitti].Text + "    ($)";
                                ++tv_bitti;
                            }
                        }
                    }

                    else if (Radyo4.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[3].kanal_tipi[i] == ".RD ---" && Receivers[3].sifrelimi[i] == 0)
                            {
                                Alici4TextboxList[rd_bitti].Text = (rd_bitti + 1).ToString() + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[rd_bitti].Text = Alici4TextboxList[rd_bitti].Text + "    ($)";
                                ++rd_bitti;
                            }
                        }
                    }

                    else { }

                }

            }

            else
            {
                if (TV4.Checked == true && Radyo4.Checked == true && sifreli4CheckBox.Checked == true)
                {
                    // The loop ends at the first slot with neither type, so a sifrelimi 1 entry
                    // beyond that point is not listed.
                    for (i = 0, sifreli_bitti = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                    {

                        if (Receivers[3].sifrelimi[i] == 1)
                        {
                            Alici4TextboxList[sifreli_bitti].Text = (sifreli_bitti + 1).ToString() + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                            if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[sifreli_bitti].Text = Alici4TextboxList[sifreli_bitti].Text + "    ($)";
                            ++sifreli_bitti;
                        }

                    }
                }
                else if (sifreli4CheckBox.Checked == true)
                {
                    if (TV4.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[3].kanal_tipi[i] == ".TV ---" && Receivers[3].sifrelimi[i] == 1)
                            {
                                Alici4TextboxList[tv_bitti].Text = (tv_bitti + 1).ToString() + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[tv_bitti].Text = Alici4TextboxList[tv_bitti].Text + "    ($)";
                                ++tv_bitti;
                            }
                        }
                    }

                    else if (Radyo4.Checked == true)
                    {
                        for (i = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Radio entries with sifrelimi 1 only, numbered by rd_bitti. For
                            // example, two matches at i = 3 and i = 8 land in boxes 0 and 1.
                            if (Receivers[3].kanal_tipi[i] == ".RD ---" && Receivers[3].sifrelimi[i] == 1)
                            {
                                Alici4TextboxList[rd_bitti].Text = (rd_bitti + 1).ToString() + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[rd_bitti].Text = Alici4TextboxList[rd_bitti].Text + "    ($)";
                                ++rd_bitti;
                            }
                        }

                    }

                    else { }
                }

                else { }


            }


        }

        #endregion

        /// <summary>
        /// The body is empty, so a click on this button changes nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

        }


        //COMBOBOX DE SECİLEN KANALI EDIT CİHAZINA YOLLAMA-------------------------------------//



        private void comboBox_vericisec1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // yayin_araniyor is 1 for the whole run and is set back to 0 on each exit path shown,
            // including the two early returns.
            yayin_araniyor = 1;
            // alici_no and kanal_no come from slot 0 of Trancievers[0] and stay the same for SIL
            // and STC. Only the stream index differs between the two messages.
            int alici_no = Trancievers[0].alıcı_no[0];
            int remux_no = RemuxComboBoxList[0].SelectedIndex;
            int kanal_no = Trancievers[0].kanal_no[0];
            int lcn = 0;
            // Nothing is sent while kanal_siliniyor is 1, or when the selection did not actually
            // change. In both cases only the index at the end is stored.
            if (kanal_siliniyor != 1 && selected_index_prev[0] != RemuxComboBoxList[0].SelectedIndex)
            {
                // A previous value of -1 means no stream was selected before, so there is nothing
                // to remove and the SIL step is skipped.
                if (selected_index_prev[0] != -1)
                {
                    // The previous index is used here so that SIL names the stream being left, not
                    // the one just chosen.
                    remux_no = selected_index_prev[0];

                    // An empty LCN box sends 000. Text that is not a number ends the handler
                    // here, before anything is sent.
                    if (Lcn_tam_liste[0].Text != "" && !int.TryParse(Lcn_tam_liste[0].Text, out lcn)) { yayin_araniyor = 0; return; }

                    // Message layout: "2001", the command word and a space, then alici_no and the
                    // stream index with no padding, then the channel number as 5 digits and the
                    // LCN as 3. Example: alici_no 1, index 2, channel 7, LCN 15 gives "2001SIL
                    // 1200007015". Values of 10 or more widen the unpadded parts and shift the
                    // fixed-width fields.
                    Send("2001" + "SIL " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));


                    // tabPage2 is disabled and the wait cursor shown for the blocking wait; both
                    // are restored once a ping succeeds or the wait limit passes.
                    tabPage2.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    // The fixed 500 ms pause comes before the first ping, so each command freezes
                    // the UI for at least half a second even if the device answers at once.
                    Thread.Sleep(500);




                    try
                    {

                        Thread.Sleep(10);
                        // DonenCevap is a field shared by both waits. If this ping throws, the
                        // loop below tests whatever reply the field already held.
                        DonenCevap = ping_at.Send(Properties.Settings.Default.cihaz_ip);
                    }
                    catch (Exception) { }


                    // This polls every 10 ms on the UI thread until the device answers, or until it has
                    // been silent for ping_bekleme_siniri ms. A ping that throws inside this loop is retried.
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
                // The current selection is restored for STC, after SIL used the previous index.
                remux_no = RemuxComboBoxList[0].SelectedIndex;

                // This repeats the LCN check for the case where the SIL step was skipped.
                // Returning here leaves selected_index_prev[0] unchanged, so the next change is
                // treated as coming from the same previous index.
                if (Lcn_tam_liste[0].Text != "" && !int.TryParse(Lcn_tam_liste[0].Text, out lcn)) { yayin_araniyor = 0; return; }

                // STC uses the same layout as SIL, carrying the newly selected stream index.
                Send("2001" + "STC " + alici_no + remux_no + kanal_no.ToString("D5") + lcn.ToString("D3"));


                tabPage2.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // A second fixed pause. When a SIL step ran first, one selection change blocks the
                // UI for at least a full second.
                Thread.Sleep(500);




                // Same wait as after SIL: a first ping whose failure is swallowed, then a poll
                // until a Success reply, or ping_bekleme_siniri ms of silence.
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



                // receiver_kanal_sirasi[0] must have at least three characters: the first is the
                // receiver number and the next two are the textbox index. For example, "212"
                // selects receiver 2 and Alici3TextboxList[12]. A shorter string throws in
                // Substring, and non-digits throw in Convert.ToInt16.
                string alici_no_metni = Trancievers[0].receiver_kanal_sirasi[0].Substring(0, 1);
                string alicidaki_kanal_sirasi = Trancievers[0].receiver_kanal_sirasi[0].Substring(1, 2);
                // Receiver numbers start at 0 while the list and label names start at 1, so 0 goes
                // to Alici1TextboxList and Ver_Yayin_say1, and 3 to the fourth set. Any other
                // value matches no case, and nothing is updated.
                switch (Convert.ToInt16(alici_no_metni))
                {

                    case 0:

                        // The counter grows only when this selector had no stream before. Moving
                        // an already placed channel to another stream does not count it twice.
                        if (selected_index_prev[0] == -1) modulatordeki_yayin_sayisi_alici1++;
                        Ver_Yayin_say1.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici1.ToString();
                        // SpringGreen marks the receiver textbox named by
                        // receiver_kanal_sirasi[0], the entry this selector has just sent.
                        Alici1TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 1:
                        if (selected_index_prev[0] == -1) modulatordeki_yayin_sayisi_alici2++;
                        Ver_Yayin_say2.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici2.ToString();
                        Alici2TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 2:
                        if (selected_index_prev[0] == -1) modulatordeki_yayin_sayisi_alici3++;
                        Ver_Yayin_say3.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici3.ToString();
                        Alici3TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;

                    case 3:
                        if (selected_index_prev[0] == -1) modulatordeki_yayin_sayisi_alici4++;
                        Ver_Yayin_say4.Text = "Modülatörlerdeki   : " + modulatordeki_yayin_sayisi_alici4.ToString();
                        Alici4TextboxList[Convert.ToInt16(alicidaki_kanal_sirasi)].BackColor = Color.SpringGreen;
                        break;
                }

            }
            // This is stored on every run that reaches here, including runs where the guard
            // failed. So a change made while kanal_siliniyor is 1 only updates the remembered
            // index without sending anything.
            selected_index_prev[0] = RemuxComboBoxList[0].SelectedIndex;
            yayin_araniyor = 0;

        }
        #region Ethernet Ayarı - 347

        /// <summary>
        /// Turns on DHCP on every adapter that has IP enabled, the adapters that SetIP gives a
        /// static address.
        /// </summary>
        public void setIPDefault2()
        {
            // Each routine runs a fresh query of Win32_NetworkAdapterConfiguration, so it acts on
            // the adapters present at the time of the call.
            ManagementClass networkConfig = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection networkCollection = networkConfig.GetInstances();

            foreach (ManagementObject adapter in networkCollection)
            {
                // Only adapters whose IPEnabled is true are touched, the same test all three
                // routines use.
                if (!(bool)adapter["IPEnabled"])
                    continue;

                try
                {
                    // EnableDHCP takes no input parameters, hence null. The message prints once
                    // the call returns without an exception; the returned object is not read.
                    adapter.InvokeMethod("EnableDHCP", null);
                    Console.WriteLine("Updated Dynamic address!");

                }
                catch (Exception ex)
                {
                    // A failure is only written to the console, and the loop goes on to the next
                    // adapter.
                    Console.WriteLine("Unable to Set IP : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Calls SetDNSServerSearchOrder with a null DNSServerSearchOrder on each IP-enabled
        /// adapter, reporting errors in a message box.
        /// </summary>
        public void setIPDefault()
        {
            ManagementClass networkConfig = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection networkCollection = networkConfig.GetInstances();


            foreach (ManagementObject adapter in networkCollection)
            {
                if (!(bool)adapter["IPEnabled"])
                    continue;

                try
                {
                    // GetMethodParameters returns an object holding the method's input fields. The
                    // null check skips the call when no such object comes back.
                    ManagementBaseObject newDns = adapter.GetMethodParameters("SetDNSServerSearchOrder");
                    if (newDns != null)
                    {
                        newDns["DNSServerSearchOrder"] = null;
                        adapter.InvokeMethod("SetDNSServerSearchOrder", newDns, null);
                    }

                }
                catch (Exception asda)
                {
                    // Unlike setIPDefault2, errors here show a modal box, one per failing adapter,
                    // and the loop then moves on.
                    MessageBox.Show("Hata! " + asda.Message);
                }
            }
        }

        /// <summary>
        /// Gives each IP-enabled adapter the same address, mask and gateway. On a machine with two
        /// such adapters, both receive IPAddress.
        /// </summary>
        public void SetIP(string IPAddress, string Gateway, string SubnetMask)
        {
            ManagementClass networkConfig = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection networkCollection = networkConfig.GetInstances();

            foreach (ManagementObject adapter in networkCollection)
            {

                if (!(bool)adapter["IPEnabled"])
                    continue;

                try
                {

                    ManagementBaseObject newIP = null;
                    ManagementBaseObject setIP = null;
                    ManagementBaseObject setGate = null;

                    // Both parameter objects are filled before either method runs. The WMI methods
                    // take arrays, so each value is wrapped in a one-element array.
                    newIP = adapter.GetMethodParameters("EnableStatic");
                    setGate = adapter.GetMethodParameters("SetGateways");

                    setGate["DefaultIPGateway"] = new string[] { Gateway };
                    // GatewayCostMetric pairs with DefaultIPGateway by position, so its single
                    // metric of 1 belongs to the single gateway.
                    setGate["GatewayCostMetric"] = new int[] { 1 };

                    newIP["IPAddress"] = new string[] { IPAddress };
                    newIP["SubnetMask"] = new string[] { SubnetMask };

                    // EnableStatic runs before SetGateways. The success line prints whenever both
                    // calls return without throwing; their return objects, assigned to setIP, are
                    // not inspected.
                    setIP = adapter.InvokeMethod("EnableStatic", newIP, null);
                    setIP = adapter.InvokeMethod("SetGateways", setGate, null);
                    Console.WriteLine("IP Adresi, SubnetMask ve Default Gateway ayarlandı!");
                }
                catch (Exception ex)
                {

                    // An exception on one adapter shows a box, and the loop continues with the
                    // next adapter.
                    MessageBox.Show("Hata : " + ex.Message);
                }

            }

        }

        #endregion

    }
}
