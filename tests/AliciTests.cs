/*
 * Drives the receiver panels of the running form through the shared ProgramFixture and checks both
 * the screen and the commands that the device object records. A test fills a receiver's frequency,
 * symbol rate, polarisation and DiSEqC fields with Doldur, starts the search with Ara, then waits
 * with Bulundu or reads the channel boxes with Liste. Tests that change device behaviour, such as
 * KilitsizDurum or the device address in the settings, put the value back afterwards, because
 * every test in the collection uses the same program and device.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Tests in the "Program" collection share one fixture instance and xUnit runs them one after
    /// another, not in parallel, so form and device state carry over from one test to the next.
    /// </summary>
    [Collection("Program")]
    public class AliciTests
    {
        readonly ProgramFixture p;
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so Hazir runs before every test
        /// here.
        /// </summary>
        public AliciTests(ProgramFixture p)
        {
            this.p = p;
            p.Hazir();
        }

        /// <summary>
        /// n is the receiver number 1..4 that ends each control name; pol and diseqc are combo
        /// indexes, and -1 leaves a combo with no selection.
        /// </summary>
        void Doldur(int n, string frekans, string sembol, int pol, int diseqc)
        {
            p.Bosalt();
            p.Calistir(() =>
            {
                p.Alan<TextBox>("textBox_freq" + n).Text = frekans;
                p.Alan<TextBox>("textBox_sembol" + n).Text = sembol;
                p.Alan<ComboBox>("comboBox_pol" + n).SelectedIndex = pol;
                p.Alan<ComboBox>("comboBox_diseqc" + n).SelectedIndex = diseqc;
            });
        }

        /// <summary>
        /// With bekle false the click handler is started with OlayBaslat instead of Olay; the
        /// polarisation test uses this because its handler stops at a warning that MesajKapat then
        /// closes.
        /// </summary>
        void Ara(int n, string frekans, string sembol, int pol, int diseqc, bool bekle = true)
        {
            Doldur(n, frekans, sembol, pol, diseqc);
            if (bekle) p.Olay("pictureBox_yayin_ara_" + n + "_Click", null);
            else p.OlayBaslat("pictureBox_yayin_ara_" + n + "_Click", null);
        }

        /// <summary>
        /// A search counts as finished only when the status label reads "Yayın Var" and the button
        /// caption is back at "Yayın Ara"; the wait gives up after 15000.
        /// </summary>
        bool Bulundu(int n) { return p.Bekle(() => p.Alan<Label>("label_yayin_durumu" + n).Text == "Yayın Var" && p.Alan<Button>("button_yayinara" + n).Text == "Yayın Ara", 15000); }

        /// <summary>
        /// Reads the 50 channel boxes of receiver n in order and stops at the first empty one, so a
        /// gap would cut the list there; 50 matches the per-transponder channel limit in
        /// KanalTablosu.Oku.
        /// </summary>
        string[] Liste(int n) { return p.Oku(() => Enumerable.Range(1, 50).Select(k => p.Alan<TextBox>("textBox_alici" + n + "kanal" + k).Text).TakeWhile(t => t != "").ToArray()); }

        [Fact]
        public void Arama_listeyi_cihazin_tablosundan_doldurur()
        {
            Ara(3, "12130", "2750", 0, 3);
            // The command is 201AA, the receiver index n-1, the frequency, the symbol rate padded
            // to five digits, polarisation, DiSEqC and a final 3: here 2, 12130, 02750, 0, 3, 3.
            Assert.True(p.Cihaz.KomutBekle("201AA21213002750033"));
            Assert.True(Bulundu(3));
            // Entries are numbered and marked TV or RD, and the encrypted service gets a ($)
            // suffix after padding spaces.
            Assert.Equal(new[] { "1.TV ---Yerel Kanal", "2.RD ---Yerel Radyo", "3.RD ---Yerel Radyo Klasik    ($)" }, Liste(3));
            Assert.Equal("Bulunan               : 3", p.Oku(() => p.Alan<Label>("Bulunan_Kanal_say3").Text));
        }

        [Fact]
        public void Yayin_ara_dugmesi_aramayi_baslatir_aramada_iken_iptal_eder()
        {
            Button dugme = p.Alan<Button>("button_yayinara1");
            Doldur(1, "11750", "27500", 0, 1);
            // Clearing first means KomutBekle can only be satisfied by the command that this click
            // sends.
            p.Cihaz.KomutlariTemizle();
            p.Calistir(() => dugme.PerformClick());
            Assert.True(p.Cihaz.KomutBekle("201AA01175027500013"));
            // Read and click in one go: the search's own reply would also set the caption back.
            string[] yazilar = p.Oku(() =>
            {
                string once = dugme.Text;
                dugme.PerformClick();
                return new[] { once, dugme.Text, p.Alan<Label>("label_yayin_durumu1").Text };
            });
            Assert.Equal(new[] { "Aramayı İptal Et", "Yayın Ara", "Arama İptal Edildi" }, yazilar);
        }

        [Fact]
        public void Bilinmeyen_transponder_denemelerden_sonra_hata_verir()
        {
            p.Cihaz.KomutlariTemizle();
            // '0' makes the device answer searches with an unlocked state; the finally block puts
            // '3' back for the other tests.
            p.Cihaz.KilitsizDurum = '0';
            try
            {
                Ara(4, "11111", "22000", 0, 0);
                Assert.StartsWith("Alıcı ile Haberleşme Sağlanamıyor", p.MesajKapat());
                // Exactly six copies of the same search command must arrive, the first try and
                // five repeats, before the error message appears.
                Assert.Equal(6, p.Cihaz.AlinanKomutlar().Count(k => k == "201AA31111122000003"));
                Assert.Equal("Yayın Yok", p.Oku(() => p.Alan<Label>("label_yayin_durumu4").Text));
            }
            finally { p.Cihaz.KilitsizDurum = '3'; }
        }

        [Fact]
        public void Polarizasyon_secilmeden_arama_gonderilmez()
        {
            p.Cihaz.KomutlariTemizle();
            // pol -1 leaves the polarisation combo empty, which the handler must refuse before any
            // 201AA command is sent.
            Ara(2, "11750", "27500", -1, 1, false);
            Assert.Equal("Lütfen \"Polarizasyon\" ve\\veya \"Anten\" seçiniz...", p.MesajKapat());
            Assert.DoesNotContain(p.Cihaz.AlinanKomutlar(), k => k.StartsWith("201AA"));
        }

        [Fact]
        public void Lnb_dugmeleri_komutu_gonderir_cihaz_tutar()
        {
            RadioButton acik = p.Alan<RadioButton>("radioButton_lnbpwrOn1"), kapali = p.Alan<RadioButton>("radioButton_lnbpwrOff1");
            // Waits until the startup read has set lnb_baslangic and shown LNB on, so the two
            // changes below start from the on state.
            Assert.True(p.Bekle(() => p.Alan<int>("lnb_baslangic") == 1 && acik.Checked));
            p.Calistir(() => kapali.Checked = true);
            // The digit after LNB0 follows the radio buttons: 0 for off, 1 for on.
            Assert.Contains("2000LNB0003", p.Cihaz.AlinanKomutlar());
            p.Calistir(() => acik.Checked = true);
            Assert.Contains("2000LNB0103", p.Cihaz.AlinanKomutlar());
        }

        [Fact]
        public void Lnb_komutundan_sonra_cevap_vermeyen_cihaz_beklemesi_sinirlidir()
        {
            RadioButton acik = p.Alan<RadioButton>("radioButton_lnbpwrOn1"), kapali = p.Alan<RadioButton>("radioButton_lnbpwrOff1");
            Assert.True(p.Bekle(() => p.Alan<int>("lnb_baslangic") == 1));
            p.Calistir(() => acik.Checked = true);
            ManualResetEvent bitti = new ManualResetEvent(false);
            System.Exception hata = null;
            // The handler is queued with BeginInvoke so that this thread can wait on bitti with a
            // 60 second limit instead of being blocked along with the UI thread.
            p.Form.BeginInvoke((System.Action)(() =>
            {
                // 203.0.113.9 (TEST-NET-3) answers no ping: the device stays silent after the command.
                p.Ayarlar["cihaz_ip"] = "203.0.113.9";
                try { kapali.Checked = true; }
                catch (System.Exception e) { hata = e; }
                finally { p.Ayarlar["cihaz_ip"] = "127.0.0.1"; bitti.Set(); }
            }));
            // If the handler has not returned, its finally block has not run yet, so the address
            // is restored here as well before the asserts.
            bool dondu = bitti.WaitOne(60000);
            p.Ayarlar["cihaz_ip"] = "127.0.0.1";
            Assert.True(dondu, "the handler still waits for the silent device");
            Assert.Null(hata);
            Assert.Contains("2000LNB0003", p.Cihaz.AlinanKomutlar());
            // Switches LNB back on for the tests that follow.
            p.Calistir(() => acik.Checked = true);
        }

        [Fact]
        public void Secili_kanal_varken_sil_reddedilir()
        {
            Ara(4, "10970", "27500", 1, 2);
            Assert.True(Bulundu(4));
            TextBox kanal = p.Alan<TextBox>("textBox_alici4kanal1");
            MouseEventArgs tik = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            // The first click selects channel 1, so deletion is refused with a warning and all six
            // channels stay; the second click on the same box clears the selection, and the delete
            // then empties the list and the frequency box.
            p.Olay("textBox_alici4_MouseClick", kanal, tik);
            p.OlayBaslat("Sil4_Click", null);
            Assert.StartsWith("Lütfen alıcıda bulunan seçili yayınları", p.MesajKapat());
            Assert.Equal(6, Liste(4).Length);
            p.Olay("textBox_alici4_MouseClick", kanal, tik);
            p.Olay("Sil4_Click", null);
            Assert.Empty(Liste(4));
            Assert.Equal("", p.Oku(() => p.Alan<TextBox>("textBox_freq4").Text));
        }

        [Fact]
        public void Tv_kutusu_kaldirilinca_yalniz_radyolar_kalir()
        {
            Ara(1, "11054", "30000", 1, 0);
            Assert.True(Bulundu(1));
            CheckBox tv = p.Alan<CheckBox>("TV1");
            // Clearing TV1 hides the other four services of the 11054 transponder and leaves its
            // one radio; checking it again brings all five back.
            p.Calistir(() => tv.Checked = false);
            Assert.Equal(new[] { "1.RD ---Ornek Radyo Bir" }, Liste(1));
            p.Calistir(() => tv.Checked = true);
            Assert.Equal(5, Liste(1).Length);
        }

        [Fact]
        public void Frekans_kutusu_harf_almaz()
        {
            KeyPressEventArgs harf = new KeyPressEventArgs('a'), rakam = new KeyPressEventArgs('5');
            // Handled true means the key press is dropped, so a letter is rejected and a digit
            // passes.
            p.Olay("textBox_freq3_KeyPress", p.Alan<TextBox>("textBox_freq3"), harf);
            p.Olay("textBox_freq3_KeyPress", p.Alan<TextBox>("textBox_freq3"), rakam);
            Assert.True(harf.Handled);
            Assert.False(rakam.Handled);
        }
    }
}
