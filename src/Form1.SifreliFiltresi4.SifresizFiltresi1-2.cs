/*
 * Rebuilds a receiver's channel list from the current states of its filter check boxes. Each
 * handler first blanks 50 text boxes, then walks one receiver's kanal_tipi, kanal_ismi and
 * sifrelimi arrays from index 0 and writes the entries that pass the type boxes (TV/Radyo) and the
 * flag boxes (sifreli/sifresiz). sifreli4CheckBox_CheckedChanged fills Alici4TextboxList from
 * Receivers[3], sifresiz1CheckBox_CheckedChanged fills Alici1TextboxList from Receivers[0], and
 * sifresiz2CheckBox_CheckedChanged fills Alici2TextboxList from Receivers[1]. A handler keeps no
 * state between calls, so its output depends only on the boxes as they stand when it runs. Shown
 * rows are numbered from 1 with no gaps, and entries whose sifrelimi is 1 get a "    ($)" suffix.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        private CheckBox TV1;
        private CheckBox Radyo2;
        private CheckBox TV2;
        private CheckBox Radyo1;
        private CheckBox sifresiz2CheckBox;
        private CheckBox sifreli2CheckBox;
        private CheckBox sifresiz1CheckBox;
        private CheckBox sifreli1CheckBox;
        /// <summary>
        /// Receiver-4 group; in this file only sifreli4CheckBox_CheckedChanged reads these four
        /// boxes.
        /// </summary>
        private CheckBox sifresiz4CheckBox;
        private CheckBox sifreli4CheckBox;
        private CheckBox Radyo4;
        private CheckBox TV4;
        /// <summary>
        /// Rebuilds Alici4TextboxList from Receivers[3]. With sifreli4 checked, entries with
        /// sifrelimi 1 are always candidates, and sifresiz4 adds those with 0. With sifreli4
        /// unchecked, only sifrelimi 0 entries can show, and only when sifresiz4 is checked. TV4
        /// and Radyo4 then limit the type; with neither of them checked, nothing is written.
        /// </summary>
        private void sifreli4CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // i is reused by the clearing loop and by whichever scan loop runs afterwards.
            int i;
            // Blanking every row first means rows past the new count show nothing, and a branch
            // that writes nothing leaves an empty list. Alici4TextboxList must hold at least 50
            // boxes.
            for (i = 0; i <50 ; i++)
                Alici4TextboxList[i].Text= "";


            if (sifreli4CheckBox.Checked == true)
            {

                // Everything is selected, so every scanned entry passes; the row index equals the
                // array index and no separate counter is needed.
                if (TV4.Checked == true && Radyo4.Checked == true && sifresiz4CheckBox.Checked == true)
                {
                    // The scan stops at 50 or at the first kanal_tipi that is neither ".RD ---"
                    // nor ".TV ---", so entries after such a gap are never shown. i < 50 is tested
                    // first, so index 50 is never read. Example: types TV, RD, "", TV stop at
                    // index 2 and give two rows.
                    for (i = 0; (i < 50) && ((Receivers[3].kanal_tipi[i] == ".RD ---") || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // int + string concatenates, so an entry at index 0 of type ".TV ---"
                        // named X gives "1.TV ---X".
                        Alici4TextboxList[i].Text = (i + 1) + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                        if (Receivers[3].sifrelimi[i] == 1)
                            Alici4TextboxList[i].Text = Alici4TextboxList[i].Text + "    ($)";
                    }
                }

                else if (sifresiz4CheckBox.Checked == true)
                {

                    // The all-three case was taken above, so at most one of TV4 and Radyo4 is
                    // checked here. TV entries show whatever their flag is.
                    if (TV4.Checked == true)
                    {
                        // m counts the rows written, while i keeps walking the source arrays, so
                        // matches are packed into consecutive boxes. Example: types TV, RD, TV
                        // fill rows 0 and 1 from sources 0 and 2, numbered 1 and 2.
                        int m = 0;
                        for (i = 0; (i < 50) && ((Receivers[3].kanal_tipi[i] == ".RD ---") || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[3].kanal_tipi[i] == ".TV ---")
                            {
                                Alici4TextboxList[m].Text = (m + 1) + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1)
                                    Alici4TextboxList[m].Text = Alici4TextboxList[m].Text + "    ($)";
                                    // m++ is inside the braces of the type test, not under the
                                    // flag test above it. It therefore advances for every TV entry
                                    // written.
                                    m++;
                            }
                        }
                    }

                    else if (Radyo4.Checked == true)
                    {
                        // Radyo4 counterpart of the TV4 branch: every ".RD ---" entry is written,
                        // packed from row 0.
                        int m = 0;

                        for (i = 0; (i < 50) && ((Receivers[3].kanal_tipi[i] == ".RD ---") || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[3].kanal_tipi[i] == ".RD ---")
                            {
                                Alici4TextboxList[m].Text = (m + 1) + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1)
                                    Alici4TextboxList[m].Text = Alici4TextboxList[m].Text + "    ($)";
                                 m++;
                            }
                           
                        }
                    }
                }
                else
                {

                    // sifresiz4 is unchecked here, so only entries with sifrelimi 1 are kept; TV4
                    // and Radyo4 narrow the type.
                    if (TV4.Checked == true && Radyo4.Checked == true)
                    {
                        int m = 0;

                        for (i = 0; (i < 50) && ((Receivers[3].kanal_tipi[i] == ".RD ---") || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Both types are allowed, so the flag is the only filter.
                            if (Receivers[3].sifrelimi[i] == 1)
                            {
                                Alici4TextboxList[m].Text = (m + 1) + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                // Only entries with sifrelimi 1 reach this line, so every row in
                                // this branch gets the suffix.
                                if (Receivers[3].sifrelimi[i] == 1)
                                    Alici4TextboxList[m].Text = Alici4TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }

                    else if (TV4.Checked == true)
                    {

                        int m = 0;
                        for (i = 0; (i < 50) && ((Receivers[3].kanal_tipi[i] == ".RD ---") || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Both conditions must hold: a ".TV ---" entry with sifrelimi 0 is
                            // skipped and takes no row number.
                            if (Receivers[3].kanal_tipi[i] == ".TV ---" && Receivers[3].sifrelimi[i] == 1)
                            {
                                Alici4TextboxList[m].Text = (m + 1) + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1)
                                    Alici4TextboxList[m].Text = Alici4TextboxList[m].Text + "    ($)";
                                
                                m++;
                            }
                        }
                    }

                    else if (Radyo4.Checked == true)
                    {
                        int m = 0;

                        for (i = 0; (i < 50) && ((Receivers[3].kanal_tipi[i] == ".RD ---") || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Radio entries with sifrelimi 1 only; if none exist before the scan
                            // stops, the list stays blank.
                            if (Receivers[3].kanal_tipi[i] == ".RD ---" && Receivers[3].sifrelimi[i] == 1)
                            {
                                Alici4TextboxList[m].Text = (m + 1) + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1)
                                    Alici4TextboxList[m].Text = Alici4TextboxList[m].Text + "    ($)";
                                
                                m++;
                            }
                            
                        }
                    }

                }



            }
            //////şifreli kanal seçimi kalktığında
            else
            {

                // sifreli4 is unchecked here. Entries can pass only when sifresiz4 is checked;
                // otherwise no branch runs and the list stays blank from the clearing loop.
                if (TV4.Checked == true && Radyo4.Checked == true && sifresiz4CheckBox.Checked == true)
                {
                    int m = 0;
                    for (i = 0; (i < 50) && ((Receivers[3].kanal_tipi[i] == ".RD ---") || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // Both types are allowed, so only the sifrelimi 0 test filters.
                        if (Receivers[3].sifrelimi[i] == 0)
                        {
                            Alici4TextboxList[m].Text = (m + 1) + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                            if (Receivers[3].sifrelimi[i] == 1)
                                Alici4TextboxList[m].Text = Alici4TextboxList[m].Text + "    ($)";
                            m++;
                        }
                    }
                }

                else if (sifresiz4CheckBox.Checked == true)
                {

                    // sifresiz4 is checked but TV4 and Radyo4 are not both checked, so one type is
                    // shown; TV4 is tested first.
                    if (TV4.Checked == true)
                    {
                        int m = 0;
                        for (i = 0; (i < 50) && ((Receivers[3].kanal_tipi[i] == ".RD ---") || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Keeps TV entries with sifrelimi 0. Example: flags 1, 0, 0 on three
                            // TV entries give rows numbered 1 and 2 from sources 1 and 2.
                            if (Receivers[3].kanal_tipi[i] == ".TV ---" && Receivers[3].sifrelimi[i] == 0)
                            {
                                Alici4TextboxList[m].Text = (m + 1) + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1)
                                    Alici4TextboxList[m].Text = Alici4TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }

                    else if (Radyo4.Checked == true)
                    {
                        int m = 0;

                        for (i = 0; (i < 50) && ((Receivers[3].kanal_tipi[i] == ".RD ---") || Receivers[3].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Radio entries with sifrelimi 0 only, renumbered from 1 through m.
                            if (Receivers[3].kanal_tipi[i] == ".RD ---" && Receivers[3].sifrelimi[i] == 0)

                            {
                                Alici4TextboxList[m].Text = (m + 1) + Receivers[3].kanal_tipi[i] + Convert.ToString(Receivers[3].kanal_ismi[i]);
                                if (Receivers[3].sifrelimi[i] == 1)
                                    Alici4TextboxList[m].Text = Alici4TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Counterpart of sifreli4CheckBox_CheckedChanged with the roles of the flag boxes swapped;
        /// it fills Alici1TextboxList from Receivers[0]. With sifresiz1 checked, sifrelimi 0
        /// entries are candidates and sifreli1 adds those with 1. With it unchecked, only sifrelimi
        /// 1 entries can show, and only when sifreli1CheckBox is checked.
        /// </summary>
        private void sifresiz1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            int i;
            // Blanks all 50 rows so leftovers from the previous filter never remain below the new
            // list.
            for (i = 0; i < 50; i++)
                Alici1TextboxList[i].Text = "";



            if (sifresiz1CheckBox.Checked == true)
            {

                    // All four boxes are checked, so every entry up to the stop point is listed at
                    // its own index.
                    if (TV1.Checked == true && Radyo1.Checked == true && sifreli1CheckBox.Checked == true)
                    {
                        // The scan ends at index 50 or at the first type that is neither ".RD ---"
                        // nor ".TV ---".
                        for (i = 0; (i < 50) && ((Receivers[0].kanal_tipi[i] == ".RD ---") || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                Alici1TextboxList[i].Text = (i + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                if (Receivers[0].sifrelimi[i] == 1)
                                    Alici1TextboxList[i].Text = Alici1TextboxList[i].Text + "    ($)";
                            }
                    }

                    else if (sifreli1CheckBox.Checked == true)
                    {

                        // sifreli1 is also checked, so both flag values pass; only the single
                        // checked type filters. TV1 takes precedence when tested.
                        if (TV1.Checked == true)
                        {
                            // m is the next free row; it advances only when an entry is written.
                            int m = 0;
                            for (i = 0; (i < 50) && ((Receivers[0].kanal_tipi[i] == ".RD ---") || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                if (Receivers[0].kanal_tipi[i] == ".TV ---")
                                {
                                    Alici1TextboxList[m].Text = (m + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1)
                                        Alici1TextboxList[m].Text = Alici1TextboxList[m].Text + "    ($)";
                                    m++;
                                }
                            }
                        }

                        else if (Radyo1.Checked == true)
                        {
                            // Every ".RD ---" entry is written regardless of its flag.
                            int m = 0;

                            for (i = 0; (i < 50) && ((Receivers[0].kanal_tipi[i] == ".RD ---") || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                if (Receivers[0].kanal_tipi[i] == ".RD ---")
                                {
                                    Alici1TextboxList[m].Text = (m + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1)
                                        Alici1TextboxList[m].Text = Alici1TextboxList[m].Text + "    ($)";
                                    m++;
                                }
                            }
                        }
                    }
                    else
                    {

                       // sifreli1 is unchecked, so only entries with sifrelimi 0 pass; the type
                       // boxes narrow further.
                       if (TV1.Checked == true && Radyo1.Checked == true)
                        {
                            int m = 0;

                            for (i = 0; (i < 50) && ((Receivers[0].kanal_tipi[i] == ".RD ---") || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // Both types are allowed, so only the flag filters. Example: flags
                                // 0, 1, 0 give rows 1 and 2 from sources 0 and 2.
                                if (Receivers[0].sifrelimi[i] == 0)
                                {
                                    Alici1TextboxList[m].Text = (m + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1)
                                        Alici1TextboxList[m].Text = Alici1TextboxList[m].Text + "    ($)";
                                    m++;
                                }
                            }
                        }

                        else if (TV1.Checked == true)
                        {

                            int m = 0;
                            for (i = 0; (i < 50) && ((Receivers[0].kanal_tipi[i] == ".RD ---") || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // TV entries with sifrelimi 0; any other entry is skipped without
                                // taking a row.
                                if (Receivers[0].kanal_tipi[i] == ".TV ---" && Receivers[0].sifrelimi[i] == 0)
                                {
                                    Alici1TextboxList[m].Text = (m + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1)
                                        Alici1TextboxList[m].Text = Alici1TextboxList[m].Text + "    ($)";
                                    m++;
                                }
                            }
                        }

                        else if (Radyo1.Checked == true)
                        {
                            int m = 0;

                            for (i = 0; (i < 50) && ((Receivers[0].kanal_tipi[i] == ".RD ---") || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                            {
                                // Radio entries with sifrelimi 0 only.
                                if (Receivers[0].kanal_tipi[i] == ".RD ---" && Receivers[0].sifrelimi[i] == 0 )
                                {
                                    Alici1TextboxList[m].Text = (m + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                    if (Receivers[0].sifrelimi[i] == 1)
                                        Alici1TextboxList[m].Text = Alici1TextboxList[m].Text + "    ($)";
                                    m++;
                                }
                            }
                        }

                    }
            }



            //////şifresiz kanal seçimi kalktığında
            else
            {

                // sifresiz1 is unchecked, so only entries with sifrelimi 1 can show, and only when
                // sifreli1CheckBox is checked; otherwise the list stays blank.
                if (TV1.Checked == true && Radyo1.Checked == true && sifreli1CheckBox.Checked == true)
                {
                    int m = 0;
                    for (i = 0; (i < 50) && ((Receivers[0].kanal_tipi[i] == ".RD ---") || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // Both types are allowed, so the flag alone filters.
                        if (Receivers[0].sifrelimi[i] == 1)
                        {
                            // Every row written here carries the suffix, since the entry's
                            // sifrelimi is 1.
                            Alici1TextboxList[m].Text = (m + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                            if (Receivers[0].sifrelimi[i] == 1)
                                Alici1TextboxList[m].Text = Alici1TextboxList[m].Text + "    ($)";
                            m++;
                        }
                    }
                }

                else if (sifreli1CheckBox.Checked == true)
                {

                    // At most one type box is checked in this branch; TV1 is tested before Radyo1.
                    if (TV1.Checked == true)
                    {
                        int m = 0;
                        for (i = 0; (i < 50) && ((Receivers[0].kanal_tipi[i] == ".RD ---") || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // TV entries with sifrelimi 1 only.
                            if (Receivers[0].kanal_tipi[i] == ".TV ---" && Receivers[0].sifrelimi[i] == 1)
                            {
                                Alici1TextboxList[m].Text = (m + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                if (Receivers[0].sifrelimi[i] == 1)
                                    Alici1TextboxList[m].Text = Alici1TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }

                    else if (Radyo1.Checked == true)
                    {
                        int m = 0;

                        for (i = 0; (i < 50) && ((Receivers[0].kanal_tipi[i] == ".RD ---") || Receivers[0].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Radio entries with sifrelimi 1 only.
                            if (Receivers[0].kanal_tipi[i] == ".RD ---" && Receivers[0].sifrelimi[i] == 1)
                            
                            {
                                Alici1TextboxList[m].Text = (m + 1) + Receivers[0].kanal_tipi[i] + Convert.ToString(Receivers[0].kanal_ismi[i]);
                                if (Receivers[0].sifrelimi[i] == 1)
                                    Alici1TextboxList[m].Text = Alici1TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }
                }
            }


        }


        /// <summary>
        /// Same scheme as sifresiz1CheckBox_CheckedChanged, but it reads TV2, Radyo2 and
        /// sifreli2CheckBox and fills Alici2TextboxList from Receivers[1].
        /// </summary>
        private void sifresiz2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            int i;
            // Blanks the 50 rows first; Alici2TextboxList must hold at least 50 boxes.
            for (i = 0; i < 50; i++)
                Alici2TextboxList[i].Text = "";



            if (sifresiz2CheckBox.Checked == true)
            {

                // All four boxes are checked, so every entry is listed at its own index.
                if (TV2.Checked == true && Radyo2.Checked == true && sifreli2CheckBox.Checked == true)
                {
                    // i < 50 is checked before the array is read, so Receivers[1].kanal_tipi needs
                    // at most 50 entries for this scan.
                    for (i = 0; (i < 50) && ((Receivers[1].kanal_tipi[i] == ".RD ---") || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        Alici2TextboxList[i].Text = (i + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                        if (Receivers[1].sifrelimi[i] == 1)
                            Alici2TextboxList[i].Text = Alici2TextboxList[i].Text + "    ($)";
                    }
                }

                else if (sifreli2CheckBox.Checked == true)
                {

                    // sifreli2 is also checked, so the flag does not filter here and only one type
                    // box is checked.
                    if (TV2.Checked == true)
                    {
                        // m packs the kept entries into rows 0, 1, 2 and so on, independent of
                        // where they sit in the source.
                        int m = 0;
                        for (i = 0; (i < 50) && ((Receivers[1].kanal_tipi[i] == ".RD ---") || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[1].kanal_tipi[i] == ".TV ---")
                            {
                                Alici2TextboxList[m].Text = (m + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                if (Receivers[1].sifrelimi[i] == 1)
                                    Alici2TextboxList[m].Text = Alici2TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }

                    else if (Radyo2.Checked == true)
                    {
                        // Every ".RD ---" entry is written regardless of its flag.
                        int m = 0;

                        for (i = 0; (i < 50) && ((Receivers[1].kanal_tipi[i] == ".RD ---") || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            if (Receivers[1].kanal_tipi[i] == ".RD ---")
                            {
                                Alici2TextboxList[m].Text = (m + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                if (Receivers[1].sifrelimi[i] == 1)
                                    Alici2TextboxList[m].Text = Alici2TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }
                }
                else
                {

                    // sifreli2 is unchecked, so only entries with sifrelimi 0 pass.
                    if (TV2.Checked == true && Radyo2.Checked == true)
                    {
                        int m = 0;

                        for (i = 0; (i < 50) && ((Receivers[1].kanal_tipi[i] == ".RD ---") || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Both types are allowed, so only the flag filters.
                            if (Receivers[1].sifrelimi[i] == 0)
                            {
                                Alici2TextboxList[m].Text = (m + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                if (Receivers[1].sifrelimi[i] == 1)
                                    Alici2TextboxList[m].Text = Alici2TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }

                    else if (TV2.Checked == true)
                    {

                        int m = 0;
                        for (i = 0; (i < 50) && ((Receivers[1].kanal_tipi[i] == ".RD ---") || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // TV entries with sifrelimi 0 only.
                            if (Receivers[1].kanal_tipi[i] == ".TV ---" && Receivers[1].sifrelimi[i] == 0)
                            {
                                Alici2TextboxList[m].Text = (m + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                if (Receivers[1].sifrelimi[i] == 1)
                                    Alici2TextboxList[m].Text = Alici2TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }

                    else if (Radyo2.Checked == true)
                    {
                        int m = 0;

                        for (i = 0; (i < 50) && ((Receivers[1].kanal_tipi[i] == ".RD ---") || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Radio entries with sifrelimi 0 only.
                            if (Receivers[1].kanal_tipi[i] == ".RD ---" && Receivers[1].sifrelimi[i] == 0)
                            {
                                Alici2TextboxList[m].Text = (m + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                if (Receivers[1].sifrelimi[i] == 1)
                                    Alici2TextboxList[m].Text = Alici2TextboxList[m].Text + "    ($)";
                                m++;
                            }

                        }
                    }
                }



            }
            //////şifresiz kanal seçimi kalktığında
            else
            {

                // sifresiz2 is unchecked, so only sifrelimi 1 entries can show, and only when
                // sifreli2CheckBox is checked.
                if (TV2.Checked == true && Radyo2.Checked == true && sifreli2CheckBox.Checked == true)
                {
                    int m = 0;
                    for (i = 0; (i < 50) && ((Receivers[1].kanal_tipi[i] == ".RD ---") || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                    {
                        // Both types are allowed, so only the flag filters; each row written here
                        // ends with the suffix.
                        if (Receivers[1].sifrelimi[i] == 1)
                        {
                            Alici2TextboxList[m].Text = (m + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                            if (Receivers[1].sifrelimi[i] == 1)
                                Alici2TextboxList[m].Text = Alici2TextboxList[m].Text + "    ($)";
                            m++;
                        }
                    }
                }

                else if (sifreli2CheckBox.Checked == true)
                {

                    // sifreli2 is checked alone with one type box; TV2 is tested first.
                    if (TV2.Checked == true)
                    {
                        int m = 0;
                        for (i = 0; (i < 50) && ((Receivers[1].kanal_tipi[i] == ".RD ---") || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // TV entries with sifrelimi 1 only.
                            if (Receivers[1].kanal_tipi[i] == ".TV ---" && Receivers[1].sifrelimi[i] == 1)
                            {
                                Alici2TextboxList[m].Text = (m + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                if (Receivers[1].sifrelimi[i] == 1)
                                    Alici2TextboxList[m].Text = Alici2TextboxList[m].Text + "    ($)";
                                m++;
                            }
                        }
                    }

                    else if (Radyo2.Checked == true)
                    {
                        int m = 0;

                        for (i = 0; (i < 50) && ((Receivers[1].kanal_tipi[i] == ".RD ---") || Receivers[1].kanal_tipi[i] == ".TV ---"); i++)
                        {
                            // Radio entries with sifrelimi 1 only.
                            if (Receivers[1].kanal_tipi[i] == ".RD ---" && Receivers[1].sifrelimi[i] == 1)

                            {
                                Alici2TextboxList[m].Text = (m + 1) + Receivers[1].kanal_tipi[i] + Convert.ToString(Receivers[1].kanal_ismi[i]);
                                if (Receivers[1].sifrelimi[i] == 1)
                                    Alici2TextboxList[m].Text = Alici2TextboxList[m].Text + "    ($)";
                                // The row count grows only on writes, so rows from m up to 49 stay
                                // blank from the clearing loop.
                                m++;
                            }
                        }
                    }
                }
            }


        }

    }
}
