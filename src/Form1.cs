/*
 * Main window of the program, whose constructor builds the screen in a fixed order. It creates the
 * designer controls, fills the receiver and transmitter tables, builds the per-receiver text
 * boxes, combo boxes and check boxes at runtime, and calls baglan. It then records the starting
 * selection of every remux combo box and finally starts backgroundWorker1. Many fields are sized
 * four, matching the four Receivers and Trancievers slots, and are shared with the other parts of
 * this partial class.
 */
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using System.ServiceProcess;


namespace WindowsFormsApplication1
{ 
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fixed 1000-byte buffers; anything written into them past index 999 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private byte[] Buffer = new byte[1000];
        private byte[] Buffer1 = new byte[1000];
        private byte[] alınan_veriler = new byte[1000];
        private int alinan_veri_sirasi = 0;
        private int veri_sifirla = 0;
        private int komut_no = 0;
        /// <summary>
        /// Created with the form and hidden at once in the constructor, so it exists before any
        /// code shows it.
        /// </summary>
        private Loading yukleme_ekrani = new Loading();
        private int baslangic_durumu_oku = 0;
        private int baslangic_degerleri = 0;
        private int gonderilen_alici = 0;
        private int baglanildi_kontrol = 0;
        private int yayin_ara_mesgul = 0;
        /// <summary>
        /// Built once from the logged-in user name, so a user named operator gives
        /// C:\Users\operator\Desktop\QAM_TM.txt; a later change of user is not picked up.
        /// </summary>
        private string kurulum_dosyasi_yolu = "C:\\Users\\" + SystemInformation.UserName.ToString() + "\\Desktop\\QAM_TM.txt";
        public int kalite = 0;
        public int seviye = 0;
        private string radyo = " R   --";
        private string tv =" TV  --";
        private int program_kontrol = 0;
        private int alici_numarasi = 5;
        /// <summary>
        /// Every 4x4 table here has the same shape, so an index pair valid for one is valid for the
        /// others.
        /// </summary>
        public string[,] alici_verici = new string[4, 4];
        public int alici_no = 0;
        public int verici_no = 0;
        public int[,] kanal_adeti = new int[4, 4];
        public int[,] kanal_lcn_adeti = new int[4, 4];
        public string[,] kanal_lcn = new string[4, 4];
        private string[] modulator = new string[4];
        private int[] modulator_kanal_sayısı = new int[4];
        public int lcn_c = -1;
        public int lcn_enable = 0;
        private int[] alici_durum_sirasi = new int[128];
        private int vericilere_aktarılma_sirasi = 0;

        private string[] freq_prev = new string[4];
        private string[] sr_prev = new string[4];
        private int[] pol_prev = new int[4];
        private int[] dsq_prev = new int[4];
        private string[] kanallar_prev = new string[4];

        private int yayin_ara_iptal1 = 0;
        private int kanal_sayisi = 0;
        
        
        
        private int genel_kontrol = 0;
        public int vegas = 0;
        public int vegks = 0;

        
        
        public int verici_gonder_izin = 0;
        public int kanal_siliniyor = 0;
        public int ping_sayac = 0;
        public int ping_var = 0;
        public int zaman_say = 0;

        private int secilen_yayin_sayisi_alici1 = 0;
        private int secilen_yayin_sayisi_alici2 = 0;
        private int secilen_yayin_sayisi_alici3 = 0;
        private int secilen_yayin_sayisi_alici4 = 0;

        private int modulatordeki_yayin_sayisi_alici1 = 0;
        private int modulatordeki_yayin_sayisi_alici2 = 0;
        private int modulatordeki_yayin_sayisi_alici3 = 0;
        private int modulatordeki_yayin_sayisi_alici4 = 0;

        private int lnb_baslangic = 0;

        private int bilgi_guncelle = 0;
        private int app_restart = 0;
        private int baslangic_durumu_okuma_kontrol = 0;
        private int baslangic_durumu_okuma_kontrol_sayac = 0;
        public string ofd_path = "";

        private int bilgileri_guncelle_buton_yak_sondur = 0;
        private int yayin_araniyor = 0;
        private int kurulum_dosyasi_yukleniyor = 0;

        private int[] yayin_var_mi = new int[4];

        private int[] sifre_islemleri_menusu_ilk = new int[4];

        /// <summary>
        /// Receivers holds null entries until System_Init fills all four, so nothing may read it
        /// before that call.
        /// </summary>
        private Receiver[] Receivers = new Receiver[4];
        /// <summary>
        /// Starts with room for one entry and is replaced by a four-entry array in System_Init
        /// before any element is used.
        /// </summary>
        private Tranciever[] Trancievers = new Tranciever[1];
        private Information[] Informations = new Information[1];

        private Ping ping_at = new Ping();
        private Socket ClientSocket;
        private System.IO.StreamWriter SW;
        private int modulasyon_tipi = 0;
        private sifre sfr;

        private int baglanti_istegi_gonder = 0;
        private int ping_timeout = 5000;
        private int baglanti_kontrol = 1;
        private string lnb_control = "";

