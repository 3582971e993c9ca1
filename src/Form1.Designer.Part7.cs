/*
 * Fills combo box lists and control layout from localized resources, nests the controls into tab
 * and panel containers, and attaches their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        #region auto generated code. moved to its own region
        /// <summary>
        /// Every channel box in panel_kanallistesi2 is read-only and sends its clicks to the one
        /// shared handler textBox_alici2_MouseClick.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.comboBox_verici3seviye.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici3seviye.Items"),
            resources.GetString("comboBox_verici3seviye.Items1"),
            resources.GetString("comboBox_verici3seviye.Items2"),
            resources.GetString("comboBox_verici3seviye.Items3"),
            resources.GetString("comboBox_verici3seviye.Items4"),
            resources.GetString("comboBox_verici3seviye.Items5"),
            resources.GetString("comboBox_verici3seviye.Items6"),
            resources.GetString("comboBox_verici3seviye.Items7"),
            resources.GetString("comboBox_verici3seviye.Items8"),
            resources.GetString("comboBox_verici3seviye.Items9"),
            resources.GetString("comboBox_verici3seviye.Items10")});
            resources.ApplyResources(this.comboBox_verici3seviye, "comboBox_verici3seviye");
            this.comboBox_verici3seviye.Name = "comboBox_verici3seviye";
            // 
            // comboBox_verici2seviye
            // 
            this.comboBox_verici2seviye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_verici2seviye.FormattingEnabled = true;
            this.comboBox_verici2seviye.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici2seviye.Items"),
            resources.GetString("comboBox_verici2seviye.Items1"),
            resources.GetString("comboBox_verici2seviye.Items2"),
            resources.GetString("comboBox_verici2seviye.Items3"),
            resources.GetString("comboBox_verici2seviye.Items4"),
            resources.GetString("comboBox_verici2seviye.Items5"),
            resources.GetString("comboBox_verici2seviye.Items6"),
            resources.GetString("comboBox_verici2seviye.Items7"),
            resources.GetString("comboBox_verici2seviye.Items8"),
            resources.GetString("comboBox_verici2seviye.Items9"),
            resources.GetString("comboBox_verici2seviye.Items10")});
            resources.ApplyResources(this.comboBox_verici2seviye, "comboBox_verici2seviye");
            this.comboBox_verici2seviye.Name = "comboBox_verici2seviye";
            // 
            // comboBox_verici1seviye
            // 
            this.comboBox_verici1seviye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_verici1seviye.FormattingEnabled = true;
            this.comboBox_verici1seviye.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici1seviye.Items"),
            resources.GetString("comboBox_verici1seviye.Items1"),
            resources.GetString("comboBox_verici1seviye.Items2"),
            resources.GetString("comboBox_verici1seviye.Items3"),
            resources.GetString("comboBox_verici1seviye.Items4"),
            resources.GetString("comboBox_verici1seviye.Items5"),
            resources.GetString("comboBox_verici1seviye.Items6"),
            resources.GetString("comboBox_verici1seviye.Items7"),
            resources.GetString("comboBox_verici1seviye.Items8"),
            resources.GetString("comboBox_verici1seviye.Items9"),
            resources.GetString("comboBox_verici1seviye.Items10")});
            resources.ApplyResources(this.comboBox_verici1seviye, "comboBox_verici1seviye");
            this.comboBox_verici1seviye.Name = "comboBox_verici1seviye";
            // 
            // textBox_vericifreq4
            // 
            resources.ApplyResources(this.textBox_vericifreq4, "textBox_vericifreq4");
            this.textBox_vericifreq4.Name = "textBox_vericifreq4";
            this.textBox_vericifreq4.ReadOnly = true;
            // 
            // textBox_vericifreq3
            // 
            resources.ApplyResources(this.textBox_vericifreq3, "textBox_vericifreq3");
            this.textBox_vericifreq3.Name = "textBox_vericifreq3";
            this.textBox_vericifreq3.ReadOnly = true;
            // 
            // textBox_vericifreq2
            // 
            resources.ApplyResources(this.textBox_vericifreq2, "textBox_vericifreq2");
            this.textBox_vericifreq2.Name = "textBox_vericifreq2";
            this.textBox_vericifreq2.ReadOnly = true;
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // comboBox_verici_baslangicfreq
            // 
            this.comboBox_verici_baslangicfreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_verici_baslangicfreq.FormattingEnabled = true;
            this.comboBox_verici_baslangicfreq.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici_baslangicfreq.Items"),
            resources.GetString("comboBox_verici_baslangicfreq.Items1"),
            resources.GetString("comboBox_verici_baslangicfreq.Items2"),
            resources.GetString("comboBox_verici_baslangicfreq.Items3"),
            resources.GetString("comboBox_verici_baslangicfreq.Items4"),
            resources.GetString("comboBox_verici_baslangicfreq.Items5"),
            resources.GetString("comboBox_verici_baslangicfreq.Items6"),
            resources.GetString("comboBox_verici_baslangicfreq.Items7"),
            resources.GetString("comboBox_verici_baslangicfreq.Items8"),
            resources.GetString("comboBox_verici_baslangicfreq.Items9"),
            resources.GetString("comboBox_verici_baslangicfreq.Items10"),
            resources.GetString("comboBox_verici_baslangicfreq.Items11"),
            resources.GetString("comboBox_verici_baslangicfreq.Items12"),
            resources.GetString("comboBox_verici_baslangicfreq.Items13"),
            resources.GetString("comboBox_verici_baslangicfreq.Items14"),
            resources.GetString("comboBox_verici_baslangicfreq.Items15"),
            resources.GetString("comboBox_verici_baslangicfreq.Items16"),
            resources.GetString("comboBox_verici_baslangicfreq.Items17"),
            resources.GetString("comboBox_verici_baslangicfreq.Items18"),
            resources.GetString("comboBox_verici_baslangicfreq.Items19"),
            resources.GetString("comboBox_verici_baslangicfreq.Items20"),
            resources.GetString("comboBox_verici_baslangicfreq.Items21"),
            resources.GetString("comboBox_verici_baslangicfreq.Items22"),
            resources.GetString("comboBox_verici_baslangicfreq.Items23"),
            resources.GetString("comboBox_verici_baslangicfreq.Items24"),
            resources.GetString("comboBox_verici_baslangicfreq.Items25"),
            resources.GetString("comboBox_verici_baslangicfreq.Items26"),
            resources.GetString("comboBox_verici_baslangicfreq.Items27"),
            resources.GetString("comboBox_verici_baslangicfreq.Items28"),
            resources.GetString("comboBox_verici_baslangicfreq.Items29"),
            resources.GetString("comboBox_verici_baslangicfreq.Items30"),
            resources.GetString("comboBox_verici_baslangicfreq.Items31"),
            resources.GetString("comboBox_verici_baslangicfreq.Items32"),
            resources.GetString("comboBox_verici_baslangicfreq.Items33"),
            resources.GetString("comboBox_verici_baslangicfreq.Items34"),
            resources.GetString("comboBox_verici_baslangicfreq.Items35"),
            resources.GetString("comboBox_verici_baslangicfreq.Items36"),
            resources.GetString("comboBox_verici_baslangicfreq.Items37"),
            resources.GetString("comboBox_verici_baslangicfreq.Items38"),
            resources.GetString("comboBox_verici_baslangicfreq.Items39"),
            resources.GetString("comboBox_verici_baslangicfreq.Items40"),
            resources.GetString("comboBox_verici_baslangicfreq.Items41"),
            resources.GetString("comboBox_verici_baslangicfreq.Items42"),
            resources.GetString("comboBox_verici_baslangicfreq.Items43"),
            resources.GetString("comboBox_verici_baslangicfreq.Items44"),
            resources.GetString("comboBox_verici_baslangicfreq.Items45"),
            resources.GetString("comboBox_verici_baslangicfreq.Items46"),
            resources.GetString("comboBox_verici_baslangicfreq.Items47"),
            resources.GetString("comboBox_verici_baslangicfreq.Items48"),
            resources.GetString("comboBox_verici_baslangicfreq.Items49"),
            resources.GetString("comboBox_verici_baslangicfreq.Items50"),
            resources.GetString("comboBox_verici_baslangicfreq.Items51"),
            resources.GetString("comboBox_verici_baslangicfreq.Items52"),
            resources.GetString("comboBox_verici_baslangicfreq.Items53"),
            resources.GetString("comboBox_verici_baslangicfreq.Items54"),
            resources.GetString("comboBox_verici_baslangicfreq.Items55"),
            resources.GetString("comboBox_verici_baslangicfreq.Items56"),
            resources.GetString("comboBox_verici_baslangicfreq.Items57"),
            resources.GetString("comboBox_verici_baslangicfreq.Items58"),
            resources.GetString("comboBox_verici_baslangicfreq.Items59"),
            resources.GetString("comboBox_verici_baslangicfreq.Items60"),
            resources.GetString("comboBox_verici_baslangicfreq.Items61"),
            resources.GetString("comboBox_verici_baslangicfreq.Items62"),
            resources.GetString("comboBox_verici_baslangicfreq.Items63"),
            resources.GetString("comboBox_verici_baslangicfreq.Items64"),
            resources.GetString("comboBox_verici_baslangicfreq.Items65"),
            resources.GetString("comboBox_verici_baslangicfreq.Items66"),
            resources.GetString("comboBox_verici_baslangicfreq.Items67"),
            resources.GetString("comboBox_verici_baslangicfreq.Items68"),
            resources.GetString("comboBox_verici_baslangicfreq.Items69"),
            resources.GetString("comboBox_verici_baslangicfreq.Items70"),
            resources.GetString("comboBox_verici_baslangicfreq.Items71"),
            resources.GetString("comboBox_verici_baslangicfreq.Items72"),
            resources.GetString("comboBox_verici_baslangicfreq.Items73"),
            resources.GetString("comboBox_verici_baslangicfreq.Items74"),
            resources.GetString("comboBox_verici_baslangicfreq.Items75"),
            resources.GetString("comboBox_verici_baslangicfreq.Items76"),
            resources.GetString("comboBox_verici_baslangicfreq.Items77"),
            resources.GetString("comboBox_verici_baslangicfreq.Items78"),
            resources.GetString("comboBox_verici_baslangicfreq.Items79"),
            resources.GetString("comboBox_verici_baslangicfreq.Items80"),
            resources.GetString("comboBox_verici_baslangicfreq.Items81"),
            resources.GetString("comboBox_verici_baslangicfreq.Items82"),
            resources.GetString("comboBox_verici_baslangicfreq.Items83"),
            resources.GetString("comboBox_verici_baslangicfreq.Items84"),
            resources.GetString("comboBox_verici_baslangicfreq.Items85"),
            resources.GetString("comboBox_verici_baslangicfreq.Items86"),
            resources.GetString("comboBox_verici_baslangicfreq.Items87"),
            resources.GetString("comboBox_verici_baslangicfreq.Items88"),
            resources.GetString("comboBox_verici_baslangicfreq.Items89")});
            resources.ApplyResources(this.comboBox_verici_baslangicfreq, "comboBox_verici_baslangicfreq");
            this.comboBox_verici_baslangicfreq.Name = "comboBox_verici_baslangicfreq";
            this.comboBox_verici_baslangicfreq.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici_baslangicfreq_SelectedIndexChanged);
            // 
            // checkBox_verici4
            // 
            resources.ApplyResources(this.checkBox_verici4, "checkBox_verici4");
            this.checkBox_verici4.Checked = true;
            this.checkBox_verici4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_verici4.Name = "checkBox_verici4";
            this.checkBox_verici4.UseVisualStyleBackColor = true;
            // 
            // checkBox_verici3
            // 
            resources.ApplyResources(this.checkBox_verici3, "checkBox_verici3");
            this.checkBox_verici3.Checked = true;
            this.checkBox_verici3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_verici3.Name = "checkBox_verici3";
            this.checkBox_verici3.UseVisualStyleBackColor = true;
            // 
            // checkBox_verici2
            // 
            resources.ApplyResources(this.checkBox_verici2, "checkBox_verici2");
            this.checkBox_verici2.Checked = true;
            this.checkBox_verici2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_verici2.Name = "checkBox_verici2";
            this.checkBox_verici2.UseVisualStyleBackColor = true;
            // 
            // checkBox_verici1
            // 
            resources.ApplyResources(this.checkBox_verici1, "checkBox_verici1");
            this.checkBox_verici1.Checked = true;
            this.checkBox_verici1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_verici1.Name = "checkBox_verici1";
            this.checkBox_verici1.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // button4
            // 
            this.button4.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_tvgonder
            // 
            resources.ApplyResources(this.button_tvgonder, "button_tvgonder");
            this.button_tvgonder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_tvgonder.Name = "button_tvgonder";
            this.button_tvgonder.UseVisualStyleBackColor = true;
            this.button_tvgonder.Click += new System.EventHandler(this.button_vericigonder_Click);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.panel_alici2);
            this.tabPage1.Controls.Add(this.panel_alici3);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel_alici4);
            this.tabPage1.Controls.Add(this.label119);
            this.tabPage1.Controls.Add(this.label117);
            this.tabPage1.Controls.Add(this.panel_alici1);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.label116);
            this.tabPage1.Controls.Add(this.label118);
            this.tabPage1.Name = "tabPage1";
            // 
            // panel_alici2
            // 
            this.panel_alici2.BackColor = System.Drawing.Color.LightGray;
            this.panel_alici2.Controls.Add(this.pictureBox_yayin_ara_2);
            this.panel_alici2.Controls.Add(this.label32);
            this.panel_alici2.Controls.Add(this.panel9);
            this.panel_alici2.Controls.Add(this.label9);
            this.panel_alici2.Controls.Add(this.yuzdeLabelSeviye2);
            this.panel_alici2.Controls.Add(this.yuzdeLabelKalite2);
            this.panel_alici2.Controls.Add(this.panel_kanallistesi2);
            this.panel_alici2.Controls.Add(this.label10);
            this.panel_alici2.Controls.Add(comboBox_pol2);
            this.panel_alici2.Controls.Add(comboBox_diseqc2);
            this.panel_alici2.Controls.Add(textBox_freq2);
            this.panel_alici2.Controls.Add(textBox_sembol2);
            this.panel_alici2.Controls.Add(this.progressBar_seviye2);
            this.panel_alici2.Controls.Add(this.label64);
            this.panel_alici2.Controls.Add(this.label65);
            this.panel_alici2.Controls.Add(this.label66);
            this.panel_alici2.Controls.Add(this.label67);
            this.panel_alici2.Controls.Add(this.label68);
            this.panel_alici2.Controls.Add(this.progressBar_kalite2);
            this.panel_alici2.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel_alici2, "panel_alici2");
            this.panel_alici2.Name = "panel_alici2";
            // 
            // pictureBox_yayin_ara_2
            // 
            this.pictureBox_yayin_ara_2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_yayin_ara_2, "pictureBox_yayin_ara_2");
            this.pictureBox_yayin_ara_2.Name = "pictureBox_yayin_ara_2";
            this.pictureBox_yayin_ara_2.TabStop = false;
            this.pictureBox_yayin_ara_2.Click += new System.EventHandler(this.pictureBox_yayin_ara_2_Click);
            this.pictureBox_yayin_ara_2.MouseEnter += new System.EventHandler(this.pictureBox_yayin_ara_2_MouseEnter);
            this.pictureBox_yayin_ara_2.MouseLeave += new System.EventHandler(this.pictureBox_yayin_ara_2_MouseLeave);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.radioButton_lnbpwrOff2);
            this.panel9.Controls.Add(radioButton_lnbpwrOn2);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // radioButton_lnbpwrOff2
            // 
            resources.ApplyResources(this.radioButton_lnbpwrOff2, "radioButton_lnbpwrOff2");
            this.radioButton_lnbpwrOff2.BackColor = System.Drawing.Color.LightGray;
            this.radioButton_lnbpwrOff2.ForeColor = System.Drawing.Color.Maroon;
            this.radioButton_lnbpwrOff2.Name = "radioButton_lnbpwrOff2";
            this.radioButton_lnbpwrOff2.TabStop = true;
            this.radioButton_lnbpwrOff2.UseVisualStyleBackColor = false;
            this.radioButton_lnbpwrOff2.CheckedChanged += new System.EventHandler(this.radioButton_lnbpwrOff2_CheckedChanged);
            // 
            // radioButton_lnbpwrOn2
            // 
            resources.ApplyResources(radioButton_lnbpwrOn2, "radioButton_lnbpwrOn2");
            radioButton_lnbpwrOn2.BackColor = System.Drawing.Color.LightGray;
            radioButton_lnbpwrOn2.ForeColor = System.Drawing.Color.DarkGreen;
            radioButton_lnbpwrOn2.Name = "radioButton_lnbpwrOn2";
            radioButton_lnbpwrOn2.TabStop = true;
            radioButton_lnbpwrOn2.UseVisualStyleBackColor = false;
            radioButton_lnbpwrOn2.CheckedChanged += new System.EventHandler(this.radioButton_lnbpwrOn2_CheckedChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // yuzdeLabelSeviye2
            // 
            resources.ApplyResources(this.yuzdeLabelSeviye2, "yuzdeLabelSeviye2");
            this.yuzdeLabelSeviye2.Name = "yuzdeLabelSeviye2";
            // 
            // yuzdeLabelKalite2
            // 
            resources.ApplyResources(this.yuzdeLabelKalite2, "yuzdeLabelKalite2");
            this.yuzdeLabelKalite2.Name = "yuzdeLabelKalite2";
            // 
            // panel_kanallistesi2
            // 
            resources.ApplyResources(this.panel_kanallistesi2, "panel_kanallistesi2");
            this.panel_kanallistesi2.BackColor = System.Drawing.Color.Transparent;
            this.panel_kanallistesi2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal50);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal49);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal48);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal47);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal46);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal45);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal44);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal43);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal42);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal41);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal40);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal39);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal38);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal37);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal36);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal35);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal34);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal33);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal1);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal32);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal31);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal30);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal29);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal28);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal27);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal26);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal25);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal24);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal23);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal22);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal21);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal20);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal19);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal18);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal17);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal16);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal15);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal14);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal13);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal12);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal11);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal10);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal9);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal8);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal7);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal6);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal5);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal4);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal3);
            this.panel_kanallistesi2.Controls.Add(this.textBox_alici2kanal2);
            this.panel_kanallistesi2.Name = "panel_kanallistesi2";
            // 
            // textBox_alici2kanal50
            // 
            this.textBox_alici2kanal50.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal50.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal50, "textBox_alici2kanal50");
            this.textBox_alici2kanal50.Name = "textBox_alici2kanal50";
            this.textBox_alici2kanal50.ReadOnly = true;
            this.textBox_alici2kanal50.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal49
            // 
            this.textBox_alici2kanal49.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal49.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal49, "textBox_alici2kanal49");
            this.textBox_alici2kanal49.Name = "textBox_alici2kanal49";
            this.textBox_alici2kanal49.ReadOnly = true;
            this.textBox_alici2kanal49.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal48
            // 
            this.textBox_alici2kanal48.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal48.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal48, "textBox_alici2kanal48");
            this.textBox_alici2kanal48.Name = "textBox_alici2kanal48";
            this.textBox_alici2kanal48.ReadOnly = true;
            this.textBox_alici2kanal48.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal47
            // 
            this.textBox_alici2kanal47.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal47.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal47, "textBox_alici2kanal47");
            this.textBox_alici2kanal47.Name = "textBox_alici2kanal47";
            this.textBox_alici2kanal47.ReadOnly = true;
            this.textBox_alici2kanal47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal46
            // 
            this.textBox_alici2kanal46.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal46.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal46, "textBox_alici2kanal46");
            this.textBox_alici2kanal46.Name = "textBox_alici2kanal46";
            this.textBox_alici2kanal46.ReadOnly = true;
            this.textBox_alici2kanal46.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal45
            // 
            this.textBox_alici2kanal45.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal45.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal45, "textBox_alici2kanal45");
            this.textBox_alici2kanal45.Name = "textBox_alici2kanal45";
            this.textBox_alici2kanal45.ReadOnly = true;
            this.textBox_alici2kanal45.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal44
            // 
            this.textBox_alici2kanal44.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal44.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal44, "textBox_alici2kanal44");
            this.textBox_alici2kanal44.Name = "textBox_alici2kanal44";
            this.textBox_alici2kanal44.ReadOnly = true;
            this.textBox_alici2kanal44.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal43
            // 
            this.textBox_alici2kanal43.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal43.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal43, "textBox_alici2kanal43");
            this.textBox_alici2kanal43.Name = "textBox_alici2kanal43";
            this.textBox_alici2kanal43.ReadOnly = true;
            this.textBox_alici2kanal43.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal42
            // 
            this.textBox_alici2kanal42.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal42.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal42, "textBox_alici2kanal42");
            this.textBox_alici2kanal42.Name = "textBox_alici2kanal42";
            this.textBox_alici2kanal42.ReadOnly = true;
            this.textBox_alici2kanal42.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal41
            // 
            this.textBox_alici2kanal41.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal41.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal41, "textBox_alici2kanal41");
            this.textBox_alici2kanal41.Name = "textBox_alici2kanal41";
            this.textBox_alici2kanal41.ReadOnly = true;
            this.textBox_alici2kanal41.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal40
            // 
            this.textBox_alici2kanal40.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal40.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal40, "textBox_alici2kanal40");
            this.textBox_alici2kanal40.Name = "textBox_alici2kanal40";
            this.textBox_alici2kanal40.ReadOnly = true;
            this.textBox_alici2kanal40.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal39
            // 
            this.textBox_alici2kanal39.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal39.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal39, "textBox_alici2kanal39");
            this.textBox_alici2kanal39.Name = "textBox_alici2kanal39";
            this.textBox_alici2kanal39.ReadOnly = true;
            this.textBox_alici2kanal39.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal38
            // 
            this.textBox_alici2kanal38.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal38.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal38, "textBox_alici2kanal38");
            this.textBox_alici2kanal38.Name = "textBox_alici2kanal38";
            this.textBox_alici2kanal38.ReadOnly = true;
            this.textBox_alici2kanal38.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal37
            // 
            this.textBox_alici2kanal37.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal37.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal37, "textBox_alici2kanal37");
            this.textBox_alici2kanal37.Name = "textBox_alici2kanal37";
            this.textBox_alici2kanal37.ReadOnly = true;
            this.textBox_alici2kanal37.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal36
            // 
            this.textBox_alici2kanal36.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal36.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal36, "textBox_alici2kanal36");
            this.textBox_alici2kanal36.Name = "textBox_alici2kanal36";
            this.textBox_alici2kanal36.ReadOnly = true;
            this.textBox_alici2kanal36.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal35
            // 
            this.textBox_alici2kanal35.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal35.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal35, "textBox_alici2kanal35");
            this.textBox_alici2kanal35.Name = "textBox_alici2kanal35";
            this.textBox_alici2kanal35.ReadOnly = true;
            this.textBox_alici2kanal35.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal34
            // 
            this.textBox_alici2kanal34.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal34.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal34, "textBox_alici2kanal34");
            this.textBox_alici2kanal34.Name = "textBox_alici2kanal34";
            this.textBox_alici2kanal34.ReadOnly = true;
            this.textBox_alici2kanal34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal33
            // 
            this.textBox_alici2kanal33.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal33.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal33, "textBox_alici2kanal33");
            this.textBox_alici2kanal33.Name = "textBox_alici2kanal33";
            this.textBox_alici2kanal33.ReadOnly = true;
            this.textBox_alici2kanal33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal1
            // 
            this.textBox_alici2kanal1.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal1, "textBox_alici2kanal1");
            this.textBox_alici2kanal1.Name = "textBox_alici2kanal1";
            this.textBox_alici2kanal1.ReadOnly = true;
            this.textBox_alici2kanal1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal32
            // 
            this.textBox_alici2kanal32.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal32.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal32, "textBox_alici2kanal32");
            this.textBox_alici2kanal32.Name = "textBox_alici2kanal32";
            this.textBox_alici2kanal32.ReadOnly = true;
            this.textBox_alici2kanal32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal31
            // 
            this.textBox_alici2kanal31.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal31.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal31, "textBox_alici2kanal31");
            this.textBox_alici2kanal31.Name = "textBox_alici2kanal31";
            this.textBox_alici2kanal31.ReadOnly = true;
            this.textBox_alici2kanal31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal30
            // 
            this.textBox_alici2kanal30.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal30.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal30, "textBox_alici2kanal30");
            this.textBox_alici2kanal30.Name = "textBox_alici2kanal30";
            this.textBox_alici2kanal30.ReadOnly = true;
            this.textBox_alici2kanal30.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal29
            // 
            this.textBox_alici2kanal29.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal29.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal29, "textBox_alici2kanal29");
            this.textBox_alici2kanal29.Name = "textBox_alici2kanal29";
            this.textBox_alici2kanal29.ReadOnly = true;
            this.textBox_alici2kanal29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal28
            // 
            this.textBox_alici2kanal28.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal28.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal28, "textBox_alici2kanal28");
            this.textBox_alici2kanal28.Name = "textBox_alici2kanal28";
            this.textBox_alici2kanal28.ReadOnly = true;
            this.textBox_alici2kanal28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal27
            // 
            this.textBox_alici2kanal27.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal27.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal27, "textBox_alici2kanal27");
            this.textBox_alici2kanal27.Name = "textBox_alici2kanal27";
            this.textBox_alici2kanal27.ReadOnly = true;
            this.textBox_alici2kanal27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal26
            // 
            this.textBox_alici2kanal26.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal26.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal26, "textBox_alici2kanal26");
            this.textBox_alici2kanal26.Name = "textBox_alici2kanal26";
            this.textBox_alici2kanal26.ReadOnly = true;
            this.textBox_alici2kanal26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal25
            // 
            this.textBox_alici2kanal25.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal25.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal25, "textBox_alici2kanal25");
            this.textBox_alici2kanal25.Name = "textBox_alici2kanal25";
            this.textBox_alici2kanal25.ReadOnly = true;
            this.textBox_alici2kanal25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal24
            // 
            this.textBox_alici2kanal24.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal24.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal24, "textBox_alici2kanal24");
            this.textBox_alici2kanal24.Name = "textBox_alici2kanal24";
            this.textBox_alici2kanal24.ReadOnly = true;
            this.textBox_alici2kanal24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal23
            // 
            this.textBox_alici2kanal23.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal23.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal23, "textBox_alici2kanal23");
            this.textBox_alici2kanal23.Name = "textBox_alici2kanal23";
            this.textBox_alici2kanal23.ReadOnly = true;
            this.textBox_alici2kanal23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal22
            // 
            this.textBox_alici2kanal22.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal22.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal22, "textBox_alici2kanal22");
            this.textBox_alici2kanal22.Name = "textBox_alici2kanal22";
            this.textBox_alici2kanal22.ReadOnly = true;
            this.textBox_alici2kanal22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal21
            // 
            this.textBox_alici2kanal21.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal21.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal21, "textBox_alici2kanal21");
            this.textBox_alici2kanal21.Name = "textBox_alici2kanal21";
            this.textBox_alici2kanal21.ReadOnly = true;
            this.textBox_alici2kanal21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal20
            // 
            this.textBox_alici2kanal20.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal20.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal20, "textBox_alici2kanal20");
            this.textBox_alici2kanal20.Name = "textBox_alici2kanal20";
            this.textBox_alici2kanal20.ReadOnly = true;
            this.textBox_alici2kanal20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal19
            // 
            this.textBox_alici2kanal19.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal19.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal19, "textBox_alici2kanal19");
            this.textBox_alici2kanal19.Name = "textBox_alici2kanal19";
            this.textBox_alici2kanal19.ReadOnly = true;
            this.textBox_alici2kanal19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal18
            // 
            this.textBox_alici2kanal18.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal18.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal18, "textBox_alici2kanal18");
            this.textBox_alici2kanal18.Name = "textBox_alici2kanal18";
            this.textBox_alici2kanal18.ReadOnly = true;
            this.textBox_alici2kanal18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal17
            // 
            this.textBox_alici2kanal17.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal17.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal17, "textBox_alici2kanal17");
            this.textBox_alici2kanal17.Name = "textBox_alici2kanal17";
            this.textBox_alici2kanal17.ReadOnly = true;
            this.textBox_alici2kanal17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal16
            // 
            this.textBox_alici2kanal16.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal16.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal16, "textBox_alici2kanal16");
            this.textBox_alici2kanal16.Name = "textBox_alici2kanal16";
            this.textBox_alici2kanal16.ReadOnly = true;
            this.textBox_alici2kanal16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal15
            // 
            this.textBox_alici2kanal15.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal15.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal15, "textBox_alici2kanal15");
            this.textBox_alici2kanal15.Name = "textBox_alici2kanal15";
            this.textBox_alici2kanal15.ReadOnly = true;
            this.textBox_alici2kanal15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal14
            // 
            this.textBox_alici2kanal14.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal14.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal14, "textBox_alici2kanal14");
            this.textBox_alici2kanal14.Name = "textBox_alici2kanal14";
            this.textBox_alici2kanal14.ReadOnly = true;
            this.textBox_alici2kanal14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal13
            // 
            this.textBox_alici2kanal13.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal13.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal13, "textBox_alici2kanal13");
            this.textBox_alici2kanal13.Name = "textBox_alici2kanal13";
            this.textBox_alici2kanal13.ReadOnly = true;
            this.textBox_alici2kanal13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal12
            // 
            this.textBox_alici2kanal12.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal12.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal12, "textBox_alici2kanal12");
            this.textBox_alici2kanal12.Name = "textBox_alici2kanal12";
            this.textBox_alici2kanal12.ReadOnly = true;
            this.textBox_alici2kanal12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal11
            // 
            this.textBox_alici2kanal11.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal11.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal11, "textBox_alici2kanal11");
            this.textBox_alici2kanal11.Name = "textBox_alici2kanal11";
            this.textBox_alici2kanal11.ReadOnly = true;
            this.textBox_alici2kanal11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal10
            // 
            this.textBox_alici2kanal10.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal10.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal10, "textBox_alici2kanal10");
            this.textBox_alici2kanal10.Name = "textBox_alici2kanal10";
            this.textBox_alici2kanal10.ReadOnly = true;
            this.textBox_alici2kanal10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal9
            // 
            this.textBox_alici2kanal9.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal9.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal9, "textBox_alici2kanal9");
            this.textBox_alici2kanal9.Name = "textBox_alici2kanal9";
            this.textBox_alici2kanal9.ReadOnly = true;
            this.textBox_alici2kanal9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal8
            // 
            this.textBox_alici2kanal8.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal8.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal8, "textBox_alici2kanal8");
            this.textBox_alici2kanal8.Name = "textBox_alici2kanal8";
            this.textBox_alici2kanal8.ReadOnly = true;
            this.textBox_alici2kanal8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal7
            // 
            this.textBox_alici2kanal7.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal7, "textBox_alici2kanal7");
            this.textBox_alici2kanal7.Name = "textBox_alici2kanal7";
            this.textBox_alici2kanal7.ReadOnly = true;
            this.textBox_alici2kanal7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal6
            // 
            this.textBox_alici2kanal6.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal6.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal6, "textBox_alici2kanal6");
            this.textBox_alici2kanal6.Name = "textBox_alici2kanal6";
            this.textBox_alici2kanal6.ReadOnly = true;
            this.textBox_alici2kanal6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal5
            // 
            this.textBox_alici2kanal5.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal5.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal5, "textBox_alici2kanal5");
            this.textBox_alici2kanal5.Name = "textBox_alici2kanal5";
            this.textBox_alici2kanal5.ReadOnly = true;
            this.textBox_alici2kanal5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal4
            // 
            this.textBox_alici2kanal4.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal4, "textBox_alici2kanal4");
            this.textBox_alici2kanal4.Name = "textBox_alici2kanal4";
            this.textBox_alici2kanal4.ReadOnly = true;
            this.textBox_alici2kanal4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal3
            // 
            this.textBox_alici2kanal3.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal3, "textBox_alici2kanal3");
            this.textBox_alici2kanal3.Name = "textBox_alici2kanal3";
            this.textBox_alici2kanal3.ReadOnly = true;
            this.textBox_alici2kanal3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // textBox_alici2kanal2
            // 
            this.textBox_alici2kanal2.BackColor = System.Drawing.Color.White;
            this.textBox_alici2kanal2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici2kanal2, "textBox_alici2kanal2");
            this.textBox_alici2kanal2.Name = "textBox_alici2kanal2";
            this.textBox_alici2kanal2.ReadOnly = true;
            this.textBox_alici2kanal2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici2_MouseClick);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // comboBox_pol2
            // 
            comboBox_pol2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(comboBox_pol2, "comboBox_pol2");
            comboBox_pol2.FormattingEnabled = true;
            comboBox_pol2.Items.AddRange(new object[] {
            resources.GetString("comboBox_pol2.Items"),
            resources.GetString("comboBox_pol2.Items1")});
            comboBox_pol2.Name = "comboBox_pol2";
            // 
            // comboBox_diseqc2
            // 
            comboBox_diseqc2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(comboBox_diseqc2, "comboBox_diseqc2");
            comboBox_diseqc2.FormattingEnabled = true;
            comboBox_diseqc2.Items.AddRange(new object[] {
            resources.GetString("comboBox_diseqc2.Items"),
            resources.GetString("comboBox_diseqc2.Items1"),
            resources.GetString("comboBox_diseqc2.Items2"),
            resources.GetString("comboBox_diseqc2.Items3")});
            comboBox_diseqc2.Name = "comboBox_diseqc2";
            // 
            // textBox_freq2
            // 
            resources.ApplyResources(textBox_freq2, "textBox_freq2");
            textBox_freq2.Name = "textBox_freq2";
            textBox_freq2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_freq2_KeyPress);
            // 
            // textBox_sembol2
            // 
            resources.ApplyResources(textBox_sembol2, "textBox_sembol2");
            textBox_sembol2.Name = "textBox_sembol2";
            textBox_sembol2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_sembol2_KeyPress);
            // 
            // progressBar_seviye2
            // 
            resources.ApplyResources(this.progressBar_seviye2, "progressBar_seviye2");
            this.progressBar_seviye2.Name = "progressBar_seviye2";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // progressBar_kalite2
            // 
            resources.ApplyResources(this.progressBar_kalite2, "progressBar_kalite2");
            this.progressBar_kalite2.Name = "progressBar_kalite2";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Silver;
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.Bulunan_Kanal_say2);
            this.panel6.Controls.Add(this.Secilen_Yayin_say2);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Silver;
            this.label17.ForeColor = System.Drawing.Color.ForestGreen;
            this.label17.Name = "label17";
            // 
            // Bulunan_Kanal_say2
            // 
            resources.ApplyResources(this.Bulunan_Kanal_say2, "Bulunan_Kanal_say2");
            this.Bulunan_Kanal_say2.Name = "Bulunan_Kanal_say2";
            // 
            // Secilen_Yayin_say2
            // 
            resources.ApplyResources(this.Secilen_Yayin_say2, "Secilen_Yayin_say2");
            this.Secilen_Yayin_say2.Name = "Secilen_Yayin_say2";
            // 
            // panel_alici3
            // 
            this.panel_alici3.BackColor = System.Drawing.Color.LightGray;
            this.panel_alici3.Controls.Add(this.pictureBox_yayin_ara_3);
            this.panel_alici3.Controls.Add(this.label36);
            this.panel_alici3.Controls.Add(this.panel10);
            this.panel_alici3.Controls.Add(this.label23);
            this.panel_alici3.Controls.Add(this.yuzdeLabelKalite3);
            this.panel_alici3.Controls.Add(this.yuzdeLabelSeviye3);
            this.panel_alici3.Controls.Add(this.panel_kanallistesi3);
            this.panel_alici3.Controls.Add(this.label71);
            this.panel_alici3.Controls.Add(comboBox_pol3);
            this.panel_alici3.Controls.Add(comboBox_diseqc3);
            this.panel_alici3.Controls.Add(textBox_freq3);
            this.panel_alici3.Controls.Add(textBox_sembol3);
            this.panel_alici3.Controls.Add(this.progressBar_seviye3);
            this.panel_alici3.Controls.Add(this.label87);
            this.panel_alici3.Controls.Add(this.label88);
            this.panel_alici3.Controls.Add(this.label89);
            this.panel_alici3.Controls.Add(this.label90);
            this.panel_alici3.Controls.Add(this.label91);
            this.panel_alici3.Controls.Add(this.progressBar_kalite3);
            this.panel_alici3.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel_alici3, "panel_alici3");
            this.panel_alici3.Name = "panel_alici3";
            // 
            // pictureBox_yayin_ara_3
            // 
            this.pictureBox_yayin_ara_3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_yayin_ara_3, "pictureBox_yayin_ara_3");
            this.pictureBox_yayin_ara_3.Name = "pictureBox_yayin_ara_3";
            this.pictureBox_yayin_ara_3.TabStop = false;
            this.pictureBox_yayin_ara_3.Click += new System.EventHandler(this.pictureBox_yayin_ara_3_Click);
            this.pictureBox_yayin_ara_3.MouseEnter += new System.EventHandler(this.pictureBox_yayin_ara_3_MouseEnter);
            this.pictureBox_yayin_ara_3.MouseLeave += new System.EventHandler(this.pictureBox_yayin_ara_3_MouseLeave);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.radioButton_lnbpwrOff3);
            this.panel10.Controls.Add(radioButton_lnbpwrOn3);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // radioButton_lnbpwrOff3
            // 
            resources.ApplyResources(this.radioButton_lnbpwrOff3, "radioButton_lnbpwrOff3");
            this.radioButton_lnbpwrOff3.BackColor = System.Drawing.Color.LightGray;
            this.radioButton_lnbpwrOff3.ForeColor = System.Drawing.Color.Maroon;
            this.radioButton_lnbpwrOff3.Name = "radioButton_lnbpwrOff3";
            this.radioButton_lnbpwrOff3.TabStop = true;
            this.radioButton_lnbpwrOff3.UseVisualStyleBackColor = false;
            this.radioButton_lnbpwrOff3.CheckedChanged += new System.EventHandler(this.radioButton_lnbpwrOff3_CheckedChanged);
            // 
            // radioButton_lnbpwrOn3
            // 
            resources.ApplyResources(radioButton_lnbpwrOn3, "radioButton_lnbpwrOn3");
            radioButton_lnbpwrOn3.BackColor = System.Drawing.Color.LightGray;
            radioButton_lnbpwrOn3.ForeColor = System.Drawing.Color.DarkGreen;
            radioButton_lnbpwrOn3.Name = "radioButton_lnbpwrOn3";
            radioButton_lnbpwrOn3.TabStop = true;
            radioButton_lnbpwrOn3.UseVisualStyleBackColor = false;
            radioButton_lnbpwrOn3.CheckedChanged += new System.EventHandler(this.radioButton_lnbpwrOn3_CheckedChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // yuzdeLabelKalite3
            // 
            resources.ApplyResources(this.yuzdeLabelKalite3, "yuzdeLabelKalite3");
            this.yuzdeLabelKalite3.Name = "yuzdeLabelKalite3";
            // 
            // yuzdeLabelSeviye3
            // 
            resources.ApplyResources(this.yuzdeLabelSeviye3, "yuzdeLabelSeviye3");
            this.yuzdeLabelSeviye3.Name = "yuzdeLabelSeviye3";
            // 
            // panel_kanallistesi3
            // 
            resources.ApplyResources(this.panel_kanallistesi3, "panel_kanallistesi3");
            this.panel_kanallistesi3.BackColor = System.Drawing.Color.Transparent;
            this.panel_kanallistesi3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal50);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal49);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal48);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal47);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal46);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal45);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal44);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal43);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal42);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal41);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal40);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal39);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal38);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal37);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal36);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal35);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal34);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal33);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal1);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal32);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal31);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal30);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal29);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal28);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal27);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal26);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal25);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal24);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal23);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal22);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal21);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal20);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal19);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal18);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal17);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal16);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal15);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal14);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal13);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal12);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal11);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal10);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal9);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal8);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal7);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal6);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal5);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal4);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal3);
            this.panel_kanallistesi3.Controls.Add(this.textBox_alici3kanal2);
            this.panel_kanallistesi3.Name = "panel_kanallistesi3";
            // 
            // textBox_alici3kanal50
            // 
            this.textBox_alici3kanal50.BackColor = System.Drawing.Color.White;
            this.textBox_alici3kanal50.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici3kanal50, "textBox_alici3kanal50");
            this.textBox_alici3kanal50.Name = "textBox_alici3kanal50";
            this.textBox_alici3kanal50.ReadOnly = true;
            this.textBox_alici3kanal50.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici3_MouseClick);
            // 
            // textBox_alici3kanal49
            // 
            this.textBox_alici3kanal49.BackColor = System.Drawing.Color.White;
            this.textBox_alici3kanal49.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici3kanal49, "textBox_alici3kanal49");
            this.textBox_alici3kanal49.Name = "textBox_alici3kanal49";
            this.textBox_alici3kanal49.ReadOnly = true;
            this.textBox_alici3kanal49.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici3_MouseClick);
            // 
            // textBox_alici3kanal48
            // 
            this.textBox_alici3kanal48.BackColor = System.Drawing.Color.White;
            this.textBox_alici3kanal48.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici3kanal48, "textBox_alici3kanal48");
            this.textBox_alici3kanal48.Name = "textBox_alici3kanal48";
            this.textBox_alici3kanal48.ReadOnly = true;
            this.textBox_alici3kanal48.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici3_MouseClick);
            // 
            // textBox_alici3kanal47
            // 
            this.textBox_alici3kanal47.BackColor = System.Drawing.Color.White;
            this.textBox_alici3kanal47.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textBox_alici3kanal47, "textBox_alici3kanal47");
            this.textBox_alici3kanal47.Name = "textBox_alici3kanal47";
            this.textBox_alici3kanal47.ReadOnly = true;
            this.textBox_alici3kanal47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_alici3_MouseClick);
            // 
            // textBox_alici3kanal46
            // 
            this.textBox_alici3kanal46.BackColor = System.Drawing.Color.White;
        }
        #endregion
    }
}
