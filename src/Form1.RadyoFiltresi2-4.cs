/*
 * Rebuilds one receiver's channel list in a column of 50 textboxes whenever Radyo2, Radyo3 or
 * Radyo4 is toggled, using the matching TV, sifreli and sifresiz checkboxes as extra filters. Each
 * handler reads only its own receiver (Receivers[1], [2] or [3]) and writes only its own textbox
 * list, so the three share nothing beyond the Form1 fields they read. A handler first blanks all
 * 50 boxes. It then walks the receiver's parallel kanal_tipi, kanal_ismi and sifrelimi arrays from
 * index 0, stopping after 50 entries or at the first type that is neither ".RD ---" nor ".TV ---".
 * Matching entries go into consecutive boxes numbered from 1, and any entry whose sifrelimi is 1
 * gets a "    ($)" suffix.
 */
using System;
using System.Windows.Forms;
using System.Management; 

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles Radyo2 for the second receiver, Receivers[1], and the Alici2TextboxList boxes.
        /// The branches act as a four-flag table: Radyo2 admits ".RD ---" entries, TV2 admits ".TV
        /// ---" entries, sifreli2CheckBox admits sifrelimi 1 and sifresiz2CheckBox admits sifrelimi
        /// 0. Some combinations match no branch and leave every box blank, for example Radyo2 on
        /// with both sifre boxes off, or Radyo2 and TV2 both off.
        /// </summary>
        private void Radyo2_CheckedChanged(object sender, EventArgs e)
        {
            // Blanking all 50 boxes first removes rows left over from an earlier, longer list.
            // Each filter below fills only as many boxes as it matches, so without this step stale
            // channels would stay visible under the new ones.
            for (int j = 0; j <= 49; j++) { Alici2TextboxList[j].Text = ""; }
            // Radyo2 checked: radio entries are part of the selection, and TV2 decides whether TV
            // entries join them.
            if (Radyo2.Checked)
            {
                // All four flags on means nothing is filtered out, so j serves as both the box
                // index and the displayed number.
                if (TV2.Checked == true && sifreli2CheckBox.Checked == true && sifresiz2CheckBox.Checked == true)
                {
                    // The j <= 49 test comes first and && short-circuits, so kanal_tipi[50] is
                    // never read. The loop also ends at the first entry typed neither ".RD ---"
                    // nor ".TV ---", so nothing after such an entry is listed, even if valid types
                    // follow it.
                    for (int j = 0; j <= 49 && (Receivers[1].kanal_tipi[j] == ".RD ---" || Receivers[1].kanal_tipi[j] == ".TV ---"); j++)
                    {
                        // The int (j + 1) is concatenated with the type string, so index 0
                        // produces "1.TV ---" or "1.RD ---" followed by the channel name.
                        Alici2TextboxList[j].Text = (j + 1) + Receivers[1].kanal_tipi[j] + Convert.ToString(Receivers[1].kanal_ismi[j]);
                        // The suffix is added only when sifrelimi is exactly 1. Any other value
                        // adds nothing.
                        if (Receivers[1].sifrelimi[j] == 1) Alici2TextboxList[j].Text += "    ($)";
                    }
                }
                else
                {
                    // With TV2 on here, sifreli2CheckBox and sifresiz2CheckBox cannot both be on,
                    // so at most one inner branch runs. Both types pass and only sifrelimi
                    // decides.
                    if (TV2.Checked)
                    {
                        if (sifreli2CheckBox.Checked == true)
                        {
                            // l counts matches and is the next free box, while j walks the source.
                            // Example: if entries 0 to 2 have sifrelimi 0, 1, 1, entry 1 goes to
                            // box 0 labelled "1" and entry 2 to box 1 labelled "2". Boxes 2 and up
                            // stay blank.
                            for (int j = 0, l = 0; j <= 49 && (Receivers[1].kanal_tipi[j] == ".RD ---" || Receivers[1].kanal_tipi[j] == ".TV ---"); j++)
                            {
                                // Type is not tested because both radio and TV entries are wanted.
                                // Only sifrelimi 1 passes.
                                if (Receivers[1].sifrelimi[j] == 1)
                                {
                                    Alici2TextboxList[l].Text = (l + 1) + Receivers[1].kanal_tipi[j] + Convert.ToString(Receivers[1].kanal_ismi[j]);
                                    if (Receivers[1].sifrelimi[j] == 1) Alici2TextboxList[l].Text += "    ($)";
                                    l++;
                                }
                            }
                        }
                        else
                        {
                            // sifresiz2CheckBox alone passes entries whose sifrelimi is exactly 0.
                            // A value other than 0 or 1 is therefore dropped by both single-flag
                            // filters, and only the all-on branch shows it.
                            if (sifresiz2CheckBox.Checked == true)
                            {
                                for (int j = 0, l = 0; j <= 49 && (Receivers[1].kanal_tipi[j] == ".RD ---" || Receivers[1].kanal_tipi[j] == ".TV ---"); j++)
                                {
                                    if (Receivers[1].sifrelimi[j] == 0)
                                    {
                                        Alici2TextboxList[l].Text = (l + 1) + Receivers[1].kanal_tipi[j] + Convert.ToString(Receivers[1].kanal_ismi[j]);
                                        if (Receivers[1].sifrelimi[j] == 1) Alici2TextboxList[l].Text += "    ($)";
                                        l++;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // TV2 off with Radyo2 on selects radio entries only. Because the loop
                        // admits just the two known types, != ".TV ---" here is the same as ==
                        // ".RD ---".
                        if (sifreli2CheckBox.Checked == true && sifresiz2CheckBox.Checked == true)
                        {
                            for (int j = 0, l = 0; j <= 49 && (Receivers[1].kanal_tipi[j] == ".RD ---" || Receivers[1].kanal_tipi[j] == ".TV ---"); j++)
                            {
                                if (Receivers[1].kanal_tipi[j] != ".TV ---")
                                {
                                    Alici2TextboxList[l].Text = (l + 1) + Receivers[1].kanal_tipi[j] + Convert.ToString(Receivers[1].kanal_ismi[j]);
                                    if (Receivers[1].sifrelimi[j] == 1) Alici2TextboxList[l].Text += "    ($)";
                                    l++;
                                }
                            }
                        }
                        else
                        {
                            if (sifreli2CheckBox.Checked == true)
                            {
                                for (int j = 0, l = 0; j <= 49 && (Receivers[1].kanal_tipi[j] == ".RD ---" || Receivers[1].kanal_tipi[j] == ".TV ---"); j++)
                                {
                                    // Both type and flag must match before l advances. Skipped TV
                                    // entries take no box, so the numbering has no gaps.
                                    if (Receivers[1].kanal_tipi[j] == ".RD ---" && Receivers[1].sifrelimi[j] == 1)
                                    {
                                        Alici2TextboxList[l].Text = (l + 1) + Receivers[1].kanal_tipi[j] + Convert.ToString(Receivers[1].kanal_ismi[j]);
                                        if (Receivers[1].sifrelimi[j] == 1) Alici2TextboxList[l].Text += "    ($)";
                                        l++;
                                    }
                                }
                            }
                            else
                            {
                                if (sifresiz2CheckBox.Checked == true)
                                {
                                    for (int j = 0, l = 0; j <= 49 && (Receivers[1].kanal_tipi[j] == ".RD ---" || Receivers[1].kanal_tipi[j] == ".TV ---"); j++)
                                    {
                                        // Radio entries whose sifrelimi is 0. Everything else is
                                        // skipped without using a box.
                                        if (Receivers[1].kanal_tipi[j] == ".RD ---" && Receivers[1].sifrelimi[j] == 0)
                                        {
                                            Alici2TextboxList[l].Text = (l + 1) + Receivers[1].kanal_tipi[j] + Convert.ToString(Receivers[1].kanal_ismi[j]);
                                            if (Receivers[1].sifrelimi[j] == 1) Alici2TextboxList[l].Text += "    ($)";
                                            l++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Radyo2 unchecked excludes radio entries. If TV2 is also off, no branch below
                // matches and the list stays empty after the clear above.
                if (TV2.Checked == true && sifreli2CheckBox.Checked == true && sifresiz2CheckBox.Checked == true)
                {
                    for (int j = 0, l = 0; j <= 49 && (Receivers[1].kanal_tipi[j] == ".RD ---" || Receivers[1].kanal_tipi[j] == ".TV ---"); j++)
                    {
                        // Inside the loop, != ".RD ---" selects exactly the ".TV ---" entries,
                        // each packed into the next free box.
                        if (Receivers[1].kanal_tipi[j] != ".RD ---")
                        {
                            Alici2TextboxList[l].Text = (l + 1) + Receivers[1].kanal_tipi[j] + Convert.ToString(Receivers[1].kanal_ismi[j]);
                            if (Receivers[1].sifrelimi[j] == 1) Alici2TextboxList[l].Text += "    ($)";
                            l++;
                        }
                    }
                }
                else
                {
                    // TV2 is on, but sifreli2CheckBox and sifresiz2CheckBox are not both on, so at
                    // most one inner branch runs. With both off, nothing is listed.
                    if (TV2.Checked == true)
                    {
                        if (sifreli2CheckBox.Checked == true)
                        {
                            for (int j = 0, l = 0; j <= 49 && (Receivers[1].kanal_tipi[j] == ".RD ---" || Receivers[1].kanal_tipi[j] == ".TV ---"); j++)
                            {
                                // TV entries with sifrelimi 1 only. Unlike the Radyo2-on case, the
                                // type has to match as well as the flag.
                                if (Receivers[1].kanal_tipi[j] == ".TV ---" && Receivers[1].sifrelimi[j] == 1)
                                {
                                    Alici2TextboxList[l].Text = (l + 1) + Receivers[1].kanal_tipi[j] + Convert.ToString(Receivers[1].kanal_ismi[j]);
                                    if (Receivers[1].sifrelimi[j] == 1) Alici2TextboxList[l].Text += "    ($)";
                                    l++;
                                }
                            }
                        }
                        else
                        {
                            if (sifresiz2CheckBox.Checked == true)
                            {
                                for (int j = 0, l = 0; j <= 49 && (Receivers[1].kanal_tipi[j] == ".RD ---" || Receivers[1].kanal_tipi[j] == ".TV ---"); j++)
                                {
                                    // TV entries with sifrelimi 0. Radio entries are skipped and
                                    // consume no box.
                                    if (Receivers[1].kanal_tipi[j] == ".TV ---" && Receivers[1].sifrelimi[j] == 0)
                                    {
                                        Alici2TextboxList[l].Text = (l + 1) + Receivers[1].kanal_tipi[j] + Convert.ToString(Receivers[1].kanal_ismi[j]);
                                        if (Receivers[1].sifrelimi[j] == 1) Alici2TextboxList[l].Text += "    ($)";
                                        l++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the Radyo2_CheckedChanged rules to Radyo3, TV3, sifreli3CheckBox and
        /// sifresiz3CheckBox, reading Receivers[2] and writing Alici3TextboxList. The receiver
        /// index is the control's digit minus one. A change to one handler has to be repeated in
        /// the other two to keep the receivers behaving alike.
        /// </summary>
        private void Radyo3_CheckedChanged(object sender, EventArgs e)
        {
            // Alici3TextboxList must hold at least 50 boxes, as must every loop below that indexes
            // it.
            for (int j = 0; j <= 49; j++) { Alici3TextboxList[j].Text = ""; }
            if (Radyo3.Checked)
            {
                // All flags on gives the full list, numbered directly from j because no entry is
                // skipped.
                if (TV3.Checked == true && sifreli3CheckBox.Checked == true && sifresiz3CheckBox.Checked == true)
                {
                    // Stops at index 49 or at the first entry of an unknown type. Receivers[2]'s
                    // arrays must therefore hold 50 entries unless an earlier entry carries such a
                    // type.
                    for (int j = 0; j <= 49 && (Receivers[2].kanal_tipi[j] == ".RD ---" || Receivers[2].kanal_tipi[j] == ".TV ---"); j++)
                    {
                        // Example: entry 4 of type ".RD ---" fills box 4 with "5.RD ---" followed
                        // by its name.
                        Alici3TextboxList[j].Text = (j + 1) + Receivers[2].kanal_tipi[j] + Convert.ToString(Receivers[2].kanal_ismi[j]);
                        if (Receivers[2].sifrelimi[j] == 1) Alici3TextboxList[j].Text += "    ($)";
                    }
                }
                else
                {
                    if (TV3.Checked)
                    {
                        if (sifreli3CheckBox.Checked == true)
                        {
                            // Compacted copy: l advances only on a match, so the n-th match lands
                            // in box n-1 and is labelled n.
                            for (int j = 0, l = 0; j <= 49 && (Receivers[2].kanal_tipi[j] == ".RD ---" || Receivers[2].kanal_tipi[j] == ".TV ---"); j++)
                            {
                                if (Receivers[2].sifrelimi[j] == 1)
                                {
                                    Alici3TextboxList[l].Text = (l + 1) + Receivers[2].kanal_tipi[j] + Convert.ToString(Receivers[2].kanal_ismi[j]);
                                    if (Receivers[2].sifrelimi[j] == 1) Alici3TextboxList[l].Text += "    ($)";
                                    l++;
                                }
                            }
                        }
                        else
                        {
                            if (sifresiz3CheckBox.Checked == true)
                            {
                                for (int j = 0, l = 0; j <= 49 && (Receivers[2].kanal_tipi[j] == ".RD ---" || Receivers[2].kanal_tipi[j] == ".TV ---"); j++)
                                {
                                    // Either type passes if sifrelimi is 0. Entries with other
                                    // flag values are skipped.
                                    if (Receivers[2].sifrelimi[j] == 0)
                                    {
                                        Alici3TextboxList[l].Text = (l + 1) + Receivers[2].kanal_tipi[j] + Convert.ToString(Receivers[2].kanal_ismi[j]);
                                        if (Receivers[2].sifrelimi[j] == 1) Alici3TextboxList[l].Text += "    ($)";
                                        l++;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Radyo3 on and TV3 off: radio entries in both sifre states are listed,
                        // and TV entries are skipped.
                        if (sifreli3CheckBox.Checked == true && sifresiz3CheckBox.Checked == true)
                        {
                            for (int j = 0, l = 0; j <= 49 && (Receivers[2].kanal_tipi[j] == ".RD ---" || Receivers[2].kanal_tipi[j] == ".TV ---"); j++)
                            {
                                if (Receivers[2].kanal_tipi[j] != ".TV ---")
                                {
                                    Alici3TextboxList[l].Text = (l + 1) + Receivers[2].kanal_tipi[j] + Convert.ToString(Receivers[2].kanal_ismi[j]);
                                    if (Receivers[2].sifrelimi[j] == 1) Alici3TextboxList[l].Text += "    ($)";
                                    l++;
                                }
                            }
                        }
                        else
                        {
                            if (sifreli3CheckBox.Checked == true)
                            {
                                for (int j = 0, l = 0; j <= 49 && (Receivers[2].kanal_tipi[j] == ".RD ---" || Receivers[2].kanal_tipi[j] == ".TV ---"); j++)
                                {
                                    // Radio entries with sifrelimi 1. A TV entry with the same
                                    // flag is not shown, because TV3 is off.
                                    if (Receivers[2].kanal_tipi[j] == ".RD ---" && Receivers[2].sifrelimi[j] == 1)
                                    {
                                        Alici3TextboxList[l].Text = (l + 1) + Receivers[2].kanal_tipi[j] + Convert.ToString(Receivers[2].kanal_ismi[j]);
                                        if (Receivers[2].sifrelimi[j] == 1) Alici3TextboxList[l].Text += "    ($)";
                                        l++;
                                    }
                                }
                            }
                            else
                            {
                                if (sifresiz3CheckBox.Checked == true)
                                {
                                    for (int j = 0, l = 0; j <= 49 && (Receivers[2].kanal_tipi[j] == ".RD ---" || Receivers[2].kanal_tipi[j] == ".TV ---"); j++)
                                    {
                                        // Radio entries with sifrelimi 0. l stays put for every
                                        // skipped entry.
                                        if (Receivers[2].kanal_tipi[j] == ".RD ---" && Receivers[2].sifrelimi[j] == 0)
                                        {
                                            Alici3TextboxList[l].Text = (l + 1) + Receivers[2].kanal_tipi[j] + Convert.ToString(Receivers[2].kanal_ismi[j]);
                                            if (Receivers[2].sifrelimi[j] == 1) Alici3TextboxList[l].Text += "    ($)";
                                            l++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With Radyo3 off, only TV entries can appear. If TV3 is also off, the boxes stay
                // blank.
                if (TV3.Checked == true && sifreli3CheckBox.Checked == true && sifresiz3CheckBox.Checked == true)
                {
                    for (int j = 0, l = 0; j <= 49 && (Receivers[2].kanal_tipi[j] == ".RD ---" || Receivers[2].kanal_tipi[j] == ".TV ---"); j++)
                    {
                        // The loop only admits the two known types, so excluding ".RD ---" keeps
                        // exactly the TV entries.
                        if (Receivers[2].kanal_tipi[j] != ".RD ---")
                        {
                            Alici3TextboxList[l].Text = (l + 1) + Receivers[2].kanal_tipi[j] + Convert.ToString(Receivers[2].kanal_ismi[j]);
                            if (Receivers[2].sifrelimi[j] == 1) Alici3TextboxList[l].Text += "    ($)";
                            l++;
                        }
                    }
                }
                else
                {
                    if (TV3.Checked == true)
                    {
                        if (sifreli3CheckBox.Checked == true)
                        {
                            for (int j = 0, l = 0; j <= 49 && (Receivers[2].kanal_tipi[j] == ".RD ---" || Receivers[2].kanal_tipi[j] == ".TV ---"); j++)
                            {
                                // TV entries flagged 1 only. Type and flag are both required
                                // before a box is used.
                                if (Receivers[2].kanal_tipi[j] == ".TV ---" && Receivers[2].sifrelimi[j] == 1)
                                {
                                    Alici3TextboxList[l].Text = (l + 1) + Receivers[2].kanal_tipi[j] + Convert.ToString(Receivers[2].kanal_ismi[j]);
                                    if (Receivers[2].sifrelimi[j] == 1) Alici3TextboxList[l].Text += "    ($)";
                                    l++;
                                }
                            }
                        }
                        else
                        {
                            if (sifresiz3CheckBox.Checked == true)
                            {
                                for (int j = 0, l = 0; j <= 49 && (Receivers[2].kanal_tipi[j] == ".RD ---" || Receivers[2].kanal_tipi[j] == ".TV ---"); j++)
                                {
                                    // TV entries flagged 0, packed from box 0 onward and
                                    // renumbered from 1.
                                    if (Receivers[2].kanal_tipi[j] == ".TV ---" && Receivers[2].sifrelimi[j] == 0)
                                    {
                                        Alici3TextboxList[l].Text = (l + 1) + Receivers[2].kanal_tipi[j] + Convert.ToString(Receivers[2].kanal_ismi[j]);
                                        if (Receivers[2].sifrelimi[j] == 1) Alici3TextboxList[l].Text += "    ($)";
                                        l++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the same selection for the fourth receiver. Radyo4, TV4, sifreli4CheckBox and
        /// sifresiz4CheckBox filter Receivers[3] into Alici4TextboxList.
        /// </summary>
        private void Radyo4_CheckedChanged(object sender, EventArgs e)
        {
            // Clear before filtering so that a shorter result does not leave older rows behind.
            for (int j = 0; j <= 49; j++) { Alici4TextboxList[j].Text = ""; }
            if (Radyo4.Checked)
            {
                if (TV4.Checked == true && sifreli4CheckBox.Checked == true && sifresiz4CheckBox.Checked == true)
                {
                    // Same bound and stop rule as the other handlers: at most 50 entries, ending
                    // at the first unknown type. Box index and label come straight from j.
                    for (int j = 0; j <= 49 && (Receivers[3].kanal_tipi[j] == ".RD ---" || Receivers[3].kanal_tipi[j] == ".TV ---"); j++)
                    {
                        Alici4TextboxList[j].Text = (j + 1) + Receivers[3].kanal_tipi[j] + Convert.ToString(Receivers[3].kanal_ismi[j]);
                        if (Receivers[3].sifrelimi[j] == 1) Alici4TextboxList[j].Text += "    ($)";
                    }
                }
                else
                {
                    if (TV4.Checked)
                    {
                        if (sifreli4CheckBox.Checked == true)
                        {
                            // Both types pass, limited to sifrelimi 1. l is the box index and j
                            // the source index.
                            for (int j = 0, l = 0; j <= 49 && (Receivers[3].kanal_tipi[j] == ".RD ---" || Receivers[3].kanal_tipi[j] == ".TV ---"); j++)
                            {
                                if (Receivers[3].sifrelimi[j] == 1)
                                {
                                    Alici4TextboxList[l].Text = (l + 1) + Receivers[3].kanal_tipi[j] + Convert.ToString(Receivers[3].kanal_ismi[j]);
                                    if (Receivers[3].sifrelimi[j] == 1) Alici4TextboxList[l].Text += "    ($)";
                                    l++;
                                }
                            }
                        }
                        else
                        {
                            if (sifresiz4CheckBox.Checked == true)
                            {
                                for (int j = 0, l = 0; j <= 49 && (Receivers[3].kanal_tipi[j] == ".RD ---" || Receivers[3].kanal_tipi[j] == ".TV ---"); j++)
                                {
                                    // Entries of either type whose sifrelimi is 0, compacted into
                                    // the lowest free boxes.
                                    if (Receivers[3].sifrelimi[j] == 0)
                                    {
                                        Alici4TextboxList[l].Text = (l + 1) + Receivers[3].kanal_tipi[j] + Convert.ToString(Receivers[3].kanal_ismi[j]);
                                        if (Receivers[3].sifrelimi[j] == 1) Alici4TextboxList[l].Text += "    ($)";
                                        l++;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (sifreli4CheckBox.Checked == true && sifresiz4CheckBox.Checked == true)
                        {
                            for (int j = 0, l = 0; j <= 49 && (Receivers[3].kanal_tipi[j] == ".RD ---" || Receivers[3].kanal_tipi[j] == ".TV ---"); j++)
                            {
                                // Keeps radio entries only, whichever sifrelimi they have. The
                                // suffix still marks those flagged 1.
                                if (Receivers[3].kanal_tipi[j] != ".TV ---")
                                {
                                    Alici4TextboxList[l].Text = (l + 1) + Receivers[3].kanal_tipi[j] + Convert.ToString(Receivers[3].kanal_ismi[j]);
                                    if (Receivers[3].sifrelimi[j] == 1) Alici4TextboxList[l].Text += "    ($)";
                                    l++;
                                }
                            }
                        }
                        else
                        {
                            if (sifreli4CheckBox.Checked == true)
                            {
                                for (int j = 0, l = 0; j <= 49 && (Receivers[3].kanal_tipi[j] == ".RD ---" || Receivers[3].kanal_tipi[j] == ".TV ---"); j++)
                                {
                                    // Radio entries flagged 1. If no entry matches, all 50 boxes
                                    // stay blank from the clear.
                                    if (Receivers[3].kanal_tipi[j] == ".RD ---" && Receivers[3].sifrelimi[j] == 1)
                                    {
                                        Alici4TextboxList[l].Text = (l + 1) + Receivers[3].kanal_tipi[j] + Convert.ToString(Receivers[3].kanal_ismi[j]);
                                        if (Receivers[3].sifrelimi[j] == 1) Alici4TextboxList[l].Text += "    ($)";
                                        l++;
                                    }
                                }
                            }
                            else
                            {
                                if (sifresiz4CheckBox.Checked == true)
                                {
                                    for (int j = 0, l = 0; j <= 49 && (Receivers[3].kanal_tipi[j] == ".RD ---" || Receivers[3].kanal_tipi[j] == ".TV ---"); j++)
                                    {
                                        // Radio entries flagged 0. A receiver whose first entry
                                        // has an unknown type lists nothing here or in any other
                                        // branch.
                                        if (Receivers[3].kanal_tipi[j] == ".RD ---" && Receivers[3].sifrelimi[j] == 0)
                                        {
                                            Alici4TextboxList[l].Text = (l + 1) + Receivers[3].kanal_tipi[j] + Convert.ToString(Receivers[3].kanal_ismi[j]);
                                            if (Receivers[3].sifrelimi[j] == 1) Alici4TextboxList[l].Text += "    ($)";
                                            l++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Radyo4 off with TV4 and both sifre boxes on lists every TV entry of
                // Receivers[3].
                if (TV4.Checked == true && sifreli4CheckBox.Checked == true && sifresiz4CheckBox.Checked == true)
                {
                    for (int j = 0, l = 0; j <= 49 && (Receivers[3].kanal_tipi[j] == ".RD ---" || Receivers[3].kanal_tipi[j] == ".TV ---"); j++)
                    {
                        // Radio entries are skipped without advancing l, so TV entries fill boxes
                        // from 0 with no gaps.
                        if (Receivers[3].kanal_tipi[j] != ".RD ---")
                        {
                            Alici4TextboxList[l].Text = (l + 1) + Receivers[3].kanal_tipi[j] + Convert.ToString(Receivers[3].kanal_ismi[j]);
                            if (Receivers[3].sifrelimi[j] == 1) Alici4TextboxList[l].Text += "    ($)";
                            l++;
                        }
                    }
                }
                else
                {
                    if (TV4.Checked == true)
                    {
                        if (sifreli4CheckBox.Checked == true)
                        {
                            for (int j = 0, l = 0; j <= 49 && (Receivers[3].kanal_tipi[j] == ".RD ---" || Receivers[3].kanal_tipi[j] == ".TV ---"); j++)
                            {
                                // TV entries flagged 1 only.
                                if (Receivers[3].kanal_tipi[j] == ".TV ---" && Receivers[3].sifrelimi[j] == 1)
                                {
                                    Alici4TextboxList[l].Text = (l + 1) + Receivers[3].kanal_tipi[j] + Convert.ToString(Receivers[3].kanal_ismi[j]);
                                    if (Receivers[3].sifrelimi[j] == 1) Alici4TextboxList[l].Text += "    ($)";
                                    l++;
                                }
                            }
                        }
                        else
                        {
                            if (sifresiz4CheckBox.Checked == true)
                            {
                                for (int j = 0, l = 0; j <= 49 && (Receivers[3].kanal_tipi[j] == ".RD ---" || Receivers[3].kanal_tipi[j] == ".TV ---"); j++)
                                {
                                    // TV entries flagged 0 only. If sifreli4CheckBox and
                                    // sifresiz4CheckBox are both off, neither this branch nor the
                                    // one above runs.
                                    if (Receivers[3].kanal_tipi[j] == ".TV ---" && Receivers[3].sifrelimi[j] == 0)
                                    {
                                        // Example: if TV entries with flag 0 sit at indexes 3 and
                                        // 7, they land in boxes 0 and 1, labelled "1.TV ---" and
                                        // "2.TV ---" with their names.
                                        Alici4TextboxList[l].Text = (l + 1) + Receivers[3].kanal_tipi[j] + Convert.ToString(Receivers[3].kanal_ismi[j]);
                                        if (Receivers[3].sifrelimi[j] == 1) Alici4TextboxList[l].Text += "    ($)";
                                        l++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
