/*
 * Tests the key menu for receiver 2. It must show the receiver's channels and the CAM and BISS
 * settings the device holds, reject a short BISS key, and send a valid BISS key or a CAM channel
 * choice to the device. MenuAc opens the menu and waits until its opening exchange with the device
 * is over. Kapat waits until the modal loop has ended, so consecutive tests do not overlap.
 */
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    [Collection("Program")]
    public class SifreTests
    {
        readonly ProgramFixture p;
        public SifreTests(ProgramFixture p) { this.p = p; }

        // Receiver 2 locked on TP 11750 V B: Deneme Dizi, Deneme Sinema HD, Deneme Muzik, Deneme Radyo.
        sifre MenuAc()
        {
            p.Hazir();
            p.Cihaz.Uygula("201AA11175027500013");
            p.Calistir(() => p.Alan<int[]>("sifre_islemleri_menusu_ilk")[1] = 0); // as after a search
            p.Cihaz.KomutlariTemizle();
            p.OlayBaslat("button_sifreislemleri2_Click", p.Alan<Button>("button_sifreislemleri2"));
            sifre s = (sifre)p.AcikPencere(f => f is sifre);
            Assert.NotNull(s);
            // The menu's opening request for receiver 2 must reach the device before the replies
            // are checked.
            Assert.True(p.Cihaz.KomutBekle("2002REC113", 10000));
            // REC2 is the answer to the RECL the REC1 parser sends; it is read once the socket is drained.
            Assert.True(p.Bekle(() => p.Cihaz.GonderilenYanitlar().Any(y => y.StartsWith("\u0001REC2")), 10000));
            // No unread bytes left on the form's socket means its replies have been consumed, so
            // each test's own commands start on a quiet line.
            Assert.True(p.Bekle(() => p.Alan<Socket>("ClientSocket").Available == 0));
            return s;
        }

        /// <summary>
        /// Controls.Find searches nested controls too; a missing name throws at [0].
        /// </summary>
        static Button Dugme(sifre s, string ad) { return (Button)s.Controls.Find(ad, true)[0]; }

        // Waits until ShowDialog has returned, so the next open is not run inside the closing loop.
        void Kapat(sifre s) { p.Calistir(() => s.Close()); Assert.True(p.Bekle(() => !s.Modal)); }

        void Biss1(sifre s, string anahtar)
        {
            p.Calistir(() =>
            {
                // Slot 1 only: slot 2 off, mode index 0, the first real channel (index 1) and the
                // given key.
                s.checkBox_slotactive2.Checked = false;
                s.checkBox_slotactive1.Checked = true;
                s.comboBox_bissmode1.SelectedIndex = 0;
                s.comboBox_bisskanalsec1.SelectedIndex = 1;
                s.textBox_bisskodu1.Text = anahtar;
            });
            // Clicked through BeginInvoke so that the test thread is free to answer the message
            // box the click opens.
            s.BeginInvoke((System.Action)(() => Dugme(s, "button_biss_kanal_coz").PerformClick()));
        }

        [Fact]
        public void Menu_alicinin_kanallarini_ve_kayitli_secimleri_gosterir()
        {
            // Stores a CAM choice and a BISS slot for receiver 2 on the device before the menu
            // opens, so the menu must read them back.
            p.Cihaz.Uygula("2001***2\u0003#\u0000#\u0000#\u0000#\u0000#\u0000#\u0000#\u0000#}");
            p.Cihaz.Uygula("2001+++211###ABCDEF012345*\u0002-!");
            sifre s = MenuAc();
            Assert.Equal("ALICI 2", p.Oku(() => s.label_CI_secilen_alici.Text));
            Assert.Equal("Ornek CI Modul", p.Oku(() => s.label_cam_modul_adi.Text));
            // The channel list begins with an empty entry, followed by the four channels of
            // receiver 2's transponder.
            Assert.Equal(new[] { "", "Deneme Dizi", "Deneme Sinema HD", "Deneme Muzik", "Deneme Radyo" },
                p.Oku(() => s.comboBox_cam_kanalno1.Items.Cast<string>().ToArray()));
            Assert.Equal("Deneme Sinema HD", p.Oku(() => s.comboBox_cam_kanalno1.Text));
            Assert.True(p.Oku(() => s.checkBox_slotactive1.Checked));
            Assert.Equal("Deneme Dizi", p.Oku(() => s.comboBox_bisskanalsec1.Text));
            Assert.Equal("ABCDEF012345", p.Oku(() => s.textBox_bisskodu1.Text));
            Kapat(s);
        }

        [Fact]
        public void Kisa_biss_anahtari_reddedilir_gonderilmez()
        {
            sifre s = MenuAc();
            // Eleven characters, one short of the twelve the next test sends successfully.
            Biss1(s, "0123456789A");
            Assert.Contains("Lütfen uygun BISS-1 parametrelerini giriniz.", p.MesajKapat());
            // No BISS command may reach the device within 500 ms.
            Assert.False(p.Cihaz.KomutBekle("2001+++", 500));
            Kapat(s);
        }

        [Fact]
        public void Biss_anahtari_alici_numarasiyla_cihaza_gider()
        {
            sifre s = MenuAc();
            Biss1(s, "0123456789AB");
            // The key travels unchanged inside the command.
            Assert.True(p.Cihaz.KomutBekle("2001+++211###0123456789AB*\u0002-!", 5000));
            Assert.Contains("Şifre çözme işlemi tamamlandı.", p.MesajKapat(25000));
            Kapat(s);
        }

        [Fact]
        public void Cam_secimi_cihaza_gider()
        {
            sifre s = MenuAc();
            p.Calistir(() =>
            {
                s.comboBox_cam_kanalno1.SelectedIndex = 3;
                // The click runs in the same UI call, right after the selection, so the new index
                // is the one that is sent.
                Dugme(s, "button_kanal_cam_coz").PerformClick();
            });
            Assert.True(p.Cihaz.KomutBekle("2001***2\u0004#", 5000));
            Assert.Contains("Şifre çözme işlemi tamamlandı.", p.MesajKapat(25000));
            Kapat(s);
        }
    }
}
