/*
 * Drives Form1's connection handling against the device server in p.Cihaz. Stopping and restarting
 * that server must flip the connection label. A restart after the start-up flag is cleared must
 * run the start-up read again and fill receiver 2's fields and the output list from what the
 * device holds.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    [Collection("Program")]
    public class BaglantiTests
    {
        readonly ProgramFixture p;
        public BaglantiTests(ProgramFixture p) { this.p = p; }

        /// <summary>
        /// Reads the connection label on the UI thread; both tests match only its start, so any
        /// text after the status words does not matter.
        /// </summary>
        string Durum() { return p.Oku(() => p.Alan<Label>("label_bağlanti_uyari").Text); }

        [Fact]
        public void Cihaz_gidince_hata_gelince_basari_gosterir()
        {
            Assert.True(p.Bekle(() => Durum().StartsWith("Bağlantı Başarılı")));
            p.Cihaz.Durdur();
            Assert.True(p.Bekle(() => Durum().StartsWith("Bağlantı Hatası")));
            // Clearing the log here means the check below sees only commands sent after the
            // reconnect.
            p.Cihaz.KomutlariTemizle();
            p.Cihaz.Baslat();
            Assert.True(p.Bekle(() => Durum().StartsWith("Bağlantı Başarılı")));
            Assert.False(p.Cihaz.KomutBekle("200BB3", 3000)); // read once: a reconnect leaves the screen as it is
        }

        [Fact]
        public void Baslangic_okumasi_alicilari_ve_cikis_listesini_cihazdan_doldurur()
        {
            p.Cihaz.Durdur();
            Assert.True(p.Bekle(() => Durum().StartsWith("Bağlantı Hatası")));
            // Sets receiver 2's tuning and one output assignment on the device while it is down,
            // so the read after the restart has something to copy into the form.
            p.Cihaz.Uygula("201AA11175027500013");
            p.Cihaz.Uygula("2001STC 1202001007");
            p.Cihaz.KomutlariTemizle();
            p.AlanYaz("baslangic_durumu_okuma_kontrol", 0); // as when the program started before the device
            p.Cihaz.Baslat();

            Assert.True(p.Bekle(() => p.Alan<TextBox>("textBox_freq2").Text == "11750", 30000));
            Assert.Equal("27500", p.Oku(() => p.Alan<TextBox>("textBox_sembol2").Text));
            Assert.Equal(0, p.Oku(() => p.Alan<ComboBox>("comboBox_pol2").SelectedIndex));
            Assert.Equal(1, p.Oku(() => p.Alan<ComboBox>("comboBox_diseqc2").SelectedIndex));
            Assert.True(p.Bekle(() => p.Alan<TextBox>("textBox_alici2kanal1").Text.Contains("Deneme Dizi"), 30000));
            Assert.True(p.Bekle(() => Form1.RemuxTextboxList.Any(t => t.Text.Contains("Deneme Dizi")), 30000));
            // The three row lists are parallel by index, so the row found by its text also picks
            // its modulator combo and its LCN box.
            int satir = p.Oku(() => Form1.RemuxTextboxList.FindIndex(t => t.Text.Contains("Deneme Dizi")));
            Assert.Equal(2, p.Oku(() => Form1.RemuxComboBoxList[satir].SelectedIndex));
            Assert.Equal("7", p.Oku(() => Form1.Lcn_tam_liste[satir].Text));
            Assert.True(p.Cihaz.KomutBekle("2001GDFR3", 30000));
            // The first nine logged commands after the restart must be the start-up read's
            // commands in exactly this order.
            Assert.Equal(new[] { "200BB3", "2001FRST3", "2002FRST3", "2003FRST3", "200TMFR0T3", "200TMFR131T3", "200TMFR231T3", "200TMFR331T3", "2001GDFR3" },
                p.Cihaz.AlinanKomutlar().Take(9).ToArray());
        }
    }
}
