namespace WindowsFormsApplication1
{
    partial class Kaydet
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
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textbox_SeriNo = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label_kaydet_uyari = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button1.Location = new System.Drawing.Point(42, 70);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(104, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Klasör Seç";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Veltenix Seri No :";
            // 
            // textbox_SeriNo
            // 
            this.textbox_SeriNo.Location = new System.Drawing.Point(134, 41);
            this.textbox_SeriNo.Name = "textbox_SeriNo";
            this.textbox_SeriNo.Size = new System.Drawing.Size(137, 20);
            this.textbox_SeriNo.TabIndex = 2;
            this.textbox_SeriNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_SeriNo_KeyPress);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button2.Location = new System.Drawing.Point(179, 70);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(92, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Kaydet";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label_kaydet_uyari
            // 
            this.label_kaydet_uyari.AutoSize = true;
            this.label_kaydet_uyari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kaydet_uyari.ForeColor = System.Drawing.Color.Black;
            this.label_kaydet_uyari.Location = new System.Drawing.Point(12, 9);
            this.label_kaydet_uyari.Name = "label_kaydet_uyari";
            this.label_kaydet_uyari.Size = new System.Drawing.Size(308, 16);
            this.label_kaydet_uyari.TabIndex = 4;
            this.label_kaydet_uyari.Text = "Lütfen dosyayı kaydetmek istediğiniz klasörü seçin";
            // 
            // Kaydet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 109);
            this.Controls.Add(this.label_kaydet_uyari);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textbox_SeriNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Name = "Kaydet";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kaydet";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textbox_SeriNo;
        public System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label_kaydet_uyari;
    }
}
