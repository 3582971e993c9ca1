using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cihaz;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Runs the program as it runs itself: one Form1 on its own UI thread with its message loop,
    /// the device setting pointed at the device stand-in on 127.0.0.1. Form1 keeps its row lists
    /// in statics, so one Form1 serves the whole run, as one serves one program start.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public CihazSunucusu Cihaz;
        public Form1 Form;
        public ApplicationSettingsBase Ayarlar;
        Thread uiThread;

        public ProgramFixture()
        {
            Type ayarTipi = typeof(Form1).Assembly.GetType("WindowsFormsApplication1.Properties.Settings");
            ApplicationSettingsBase ayarlar = (ApplicationSettingsBase)ayarTipi.GetProperty("Default").GetValue(null);
            Ayarlar = ayarlar;
            // The program starts netsh and tftp by name: the stand-ins in stubs/ come first on PATH,
            // and the tftp stand-in hands files to this device stand-in's TFTP port.
            string stubs = Path.GetDirectoryName(TabloYolu());
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            System.Net.Sockets.UdpClient bos = new System.Net.Sockets.UdpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, 0));
            int tftpPort = ((System.Net.IPEndPoint)bos.Client.LocalEndPoint).Port;
            bos.Close();
            Environment.SetEnvironmentVariable("CIHAZ_TFTP_PORT", tftpPort.ToString());
            Cihaz = new CihazSunucusu(TabloYolu(), 0, tftpPort);
            Cihaz.Baslat();
            ayarlar["cihaz_ip"] = "127.0.0.1";
            ayarlar["cihaz_port"] = Cihaz.Port;

            ManualResetEvent hazir = new ManualResetEvent(false);
            uiThread = new Thread(() =>
            {
                Form = new Form1();
                Form.Shown += (s, e) => hazir.Set();
                Application.Run(Form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            Assert.True(hazir.WaitOne(60000), "Form1 did not open");
        }

        public static string TabloYolu()
        {
            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(klasor, "stubs", "kanal_tablosu.txt")))
                klasor = Path.GetDirectoryName(klasor);
            return Path.Combine(klasor, "stubs", "kanal_tablosu.txt");
        }

        /// <summary>Runs an action on the UI thread and waits for it.</summary>
        public void Calistir(Action is_)
        {
            Form.Invoke(is_);
        }

        public T Oku<T>(Func<T> okuma)
        {
            return (T)Form.Invoke(okuma);
        }

        public T Alan<T>(string ad)
        {
            FieldInfo f = typeof(Form1).GetField(ad, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)f.GetValue(f.IsStatic ? null : Form);
        }

        public void AlanYaz(string ad, object deger)
        {
            FieldInfo f = typeof(Form1).GetField(ad, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            f.SetValue(f.IsStatic ? null : Form, deger);
        }

        /// <summary>Calls one of Form1's event handlers on the UI thread, as the control would.</summary>
        public void Olay(string isleyici, object gonderen, EventArgs e = null)
        {
            MethodInfo m = typeof(Form1).GetMethod(isleyici, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Calistir(() => m.Invoke(Form, new object[] { gonderen, e ?? EventArgs.Empty }));
        }

        /// <summary>Starts a handler that opens a modal window, without waiting for it.</summary>
        public void OlayBaslat(string isleyici, object gonderen, EventArgs e = null)
        {
            MethodInfo m = typeof(Form1).GetMethod(isleyici, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Form.BeginInvoke((Action)(() => m.Invoke(Form, new object[] { gonderen, e ?? EventArgs.Empty })));
        }

        /// <summary>Waits, with the program running, until the condition holds.</summary>
        public bool Bekle(Func<bool> kosul, int zamanAsimiMs = 20000)
        {
            Stopwatch sure = Stopwatch.StartNew();
            while (sure.ElapsedMilliseconds < zamanAsimiMs)
            {
                if (Oku(kosul)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>The open window of the given type other than Form1 (a dialog or message box).</summary>
        public Form AcikPencere(Func<Form, bool> uygun, int zamanAsimiMs = 20000)
        {
            Form bulunan = null;
            Bekle(() =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f != Form && f.Visible && uygun(f)) { bulunan = f; return true; }
                return false;
            }, zamanAsimiMs);
            return bulunan;
        }

        // Not inside a start-up read and no reply awaited: done (baslangic_degerleri and yayin_araniyor 0), or stalled with the
        // device quiet for longer than the read's own pauses (1 s between receivers).
        public void Hazir()
        {
            int n = -1;
            Stopwatch sessiz = Stopwatch.StartNew();
            Assert.True(Bekle(() =>
            {
                int k = Cihaz.AlinanKomutlar().Count;
                if (k != n) { n = k; sessiz.Restart(); }
                return Alan<Label>("label_bağlanti_uyari").Text.StartsWith("Bağlantı Başarılı") && Alan<int>("baslangic_durumu_oku") == 0
                    && Alan<int>("yayin_ara_mesgul") == 0 && ((Alan<int>("baslangic_degerleri") == 0 && Alan<int>("yayin_araniyor") == 0) || sessiz.ElapsedMilliseconds > 2500);
            }, 30000));
        }

        public void Temizle()
        {
            OlayBaslat("pictureBox_listeyi_temizle_Click", null);
            Dugme(AcikPencere(f => f.Text == "Uyarı!"), "Evet");
            Assert.True(Bekle(() => Form1.RemuxTextboxList.All(t => t.Text == "")));
        }

        public void Bosalt()
        {
            Hazir();
            if (Oku(() => Form1.RemuxTextboxList.Any(t => t.Text != ""))) Temizle();
        }

        public void Dispose()
        {
            try { Calistir(() => { Form.Dispose(); }); } catch (Exception) { }
            Cihaz.Durdur();
        }

        /// <summary>
        /// Waits for a message box (Mono shows it as its own MessageBoxForm, its text in
        /// msgbox_text), presses its first button on the box's own thread and returns its message;
        /// null if none opened.
        /// </summary>
        public string MesajKapat(int zamanAsimiMs = 20000)
        {
            Form kutu = AcikPencere(f => f.GetType().Name == "MessageBoxForm", zamanAsimiMs);
            if (kutu == null) return null;
            string metin = (string)kutu.Invoke((Func<string>)(() =>
            {
                string m = (string)kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(kutu);
                kutu.Controls.OfType<Button>().First().PerformClick();
                return m;
            }));
            Bekle(() => !kutu.Visible, 5000);
            return metin;
        }

        /// <summary>Presses the button with this text in an open window (a dialog, or Mono's message
        /// box, whose OK is a plain Button) on the window's own thread, without waiting: the click
        /// may open the next modal window.</summary>
        public void Dugme(Form pencere, string yazi)
        {
            Button b = (Button)pencere.Invoke((Func<Button>)(() => DugmeBul(pencere, yazi)));
            Assert.True(b != null, "no button " + yazi);
            pencere.BeginInvoke((Action)(() => b.PerformClick()));
        }

        static Button DugmeBul(Control ust, string yazi)
        {
            foreach (Control c in ust.Controls)
            {
                Button b = c is Button && c.Text == yazi ? (Button)c : DugmeBul(c, yazi);
                if (b != null) return b;
            }
            return null;
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramKoleksiyonu : ICollectionFixture<ProgramFixture>
    {
    }
}
