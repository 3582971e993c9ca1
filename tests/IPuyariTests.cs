using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class IPuyariTests
    {
        [Fact]
        public void Hayir_ip_ok_sifir_yapar()
        {
            IPuyari uyari = new IPuyari();
            uyari.Show();
            ((Button)uyari.Controls["button_hayir"]).PerformClick();
            Assert.Equal(0, uyari.ip_ok);
            Assert.True(uyari.IsDisposed);
        }
    }
}
