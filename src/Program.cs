/*
 * Chooses the startup form from this machine's IPv4 address: when the first up Ethernet adapter
 * with an IPv4 address has one of five fixed addresses, Form1 runs, otherwise IPuyari does. Both
 * helpers pick adapters the same way, by enumeration order, operational status Up and Ethernet
 * type.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace WindowsFormsApplication1
{
    static class Program
    {
        /// <summary>
        /// An up Ethernet adapter with no IPv4 address is skipped, and the search moves on to the
        /// next adapter.
        /// </summary>
        public static string LocalIPAddress()
      {
          foreach (System.Net.NetworkInformation.NetworkInterface n in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
          {
              // Only an adapter that is up counts, the one that IPuyari's netsh call sets; the
              // first match in enumeration order wins.
              if (n.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up && n.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
              {
                  foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in n.GetIPProperties().UnicastAddresses)
                  {
                      if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                      {
                          return ip.Address.ToString();//localIP
                      }
                  }
              }
          }
          // A single space can never equal a listed address, so Main then opens IPuyari.
          return " ";
      }

        /// <summary>
        /// Returns the first up Ethernet adapter's name even if it has no IPv4 address, so it can
        /// name a different adapter than LocalIPAddress picks; returns an empty string when none is
        /// up.
        /// </summary>
        public static string ethernet_conn_name()
        {
            System.Net.NetworkInformation.NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

            string conn_name = "";

            foreach (System.Net.NetworkInformation.NetworkInterface adapter in nics)
            {
                if (adapter.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                {
                    if (adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                    {
                        conn_name = adapter.Name;
                        break;
                    }
                }
            }
            return conn_name;
        }

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {

            // Both calls must come before any window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            try
            {
                if (LocalIPAddress() == "10.0.34.185" || LocalIPAddress() == "10.0.34.186" || LocalIPAddress() == "10.0.34.187" || LocalIPAddress() == "10.0.34.188" || LocalIPAddress() == "10.0.34.189")
                {
                    Application.Run(new Form1());
                }
                else
                {
                    Application.Run(new IPuyari());
                }
            }
            catch (Exception)
            {
                // Any exception while reading adapters or running Form1 also ends in IPuyari.
                Application.Run(new IPuyari());
            }
            
        


        }
    }
}
