/*
 * Gathers the form's many numbered controls into indexable lists, and encodes and sends the
 * channel list, grouped by receiver, when the send button is clicked. The list builders only
 * append. Each one must run once before other code indexes the lists by slot or row. On a click,
 * button_vericigonder_Click clears the per-receiver tables, and KEEP_CHANNELS gives every unset
 * modulator box a random choice. KEEP_CHANNELS then joins the strings from Receiver0 through
 * Receiver3, and SEND_TV_CHANNELS wraps and sends the result. The Receiver methods use the same
 * row index i into Trancievers[0].kanal_no, Trancievers[0].alıcı_no, Lcn_tam_liste and
 * RemuxComboBoxList, so these four must stay aligned row for row.
 */
using System;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Appends buttonKanalSil1 through buttonKanalSil128 in order, so list index i holds
        /// buttonKanalSil(i+1), and the last valid index is 127. Nothing is cleared first, so a
        /// second call would leave 256 entries, with index 128 pointing back at buttonKanalSil1.
        /// </summary>
        void KANAL_BUTTON_LIST_OLUSTUR()
        {
            KanalSilButtonList.Add(buttonKanalSil1);
            KanalSilButtonList.Add(buttonKanalSil2);
            KanalSilButtonList.Add(buttonKanalSil3);
            KanalSilButtonList.Add(buttonKanalSil4);
            KanalSilButtonList.Add(buttonKanalSil5);
            KanalSilButtonList.Add(buttonKanalSil6);
            KanalSilButtonList.Add(buttonKanalSil7);
            KanalSilButtonList.Add(buttonKanalSil8);
            KanalSilButtonList.Add(buttonKanalSil9);
            KanalSilButtonList.Add(buttonKanalSil10);
            KanalSilButtonList.Add(buttonKanalSil11);
            KanalSilButtonList.Add(buttonKanalSil12);
            KanalSilButtonList.Add(buttonKanalSil13);
            KanalSilButtonList.Add(buttonKanalSil14);
            KanalSilButtonList.Add(buttonKanalSil15);
            KanalSilButtonList.Add(buttonKanalSil16);
            KanalSilButtonList.Add(buttonKanalSil17);
            KanalSilButtonList.Add(buttonKanalSil18);
            KanalSilButtonList.Add(buttonKanalSil19);
            KanalSilButtonList.Add(buttonKanalSil20);
            KanalSilButtonList.Add(buttonKanalSil21);
            KanalSilButtonList.Add(buttonKanalSil22);
            KanalSilButtonList.Add(buttonKanalSil23);
            KanalSilButtonList.Add(buttonKanalSil24);
            KanalSilButtonList.Add(buttonKanalSil25);
            KanalSilButtonList.Add(buttonKanalSil26);
            KanalSilButtonList.Add(buttonKanalSil27);
            KanalSilButtonList.Add(buttonKanalSil28);
            KanalSilButtonList.Add(buttonKanalSil29);
            KanalSilButtonList.Add(buttonKanalSil30);
            KanalSilButtonList.Add(buttonKanalSil31);
            KanalSilButtonList.Add(buttonKanalSil32);
            KanalSilButtonList.Add(buttonKanalSil33);
            KanalSilButtonList.Add(buttonKanalSil34);
            KanalSilButtonList.Add(buttonKanalSil35);
            KanalSilButtonList.Add(buttonKanalSil36);
            KanalSilButtonList.Add(buttonKanalSil37);
            KanalSilButtonList.Add(buttonKanalSil38);
            KanalSilButtonList.Add(buttonKanalSil39);
            KanalSilButtonList.Add(buttonKanalSil40);
            KanalSilButtonList.Add(buttonKanalSil41);
            KanalSilButtonList.Add(buttonKanalSil42);
            KanalSilButtonList.Add(buttonKanalSil43);
            KanalSilButtonList.Add(buttonKanalSil44);
            KanalSilButtonList.Add(buttonKanalSil45);
            KanalSilButtonList.Add(buttonKanalSil46);
            KanalSilButtonList.Add(buttonKanalSil47);
            KanalSilButtonList.Add(buttonKanalSil48);
            KanalSilButtonList.Add(buttonKanalSil49);
            KanalSilButtonList.Add(buttonKanalSil50);
            KanalSilButtonList.Add(buttonKanalSil51);
            KanalSilButtonList.Add(buttonKanalSil52);
            KanalSilButtonList.Add(buttonKanalSil53);
            KanalSilButtonList.Add(buttonKanalSil54);
            KanalSilButtonList.Add(buttonKanalSil55);
            KanalSilButtonList.Add(buttonKanalSil56);
            KanalSilButtonList.Add(buttonKanalSil57);
            KanalSilButtonList.Add(buttonKanalSil58);
            KanalSilButtonList.Add(buttonKanalSil59);
            KanalSilButtonList.Add(buttonKanalSil60);
            KanalSilButtonList.Add(buttonKanalSil61);
            KanalSilButtonList.Add(buttonKanalSil62);
            KanalSilButtonList.Add(buttonKanalSil63);
            KanalSilButtonList.Add(buttonKanalSil64);
            KanalSilButtonList.Add(buttonKanalSil65);
            KanalSilButtonList.Add(buttonKanalSil66);
            KanalSilButtonList.Add(buttonKanalSil67);
            KanalSilButtonList.Add(buttonKanalSil68);
            KanalSilButtonList.Add(buttonKanalSil69);
            KanalSilButtonList.Add(buttonKanalSil70);
            KanalSilButtonList.Add(buttonKanalSil71);
            KanalSilButtonList.Add(buttonKanalSil72);
            KanalSilButtonList.Add(buttonKanalSil73);
            KanalSilButtonList.Add(buttonKanalSil74);
            KanalSilButtonList.Add(buttonKanalSil75);
            KanalSilButtonList.Add(buttonKanalSil76);
            KanalSilButtonList.Add(buttonKanalSil77);
            KanalSilButtonList.Add(buttonKanalSil78);
            KanalSilButtonList.Add(buttonKanalSil79);
            KanalSilButtonList.Add(buttonKanalSil80);
            KanalSilButtonList.Add(buttonKanalSil81);
            KanalSilButtonList.Add(buttonKanalSil82);
            KanalSilButtonList.Add(buttonKanalSil83);
            KanalSilButtonList.Add(buttonKanalSil84);
            KanalSilButtonList.Add(buttonKanalSil85);
            KanalSilButtonList.Add(buttonKanalSil86);
            KanalSilButtonList.Add(buttonKanalSil87);
            KanalSilButtonList.Add(buttonKanalSil88);
            KanalSilButtonList.Add(buttonKanalSil89);
            KanalSilButtonList.Add(buttonKanalSil90);
            KanalSilButtonList.Add(buttonKanalSil91);
            KanalSilButtonList.Add(buttonKanalSil92);
            KanalSilButtonList.Add(buttonKanalSil93);
            KanalSilButtonList.Add(buttonKanalSil94);
            KanalSilButtonList.Add(buttonKanalSil95);
            KanalSilButtonList.Add(buttonKanalSil96);
            KanalSilButtonList.Add(buttonKanalSil97);
            KanalSilButtonList.Add(buttonKanalSil98);
            KanalSilButtonList.Add(buttonKanalSil99);
            KanalSilButtonList.Add(buttonKanalSil100);
            KanalSilButtonList.Add(buttonKanalSil101);
            KanalSilButtonList.Add(buttonKanalSil102);
            KanalSilButtonList.Add(buttonKanalSil103);
            KanalSilButtonList.Add(buttonKanalSil104);
            KanalSilButtonList.Add(buttonKanalSil105);
            KanalSilButtonList.Add(buttonKanalSil106);
            KanalSilButtonList.Add(buttonKanalSil107);
            KanalSilButtonList.Add(buttonKanalSil108);
            KanalSilButtonList.Add(buttonKanalSil109);
            KanalSilButtonList.Add(buttonKanalSil110);
            KanalSilButtonList.Add(buttonKanalSil111);
            KanalSilButtonList.Add(buttonKanalSil112);
            KanalSilButtonList.Add(buttonKanalSil113);
            KanalSilButtonList.Add(buttonKanalSil114);
            KanalSilButtonList.Add(buttonKanalSil115);
            KanalSilButtonList.Add(buttonKanalSil116);
            KanalSilButtonList.Add(buttonKanalSil117);
            KanalSilButtonList.Add(buttonKanalSil118);
            KanalSilButtonList.Add(buttonKanalSil119);
            KanalSilButtonList.Add(buttonKanalSil120);
            KanalSilButtonList.Add(buttonKanalSil121);
            KanalSilButtonList.Add(buttonKanalSil122);
            KanalSilButtonList.Add(buttonKanalSil123);
            KanalSilButtonList.Add(buttonKanalSil124);
            KanalSilButtonList.Add(buttonKanalSil125);
            KanalSilButtonList.Add(buttonKanalSil126);
            KanalSilButtonList.Add(buttonKanalSil127);
            // The last of the 128 entries; a row index of 128 or more has no delete button in this
            // list.
            KanalSilButtonList.Add(buttonKanalSil128);
        }
        /// <summary>
        /// Puts the eight comboBox_cam_kanalno boxes of sfr1 at indexes 0 to 7, box n at index n-1.
        /// The next three methods build the same layout from sfr2, sfr3 and sfr4 into their own
        /// lists.
        /// </summary>
        void CAM1_COMBOBOX_OLUSTUR()
        {
            CAM1ComboBoxList.Add(sfr1.comboBox_cam_kanalno1);
            CAM1ComboBoxList.Add(sfr1.comboBox_cam_kanalno2);
            CAM1ComboBoxList.Add(sfr1.comboBox_cam_kanalno3);
            CAM1ComboBoxList.Add(sfr1.comboBox_cam_kanalno4);
            CAM1ComboBoxList.Add(sfr1.comboBox_cam_kanalno5);
            CAM1ComboBoxList.Add(sfr1.comboBox_cam_kanalno6);
            CAM1ComboBoxList.Add(sfr1.comboBox_cam_kanalno7);
            CAM1ComboBoxList.Add(sfr1.comboBox_cam_kanalno8);
        }
        /// <summary>
        /// Same layout as CAM1ComboBoxList, taken from sfr2.
        /// </summary>
        void CAM2_COMBOBOX_OLUSTUR()
        {
            CAM2ComboBoxList.Add(sfr2.comboBox_cam_kanalno1);
            CAM2ComboBoxList.Add(sfr2.comboBox_cam_kanalno2);
            CAM2ComboBoxList.Add(sfr2.comboBox_cam_kanalno3);
            CAM2ComboBoxList.Add(sfr2.comboBox_cam_kanalno4);
            CAM2ComboBoxList.Add(sfr2.comboBox_cam_kanalno5);
            CAM2ComboBoxList.Add(sfr2.comboBox_cam_kanalno6);
            CAM2ComboBoxList.Add(sfr2.comboBox_cam_kanalno7);
            CAM2ComboBoxList.Add(sfr2.comboBox_cam_kanalno8);
        }
        /// <summary>
        /// Same layout again, from sfr3.
        /// </summary>
        void CAM3_COMBOBOX_OLUSTUR()
        {
            CAM3ComboBoxList.Add(sfr3.comboBox_cam_kanalno1);
            CAM3ComboBoxList.Add(sfr3.comboBox_cam_kanalno2);
            CAM3ComboBoxList.Add(sfr3.comboBox_cam_kanalno3);
            CAM3ComboBoxList.Add(sfr3.comboBox_cam_kanalno4);
            CAM3ComboBoxList.Add(sfr3.comboBox_cam_kanalno5);
            CAM3ComboBoxList.Add(sfr3.comboBox_cam_kanalno6);
            CAM3ComboBoxList.Add(sfr3.comboBox_cam_kanalno7);
            CAM3ComboBoxList.Add(sfr3.comboBox_cam_kanalno8);
        }
        /// <summary>
        /// Same layout, from sfr4; like the others it only appends, so running it twice gives 16
        /// entries with the second eight repeating the first.
        /// </summary>
        void CAM4_COMBOBOX_OLUSTUR()
        {
            CAM4ComboBoxList.Add(sfr4.comboBox_cam_kanalno1);
            CAM4ComboBoxList.Add(sfr4.comboBox_cam_kanalno2);
            CAM4ComboBoxList.Add(sfr4.comboBox_cam_kanalno3);
            CAM4ComboBoxList.Add(sfr4.comboBox_cam_kanalno4);
            CAM4ComboBoxList.Add(sfr4.comboBox_cam_kanalno5);
            CAM4ComboBoxList.Add(sfr4.comboBox_cam_kanalno6);
            CAM4ComboBoxList.Add(sfr4.comboBox_cam_kanalno7);
            CAM4ComboBoxList.Add(sfr4.comboBox_cam_kanalno8);
        }
        /// <summary>
        /// Four slot lists per sfr form start here. Within one form, slot n sits at index n-1 in
        /// its channel-select, active, key, ID, enc and mode lists, so one index reaches every
        /// control of a slot.
        /// </summary>
        void BISS1_COMBOBOX_OLUSTUR()
        {
            BISS1ComboBoxList.Add(sfr1.comboBox_bisskanalsec1);
            BISS1ComboBoxList.Add(sfr1.comboBox_bisskanalsec2);
            BISS1ComboBoxList.Add(sfr1.comboBox_bisskanalsec3);
            BISS1ComboBoxList.Add(sfr1.comboBox_bisskanalsec4);
        }
        /// <summary>
        /// Channel-select boxes of sfr2, slots 1 to 4 at indexes 0 to 3.
        /// </summary>
        void BISS2_COMBOBOX_OLUSTUR()
        {
            BISS2ComboBoxList.Add(sfr2.comboBox_bisskanalsec1);
            BISS2ComboBoxList.Add(sfr2.comboBox_bisskanalsec2);
            BISS2ComboBoxList.Add(sfr2.comboBox_bisskanalsec3);
            BISS2ComboBoxList.Add(sfr2.comboBox_bisskanalsec4);
        }
        /// <summary>
        /// Channel-select boxes of sfr3, same index layout.
        /// </summary>
        void BISS3_COMBOBOX_OLUSTUR()
        {
            BISS3ComboBoxList.Add(sfr3.comboBox_bisskanalsec1);
            BISS3ComboBoxList.Add(sfr3.comboBox_bisskanalsec2);
            BISS3ComboBoxList.Add(sfr3.comboBox_bisskanalsec3);
            BISS3ComboBoxList.Add(sfr3.comboBox_bisskanalsec4);
        }
        /// <summary>
        /// Channel-select boxes of sfr4, same index layout.
        /// </summary>
        void BISS4_COMBOBOX_OLUSTUR()
        {
            BISS4ComboBoxList.Add(sfr4.comboBox_bisskanalsec1);
            BISS4ComboBoxList.Add(sfr4.comboBox_bisskanalsec2);
            BISS4ComboBoxList.Add(sfr4.comboBox_bisskanalsec3);
            BISS4ComboBoxList.Add(sfr4.comboBox_bisskanalsec4);
        }
        /// <summary>
        /// The checkBox_slotactive boxes of sfr1, indexed like the channel-select list above so the
        /// same index marks the same slot.
        /// </summary>
        void BISS1_CHECKBOX_OLUSTUR()
        {
            BISS1CheckBoxList.Add(sfr1.checkBox_slotactive1);
            BISS1CheckBoxList.Add(sfr1.checkBox_slotactive2);
            BISS1CheckBoxList.Add(sfr1.checkBox_slotactive3);
            BISS1CheckBoxList.Add(sfr1.checkBox_slotactive4);
        }
        /// <summary>
        /// Slot check boxes of sfr2, same order.
        /// </summary>
        void BISS2_CHECKBOX_OLUSTUR()
        {
            BISS2CheckBoxList.Add(sfr2.checkBox_slotactive1);
            BISS2CheckBoxList.Add(sfr2.checkBox_slotactive2);
            BISS2CheckBoxList.Add(sfr2.checkBox_slotactive3);
            BISS2CheckBoxList.Add(sfr2.checkBox_slotactive4);
        }
        /// <summary>
        /// Slot check boxes of sfr3, same order.
        /// </summary>
        void BISS3_CHECKBOX_OLUSTUR()
        {
            BISS3CheckBoxList.Add(sfr3.checkBox_slotactive1);
            BISS3CheckBoxList.Add(sfr3.checkBox_slotactive2);
            BISS3CheckBoxList.Add(sfr3.checkBox_slotactive3);
            BISS3CheckBoxList.Add(sfr3.checkBox_slotactive4);
        }
        /// <summary>
        /// Slot check boxes of sfr4, same order.
        /// </summary>
        void BISS4_CHECKBOX_OLUSTUR()
        {
            BISS4CheckBoxList.Add(sfr4.checkBox_slotactive1);
            BISS4CheckBoxList.Add(sfr4.checkBox_slotactive2);
            BISS4CheckBoxList.Add(sfr4.checkBox_slotactive3);
            BISS4CheckBoxList.Add(sfr4.checkBox_slotactive4);
        }
        /// <summary>
        /// The textBox_bisskodu boxes of sfr1, in slot order.
        /// </summary>
        void BISSKEY1_TEXTBOX_OLUSTUR()
        {
            BissKey1TextboxList.Add(sfr1.textBox_bisskodu1);
            BissKey1TextboxList.Add(sfr1.textBox_bisskodu2);
            BissKey1TextboxList.Add(sfr1.textBox_bisskodu3);
            BissKey1TextboxList.Add(sfr1.textBox_bisskodu4);
        }
        /// <summary>
        /// Key boxes of sfr2, slot order.
        /// </summary>
        void BISSKEY2_TEXTBOX_OLUSTUR()
        {
            BissKey2TextboxList.Add(sfr2.textBox_bisskodu1);
            BissKey2TextboxList.Add(sfr2.textBox_bisskodu2);
            BissKey2TextboxList.Add(sfr2.textBox_bisskodu3);
            BissKey2TextboxList.Add(sfr2.textBox_bisskodu4);
        }
        /// <summary>
        /// Key boxes of sfr3, slot order.
        /// </summary>
        void BISSKEY3_TEXTBOX_OLUSTUR()
        {
            BissKey3TextboxList.Add(sfr3.textBox_bisskodu1);
            BissKey3TextboxList.Add(sfr3.textBox_bisskodu2);
            BissKey3TextboxList.Add(sfr3.textBox_bisskodu3);
            BissKey3TextboxList.Add(sfr3.textBox_bisskodu4);
        }
        /// <summary>
        /// Key boxes of sfr4, slot order.
        /// </summary>
        void BISSKEY4_TEXTBOX_OLUSTUR()
        {
            BissKey4TextboxList.Add(sfr4.textBox_bisskodu1);
            BissKey4TextboxList.Add(sfr4.textBox_bisskodu2);
            BissKey4TextboxList.Add(sfr4.textBox_bisskodu3);
            BissKey4TextboxList.Add(sfr4.textBox_bisskodu4);
        }
        /// <summary>
        /// The textBox_bissid boxes of sfr1, in slot order.
        /// </summary>
        void BISSID1_TEXTBOX_OLUSTUR()
        {
            BissID1TextboxList.Add(sfr1.textBox_bissid1);
            BissID1TextboxList.Add(sfr1.textBox_bissid2);
            BissID1TextboxList.Add(sfr1.textBox_bissid3);
            BissID1TextboxList.Add(sfr1.textBox_bissid4);
        }
        /// <summary>
        /// ID boxes of sfr2, slot order.
        /// </summary>
        void BISSID2_TEXTBOX_OLUSTUR()
        {
            BissID2TextboxList.Add(sfr2.textBox_bissid1);
            BissID2TextboxList.Add(sfr2.textBox_bissid2);
            BissID2TextboxList.Add(sfr2.textBox_bissid3);
            BissID2TextboxList.Add(sfr2.textBox_bissid4);
        }
        /// <summary>
        /// ID boxes of sfr3, slot order.
        /// </summary>
        void BISSID3_TEXTBOX_OLUSTUR()
        {
            BissID3TextboxList.Add(sfr3.textBox_bissid1);
            BissID3TextboxList.Add(sfr3.textBox_bissid2);
            BissID3TextboxList.Add(sfr3.textBox_bissid3);
            BissID3TextboxList.Add(sfr3.textBox_bissid4);
        }
        /// <summary>
        /// ID boxes of sfr4, slot order.
        /// </summary>
        void BISSID4_TEXTBOX_OLUSTUR()
        {
            BissID4TextboxList.Add(sfr4.textBox_bissid1);
            BissID4TextboxList.Add(sfr4.textBox_bissid2);
            BissID4TextboxList.Add(sfr4.textBox_bissid3);
            BissID4TextboxList.Add(sfr4.textBox_bissid4);
        }
        /// <summary>
        /// The textBox_enc boxes of sfr1, in slot order.
        /// </summary>
        void BISSENC1_TEXTBOX_OLUSTUR()
        {
            BissEnc1TextboxList.Add(sfr1.textBox_enc1);
            BissEnc1TextboxList.Add(sfr1.textBox_enc2);
            BissEnc1TextboxList.Add(sfr1.textBox_enc3);
            BissEnc1TextboxList.Add(sfr1.textBox_enc4);
        }
        /// <summary>
        /// Enc boxes of sfr2, slot order.
        /// </summary>
        void BISSENC2_TEXTBOX_OLUSTUR()
        {
            BissEnc2TextboxList.Add(sfr2.textBox_enc1);
            BissEnc2TextboxList.Add(sfr2.textBox_enc2);
            BissEnc2TextboxList.Add(sfr2.textBox_enc3);
            BissEnc2TextboxList.Add(sfr2.textBox_enc4);
        }
        /// <summary>
        /// Enc boxes of sfr3, slot order.
        /// </summary>
        void BISSENC3_TEXTBOX_OLUSTUR()
        {
            BissEnc3TextboxList.Add(sfr3.textBox_enc1);
            BissEnc3TextboxList.Add(sfr3.textBox_enc2);
            BissEnc3TextboxList.Add(sfr3.textBox_enc3);
            BissEnc3TextboxList.Add(sfr3.textBox_enc4);
        }
        /// <summary>
        /// Enc boxes of sfr4, slot order.
        /// </summary>
        void BISSENC4_TEXTBOX_OLUSTUR()
        {
            BissEnc4TextboxList.Add(sfr4.textBox_enc1);
            BissEnc4TextboxList.Add(sfr4.textBox_enc2);
            BissEnc4TextboxList.Add(sfr4.textBox_enc3);
            BissEnc4TextboxList.Add(sfr4.textBox_enc4);
        }
        /// <summary>
        /// The comboBox_bissmode boxes of sfr1, in slot order.
        /// </summary>
        void BISMOD1_COMBOBOX_OLUSTUR()
        {
            BissMode1ComboBoxList.Add(sfr1.comboBox_bissmode1);
            BissMode1ComboBoxList.Add(sfr1.comboBox_bissmode2);
            BissMode1ComboBoxList.Add(sfr1.comboBox_bissmode3);
            BissMode1ComboBoxList.Add(sfr1.comboBox_bissmode4);
        }
        /// <summary>
        /// Mode boxes of sfr2, slot order.
        /// </summary>
        void BISMOD2_COMBOBOX_OLUSTUR()
        {
            BissMode2ComboBoxList.Add(sfr2.comboBox_bissmode1);
            BissMode2ComboBoxList.Add(sfr2.comboBox_bissmode2);
            BissMode2ComboBoxList.Add(sfr2.comboBox_bissmode3);
            BissMode2ComboBoxList.Add(sfr2.comboBox_bissmode4);
        }
        /// <summary>
        /// Mode boxes of sfr3, slot order.
        /// </summary>
        void BISMOD3_COMBOBOX_OLUSTUR()
        {
            BissMode3ComboBoxList.Add(sfr3.comboBox_bissmode1);
            BissMode3ComboBoxList.Add(sfr3.comboBox_bissmode2);
            BissMode3ComboBoxList.Add(sfr3.comboBox_bissmode3);
            BissMode3ComboBoxList.Add(sfr3.comboBox_bissmode4);
        }
        /// <summary>
        /// Mode boxes of sfr4, slot order; this completes the last of the four-entry lists.
        /// </summary>
        void BISMOD4_COMBOBOX_OLUSTUR()
        {
            BissMode4ComboBoxList.Add(sfr4.comboBox_bissmode1);
            BissMode4ComboBoxList.Add(sfr4.comboBox_bissmode2);
            BissMode4ComboBoxList.Add(sfr4.comboBox_bissmode3);
            BissMode4ComboBoxList.Add(sfr4.comboBox_bissmode4);
        }
        /// <summary>
        /// Builds and sends the whole channel list in one step, but only while yayin_ara_mesgul is
        /// 0. Otherwise it shows a message asking the user to wait until the channels are listed,
        /// and nothing is changed.
        /// </summary>
        private void button_vericigonder_Click(object sender, EventArgs e)
        {
            string kanallar;
            if (yayin_ara_mesgul == 0)
            {
                kanallar = "";
                // These two counters are reset on every send, before any channel is encoded.
                genel_kontrol = 0;
                kanal_sayisi = 0;

                // Clears all 16 cells of the four 4-by-4 tables, indexes 0 to 3 on both sides, so
                // values from an earlier send do not carry over.
                for (int d = 0; d < 4; d++)
                {
                    for (int b = 0; b < 4; b++)
                    {
                        alici_verici[d, b] = "";
                        kanal_adeti[d, b] = 0;
                        kanal_lcn_adeti[d, b] = 0;
                        kanal_lcn[d, b] = "";
                    }
                }
                // The order matters: KEEP_CHANNELS must run before SEND_TV_CHANNELS, because it
                // both fills any unset modulator choice and produces the string that is sent.
                kanallar = KEEP_CHANNELS();
                SEND_TV_CHANNELS(kanallar);
            }
            else
                MessageBox.Show("Lütfen Kanalların Listelenmesini Bekleyiniz");
        }
        /// <summary>
        /// Exit menu handler. The connection flag is cleared before the form closes.
        /// </summary>
        private void cikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set to 0 first, so any code that runs while the form is closing already sees the
            // flag cleared.
            baglanildi_kontrol = 0;
            this.Close();
        }

        /// <summary>
        /// Returns the encoded list for all four receivers. First it makes sure every listed row
        /// has a modulator choice, because the Receiver methods build a number from SelectedIndex.
        /// </summary>
        public string KEEP_CHANNELS()
        {
            string kanallar = "";
            Random rnd = new Random();

            // Visits every row of the output list; the rows are filled from the top, so the first
            // row with channel number 0 ends the list.
            for (int i = 0; Trancievers[0].kanal_no[i] != 0; i++)
            {
                // A box left at -1 would make the Receiver methods parse text such as "0-1", which
                // Convert.ToInt16 rejects with a FormatException. That is why every row is given a
                // choice here first.
                if (RemuxComboBoxList[i].SelectedIndex == -1)
                {
                    // Random.Next(0, 4) returns 0, 1, 2 or 3, because the upper bound is
                    // exclusive. The box must hold at least four items, or setting SelectedIndex
                    // throws ArgumentOutOfRangeException.
                    RemuxComboBoxList[i].SelectedIndex = rnd.Next(0, 4);
                }
            }

            // Each Receiver method sends its own receiver's rows, so the list goes out grouped by
            // receiver.
            kanallar = Receiver0() + Receiver1() + Receiver2() + Receiver3();

            // The result is empty when no row has a channel number.
            return kanallar;
        }

        /// <summary>
        /// Encodes the rows whose receiver number is 0. Each row adds a 10-character segment to the
        /// returned string when the channel number fits in five digits and the LCN in three. Each
        /// row also adds a dash-separated entry to Trancievers[0].kanallar, which this method only
        /// appends to and never clears.
        /// </summary>
        public string Receiver0()
        {
            string kanallar = "";
            byte[] bytelarray = new byte[2];
            int ReceiverTipi;
            int byte0;
            int byte1;
            int byte2;
            int byte3;
            ushort byte4;

            // Walks the rows of the output list and sends each row that holds a channel of this
            // receiver, with that row's own LCN and modulator boxes.
            for (int i = 0; Trancievers[0].kanal_no[i] != 0; i++)
            {
                // Channel numbers and receiver numbers for every row are read from element 0 of
                // Trancievers. The receiver is chosen per row by alıcı_no, not by which
                // Trancievers element is used.
                if (Trancievers[0].alıcı_no[i] == 0)
                {
                    byte4 = 0;
                    // Set for each row sent; if no row belongs to this receiver, the flag keeps
                    // whatever value it had.
                    veri_sifirla = 1;
                    // An empty LCN box sends LCN 0. The box is first set to "000", but byte4 stays
                    // 0, so the padding step below rewrites it to "00".
                    if (Lcn_tam_liste[i].Text == "")
                    {
                        Lcn_tam_liste[i].Text = "000";
                    }
                    else
                    {
                        // Text that is not a whole number throws FormatException, and a value
                        // above 65535 throws OverflowException; either one stops the send.
                        byte4 = Convert.ToUInt16(Lcn_tam_liste[i].Text);
                    }
                    // Pads one-digit values to two characters. Char plus string concatenates, so 7
                    // becomes "07". Values of 10 or more keep the text exactly as typed, so "012"
                    // stays "012".
                    if (byte4<10 )
                    {
                        Lcn_tam_liste[i].Text = '0' + byte4.ToString();
                    }
                    

                    // Splits the channel number into decimal digits. For 1234 the steps give byte0
                    // = 1, byte1 = 2, byte2 = 3 and byte3 = 4. For numbers of 10000 or more, byte0
                    // holds everything above the hundreds, so 12345 gives byte0 = 12.
                    byte0 = Trancievers[0].kanal_no[i] / 1000;
                    byte1 = (Trancievers[0].kanal_no[i] - byte0 * 1000) / 100;
                    byte2 = (Trancievers[0].kanal_no[i] - (byte0 * 1000 + byte1 * 100)) / 10;
                    byte3 = Trancievers[0].kanal_no[i] - (byte0 * 1000 + byte1 * 100 + byte2 * 10);

                    // Joins the receiver digit and the modulator index as text and parses the
                    // result. For index 2 the text is "02", which gives 2; Receiver1 to Receiver3
                    // produce values from 10 to 33 in the same way.
                    ReceiverTipi = Convert.ToInt16('0' + RemuxComboBoxList[i].SelectedIndex.ToString());
                    // ReceiverTipi is an int, so GetBytes returns four bytes and replaces the
                    // two-byte array. On a little-endian machine, as BitConverter.IsLittleEndian
                    // reports, element 0 is the low byte, which equals the whole value for 0 to
                    // 33.
                    bytelarray = BitConverter.GetBytes(ReceiverTipi);

                    // Segment layout: type as two digits, channel as five, LCN as three. For
                    // receiver 0, index 2, channel 1234 and LCN 7, the segment is "02" + "01234" +
                    // "007" = "0201234007".
                    kanallar = kanallar + bytelarray[0].ToString("D2") + Trancievers[0].kanal_no[i].ToString("D5") + byte4.ToString("D3");
                    // Same example: this appends "021234-07-", that is the receiver digit, the
                    // index, the four split digits, a dash, the padded LCN text and a closing
                    // dash.
                    Trancievers[0].kanallar = Trancievers[0].kanallar + '0' + RemuxComboBoxList[i].SelectedIndex.ToString() + byte0.ToString() + byte1.ToString() + byte2.ToString() + byte3.ToString() + '-' + Lcn_tam_liste[i].Text + '-';
                }
            }
            return kanallar;
        }
        /// <summary>
        /// Same steps as Receiver0, for rows whose receiver number is 1. The type becomes 10 to 13,
        /// and the text entry goes to Trancievers[1].kanallar.
        /// </summary>
        public string Receiver1()
        {
            string kanallar = "";
            byte[] bytelarray = new byte[2];
            int ReceiverTipi;
            int byte0;
            int byte1;
            int byte2;
            int byte3;
            ushort byte4;

            for (int i = 0; Trancievers[0].kanal_no[i] != 0; i++)
            {
                if (Trancievers[0].alıcı_no[i] == 1)
                {
                    byte4 = 0;
                    veri_sifirla = 1;
                    if (Lcn_tam_liste[i].Text == "")
                    {
                        Lcn_tam_liste[i].Text = "000";
                    }
                    else
                    {
                        byte4 = Convert.ToUInt16(Lcn_tam_liste[i].Text);
                    }
                    if (byte4 < 10)
                    {
                        Lcn_tam_liste[i].Text = '0' + byte4.ToString();
                    }
                    byte0 = Trancievers[0].kanal_no[i] / 1000;
                    byte1 = (Trancievers[0].kanal_no[i] - byte0 * 1000) / 100;
                    byte2 = (Trancievers[0].kanal_no[i] - (byte0 * 1000 + byte1 * 100)) / 10;
                    byte3 = Trancievers[0].kanal_no[i] - (byte0 * 1000 + byte1 * 100 + byte2 * 10);
                    // With receiver digit 1 and index 3, the text is "13", which gives 13. The
                    // segment then starts with "13".
                    ReceiverTipi = Convert.ToInt16('1' + RemuxComboBoxList[i].SelectedIndex.ToString());
                    bytelarray = BitConverter.GetBytes(ReceiverTipi);

                    kanallar = kanallar + bytelarray[0].ToString("D2") + Trancievers[0].kanal_no[i].ToString("D5") + byte4.ToString("D3");
                    // Appends to element 1 of Trancievers, although the channel and receiver
                    // numbers still come from element 0.
                    Trancievers[1].kanallar = Trancievers[1].kanallar + '1' + RemuxComboBoxList[i].SelectedIndex.ToString() + byte0.ToString() + byte1.ToString() + byte2.ToString() + byte3.ToString() + '-' + Lcn_tam_liste[i].Text + '-';
                }
            }
            return kanallar;
        }

        /// <summary>
        /// Same steps for receiver 2; types 20 to 23, and the text entry goes to
        /// Trancievers[2].kanallar.
        /// </summary>
        public string Receiver2()
        {
            string kanallar = "";
            byte[] bytelarray = new byte[2];
            int ReceiverTipi;
            int byte0;
            int byte1;
            int byte2;
            int byte3;
            ushort byte4;

            for (int i = 0; Trancievers[0].kanal_no[i] != 0; i++)
            {
                if (Trancievers[0].alıcı_no[i] == 2)
                {
                    byte4 = 0;
                    veri_sifirla = 1;
                    if (Lcn_tam_liste[i].Text == "")
                    {
                        Lcn_tam_liste[i].Text = "000";
                    }
                    else
                    {
                        byte4 = Convert.ToUInt16(Lcn_tam_liste[i].Text);
                    }
                    if (byte4 < 10)
                    {
                        Lcn_tam_liste[i].Text = '0' + byte4.ToString();
                    }
                    byte0 = Trancievers[0].kanal_no[i] / 1000;
                    byte1 = (Trancievers[0].kanal_no[i] - byte0 * 1000) / 100;
                    byte2 = (Trancievers[0].kanal_no[i] - (byte0 * 1000 + byte1 * 100)) / 10;
                    byte3 = Trancievers[0].kanal_no[i] - (byte0 * 1000 + byte1 * 100 + byte2 * 10);
                    // For index 0 the text is "20", which gives 20.
                    ReceiverTipi = Convert.ToInt16('2' + RemuxComboBoxList[i].SelectedIndex.ToString());
                    bytelarray = BitConverter.GetBytes(ReceiverTipi);

                    kanallar = kanallar + bytelarray[0].ToString("D2") + Trancievers[0].kanal_no[i].ToString("D5") + byte4.ToString("D3");
                    Trancievers[2].kanallar = Trancievers[2].kanallar + '2' + RemuxComboBoxList[i].SelectedIndex.ToString() + byte0.ToString() + byte1.ToString() + byte2.ToString() + byte3.ToString() + '-' + Lcn_tam_liste[i].Text + '-';
                }
            }
            return kanallar;
        }
        /// <summary>
        /// Same steps for receiver 3; types 30 to 33, and the text entry goes to
        /// Trancievers[3].kanallar.
        /// </summary>
        public string Receiver3()
        {
            string kanallar = "";
            byte[] bytelarray = new byte[2];
            int ReceiverTipi;
            int byte0;
            int byte1;
            int byte2;
            int byte3;
            ushort byte4;

            for (int i = 0; Trancievers[0].kanal_no[i] != 0; i++)
            {
                if (Trancievers[0].alıcı_no[i] == 3)
                {
                    byte4 = 0;
                    veri_sifirla = 1;
                    if (Lcn_tam_liste[i].Text == "")
                    {
                        Lcn_tam_liste[i].Text = "000";
                    }
                    else
                    {
                        byte4 = Convert.ToUInt16(Lcn_tam_liste[i].Text);
                    }
                    if (byte4 < 10)
                    {
                        Lcn_tam_liste[i].Text = '0' + byte4.ToString();
                    }
                    byte0 = Trancievers[0].kanal_no[i] / 1000;
                    byte1 = (Trancievers[0].kanal_no[i] - byte0 * 1000) / 100;
                    byte2 = (Trancievers[0].kanal_no[i] - (byte0 * 1000 + byte1 * 100)) / 10;
                    byte3 = Trancievers[0].kanal_no[i] - (byte0 * 1000 + byte1 * 100 + byte2 * 10);
                    // For index 1 the text is "31", which gives 31.
                    ReceiverTipi = Convert.ToInt16('3' + RemuxComboBoxList[i].SelectedIndex.ToString());
                    bytelarray = BitConverter.GetBytes(ReceiverTipi);

                    kanallar = kanallar + bytelarray[0].ToString("D2") + Trancievers[0].kanal_no[i].ToString("D5") + byte4.ToString("D3");
                    Trancievers[3].kanallar = Trancievers[3].kanallar + '3' + RemuxComboBoxList[i].SelectedIndex.ToString() + byte0.ToString() + byte1.ToString() + byte2.ToString() + byte3.ToString() + '-' + Lcn_tam_liste[i].Text + '-';
                }
            }
            return kanallar;
        }

        /// <summary>
        /// Sends the encoded list in a single frame, then waits five seconds.
        /// </summary>
        public void SEND_TV_CHANNELS(string kanallar)
        {
            // The check reads only the first modulator text box, not the kanallar string. A
            // non-empty box with an empty channel string still sends a frame with no segments.
            if (RemuxTextboxList[0].Text != "")
            {
                // Frame layout: "200#STC-", then the concatenated 10-character segments, then
                // "#!#".
                Send("200#STC-" + kanallar + "#!#");

                // Blocks the calling thread for 5000 ms. When called from the click handler this
                // is the UI thread, so the form does not repaint or take input during the wait.
                Thread.Sleep(5000);
            }
            else
            {
                // The message says the list has no channels to send.
                MessageBox.Show("Gondermek İstediğiniz Listede Kanal Bulunmamaktadır!");
            }
        }
    }
}
