/*
 * Rebuilds the channel listing of one of three receivers whenever that receiver's
 * encrypted-channel checkbox changes. Four checkboxes drive it: an encrypted flag (sifreli), an
 * unencrypted flag (sifresiz), and two kinds (TV and radio). Each handler reads one receiver's
 * parallel arrays: kanal_tipi holds the type tag, kanal_ismi the name and sifrelimi the encryption
 * flag. It writes into that receiver's list of 50 text boxes, first blanking all of them, then
 * choosing one branch from the current checkbox state and copying the matching entries into the
 * boxes from the first one, numbered from 1. The three handlers differ only in the receiver index
 * and control names, so a change to the filter rules has to be made in all three to keep the
 * receivers consistent.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Reads the current state of sifreli1, sifresiz1, TV1 and Radyo1 rather than relying on
        /// which control changed, so any order of clicks ends in the same listing for the same
        /// checkbox state. Alici1TextboxList must hold at least 50 boxes, because the clearing loop
        /// always touches indexes 0 to 49; the Receivers[0] arrays are read only as far as the scan
        /// below reaches.
        /// </summary>
        private void sifreli1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Blanking every box first matters because the filtered branches pack their matches
            // into the lowest boxes. Without it, rows from a longer earlier listing would remain
            // below a shorter new one. When no branch writes anything, for example when neither
            // TV1 nor Radyo1 is checked, the boxes simply stay empty.
            for (int i = 0; i < 50; i++)
            {
                Alici1TextboxList[i].Text = "";
            }
            // With the encrypted box checked, the listing holds encrypted entries, plus
            // unencrypted ones when sifresiz1 is also checked.
            if (sifreli1CheckBox.Checked == true)
            {
                // With all four filters on nothing is excluded, so the target box index can be the
                // source index i and no separate counter is needed.
                if (TV1.Checked == true && Radyo1.Checked == true && sifresiz1CheckBox.Checked == true)
                {
                    // The scan stops at i == 50 or at the first entry whose tag is neither ".RD
                    // ---" nor ".TV ---". That entry and every later one are never shown, even if
                    // valid entries follow it. The i < 50 test comes first so that kanal_tipi is
                    // never read past index 49.
                    for (int i = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // Row text is the 1-based position, the tag and the name joined with no
                        // separator; for example, i = 0 with tag ".TV ---" and name "A" gives
                        // "1.TV ---A".
                        Alici1TextboxList[i].Text = Convert.ToString(i + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                        // Only a sifrelimi value of exactly 1 adds the "    ($)" marker; 0 or any
                        // other value leaves the row unmarked.
                        if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[i].Text = Alici1TextboxList[i].Text + "    ($)";
                    }
                }
                else
                {
                    // This is reached with encrypted checked but not all three of TV1, Radyo1 and
                    // sifresiz1. Both encryption states are wanted here, so only the kind
                    // checkboxes filter.
                    if (sifresiz1CheckBox.Checked == true)
                    {
                        // TV1 checked here implies Radyo1 is off, since TV1, Radyo1 and sifresiz1
                        // together took the first branch. So only TV entries are listed, encrypted
                        // or not.
                        if (TV1.Checked == true)
                        {
                            // The counter j picks the target box and advances only on a match, so
                            // results fill the boxes from 0 upward with no gaps while i walks the
                            // source. For example, tags [RD, TV, TV] put i = 1 in box 0 as "1.TV
                            // ---…" and i = 2 in box 1 as "2.TV ---…".
                            for (int i = 0, j = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                if (Receivers[0].kanal_tipi[i] == ".TV ---")
                                {
                                    Alici1TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                                    j++;
                                }
                            }
                        }
                        else
                        {
                            // Radio entries only, with both encryption states. If neither kind is
                            // checked, the else branch leaves every box blank.
                            if (Radyo1.Checked == true)
                            {
                                for (int i = 0, j = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                                {
                                    if (Receivers[0].kanal_tipi[i] == ".RD ---")
                                    {
                                        Alici1TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                        if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                //nothing
                            }
                        }
                    }
                    else
                    {
                        // Here sifresiz1 is unchecked, so only entries flagged 1 qualify, and the
                        // kind checkboxes choose which of those appear.
                        if (TV1.Checked == true && Radyo1.Checked == true)
                        {
                            for (int i = 0, j = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // With both kinds selected the only test is sifrelimi == 1, so
                                // every row listed by this loop carries the ($) marker.
                                if (Receivers[0].sifrelimi[i] == 1)
                                {
                                    Alici1TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                                    j++;
                                }
                            }
                        }
                        else
                        {
                            // TV1 alone: an entry must carry the TV tag and be flagged 1 to be
                            // listed.
                            if (TV1.Checked == true)
                            {
                                for (int i = 0, j = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                                {
                                    // Worked example: tags [TV, TV, RD] with flags [0, 1, 1] list
                                    // only i = 1, as "1.TV ---" plus its name plus "    ($)" in
                                    // box 0.
                                    if (Receivers[0].kanal_tipi[i] == ".TV ---" && Receivers[0].sifrelimi[i] == 1)
                                    {
                                        Alici1TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                        if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                // Radyo1 alone requires the radio tag and flag 1. With neither
                                // kind checked, nothing is written and the boxes stay blank from
                                // the clearing loop.
                                if (Radyo1.Checked == true)
                                {
                                    for (int i = 0, j = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                                    {
                                        if (Receivers[0].kanal_tipi[i] == ".RD ---" && Receivers[0].sifrelimi[i] == 1)
                                        {
                                            Alici1TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                            if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                                            j++;
                                        }
                                    }
                                }
                                else
                                {
                                    //nothing
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With the encrypted box unchecked, only entries whose sifrelimi is exactly 0 can
                // be listed, and only when sifresiz1 is checked; otherwise every box stays blank.
                if (TV1.Checked == true && Radyo1.Checked == true && sifresiz1CheckBox.Checked == true)
                {
                    for (int i = 0, j = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // An entry whose sifrelimi is neither 0 nor 1 is dropped here and in the
                        // encrypted-only branches, yet it appears unmarked in the branches that
                        // filter by kind alone.
                        if (Receivers[0].sifrelimi[i] == 0)
                        {
                            Alici1TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                            if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }
                }
                else
                {
                    // Unencrypted entries only. TV1 and Radyo1 cannot both be checked at this
                    // point, because that combination took the branch above.
                    if (sifresiz1CheckBox.Checked == true)
                    {
                        if (TV1.Checked == true)
                        {
                            for (int i = 0, j = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // Worked example: tags [TV, RD, TV] with flags [1, 0, 0] list only
                                // i = 2, giving "1.TV ---" plus its name in box 0 with no marker.
                                if (Receivers[0].kanal_tipi[i] == ".TV ---" && Receivers[0].sifrelimi[i] == 0)
                                {
                                    Alici1TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                                    j++;
                                }
                            }
                        }
                        else
                        {
                            // Radio entries with flag 0. With neither kind checked, nothing is
                            // listed.
                            if (Radyo1.Checked == true)
                            {
                                for (int i = 0, j = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                                {
                                    if (Receivers[0].kanal_tipi[i] == ".RD ---" && Receivers[0].sifrelimi[i] == 0)
                                    {
                                        Alici1TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                        if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[j].Text = Alici1TextboxList[j].Text + "    ($)";
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                //nothing
                            }
                        }
                    }
                    else
                    {
                        //nothing
                    }
                }
            }
        }



        /// <summary>
        /// Applies the same filter rules as the receiver 1 handler to sifreli2, sifresiz2, TV2 and
        /// Radyo2, reading Receivers[1] and writing Alici2TextboxList. That list also needs at
        /// least 50 boxes.
        /// </summary>
        private void sifreli2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Clears all 50 boxes so a shorter listing never leaves rows from an earlier, longer
            // one.
            for (int i = 0; i < 50; i++)
            {
                Alici2TextboxList[i].Text = "";
            }
            // Checked encrypted box: encrypted entries, plus unencrypted ones when sifresiz2 is
            // also checked.
            if (sifreli2CheckBox.Checked == true)
            {
                // Everything is selected, so rows map one to one onto source indexes, numbered i +
                // 1.
                if (TV2.Checked == true && Radyo2.Checked == true && sifresiz2CheckBox.Checked == true)
                {
                    // The scan stops at index 50 or at the first entry with an unrecognised tag,
                    // whichever comes first.
                    for (int i = 0; i < 50 && (Receivers[1].kanal_tipi[i] == ".RD ---" || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        Alici2TextboxList[i].Text = Convert.ToString(i + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                        if (Receivers[1].sifrelimi[i] == 1) Alici2TextboxList[i].Text = Alici2TextboxList[i].Text + "    ($)";
                    }
                }
                else
                {
                    // Both encryption states are wanted; the kind checkboxes are the only filter.
                    if (sifresiz2CheckBox.Checked == true)
                    {
                        // TV2 here implies Radyo2 is off, so the loop lists TV entries only.
                        if (TV2.Checked == true)
                        {
                            // For example, tags [TV, RD, TV, "" ] with flags [1, 0, 0] stop at i =
                            // 3 and fill boxes 0 and 1 with "1.TV ---…    ($)" and "2.TV ---…".
                            for (int i = 0, j = 0; i < 50 && (Receivers[1].kanal_tipi[i] == ".RD ---" || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                if (Receivers[1].kanal_tipi[i] == ".TV ---")
                                {
                                    Alici2TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                    if (Receivers[1].sifrelimi[i] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                                    j++;
                                }
                            }
                        }
                        else
                        {
                            // Radio only; with no kind checked, the boxes remain blank.
                            if (Radyo2.Checked == true)
                            {
                                for (int i = 0, j = 0; i < 50 && (Receivers[1].kanal_tipi[i] == ".RD ---" || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                                {
                                    if (Receivers[1].kanal_tipi[i] == ".RD ---")
                                    {
                                        Alici2TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                        if (Receivers[1].sifrelimi[i] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                //nothing
                            }
                        }
                    }
                    else
                    {
                        // sifresiz2 is unchecked, so only entries flagged 1 can appear.
                        if (TV2.Checked == true && Radyo2.Checked == true)
                        {
                            for (int i = 0, j = 0; i < 50 && (Receivers[1].kanal_tipi[i] == ".RD ---" || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // Both kinds: flag 1 is the only test, so each row gets the ($)
                                // marker.
                                if (Receivers[1].sifrelimi[i] == 1)
                                {
                                    Alici2TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                    if (Receivers[1].sifrelimi[i] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                                    j++;
                                }
                            }
                        }
                        else
                        {
                            // TV2 alone: a TV tag and flag 1 are both required.
                            if (TV2.Checked == true)
                            {
                                for (int i = 0, j = 0; i < 50 && (Receivers[1].kanal_tipi[i] == ".RD ---" || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                                {
                                    if (Receivers[1].kanal_tipi[i] == ".TV ---" && Receivers[1].sifrelimi[i] == 1)
                                    {
                                        Alici2TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                        if (Receivers[1].sifrelimi[i] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                // Radyo2 alone: a radio tag and flag 1 are both required;
                                // otherwise nothing is written.
                                if (Radyo2.Checked == true)
                                {
                                    for (int i = 0, j = 0; i < 50 && (Receivers[1].kanal_tipi[i] == ".RD ---" || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                                    {
                                        if (Receivers[1].kanal_tipi[i] == ".RD ---" && Receivers[1].sifrelimi[i] == 1)
                                        {
                                            Alici2TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                            if (Receivers[1].sifrelimi[i] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                                            j++;
                                        }
                                    }
                                }
                                else
                                {
                                    //nothing
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With the encrypted box unchecked, only entries with flag exactly 0 can appear,
                // and only when sifresiz2 is checked.
                if (TV2.Checked == true && Radyo2.Checked == true && sifresiz2CheckBox.Checked == true)
                {
                    for (int i = 0, j = 0; i < 50 && (Receivers[1].kanal_tipi[i] == ".RD ---" || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // Entries with flag 1, or with any value other than 0, are skipped and do
                        // not advance j.
                        if (Receivers[1].sifrelimi[i] == 0)
                        {
                            Alici2TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                            if (Receivers[1].sifrelimi[i] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }
                }
                else
                {
                    // Unencrypted entries filtered by kind; if sifresiz2 is also unchecked, every
                    // box stays blank.
                    if (sifresiz2CheckBox.Checked == true)
                    {
                        if (TV2.Checked == true)
                        {
                            for (int i = 0, j = 0; i < 50 && (Receivers[1].kanal_tipi[i] == ".RD ---" || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // The TV tag and flag 0 are both required. Since TV2 and Radyo2
                                // are not both checked here, this is the TV-only case.
                                if (Receivers[1].kanal_tipi[i] == ".TV ---" && Receivers[1].sifrelimi[i] == 0)
                                {
                                    Alici2TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                    if (Receivers[1].sifrelimi[i] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                                    j++;
                                }
                            }
                        }
                        else
                        {
                            if (Radyo2.Checked == true)
                            {
                                for (int i = 0, j = 0; i < 50 && (Receivers[1].kanal_tipi[i] == ".RD ---" || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                                {
                                    // Example: tags [RD, RD] with flags [1, 0] list only i = 1, as
                                    // "1.RD ---" plus its name in box 0.
                                    if (Receivers[1].kanal_tipi[i] == ".RD ---" && Receivers[1].sifrelimi[i] == 0)
                                    {
                                        Alici2TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                        if (Receivers[1].sifrelimi[i] == 1) Alici2TextboxList[j].Text = Alici2TextboxList[j].Text + "    ($)";
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                //nothing
                            }
                        }
                    }
                    else
                    {
                        //nothing
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same filter rules to sifreli3, sifresiz3, TV3 and Radyo3, reading
        /// Receivers[2] and writing Alici3TextboxList, which needs at least 50 boxes.
        /// </summary>
        private void sifreli3CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // All 50 boxes are emptied first, since every branch writes only as many boxes as it
            // finds matches.
            for (int i = 0; i < 50; i++)
            {
                Alici3TextboxList[i].Text = "";
            }
            // Checked encrypted box: encrypted entries, plus unencrypted ones when sifresiz3 is
            // checked.
            if (sifreli3CheckBox.Checked == true)
            {
                // All four filters on: every scanned entry is listed, in source order, numbered i
                // + 1.
                if (TV3.Checked == true && Radyo3.Checked == true && sifresiz3CheckBox.Checked == true)
                {
                    // As in the other handlers, the first entry tagged neither ".RD ---" nor ".TV
                    // ---" ends the listing, and at most 50 entries are read.
                    for (int i = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        Alici3TextboxList[i].Text = Convert.ToString(i + 1) + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                        if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[i].Text = Alici3TextboxList[i].Text + "    ($)";
                    }
                }
                else
                {
                    // Both encryption states are wanted, so the only filter is kind.
                    if (sifresiz3CheckBox.Checked == true)
                    {
                        // TV-only case, since TV3 together with Radyo3 and sifresiz3 was handled
                        // above.
                        if (TV3.Checked == true)
                        {
                            for (int i = 0, j = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                if (Receivers[2].kanal_tipi[i] == ".TV ---")
                                {
                                    Alici3TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                    if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[j].Text = Alici3TextboxList[j].Text + "    ($)";
                                    j++;
                                }
                            }
                        }
                        else
                        {
                            // Radio entries regardless of flag. With neither kind checked, the
                            // listing is empty.
                            if (Radyo3.Checked == true)
                            {
                                for (int i = 0, j = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                                {
                                    if (Receivers[2].kanal_tipi[i] == ".RD ---")
                                    {
                                        Alici3TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                        if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[j].Text = Alici3TextboxList[j].Text + "    ($)";
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                //nothing
                            }
                        }
                    }
                    else
                    {
                        // Encrypted entries only, because sifresiz3 is unchecked.
                        if (TV3.Checked == true && Radyo3.Checked == true)
                        {
                            for (int i = 0, j = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // Both kinds: any entry flagged 1 is listed, so each row carries
                                // the ($) marker.
                                if (Receivers[2].sifrelimi[i] == 1)
                                {
                                    Alici3TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                    if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[j].Text = Alici3TextboxList[j].Text + "    ($)";
                                    j++;
                                }
                            }
                        }
                        else
                        {
                            // TV3 alone: the entry needs the TV tag and flag 1.
                            if (TV3.Checked == true)
                            {
                                for (int i = 0, j = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                                {
                                    // Example: tags [RD, TV, TV] with flags [1, 1, 0] list only i
                                    // = 1, as "1.TV ---" plus its name and "    ($)".
                                    if (Receivers[2].kanal_tipi[i] == ".TV ---" && Receivers[2].sifrelimi[i] == 1)
                                    {
                                        Alici3TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                        if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[j].Text = Alici3TextboxList[j].Text + "    ($)";
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                // Radyo3 alone requires a radio tag with flag 1; with neither kind
                                // checked, nothing is written.
                                if (Radyo3.Checked == true)
                                {
                                    for (int i = 0, j = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                                    {
                                        if (Receivers[2].kanal_tipi[i] == ".RD ---" && Receivers[2].sifrelimi[i] == 1)
                                        {
                                            Alici3TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                            if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[j].Text = Alici3TextboxList[j].Text + "    ($)";
                                            j++;
                                        }
                                    }
                                }
                                else
                                {
                                    //nothing
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With encrypted unchecked, only flag-0 entries are listed, and only when
                // sifresiz3 is checked; otherwise every box stays blank.
                if (TV3.Checked == true && Radyo3.Checked == true && sifresiz3CheckBox.Checked == true)
                {
                    for (int i = 0, j = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // Skipped entries do not advance j, so the unencrypted rows are numbered
                        // 1, 2, 3 with no gaps.
                        if (Receivers[2].sifrelimi[i] == 0)
                        {
                            Alici3TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                            if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[j].Text = Alici3TextboxList[j].Text + "    ($)";
                            j++;
                        }
                    }
                }
                else
                {
                    // Unencrypted entries filtered by kind; if sifresiz3 is also off, the boxes
                    // stay empty.
                    if (sifresiz3CheckBox.Checked == true)
                    {
                        if (TV3.Checked == true)
                        {
                            for (int i = 0, j = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // The TV tag and flag 0 are both required. TV3 and Radyo3 cannot
                                // both be checked here.
                                if (Receivers[2].kanal_tipi[i] == ".TV ---" && Receivers[2].sifrelimi[i] == 0)
                                {
                                    Alici3TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                    if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[j].Text = Alici3TextboxList[j].Text + "    ($)";
                                    j++;
                                }
                            }
                        }
                        else
                        {
                            if (Radyo3.Checked == true)
                            {
                                for (int i = 0, j = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                                {
                                    // The radio tag and flag 0 are both required. For example,
                                    // tags [RD, TV, RD] with flags [0, 0, 0] fill box 0 from i = 0
                                    // and box 1 from i = 2.
                                    if (Receivers[2].kanal_tipi[i] == ".RD ---" && Receivers[2].sifrelimi[i] == 0)
                                    {
                                        Alici3TextboxList[j].Text = Convert.ToString(j + 1) + Receivers[2].kanal_tipi[i] + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                        if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[j].Text = Alici3TextboxList[j].Text + "    ($)";
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                //nothing
                            }
                        }
                    }
                    else
                    {
                        //nothing
                    }
                }
            }
        }
    }
}