        private int gelen_yayin_kontrol1 = 0;
        private int gelen_yayin_kontrol2 = 0;
        private int gelen_yayin_kontrol3 = 0;
        private int gelen_yayin_kontrol4 = 0;
        private int acilis_kontrol = 0;

        private int alici_baglanti_kontrol = 0;

        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            yukleme_ekrani.Visible = false;
            // Turns off the cross-thread check on controls, so code running on backgroundWorker1
            // or timer threads can touch controls without InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            // sfr1 to sfr4 and sfr are created before InitializeComponent; sfr gets its back
            // reference to this form only after the controls exist.
            sfr1 = new sifre();
            sfr2 = new sifre();
            sfr3 = new sifre();
            sfr4 = new sifre();
            sfr = new sifre();
            sifre_islemleri_menusu_ilk[0] = 0;
            sifre_islemleri_menusu_ilk[1] = 0;
            sifre_islemleri_menusu_ilk[2] = 0;
            sifre_islemleri_menusu_ilk[3] = 0;
            // Must come before System_Init and the generator calls below, which set properties on
            // designer controls that are null until this runs.
            this.InitializeComponent();
            sfr.frm1 = this;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.System_Init();



            // The runtime-generated controls are made before baglan and before the worker starts,
            // so neither meets a missing control.
            ALICI1_TEXTBOX_OLUSTUR();
            ALICI2_TEXTBOX_OLUSTUR();
            ALICI3_TEXTBOX_OLUSTUR();
            ALICI4_TEXTBOX_OLUSTUR();

            REMUX_TEXTBOX_OLUSTUR();
            REMUX_COMBOBOX_OLUSTUR();
            LCN_LISTE_YARAT();
            KANAL_BUTTON_LIST_OLUSTUR();

            CAM1_COMBOBOX_OLUSTUR();//cam combobox isimleri oluşturma
            CAM2_COMBOBOX_OLUSTUR();
            CAM3_COMBOBOX_OLUSTUR();
            CAM4_COMBOBOX_OLUSTUR();

            BISS1_COMBOBOX_OLUSTUR(); //kanalların bisscomboboxları olusturuluyor
            BISS2_COMBOBOX_OLUSTUR();
            BISS3_COMBOBOX_OLUSTUR();
            BISS4_COMBOBOX_OLUSTUR();

            BISS1_CHECKBOX_OLUSTUR();
            BISS2_CHECKBOX_OLUSTUR();
            BISS3_CHECKBOX_OLUSTUR();
            BISS4_CHECKBOX_OLUSTUR();

            BISSKEY1_TEXTBOX_OLUSTUR();//kanalların biss key textboxları olusturuluyor
            BISSKEY2_TEXTBOX_OLUSTUR();
            BISSKEY3_TEXTBOX_OLUSTUR();
            BISSKEY4_TEXTBOX_OLUSTUR();

            BISSID1_TEXTBOX_OLUSTUR();
            BISSID2_TEXTBOX_OLUSTUR();
            BISSID3_TEXTBOX_OLUSTUR();
            BISSID4_TEXTBOX_OLUSTUR();

            BISSENC1_TEXTBOX_OLUSTUR();
            BISSENC2_TEXTBOX_OLUSTUR();
            BISSENC3_TEXTBOX_OLUSTUR();
            BISSENC4_TEXTBOX_OLUSTUR();

            BISMOD1_COMBOBOX_OLUSTUR();
            BISMOD2_COMBOBOX_OLUSTUR();
            BISMOD3_COMBOBOX_OLUSTUR();
            BISMOD4_COMBOBOX_OLUSTUR();
            baglan();

            // One slot per remux combo box, indices 0 to 128, so RemuxComboBoxList must already
            // hold at least 129 boxes from REMUX_COMBOBOX_OLUSTUR.
            selected_index_prev = new int[129];
            for (int a = 0; a <= 128; a++)
                selected_index_prev[a] = RemuxComboBoxList[a].SelectedIndex;

            // Cancellation is enabled before RunWorkerAsync, so CancelAsync can stop the worker
            // later; the worker starts last, once every control is in place.
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Creates the receiver and transmitter tables and gives the modulator combos a selection,
        /// so nothing reads them empty before the device status arrives.
        /// </summary>
        private void System_Init()
        {
            // The loop below indexes 0 to 3, so the one-entry array from the field initializer is
            // replaced here; without it Trancievers[1] would throw IndexOutOfRangeException.
            Trancievers = new Tranciever[4];
            for (int i = 0; i < 4; i++)
            {
                Receivers[i] = new Receiver();
                Trancievers[i] = new Tranciever();
            }
            // Selecting index 0 means every one of these combos has a selected item before any
            // handler or device reply reads it.
            comboBoxQAM.SelectedIndex = 0;
            comboBox_verici_baslangicfreq.SelectedIndex = 0;
            comboBox_verici1seviye.SelectedIndex = 0;
            comboBox_verici2seviye.SelectedIndex = 0;
            comboBox_verici3seviye.SelectedIndex = 0;
            comboBox_verici4seviye.SelectedIndex = 0;
        }
    }
}
