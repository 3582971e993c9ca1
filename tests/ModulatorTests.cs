/*
 * Checks the modulator page and the menu actions against the device object. It covers the start
 * frequency combo that fills the other modulators and the symbol rate, the 2014a apply command and
 * its return through a status read, and the symbol rate warnings. It also covers saving, factory
 * reset, the exit question and the software upload. Settings changed on the shared form are put
 * back where a later test would read them, because every test of the "Program" collection uses one
 * program and device.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    [Collection("Program")]
    public class ModulatorTests
    {
        readonly ProgramFixture p;
        /// <summary>
        /// xUnit makes a new instance for each test, so Hazir runs before each one.
        /// </summary>
        public ModulatorTests(ProgramFixture p) { this.p = p; p.Hazir(); }

        ComboBox Combo(string ad) { return p.Alan<ComboBox>(ad); }

        [Fact]
        public void Baslangic_frekansi_diger_modulatorleri_ve_sr_yi_doldurur()
        {
            ComboBox baslangic = Combo("comboBox_verici_baslangicfreq");
            // Index 30 fills modulators 2 and 4 with items 31 and 33, one item per modulator after
            // the start item, and sets SR 6900; index 3 lies in the lower band and sets 6000.
            p.Calistir(() => baslangic.SelectedIndex = 30);
            Assert.Equal(p.Oku(() => baslangic.Items[31].ToString()), p.Oku(() => p.Alan<TextBox>("textBox_vericifreq2").Text));
            Assert.Equal(p.Oku(() => baslangic.Items[33].ToString()), p.Oku(() => p.Alan<TextBox>("textBox_vericifreq4").Text));
            Assert.Equal("6900", p.Oku(() => Form1.textBox_ModSr.Text));
            p.Calistir(() => baslangic.SelectedIndex = 3);
            Assert.Equal("6000", p.Oku(() => Form1.textBox_ModSr.Text));
        }

        [Fact]
        public void Uygula_ekrandaki_ayarlari_gonderir_ve_durum_okumasi_geri_getirir()
        {
            p.Calistir(() =>
            {
                Combo("comboBox_verici_baslangicfreq").SelectedIndex = 24;
                Form1.comboBoxQAM.SelectedIndex = 4;
                Combo("comboBox_verici3seviye").SelectedIndex = 10;
                p.Alan<CheckBox>("checkBox_verici2").Checked = false;
                Form1.textBox_ModSr.Text = "6875";
            });
            p.Cihaz.KomutlariTemizle();
            p.Olay("pictureBox_degisiklikleri_uygula_Click", p.Alan<PictureBox>("pictureBox_degisiklikleri_uygula"));
            Assert.True(p.Cihaz.KomutBekle("2014a"));
            // Traced: 2014a, QAM index 4, start 3140, then an enable digit and a level byte for
            // each modulator (1/127, 0/127, 1/40 for level index 10, 1/127), then SR 6875 and a
            // final 3.
            Assert.Equal("2014a431401" + (char)127 + "0" + (char)127 + "1" + (char)40 + "1" + (char)127 + "68753", p.Cihaz.AlinanKomutlar().Last());
            Assert.Equal(4, p.Cihaz.Modulator.Qam);

            // The next status read brings the device's settings back to the screen.
            p.Calistir(() => { Form1.comboBoxQAM.SelectedIndex = 0; Combo("comboBox_verici3seviye").SelectedIndex = 0; });
            // Stopping the device, waiting for the connection error and then clearing
            // baslangic_durumu_okuma_kontrol makes the restart read the device status again, so
            // the screen values changed just above must come back from the device.
            p.Cihaz.Durdur();
            Assert.True(p.Bekle(() => p.Alan<Label>("label_bağlanti_uyari").Text.StartsWith("Bağlantı Hatası")));
            p.AlanYaz("baslangic_durumu_okuma_kontrol", 0);
            p.Cihaz.Baslat();
            Assert.True(p.Bekle(() => Form1.comboBoxQAM.SelectedIndex == 4 && Combo("comboBox_verici3seviye").SelectedIndex == 10));
            Assert.False(p.Oku(() => p.Alan<CheckBox>("checkBox_verici2").Checked));
            Assert.Equal("6875", p.Oku(() => Form1.textBox_ModSr.Text));
            // Checks modulator 2 again for the tests that follow.
            p.Calistir(() => p.Alan<CheckBox>("checkBox_verici2").Checked = true);
        }

        [Fact]
        public void Aralik_disi_sr_uyari_verir_ve_gondermez()
        {
            // At start index 40, in the upper band, SR 7000 is refused and no 2014a command may
            // reach the device within 1500.
            p.Calistir(() => { Combo("comboBox_verici_baslangicfreq").SelectedIndex = 40; Form1.textBox_ModSr.Text = "7000"; });
            p.Cihaz.KomutlariTemizle();
            p.OlayBaslat("pictureBox_degisiklikleri_uygula_Click", p.Alan<PictureBox>("pictureBox_degisiklikleri_uygula"));
            Assert.Contains("Lütfen 306 MHz üzerinde SR bilgisini", p.MesajKapat());
            Assert.False(p.Cihaz.KomutBekle("2014a", 1500));

            // Pasted text that is not a number gets the same warning in either band.
            foreach (int baslangic in new[] { 40, 3 })
            {
                // Index 3 is in the lower band and 40 in the upper one, and the warning names the
                // band of the chosen start frequency.
                p.Calistir(() => { Combo("comboBox_verici_baslangicfreq").SelectedIndex = baslangic; Form1.textBox_ModSr.Text = "6a00"; });
                p.OlayBaslat("pictureBox_degisiklikleri_uygula_Click", p.Alan<PictureBox>("pictureBox_degisiklikleri_uygula"));
                Assert.Contains(baslangic == 3 ? "306 MHz altında" : "306 MHz üzerinde", p.MesajKapat());
            }
            Assert.False(p.Cihaz.KomutBekle("2014a", 1500));
        }

        [Fact]
        public void Kurulumu_tamamla_kaydeder_ve_guncelleme_ister()
        {
            p.Cihaz.KomutlariTemizle();
            p.Olay("pictureBox_Kurulumu_Tamamla_Click", p.Alan<PictureBox>("pictureBox_Kurulumu_Tamamla"));
            Assert.True(p.Cihaz.KomutBekle("2001KAYIT3"));
            Assert.True(p.Cihaz.Kaydedildi);
            Assert.True(p.Bekle(() => p.Alan<Label>("label_bağlanti_uyari").Text.Contains("Lütfen bilgileri güncelleyin")));
        }

        [Fact]
        public void Fabrika_ayarlari_onaydan_sonra_cihazi_sifirlar()
        {
            // An assignment is stored in the device first, so an empty Atamalar list shows that
            // the format command cleared it.
            p.Cihaz.Uygula("2001STC 0000001005");
            Label durum = p.Alan<Label>("label_bağlanti_uyari");
            var yazilar = new System.Collections.Concurrent.ConcurrentQueue<string>(); // the timers overwrite the label soon after
            // Every caption is recorded because timers soon replace the reset message; a
            // ConcurrentQueue is used because the UI thread adds to it while this thread reads it.
            p.Calistir(() => durum.TextChanged += (s, e) => yazilar.Enqueue(durum.Text));
            // OlayBaslat is used because the handler waits on the Uyarı! question, which
            // AcikPencere finds and Dugme answers.
            p.OlayBaslat("fabrikaToolStripMenuItem_Click", p.Alan<ToolStripMenuItem>("fabrikaToolStripMenuItem"));
            Form soru = p.AcikPencere(f => f.Text == "Uyarı!");
            p.Dugme(soru, "Evet");
            Assert.True(p.Cihaz.KomutBekle("2000FORMAT3"));
            Assert.Empty(p.Cihaz.Atamalar());
            Assert.Contains(yazilar, y => y.StartsWith("Cihaz resetlendi"));
        }

        [Fact]
        public void Cikis_sorar_hayir_pencereyi_tutar_evet_kaydettirir()
        {
            FormClosingEventArgs kapanis = new FormClosingEventArgs(CloseReason.UserClosing, false);
            p.OlayBaslat("Form1_FormClosing", p.Form, kapanis);
            p.Dugme(p.AcikPencere(f => f.Text == "Uyarı!"), "Hayır");
            // Answering Hayır must set Cancel so that the form stays open.
            Assert.True(p.Bekle(() => kapanis.Cancel));

            p.Cihaz.KomutlariTemizle();
            // A fresh FormClosingEventArgs is needed because the previous one already has Cancel
            // set.
            kapanis = new FormClosingEventArgs(CloseReason.UserClosing, false);
            p.OlayBaslat("Form1_FormClosing", p.Form, kapanis);
            p.Dugme(p.AcikPencere(f => f.Text == "Uyarı!"), "Evet");
            Assert.True(p.Cihaz.KomutBekle("2001KAYIT3"));
            Assert.False(p.Oku(() => kapanis.Cancel));
        }

        [Fact]
        public void Yazilim_guncellemesi_dosyayi_cihaza_verir()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "yazilim_testi.bin");
            // The 3000 bytes go as five full 512-byte TFTP blocks and a last block of 440 bytes,
            // whose short length ends the transfer in TftpSunucusu.Al; i*7 wraps in the byte cast,
            // so the blocks differ.
            byte[] icerik = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(dosya, icerik);
            p.Calistir(() => p.Form.ofd_path = dosya);
            // ShowDialog blocks until the dialog closes, so it is queued with BeginInvoke and this
            // thread presses Evet in it.
            p.Form.BeginInvoke((Action)(() => Form1.yazilim_guncelle.ShowDialog()));
            p.Dugme(p.AcikPencere(f => f is yazilim_guncelleme), "Evet");
            Assert.Contains("Yazılım cihaza gönderildi", p.MesajKapat());
            Assert.Equal(icerik, p.Cihaz.YazilimDosyasi);
        }
    }
}
