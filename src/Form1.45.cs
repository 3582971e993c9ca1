using System.Timers;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;




namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// One entry per output row, 0..128; every delete handler refreshes all 129 from the combo
        /// boxes once the device answers again.
        /// </summary>
        public int[] selected_index_prev = new int[129];
        private System.Net.NetworkInformation.PingReply DonenCevap;

        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label Secilen_Yayin_say1;
        private System.Windows.Forms.Label Ver_Yayin_say1;
        private System.Windows.Forms.Label Ver_Yayin_say4;
        private System.Windows.Forms.Label Secilen_Yayin_say4;
        private System.Windows.Forms.Label Ver_Yayin_say3;
        private System.Windows.Forms.Label Secilen_Yayin_say3;
        private System.Windows.Forms.Label Ver_Yayin_say2;
        private System.Windows.Forms.Label Secilen_Yayin_say2;
        /// <summary>
        /// Count of filled output rows; a delete decrements it and then disables and clears the row
        /// at that index, the one left vacant by shifting rows up.
        /// </summary>
        private int vericilere_aktarılma_sirasi = 0;
        public int kanal_siliniyor = 0;
        private int secilen_yayin_sayisi_alici1 = 0;
        private int secilen_yayin_sayisi_alici2 = 0;
        private int secilen_yayin_sayisi_alici3 = 0;
        private int secilen_yayin_sayisi_alici4 = 0;
        private int modulatordeki_yayin_sayisi_alici1 = 0;
        private int modulatordeki_yayin_sayisi_alici2 = 0;
        private int modulatordeki_yayin_sayisi_alici3 = 0;
        private int modulatordeki_yayin_sayisi_alici4 = 0;
        /// <summary>
        /// Set to 1 for the whole of a delete and back to 0 at its end, including the blocking ping
        /// wait.
        /// </summary>
        private int yayin_araniyor = 0;

        Receiver[] Receivers = new Receiver[4];
        /// <summary>
        /// Only element 0 is used by the delete handlers; each receiver_kanal_sirasi entry is one
        /// receiver digit plus two channel digits, e.g. "207" means receiver 2, channel 7.
        /// </summary>
        Tranciever[] Trancievers = new Tranciever[1];
        System.Net.NetworkInformation.Ping ping_at;

        public static List<System.Windows.Forms.TextBox> Alici1TextboxList = new List<System.Windows.Forms.TextBox>();
        public static List<System.Windows.Forms.TextBox> Alici2TextboxList = new List<System.Windows.Forms.TextBox>();
        public static List<System.Windows.Forms.TextBox> Alici3TextboxList = new List<System.Windows.Forms.TextBox>();
        public static List<System.Windows.Forms.TextBox> Alici4TextboxList = new List<System.Windows.Forms.TextBox>();
        public static List<System.Windows.Forms.TextBox> RemuxTextboxList = new List<System.Windows.Forms.TextBox>();
        public static List<System.Windows.Forms.ComboBox> RemuxComboBoxList = new List<System.Windows.Forms.ComboBox>();
        public static List<System.Windows.Forms.Button> KanalSilButtonList = new List<System.Windows.Forms.Button>();
        public static List<System.Windows.Forms.TextBox> Lcn_tam_liste = new List<System.Windows.Forms.TextBox>();
    }
}
