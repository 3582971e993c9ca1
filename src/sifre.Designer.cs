namespace WindowsFormsApplication1
{
    partial class sifre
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
            this.textBox_bisskodu1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_cam_kanalno8 = new System.Windows.Forms.ComboBox();
            this.comboBox_cam_kanalno7 = new System.Windows.Forms.ComboBox();
            this.comboBox_cam_kanalno6 = new System.Windows.Forms.ComboBox();
            this.comboBox_cam_kanalno5 = new System.Windows.Forms.ComboBox();
            this.comboBox_cam_kanalno4 = new System.Windows.Forms.ComboBox();
            this.comboBox_cam_kanalno3 = new System.Windows.Forms.ComboBox();
            this.comboBox_cam_kanalno2 = new System.Windows.Forms.ComboBox();
            this.comboBox_cam_kanalno1 = new System.Windows.Forms.ComboBox();
            this.label_cam_modul_adi = new System.Windows.Forms.Label();
            this.button_kanal_cam_coz = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_enc4 = new System.Windows.Forms.Label();
            this.label_enc3 = new System.Windows.Forms.Label();
            this.label_enc2 = new System.Windows.Forms.Label();
            this.label_enc1 = new System.Windows.Forms.Label();
            this.label_injectedid4 = new System.Windows.Forms.Label();
            this.label_injectedid3 = new System.Windows.Forms.Label();
            this.label_injectedid2 = new System.Windows.Forms.Label();
            this.label_injectedid1 = new System.Windows.Forms.Label();
            this.label_bisskey4 = new System.Windows.Forms.Label();
            this.label_bisskey3 = new System.Windows.Forms.Label();
            this.label_bisskey2 = new System.Windows.Forms.Label();
            this.label_bisskey1 = new System.Windows.Forms.Label();
            this.textBox_enc4 = new System.Windows.Forms.TextBox();
            this.textBox_enc3 = new System.Windows.Forms.TextBox();
            this.textBox_enc2 = new System.Windows.Forms.TextBox();
            this.textBox_enc1 = new System.Windows.Forms.TextBox();
            this.textBox_bissid4 = new System.Windows.Forms.TextBox();
            this.textBox_bissid3 = new System.Windows.Forms.TextBox();
            this.textBox_bissid2 = new System.Windows.Forms.TextBox();
            this.textBox_bissid1 = new System.Windows.Forms.TextBox();
            this.button_biss_kanal_coz = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_bisskanalsec4 = new System.Windows.Forms.ComboBox();
            this.comboBox_bisskanalsec3 = new System.Windows.Forms.ComboBox();
            this.comboBox_bisskanalsec2 = new System.Windows.Forms.ComboBox();
            this.comboBox_bisskanalsec1 = new System.Windows.Forms.ComboBox();
            this.textBox_bisskodu4 = new System.Windows.Forms.TextBox();
            this.textBox_bisskodu3 = new System.Windows.Forms.TextBox();
            this.textBox_bisskodu2 = new System.Windows.Forms.TextBox();
            this.comboBox_bissmode4 = new System.Windows.Forms.ComboBox();
            this.comboBox_bissmode3 = new System.Windows.Forms.ComboBox();
            this.comboBox_bissmode2 = new System.Windows.Forms.ComboBox();
            this.comboBox_bissmode1 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox_slotactive4 = new System.Windows.Forms.CheckBox();
            this.checkBox_slotactive3 = new System.Windows.Forms.CheckBox();
            this.checkBox_slotactive2 = new System.Windows.Forms.CheckBox();
            this.checkBox_slotactive1 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_CI_secilen_alici = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(43, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Akitve Et";
            // 
            // textBox_bisskodu1
            // 
            this.textBox_bisskodu1.Enabled = false;
            this.textBox_bisskodu1.Location = new System.Drawing.Point(323, 45);
            this.textBox_bisskodu1.MaxLength = 12;
            this.textBox_bisskodu1.Name = "textBox_bisskodu1";
            this.textBox_bisskodu1.Size = new System.Drawing.Size(164, 20);
            this.textBox_bisskodu1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(3, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "CAM Modül:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.panel1.Controls.Add(this.comboBox_cam_kanalno8);
            this.panel1.Controls.Add(this.comboBox_cam_kanalno7);
            this.panel1.Controls.Add(this.comboBox_cam_kanalno6);
            this.panel1.Controls.Add(this.comboBox_cam_kanalno5);
            this.panel1.Controls.Add(this.comboBox_cam_kanalno4);
            this.panel1.Controls.Add(this.comboBox_cam_kanalno3);
            this.panel1.Controls.Add(this.comboBox_cam_kanalno2);
            this.panel1.Controls.Add(this.comboBox_cam_kanalno1);
            this.panel1.Controls.Add(this.label_cam_modul_adi);
            this.panel1.Controls.Add(this.button_kanal_cam_coz);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(3, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(254, 471);
            this.panel1.TabIndex = 4;
            // 
            // comboBox_cam_kanalno8
            // 
            this.comboBox_cam_kanalno8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cam_kanalno8.FormattingEnabled = true;
            this.comboBox_cam_kanalno8.Location = new System.Drawing.Point(9, 341);
            this.comboBox_cam_kanalno8.Name = "comboBox_cam_kanalno8";
            this.comboBox_cam_kanalno8.Size = new System.Drawing.Size(141, 21);
            this.comboBox_cam_kanalno8.TabIndex = 22;
            // 
            // comboBox_cam_kanalno7
            // 
            this.comboBox_cam_kanalno7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cam_kanalno7.FormattingEnabled = true;
            this.comboBox_cam_kanalno7.Location = new System.Drawing.Point(9, 304);
            this.comboBox_cam_kanalno7.Name = "comboBox_cam_kanalno7";
            this.comboBox_cam_kanalno7.Size = new System.Drawing.Size(141, 21);
            this.comboBox_cam_kanalno7.TabIndex = 21;
            // 
            // comboBox_cam_kanalno6
            // 
            this.comboBox_cam_kanalno6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cam_kanalno6.FormattingEnabled = true;
            this.comboBox_cam_kanalno6.Location = new System.Drawing.Point(9, 268);
            this.comboBox_cam_kanalno6.Name = "comboBox_cam_kanalno6";
            this.comboBox_cam_kanalno6.Size = new System.Drawing.Size(141, 21);
            this.comboBox_cam_kanalno6.TabIndex = 20;
            // 
            // comboBox_cam_kanalno5
            // 
            this.comboBox_cam_kanalno5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cam_kanalno5.FormattingEnabled = true;
            this.comboBox_cam_kanalno5.Location = new System.Drawing.Point(9, 234);
            this.comboBox_cam_kanalno5.Name = "comboBox_cam_kanalno5";
            this.comboBox_cam_kanalno5.Size = new System.Drawing.Size(141, 21);
            this.comboBox_cam_kanalno5.TabIndex = 19;
            // 
            // comboBox_cam_kanalno4
            // 
            this.comboBox_cam_kanalno4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cam_kanalno4.FormattingEnabled = true;
            this.comboBox_cam_kanalno4.Location = new System.Drawing.Point(9, 197);
            this.comboBox_cam_kanalno4.Name = "comboBox_cam_kanalno4";
            this.comboBox_cam_kanalno4.Size = new System.Drawing.Size(141, 21);
            this.comboBox_cam_kanalno4.TabIndex = 18;
            // 
            // comboBox_cam_kanalno3
            // 
            this.comboBox_cam_kanalno3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cam_kanalno3.FormattingEnabled = true;
            this.comboBox_cam_kanalno3.Location = new System.Drawing.Point(9, 161);
            this.comboBox_cam_kanalno3.Name = "comboBox_cam_kanalno3";
            this.comboBox_cam_kanalno3.Size = new System.Drawing.Size(141, 21);
            this.comboBox_cam_kanalno3.TabIndex = 17;
            // 
            // comboBox_cam_kanalno2
            // 
            this.comboBox_cam_kanalno2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cam_kanalno2.FormattingEnabled = true;
            this.comboBox_cam_kanalno2.Location = new System.Drawing.Point(9, 124);
            this.comboBox_cam_kanalno2.Name = "comboBox_cam_kanalno2";
            this.comboBox_cam_kanalno2.Size = new System.Drawing.Size(141, 21);
            this.comboBox_cam_kanalno2.TabIndex = 16;
            // 
            // comboBox_cam_kanalno1
            // 
            this.comboBox_cam_kanalno1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cam_kanalno1.FormattingEnabled = true;
            this.comboBox_cam_kanalno1.Location = new System.Drawing.Point(9, 87);
            this.comboBox_cam_kanalno1.Name = "comboBox_cam_kanalno1";
            this.comboBox_cam_kanalno1.Size = new System.Drawing.Size(141, 21);
            this.comboBox_cam_kanalno1.TabIndex = 15;
            // 
            // label_cam_modul_adi
            // 
            this.label_cam_modul_adi.AutoSize = true;
            this.label_cam_modul_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_cam_modul_adi.Location = new System.Drawing.Point(93, 17);
            this.label_cam_modul_adi.Name = "label_cam_modul_adi";
            this.label_cam_modul_adi.Size = new System.Drawing.Size(17, 15);
            this.label_cam_modul_adi.TabIndex = 14;
            this.label_cam_modul_adi.Text = "\"\"";
            // 
            // button_kanal_cam_coz
            // 
            this.button_kanal_cam_coz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kanal_cam_coz.Location = new System.Drawing.Point(9, 409);
            this.button_kanal_cam_coz.Name = "button_kanal_cam_coz";
            this.button_kanal_cam_coz.Size = new System.Drawing.Size(81, 48);
            this.button_kanal_cam_coz.TabIndex = 13;
            this.button_kanal_cam_coz.Text = "Yayınları Çöz";
            this.button_kanal_cam_coz.UseVisualStyleBackColor = true;
            this.button_kanal_cam_coz.Click += new System.EventHandler(this.button_kanal_cam_coz_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(41, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "Yayın Seç";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(84, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "CAM İşlemleri";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.HighlightText;
            this.panel2.Controls.Add(this.label_enc4);
            this.panel2.Controls.Add(this.label_enc3);
            this.panel2.Controls.Add(this.label_enc2);
            this.panel2.Controls.Add(this.label_enc1);
            this.panel2.Controls.Add(this.label_injectedid4);
            this.panel2.Controls.Add(this.label_injectedid3);
            this.panel2.Controls.Add(this.label_injectedid2);
            this.panel2.Controls.Add(this.label_injectedid1);
            this.panel2.Controls.Add(this.label_bisskey4);
            this.panel2.Controls.Add(this.label_bisskey3);
            this.panel2.Controls.Add(this.label_bisskey2);
            this.panel2.Controls.Add(this.label_bisskey1);
            this.panel2.Controls.Add(this.textBox_enc4);
            this.panel2.Controls.Add(this.textBox_enc3);
            this.panel2.Controls.Add(this.textBox_enc2);
            this.panel2.Controls.Add(this.textBox_enc1);
            this.panel2.Controls.Add(this.textBox_bissid4);
            this.panel2.Controls.Add(this.textBox_bissid3);
            this.panel2.Controls.Add(this.textBox_bissid2);
            this.panel2.Controls.Add(this.textBox_bissid1);
            this.panel2.Controls.Add(this.button_biss_kanal_coz);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.comboBox_bisskanalsec4);
            this.panel2.Controls.Add(this.comboBox_bisskanalsec3);
            this.panel2.Controls.Add(this.comboBox_bisskanalsec2);
            this.panel2.Controls.Add(this.comboBox_bisskanalsec1);
            this.panel2.Controls.Add(this.textBox_bisskodu4);
            this.panel2.Controls.Add(this.textBox_bisskodu3);
            this.panel2.Controls.Add(this.textBox_bisskodu2);
            this.panel2.Controls.Add(this.comboBox_bissmode4);
            this.panel2.Controls.Add(this.comboBox_bissmode3);
            this.panel2.Controls.Add(this.comboBox_bissmode2);
            this.panel2.Controls.Add(this.comboBox_bissmode1);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.checkBox_slotactive4);
            this.panel2.Controls.Add(this.checkBox_slotactive3);
            this.panel2.Controls.Add(this.checkBox_slotactive2);
            this.panel2.Controls.Add(this.checkBox_slotactive1);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.textBox_bisskodu1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(263, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(708, 471);
            this.panel2.TabIndex = 6;
            // 
            // label_enc4
            // 
            this.label_enc4.AutoSize = true;
            this.label_enc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_enc4.Location = new System.Drawing.Point(238, 377);
            this.label_enc4.Name = "label_enc4";
            this.label_enc4.Size = new System.Drawing.Size(29, 13);
            this.label_enc4.TabIndex = 44;
            this.label_enc4.Text = "Enc";
            this.label_enc4.Visible = false;
            // 
            // label_enc3
            // 
            this.label_enc3.AutoSize = true;
            this.label_enc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_enc3.Location = new System.Drawing.Point(238, 286);
            this.label_enc3.Name = "label_enc3";
            this.label_enc3.Size = new System.Drawing.Size(29, 13);
            this.label_enc3.TabIndex = 43;
            this.label_enc3.Text = "Enc";
            this.label_enc3.Visible = false;
            // 
            // label_enc2
            // 
            this.label_enc2.AutoSize = true;
            this.label_enc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_enc2.Location = new System.Drawing.Point(238, 196);
            this.label_enc2.Name = "label_enc2";
            this.label_enc2.Size = new System.Drawing.Size(29, 13);
            this.label_enc2.TabIndex = 42;
            this.label_enc2.Text = "Enc";
            this.label_enc2.Visible = false;
            // 
            // label_enc1
            // 
            this.label_enc1.AutoSize = true;
            this.label_enc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_enc1.Location = new System.Drawing.Point(238, 99);
            this.label_enc1.Name = "label_enc1";
            this.label_enc1.Size = new System.Drawing.Size(29, 13);
            this.label_enc1.TabIndex = 41;
            this.label_enc1.Text = "Enc";
            this.label_enc1.Visible = false;
            // 
            // label_injectedid4
            // 
            this.label_injectedid4.AutoSize = true;
            this.label_injectedid4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_injectedid4.Location = new System.Drawing.Point(238, 347);
            this.label_injectedid4.Name = "label_injectedid4";
            this.label_injectedid4.Size = new System.Drawing.Size(70, 13);
            this.label_injectedid4.TabIndex = 40;
            this.label_injectedid4.Text = "Injected ID";
            this.label_injectedid4.Visible = false;
            // 
            // label_injectedid3
            // 
            this.label_injectedid3.AutoSize = true;
            this.label_injectedid3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_injectedid3.Location = new System.Drawing.Point(238, 260);
            this.label_injectedid3.Name = "label_injectedid3";
            this.label_injectedid3.Size = new System.Drawing.Size(70, 13);
            this.label_injectedid3.TabIndex = 39;
            this.label_injectedid3.Text = "Injected ID";
            this.label_injectedid3.Visible = false;
            // 
            // label_injectedid2
            // 
            this.label_injectedid2.AutoSize = true;
            this.label_injectedid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_injectedid2.Location = new System.Drawing.Point(238, 168);
            this.label_injectedid2.Name = "label_injectedid2";
            this.label_injectedid2.Size = new System.Drawing.Size(70, 13);
            this.label_injectedid2.TabIndex = 38;
            this.label_injectedid2.Text = "Injected ID";
            this.label_injectedid2.Visible = false;
            // 
            // label_injectedid1
            // 
            this.label_injectedid1.AutoSize = true;
            this.label_injectedid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_injectedid1.Location = new System.Drawing.Point(238, 73);
            this.label_injectedid1.Name = "label_injectedid1";
            this.label_injectedid1.Size = new System.Drawing.Size(70, 13);
            this.label_injectedid1.TabIndex = 37;
            this.label_injectedid1.Text = "Injected ID";
            this.label_injectedid1.Visible = false;
            // 
            // label_bisskey4
            // 
            this.label_bisskey4.AutoSize = true;
            this.label_bisskey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bisskey4.Location = new System.Drawing.Point(238, 326);
            this.label_bisskey4.Name = "label_bisskey4";
            this.label_bisskey4.Size = new System.Drawing.Size(55, 13);
            this.label_bisskey4.TabIndex = 36;
            this.label_bisskey4.Text = "Biss Key";
            // 
            // label_bisskey3
            // 
            this.label_bisskey3.AutoSize = true;
            this.label_bisskey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bisskey3.Location = new System.Drawing.Point(238, 234);
            this.label_bisskey3.Name = "label_bisskey3";
            this.label_bisskey3.Size = new System.Drawing.Size(55, 13);
            this.label_bisskey3.TabIndex = 35;
            this.label_bisskey3.Text = "Biss Key";
            // 
            // label_bisskey2
            // 
            this.label_bisskey2.AutoSize = true;
            this.label_bisskey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bisskey2.Location = new System.Drawing.Point(238, 142);
            this.label_bisskey2.Name = "label_bisskey2";
            this.label_bisskey2.Size = new System.Drawing.Size(55, 13);
            this.label_bisskey2.TabIndex = 34;
            this.label_bisskey2.Text = "Biss Key";
            // 
            // label_bisskey1
            // 
            this.label_bisskey1.AutoSize = true;
            this.label_bisskey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bisskey1.Location = new System.Drawing.Point(238, 46);
            this.label_bisskey1.Name = "label_bisskey1";
            this.label_bisskey1.Size = new System.Drawing.Size(55, 13);
            this.label_bisskey1.TabIndex = 33;
            this.label_bisskey1.Text = "Biss Key";
            // 
            // textBox_enc4
            // 
            this.textBox_enc4.Location = new System.Drawing.Point(323, 375);
            this.textBox_enc4.MaxLength = 16;
            this.textBox_enc4.Name = "textBox_enc4";
            this.textBox_enc4.Size = new System.Drawing.Size(164, 20);
            this.textBox_enc4.TabIndex = 32;
            this.textBox_enc4.Visible = false;
            // 
            // textBox_enc3
            // 
            this.textBox_enc3.Location = new System.Drawing.Point(323, 284);
            this.textBox_enc3.MaxLength = 16;
            this.textBox_enc3.Name = "textBox_enc3";
            this.textBox_enc3.Size = new System.Drawing.Size(164, 20);
            this.textBox_enc3.TabIndex = 31;
            this.textBox_enc3.Visible = false;
            // 
            // textBox_enc2
            // 
            this.textBox_enc2.Location = new System.Drawing.Point(323, 194);
            this.textBox_enc2.MaxLength = 16;
            this.textBox_enc2.Name = "textBox_enc2";
            this.textBox_enc2.Size = new System.Drawing.Size(164, 20);
            this.textBox_enc2.TabIndex = 30;
            this.textBox_enc2.Visible = false;
            // 
            // textBox_enc1
            // 
            this.textBox_enc1.Location = new System.Drawing.Point(323, 97);
            this.textBox_enc1.MaxLength = 16;
            this.textBox_enc1.Name = "textBox_enc1";
            this.textBox_enc1.Size = new System.Drawing.Size(164, 20);
            this.textBox_enc1.TabIndex = 29;
            this.textBox_enc1.Visible = false;
            // 
            // textBox_bissid4
            // 
            this.textBox_bissid4.Location = new System.Drawing.Point(323, 349);
            this.textBox_bissid4.MaxLength = 14;
            this.textBox_bissid4.Name = "textBox_bissid4";
            this.textBox_bissid4.Size = new System.Drawing.Size(164, 20);
            this.textBox_bissid4.TabIndex = 28;
            this.textBox_bissid4.Visible = false;
            // 
            // textBox_bissid3
            // 
            this.textBox_bissid3.Location = new System.Drawing.Point(323, 258);
            this.textBox_bissid3.MaxLength = 14;
            this.textBox_bissid3.Name = "textBox_bissid3";
            this.textBox_bissid3.Size = new System.Drawing.Size(164, 20);
            this.textBox_bissid3.TabIndex = 27;
            this.textBox_bissid3.Visible = false;
            // 
            // textBox_bissid2
            // 
            this.textBox_bissid2.Location = new System.Drawing.Point(323, 166);
            this.textBox_bissid2.MaxLength = 14;
            this.textBox_bissid2.Name = "textBox_bissid2";
            this.textBox_bissid2.Size = new System.Drawing.Size(164, 20);
            this.textBox_bissid2.TabIndex = 26;
            this.textBox_bissid2.Visible = false;
            // 
            // textBox_bissid1
            // 
            this.textBox_bissid1.Location = new System.Drawing.Point(323, 71);
            this.textBox_bissid1.MaxLength = 14;
            this.textBox_bissid1.Name = "textBox_bissid1";
            this.textBox_bissid1.Size = new System.Drawing.Size(164, 20);
            this.textBox_bissid1.TabIndex = 25;
            this.textBox_bissid1.Visible = false;
            // 
            // button_biss_kanal_coz
            // 
            this.button_biss_kanal_coz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_biss_kanal_coz.Location = new System.Drawing.Point(571, 409);
            this.button_biss_kanal_coz.Name = "button_biss_kanal_coz";
            this.button_biss_kanal_coz.Size = new System.Drawing.Size(106, 50);
            this.button_biss_kanal_coz.TabIndex = 24;
            this.button_biss_kanal_coz.Text = "BISS'li Yayınları Çöz";
            this.button_biss_kanal_coz.UseVisualStyleBackColor = true;
            this.button_biss_kanal_coz.Click += new System.EventHandler(this.button_biss_kanal_coz_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label13.Location = new System.Drawing.Point(572, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 15);
            this.label13.TabIndex = 23;
            this.label13.Text = "Yayın Seç";
            // 
            // comboBox_bisskanalsec4
            // 
            this.comboBox_bisskanalsec4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bisskanalsec4.Enabled = false;
            this.comboBox_bisskanalsec4.FormattingEnabled = true;
            this.comboBox_bisskanalsec4.Location = new System.Drawing.Point(528, 325);
            this.comboBox_bisskanalsec4.Name = "comboBox_bisskanalsec4";
            this.comboBox_bisskanalsec4.Size = new System.Drawing.Size(149, 21);
            this.comboBox_bisskanalsec4.TabIndex = 22;
            // 
            // comboBox_bisskanalsec3
            // 
            this.comboBox_bisskanalsec3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bisskanalsec3.Enabled = false;
            this.comboBox_bisskanalsec3.FormattingEnabled = true;
            this.comboBox_bisskanalsec3.Location = new System.Drawing.Point(528, 233);
            this.comboBox_bisskanalsec3.Name = "comboBox_bisskanalsec3";
            this.comboBox_bisskanalsec3.Size = new System.Drawing.Size(149, 21);
            this.comboBox_bisskanalsec3.TabIndex = 21;
            // 
            // comboBox_bisskanalsec2
            // 
            this.comboBox_bisskanalsec2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bisskanalsec2.Enabled = false;
            this.comboBox_bisskanalsec2.FormattingEnabled = true;
            this.comboBox_bisskanalsec2.Location = new System.Drawing.Point(528, 141);
            this.comboBox_bisskanalsec2.Name = "comboBox_bisskanalsec2";
            this.comboBox_bisskanalsec2.Size = new System.Drawing.Size(149, 21);
            this.comboBox_bisskanalsec2.TabIndex = 20;
            // 
            // comboBox_bisskanalsec1
            // 
            this.comboBox_bisskanalsec1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bisskanalsec1.Enabled = false;
            this.comboBox_bisskanalsec1.FormattingEnabled = true;
            this.comboBox_bisskanalsec1.Location = new System.Drawing.Point(528, 46);
            this.comboBox_bisskanalsec1.Name = "comboBox_bisskanalsec1";
            this.comboBox_bisskanalsec1.Size = new System.Drawing.Size(149, 21);
            this.comboBox_bisskanalsec1.TabIndex = 19;
            // 
            // textBox_bisskodu4
            // 
            this.textBox_bisskodu4.Enabled = false;
            this.textBox_bisskodu4.Location = new System.Drawing.Point(323, 324);
            this.textBox_bisskodu4.MaxLength = 12;
            this.textBox_bisskodu4.Name = "textBox_bisskodu4";
            this.textBox_bisskodu4.Size = new System.Drawing.Size(164, 20);
            this.textBox_bisskodu4.TabIndex = 18;
            // 
            // textBox_bisskodu3
            // 
            this.textBox_bisskodu3.Enabled = false;
            this.textBox_bisskodu3.Location = new System.Drawing.Point(323, 232);
            this.textBox_bisskodu3.MaxLength = 12;
            this.textBox_bisskodu3.Name = "textBox_bisskodu3";
            this.textBox_bisskodu3.Size = new System.Drawing.Size(164, 20);
            this.textBox_bisskodu3.TabIndex = 17;
            // 
            // textBox_bisskodu2
            // 
            this.textBox_bisskodu2.Enabled = false;
            this.textBox_bisskodu2.Location = new System.Drawing.Point(323, 140);
            this.textBox_bisskodu2.MaxLength = 12;
            this.textBox_bisskodu2.Name = "textBox_bisskodu2";
            this.textBox_bisskodu2.Size = new System.Drawing.Size(164, 20);
            this.textBox_bisskodu2.TabIndex = 16;
            // 
            // comboBox_bissmode4
            // 
            this.comboBox_bissmode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bissmode4.Enabled = false;
            this.comboBox_bissmode4.FormattingEnabled = true;
            this.comboBox_bissmode4.Items.AddRange(new object[] {
            "Mod 1",
            "Mod E"});
            this.comboBox_bissmode4.Location = new System.Drawing.Point(120, 325);
            this.comboBox_bissmode4.Name = "comboBox_bissmode4";
            this.comboBox_bissmode4.Size = new System.Drawing.Size(60, 21);
            this.comboBox_bissmode4.TabIndex = 15;
            this.comboBox_bissmode4.SelectedIndexChanged += new System.EventHandler(this.comboBox_bissmode4_SelectedIndexChanged);
            // 
            // comboBox_bissmode3
            // 
            this.comboBox_bissmode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bissmode3.Enabled = false;
            this.comboBox_bissmode3.FormattingEnabled = true;
            this.comboBox_bissmode3.Items.AddRange(new object[] {
            "Mod 1",
            "Mod E"});
            this.comboBox_bissmode3.Location = new System.Drawing.Point(120, 233);
            this.comboBox_bissmode3.Name = "comboBox_bissmode3";
            this.comboBox_bissmode3.Size = new System.Drawing.Size(60, 21);
            this.comboBox_bissmode3.TabIndex = 14;
            this.comboBox_bissmode3.SelectedIndexChanged += new System.EventHandler(this.comboBox_bissmode3_SelectedIndexChanged);
            // 
            // comboBox_bissmode2
            // 
            this.comboBox_bissmode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bissmode2.Enabled = false;
            this.comboBox_bissmode2.FormattingEnabled = true;
            this.comboBox_bissmode2.Items.AddRange(new object[] {
            "Mod 1",
            "Mod E"});
            this.comboBox_bissmode2.Location = new System.Drawing.Point(120, 141);
            this.comboBox_bissmode2.Name = "comboBox_bissmode2";
            this.comboBox_bissmode2.Size = new System.Drawing.Size(60, 21);
            this.comboBox_bissmode2.TabIndex = 13;
            this.comboBox_bissmode2.SelectedIndexChanged += new System.EventHandler(this.comboBox_bissmode2_SelectedIndexChanged);
            // 
            // comboBox_bissmode1
            // 
            this.comboBox_bissmode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_bissmode1.Enabled = false;
            this.comboBox_bissmode1.FormattingEnabled = true;
            this.comboBox_bissmode1.Items.AddRange(new object[] {
            "Mod 1",
            "Mod E"});
            this.comboBox_bissmode1.Location = new System.Drawing.Point(120, 46);
            this.comboBox_bissmode1.Name = "comboBox_bissmode1";
            this.comboBox_bissmode1.Size = new System.Drawing.Size(60, 21);
            this.comboBox_bissmode1.TabIndex = 12;
            this.comboBox_bissmode1.SelectedIndexChanged += new System.EventHandler(this.comboBox_bissmode1_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label11.Location = new System.Drawing.Point(119, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 15);
            this.label11.TabIndex = 11;
            this.label11.Text = "Mod Seç";
            // 
            // checkBox_slotactive4
            // 
            this.checkBox_slotactive4.AutoSize = true;
            this.checkBox_slotactive4.Enabled = false;
            this.checkBox_slotactive4.Location = new System.Drawing.Point(71, 332);
            this.checkBox_slotactive4.Name = "checkBox_slotactive4";
            this.checkBox_slotactive4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_slotactive4.TabIndex = 10;
            this.checkBox_slotactive4.UseVisualStyleBackColor = true;
            this.checkBox_slotactive4.CheckedChanged += new System.EventHandler(this.checkBox_slotactive4_CheckedChanged);
            // 
            // checkBox_slotactive3
            // 
            this.checkBox_slotactive3.AutoSize = true;
            this.checkBox_slotactive3.Enabled = false;
            this.checkBox_slotactive3.Location = new System.Drawing.Point(71, 240);
            this.checkBox_slotactive3.Name = "checkBox_slotactive3";
            this.checkBox_slotactive3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_slotactive3.TabIndex = 9;
            this.checkBox_slotactive3.UseVisualStyleBackColor = true;
            this.checkBox_slotactive3.CheckedChanged += new System.EventHandler(this.checkBox_slotactive3_CheckedChanged);
            // 
            // checkBox_slotactive2
            // 
            this.checkBox_slotactive2.AutoSize = true;
            this.checkBox_slotactive2.Enabled = false;
            this.checkBox_slotactive2.Location = new System.Drawing.Point(71, 148);
            this.checkBox_slotactive2.Name = "checkBox_slotactive2";
            this.checkBox_slotactive2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_slotactive2.TabIndex = 8;
            this.checkBox_slotactive2.UseVisualStyleBackColor = true;
            this.checkBox_slotactive2.CheckedChanged += new System.EventHandler(this.checkBox_slotactive2_CheckedChanged);
            // 
            // checkBox_slotactive1
            // 
            this.checkBox_slotactive1.AutoSize = true;
            this.checkBox_slotactive1.Location = new System.Drawing.Point(71, 53);
            this.checkBox_slotactive1.Name = "checkBox_slotactive1";
            this.checkBox_slotactive1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_slotactive1.TabIndex = 7;
            this.checkBox_slotactive1.UseVisualStyleBackColor = true;
            this.checkBox_slotactive1.CheckedChanged += new System.EventHandler(this.checkBox_slotactive1_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label9.Location = new System.Drawing.Point(3, 330);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 15);
            this.label9.TabIndex = 5;
            this.label9.Text = "BISS 4";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.Location = new System.Drawing.Point(3, 238);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 15);
            this.label8.TabIndex = 4;
            this.label8.Text = "BISS 3";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.Location = new System.Drawing.Point(3, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "BISS 2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.Location = new System.Drawing.Point(3, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "BISS 1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(501, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "BISS İşlemleri";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label12.Location = new System.Drawing.Point(12, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 15);
            this.label12.TabIndex = 8;
            this.label12.Text = "Seçilen Alıcı : ";
            // 
            // label_CI_secilen_alici
            // 
            this.label_CI_secilen_alici.AutoSize = true;
            this.label_CI_secilen_alici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_CI_secilen_alici.Location = new System.Drawing.Point(100, 9);
            this.label_CI_secilen_alici.Name = "label_CI_secilen_alici";
            this.label_CI_secilen_alici.Size = new System.Drawing.Size(17, 15);
            this.label_CI_secilen_alici.TabIndex = 23;
            this.label_CI_secilen_alici.Text = "\"\"";
            // 
            // sifre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 531);
            this.Controls.Add(this.label_CI_secilen_alici);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Name = "sifre";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox_bisskodu1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBox_bisskodu4;
        public System.Windows.Forms.TextBox textBox_bisskodu3;
        public System.Windows.Forms.TextBox textBox_bisskodu2;
        public System.Windows.Forms.ComboBox comboBox_bissmode4;
        public System.Windows.Forms.ComboBox comboBox_bissmode3;
        public System.Windows.Forms.ComboBox comboBox_bissmode2;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.CheckBox checkBox_slotactive4;
        public System.Windows.Forms.CheckBox checkBox_slotactive3;
        public System.Windows.Forms.CheckBox checkBox_slotactive2;
        public System.Windows.Forms.CheckBox checkBox_slotactive1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_kanal_cam_coz;
        public System.Windows.Forms.Label label_cam_modul_adi;
        public System.Windows.Forms.ComboBox comboBox_cam_kanalno1;
        public System.Windows.Forms.ComboBox comboBox_cam_kanalno8;
        public System.Windows.Forms.ComboBox comboBox_cam_kanalno6;
        public System.Windows.Forms.ComboBox comboBox_cam_kanalno5;
        public System.Windows.Forms.ComboBox comboBox_cam_kanalno4;
        public System.Windows.Forms.ComboBox comboBox_cam_kanalno3;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label_CI_secilen_alici;
        private System.Windows.Forms.Button button_biss_kanal_coz;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox comboBox_bissmode1;
        public System.Windows.Forms.ComboBox comboBox_bisskanalsec4;
        public System.Windows.Forms.ComboBox comboBox_bisskanalsec3;
        public System.Windows.Forms.ComboBox comboBox_bisskanalsec2;
        public System.Windows.Forms.ComboBox comboBox_bisskanalsec1;
        public System.Windows.Forms.ComboBox comboBox_cam_kanalno7;
        public System.Windows.Forms.ComboBox comboBox_cam_kanalno2;
        public System.Windows.Forms.TextBox textBox_bissid4;
        public System.Windows.Forms.TextBox textBox_bissid3;
        public System.Windows.Forms.TextBox textBox_bissid2;
        public System.Windows.Forms.TextBox textBox_bissid1;
        public System.Windows.Forms.TextBox textBox_enc4;
        public System.Windows.Forms.TextBox textBox_enc3;
        public System.Windows.Forms.TextBox textBox_enc2;
        public System.Windows.Forms.TextBox textBox_enc1;
        private System.Windows.Forms.Label label_enc4;
        private System.Windows.Forms.Label label_enc3;
        private System.Windows.Forms.Label label_enc2;
        private System.Windows.Forms.Label label_enc1;
        private System.Windows.Forms.Label label_injectedid4;
        private System.Windows.Forms.Label label_injectedid3;
        private System.Windows.Forms.Label label_injectedid2;
        private System.Windows.Forms.Label label_injectedid1;
        private System.Windows.Forms.Label label_bisskey4;
        private System.Windows.Forms.Label label_bisskey3;
        private System.Windows.Forms.Label label_bisskey2;
        private System.Windows.Forms.Label label_bisskey1;
    }
}
