/*
 * Collects channel-decoding settings and leaves them in public static fields. Settings come either
 * from a CAM channel list or from up to four BISS slots, and each kind has a "ready" flag next to
 * its command string. The two buttons build those strings from the controls. The slot checkboxes
 * chain the BISS slots, so slot N+1 can be checked only after slot N has enabled it, and
 * unchecking a slot clears every later one. The mode combos show or hide the extra ID and ENC
 * fields that only "Mod E" uses.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace WindowsFormsApplication1
{
    public partial class sifre : Form
    {
        /// <summary>
        /// Overall BISS result, set at the end of the BISS button handler to the AND of the four
        /// per-slot flags below. It is true only when every checked slot passed validation and slot
        /// 1 was among them.
        /// </summary>
        public static bool biss_kmt_gonder = false;
        /// <summary>
        /// Per-slot results. The BISS handler resets slot 1 to false and slots 2–4 to true before
        /// validating. An unchecked later slot therefore does not block the overall flag, but an
        /// unchecked slot 1 always does.
        /// </summary>
        public static bool biss_kmt_gonder1 = false;
        public static bool biss_kmt_gonder2 = false;
        public static bool biss_kmt_gonder3 = false;
        public static bool biss_kmt_gonder4 = false;

        public int cam_var_yok = 0;

        public string cimax_adi = "      ";
        public string biss_sifresi1 = "0000000000000000";

        /// <summary>
        /// Shared by all four slot blocks and overwritten by each. After the BISS handler they hold
        /// the values of the last slot that reached its channel check. slot_sayisi is the highest
        /// such slot number, as a string.
        /// </summary>
        public static string slot_sayisi;
        public static string alici_numarasi;
        public static string mod_no;
        public static string biss_key;
        /// <summary>
        /// Channel code for the current slot: the character whose code is the combo's SelectedIndex
        /// plus one.
        /// </summary>
        public static char kanal_no;
        /// <summary>
        /// Accumulated BISS command. Each accepted slot appends one "mode#id#enc#key*channel-"
        /// segment in slot order.
        /// </summary>
        public static string biss_kmt;

        /// <summary>
        /// Set to 1 by the CAM button. Nothing in this class resets it.
        /// </summary>
        public static int cam_kmt_gonder;
        public static string cam_kmt;
        /// <summary>
        /// Eight channel codes, each followed by '#', so always 16 characters once built.
        /// </summary>
        public static string cam_cozulecek_kanal_listesi;

        /// <summary>
        /// Receiver number "1"–"4", taken from the receiver label text. If the label holds any
        /// other text, the previous value is kept.
        /// </summary>
        public static string cam_alici_numarasi;

        private byte[] Buffer1 = new byte[1000];

        public Form1 frm1;

        /// <summary>
        /// Selecting index 0 ("Mod 1") on each mode combo fires its SelectedIndexChanged handler.
        /// That keeps the ID and ENC fields hidden, matching the designer defaults.
        /// </summary>
        public sifre()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            comboBox_bissmode1.SelectedIndex = 0;
            comboBox_bissmode2.SelectedIndex = 0;
            comboBox_bissmode3.SelectedIndex = 0;
            comboBox_bissmode4.SelectedIndex = 0;                      
        }

        /// <summary>
        /// Builds the CAM request: marks it pending, resolves the receiver number from the label,
        /// then encodes all eight channel combos into one string.
        /// </summary>
        private void button_kanal_cam_coz_Click(object sender, EventArgs e)
        {
            cam_kmt_gonder = 1;
            // Exact text match only, so "ALICI 1" maps to "1". A blank or different label leaves
            // cam_alici_numarasi as it was.
            if (label_CI_secilen_alici.Text == "ALICI 1") { cam_alici_numarasi = "1"; }
            else if (label_CI_secilen_alici.Text == "ALICI 2") { cam_alici_numarasi = "2"; }
            else if (label_CI_secilen_alici.Text == "ALICI 3") { cam_alici_numarasi = "3"; }
            else if (label_CI_secilen_alici.Text == "ALICI 4") { cam_alici_numarasi = "4"; }          

            // Each combo's SelectedIndex + 1 becomes a single character via Convert.ToChar(int).
            // For example, index 4 gives the character with code 5, and an unselected combo (-1)
            // gives code 0. Order is combo 1 through 8, each followed by '#'.
            cam_cozulecek_kanal_listesi = Convert.ToChar(comboBox_cam_kanalno1.SelectedIndex + 1) + "#" + Convert.ToChar(comboBox_cam_kanalno2.SelectedIndex + 1) + "#" + Convert.ToChar(comboBox_cam_kanalno3.SelectedIndex + 1) + "#" + Convert.ToChar(comboBox_cam_kanalno4.SelectedIndex + 1) + "#" + Convert.ToChar(comboBox_cam_kanalno5.SelectedIndex + 1) + "#" + Convert.ToChar(comboBox_cam_kanalno6.SelectedIndex + 1) + "#" + Convert.ToChar(comboBox_cam_kanalno7.SelectedIndex + 1) + "#" + Convert.ToChar(comboBox_cam_kanalno8.SelectedIndex + 1) + "#";          
        }

        /// <summary>
        /// Validates each checked BISS slot in order 1 to 4 and appends its segment to biss_kmt. A
        /// failed check clears that slot's flag and shows a message box, but the other slots are
        /// still processed. The combined flag is computed last.
        /// </summary>
        private void button_biss_kanal_coz_Click(object sender, EventArgs e)
        {
            biss_kmt_gonder1 = false;
            biss_kmt_gonder2 = true;
            biss_kmt_gonder3 = true;
            biss_kmt_gonder4 = true;
            // Starts from empty so repeated clicks do not accumulate segments from earlier
            // attempts.
            biss_kmt = "";

            //BISS-1 için bilgiler
            if (checkBox_slotactive1.Checked == true)
            {
                // Index 0 is "Mod 1". It clears the ID and ENC boxes so the segment carries empty
                // fields there, e.g. "1###" + key + '*' + code + '-'.
                if (comboBox_bissmode1.SelectedIndex == 0)
                {
                    textBox_bissid1.Text = "";
                    textBox_enc1.Text = "";
                    mod_no = "1";
                }
                else
                {
                    mod_no = "E";
                }

                // Both -1 (nothing chosen) and 0 (first item) count as no channel and go to the
                // "Lütfen yayın seçin." branch.
                if (comboBox_bisskanalsec1.SelectedIndex != -1 && comboBox_bisskanalsec1.SelectedIndex != 0)
                {
                    biss_key = textBox_bisskodu1.Text;
                    // For example, SelectedIndex 2 gives the character with code 3.
                    kanal_no = Convert.ToChar(comboBox_bisskanalsec1.SelectedIndex + 1);
                    // The segment is appended before the length checks below. A slot that then
                    // fails validation still leaves its segment in biss_kmt and only loses its
                    // flag.
                    biss_kmt = biss_kmt + mod_no + '#' + textBox_bissid1.Text + '#' + textBox_enc1.Text + '#' + biss_key + '*' + kanal_no + '-';
                    slot_sayisi = "1";
                    // Provisionally accepted. The length checks below may set it back to false.
                    biss_kmt_gonder1 = true;
                    if (mod_no == "E")
                    {
                        // "Mod E" needs all three lengths exact: key 12, ID 14, ENC 16. These
                        // equal the text boxes' MaxLength values, so any text that is too long
                        // cannot reach this check; only text that is too short fails.
                        if (biss_key.Length == 12 && textBox_bissid1.Text.Length == 14 && textBox_enc1.Text.Length == 16)
                        {
                        }
                        else
                        {
                            biss_kmt_gonder1 = false;
                            MessageBox.Show("Lütfen uygun BISS-1 parametrelerini giriniz.\r\nBISS Key = 12\r\nBISS ID    = 14\r\nENC        = 16\r\nkarakterli olmalıdır.");
                        }
                    }
                    else
                    {
                        // "Mod 1" checks only the 12-character key, since the ID and ENC boxes
                        // were emptied above.
                        if (biss_key.Length == 12)
                        {
                        }
                        else
                        {
                            biss_kmt_gonder1 = false;
                            MessageBox.Show("Lütfen uygun BISS-1 parametrelerini giriniz.\r\nBISS Key = 12\r\nBISS ID    = 14\r\nENC        = 16\r\nkarakterli olmalıdır.");
                        }
                    }
                }
                else
                {
                    // No usable channel: the slot fails without appending anything to biss_kmt.
                    biss_kmt_gonder1 = false;
                    MessageBox.Show("Lütfen yayın seçin.");
                }

            }


            //BISS-2 için bilgiler
            if (checkBox_slotactive2.Checked == true)
            {
                // Same steps as slot 1, with slot 2's controls. mod_no and biss_key are
                // overwritten here, so slot 1's values no longer remain in them.
                if (comboBox_bissmode2.SelectedIndex == 0)
                {
                    textBox_bissid2.Text = "";
                    textBox_enc2.Text = "";
                    mod_no = "1";
                }
                else
                {
                    mod_no = "E";
                }

                if (comboBox_bisskanalsec2.SelectedIndex != -1 && comboBox_bisskanalsec2.SelectedIndex != 0)
                {
                    biss_key = textBox_bisskodu2.Text;
                    kanal_no = Convert.ToChar(comboBox_bisskanalsec2.SelectedIndex + 1);
                    // Appends after slot 1's segment, if slot 1 produced one.
                    biss_kmt = biss_kmt + mod_no + '#' + textBox_bissid2.Text + '#' + textBox_enc2.Text + '#' + biss_key + '*' + kanal_no + '-';
                    // slot_sayisi now reads "2". It only grows as later slots pass their channel
                    // check.
                    slot_sayisi = "2";
                    biss_kmt_gonder2 = true;
                    if (mod_no == "E")
                    {
                        if (biss_key.Length == 12 && textBox_bissid2.Text.Length == 14 && textBox_enc2.Text.Length == 16)
                        {
                        }
                        else
                        {
                            biss_kmt_gonder2 = false;
                            MessageBox.Show("Lütfen uygun BISS-2 parametrelerini giriniz.\r\nBISS Key = 12\r\nBISS ID    = 14\r\nENC        = 16\r\nkarakterli olmalıdır.");
                        }
                    }
                    else
                    {
                        if (biss_key.Length == 12)
                        {
                        }
                        else
                        {
                            biss_kmt_gonder2 = false;
                            MessageBox.Show("Lütfen uygun BISS-2 parametrelerini giriniz.\r\nBISS Key = 12\r\nBISS ID    = 14\r\nENC        = 16\r\nkarakterli olmalıdır.");
                        }
                    }
                }
                else
                {
                    biss_kmt_gonder2 = false;
                    MessageBox.Show("Lütfen yayın seçin.");
                }

            }


            //BISS-3 için bilgiler
            if (checkBox_slotactive3.Checked == true)
            {
                // Same steps as slot 1, with slot 3's controls.
                if (comboBox_bissmode3.SelectedIndex == 0)
                {
                    textBox_bissid3.Text = "";
                    textBox_enc3.Text = "";
                    mod_no = "1";
                }
                else
                {
                    mod_no = "E";
                }

                if (comboBox_bisskanalsec3.SelectedIndex != -1 && comboBox_bisskanalsec3.SelectedIndex != 0)
                {
                    biss_key = textBox_bisskodu3.Text;
                    kanal_no = Convert.ToChar(comboBox_bisskanalsec3.SelectedIndex + 1);
                    biss_kmt = biss_kmt + mod_no + '#' + textBox_bissid3.Text + '#' + textBox_enc3.Text + '#' + biss_key + '*' + kanal_no + '-';
                    // Set before the length check, so "3" is kept even if slot 3's lengths then
                    // fail.
                    slot_sayisi = "3";
                    biss_kmt_gonder3 = true;
                    if (mod_no == "E")
                    {
                        if (biss_key.Length == 12 && textBox_bissid3.Text.Length == 14 && textBox_enc3.Text.Length == 16)
                        {
                        }
                        else
                        {
                            biss_kmt_gonder3 = false;
                            MessageBox.Show("Lütfen uygun BISS-3 parametrelerini giriniz.\r\nBISS Key = 12\r\nBISS ID    = 14\r\nENC        = 16\r\nkarakterli olmalıdır.");
                        }
                    }
                    else
                    {
                        if (biss_key.Length == 12)
                        {
                        }
                        else
                        {
                            biss_kmt_gonder3 = false;
                            MessageBox.Show("Lütfen uygun BISS-3 parametrelerini giriniz.\r\nBISS Key = 12\r\nBISS ID    = 14\r\nENC        = 16\r\nkarakterli olmalıdır.");
                        }
                    }
                }
                else
                {
                    biss_kmt_gonder3 = false;
                    MessageBox.Show("Lütfen yayın seçin.");
                }

            }


            //BISS-4 için bilgiler
            if (checkBox_slotactive4.Checked == true)
            {
                // Same steps as slot 1, with slot 4's controls.
                if (comboBox_bissmode4.SelectedIndex == 0)
                {
                    textBox_bissid4.Text = "";
                    textBox_enc4.Text = "";
                    mod_no = "1";
                }
                else
                {
                    mod_no = "E";
                }

                if (comboBox_bisskanalsec4.SelectedIndex != -1 && comboBox_bisskanalsec4.SelectedIndex != 0)
                {
                    biss_key = textBox_bisskodu4.Text;
                    kanal_no = Convert.ToChar(comboBox_bisskanalsec4.SelectedIndex + 1);
                    biss_kmt = biss_kmt + mod_no + '#' + textBox_bissid4.Text + '#' + textBox_enc4.Text + '#' + biss_key + '*' + kanal_no + '-';
                    // Set before the length check, so "4" is kept even if slot 4's lengths then
                    // fail.
                    slot_sayisi = "4";
                    biss_kmt_gonder4 = true;
                    if (mod_no == "E")
                    {
                        if (biss_key.Length == 12 && textBox_bissid4.Text.Length == 14 && textBox_enc4.Text.Length == 16)
                        {
                        }
                        else
                        {
                            biss_kmt_gonder4 = false;
                            MessageBox.Show("Lütfen uygun BISS-4 parametrelerini giriniz.\r\nBISS Key = 12\r\nBISS ID    = 14\r\nENC        = 16\r\nkarakterli olmalıdır.");
                        }
                    }
                    else
                    {
                        if (biss_key.Length == 12)
                        {
                        }
                        else
                        {
                            biss_kmt_gonder4 = false;
                            MessageBox.Show("Lütfen uygun BISS-4 parametrelerini giriniz.\r\nBISS Key = 12\r\nBISS ID    = 14\r\nENC        = 16\r\nkarakterli olmalıdır.");
                        }
                    }
                }
                else
                {
                    biss_kmt_gonder4 = false;
                    MessageBox.Show("Lütfen yayın seçin.");
                }

            }

            // Example: slots 1 and 2 are checked and valid, and slots 3 and 4 are unchecked. The
            // flags are then true, true, true, true, so the result is true. If slot 1 is
            // unchecked, its flag stays false and the result is false.
            biss_kmt_gonder = biss_kmt_gonder1 && biss_kmt_gonder2 && biss_kmt_gonder3 && biss_kmt_gonder4;
        }
        /// <summary>
        /// Checking slot 1 enables its fields and unlocks slot 2's checkbox. Unchecking disables
        /// every slot's fields, and the PASIF calls also uncheck later checkboxes.
        /// </summary>
        private void checkBox_slotactive1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_slotactive1.Checked == true)
            {
                BISS_MODU_AKTIF(1);
                checkBox_slotactive2.Enabled = true;
            }
            else
            {
                BISS_MODU_PASIF(1);
                // Setting CheckState raises CheckedChanged only when the state actually changes.
                // Still-checked later slots therefore run their own handlers from inside these
                // calls.
                BISS_MODU_PASIF(2);
                BISS_MODU_PASIF(3);
                BISS_MODU_PASIF(4);
            }
        }
        /// <summary>
        /// Checking slot 2 enables its fields and unlocks slot 3's checkbox. Unchecking disables
        /// slots 2–4.
        /// </summary>
        private void checkBox_slotactive2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_slotactive2.Checked == true)
            {
                BISS_MODU_AKTIF(2);
                checkBox_slotactive3.Enabled = true;
            }
            else
            {
                BISS_MODU_PASIF(2);
                BISS_MODU_PASIF(3);
                BISS_MODU_PASIF(4);
                // BISS_MODU_PASIF(2) disabled this checkbox. Re-enabling it lets the user check
                // slot 2 again without re-checking slot 1.
                checkBox_slotactive2.Enabled = true;
            }
        }
        /// <summary>
        /// Same pattern for slot 3: checking unlocks slot 4, unchecking disables slots 3–4.
        /// </summary>
        private void checkBox_slotactive3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_slotactive3.Checked == true)
            {
                BISS_MODU_AKTIF(3);
                checkBox_slotactive4.Enabled = true;
            }
            else
            {
                BISS_MODU_PASIF(3);
                BISS_MODU_PASIF(4);
                // Re-enabled after BISS_MODU_PASIF(3) disabled it, so slot 3 can be checked again.
                checkBox_slotactive3.Enabled = true;
            }
        }
        /// <summary>
        /// Last slot: checking unlocks nothing further.
        /// </summary>
        private void checkBox_slotactive4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_slotactive4.Checked == true)
            {
                BISS_MODU_AKTIF(4);
            }
            else
            {
                BISS_MODU_PASIF(4);
                // Re-enabled after BISS_MODU_PASIF(4) disabled it.
                checkBox_slotactive4.Enabled = true;
            }
        }

        /// <summary>
        /// Enables the checkbox, mode combo, key box, channel combo, ID box and ENC box of slot
        /// 1–4. Any other number does nothing. Visibility of the ID and ENC boxes is left to the
        /// mode handlers.
        /// </summary>
        private void BISS_MODU_AKTIF(int biss_sira_no)
        {
            if (biss_sira_no == 1)
            {
                checkBox_slotactive1.Enabled = true;
                comboBox_bissmode1.Enabled = true;
                textBox_bisskodu1.Enabled = true;
                comboBox_bisskanalsec1.Enabled = true;
                textBox_enc1.Enabled = true;
                textBox_bissid1.Enabled = true;
            }
            else if (biss_sira_no == 2)
            {
                checkBox_slotactive2.Enabled = true;
                comboBox_bissmode2.Enabled = true;
                textBox_bisskodu2.Enabled = true;
                comboBox_bisskanalsec2.Enabled = true;
                textBox_bissid2.Enabled = true;
                textBox_enc2.Enabled = true;
            }
            else if (biss_sira_no == 3)
            {
                checkBox_slotactive3.Enabled = true;
                comboBox_bissmode3.Enabled = true;
                textBox_bisskodu3.Enabled = true;
                comboBox_bisskanalsec3.Enabled = true;
                textBox_bissid3.Enabled = true;
                textBox_enc3.Enabled = true;
            }
            else if (biss_sira_no == 4)
            {
                checkBox_slotactive4.Enabled = true;
                comboBox_bissmode4.Enabled = true;
                textBox_bisskodu4.Enabled = true;
                comboBox_bisskanalsec4.Enabled = true;
                textBox_bissid4.Enabled = true;
                textBox_enc4.Enabled = true;
            }
        }
        /// <summary>
        /// Disables the slot's input controls and unchecks that slot's checkbox and every later
        /// one. Any number outside 1–4 does nothing.
        /// </summary>
        private void BISS_MODU_PASIF(int biss_sira_no)
        {
            if (biss_sira_no == 1)
            {
                // Slot 1's checkbox is not disabled here, so slot 1 can always be checked again.
                comboBox_bissmode1.Enabled = false;
                textBox_bisskodu1.Enabled = false;
                comboBox_bisskanalsec1.Enabled = false;
                textBox_bissid1.Enabled = false;
                textBox_enc1.Enabled = false;
                // Unchecking an already-checked box raises its CheckedChanged handler, which may
                // call this method again for later slots.
                checkBox_slotactive1.CheckState = CheckState.Unchecked;
                checkBox_slotactive2.CheckState = CheckState.Unchecked;
                checkBox_slotactive3.CheckState = CheckState.Unchecked;
                checkBox_slotactive4.CheckState = CheckState.Unchecked;
            }
            else if (biss_sira_no == 2)
            {
                // For slots 2–4 the slot's own checkbox is disabled too. The slot handlers
                // re-enable it afterwards where needed.
                checkBox_slotactive2.Enabled = false;
                comboBox_bissmode2.Enabled = false;
                textBox_bisskodu2.Enabled = false;
                comboBox_bisskanalsec2.Enabled = false;
                textBox_bissid2.Enabled = false;
                textBox_enc2.Enabled = false;
                checkBox_slotactive2.CheckState = CheckState.Unchecked;
                checkBox_slotactive3.CheckState = CheckState.Unchecked;
                checkBox_slotactive4.CheckState = CheckState.Unchecked;
            }
            else if (biss_sira_no == 3)
            {
                checkBox_slotactive3.Enabled = false;
                comboBox_bissmode3.Enabled = false;
                textBox_bisskodu3.Enabled = false;
                comboBox_bisskanalsec3.Enabled = false;
                textBox_bissid3.Enabled = false;
                textBox_enc3.Enabled = false;
                checkBox_slotactive3.CheckState = CheckState.Unchecked;
                checkBox_slotactive4.CheckState = CheckState.Unchecked;
            }
            else if (biss_sira_no == 4)
            {
                checkBox_slotactive4.Enabled = false;
                comboBox_bissmode4.Enabled = false;
                textBox_bisskodu4.Enabled = false;
                comboBox_bisskanalsec4.Enabled = false;
                textBox_bissid4.Enabled = false;
                textBox_enc4.Enabled = false;
                checkBox_slotactive4.CheckState = CheckState.Unchecked;
            }
        }
        /// <summary>
        /// Unchecks the checkboxes and blanks the mode, key and channel text from the given slot
        /// through slot 4. For example, 3 clears slots 3 and 4. The ID and ENC boxes are not
        /// touched, and any other number does nothing.
        /// </summary>
        private void EKRAN_DEGERLERI_TEMIZLE(int baslangıc_slot)
        {
            if (baslangıc_slot == 1)
            {
                // Unchecking raises each checkbox's CheckedChanged handler, which also disables
                // those slots through BISS_MODU_PASIF.
                checkBox_slotactive1.CheckState = CheckState.Unchecked;
                checkBox_slotactive2.CheckState = CheckState.Unchecked;
                checkBox_slotactive3.CheckState = CheckState.Unchecked;
                checkBox_slotactive4.CheckState = CheckState.Unchecked;
                comboBox_bissmode1.Text = "";
                textBox_bisskodu1.Text = "";
                comboBox_bisskanalsec1.Text = "";
                comboBox_bissmode2.Text = "";
                textBox_bisskodu2.Text = "";
                comboBox_bisskanalsec2.Text = "";
                comboBox_bissmode3.Text = "";
                textBox_bisskodu3.Text = "";
                comboBox_bisskanalsec3.Text = "";
                comboBox_bissmode4.Text = "";
                textBox_bisskodu4.Text = "";
                comboBox_bisskanalsec4.Text = "";
            }
            else if (baslangıc_slot == 2)
            {
                checkBox_slotactive2.CheckState = CheckState.Unchecked;
                checkBox_slotactive3.CheckState = CheckState.Unchecked;
                checkBox_slotactive4.CheckState = CheckState.Unchecked;
                comboBox_bissmode2.Text = "";
                textBox_bisskodu2.Text = "";
                comboBox_bisskanalsec2.Text = "";
                comboBox_bissmode3.Text = "";
                textBox_bisskodu3.Text = "";
                comboBox_bisskanalsec3.Text = "";
                comboBox_bissmode4.Text = "";
                textBox_bisskodu4.Text = "";
                comboBox_bisskanalsec4.Text = "";
            }
            else if (baslangıc_slot == 3)
            {
                checkBox_slotactive3.CheckState = CheckState.Unchecked;
                checkBox_slotactive4.CheckState = CheckState.Unchecked;
                comboBox_bissmode3.Text = "";
                textBox_bisskodu3.Text = "";
                comboBox_bisskanalsec3.Text = "";
                comboBox_bissmode4.Text = "";
                textBox_bisskodu4.Text = "";
                comboBox_bisskanalsec4.Text = "";
            }
            else if (baslangıc_slot == 4)
            {
                checkBox_slotactive4.CheckState = CheckState.Unchecked;
                comboBox_bissmode4.Text = "";
                textBox_bisskodu4.Text = "";
                comboBox_bisskanalsec4.Text = "";
            }
        }

        /// <summary>
        /// Index 1 is "Mod E". Only that mode shows slot 1's ID and ENC boxes and their labels; any
        /// other index, including -1, hides them. Hidden boxes keep their text until the BISS
        /// handler clears them for "Mod 1".
        /// </summary>
        private void comboBox_bissmode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_bissmode1.SelectedIndex == 1)
            {
                textBox_bissid1.Visible = true;
                textBox_enc1.Visible = true;
                label_injectedid1.Visible = true;
                label_enc1.Visible = true;
            }
            else
            {
                textBox_enc1.Visible = false;
                textBox_bissid1.Visible = false;
                label_injectedid1.Visible = false;
                label_enc1.Visible = false;
            }
        }
        /// <summary>
        /// Same as the slot 1 handler, for slot 2's ID and ENC boxes and labels.
        /// </summary>
        private void comboBox_bissmode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_bissmode2.SelectedIndex == 1)
            {
                textBox_enc2.Visible = true;
                textBox_bissid2.Visible = true;
                label_injectedid2.Visible = true;
                label_enc2.Visible = true;
            }
            else
            {
                textBox_enc2.Visible = false;
                textBox_bissid2.Visible = false;
                label_injectedid2.Visible = false;
                label_enc2.Visible = false;
            }
        }
        /// <summary>
        /// Same as the slot 1 handler, for slot 3's ID and ENC boxes and labels.
        /// </summary>
        private void comboBox_bissmode3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_bissmode3.SelectedIndex == 1)
            {
                textBox_enc3.Visible = true;
                textBox_bissid3.Visible = true;
                label_injectedid3.Visible = true;
                label_enc3.Visible = true;
            }
            else
            {
                textBox_enc3.Visible = false;
                textBox_bissid3.Visible = false;
                label_injectedid3.Visible = false;
                label_enc3.Visible = false;
            }
        }
        /// <summary>
        /// Same as the slot 1 handler, for slot 4's ID and ENC boxes and labels.
        /// </summary>
        private void comboBox_bissmode4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_bissmode4.SelectedIndex == 1)
            {
                textBox_enc4.Visible = true;
                textBox_bissid4.Visible = true;
                label_injectedid4.Visible = true;
                label_enc4.Visible = true;
            }
            else
            {
                textBox_enc4.Visible = false;
                textBox_bissid4.Visible = false;
                label_injectedid4.Visible = false;
                label_enc4.Visible = false;
            }
        }
    }
}
