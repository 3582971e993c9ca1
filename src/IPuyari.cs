using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class IPuyari : Form
    {
        public int ip_ok = 2;

        /// <summary>
        /// Returns the first IPv4 address of the first Ethernet adapter that is Up, the one that
        /// ethernet_conn_name names for netsh. It returns a single space, never null, when none is
        /// found.
        /// </summary>
        public static string LocalIPAddress()
        {
            foreach (var networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.OperationalStatus == OperationalStatus.Up && networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    foreach (var ip in networkInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            return ip.Address.ToString();
                        }
                    }
                }
            }
            return " ";
        }
        /// <summary>
        /// Returns the Name of the first adapter, in GetAllNetworkInterfaces order, that is Up and
        /// Ethernet, or an empty string if there is none. The address loop only writes to the
        /// console and does not affect the result.
        /// </summary>
        public string ethernet_conn_name()
        {
            NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            String sResult = "";
            foreach (NetworkInterface adapter in nics)
            {
                if ((adapter.OperationalStatus == OperationalStatus.Up))
                {
                    if (adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        sResult = adapter.Name;
                        UnicastIPAddressInformationCollection uniCast1 = adapter.GetIPProperties().UnicastAddresses;
                        foreach (UnicastIPAddressInformation uni1 in uniCast1)
                        {
                            Console.WriteLine(uni1.Address.AddressFamily + "\t: " + uni1.Address);
                        }
                        break;
                    }
                }
            }
            return sResult;
        }

        public IPuyari()
        {
            InitializeComponent();
        }

        private void IPuyari_Load(object sender, EventArgs e)
        {
            label1.Text = "FaceTron yazılımı çalışırken bilgisayarınızın IP'si 10.0.34.185 \r\nolarak ayarlanacaktır. Programı kapattığınızda bilgisayar \r\n\"Otomatik olarak IP adresi al(varsayılan)\" ayarına geri dönecektir.\r\n\r\nDevam etmek istiyor musunuz?";
        }

        private async void button_evet_Click(object sender, EventArgs e)
        {
            // This is the base of the last octet: round i requests 185 + i, so i = 0 to 4 gives
            // .185 to .189.
            int ip_deger = 185;
            
            label1.Font = new Font(this.label1.Font.FontFamily, 10);
            label1.Text = "\r\nIP ayarları yapılandırılıyor..\r\nLütfen bekleyin..";
            button_evet.Visible = false;
            button_hayir.Visible = false;

            ip_ok = 1;

            for (int i = 0; i <= 4; i++)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                psi.FileName = "netsh";
                psi.Arguments = "interface ip set address \"" + ethernet_conn_name().Replace("\"", "") +"\" static 10.0.34." + (ip_deger + i).ToString() + " 255.255.0.0";


                // Using runas with UseShellExecute asks Windows for elevation. Process.Start
                // returns without waiting for netsh to finish, so the address check waits for the
                // delay below.
                psi.Verb = "runas";
                psi.UseShellExecute = true;
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                try
                {
                    System.Diagnostics.Process.Start(psi);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Refusing the elevation prompt raises Win32Exception. The loop stops, but
                    // control still reaches the restart and Dispose below it.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    break;
                }
                // Waits 5 s for the change to apply without blocking the UI thread, so five failures
                // take about 25 s.
                await Task.Delay(5000); // thread bekletme
                // The await lets the dialog be closed during the wait; if it has been disposed,
                // returning skips the label updates and the restart.
                if (this.IsDisposed)
                {
                    return;
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // Any of the five addresses counts as success, not only the one just requested, so
                // an address set by an earlier round also ends the loop.
                if ((LocalIPAddress() == "10.0.34.185") || (LocalIPAddress() == "10.0.34.186") || (LocalIPAddress() == "10.0.34.187") || (LocalIPAddress() == "10.0.34.188") || (LocalIPAddress() == "10.0.34.189"))
                {
                    
                    break;
                }
                label1.Text = "\r\nYapılandırma başarısız.\r\nLütfen ethernet bağlantınızı kontrol edin.\r\nTekrar deneniyor..  " + (i+1).ToString() + " / 5";
                // After the fifth failure, the retry-count text is replaced by a final message
                // before the loop ends.
                if (i == 4)
                {
                    label1.Text = "\r\nLütfen ethernet kablo bağlantınızı kontrol edin.";
                }
            }
            
            
            // Runs after success, failure or refused elevation alike, starting the executable
            // again before this dialog is disposed.
            System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath);
            this.Dispose();
        }

        private void button_hayir_Click(object sender, EventArgs e)
        {
            ip_ok = 0;
            this.Dispose();
        }

        /// <summary>
        /// Both closing events set 0, so closing the window counts the same as pressing the no
        /// button.
        /// </summary>
        private void IPuyari_FormClosing(object sender, FormClosingEventArgs e)
        {
            ip_ok = 0;
        }

        private void IPuyari_FormClosed(object sender, FormClosedEventArgs e)
        {
            ip_ok = 0;
        }
    }
}
