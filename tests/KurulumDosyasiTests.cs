/*
 * Exercises saving and loading a setup file. A round trip saves a known device state, resets the
 * device to factory settings, loads the file back and expects the same state. Two shorter tests
 * save without a serial number and load a file that is not a setup file. OlayBaslat opens the
 * modal dialogs without blocking, AcikPencere finds them and Dugme presses their buttons on their
 * own threads.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    [Collection("Program")]
    public class KurulumDosyasiTests
    {
        readonly ProgramFixture p;
        /// <summary>
        /// Each test starts only after the program is idle, so no start-up read runs behind the
        /// dialogs.
        /// </summary>
        public KurulumDosyasiTests(ProgramFixture p) { this.p = p; p.Hazir(); }

        // Dosya -> Kurulumu Kaydet; the folder as the "Klasör Seç" dialog leaves it.
        Kaydet KaydetAc(string klasor, string seriNo)
        {
            Directory.CreateDirectory(klasor);
            p.OlayBaslat("kurulumuKaydetToolStripMenuItem_Click", null);
            Kaydet k = (Kaydet)p.AcikPencere(f => f is Kaydet);
            // Kaydet's private field fb is written by reflection and button2 is enabled by hand,
            // since the folder dialog itself is never shown.
            p.Calistir(() =>
            {
                ((FolderBrowserDialog)typeof(Kaydet).GetField("fb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(k)).SelectedPath = klasor;
                k.button2.Enabled = true;
                k.Controls["textbox_SeriNo"].Text = seriNo;
            });
            // Clears the log right before the save, so the KAYIT3 checks see only what the save
            // sent.
            p.Cihaz.KomutlariTemizle();
            p.Dugme(k, "Kaydet");
            return k;
        }

        // Dosya -> Oku: the file dialog answered with the path, then "Evet".
        void Yukle(string yol)
        {
            p.Cihaz.KomutlariTemizle();
            p.OlayBaslat("okuToolStripMenuItem_Click", null);
            Form secim = p.AcikPencere(f => f.Text == "Open");
            // The Open dialog takes the path in its first DropDown-style combo, the editable one.
            p.Calistir(() => secim.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = yol);
            p.Dugme(secim, "Open");
            p.Dugme(p.AcikPencere(f => f is Dosya_oku), "Evet");
        }

        string CihazDurumu()
        {
            // Builds a comparable snapshot of the device server. It holds each receiver's tuning,
            // LNB, CAM codes and BISS slots, then the modulator settings, then all assignments
            // sorted so that their order on the device does not matter.
            var m = p.Cihaz.Modulator;
            return string.Concat(p.Cihaz.Alicilar.Select(a => $"{a.Frekans},{a.SembolOrani},{a.Polarizasyon},{a.Diseqc},{a.LnbAcik},"
                    + string.Join(".", a.CamKodlari) + "," + string.Concat(a.BissSlotlari.Select(s => s.Mod + s.Anahtar + s.KanalKodu)) + "|"))
                + $"{m.Qam},{m.BaslangicFrekansi},{string.Join(".", m.Etkin)},{string.Join(".", m.Seviye)},{m.SembolOrani}|"
                + string.Join(";", p.Cihaz.Atamalar().Select(a => a.ToString()).OrderBy(s => s));
        }

        [Fact]
        public void Kaydedilen_kurulum_fabrika_ayarli_cihaza_yuklenince_ayni_durumu_verir()
        {
            p.Cihaz.KomutlariTemizle();
            // Empties the output list and waits for its closing 2001GDFR3 before the device is
            // stopped and reset.
            p.OlayBaslat("pictureBox_listeyi_temizle_Click", null);
            p.Dugme(p.AcikPencere(f => f.Text == "Uyarı!"), "Evet");
            Assert.True(p.Cihaz.KomutBekle("2001GDFR3"));
            p.Cihaz.Durdur();
            p.Cihaz.FabrikaAyarlari();
            // Builds the device state to be saved while the device is stopped; the checks on the
            // file's text further down expect values taken from it.
            foreach (string k in new[] { "201AA01105430000103", "201AA11175027500013", "2000LNB3003", "201AA31213002750033", "2001STC 0001003012",
                "2001STC 1202003000", "2001STC 0301005005", "2014a331401e0\u007f1H1(65003", "2001***1\x04#}", "2001+++111###0123456789AB*\x03-!" })
                p.Cihaz.Uygula(k);
            p.Cihaz.KomutlariTemizle();
            // Cleared so that the restart runs the start-up read, whose last command 2001GDFR3 is
            // awaited below.
            p.AlanYaz("baslangic_durumu_okuma_kontrol", 0);
            p.Cihaz.Baslat();
            Assert.True(p.Cihaz.KomutBekle("2001GDFR3", 60000));
            Assert.True(p.Bekle(() => Form1.RemuxTextboxList[2].Text != ""));
            p.Calistir(() => // the key menus as they show the device's CAM and BISS settings
            {
                // All four menus start with empty CAM lists and slot 1 off. Menu 1 then gets three
                // channel names, a CAM choice at index 3 and a BISS key on index 2, which the file
                // checks below must find.
                foreach (sifre s in new[] { Form1.sfr1, Form1.sfr2, Form1.sfr3, Form1.sfr4 })
                {
                    for (int i = 1; i <= 8; i++) ((ComboBox)s.Controls.Find("comboBox_cam_kanalno" + i, true)[0]).Items.Clear();
                    s.checkBox_slotactive1.Checked = false;
                }
                foreach (ComboBox c in new[] { Form1.sfr1.comboBox_cam_kanalno1, Form1.sfr1.comboBox_bisskanalsec1 })
                {
                    c.Items.Clear();
                    c.Items.AddRange(new object[] { "", "Ornek Haber", "Ornek Belgesel", "Ornek Spor HD" });
                }
                Form1.sfr1.comboBox_cam_kanalno1.SelectedIndex = 3;
                Form1.sfr1.checkBox_slotactive1.Checked = true;
                Form1.sfr1.comboBox_bissmode1.SelectedIndex = 0;
                Form1.sfr1.textBox_bisskodu1.Text = "0123456789AB";
                Form1.sfr1.comboBox_bisskanalsec1.SelectedIndex = 2;
            });
            // Snapshot taken before the save; the load at the end must reproduce it exactly.
            string kurulum = CihazDurumu();

            string klasor = Path.Combine(Path.GetTempPath(), "kurulum" + Guid.NewGuid().ToString("N"));
            Kaydet kaydet = KaydetAc(klasor, "T9");
            Assert.True(p.Bekle(() => !kaydet.Visible));
            Assert.True(p.Bekle(() => p.Oku(() => p.Form.Enabled))); // usable again after the dialog
            string dosya = Directory.GetFiles(klasor).Single();
            // The serial number comes first, then two underscore-separated groups of dot-separated
            // numbers, the first group ending in four digits.
            Assert.Matches(@"^T9_\d+\.\d+\.\d{4}_\d+\.\d+\.\d+\.txt$", Path.GetFileName(dosya));
            string metin = File.ReadAllText(dosya);
            foreach (string satir in new[] { "Frekans       =   (11054)", "Sembol Oranı  =   (2750)", "Anten         =   (D)", "LNB Pwr       =   (OFF)",
                "03-Ornek Spor HD", "BISS Key : 0123456789AB", "128 QAM", "6500", "1.Modülatör      =     (S22 (314 MHz))  (Etkin)", "(-5 dB)", "([12])" })
                Assert.Contains(satir, metin);
            // The save also reaches the device, whose log receives 2001KAYIT3.
            Assert.True(p.Cihaz.KomutBekle("2001KAYIT3"));

            p.Cihaz.Durdur();
            p.Cihaz.FabrikaAyarlari();
            p.Cihaz.KomutlariTemizle();
            p.AlanYaz("baslangic_durumu_okuma_kontrol", 0);
            p.Cihaz.Baslat();
            // After the factory reset the start-up read still begins with 200BB3, and receiver 1's
            // frequency shows as 00000.
            Assert.True(p.Cihaz.KomutBekle("200BB3", 30000));
            Assert.True(p.Bekle(() => p.Alan<TextBox>("textBox_freq1").Text == "00000"));
            Yukle(dosya);
            Form yukleme = p.AcikPencere(f => f is Loading);
            // The remaining-time text together with a positive progress maximum shows the load has
            // begun counting its steps.
            Assert.True(p.Bekle(() => Loading.label2.Text.StartsWith("Kalan Süre: Yaklaşık") && Loading.progressBar1.Maximum > 0));
            Assert.True(p.Bekle(() => !yukleme.Visible, 180000));
            Assert.True(p.Bekle(() => p.Oku(() => p.Form.Enabled)));
            Assert.StartsWith("Kurulum başarıyla tamamlandı.", Loading.label1.Text);
            // The whole device state, assignments included, must match the snapshot taken before
            // saving.
            Assert.Equal(kurulum, CihazDurumu());
            p.Cihaz.FabrikaAyarlari();
            Directory.Delete(klasor, true);
        }

        [Fact]
        public void Seri_no_bos_ise_dosya_yazilmaz()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "kurulum" + Guid.NewGuid().ToString("N"));
            Kaydet kaydet = KaydetAc(klasor, "");
            string metin = p.MesajKapat();
            Assert.Equal("Lütfen cihazın seri numarasını giriniz..", metin);
            // Without a serial number nothing is written to the folder, and nothing is sent to the
            // device within one second.
            Assert.Empty(Directory.GetFiles(klasor));
            Assert.False(p.Cihaz.KomutBekle("2001KAYIT3", 1000));
            // The dialog is still open after the message, so it is closed here.
            p.Calistir(() => kaydet.Close());
            Directory.Delete(klasor, true);
        }

        [Fact]
        public void Kurulum_dosyasi_olmayan_dosya_hata_verir()
        {
            string dosya = Path.GetTempFileName();
            File.WriteAllText(dosya, "merhaba\r\n");
            Yukle(dosya);
            string metin = p.MesajKapat();
            Assert.StartsWith("Hatalı kurulum dosyası.", metin);
            Assert.True(p.Bekle(() => !Application.OpenForms.OfType<Loading>().Any(f => f.Visible)));
            // The empty assignment list is still sent for a bad file, while no command starting
            // with 20D is.
            Assert.Contains("200#STC-#!#", p.Cihaz.AlinanKomutlar());
            Assert.DoesNotContain(p.Cihaz.AlinanKomutlar(), k => k.StartsWith("20D"));
            File.Delete(dosya);
        }
    }
}
