using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    [Collection("Program")]
    public class PencereTests
    {
        readonly ProgramFixture p;
        public PencereTests(ProgramFixture p) { this.p = p; }

        [Fact]
        public void Ana_pencere_alici_ve_cikis_sekmelerini_tutar()
        {
            TabControl sekmeler = p.Alan<TabControl>("tabControl1");
            Assert.Equal(2, p.Oku(() => sekmeler.TabPages.Count));
            Assert.True(p.Oku(() => p.Form.Visible && sekmeler.Parent == p.Form));
            for (int n = 1; n <= 4; n++)
            {
                Panel liste = p.Alan<Panel>("panel_kanallistesi" + n);
                Assert.Equal(50, p.Oku(() => liste.Controls.OfType<TextBox>().Count()));
                Assert.True(p.Oku(() => liste.AutoScroll));
                Assert.Equal("Yayın Ara", p.Oku(() => p.Alan<Button>("button_yayinara" + n).Text));
            }
            Panel cikis = p.Alan<Panel>("panel_remuxlistesi");
            Assert.Equal(128, p.Oku(() => cikis.Controls.OfType<TextBox>().Count(t => t.Name.StartsWith("textBox_remux") && !t.Name.StartsWith("textBox_remuxkanal"))));
            Assert.Equal(128, p.Oku(() => cikis.Controls.OfType<Button>().Count(b => b.Name.StartsWith("buttonKanalSil"))));
            Assert.Equal(4, p.Oku(() => p.Alan<ComboBox>("comboBox_verici128").Items.Count));
        }

        [Fact]
        public void Hakkinda_menuden_acilir()
        {
            p.Olay("hakkindaToolStripMenuItem_Click", p.Alan<ToolStripMenuItem>("hakkindaToolStripMenuItem"));
            Form hakkinda = p.AcikPencere(f => f is Hakkinda);
            Assert.NotNull(hakkinda);
            Assert.NotNull(p.Oku(() => ((PictureBox)hakkinda.Controls.Find("pictureBox2", true)[0]).Image));
            p.Calistir(() => hakkinda.Close());
        }
    }
}
