namespace WindowsFormsApplication1
{
    partial class Loading
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(360, 40);
            label1.TabIndex = 0;
            label1.Text = "Kurulum dosyası yükleniyor...";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(12, 52);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(360, 18);
            label2.TabIndex = 1;
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(12, 76);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(360, 23);
            progressBar1.TabIndex = 2;
            // 
            // Loading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 111);
            this.ControlBox = false;
            this.Controls.Add(progressBar1);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Loading";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kurulum Yükleniyor";
            this.ResumeLayout(false);
        }

        public static System.Windows.Forms.Label label1;
        public static System.Windows.Forms.Label label2;
        public static System.Windows.Forms.ProgressBar progressBar1;
    }
}
