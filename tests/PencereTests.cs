/*
 * Opens the About window through its menu handler, checks that its pictureBox2 has an image, and
 * closes it again on the UI thread.
 */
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
