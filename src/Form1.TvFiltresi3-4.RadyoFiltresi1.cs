/*
 * Rebuilds the channel list shown for one receiver whenever a filter checkbox handler fires. Each
 * handler blanks that receiver's 50 textboxes, then scans the receiver's channel arrays from index
 * 0 and writes the matching channels into consecutive textboxes. Entry i of kanal_tipi, kanal_ismi
 * and sifrelimi together describe one channel. A scan ends at the first entry whose type is
 * neither ".RD ---" nor ".TV ---". The TV, Radyo, sifreli and sifresiz checkboxes of the same
 * receiver decide which entries match, whichever of them raised the event. TV3 uses Receivers[2],
 * TV4 uses Receivers[3] and Radyo1 uses Receivers[0].
 */
using System;
using System.Management;
using System.Windows.Forms;


namespace WindowsFormsApplication1 
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Redraws Alici3TextboxList from Receivers[2] using the current state of TV3, Radyo3,
        /// sifreli3CheckBox and sifresiz3CheckBox. With both type boxes and both sifreli boxes
        /// ticked, every entry is listed. With both type boxes and one sifreli box, entries are
        /// kept by sifrelimi (1 or 0). With one type box and both sifreli boxes, only that type is
        /// kept. With one of each, both the type and sifrelimi must match. If neither type box or
        /// neither sifreli box is ticked, the list stays empty.
        /// </summary>
        private void TV3_CheckedChanged(object sender, EventArgs e)
        {
            // Blanks all 50 slots first because the branches below write only as many slots as
            // they find matches. Without this, a shorter result would leave lines from the
            // previous filter showing underneath it.
            for (int i = 0; i <= 49; i++)
            {
                Alici3TextboxList[i].Text = "";
            }

            if (TV3.Checked == true)// TV iþaretli ise
            {
                // All four boxes ticked means no filtering, so the array index i serves as both
                // the textbox slot and the display number.
                if ((Radyo3.Checked == true && sifreli3CheckBox.Checked == true) && (sifresiz3CheckBox.Checked == true))
                {
                    // The bound test comes before the array reads, so kanal_tipi[50] is never
                    // touched. The scan also stops at the first entry of another type. For
                    // example, with types TV, RD and then some other value, only two lines are
                    // written.
                    for (int i = 0; i <= 49 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                    {                            
                        // Line text is the 1-based number, the type string and the name joined
                        // with no separator. For example, i = 0 with type ".TV ---" and name X
                        // gives "1.TV ---X".
                        Alici3TextboxList[i].Text = (i + 1).ToString() + (Receivers[2].kanal_tipi[i]) + Convert.ToString(Receivers[2].kanal_ismi[i]);
                        // Any entry with sifrelimi equal to 1 gets the "    ($)" marker appended
                        // after its name.
                        if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[i].Text += "    ($)";
                    }
                }

                else if (Radyo3.Checked == true)// radyo ve tv birlikte seçilmiþ
                {
                    // Both sifreli boxes ticked was already handled above, so here only
                    // sifreli3CheckBox is ticked. Entries of both types are kept, but only those
                    // with sifrelimi 1.
                    if (sifreli3CheckBox.Checked == true)// tv radyo sifreli
                    {
                        // k counts written lines, so matches fill slots 0, 1, 2 with no gaps and
                        // numbering restarts at 1. For example, if only entries 2 and 5 match,
                        // they appear as lines "1…" and "2…" in the first two textboxes.
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[2].sifrelimi[i] == 1)
                            {
                                Alici3TextboxList[k].Text = (k + 1).ToString() + (Receivers[2].kanal_tipi[i]) + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                    else if (sifresiz3CheckBox.Checked == true)// tv radyo sifresiz
                    {
                        // Only sifresiz3CheckBox is ticked here: entries of either type with
                        // sifrelimi 0 are kept.
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[2].sifrelimi[i] == 0)
                            {
                                Alici3TextboxList[k].Text = (k + 1).ToString() + (Receivers[2].kanal_tipi[i]) + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                }
                else if (Radyo3.Checked == false)// yalnýzca tv seçilmiþ
                {
                    // Inside the scan every entry is either ".RD ---" or ".TV ---", so "not .RD
                    // ---" keeps exactly the ".TV ---" entries, whatever their sifrelimi.
                    if (sifreli3CheckBox.Checked == true && sifresiz3CheckBox.Checked == true) // hepsi secilmiþ
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[2].kanal_tipi[i] != ".RD ---")
                            {
                                Alici3TextboxList[k].Text = (k + 1).ToString() + (Receivers[2].kanal_tipi[i]) + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[k].Text += "    ($)";
                                k++;
                                
                            }
                        }
                    }
                    else if (sifreli3CheckBox.Checked == true &&  sifresiz3CheckBox.Checked == false) // TV SIfreli
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Both tests must pass: the entry is typed ".TV ---" and its sifrelimi
                            // is 1. Radio entries are skipped without using up a slot.
                            if ( Receivers[2].kanal_tipi[i] == ".TV ---" && Receivers[2].sifrelimi[i] == 1 )
                            {
                                Alici3TextboxList[k].Text = (k + 1).ToString() + (Receivers[2].kanal_tipi[i]) + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                    else if (sifreli3CheckBox.Checked == false && sifresiz3CheckBox.Checked == true) // tv sifresiz
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Keeps ".TV ---" entries whose sifrelimi is 0. Because of that
                            // filter, the "($)" marker line below is never appended here.
                            if (Receivers[2].kanal_tipi[i] == ".TV ---" && Receivers[2].sifrelimi[i] == 0)
                            {
                                Alici3TextboxList[k].Text = (k + 1).ToString() + (Receivers[2].kanal_tipi[i]) + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                }
            }
            else if (TV3.Checked == false)// TV iþaretli degil ise
            {
                // TV3 is unticked, so only ".RD ---" entries can match. deg plays the same
                // compacting role as k above. Both sifreli boxes ticked keeps every radio entry.
                if ((Radyo3.Checked == true && sifreli3CheckBox.Checked == true) && (sifresiz3CheckBox.Checked == true))
                {
                    int deg = 0;
                    for (int i = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++) // sifresiz ve sifreli olan radyo kanallarý basildi
                    {
                        // Inside the scan, "not .TV ---" is the same as typed ".RD ---".
                        if (Receivers[2].kanal_tipi[i] != ".TV ---")
                        {
                            Alici3TextboxList[deg].Text = (deg + 1).ToString() + (Receivers[2].kanal_tipi[i]) + Convert.ToString(Receivers[2].kanal_ismi[i]);
                            if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[deg].Text += "    ($)";
                            deg++;
                        }
                    }
                }

                else if (Radyo3.Checked == true)
                {
                    // Both sifreli boxes ticked was taken above, so this branch means only
                    // sifreli3CheckBox is ticked.
                    if (sifreli3CheckBox.Checked == true)
                    {
                        int deg = 0;
                        for (int i = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Keeps radio entries with sifrelimi 1. For example, entries RD/1,
                            // TV/1, RD/0, RD/1 give two lines, built from indexes 0 and 3.
                            if ((Receivers[2].kanal_tipi[i] == ".RD ---") && (Receivers[2].sifrelimi[i] == 1))
                            {
                                Alici3TextboxList[deg].Text = (deg + 1).ToString() + (Receivers[2].kanal_tipi[i]) + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[deg].Text += "    ($)";
                                deg++;
                            }
                        }
                    }

                    else if (sifresiz3CheckBox.Checked == true)
                    {
                        int deg = 0;
                        for (int i = 0; i < 50 && (Receivers[2].kanal_tipi[i] == ".RD ---" || Receivers[2].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Keeps radio entries with sifrelimi 0. If neither sifreli box is
                            // ticked, neither branch runs and all slots stay blank.
                            if ( Receivers[2].kanal_tipi[i] == ".RD ---" && Receivers[2].sifrelimi[i] == 0)
                            {
                                Alici3TextboxList[deg].Text = (deg + 1).ToString() + (Receivers[2].kanal_tipi[i]) + Convert.ToString(Receivers[2].kanal_ismi[i]);
                                if (Receivers[2].sifrelimi[i] == 1) Alici3TextboxList[deg].Text += "    ($)";
                                deg++;
                            }
                        }

                    }
                }
                else if (Radyo3.Checked == false) // Radyo iþaretli degil
                {
                    // hicbir kanal tipi secilmediði için hiçbirþey Render edilmedi.
                }
            }

            
        }
        /// <summary>
        /// Applies the same decision table as TV3_CheckedChanged to Receivers[3], using TV4,
        /// Radyo4, sifreli4CheckBox and sifresiz4CheckBox, and writes into Alici4TextboxList. The
        /// three handlers share no code, so each one carries its own copy of these filtering rules.
        /// </summary>
        private void TV4_CheckedChanged(object sender, EventArgs e)
        {
            // Alici4TextboxList must hold at least 50 textboxes, and the channel arrays of
            // Receivers[3] at least 50 entries, or the scans below would go out of range.
            for (int i = 0; i <= 49; i++)
            {
                Alici4TextboxList[i].Text = "";
            }

            if (TV4.Checked == true)// TV iþaretli ise
            {
                if ((Radyo4.Checked == true && sifreli4CheckBox.Checked == true) && (sifresiz4CheckBox.Checked == true))
                {
                    // Unfiltered listing: slot, display number and array index are all i, and the
                    // scan ends at the first entry of another type.
                    for (int i = 0; i <= 49 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        Alici4TextboxList[i].Text = (i + 1).ToString() + (Receivers[3].kanal_tipi[i]) + Convert.ToString(Receivers[3].kanal_ismi[i]);
                        if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[i].Text += "    ($)";
                    }
                }

                else if (Radyo4.Checked == true)// radyo ve tv birlikte seçilmiþ
                {
                    if (sifreli4CheckBox.Checked == true)// tv radyo sifreli
                    {
                        int k = 0;
                        // Both type boxes ticked with only sifreli4CheckBox: any entry with
                        // sifrelimi 1 is kept, whether TV or radio.
                        for (int i = 0; i < 50 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[3].sifrelimi[i] == 1)
                            {
                                Alici4TextboxList[k].Text = (k + 1).ToString() + (Receivers[3].kanal_tipi[i]) + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                    else if (sifresiz4CheckBox.Checked == true)// tv radyo sifresiz
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Both type boxes ticked with only sifresiz4CheckBox: any entry with
                            // sifrelimi 0 is kept.
                            if (Receivers[3].sifrelimi[i] == 0)
                            {
                                Alici4TextboxList[k].Text = (k + 1).ToString() + (Receivers[3].kanal_tipi[i]) + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                }
                else if (Radyo4.Checked == false)// yalnýzca tv seçilmiþ
                {
                    if (sifreli4CheckBox.Checked == true && sifresiz4CheckBox.Checked == true) // hepsi secilmiþ
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // TV4 only, with both sifreli boxes: every ".TV ---" entry is kept and
                            // radio entries are skipped without using a slot.
                            if (Receivers[3].kanal_tipi[i] != ".RD ---")
                            {
                                Alici4TextboxList[k].Text = (k + 1).ToString() + (Receivers[3].kanal_tipi[i]) + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[k].Text += "    ($)";
                                k++;

                            }
                        }
                    }
                    else if (sifreli4CheckBox.Checked == true && sifresiz4CheckBox.Checked == false) // TV SIfreli
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // TV entries with sifrelimi 1 only. Each match takes the next free
                            // slot k, so the numbering stays continuous.
                            if (Receivers[3].kanal_tipi[i] == ".TV ---" && Receivers[3].sifrelimi[i] == 1)
                            {
                                Alici4TextboxList[k].Text = (k + 1).ToString() + (Receivers[3].kanal_tipi[i]) + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                    else if (sifreli4CheckBox.Checked == false && sifresiz4CheckBox.Checked == true) // tv sifresiz
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // TV entries with sifrelimi 0 only, so no line from this branch
                            // carries the "($)" marker.
                            if (Receivers[3].kanal_tipi[i] == ".TV ---" && Receivers[3].sifrelimi[i] == 0)
                            {
                                Alici4TextboxList[k].Text = (k + 1).ToString() + (Receivers[3].kanal_tipi[i]) + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                }
            }
            else if (TV4.Checked == false)// TV iþaretli degil ise
            {
                if ((Radyo4.Checked == true && sifreli4CheckBox.Checked == true) && (sifresiz4CheckBox.Checked == true))
                {
                    int deg = 0;
                    // TV4 unticked with Radyo4 and both sifreli boxes: every ".RD ---" entry is
                    // listed, compacted into slots by deg.
                    for (int i = 0; i < 50 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++) // sifresiz ve sifreli olan radyo kanallarý basildi
                    {
                        if (Receivers[3].kanal_tipi[i] != ".TV ---")
                        {
                            Alici4TextboxList[deg].Text = (deg + 1).ToString() + (Receivers[3].kanal_tipi[i]) + Convert.ToString(Receivers[3].kanal_ismi[i]);
                            if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[deg].Text += "    ($)";
                            deg++;
                        }
                    }
                }

                else if (Radyo4.Checked == true)
                {
                    if (sifreli4CheckBox.Checked == true)
                    {
                        int deg = 0;
                        for (int i = 0; i < 50 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Only sifreli4CheckBox ticked: keeps radio entries with sifrelimi 1.
                            if ((Receivers[3].kanal_tipi[i] == ".RD ---") && (Receivers[3].sifrelimi[i] == 1))
                            {
                                Alici4TextboxList[deg].Text = (deg + 1).ToString() + (Receivers[3].kanal_tipi[i]) + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[deg].Text += "    ($)";
                                deg++;
                            }
                        }
                    }

                    else if (sifresiz4CheckBox.Checked == true)
                    {
                        int deg = 0;
                        for (int i = 0; i < 50 && (Receivers[3].kanal_tipi[i] == ".RD ---" || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Only sifresiz4CheckBox ticked: keeps radio entries with sifrelimi 0.
                            // With neither sifreli box ticked, nothing is written.
                            if (Receivers[3].kanal_tipi[i] == ".RD ---" && Receivers[3].sifrelimi[i] == 0)
                            {
                                Alici4TextboxList[deg].Text = (deg + 1).ToString() + (Receivers[3].kanal_tipi[i]) + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1) Alici4TextboxList[deg].Text += "    ($)";
                                deg++;
                            }
                        }

                    }
                }
                else if (Radyo4.Checked == false) // Radyo iþaretli degil
                {
                    // hicbir kanal tipi secilmediði için hiçbirþey Render edilmedi.
                }
            }
        }
        /// <summary>
        /// Redraws Alici1TextboxList from Receivers[0]. Here the branches are nested by Radyo1
        /// first and TV1 second, but every combination of the four boxes keeps the same entries as
        /// in the TV3 layout. For example, Radyo1 only with sifreli1CheckBox keeps radio entries
        /// with sifrelimi 1, just as TV3 unticked with Radyo3 and sifreli3CheckBox does.
        /// </summary>
        private void Radyo1_CheckedChanged(object sender, EventArgs e)
        {
            // Blanks all 50 slots so that a shorter filtered list cannot leave earlier lines
            // visible below it.
            for (int i = 0; i <= 49; i++)
            {
                Alici1TextboxList[i].Text = "";
            }

            if (Radyo1.Checked == true)// Radyo iþaretli ise
            {
                if ((TV1.Checked == true && sifreli1CheckBox.Checked == true) && (sifresiz1CheckBox.Checked == true))
                {
                    // All four boxes ticked: every entry up to the first unknown type is shown in
                    // array order, numbered from i + 1.
                    for (int i = 0; i <= 49 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        Alici1TextboxList[i].Text = (i+1).ToString() + (Receivers[0].kanal_tipi[i]) + Convert.ToString(Receivers[0].kanal_ismi[i]);
                        if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[i].Text += "    ($)";
                    }
                }
                                
                else if (TV1.Checked == true)// radyo ve tv birlikte seçilmiþ
                {
                    if (sifreli1CheckBox.Checked == true)// tv radyo sifreli
                    {
                        int k = 0;
                        // Both types with only sifreli1CheckBox ticked: entries are kept by
                        // sifrelimi 1 alone.
                        for (int i = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[0].sifrelimi[i] == 1)
                            {
                                Alici1TextboxList[k].Text = (k + 1).ToString() + (Receivers[0].kanal_tipi[i]) + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                    else if (sifresiz1CheckBox.Checked == true)// tv radyo sifresiz
                    {
                            int k = 0;
                            for (int i = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // Both types with only sifresiz1CheckBox ticked: entries with
                                // sifrelimi 0 are kept, packed from slot 0.
                                if (Receivers[0].sifrelimi[i] == 0)
                                {
                                    Alici1TextboxList[k].Text = (k + 1).ToString() + (Receivers[0].kanal_tipi[i]) + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[k].Text += "    ($)";
                                    k++;
                                }
                            }
                    }
                }
                else if (TV1.Checked == false)// yalnýzca radyo seçilmiþ
                {
                    if (sifreli1CheckBox.Checked == true && sifresiz1CheckBox.Checked == true) // hepsi secilmiþ
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                        {
                                // Radyo1 only with both sifreli boxes: "not .TV ---" leaves
                                // exactly the ".RD ---" entries in this scan.
                                if (Receivers[0].kanal_tipi[i] != ".TV ---")
                                {
                                    Alici1TextboxList[k].Text = (k + 1).ToString() + (Receivers[0].kanal_tipi[i]) + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[k].Text += "    ($)";
                                    k++;
                                    
                                }
                        }
                    }
                    else if (sifreli1CheckBox.Checked == true &&  sifresiz1CheckBox.Checked == false) // radyo sifreli
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Radyo1 only with sifreli1CheckBox: the entry must be a radio entry
                            // and have sifrelimi 1.
                            if ( Receivers[0].kanal_tipi[i] == ".RD ---" && Receivers[0].sifrelimi[i] == 1 )
                            {
                                Alici1TextboxList[k].Text = (k + 1).ToString() + (Receivers[0].kanal_tipi[i]) + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                    else if (sifreli1CheckBox.Checked == false && sifresiz1CheckBox.Checked == true) // radyo sifresiz
                    {
                        int k = 0;
                        for (int i = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                        {
                           // Radyo1 only with sifresiz1CheckBox: radio entries with sifrelimi 0. A
                           // TV entry between two matches does not leave a gap in the list.
                           if (Receivers[0].kanal_tipi[i] == ".RD ---" &&  Receivers[0].sifrelimi[i] == 0)
                            {
                                Alici1TextboxList[k].Text = (k + 1).ToString() + (Receivers[0].kanal_tipi[i]) + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[k].Text += "    ($)";
                                k++;
                            }
                        }
                    }
                }
            }
            else if (Radyo1.Checked == false)// radyo iþaretli degil ise
            {
                // Radyo1 unticked: only ".TV ---" entries can appear. With TV1 and both sifreli
                // boxes ticked, every TV entry is kept, compacted by deg.
                if ((TV1.Checked == true && sifreli1CheckBox.Checked == true) && (sifresiz1CheckBox.Checked == true))
                {
                    int deg =0;
                    for (int i = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // Inside the scan, "not .RD ---" selects exactly the ".TV ---" entries.
                        if (Receivers[0].kanal_tipi[i] != ".RD ---")
                        {
                            Alici1TextboxList[deg].Text = (deg + 1).ToString() + (Receivers[0].kanal_tipi[i]) + Convert.ToString(Receivers[0].kanal_ismi[i]);
                            if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[deg].Text += "    ($)";
                            deg++;
                        }
                    }
                }

                else if (TV1.Checked == true)
                {
                    if (sifreli1CheckBox.Checked == true)
                    {
                        int deg= 0;
                        for (int i = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // TV1 with only sifreli1CheckBox: keeps TV entries with sifrelimi 1.
                            // For example, TV/0, TV/1, RD/1 yields one line "1.TV ---" plus the
                            // name and the "($)" marker, taken from index 1.
                            if ( (Receivers[0].kanal_tipi[i] == ".TV ---") && ( Receivers[0].sifrelimi[i] == 1 )  )
                            {
                               Alici1TextboxList[deg].Text = (deg + 1).ToString() + (Receivers[0].kanal_tipi[i]) + Convert.ToString(Receivers[0].kanal_ismi[i]);
                               if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[deg].Text += "    ($)";
                               deg++;
                            }
                        }
                    }

                    else if (sifresiz1CheckBox.Checked == true)
                    {
                        int deg = 0;
                        for (int i = 0; i < 50 && (Receivers[0].kanal_tipi[i] == ".RD ---" || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // TV1 with only sifresiz1CheckBox: keeps TV entries with sifrelimi 0.
                            // If neither box is ticked, or TV1 is also unticked, the blanked slots
                            // are left empty.
                            if (Receivers[0].kanal_tipi[i] == ".TV ---" && Receivers[0].sifrelimi[i] == 0)
                            {
                                Alici1TextboxList[deg].Text = (deg + 1).ToString() + (Receivers[0].kanal_tipi[i]) + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                if (Receivers[0].sifrelimi[i] == 1) Alici1TextboxList[deg].Text += "    ($)";
                                deg++;
                            }
                        }
                                
                    }
                }
                else if (TV1.Checked == false) // TV iþaretli degil
                {
                    // hicbir kanal tipi secilmediði için hiçbirþey Render edilmedi.
                }
            }
        }
    }
}
