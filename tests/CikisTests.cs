/*
 * Checks the output list that receiver 4's channel boxes feed. Clicking a box adds or removes a
 * row, and a row's modulator combo and LCN box become assignments on the device server. Deleting,
 * clearing, the load refresh and the send button must keep the device, the counters and the box
 * colours in step. Most tests call Hazirla first, which empties the list and scans receiver 4
 * again. The tests that rebuild the device state themselves reset it in finally, so the next test
 * finds a factory device and an empty list.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>Output list, on receiver 4 tuned to the stand-in's 10970 H C
    /// transponder (SIDs 4001-4006). Each test starts from a cleared list and a fresh scan.</summary>
    [Collection("Program")]
    public class CikisTests
    {
        readonly ProgramFixture p;
        public CikisTests(ProgramFixture p) { this.p = p; }

        string Yazi(string alan) { return p.Oku(() => p.Alan<Control>(alan).Text); }
        /// <summary>
        /// Returns the row whose text ends in "---" plus the name, or -1; matching the end keeps
        /// "Bolge Radyo" from finding a row holding "Bolge Radyo Turku".
        /// </summary>
        int Satir(string ad) { return p.Oku(() => Form1.RemuxTextboxList.FindIndex(t => t.Text.EndsWith("---" + ad))); }
        /// <summary>
        /// Clicks receiver 4's channel box number kutu (0-based) through the form's own handler, on
        /// the UI thread.
        /// </summary>
        void Sec(int kutu) { p.Olay("textBox_alici4_MouseClick", Form1.Alici4TextboxList[kutu], Tik); }
        static readonly MouseEventArgs Tik = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
        /// <summary>
        /// Setting the index on the UI thread runs the combo's change handling, whose effect the
        /// tests then read from p.Cihaz.Atamalar().
        /// </summary>
        void Modulator(int satir, int m) { p.Calistir(() => Form1.RemuxComboBoxList[satir].SelectedIndex = m); }

        void Hazirla()
        {
            p.Bosalt();
            p.Calistir(() =>
            {
                p.Alan<TextBox>("textBox_freq4").Text = "10970";
                p.Alan<TextBox>("textBox_sembol4").Text = "27500";
                p.Alan<ComboBox>("comboBox_pol4").SelectedIndex = 1;
                p.Alan<ComboBox>("comboBox_diseqc4").SelectedIndex = 2;
            });
            p.Olay("pictureBox_yayin_ara_4_Click", null);
            // The scan counts as finished only when the busy flag is back at 0 and the sixth box
            // (index 5) holds the last channel, so all six SIDs are listed.
            Assert.True(p.Bekle(() => p.Alan<int>("yayin_ara_mesgul") == 0 && Form1.Alici4TextboxList[5].Text.EndsWith("Bolge Radyo Turku")));
        }

        [Fact]
        public void Kanal_secimi_satir_ekler_ikinci_tik_cikarir_modulatordeyse_uyarir()
        {
            Hazirla();
            Sec(0);
            Assert.Equal(0, Satir("Bolge Haber"));
            // A selected channel enables its row's delete button and turns its box LightSteelBlue.
            Assert.True(p.Oku(() => Form1.KanalSilButtonList[0].Enabled && Form1.Alici4TextboxList[0].BackColor == Color.LightSteelBlue));
            Sec(0);
            Assert.Equal(-1, Satir("Bolge Haber"));
            Assert.False(p.Oku(() => Form1.KanalSilButtonList[0].Enabled));
            // Adds the channel again so that it can be given a modulator.
            Sec(0);
            Modulator(0, 0);
            // OlayBaslat, not Olay: with a modulator set, the click shows a message box, and a
            // blocking Invoke would sit in that modal loop; the row must stay afterwards.
            p.OlayBaslat("textBox_alici4_MouseClick", Form1.Alici4TextboxList[0], Tik);
            Assert.Contains("'Kanal Sil'", p.MesajKapat());
            Assert.Equal(0, Satir("Bolge Haber"));
        }

        [Fact]
        public void Modulator_secimi_cihaza_atanir_degisince_eskisi_silinir()
        {
            Hazirla();
            Sec(3);
            p.Calistir(() => Form1.Lcn_tam_liste[0].Text = "12");
            Modulator(0, 1);
            // Single() also shows nothing else is assigned; receiver 4 appears as r3 and its
            // fourth box as SID 4004.
            Assert.Equal("r3 m1 SID 4004 LCN 12", p.Cihaz.Atamalar().Single().ToString());
            Assert.Equal("Modülatörlerdeki   : 1", Yazi("Ver_Yayin_say4"));
            Assert.Equal(Color.SpringGreen, p.Oku(() => Form1.Alici4TextboxList[3].BackColor));
            // Changing the modulator must move the assignment, not add a second one: the device
            // still holds one entry and the counter stays at 1.
            Modulator(0, 2);
            Assert.Equal("r3 m2 SID 4004 LCN 12", p.Cihaz.Atamalar().Single().ToString());
            Assert.Equal("Modülatörlerdeki   : 1", Yazi("Ver_Yayin_say4"));
        }

        [Fact]
        public void Sayi_olmayan_lcn_ile_modulator_degisimi_ve_silme_gondermez_sonraki_atamalar_calisir()
        {
            Hazirla();
            Sec(3);
            Sec(4);
            Modulator(0, 1);
            // From here on, the change to modulator 2 and the delete of the first row must send
            // nothing that starts with 2001S.
            p.Calistir(() => Form1.Lcn_tam_liste[0].Text = "1a");
            p.Cihaz.KomutlariTemizle();
            Modulator(0, 2);
            p.Olay("buttonKanalSil1_Click_1", null);
            Assert.DoesNotContain(p.Cihaz.AlinanKomutlar(), k => k.StartsWith("2001S"));
            // Both flags back at 0 shows neither step was left half done, so the assignment below
            // still goes through.
            Assert.Equal(0, p.Alan<int>("yayin_araniyor") + p.Alan<int>("kanal_siliniyor"));
            Modulator(1, 3);
            // The device keeps the first m1 entry for SID 4004, since nothing was sent for it once
            // the LCN stopped being a number, and gains SID 4005 on m3.
            Assert.Equal(new[] { "r3 m1 SID 4004 LCN 0", "r3 m3 SID 4005 LCN 0" }, p.Cihaz.Atamalar().Select(a => a.ToString()));
        }

        [Fact]
        public void Satir_40_ve_90_modulator_secimi_kendi_satirina_bosluksuz_uygulanir()
        {
            p.Bosalt();
            p.Cihaz.Durdur();
            Assert.True(p.Bekle(() => p.Alan<Label>("label_bağlanti_uyari").Text.StartsWith("Bağlantı Hatası")));
            // Empties the device's assignments before the loops fill all four receivers.
            p.Cihaz.Uygula("200#STC-#!#");
            for (int r = 0; r < 4; r++)
            {
                // Tunes receiver r; the inner loops then assign each of SIDs 4001-4006 to each of
                // the four modulators with LCN 0, 96 assignments in all.
                p.Cihaz.Uygula("201AA" + r + "10970275001" + "23");
                for (int sid = 4001; sid <= 4006; sid++)
                    for (int m = 0; m < 4; m++)
                        p.Cihaz.Uygula("2001STC " + r + m + sid.ToString("D5") + "000");
            }
            // Cleared so that the reconnect runs the full start-up read, which copies all 96
            // assignments into the output list.
            p.AlanYaz("baslangic_durumu_okuma_kontrol", 0);
            p.Cihaz.Baslat();
            try
            {
                // The start-up read fills 96 rows: row 24r+4k+m+1 is receiver r, SID 4001+k, modulator m.
                Assert.True(p.Bekle(() => Form1.RemuxTextboxList[95].Text != "", 30000));
                p.Hazir();
                // Row 96's delete button is enabled and row 97's is not, so exactly 96 rows were
                // filled.
                Assert.True(p.Oku(() => p.Alan<Button>("buttonKanalSil96").Enabled && !p.Alan<Button>("buttonKanalSil97").Enabled));
                Assert.EndsWith("Bolge Radyo", p.Oku(() => Form1.RemuxTextboxList[89].Text));
                // By the row formula, row 90 is 24·3 + 4·4 + 1 + 1: receiver 3, SID 4005,
                // modulator 1, which this index confirms.
                Assert.Equal(1, p.Oku(() => p.Alan<ComboBox>("comboBox_verici90").SelectedIndex));
                p.Cihaz.KomutlariTemizle();
                p.Calistir(() => p.Alan<ComboBox>("comboBox_verici90").SelectedIndex = 3);
                p.Calistir(() => p.Alan<ComboBox>("comboBox_verici40").SelectedIndex = 0);
                // Each change sends a SIL for the old pairing and then an STC for the new one, in
                // the order the combos changed. Row 90 moves SID 4005 on receiver 3 from modulator
                // 1 to 3. Row 40 (24·1 + 4·3 + 3 + 1) moves SID 4004 on receiver 1 from modulator
                // 3 to 0.
                Assert.Equal(new[] { "2001SIL 3104005000", "2001STC 3304005000", "2001SIL 1304004000", "2001STC 1004004000" },
                    p.Cihaz.AlinanKomutlar().Where(k => k.StartsWith("2001S")));
            }
            finally { p.Temizle(); p.Cihaz.FabrikaAyarlari(); }
        }

        [Fact]
        public void Satir_silinince_alttaki_kayar_cihaz_birakir_sayac_yalniz_atanmis_icin_duser()
        {
            Hazirla();
            // Rows 0-5 now hold the six channels in box order; only row 4 gets a modulator.
            for (int k = 0; k < 6; k++) Sec(k);
            Modulator(4, 0);
            // buttonKanalSil5 deletes the fifth row (index 4), so its assignment is released and
            // the sixth channel shifts up into that row.
            p.Olay("buttonKanalSil5_Click_1", null);
            Assert.Empty(p.Cihaz.Atamalar());
            Assert.Equal("5.RD ---Bolge Radyo Turku", p.Oku(() => Form1.RemuxTextboxList[4].Text));
            Assert.Equal("Modülatörlerdeki   : 0", Yazi("Ver_Yayin_say4"));
            // Row 5 now holds a channel without a modulator: deleting it leaves that count alone.
            p.Olay("buttonKanalSil5_Click_1", null);
            // The counter is back at 1 after row 0 gets a modulator, and 4 are selected after two
            // of the six rows were deleted.
            Modulator(0, 0);
            Assert.Equal("Modülatörlerdeki   : 1", Yazi("Ver_Yayin_say4"));
            Assert.Equal("Seçilen                : 4", Yazi("Secilen_Yayin_say4"));
        }

        [Fact]
        public void Liste_temizlenince_cihaz_ve_liste_sifirlanir()
        {
            Hazirla();
            Sec(0);
            Sec(1);
            Modulator(1, 2);
            p.Cihaz.KomutlariTemizle();
            p.Temizle();
            // Clearing sends an empty assignment list and then 2001GDFR3, and nothing else, and
            // the device ends with no assignments.
            Assert.True(p.Cihaz.KomutBekle("2001GDFR3"));
            Assert.Equal(new[] { "200#STC-#!#", "2001GDFR3" }, p.Cihaz.AlinanKomutlar());
            Assert.Empty(p.Cihaz.Atamalar());
            // The form resets too: every modulator combo is unselected, box 1's highlight is back
            // to White and the counter label has no number.
            Assert.True(p.Oku(() => Form1.RemuxComboBoxList.All(c => c.SelectedIndex == -1) && Form1.Alici4TextboxList[1].BackColor == Color.White));
            Assert.Equal("Modülatörlerdeki   :", Yazi("Ver_Yayin_say4"));
        }

        [Fact]
        public void Yuk_yenilenince_cihazin_orani_ve_90_ustu_uyari_gorunur()
        {
            Hazirla();
            // Puts the device's modulator into the state this test needs; finally writes the other
            // settings back.
            p.Cihaz.Uygula("2014a03060" + "1\u007f1\u007f1\u007f1\u007f" + "60003");
            TabControl sekmeler = p.Alan<TabControl>("tabControl1");
            try
            {
                for (int k = 0; k < 6; k++) { Sec(k); Modulator(k, 1); }
                p.Calistir(() => sekmeler.SelectedIndex = 1);
                p.Olay("pictureBox_data_yogunlugu_guncelle_Click", null);
                // Integer percentage of modulator 1's load over its capacity, truncated: a load of
                // 46 on a capacity of 50 gives 92.
                int oran = 100 * p.Cihaz.ModulatorYuku(1) / p.Cihaz.Modulator.Kapasite;
                Assert.InRange(oran, 91, 100);
                Assert.True(p.Bekle(() => Form1.anlik_veri_yuzde_2.Text == "% " + oran));
                Assert.True(p.Oku(() => p.Alan<ProgressBar>("progressBar_anlik2").Value == oran && p.Alan<Label>("Label_modulator_uyari2").Visible));
            }
            finally
            {
                // Restores the modulator settings and goes back to tab 0 even when an assertion
                // fails, so later tests see the usual setup.
                p.Cihaz.Uygula("2014a23060" + "1\u007f1\u007f1\u007f1\u007f" + "69003");
                p.Calistir(() => sekmeler.SelectedIndex = 0);
            }
        }

        [Fact]
        public void Kanallari_gonder_cikis_listesinin_satirlarini_kendi_modulator_ve_lcn_leriyle_gonderir()
        {
            p.Bosalt();
            p.Olay("Sil4_Click", null); // receiver 4's list empty, as at a program start
            p.Cihaz.Durdur();
            Assert.True(p.Bekle(() => p.Alan<Label>("label_bağlanti_uyari").Text.StartsWith("Bağlantı Hatası")));
            p.Cihaz.Uygula("200#STC-#!#");
            // Receiver 3 holds SID 4004 on modulator 1 with LCN 12 and SID 4005 on modulator 3
            // with LCN 7; the read lists them as Bolge Hava and Bolge Radyo.
            p.Cihaz.Uygula("201AA3" + "10970275001" + "23");
            p.Cihaz.Uygula("2001STC 3104004012");
            p.Cihaz.Uygula("2001STC 3304005007");
            p.AlanYaz("baslangic_durumu_okuma_kontrol", 0);
            p.Cihaz.Baslat();
            try
            {
                Assert.True(p.Bekle(() => Form1.RemuxTextboxList[1].Text != "", 30000));
                p.Hazir();
                Assert.Equal(new[] { 0, 1 }, new[] { Satir("Bolge Hava"), Satir("Bolge Radyo") });
                Sec(0); // first in the receiver's list, last in the output list, no modulator
                Assert.Equal(2, Satir("Bolge Haber"));
                // Deletes the first row (index 0, Bolge Hava), so Bolge Radyo moves to index 0 and
                // Bolge Haber to index 1.
                p.Olay("buttonKanalSil1_Click_1", null);
                p.Cihaz.KomutlariTemizle();
                p.Olay("button_vericigonder_Click", p.Alan<Button>("button_tvgonder"));
                // Row 1 was never given a modulator by hand, so the test reads the one it shows
                // after sending and builds the expected command from it.
                int m = p.Oku(() => Form1.RemuxComboBoxList[1].SelectedIndex);
                Assert.InRange(m, 0, 3);
                // One command lists every row in order as receiver, modulator, five-digit SID and
                // three-digit LCN: with m = 1 it is 200#STC-3304005007, then 3104001000, then #!#.
                Assert.Equal("200#STC-3304005007" + "3" + m + "04001000#!#", p.Cihaz.AlinanKomutlar().Single(k => k.StartsWith("200#STC-")));
                Assert.Equal(new[] { "r3 m3 SID 4005 LCN 7", "r3 m" + m + " SID 4001 LCN 0" }, p.Cihaz.Atamalar().Select(a => a.ToString()));
            }
            finally { p.Temizle(); p.Cihaz.FabrikaAyarlari(); }
        }
    }
}
