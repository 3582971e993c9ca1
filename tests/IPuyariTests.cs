/*
 * Opens an IPuyari window on the UI thread and presses its "button_hayir", which must leave ip_ok
 * at 0 and close the window so it is disposed.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    [Collection("Program")]
    public class IPuyariTests
    {
        readonly ProgramFixture p;
        public IPuyariTests(ProgramFixture p) { this.p = p; }

        [Fact]
        public void Hayir_ip_ok_sifir_yapar()
        {
            IPuyari uyari = null;
            p.Calistir(() =>
            {
                uyari = new IPuyari();
                uyari.Show();
                ((Button)uyari.Controls["button_hayir"]).PerformClick();
            });
            Assert.Equal(0, uyari.ip_ok);
            Assert.True(uyari.IsDisposed);
        }
    }
}
