/*
 * Defines the state behind Form1: three nested classes that hold fixed-size arrays or single
 * values, and a set of static fields shared by every Form1 instance. In Receiver and in Tranciever
 * all arrays are allocated with the same length, so one index addresses the same slot in each;
 * nothing here ties those entries together or checks them. The static control lists, save buffers
 * and per-group values start empty or zeroed and are only declared here. The static form and
 * helper objects are each created once, with the other static fields.
 */
using System.Collections.Generic;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Groups arrays of 51 elements (valid indices 0 to 50) with four int counters. Every
        /// property hands out and replaces the stored array reference itself. A caller writing
        /// receiver.kanal_no[3] = 7 therefore changes this object's array directly. Assigning a new
        /// array of another length, or null, changes the bounds that every later index relies on.
        /// </summary>
        public class Receiver
        {
            /// <summary>
            /// Unsigned 16-bit slots hold 0 to 65535, so an int value needs an explicit cast before
            /// it can be stored.
            /// </summary>
            private ushort[] _kanal_no;
            /// <summary>
            /// String elements start as null, not empty, until set, so readers of kanal_ismi and
            /// kanal_tipi must allow for null entries.
            /// </summary>
            private string[] _kanal_ismi;
            private int[] _lcn_number;
            private int[] _lcn_durumu;
            private string[] _kanal_tipi;
            /// <summary>
            /// The counters are plain ints separate from the arrays. Nothing here bounds them by
            /// the array length of 51 or relates them to one another.
            /// </summary>
            private int _tv_sayisi;
            private int _radyo_sayisi;
            private int _secilen_kanal_sayisi;
            /// <summary>
            /// These are stored as int rather than bool, so any int value can be written. The
            /// constructor leaves every element 0.
            /// </summary>
            private int[] _sifrelimi;
            private int[] _secildimi;
            private int _toplam_kanal_sayisi;
            /// <summary>
            /// Each property below passes straight through to its backing field, with no check on
            /// null or length.
            /// </summary>
            public ushort[] kanal_no
            {
                get
                {
                    return this._kanal_no;
                }
                set
                {
                    this._kanal_no = value;
                }
            }
            public string[] kanal_ismi
            {
                get
                {
                    return this._kanal_ismi;
                }
                set
                {
                    this._kanal_ismi = value;
                }
            }
            public int[] lcn_number
            {
                get
                {
                    return this._lcn_number;
                }
                set
                {
                    this._lcn_number = value;
                }
            }
            public int[] lcn_durumu
            {
                get
                {
                    return this._lcn_durumu;
                }
                set
                {
                    this._lcn_durumu = value;
                }
            }
            public string[] kanal_tipi
            {
                get
                {
                    return this._kanal_tipi;
                }
                set
                {
                    this._kanal_tipi = value;
                }
            }
            public int tv_sayisi
            {
                get
                {
                    return this._tv_sayisi;
                }
                set
                {
                    this._tv_sayisi = value;
                }
            }
            public int radyo_sayisi
            {
                get
                {
                    return this._radyo_sayisi;
                }
                set
                {
                    this._radyo_sayisi = value;
                }
            }
            public int secilen_kanal_sayisi
            {
                get
                {
                    return this._secilen_kanal_sayisi;
                }
                set
                {
                    this._secilen_kanal_sayisi = value;
                }
            }
            public int[] sifrelimi
            {
                get
                {
                    return this._sifrelimi;
                }
                set
                {
                    this._sifrelimi = value;
                }
            }
            public int[] secildimi
            {
                get
                {
                    return this._secildimi;
                }
                set
                {
                    this._secildimi = value;
                }
            }
            public int toplam_kanal_sayisi
            {
                get
                {
                    return this._toplam_kanal_sayisi;
                }
                set
                {
                    this._toplam_kanal_sayisi = value;
                }
            }
            /// <summary>
            /// Allocates all seven arrays at 51 elements each. Setting the counters to 0 repeats
            /// the int default, so a new Receiver starts with every number 0 and every string null.
            /// </summary>
            public Receiver()
            {
                this.kanal_no = new ushort[51];
                this.kanal_ismi = new string[51];
                this.lcn_number = new int[51];
                this.lcn_durumu = new int[51];
                this.kanal_tipi = new string[51];
                this.tv_sayisi = 0;
                this.radyo_sayisi = 0;
                this.secilen_kanal_sayisi = 0;
                this.sifrelimi = new int[51];
                this.secildimi = new int[51];
                this.toplam_kanal_sayisi = 0;
            }
        }
        /// <summary>
        /// Uses the same layout as Receiver but with arrays of 129 elements (indices 0 to 128) and
        /// no counters.
        /// </summary>
        public class Tranciever
        {
            private int[] _alıcı_no;
            private int[] _verici_no;
            private ushort[] _kanal_no;
            private string[] _kanal_ismi;
            private int[] _lcn;
            private string _kanallar;
            private int[] _sifrelimi;
            private string[] _kanal_tipi;
            private string[] _receiver_kanal_sirasi;
            public int[] alıcı_no
            {
                get
                {
                    return this._alıcı_no;
                }
                set
                {
                    this._alıcı_no = value;
                }
            }
            public int[] verici_no
            {
                get
                {
                    return this._verici_no;
                }
                set
                {
                    this._verici_no = value;
                }
            }
            public ushort[] kanal_no
            {
                get
                {
                    return this._kanal_no;
                }
                set
                {
                    this._kanal_no = value;
                }
            }
            public string[] kanal_ismi
            {
                get
                {
                    return this._kanal_ismi;
                }
                set
                {
                    this._kanal_ismi = value;
                }
            }
            public int[] lcn
            {
                get
                {
                    return this._lcn;
                }
                set
                {
                    this._lcn = value;
                }
            }
            public string kanallar
            {
                get
                {
                    return this._kanallar;
                }
                set
                {
                    this._kanallar = value;
                }
            }
            public int[] sifrelimi
            {
                get
                {
                    return this._sifrelimi;
                }
                set
                {
                    this._sifrelimi = value;
                }

            }
            public string[] kanal_tipi
            {
                get
                {

                    return this._kanal_tipi;
                }
                set
                {
                    this._kanal_tipi = value;
                }
            }
            public string[] receiver_kanal_sirasi
            {
                get
                {

                    return this._receiver_kanal_sirasi;
                }
                set
                {
                    this._receiver_kanal_sirasi = value;
                }
            }
            /// <summary>
            /// Allocates all eight arrays at 129 elements. The single string kanallar is not set
            /// here, so it stays null until assigned, while every array is non-null right after
            /// construction.
            /// </summary>
            public Tranciever()
            {
                this.alıcı_no = new int[129];
                this.verici_no = new int[129];
                this.kanal_no = new ushort[129];
                this.kanal_ismi = new string[129];
                this.lcn = new int[129];
                this.sifrelimi = new int[129];
                this.kanal_tipi = new string[129];
                this.receiver_kanal_sirasi = new string[129];
            }
        }
        /// <summary>
        /// Holds five int settings with no range checks, so any int, including a negative one, is
        /// accepted.
        /// </summary>
        public class Information
        {
            private int _freq;
            private int _symbol;
            private int _pol;
            private int _antenna;
            private int _lnb_power;
            public int freq
            {
                get
                {
                    return this._freq;
                }
                set
                {

                    this._freq = value;
                }
            }
            public int symbol
            {
                get
                {

                    return this._symbol;
                }
                set
                {

                    this._symbol = value;
                }
            }
            public int pol
            {
                get
                {

                    return this._pol;
                }
                set
                {
                    this._pol = value;
                }
            }
            public int antenna
            {
                get
                {
                    return this._antenna;
                }
                set
                {
                    this._antenna = value;
                }
            }
            public int lnb_power
            {
                get
                {
                    return this._lnb_power;
                }
                set
                {
                    this._lnb_power = value;
                }
            }
            /// <summary>
            /// The explicit zeroing repeats the field defaults, so a new Information always starts
            /// with all five values 0.
            /// </summary>
            public Information()
            {
                this.freq = 0;
                this.symbol = 0;
                this.pol = 0;
                this.antenna = 0;
                this.lnb_power = 0;
            }
        }
        /// <summary>
        /// Every list is static, starts empty and is only declared here. The lists are therefore
        /// shared by all Form1 instances and keep holding their controls after a form is closed or
        /// disposed.
        /// </summary>
        public static List<TextBox> Alici1TextboxList = new List<TextBox>();
        public static List<TextBox> Alici2TextboxList = new List<TextBox>();
        public static List<TextBox> Alici3TextboxList = new List<TextBox>();
        public static List<TextBox> Alici4TextboxList = new List<TextBox>();
        public static List<TextBox> RemuxTextboxList = new List<TextBox>();
        public static List<ComboBox> RemuxComboBoxList = new List<ComboBox>();
        public static List<Button> KanalSilButtonList = new List<Button>();
        public static List<TextBox> Lcn_tam_liste = new List<TextBox>();
        /// <summary>
        /// CAM and BISS lists come in sets numbered 1 to 4, one set for each ComboBox, CheckBox and
        /// TextBox kind named below.
        /// </summary>
        public static List<ComboBox> CAM1ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> CAM2ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> CAM3ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> CAM4ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> BISS1ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> BISS2ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> BISS3ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> BISS4ComboBoxList = new List<ComboBox>();
        public static List<CheckBox> BISS1CheckBoxList = new List<CheckBox>();
        public static List<CheckBox> BISS2CheckBoxList = new List<CheckBox>();
        public static List<CheckBox> BISS3CheckBoxList = new List<CheckBox>();
        public static List<CheckBox> BISS4CheckBoxList = new List<CheckBox>();
        public static List<TextBox> BissKey1TextboxList = new List<TextBox>();
        public static List<TextBox> BissKey2TextboxList = new List<TextBox>();
        public static List<TextBox> BissKey3TextboxList = new List<TextBox>();
        public static List<TextBox> BissKey4TextboxList = new List<TextBox>();
        public static List<TextBox> BissID1TextboxList = new List<TextBox>();
        public static List<TextBox> BissID2TextboxList = new List<TextBox>();
        public static List<TextBox> BissID3TextboxList = new List<TextBox>();
        public static List<TextBox> BissID4TextboxList = new List<TextBox>();
        public static List<TextBox> BissEnc1TextboxList = new List<TextBox>();
        public static List<TextBox> BissEnc2TextboxList = new List<TextBox>();
        public static List<TextBox> BissEnc3TextboxList = new List<TextBox>();
        public static List<TextBox> BissEnc4TextboxList = new List<TextBox>();
        public static List<ComboBox> BissMode1ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> BissMode2ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> BissMode3ComboBoxList = new List<ComboBox>();
        public static List<ComboBox> BissMode4ComboBoxList = new List<ComboBox>();
        /// <summary>
        /// Because this field is private and static, only Form1 code can read it, and all instances
        /// share one value.
        /// </summary>
        private static int tcp_durumu = 0;
        /// <summary>
        /// The helper objects here are created once, no later than the first use of a Form1 static
        /// field, and the same instances are reused for the rest of the process.
        /// </summary>
        public static Kaydet kayit = new Kaydet();
        /// <summary>
        /// ip_uyari is one shared IPuyari whose button handlers call Dispose. A disposed form
        /// cannot be shown again, so it serves a single display unless the field is replaced.
        /// </summary>
        public static IPuyari ip_uyari = new IPuyari();
        /// <summary>
        /// The four save buffers hold 50 strings each (indices 0 to 49), one fewer than Receiver's
        /// 51 slots. The count beside each buffer is a separate int that nothing here keeps within
        /// 50.
        /// </summary>
        public static string[] kayit_receiver1 = new string[50];
        public static int kayit_receiver1_kanal_sayisi = 0;
        public static string[] kayit_receiver2 = new string[50];
        public static int kayit_receiver2_kanal_sayisi = 0;
        public static string[] kayit_receiver3 = new string[50];
        public static int kayit_receiver3_kanal_sayisi = 0;
        public static string[] kayit_receiver4 = new string[50];
        public static int kayit_receiver4_kanal_sayisi = 0;
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        public static string mod_tipi = "";
        /// <summary>
        /// The four Mod groups each keep a flag, a double and a string form of it, an int and
        /// another string. The double and its string are separate fields that nothing here keeps in
        /// step.
        /// </summary>
        public static bool Mod1_etkin = false;
        public static bool Mod2_etkin = false;
        public static bool Mod3_etkin = false;
        public static bool Mod4_etkin = false;
        public static double Mod1_frekans = 0;
        public static double Mod2_frekans = 0;
        public static double Mod3_frekans = 0;
        public static double Mod4_frekans = 0;
        public static string Mod1_frekans_str = "";
        public static string Mod2_frekans_str = "";
        public static string Mod3_frekans_str = "";
        public static string Mod4_frekans_str = "";
        public static int Mod1_yuzde_veri = 0;
        public static int Mod2_yuzde_veri = 0;
        public static int Mod3_yuzde_veri = 0;
        public static int Mod4_yuzde_veri = 0;
        public static string Mod1_seviye_str = "";
        public static string Mod2_seviye_str = "";
        public static string Mod3_seviye_str = "";
        public static string Mod4_seviye_str = "";
        /// <summary>
        /// These arrays hold 128 elements (indices 0 to 127), one fewer than a Tranciever array's
        /// 129, so copying a full Tranciever array into them needs a bound check.
        /// </summary>
        public static int[] tranciever_alici_no = new int[128];
        public static int[] tranciever_sid = new int[128];
        /// <summary>
        /// dosyadan_oku and yazilim_yukle_int are ints set to 0 here, and nothing in this file
        /// limits the values they may take.
        /// </summary>
        public static int dosyadan_oku = 0;
        public static Dosya_oku dosya_okuma = new Dosya_oku();
        public static yazilim_guncelleme yazilim_guncelle = new yazilim_guncelleme();
        public static int yazilim_yukle_int = 0;
    }
}
