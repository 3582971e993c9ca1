/*
 * Lays out receiver one's panel and its fifty read-only channel boxes, wires the handlers for all
 * four receivers, starts three timers, then resumes layout.
 */
namespace WindowsFormsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// All fifty channel boxes share the textBox_alici1_MouseClick handler, and timer1 ticks
        /// every 100 ms from startup.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // panel_alici1
            // 
            this.panel_alici1.Controls.Add(comboBox_diseqc1);
            this.panel_alici1.Controls.Add(textBox_freq1);
            this.panel_alici1.Controls.Add(textBox_sembol1);
            this.panel_alici1.Controls.Add(this.progressBar_seviye1);
            this.panel_alici1.Controls.Add(this.label2);
            this.panel_alici1.Controls.Add(this.label7);
            this.panel_alici1.Controls.Add(this.label3);
            this.panel_alici1.Controls.Add(this.label4);
            this.panel_alici1.Controls.Add(this.label6);
            this.panel_alici1.Controls.Add(this.progressBar_kalite1);
            this.panel_alici1.Controls.Add(this.panel2);
            this.panel_alici1.Controls.Add(this.sifresiz1CheckBox);
            this.panel_alici1.Controls.Add(this.sifreli1CheckBox);
            this.panel_alici1.Controls.Add(this.Radyo1);
            this.panel_alici1.Controls.Add(this.TV1);
            this.panel_alici1.Controls.Add(this.Sil1);
            this.panel_alici1.Controls.Add(this.button_sifreislemleri1);
            this.panel_alici1.Controls.Add(this.button_yayinara1);
            this.panel_alici1.Controls.Add(this.label_yayin_durumu1);
            resources.ApplyResources(this.panel_alici1, "panel_alici1");
            this.panel_alici1.Name = "panel_alici1";
            // 
            // pictureBox_yayin_ara_1
            // 
            this.pictureBox_yayin_ara_1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_yayin_ara_1, "pictureBox_yayin_ara_1");
            this.pictureBox_yayin_ara_1.Name = "pictureBox_yayin_ara_1";
            this.pictureBox_yayin_ara_1.TabStop = false;
            this.pictureBox_yayin_ara_1.Click += new System.EventHandler(this.pictureBox_yayin_ara_1_Click);
            this.pictureBox_yayin_ara_1.MouseEnter += new System.EventHandler(this.pictureBox_yayin_ara_1_MouseEnter);
            this.pictureBox_yayin_ara_1.MouseLeave += new System.EventHandler(this.pictureBox_yayin_ara_1_MouseLeave);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_lnbpwrOff1);
            this.panel1.Controls.Add(radioButton_lnbpwrOn1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // radioButton_lnbpwrOff1
            // 
            resources.ApplyResources(this.radioButton_lnbpwrOff1, "radioButton_lnbpwrOff1");
            this.radioButton_lnbpwrOff1.BackColor = System.Drawing.Color.LightGray;
            this.radioButton_lnbpwrOff1.ForeColor = System.Drawing.Color.Maroon;
            this.radioButton_lnbpwrOff1.Name = "radioButton_lnbpwrOff1";
            this.radioButton_lnbpwrOff1.TabStop = true;
            this.radioButton_lnbpwrOff1.UseVisualStyleBackColor = false;
            this.radioButton_lnbpwrOff1.CheckedChanged += new System.EventHandler(this.radioButton_lnbpwrOff1_CheckedChanged);
            // 
            // radioButton_lnbpwrOn1
            // 
            resources.ApplyResources(radioButton_lnbpwrOn1, "radioButton_lnbpwrOn1");
            radioButton_lnbpwrOn1.BackColor = System.Drawing.Color.LightGray;
            radioButton_lnbpwrOn1.ForeColor = System.Drawing.Color.DarkGreen;
            radioButton_lnbpwrOn1.Name = "radioButton_lnbpwrOn1";
            radioButton_lnbpwrOn1.TabStop = true;
            radioButton_lnbpwrOn1.UseVisualStyleBackColor = false;
            radioButton_lnbpwrOn1.CheckedChanged += new System.EventHandler(this.radioButton_lnbpwrOn1_CheckedChanged);
            radioButton_lnbpwrOn1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.radioButton_lnbpwrOn1_KeyPress);
            // 
            // yuzdeLabelSeviye1
            // 
            resources.ApplyResources(this.yuzdeLabelSeviye1, "yuzdeLabelSeviye1");
            this.yuzdeLabelSeviye1.Name = "yuzdeLabelSeviye1";
            // 
            // yuzdeLabelKalite1
            // 
            resources.ApplyResources(this.yuzdeLabelKalite1, "yuzdeLabelKalite1");
            this.yuzdeLabelKalite1.Name = "yuzdeLabelKalite1";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel_kanallistesi1
            // 
            resources.ApplyResources(this.panel_kanallistesi1, "panel_kanallistesi1");
            this.panel_kanallistesi1.BackColor = System.Drawing.Color.Transparent;
            this.panel_kanallistesi1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal50);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal49);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal1);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal48);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal32);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal47);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal31);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal46);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal30);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal45);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal29);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal44);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal28);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal43);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal27);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal42);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal26);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal41);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal25);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal40);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal24);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal39);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal23);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal38);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal22);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal37);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal21);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal36);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal20);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal35);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal19);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal34);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal18);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal33);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal17);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal16);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal15);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal14);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal13);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal12);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal11);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal10);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal9);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal8);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal7);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal6);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal5);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal4);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal3);
            this.panel_kanallistesi1.Controls.Add(this.textBox_alici1kanal2);
            this.panel_kanallistesi1.Name = "panel_kanallistesi1";
            // 
            // textBox_alici1kanal50
            // 
            this.textBox_alici1kanal50.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal50.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal50, "textBox_alici1kanal50");
            this.textBox_alici1kanal50.Name = "textBox_alici1kanal50";
            this.textBox_alici1kanal50.ReadOnly = true;
            this.textBox_alici1kanal50.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal49
            // 
            this.textBox_alici1kanal49.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal49.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal49, "textBox_alici1kanal49");
            this.textBox_alici1kanal49.Name = "textBox_alici1kanal49";
            this.textBox_alici1kanal49.ReadOnly = true;
            this.textBox_alici1kanal49.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal1
            // 
            this.textBox_alici1kanal1.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal1, "textBox_alici1kanal1");
            this.textBox_alici1kanal1.Name = "textBox_alici1kanal1";
            this.textBox_alici1kanal1.ReadOnly = true;
            this.textBox_alici1kanal1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.silToolStripMenuItem,
            this.vericiSeçToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // silToolStripMenuItem
            // 
            resources.ApplyResources(this.silToolStripMenuItem, "silToolStripMenuItem");
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            // 
            // vericiSeçToolStripMenuItem
            // 
            this.vericiSeçToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            resources.ApplyResources(this.vericiSeçToolStripMenuItem, "vericiSeçToolStripMenuItem");
            this.vericiSeçToolStripMenuItem.Name = "vericiSeçToolStripMenuItem";
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // textBox_alici1kanal48
            // 
            this.textBox_alici1kanal48.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal48.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal48, "textBox_alici1kanal48");
            this.textBox_alici1kanal48.Name = "textBox_alici1kanal48";
            this.textBox_alici1kanal48.ReadOnly = true;
            this.textBox_alici1kanal48.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal32
            // 
            this.textBox_alici1kanal32.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal32.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal32, "textBox_alici1kanal32");
            this.textBox_alici1kanal32.Name = "textBox_alici1kanal32";
            this.textBox_alici1kanal32.ReadOnly = true;
            this.textBox_alici1kanal32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal47
            // 
            this.textBox_alici1kanal47.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal47.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal47, "textBox_alici1kanal47");
            this.textBox_alici1kanal47.Name = "textBox_alici1kanal47";
            this.textBox_alici1kanal47.ReadOnly = true;
            this.textBox_alici1kanal47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal31
            // 
            this.textBox_alici1kanal31.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal31.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal31, "textBox_alici1kanal31");
            this.textBox_alici1kanal31.Name = "textBox_alici1kanal31";
            this.textBox_alici1kanal31.ReadOnly = true;
            this.textBox_alici1kanal31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal46
            // 
            this.textBox_alici1kanal46.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal46.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal46, "textBox_alici1kanal46");
            this.textBox_alici1kanal46.Name = "textBox_alici1kanal46";
            this.textBox_alici1kanal46.ReadOnly = true;
            this.textBox_alici1kanal46.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal30
            // 
            this.textBox_alici1kanal30.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal30.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal30, "textBox_alici1kanal30");
            this.textBox_alici1kanal30.Name = "textBox_alici1kanal30";
            this.textBox_alici1kanal30.ReadOnly = true;
            this.textBox_alici1kanal30.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal45
            // 
            this.textBox_alici1kanal45.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal45.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal45, "textBox_alici1kanal45");
            this.textBox_alici1kanal45.Name = "textBox_alici1kanal45";
            this.textBox_alici1kanal45.ReadOnly = true;
            this.textBox_alici1kanal45.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal29
            // 
            this.textBox_alici1kanal29.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal29.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal29, "textBox_alici1kanal29");
            this.textBox_alici1kanal29.Name = "textBox_alici1kanal29";
            this.textBox_alici1kanal29.ReadOnly = true;
            this.textBox_alici1kanal29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal44
            // 
            this.textBox_alici1kanal44.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal44.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal44, "textBox_alici1kanal44");
            this.textBox_alici1kanal44.Name = "textBox_alici1kanal44";
            this.textBox_alici1kanal44.ReadOnly = true;
            this.textBox_alici1kanal44.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal28
            // 
            this.textBox_alici1kanal28.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal28.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal28, "textBox_alici1kanal28");
            this.textBox_alici1kanal28.Name = "textBox_alici1kanal28";
            this.textBox_alici1kanal28.ReadOnly = true;
            this.textBox_alici1kanal28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal43
            // 
            this.textBox_alici1kanal43.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal43.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal43, "textBox_alici1kanal43");
            this.textBox_alici1kanal43.Name = "textBox_alici1kanal43";
            this.textBox_alici1kanal43.ReadOnly = true;
            this.textBox_alici1kanal43.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal27
            // 
            this.textBox_alici1kanal27.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal27.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal27, "textBox_alici1kanal27");
            this.textBox_alici1kanal27.Name = "textBox_alici1kanal27";
            this.textBox_alici1kanal27.ReadOnly = true;
            this.textBox_alici1kanal27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal42
            // 
            this.textBox_alici1kanal42.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal42.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal42, "textBox_alici1kanal42");
            this.textBox_alici1kanal42.Name = "textBox_alici1kanal42";
            this.textBox_alici1kanal42.ReadOnly = true;
            this.textBox_alici1kanal42.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal26
            // 
            this.textBox_alici1kanal26.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal26.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal26, "textBox_alici1kanal26");
            this.textBox_alici1kanal26.Name = "textBox_alici1kanal26";
            this.textBox_alici1kanal26.ReadOnly = true;
            this.textBox_alici1kanal26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal41
            // 
            this.textBox_alici1kanal41.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal41.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal41, "textBox_alici1kanal41");
            this.textBox_alici1kanal41.Name = "textBox_alici1kanal41";
            this.textBox_alici1kanal41.ReadOnly = true;
            this.textBox_alici1kanal41.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal25
            // 
            this.textBox_alici1kanal25.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal25.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal25, "textBox_alici1kanal25");
            this.textBox_alici1kanal25.Name = "textBox_alici1kanal25";
            this.textBox_alici1kanal25.ReadOnly = true;
            this.textBox_alici1kanal25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal40
            // 
            this.textBox_alici1kanal40.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal40.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal40, "textBox_alici1kanal40");
            this.textBox_alici1kanal40.Name = "textBox_alici1kanal40";
            this.textBox_alici1kanal40.ReadOnly = true;
            this.textBox_alici1kanal40.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal24
            // 
            this.textBox_alici1kanal24.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal24.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal24, "textBox_alici1kanal24");
            this.textBox_alici1kanal24.Name = "textBox_alici1kanal24";
            this.textBox_alici1kanal24.ReadOnly = true;
            this.textBox_alici1kanal24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal39
            // 
            this.textBox_alici1kanal39.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal39.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal39, "textBox_alici1kanal39");
            this.textBox_alici1kanal39.Name = "textBox_alici1kanal39";
            this.textBox_alici1kanal39.ReadOnly = true;
            this.textBox_alici1kanal39.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal23
            // 
            this.textBox_alici1kanal23.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal23.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal23, "textBox_alici1kanal23");
            this.textBox_alici1kanal23.Name = "textBox_alici1kanal23";
            this.textBox_alici1kanal23.ReadOnly = true;
            this.textBox_alici1kanal23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal38
            // 
            this.textBox_alici1kanal38.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal38.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal38, "textBox_alici1kanal38");
            this.textBox_alici1kanal38.Name = "textBox_alici1kanal38";
            this.textBox_alici1kanal38.ReadOnly = true;
            this.textBox_alici1kanal38.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal22
            // 
            this.textBox_alici1kanal22.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal22.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal22, "textBox_alici1kanal22");
            this.textBox_alici1kanal22.Name = "textBox_alici1kanal22";
            this.textBox_alici1kanal22.ReadOnly = true;
            this.textBox_alici1kanal22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal37
            // 
            this.textBox_alici1kanal37.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal37.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal37, "textBox_alici1kanal37");
            this.textBox_alici1kanal37.Name = "textBox_alici1kanal37";
            this.textBox_alici1kanal37.ReadOnly = true;
            this.textBox_alici1kanal37.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal21
            // 
            this.textBox_alici1kanal21.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal21.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal21, "textBox_alici1kanal21");
            this.textBox_alici1kanal21.Name = "textBox_alici1kanal21";
            this.textBox_alici1kanal21.ReadOnly = true;
            this.textBox_alici1kanal21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal36
            // 
            this.textBox_alici1kanal36.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal36.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal36, "textBox_alici1kanal36");
            this.textBox_alici1kanal36.Name = "textBox_alici1kanal36";
            this.textBox_alici1kanal36.ReadOnly = true;
            this.textBox_alici1kanal36.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal20
            // 
            this.textBox_alici1kanal20.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal20.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal20, "textBox_alici1kanal20");
            this.textBox_alici1kanal20.Name = "textBox_alici1kanal20";
            this.textBox_alici1kanal20.ReadOnly = true;
            this.textBox_alici1kanal20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal35
            // 
            this.textBox_alici1kanal35.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal35.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal35, "textBox_alici1kanal35");
            this.textBox_alici1kanal35.Name = "textBox_alici1kanal35";
            this.textBox_alici1kanal35.ReadOnly = true;
            this.textBox_alici1kanal35.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal19
            // 
            this.textBox_alici1kanal19.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal19.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal19, "textBox_alici1kanal19");
            this.textBox_alici1kanal19.Name = "textBox_alici1kanal19";
            this.textBox_alici1kanal19.ReadOnly = true;
            this.textBox_alici1kanal19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal34
            // 
            this.textBox_alici1kanal34.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal34.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal34, "textBox_alici1kanal34");
            this.textBox_alici1kanal34.Name = "textBox_alici1kanal34";
            this.textBox_alici1kanal34.ReadOnly = true;
            this.textBox_alici1kanal34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal18
            // 
            this.textBox_alici1kanal18.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal18.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal18, "textBox_alici1kanal18");
            this.textBox_alici1kanal18.Name = "textBox_alici1kanal18";
            this.textBox_alici1kanal18.ReadOnly = true;
            this.textBox_alici1kanal18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal33
            // 
            this.textBox_alici1kanal33.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal33.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal33, "textBox_alici1kanal33");
            this.textBox_alici1kanal33.Name = "textBox_alici1kanal33";
            this.textBox_alici1kanal33.ReadOnly = true;
            this.textBox_alici1kanal33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal17
            // 
            this.textBox_alici1kanal17.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal17.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal17, "textBox_alici1kanal17");
            this.textBox_alici1kanal17.Name = "textBox_alici1kanal17";
            this.textBox_alici1kanal17.ReadOnly = true;
            this.textBox_alici1kanal17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal16
            // 
            this.textBox_alici1kanal16.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal16.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal16, "textBox_alici1kanal16");
            this.textBox_alici1kanal16.Name = "textBox_alici1kanal16";
            this.textBox_alici1kanal16.ReadOnly = true;
            this.textBox_alici1kanal16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal15
            // 
            this.textBox_alici1kanal15.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal15.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal15, "textBox_alici1kanal15");
            this.textBox_alici1kanal15.Name = "textBox_alici1kanal15";
            this.textBox_alici1kanal15.ReadOnly = true;
            this.textBox_alici1kanal15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal14
            // 
            this.textBox_alici1kanal14.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal14.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal14, "textBox_alici1kanal14");
            this.textBox_alici1kanal14.Name = "textBox_alici1kanal14";
            this.textBox_alici1kanal14.ReadOnly = true;
            this.textBox_alici1kanal14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal13
            // 
            this.textBox_alici1kanal13.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal13.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal13, "textBox_alici1kanal13");
            this.textBox_alici1kanal13.Name = "textBox_alici1kanal13";
            this.textBox_alici1kanal13.ReadOnly = true;
            this.textBox_alici1kanal13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal12
            // 
            this.textBox_alici1kanal12.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal12.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal12, "textBox_alici1kanal12");
            this.textBox_alici1kanal12.Name = "textBox_alici1kanal12";
            this.textBox_alici1kanal12.ReadOnly = true;
            this.textBox_alici1kanal12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal11
            // 
            this.textBox_alici1kanal11.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal11.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal11, "textBox_alici1kanal11");
            this.textBox_alici1kanal11.Name = "textBox_alici1kanal11";
            this.textBox_alici1kanal11.ReadOnly = true;
            this.textBox_alici1kanal11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal10
            // 
            this.textBox_alici1kanal10.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal10.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal10, "textBox_alici1kanal10");
            this.textBox_alici1kanal10.Name = "textBox_alici1kanal10";
            this.textBox_alici1kanal10.ReadOnly = true;
            this.textBox_alici1kanal10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal9
            // 
            this.textBox_alici1kanal9.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal9.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal9, "textBox_alici1kanal9");
            this.textBox_alici1kanal9.Name = "textBox_alici1kanal9";
            this.textBox_alici1kanal9.ReadOnly = true;
            this.textBox_alici1kanal9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal8
            // 
            this.textBox_alici1kanal8.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal8.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal8, "textBox_alici1kanal8");
            this.textBox_alici1kanal8.Name = "textBox_alici1kanal8";
            this.textBox_alici1kanal8.ReadOnly = true;
            this.textBox_alici1kanal8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal7
            // 
            this.textBox_alici1kanal7.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal7, "textBox_alici1kanal7");
            this.textBox_alici1kanal7.Name = "textBox_alici1kanal7";
            this.textBox_alici1kanal7.ReadOnly = true;
            this.textBox_alici1kanal7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal6
            // 
            this.textBox_alici1kanal6.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal6.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal6, "textBox_alici1kanal6");
            this.textBox_alici1kanal6.Name = "textBox_alici1kanal6";
            this.textBox_alici1kanal6.ReadOnly = true;
            this.textBox_alici1kanal6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal5
            // 
            this.textBox_alici1kanal5.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal5.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal5, "textBox_alici1kanal5");
            this.textBox_alici1kanal5.Name = "textBox_alici1kanal5";
            this.textBox_alici1kanal5.ReadOnly = true;
            this.textBox_alici1kanal5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal4
            // 
            this.textBox_alici1kanal4.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal4, "textBox_alici1kanal4");
            this.textBox_alici1kanal4.Name = "textBox_alici1kanal4";
            this.textBox_alici1kanal4.ReadOnly = true;
            this.textBox_alici1kanal4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal3
            // 
            this.textBox_alici1kanal3.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal3, "textBox_alici1kanal3");
            this.textBox_alici1kanal3.Name = "textBox_alici1kanal3";
            this.textBox_alici1kanal3.ReadOnly = true;
            this.textBox_alici1kanal3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // textBox_alici1kanal2
            // 
            this.textBox_alici1kanal2.BackColor = System.Drawing.Color.White;
            this.textBox_alici1kanal2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici1kanal2, "textBox_alici1kanal2");
            this.textBox_alici1kanal2.Name = "textBox_alici1kanal2";
            this.textBox_alici1kanal2.ReadOnly = true;
            this.textBox_alici1kanal2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici1_MouseClick);
            // 
            // comboBox_pol1
            // 
            comboBox_pol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(comboBox_pol1, "comboBox_pol1");
            comboBox_pol1.FormattingEnabled = true;
            comboBox_pol1.Items.AddRange(new object[] {
            resources.GetString("comboBox_pol1.Items"),
            resources.GetString("comboBox_pol1.Items1")});
            comboBox_pol1.Name = "comboBox_pol1";
            // 
            // comboBox_diseqc1
            // 
            comboBox_diseqc1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(comboBox_diseqc1, "comboBox_diseqc1");
            comboBox_diseqc1.FormattingEnabled = true;
            comboBox_diseqc1.Items.AddRange(new object[] {
            resources.GetString("comboBox_diseqc1.Items"),
            resources.GetString("comboBox_diseqc1.Items1"),
            resources.GetString("comboBox_diseqc1.Items2"),
            resources.GetString("comboBox_diseqc1.Items3")});
            comboBox_diseqc1.Name = "comboBox_diseqc1";
            // 
            // textBox_freq1
            // 
            resources.ApplyResources(textBox_freq1, "textBox_freq1");
            textBox_freq1.Name = "textBox_freq1";
            textBox_freq1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_freq1_KeyPress);
            // 
            // textBox_sembol1
            // 
            resources.ApplyResources(textBox_sembol1, "textBox_sembol1");
            textBox_sembol1.Name = "textBox_sembol1";
            textBox_sembol1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_sembol1_KeyPress);
            // 
            // progressBar_seviye1
            // 
            resources.ApplyResources(this.progressBar_seviye1, "progressBar_seviye1");
            this.progressBar_seviye1.Name = "progressBar_seviye1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // progressBar_kalite1
            // 
            resources.ApplyResources(this.progressBar_kalite1, "progressBar_kalite1");
            this.progressBar_kalite1.Name = "progressBar_kalite1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.Bulunan_Kanal_say1);
            this.panel2.Controls.Add(this.Secilen_Yayin_say1);
            this.panel2.Controls.Add(this.Ver_Yayin_say1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Silver;
            this.label16.ForeColor = System.Drawing.Color.ForestGreen;
            this.label16.Name = "label16";
            // 
            // Bulunan_Kanal_say1
            // 
            resources.ApplyResources(this.Bulunan_Kanal_say1, "Bulunan_Kanal_say1");
            this.Bulunan_Kanal_say1.Name = "Bulunan_Kanal_say1";
            // 
            // Secilen_Yayin_say1
            // 
            resources.ApplyResources(this.Secilen_Yayin_say1, "Secilen_Yayin_say1");
            this.Secilen_Yayin_say1.Name = "Secilen_Yayin_say1";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label116
            // 
            resources.ApplyResources(this.label116, "label116");
            this.label116.ForeColor = System.Drawing.Color.Black;
            this.label116.Name = "label116";
            // 
            // label118
            // 
            resources.ApplyResources(this.label118, "label118");
            this.label118.ForeColor = System.Drawing.Color.Black;
            this.label118.Name = "label118";
            // 
            // panel_alici2
            // 
            this.panel_alici2.Controls.Add(this.sifresiz2CheckBox);
            this.panel_alici2.Controls.Add(this.sifreli2CheckBox);
            this.panel_alici2.Controls.Add(this.Radyo2);
            this.panel_alici2.Controls.Add(this.TV2);
            this.panel_alici2.Controls.Add(this.Sil2);
            this.panel_alici2.Controls.Add(this.button_sifreislemleri2);
            this.panel_alici2.Controls.Add(this.button_yayinara2);
            this.panel_alici2.Controls.Add(this.label_yayin_durumu2);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.Ver_Yayin_say2);
            // 
            // sifresiz2CheckBox
            // 
            resources.ApplyResources(this.sifresiz2CheckBox, "sifresiz2CheckBox");
            this.sifresiz2CheckBox.Checked = true;
            this.sifresiz2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sifresiz2CheckBox.Name = "sifresiz2CheckBox";
            this.sifresiz2CheckBox.UseVisualStyleBackColor = true;
            this.sifresiz2CheckBox.CheckedChanged += new System.EventHandler(this.sifresiz2CheckBox_CheckedChanged);
            // 
            // sifreli2CheckBox
            // 
            resources.ApplyResources(this.sifreli2CheckBox, "sifreli2CheckBox");
            this.sifreli2CheckBox.Checked = true;
            this.sifreli2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sifreli2CheckBox.Name = "sifreli2CheckBox";
            this.sifreli2CheckBox.UseVisualStyleBackColor = true;
            this.sifreli2CheckBox.CheckedChanged += new System.EventHandler(this.sifreli2CheckBox_CheckedChanged);
            // 
            // Radyo2
            // 
            resources.ApplyResources(this.Radyo2, "Radyo2");
            this.Radyo2.Checked = true;
            this.Radyo2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Radyo2.Name = "Radyo2";
            this.Radyo2.UseVisualStyleBackColor = true;
            this.Radyo2.CheckedChanged += new System.EventHandler(this.Radyo2_CheckedChanged);
            // 
            // TV2
            // 
            resources.ApplyResources(this.TV2, "TV2");
            this.TV2.Checked = true;
            this.TV2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TV2.Name = "TV2";
            this.TV2.UseVisualStyleBackColor = true;
            this.TV2.CheckedChanged += new System.EventHandler(this.TV2_CheckedChanged);
            // 
            // Sil2
            // 
            resources.ApplyResources(this.Sil2, "Sil2");
            this.Sil2.Name = "Sil2";
            this.Sil2.UseVisualStyleBackColor = true;
            this.Sil2.Click += new System.EventHandler(this.sil2_Click);
            // 
            // button_sifreislemleri2
            // 
            resources.ApplyResources(this.button_sifreislemleri2, "button_sifreislemleri2");
            this.button_sifreislemleri2.Name = "button_sifreislemleri2";
            this.button_sifreislemleri2.UseVisualStyleBackColor = true;
            this.button_sifreislemleri2.Click += new System.EventHandler(this.button_sifreislemleri2_Click);
            // 
            // button_yayinara2
            // 
            resources.ApplyResources(this.button_yayinara2, "button_yayinara2");
            this.button_yayinara2.Name = "button_yayinara2";
            this.button_yayinara2.UseVisualStyleBackColor = true;
            this.button_yayinara2.Click += new System.EventHandler(this.pictureBox_yayin_ara_2_Click);
            // 
            // label_yayin_durumu2
            // 
            resources.ApplyResources(this.label_yayin_durumu2, "label_yayin_durumu2");
            this.label_yayin_durumu2.Name = "label_yayin_durumu2";
            // 
            // Ver_Yayin_say2
            // 
            resources.ApplyResources(this.Ver_Yayin_say2, "Ver_Yayin_say2");
            this.Ver_Yayin_say2.Name = "Ver_Yayin_say2";
            // 
            // panel_alici3
            // 
            this.panel_alici3.Controls.Add(this.sifresiz3CheckBox);
            this.panel_alici3.Controls.Add(this.sifreli3CheckBox);
            this.panel_alici3.Controls.Add(this.Radyo3);
            this.panel_alici3.Controls.Add(this.TV3);
            this.panel_alici3.Controls.Add(this.Sil3);
            this.panel_alici3.Controls.Add(this.button_sifreislemleri3);
            this.panel_alici3.Controls.Add(this.button_yayinara3);
            this.panel_alici3.Controls.Add(this.label_yayin_durumu3);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.Ver_Yayin_say3);
            // 
            // sifresiz3CheckBox
            // 
            resources.ApplyResources(this.sifresiz3CheckBox, "sifresiz3CheckBox");
            this.sifresiz3CheckBox.Checked = true;
            this.sifresiz3CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sifresiz3CheckBox.Name = "sifresiz3CheckBox";
            this.sifresiz3CheckBox.UseVisualStyleBackColor = true;
            this.sifresiz3CheckBox.CheckedChanged += new System.EventHandler(this.sifresiz3CheckBox_CheckedChanged);
            // 
            // sifreli3CheckBox
            // 
            resources.ApplyResources(this.sifreli3CheckBox, "sifreli3CheckBox");
            this.sifreli3CheckBox.Checked = true;
            this.sifreli3CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sifreli3CheckBox.Name = "sifreli3CheckBox";
            this.sifreli3CheckBox.UseVisualStyleBackColor = true;
            this.sifreli3CheckBox.CheckedChanged += new System.EventHandler(this.sifreli3CheckBox_CheckedChanged);
            // 
            // Radyo3
            // 
            resources.ApplyResources(this.Radyo3, "Radyo3");
            this.Radyo3.Checked = true;
            this.Radyo3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Radyo3.Name = "Radyo3";
            this.Radyo3.UseVisualStyleBackColor = true;
            this.Radyo3.CheckedChanged += new System.EventHandler(this.Radyo3_CheckedChanged);
            // 
            // TV3
            // 
            resources.ApplyResources(this.TV3, "TV3");
            this.TV3.Checked = true;
            this.TV3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TV3.Name = "TV3";
            this.TV3.UseVisualStyleBackColor = true;
            this.TV3.CheckedChanged += new System.EventHandler(this.TV3_CheckedChanged);
            // 
            // Sil3
            // 
            resources.ApplyResources(this.Sil3, "Sil3");
            this.Sil3.Name = "Sil3";
            this.Sil3.UseVisualStyleBackColor = true;
            this.Sil3.Click += new System.EventHandler(this.Sil3_Click);
            // 
            // button_sifreislemleri3
            // 
            resources.ApplyResources(this.button_sifreislemleri3, "button_sifreislemleri3");
            this.button_sifreislemleri3.Name = "button_sifreislemleri3";
            this.button_sifreislemleri3.UseVisualStyleBackColor = true;
            this.button_sifreislemleri3.Click += new System.EventHandler(this.button_sifreislemleri3_Click);
            // 
            // button_yayinara3
            // 
            resources.ApplyResources(this.button_yayinara3, "button_yayinara3");
            this.button_yayinara3.Name = "button_yayinara3";
            this.button_yayinara3.UseVisualStyleBackColor = true;
            this.button_yayinara3.Click += new System.EventHandler(this.pictureBox_yayin_ara_3_Click);
            // 
            // label_yayin_durumu3
            // 
            resources.ApplyResources(this.label_yayin_durumu3, "label_yayin_durumu3");
            this.label_yayin_durumu3.Name = "label_yayin_durumu3";
            // 
            // Ver_Yayin_say3
            // 
            resources.ApplyResources(this.Ver_Yayin_say3, "Ver_Yayin_say3");
            this.Ver_Yayin_say3.Name = "Ver_Yayin_say3";
            // 
            // panel_alici4
            // 
            this.panel_alici4.Controls.Add(this.sifresiz4CheckBox);
            this.panel_alici4.Controls.Add(this.sifreli4CheckBox);
            this.panel_alici4.Controls.Add(this.Radyo4);
            this.panel_alici4.Controls.Add(this.TV4);
            this.panel_alici4.Controls.Add(this.Sil4);
            this.panel_alici4.Controls.Add(this.button_sifreislemleri4);
            this.panel_alici4.Controls.Add(this.button_yayinara4);
            this.panel_alici4.Controls.Add(this.label_yayin_durumu4);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.Ver_Yayin_say4);
            // 
            // sifresiz4CheckBox
            // 
            resources.ApplyResources(this.sifresiz4CheckBox, "sifresiz4CheckBox");
            this.sifresiz4CheckBox.Checked = true;
            this.sifresiz4CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sifresiz4CheckBox.Name = "sifresiz4CheckBox";
            this.sifresiz4CheckBox.UseVisualStyleBackColor = true;
            this.sifresiz4CheckBox.CheckedChanged += new System.EventHandler(this.sifresiz4CheckBox_CheckedChanged);
            // 
            // sifreli4CheckBox
            // 
            resources.ApplyResources(this.sifreli4CheckBox, "sifreli4CheckBox");
            this.sifreli4CheckBox.Checked = true;
            this.sifreli4CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sifreli4CheckBox.Name = "sifreli4CheckBox";
            this.sifreli4CheckBox.UseVisualStyleBackColor = true;
            this.sifreli4CheckBox.CheckedChanged += new System.EventHandler(this.sifreli4CheckBox_CheckedChanged);
            // 
            // Radyo4
            // 
            resources.ApplyResources(this.Radyo4, "Radyo4");
            this.Radyo4.Checked = true;
            this.Radyo4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Radyo4.Name = "Radyo4";
            this.Radyo4.UseVisualStyleBackColor = true;
            this.Radyo4.CheckedChanged += new System.EventHandler(this.Radyo4_CheckedChanged);
            // 
            // TV4
            // 
            resources.ApplyResources(this.TV4, "TV4");
            this.TV4.Checked = true;
            this.TV4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TV4.Name = "TV4";
            this.TV4.UseVisualStyleBackColor = true;
            this.TV4.CheckedChanged += new System.EventHandler(this.TV4_CheckedChanged);
            // 
            // Sil4
            // 
            resources.ApplyResources(this.Sil4, "Sil4");
            this.Sil4.Name = "Sil4";
            this.Sil4.UseVisualStyleBackColor = true;
            this.Sil4.Click += new System.EventHandler(this.Sil4_Click);
            // 
            // button_sifreislemleri4
            // 
            resources.ApplyResources(this.button_sifreislemleri4, "button_sifreislemleri4");
            this.button_sifreislemleri4.Name = "button_sifreislemleri4";
            this.button_sifreislemleri4.UseVisualStyleBackColor = true;
            this.button_sifreislemleri4.Click += new System.EventHandler(this.button_sifreislemleri4_Click);
            // 
            // button_yayinara4
            // 
            resources.ApplyResources(this.button_yayinara4, "button_yayinara4");
            this.button_yayinara4.Name = "button_yayinara4";
            this.button_yayinara4.UseVisualStyleBackColor = true;
            this.button_yayinara4.Click += new System.EventHandler(this.pictureBox_yayin_ara_4_Click);
            // 
            // label_yayin_durumu4
            // 
            resources.ApplyResources(this.label_yayin_durumu4, "label_yayin_durumu4");
            this.label_yayin_durumu4.Name = "label_yayin_durumu4";
            // 
            // Ver_Yayin_say4
            // 
            resources.ApplyResources(this.Ver_Yayin_say4, "Ver_Yayin_say4");
            this.Ver_Yayin_say4.Name = "Ver_Yayin_say4";
            // 
            // sifresiz1CheckBox
            // 
            resources.ApplyResources(this.sifresiz1CheckBox, "sifresiz1CheckBox");
            this.sifresiz1CheckBox.Checked = true;
            this.sifresiz1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sifresiz1CheckBox.Name = "sifresiz1CheckBox";
            this.sifresiz1CheckBox.UseVisualStyleBackColor = true;
            this.sifresiz1CheckBox.CheckedChanged += new System.EventHandler(this.sifresiz1CheckBox_CheckedChanged);
            // 
            // sifreli1CheckBox
            // 
            resources.ApplyResources(this.sifreli1CheckBox, "sifreli1CheckBox");
            this.sifreli1CheckBox.Checked = true;
            this.sifreli1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sifreli1CheckBox.Name = "sifreli1CheckBox";
            this.sifreli1CheckBox.UseVisualStyleBackColor = true;
            this.sifreli1CheckBox.CheckedChanged += new System.EventHandler(this.sifreli1CheckBox_CheckedChanged);
            // 
            // Radyo1
            // 
            resources.ApplyResources(this.Radyo1, "Radyo1");
            this.Radyo1.Checked = true;
            this.Radyo1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Radyo1.Name = "Radyo1";
            this.Radyo1.UseVisualStyleBackColor = true;
            this.Radyo1.CheckedChanged += new System.EventHandler(this.Radyo1_CheckedChanged);
            // 
            // TV1
            // 
            resources.ApplyResources(this.TV1, "TV1");
            this.TV1.Checked = true;
            this.TV1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TV1.Name = "TV1";
            this.TV1.UseVisualStyleBackColor = true;
            this.TV1.CheckedChanged += new System.EventHandler(this.TV1_CheckedChanged);
            // 
            // Sil1
            // 
            resources.ApplyResources(this.Sil1, "Sil1");
            this.Sil1.Name = "Sil1";
            this.Sil1.UseVisualStyleBackColor = true;
            this.Sil1.Click += new System.EventHandler(this.Sil1_Click);
            // 
            // button_sifreislemleri1
            // 
            resources.ApplyResources(this.button_sifreislemleri1, "button_sifreislemleri1");
            this.button_sifreislemleri1.Name = "button_sifreislemleri1";
            this.button_sifreislemleri1.UseVisualStyleBackColor = true;
            this.button_sifreislemleri1.Click += new System.EventHandler(this.button_sifreislemleri1_Click);
            // 
            // button_yayinara1
            // 
            resources.ApplyResources(this.button_yayinara1, "button_yayinara1");
            this.button_yayinara1.Name = "button_yayinara1";
            this.button_yayinara1.UseVisualStyleBackColor = true;
            this.button_yayinara1.Click += new System.EventHandler(this.pictureBox_yayin_ara_1_Click);
            // 
            // label_yayin_durumu1
            // 
            resources.ApplyResources(this.label_yayin_durumu1, "label_yayin_durumu1");
            this.label_yayin_durumu1.Name = "label_yayin_durumu1";
            // 
            // Ver_Yayin_say1
            // 
            resources.ApplyResources(this.Ver_Yayin_say1, "Ver_Yayin_say1");
            this.Ver_Yayin_say1.Name = "Ver_Yayin_say1";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.pictureBox_yenile_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label_bağlanti_uyari
            // 
            resources.ApplyResources(this.label_bağlanti_uyari, "label_bağlanti_uyari");
            this.label_bağlanti_uyari.Name = "label_bağlanti_uyari";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            // 
            // backgroundWorker4
            // 
            this.backgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker4_DoWork);
            // 
            // backgroundWorker5
            // 
            this.backgroundWorker5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker5_DoWork);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 3000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Filter = "Kurulum dosyası (*.txt)|*.txt|Tüm dosyalar (*.*)|*.*";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "";
            this.openFileDialog2.Filter = "Tüm dosyalar (*.*)|*.*";
            // 
            // pictureBox_yenile
            // 
            this.pictureBox_yenile.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_yenile, "pictureBox_yenile");
            this.pictureBox_yenile.Name = "pictureBox_yenile";
            this.pictureBox_yenile.TabStop = false;
            this.pictureBox_yenile.Click += new System.EventHandler(this.pictureBox_yenile_Click);
            this.pictureBox_yenile.MouseEnter += new System.EventHandler(this.pictureBox_yenile_MouseEnter);
            this.pictureBox_yenile.MouseLeave += new System.EventHandler(this.pictureBox_yenile_MouseLeave);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button_tvgonder);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label_bağlanti_uyari);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.pictureBox_yenile);
            this.Controls.Add(this.pictureBox1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel_remuxlistesi.ResumeLayout(false);
            this.panel_remuxlistesi.PerformLayout();
            this.panel_verici_gonder.ResumeLayout(false);
            this.panel_verici_gonder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_listeyi_temizle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_data_yogunlugu_guncelle)).EndInit();
            this.panel_tvgonder.ResumeLayout(false);
            this.panel_tvgonder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Kurulumu_Tamamla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_degisiklikleri_uygula)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel_alici2.ResumeLayout(false);
            this.panel_alici2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yayin_ara_2)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel_kanallistesi2.ResumeLayout(false);
            this.panel_kanallistesi2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel_alici3.ResumeLayout(false);
            this.panel_alici3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yayin_ara_3)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel_kanallistesi3.ResumeLayout(false);
            this.panel_kanallistesi3.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel_alici4.ResumeLayout(false);
            this.panel_alici4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yayin_ara_4)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel_kanallistesi4.ResumeLayout(false);
            this.panel_kanallistesi4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel_alici1.ResumeLayout(false);
            this.panel_alici1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yayin_ara_1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_kanallistesi1.ResumeLayout(false);
            this.panel_kanallistesi1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yenile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
