using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Asks whether the chosen setup file is to be loaded into the device. "Evet" hands the load
    /// to timer1 through dosyadan_oku = 2.
    /// </summary>
    public partial class Dosya_oku : Form
    {
        public Dosya_oku()
        {
            InitializeComponent();
        }

        private void button_evet_Click(object sender, EventArgs e)
        {
            Form1.dosyadan_oku = 2;
            this.Close();
        }

        private void button_hayir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
