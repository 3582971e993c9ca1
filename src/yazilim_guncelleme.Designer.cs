namespace WindowsFormsApplication1
{
    partial class yazilim_guncelleme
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
            this.label1 = new System.Windows.Forms.Label();
            this.button_evet = new System.Windows.Forms.Button();
            this.button_hayir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(290, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cihazın yazılımı seçilen dosya ile güncellenecek.\r\nDevam etmek istiyor musunuz?";
            // 
            // button_evet
            // 
            this.button_evet.Location = new System.Drawing.Point(53, 72);
            this.button_evet.Name = "button_evet";
            this.button_evet.Size = new System.Drawing.Size(75, 23);
            this.button_evet.TabIndex = 1;
            this.button_evet.Text = "Evet";
            this.button_evet.UseVisualStyleBackColor = true;
            this.button_evet.Click += new System.EventHandler(this.button_evet_Click);
            // 
            // button_hayir
            // 
            this.button_hayir.Location = new System.Drawing.Point(185, 72);
            this.button_hayir.Name = "button_hayir";
            this.button_hayir.Size = new System.Drawing.Size(75, 23);
            this.button_hayir.TabIndex = 2;
            this.button_hayir.Text = "Hayır";
            this.button_hayir.UseVisualStyleBackColor = true;
            this.button_hayir.Click += new System.EventHandler(this.button_hayir_Click);
            // 
            // yazilim_guncelleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 110);
            this.Controls.Add(this.button_hayir);
            this.Controls.Add(this.button_evet);
            this.Controls.Add(this.label1);
            this.Name = "yazilim_guncelleme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazılım Güncellemesi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_evet;
        private System.Windows.Forms.Button button_hayir;
    }
}
