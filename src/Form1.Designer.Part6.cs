/*
 * Sets up form controls from localized resources: channel text boxes, read-only displays, fixed
 * drop-down lists (most with change handlers) and two panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using System.Drawing.Printing;
namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            resources.ApplyResources(this.textBox_lcn53, "textBox_lcn53");
            this.textBox_lcn53.Name = "textBox_lcn53";
            this.comboBox_verici52.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici52, "comboBox_verici52");
            this.comboBox_verici52.FormattingEnabled = true;
            this.comboBox_verici52.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici52.Items"),
            resources.GetString("comboBox_verici52.Items1"),
            resources.GetString("comboBox_verici52.Items2"),
            resources.GetString("comboBox_verici52.Items3")});
            this.comboBox_verici52.Name = "comboBox_verici52";
            this.comboBox_verici52.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici52_SelectedIndexChanged_1);
            this.comboBox_verici12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici12, "comboBox_verici12");
            this.comboBox_verici12.FormattingEnabled = true;
            this.comboBox_verici12.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici12.Items"),
            resources.GetString("comboBox_verici12.Items1"),
            resources.GetString("comboBox_verici12.Items2"),
            resources.GetString("comboBox_verici12.Items3")});
            this.comboBox_verici12.Name = "comboBox_verici12";
            this.comboBox_verici12.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici12_SelectedIndexChanged_1);
            this.textBox_remuxkanal49.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal49.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal49, "textBox_remuxkanal49");
            this.textBox_remuxkanal49.Name = "textBox_remuxkanal49";
            this.textBox_remuxkanal49.ReadOnly = true;
            this.textBox_remuxkanal42.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal42.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal42, "textBox_remuxkanal42");
            this.textBox_remuxkanal42.Name = "textBox_remuxkanal42";
            this.textBox_remuxkanal42.ReadOnly = true;
            this.comboBox_verici32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici32, "comboBox_verici32");
            this.comboBox_verici32.FormattingEnabled = true;
            this.comboBox_verici32.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici32.Items"),
            resources.GetString("comboBox_verici32.Items1"),
            resources.GetString("comboBox_verici32.Items2"),
            resources.GetString("comboBox_verici32.Items3")});
            this.comboBox_verici32.Name = "comboBox_verici32";
            this.comboBox_verici32.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici32_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn24, "textBox_lcn24");
            this.textBox_lcn24.Name = "textBox_lcn24";
            resources.ApplyResources(this.textBox_lcn49, "textBox_lcn49");
            this.textBox_lcn49.Name = "textBox_lcn49";
            resources.ApplyResources(this.textBox_lcn37, "textBox_lcn37");
            this.textBox_lcn37.Name = "textBox_lcn37";
            this.comboBox_verici33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici33, "comboBox_verici33");
            this.comboBox_verici33.FormattingEnabled = true;
            this.comboBox_verici33.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici33.Items"),
            resources.GetString("comboBox_verici33.Items1"),
            resources.GetString("comboBox_verici33.Items2"),
            resources.GetString("comboBox_verici33.Items3")});
            this.comboBox_verici33.Name = "comboBox_verici33";
            this.comboBox_verici33.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici33_SelectedIndexChanged_1);
            this.comboBox_verici8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici8, "comboBox_verici8");
            this.comboBox_verici8.FormattingEnabled = true;
            this.comboBox_verici8.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici8.Items"),
            resources.GetString("comboBox_verici8.Items1"),
            resources.GetString("comboBox_verici8.Items2"),
            resources.GetString("comboBox_verici8.Items3")});
            this.comboBox_verici8.Name = "comboBox_verici8";
            this.comboBox_verici8.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici8_SelectedIndexChanged_1);
            this.comboBox_verici28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici28, "comboBox_verici28");
            this.comboBox_verici28.FormattingEnabled = true;
            this.comboBox_verici28.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici28.Items"),
            resources.GetString("comboBox_verici28.Items1"),
            resources.GetString("comboBox_verici28.Items2"),
            resources.GetString("comboBox_verici28.Items3")});
            this.comboBox_verici28.Name = "comboBox_verici28";
            this.comboBox_verici28.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici28_SelectedIndexChanged_1);
            this.comboBox_verici25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici25, "comboBox_verici25");
            this.comboBox_verici25.FormattingEnabled = true;
            this.comboBox_verici25.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici25.Items"),
            resources.GetString("comboBox_verici25.Items1"),
            resources.GetString("comboBox_verici25.Items2"),
            resources.GetString("comboBox_verici25.Items3")});
            this.comboBox_verici25.Name = "comboBox_verici25";
            this.comboBox_verici25.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici25_SelectedIndexChanged_1);
            this.textBox_remuxkanal51.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal51.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal51, "textBox_remuxkanal51");
            this.textBox_remuxkanal51.Name = "textBox_remuxkanal51";
            this.textBox_remuxkanal51.ReadOnly = true;
            this.textBox_remuxkanal14.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal14.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal14, "textBox_remuxkanal14");
            this.textBox_remuxkanal14.Name = "textBox_remuxkanal14";
            this.textBox_remuxkanal14.ReadOnly = true;
            resources.ApplyResources(this.textBox_lcn51, "textBox_lcn51");
            this.textBox_lcn51.Name = "textBox_lcn51";
            resources.ApplyResources(this.textBox_lcn42, "textBox_lcn42");
            this.textBox_lcn42.Name = "textBox_lcn42";
            this.comboBox_verici29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici29, "comboBox_verici29");
            this.comboBox_verici29.FormattingEnabled = true;
            this.comboBox_verici29.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici29.Items"),
            resources.GetString("comboBox_verici29.Items1"),
            resources.GetString("comboBox_verici29.Items2"),
            resources.GetString("comboBox_verici29.Items3")});
            this.comboBox_verici29.Name = "comboBox_verici29";
            this.comboBox_verici29.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici29_SelectedIndexChanged_1);
            this.textBox_remuxkanal31.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal31.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal31, "textBox_remuxkanal31");
            this.textBox_remuxkanal31.Name = "textBox_remuxkanal31";
            this.textBox_remuxkanal31.ReadOnly = true;
            this.comboBox_verici31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici31, "comboBox_verici31");
            this.comboBox_verici31.FormattingEnabled = true;
            this.comboBox_verici31.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici31.Items"),
            resources.GetString("comboBox_verici31.Items1"),
            resources.GetString("comboBox_verici31.Items2"),
            resources.GetString("comboBox_verici31.Items3")});
            this.comboBox_verici31.Name = "comboBox_verici31";
            this.comboBox_verici31.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici31_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn33, "textBox_lcn33");
            this.textBox_lcn33.Name = "textBox_lcn33";
            resources.ApplyResources(this.textBox_lcn20, "textBox_lcn20");
            this.textBox_lcn20.Name = "textBox_lcn20";
            this.comboBox_verici26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici26, "comboBox_verici26");
            this.comboBox_verici26.FormattingEnabled = true;
            this.comboBox_verici26.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici26.Items"),
            resources.GetString("comboBox_verici26.Items1"),
            resources.GetString("comboBox_verici26.Items2"),
            resources.GetString("comboBox_verici26.Items3")});
            this.comboBox_verici26.Name = "comboBox_verici26";
            this.comboBox_verici26.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici26_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn31, "textBox_lcn31");
            this.textBox_lcn31.Name = "textBox_lcn31";
            this.comboBox_verici21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici21, "comboBox_verici21");
            this.comboBox_verici21.FormattingEnabled = true;
            this.comboBox_verici21.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici21.Items"),
            resources.GetString("comboBox_verici21.Items1"),
            resources.GetString("comboBox_verici21.Items2"),
            resources.GetString("comboBox_verici21.Items3")});
            this.comboBox_verici21.Name = "comboBox_verici21";
            this.comboBox_verici21.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici21_SelectedIndexChanged_1);
            this.textBox_remuxkanal6.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal6.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal6, "textBox_remuxkanal6");
            this.textBox_remuxkanal6.Name = "textBox_remuxkanal6";
            this.textBox_remuxkanal6.ReadOnly = true;
            this.comboBox_verici19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici19, "comboBox_verici19");
            this.comboBox_verici19.FormattingEnabled = true;
            this.comboBox_verici19.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici19.Items"),
            resources.GetString("comboBox_verici19.Items1"),
            resources.GetString("comboBox_verici19.Items2"),
            resources.GetString("comboBox_verici19.Items3")});
            this.comboBox_verici19.Name = "comboBox_verici19";
            this.comboBox_verici19.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici19_SelectedIndexChanged_1);
            this.textBox_remuxkanal27.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal27.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal27, "textBox_remuxkanal27");
            this.textBox_remuxkanal27.Name = "textBox_remuxkanal27";
            this.textBox_remuxkanal27.ReadOnly = true;
            this.textBox_remuxkanal44.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal44.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal44, "textBox_remuxkanal44");
            this.textBox_remuxkanal44.Name = "textBox_remuxkanal44";
            this.textBox_remuxkanal44.ReadOnly = true;
            resources.ApplyResources(this.textBox_lcn22, "textBox_lcn22");
            this.textBox_lcn22.Name = "textBox_lcn22";
            resources.ApplyResources(this.textBox_lcn44, "textBox_lcn44");
            this.textBox_lcn44.Name = "textBox_lcn44";
            this.comboBox_verici10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici10, "comboBox_verici10");
            this.comboBox_verici10.FormattingEnabled = true;
            this.comboBox_verici10.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici10.Items"),
            resources.GetString("comboBox_verici10.Items1"),
            resources.GetString("comboBox_verici10.Items2"),
            resources.GetString("comboBox_verici10.Items3")});
            this.comboBox_verici10.Name = "comboBox_verici10";
            this.comboBox_verici10.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici10_SelectedIndexChanged_1);
            this.comboBox_verici15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici15, "comboBox_verici15");
            this.comboBox_verici15.FormattingEnabled = true;
            this.comboBox_verici15.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici15.Items"),
            resources.GetString("comboBox_verici15.Items1"),
            resources.GetString("comboBox_verici15.Items2"),
            resources.GetString("comboBox_verici15.Items3")});
            this.comboBox_verici15.Name = "comboBox_verici15";
            this.comboBox_verici15.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici15_SelectedIndexChanged_1);
            this.textBox_remuxkanal10.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal10.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal10, "textBox_remuxkanal10");
            this.textBox_remuxkanal10.Name = "textBox_remuxkanal10";
            this.textBox_remuxkanal10.ReadOnly = true;
            this.comboBox_verici22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici22, "comboBox_verici22");
            this.comboBox_verici22.FormattingEnabled = true;
            this.comboBox_verici22.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici22.Items"),
            resources.GetString("comboBox_verici22.Items1"),
            resources.GetString("comboBox_verici22.Items2"),
            resources.GetString("comboBox_verici22.Items3")});
            this.comboBox_verici22.Name = "comboBox_verici22";
            this.comboBox_verici22.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici22_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn27, "textBox_lcn27");
            this.textBox_lcn27.Name = "textBox_lcn27";
            this.comboBox_verici24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici24, "comboBox_verici24");
            this.comboBox_verici24.FormattingEnabled = true;
            this.comboBox_verici24.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici24.Items"),
            resources.GetString("comboBox_verici24.Items1"),
            resources.GetString("comboBox_verici24.Items2"),
            resources.GetString("comboBox_verici24.Items3")});
            this.comboBox_verici24.Name = "comboBox_verici24";
            this.comboBox_verici24.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici24_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn18, "textBox_lcn18");
            this.textBox_lcn18.Name = "textBox_lcn18";
            this.textBox_remuxkanal38.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal38.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal38, "textBox_remuxkanal38");
            this.textBox_remuxkanal38.Name = "textBox_remuxkanal38";
            this.textBox_remuxkanal38.ReadOnly = true;
            this.comboBox_verici11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici11, "comboBox_verici11");
            this.comboBox_verici11.FormattingEnabled = true;
            this.comboBox_verici11.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici11.Items"),
            resources.GetString("comboBox_verici11.Items1"),
            resources.GetString("comboBox_verici11.Items2"),
            resources.GetString("comboBox_verici11.Items3")});
            this.comboBox_verici11.Name = "comboBox_verici11";
            this.comboBox_verici11.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici11_SelectedIndexChanged_1);
            this.textBox_remuxkanal40.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal40.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal40, "textBox_remuxkanal40");
            this.textBox_remuxkanal40.Name = "textBox_remuxkanal40";
            this.textBox_remuxkanal40.ReadOnly = true;
            resources.ApplyResources(this.textBox_lcn40, "textBox_lcn40");
            this.textBox_lcn40.Name = "textBox_lcn40";
            this.comboBox_verici6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici6, "comboBox_verici6");
            this.comboBox_verici6.FormattingEnabled = true;
            this.comboBox_verici6.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici6.Items"),
            resources.GetString("comboBox_verici6.Items1"),
            resources.GetString("comboBox_verici6.Items2"),
            resources.GetString("comboBox_verici6.Items3")});
            this.comboBox_verici6.Name = "comboBox_verici6";
            this.comboBox_verici6.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici6_SelectedIndexChanged_1);
            this.comboBox_verici20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici20, "comboBox_verici20");
            this.comboBox_verici20.FormattingEnabled = true;
            this.comboBox_verici20.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici20.Items"),
            resources.GetString("comboBox_verici20.Items1"),
            resources.GetString("comboBox_verici20.Items2"),
            resources.GetString("comboBox_verici20.Items3")});
            this.comboBox_verici20.Name = "comboBox_verici20";
            this.comboBox_verici20.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici20_SelectedIndexChanged_1);
            this.comboBox_verici4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici4, "comboBox_verici4");
            this.comboBox_verici4.FormattingEnabled = true;
            this.comboBox_verici4.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici4.Items"),
            resources.GetString("comboBox_verici4.Items1"),
            resources.GetString("comboBox_verici4.Items2"),
            resources.GetString("comboBox_verici4.Items3")});
            this.comboBox_verici4.Name = "comboBox_verici4";
            this.comboBox_verici4.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici4_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn38, "textBox_lcn38");
            this.textBox_lcn38.Name = "textBox_lcn38";
            this.textBox_remuxkanal29.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal29.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal29, "textBox_remuxkanal29");
            this.textBox_remuxkanal29.Name = "textBox_remuxkanal29";
            this.textBox_remuxkanal29.ReadOnly = true;
            this.textBox_remuxkanal34.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal34.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal34, "textBox_remuxkanal34");
            this.textBox_remuxkanal34.Name = "textBox_remuxkanal34";
            this.textBox_remuxkanal34.ReadOnly = true;
            resources.ApplyResources(this.textBox_lcn16, "textBox_lcn16");
            this.textBox_lcn16.Name = "textBox_lcn16";
            this.comboBox_verici17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici17, "comboBox_verici17");
            this.comboBox_verici17.FormattingEnabled = true;
            this.comboBox_verici17.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici17.Items"),
            resources.GetString("comboBox_verici17.Items1"),
            resources.GetString("comboBox_verici17.Items2"),
            resources.GetString("comboBox_verici17.Items3")});
            this.comboBox_verici17.Name = "comboBox_verici17";
            this.comboBox_verici17.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici17_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn29, "textBox_lcn29");
            this.textBox_lcn29.Name = "textBox_lcn29";
            resources.ApplyResources(this.textBox_lcn34, "textBox_lcn34");
            this.textBox_lcn34.Name = "textBox_lcn34";
            this.comboBox_vericisec20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec20, "comboBox_vericisec20");
            this.comboBox_vericisec20.FormattingEnabled = true;
            this.comboBox_vericisec20.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec20.Items"),
            resources.GetString("comboBox_vericisec20.Items1"),
            resources.GetString("comboBox_vericisec20.Items2"),
            resources.GetString("comboBox_vericisec20.Items3")});
            this.comboBox_vericisec20.Name = "comboBox_vericisec20";
            this.comboBox_verici18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici18, "comboBox_verici18");
            this.comboBox_verici18.FormattingEnabled = true;
            this.comboBox_verici18.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici18.Items"),
            resources.GetString("comboBox_verici18.Items1"),
            resources.GetString("comboBox_verici18.Items2"),
            resources.GetString("comboBox_verici18.Items3")});
            this.comboBox_verici18.Name = "comboBox_verici18";
            this.comboBox_verici18.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici18_SelectedIndexChanged_1);
            this.comboBox_verici7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici7, "comboBox_verici7");
            this.comboBox_verici7.FormattingEnabled = true;
            this.comboBox_verici7.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici7.Items"),
            resources.GetString("comboBox_verici7.Items1"),
            resources.GetString("comboBox_verici7.Items2"),
            resources.GetString("comboBox_verici7.Items3")});
            this.comboBox_verici7.Name = "comboBox_verici7";
            this.comboBox_verici7.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici7_SelectedIndexChanged_1);
            this.comboBox_verici13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici13, "comboBox_verici13");
            this.comboBox_verici13.FormattingEnabled = true;
            this.comboBox_verici13.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici13.Items"),
            resources.GetString("comboBox_verici13.Items1"),
            resources.GetString("comboBox_verici13.Items2"),
            resources.GetString("comboBox_verici13.Items3")});
            this.comboBox_verici13.Name = "comboBox_verici13";
            this.comboBox_verici13.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici13_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn8, "textBox_lcn8");
            this.textBox_lcn8.Name = "textBox_lcn8";
            this.textBox_remuxkanal36.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal36.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal36, "textBox_remuxkanal36");
            this.textBox_remuxkanal36.Name = "textBox_remuxkanal36";
            this.textBox_remuxkanal36.ReadOnly = true;
            this.comboBox_verici9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici9, "comboBox_verici9");
            this.comboBox_verici9.FormattingEnabled = true;
            this.comboBox_verici9.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici9.Items"),
            resources.GetString("comboBox_verici9.Items1"),
            resources.GetString("comboBox_verici9.Items2"),
            resources.GetString("comboBox_verici9.Items3")});
            this.comboBox_verici9.Name = "comboBox_verici9";
            this.comboBox_verici9.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici9_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn36, "textBox_lcn36");
            this.textBox_lcn36.Name = "textBox_lcn36";
            this.textBox_remuxkanal23.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal23.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal23, "textBox_remuxkanal23");
            this.textBox_remuxkanal23.Name = "textBox_remuxkanal23";
            this.textBox_remuxkanal23.ReadOnly = true;
            this.comboBox_verici14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici14, "comboBox_verici14");
            this.comboBox_verici14.FormattingEnabled = true;
            this.comboBox_verici14.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici14.Items"),
            resources.GetString("comboBox_verici14.Items1"),
            resources.GetString("comboBox_verici14.Items2"),
            resources.GetString("comboBox_verici14.Items3")});
            this.comboBox_verici14.Name = "comboBox_verici14";
            this.comboBox_verici14.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici14_SelectedIndexChanged_1);
            this.textBox_remuxkanal25.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal25.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal25, "textBox_remuxkanal25");
            this.textBox_remuxkanal25.Name = "textBox_remuxkanal25";
            this.textBox_remuxkanal25.ReadOnly = true;
            this.comboBox_verici16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici16, "comboBox_verici16");
            this.comboBox_verici16.FormattingEnabled = true;
            this.comboBox_verici16.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici16.Items"),
            resources.GetString("comboBox_verici16.Items1"),
            resources.GetString("comboBox_verici16.Items2"),
            resources.GetString("comboBox_verici16.Items3")});
            this.comboBox_verici16.Name = "comboBox_verici16";
            this.comboBox_verici16.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici16_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn25, "textBox_lcn25");
            this.textBox_lcn25.Name = "textBox_lcn25";
            resources.ApplyResources(this.textBox_lcn12, "textBox_lcn12");
            this.textBox_lcn12.Name = "textBox_lcn12";
            this.comboBox_verici5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici5, "comboBox_verici5");
            this.comboBox_verici5.FormattingEnabled = true;
            this.comboBox_verici5.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici5.Items"),
            resources.GetString("comboBox_verici5.Items1"),
            resources.GetString("comboBox_verici5.Items2"),
            resources.GetString("comboBox_verici5.Items3")});
            this.comboBox_verici5.Name = "comboBox_verici5";
            this.comboBox_verici5.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici5_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn23, "textBox_lcn23");
            this.textBox_lcn23.Name = "textBox_lcn23";
            resources.ApplyResources(this.textBox_lcn4, "textBox_lcn4");
            this.textBox_lcn4.Name = "textBox_lcn4";
            this.textBox_remuxkanal19.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal19.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal19, "textBox_remuxkanal19");
            this.textBox_remuxkanal19.Name = "textBox_remuxkanal19";
            this.textBox_remuxkanal19.ReadOnly = true;
            resources.ApplyResources(this.textBox_lcn14, "textBox_lcn14");
            this.textBox_lcn14.Name = "textBox_lcn14";
            this.comboBox_verici2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici2, "comboBox_verici2");
            this.comboBox_verici2.FormattingEnabled = true;
            this.comboBox_verici2.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici2.Items"),
            resources.GetString("comboBox_verici2.Items1"),
            resources.GetString("comboBox_verici2.Items2"),
            resources.GetString("comboBox_verici2.Items3")});
            this.comboBox_verici2.Name = "comboBox_verici2";
            this.comboBox_verici2.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici2_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn6, "textBox_lcn6");
            this.textBox_lcn6.Name = "textBox_lcn6";
            resources.ApplyResources(this.textBox_lcn19, "textBox_lcn19");
            this.textBox_lcn19.Name = "textBox_lcn19";
            resources.ApplyResources(this.textBox_lcn10, "textBox_lcn10");
            this.textBox_lcn10.Name = "textBox_lcn10";
            this.comboBox_verici3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_verici3, "comboBox_verici3");
            this.comboBox_verici3.FormattingEnabled = true;
            this.comboBox_verici3.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici3.Items"),
            resources.GetString("comboBox_verici3.Items1"),
            resources.GetString("comboBox_verici3.Items2"),
            resources.GetString("comboBox_verici3.Items3")});
            this.comboBox_verici3.Name = "comboBox_verici3";
            this.comboBox_verici3.SelectedIndexChanged += new System.EventHandler(this.comboBox_verici3_SelectedIndexChanged_1);
            resources.ApplyResources(this.textBox_lcn2, "textBox_lcn2");
            this.textBox_lcn2.Name = "textBox_lcn2";
            this.comboBox_vericisec18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec18, "comboBox_vericisec18");
            this.comboBox_vericisec18.FormattingEnabled = true;
            this.comboBox_vericisec18.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec18.Items"),
            resources.GetString("comboBox_vericisec18.Items1"),
            resources.GetString("comboBox_vericisec18.Items2"),
            resources.GetString("comboBox_vericisec18.Items3")});
            this.comboBox_vericisec18.Name = "comboBox_vericisec18";
            this.comboBox_vericisec16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec16, "comboBox_vericisec16");
            this.comboBox_vericisec16.FormattingEnabled = true;
            this.comboBox_vericisec16.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec16.Items"),
            resources.GetString("comboBox_vericisec16.Items1"),
            resources.GetString("comboBox_vericisec16.Items2"),
            resources.GetString("comboBox_vericisec16.Items3")});
            this.comboBox_vericisec16.Name = "comboBox_vericisec16";
            this.textBox_remuxkanal21.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal21.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal21, "textBox_remuxkanal21");
            this.textBox_remuxkanal21.Name = "textBox_remuxkanal21";
            this.textBox_remuxkanal21.ReadOnly = true;
            this.comboBox_vericisec8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec8, "comboBox_vericisec8");
            this.comboBox_vericisec8.FormattingEnabled = true;
            this.comboBox_vericisec8.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec8.Items"),
            resources.GetString("comboBox_vericisec8.Items1"),
            resources.GetString("comboBox_vericisec8.Items2"),
            resources.GetString("comboBox_vericisec8.Items3")});
            this.comboBox_vericisec8.Name = "comboBox_vericisec8";
            resources.ApplyResources(this.textBox_lcn21, "textBox_lcn21");
            this.textBox_lcn21.Name = "textBox_lcn21";
            this.comboBox_vericisec12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec12, "comboBox_vericisec12");
            this.comboBox_vericisec12.FormattingEnabled = true;
            this.comboBox_vericisec12.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec12.Items"),
            resources.GetString("comboBox_vericisec12.Items1"),
            resources.GetString("comboBox_vericisec12.Items2"),
            resources.GetString("comboBox_vericisec12.Items3")});
            this.comboBox_vericisec12.Name = "comboBox_vericisec12";
            this.comboBox_vericisec19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec19, "comboBox_vericisec19");
            this.comboBox_vericisec19.FormattingEnabled = true;
            this.comboBox_vericisec19.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec19.Items"),
            resources.GetString("comboBox_vericisec19.Items1"),
            resources.GetString("comboBox_vericisec19.Items2"),
            resources.GetString("comboBox_vericisec19.Items3")});
            this.comboBox_vericisec19.Name = "comboBox_vericisec19";
            this.comboBox_vericisec4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec4, "comboBox_vericisec4");
            this.comboBox_vericisec4.FormattingEnabled = true;
            this.comboBox_vericisec4.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec4.Items"),
            resources.GetString("comboBox_vericisec4.Items1"),
            resources.GetString("comboBox_vericisec4.Items2"),
            resources.GetString("comboBox_vericisec4.Items3")});
            this.comboBox_vericisec4.Name = "comboBox_vericisec4";
            this.comboBox_vericisec21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec21, "comboBox_vericisec21");
            this.comboBox_vericisec21.FormattingEnabled = true;
            this.comboBox_vericisec21.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec21.Items"),
            resources.GetString("comboBox_vericisec21.Items1"),
            resources.GetString("comboBox_vericisec21.Items2"),
            resources.GetString("comboBox_vericisec21.Items3")});
            this.comboBox_vericisec21.Name = "comboBox_vericisec21";
            this.textBox_remuxkanal15.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal15.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal15, "textBox_remuxkanal15");
            this.textBox_remuxkanal15.Name = "textBox_remuxkanal15";
            this.textBox_remuxkanal15.ReadOnly = true;
            this.textBox_remuxkanal17.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal17.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal17, "textBox_remuxkanal17");
            this.textBox_remuxkanal17.Name = "textBox_remuxkanal17";
            this.textBox_remuxkanal17.ReadOnly = true;
            resources.ApplyResources(this.textBox_lcn17, "textBox_lcn17");
            this.textBox_lcn17.Name = "textBox_lcn17";
            this.textBox_remuxkanal7.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal7.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal7, "textBox_remuxkanal7");
            this.textBox_remuxkanal7.Name = "textBox_remuxkanal7";
            this.textBox_remuxkanal7.ReadOnly = true;
            this.comboBox_vericisec17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec17, "comboBox_vericisec17");
            this.comboBox_vericisec17.FormattingEnabled = true;
            this.comboBox_vericisec17.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec17.Items"),
            resources.GetString("comboBox_vericisec17.Items1"),
            resources.GetString("comboBox_vericisec17.Items2"),
            resources.GetString("comboBox_vericisec17.Items3")});
            this.comboBox_vericisec17.Name = "comboBox_vericisec17";
            resources.ApplyResources(this.textBox_lcn15, "textBox_lcn15");
            this.textBox_lcn15.Name = "textBox_lcn15";
            resources.ApplyResources(this.textBox_lcn7, "textBox_lcn7");
            this.textBox_lcn7.Name = "textBox_lcn7";
            this.textBox_remuxkanal11.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal11.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal11, "textBox_remuxkanal11");
            this.textBox_remuxkanal11.Name = "textBox_remuxkanal11";
            this.textBox_remuxkanal11.ReadOnly = true;
            this.textBox_remuxkanal3.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal3.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal3, "textBox_remuxkanal3");
            this.textBox_remuxkanal3.Name = "textBox_remuxkanal3";
            this.textBox_remuxkanal3.ReadOnly = true;
            this.comboBox_vericisec14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec14, "comboBox_vericisec14");
            this.comboBox_vericisec14.FormattingEnabled = true;
            this.comboBox_vericisec14.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec14.Items"),
            resources.GetString("comboBox_vericisec14.Items1"),
            resources.GetString("comboBox_vericisec14.Items2"),
            resources.GetString("comboBox_vericisec14.Items3")});
            this.comboBox_vericisec14.Name = "comboBox_vericisec14";
            this.comboBox_vericisec6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec6, "comboBox_vericisec6");
            this.comboBox_vericisec6.FormattingEnabled = true;
            this.comboBox_vericisec6.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec6.Items"),
            resources.GetString("comboBox_vericisec6.Items1"),
            resources.GetString("comboBox_vericisec6.Items2"),
            resources.GetString("comboBox_vericisec6.Items3")});
            this.comboBox_vericisec6.Name = "comboBox_vericisec6";
            resources.ApplyResources(this.textBox_lcn11, "textBox_lcn11");
            this.textBox_lcn11.Name = "textBox_lcn11";
            resources.ApplyResources(this.textBox_lcn3, "textBox_lcn3");
            this.textBox_lcn3.Name = "textBox_lcn3";
            this.comboBox_vericisec15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec15, "comboBox_vericisec15");
            this.comboBox_vericisec15.FormattingEnabled = true;
            this.comboBox_vericisec15.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec15.Items"),
            resources.GetString("comboBox_vericisec15.Items1"),
            resources.GetString("comboBox_vericisec15.Items2"),
            resources.GetString("comboBox_vericisec15.Items3")});
            this.comboBox_vericisec15.Name = "comboBox_vericisec15";
            this.comboBox_vericisec7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec7, "comboBox_vericisec7");
            this.comboBox_vericisec7.FormattingEnabled = true;
            this.comboBox_vericisec7.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec7.Items"),
            resources.GetString("comboBox_vericisec7.Items1"),
            resources.GetString("comboBox_vericisec7.Items2"),
            resources.GetString("comboBox_vericisec7.Items3")});
            this.comboBox_vericisec7.Name = "comboBox_vericisec7";
            this.comboBox_vericisec10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec10, "comboBox_vericisec10");
            this.comboBox_vericisec10.FormattingEnabled = true;
            this.comboBox_vericisec10.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec10.Items"),
            resources.GetString("comboBox_vericisec10.Items1"),
            resources.GetString("comboBox_vericisec10.Items2"),
            resources.GetString("comboBox_vericisec10.Items3")});
            this.comboBox_vericisec10.Name = "comboBox_vericisec10";
            this.textBox_remuxkanal13.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal13.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal13, "textBox_remuxkanal13");
            this.textBox_remuxkanal13.Name = "textBox_remuxkanal13";
            this.textBox_remuxkanal13.ReadOnly = true;
            this.textBox_remuxkanal5.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal5.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal5, "textBox_remuxkanal5");
            this.textBox_remuxkanal5.Name = "textBox_remuxkanal5";
            this.textBox_remuxkanal5.ReadOnly = true;
            resources.ApplyResources(this.textBox_lcn13, "textBox_lcn13");
            this.textBox_lcn13.Name = "textBox_lcn13";
            resources.ApplyResources(this.textBox_lcn5, "textBox_lcn5");
            this.textBox_lcn5.Name = "textBox_lcn5";
            this.comboBox_vericisec11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec11, "comboBox_vericisec11");
            this.comboBox_vericisec11.FormattingEnabled = true;
            this.comboBox_vericisec11.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec11.Items"),
            resources.GetString("comboBox_vericisec11.Items1"),
            resources.GetString("comboBox_vericisec11.Items2"),
            resources.GetString("comboBox_vericisec11.Items3")});
            this.comboBox_vericisec11.Name = "comboBox_vericisec11";
            this.comboBox_vericisec3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec3, "comboBox_vericisec3");
            this.comboBox_vericisec3.FormattingEnabled = true;
            this.comboBox_vericisec3.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec3.Items"),
            resources.GetString("comboBox_vericisec3.Items1"),
            resources.GetString("comboBox_vericisec3.Items2"),
            resources.GetString("comboBox_vericisec3.Items3")});
            this.comboBox_vericisec3.Name = "comboBox_vericisec3";
            this.comboBox_vericisec13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec13, "comboBox_vericisec13");
            this.comboBox_vericisec13.FormattingEnabled = true;
            this.comboBox_vericisec13.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec13.Items"),
            resources.GetString("comboBox_vericisec13.Items1"),
            resources.GetString("comboBox_vericisec13.Items2"),
            resources.GetString("comboBox_vericisec13.Items3")});
            this.comboBox_vericisec13.Name = "comboBox_vericisec13";
            this.comboBox_vericisec5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec5, "comboBox_vericisec5");
            this.comboBox_vericisec5.FormattingEnabled = true;
            this.comboBox_vericisec5.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec5.Items"),
            resources.GetString("comboBox_vericisec5.Items1"),
            resources.GetString("comboBox_vericisec5.Items2"),
            resources.GetString("comboBox_vericisec5.Items3")});
            this.comboBox_vericisec5.Name = "comboBox_vericisec5";
            this.textBox_remuxkanal9.BackColor = System.Drawing.Color.White;
            this.textBox_remuxkanal9.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBox_remuxkanal9, "textBox_remuxkanal9");
            this.textBox_remuxkanal9.Name = "textBox_remuxkanal9";
            this.textBox_remuxkanal9.ReadOnly = true;
            resources.ApplyResources(this.textBox_lcn9, "textBox_lcn9");
            this.textBox_lcn9.Name = "textBox_lcn9";
            this.comboBox_vericisec9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_vericisec9, "comboBox_vericisec9");
            this.comboBox_vericisec9.FormattingEnabled = true;
            this.comboBox_vericisec9.Items.AddRange(new object[] {
            resources.GetString("comboBox_vericisec9.Items"),
            resources.GetString("comboBox_vericisec9.Items1"),
            resources.GetString("comboBox_vericisec9.Items2"),
            resources.GetString("comboBox_vericisec9.Items3")});
            this.comboBox_vericisec9.Name = "comboBox_vericisec9";
            this.textBox_lcn1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.textBox_lcn1, "textBox_lcn1");
            this.textBox_lcn1.Name = "textBox_lcn1";
            this.panel_verici_gonder.BackColor = System.Drawing.Color.LightGray;
            this.panel_verici_gonder.Controls.Add(this.pictureBox_listeyi_temizle);
            this.panel_verici_gonder.Controls.Add(this.pictureBox_data_yogunlugu_guncelle);
            this.panel_verici_gonder.Controls.Add(this.progressBar_anlik4);
            this.panel_verici_gonder.Controls.Add(this.progressBar_anlik3);
            this.panel_verici_gonder.Controls.Add(this.progressBar_anlik2);
            this.panel_verici_gonder.Controls.Add(this.progressBar_anlik1);
            this.panel_verici_gonder.Controls.Add(this.Label_modulator_uyari4);
            this.panel_verici_gonder.Controls.Add(this.Label_modulator_uyari3);
            this.panel_verici_gonder.Controls.Add(this.Label_modulator_uyari2);
            this.panel_verici_gonder.Controls.Add(this.Label_modulator_uyari1);
            this.panel_verici_gonder.Controls.Add(anlik_veri_yuzde_4);
            this.panel_verici_gonder.Controls.Add(anlik_veri_yuzde_3);
            this.panel_verici_gonder.Controls.Add(anlik_veri_yuzde_2);
            this.panel_verici_gonder.Controls.Add(this.label13);
            this.panel_verici_gonder.Controls.Add(anlik_veri_yuzde_1);
            this.panel_verici_gonder.Controls.Add(this.label15);
            this.panel_verici_gonder.Controls.Add(this.label14);
            this.panel_verici_gonder.Controls.Add(this.label12);
            resources.ApplyResources(this.panel_verici_gonder, "panel_verici_gonder");
            this.panel_verici_gonder.Name = "panel_verici_gonder";
            this.pictureBox_listeyi_temizle.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_listeyi_temizle, "pictureBox_listeyi_temizle");
            this.pictureBox_listeyi_temizle.Name = "pictureBox_listeyi_temizle";
            this.pictureBox_listeyi_temizle.TabStop = false;
            this.pictureBox_listeyi_temizle.Click += new System.EventHandler(this.pictureBox_listeyi_temizle_Click);
            this.pictureBox_listeyi_temizle.MouseEnter += new System.EventHandler(this.pictureBox_listeyi_temizle_MouseEnter);
            this.pictureBox_listeyi_temizle.MouseLeave += new System.EventHandler(this.pictureBox_listeyi_temizle_MouseLeave);
            this.pictureBox_data_yogunlugu_guncelle.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_data_yogunlugu_guncelle, "pictureBox_data_yogunlugu_guncelle");
            this.pictureBox_data_yogunlugu_guncelle.Name = "pictureBox_data_yogunlugu_guncelle";
            this.pictureBox_data_yogunlugu_guncelle.TabStop = false;
            this.pictureBox_data_yogunlugu_guncelle.Click += new System.EventHandler(this.pictureBox_data_yogunlugu_guncelle_Click);
            this.pictureBox_data_yogunlugu_guncelle.MouseEnter += new System.EventHandler(this.pictureBox_data_yogunlugu_guncelle_MouseEnter);
            this.pictureBox_data_yogunlugu_guncelle.MouseLeave += new System.EventHandler(this.pictureBox_data_yogunlugu_guncelle_MouseLeave);
            resources.ApplyResources(this.progressBar_anlik4, "progressBar_anlik4");
            this.progressBar_anlik4.Name = "progressBar_anlik4";
            resources.ApplyResources(this.progressBar_anlik3, "progressBar_anlik3");
            this.progressBar_anlik3.Name = "progressBar_anlik3";
            resources.ApplyResources(this.progressBar_anlik2, "progressBar_anlik2");
            this.progressBar_anlik2.Name = "progressBar_anlik2";
            resources.ApplyResources(this.progressBar_anlik1, "progressBar_anlik1");
            this.progressBar_anlik1.Name = "progressBar_anlik1";
            resources.ApplyResources(this.Label_modulator_uyari4, "Label_modulator_uyari4");
            this.Label_modulator_uyari4.Name = "Label_modulator_uyari4";
            resources.ApplyResources(this.Label_modulator_uyari3, "Label_modulator_uyari3");
            this.Label_modulator_uyari3.Name = "Label_modulator_uyari3";
            resources.ApplyResources(this.Label_modulator_uyari2, "Label_modulator_uyari2");
            this.Label_modulator_uyari2.Name = "Label_modulator_uyari2";
            resources.ApplyResources(this.Label_modulator_uyari1, "Label_modulator_uyari1");
            this.Label_modulator_uyari1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label_modulator_uyari1.Name = "Label_modulator_uyari1";
            resources.ApplyResources(anlik_veri_yuzde_4, "anlik_veri_yuzde_4");
            anlik_veri_yuzde_4.Name = "anlik_veri_yuzde_4";
            resources.ApplyResources(anlik_veri_yuzde_3, "anlik_veri_yuzde_3");
            anlik_veri_yuzde_3.Name = "anlik_veri_yuzde_3";
            resources.ApplyResources(anlik_veri_yuzde_2, "anlik_veri_yuzde_2");
            anlik_veri_yuzde_2.Name = "anlik_veri_yuzde_2";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(anlik_veri_yuzde_1, "anlik_veri_yuzde_1");
            anlik_veri_yuzde_1.Name = "anlik_veri_yuzde_1";
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.panel_tvgonder.BackColor = System.Drawing.SystemColors.Window;
            this.panel_tvgonder.Controls.Add(this.pictureBox_Kurulumu_Tamamla);
            this.panel_tvgonder.Controls.Add(this.pictureBox_degisiklikleri_uygula);
            this.panel_tvgonder.Controls.Add(this.label29);
            this.panel_tvgonder.Controls.Add(textBox_ModSr);
            this.panel_tvgonder.Controls.Add(comboBoxQAM);
            this.panel_tvgonder.Controls.Add(this.label5);
            this.panel_tvgonder.Controls.Add(this.comboBox_verici4seviye);
            this.panel_tvgonder.Controls.Add(this.comboBox_verici3seviye);
            this.panel_tvgonder.Controls.Add(this.comboBox_verici2seviye);
            this.panel_tvgonder.Controls.Add(this.comboBox_verici1seviye);
            this.panel_tvgonder.Controls.Add(this.textBox_vericifreq4);
            this.panel_tvgonder.Controls.Add(this.textBox_vericifreq3);
            this.panel_tvgonder.Controls.Add(this.textBox_vericifreq2);
            this.panel_tvgonder.Controls.Add(this.label57);
            this.panel_tvgonder.Controls.Add(this.label56);
            this.panel_tvgonder.Controls.Add(this.label55);
            this.panel_tvgonder.Controls.Add(this.label54);
            this.panel_tvgonder.Controls.Add(this.comboBox_verici_baslangicfreq);
            this.panel_tvgonder.Controls.Add(this.checkBox_verici4);
            this.panel_tvgonder.Controls.Add(this.checkBox_verici3);
            this.panel_tvgonder.Controls.Add(this.checkBox_verici2);
            this.panel_tvgonder.Controls.Add(this.checkBox_verici1);
            this.panel_tvgonder.Controls.Add(this.label22);
            this.panel_tvgonder.Controls.Add(this.label21);
            this.panel_tvgonder.Controls.Add(this.label20);
            resources.ApplyResources(this.panel_tvgonder, "panel_tvgonder");
            this.panel_tvgonder.Name = "panel_tvgonder";
            this.pictureBox_Kurulumu_Tamamla.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_Kurulumu_Tamamla, "pictureBox_Kurulumu_Tamamla");
            this.pictureBox_Kurulumu_Tamamla.Name = "pictureBox_Kurulumu_Tamamla";
            this.pictureBox_Kurulumu_Tamamla.TabStop = false;
            this.pictureBox_Kurulumu_Tamamla.Click += new System.EventHandler(this.pictureBox_Kurulumu_Tamamla_Click);
            this.pictureBox_Kurulumu_Tamamla.MouseEnter += new System.EventHandler(this.pictureBox_Kurulumu_Tamamla_MouseEnter);
            this.pictureBox_Kurulumu_Tamamla.MouseLeave += new System.EventHandler(this.pictureBox_Kurulumu_Tamamla_MouseLeave);
            this.pictureBox_degisiklikleri_uygula.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox_degisiklikleri_uygula, "pictureBox_degisiklikleri_uygula");
            this.pictureBox_degisiklikleri_uygula.Name = "pictureBox_degisiklikleri_uygula";
            this.pictureBox_degisiklikleri_uygula.TabStop = false;
            this.pictureBox_degisiklikleri_uygula.Click += new System.EventHandler(this.pictureBox_degisiklikleri_uygula_Click);
            this.pictureBox_degisiklikleri_uygula.MouseEnter += new System.EventHandler(this.pictureBox_degisiklikleri_uygula_MouseEnter);
            this.pictureBox_degisiklikleri_uygula.MouseLeave += new System.EventHandler(this.pictureBox_degisiklikleri_uygula_MouseLeave);
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            resources.ApplyResources(textBox_ModSr, "textBox_ModSr");
            textBox_ModSr.Name = "textBox_ModSr";
            textBox_ModSr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ModSr_KeyPress);
            comboBoxQAM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxQAM.FormattingEnabled = true;
            comboBoxQAM.Items.AddRange(new object[] {
            resources.GetString("comboBoxQAM.Items"),
            resources.GetString("comboBoxQAM.Items1"),
            resources.GetString("comboBoxQAM.Items2"),
            resources.GetString("comboBoxQAM.Items3"),
            resources.GetString("comboBoxQAM.Items4")});
            resources.ApplyResources(comboBoxQAM, "comboBoxQAM");
            comboBoxQAM.Name = "comboBoxQAM";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.comboBox_verici4seviye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_verici4seviye.FormattingEnabled = true;
            this.comboBox_verici4seviye.Items.AddRange(new object[] {
            resources.GetString("comboBox_verici4seviye.Items"),
            resources.GetString("comboBox_verici4seviye.Items1"),
            resources.GetString("comboBox_verici4seviye.Items2"),
            resources.GetString("comboBox_verici4seviye.Items3"),
            resources.GetString("comboBox_verici4seviye.Items4"),
            resources.GetString("comboBox_verici4seviye.Items5"),
            resources.GetString("comboBox_verici4seviye.Items6"),
            resources.GetString("comboBox_verici4seviye.Items7"),
            resources.GetString("comboBox_verici4seviye.Items8"),
            resources.GetString("comboBox_verici4seviye.Items9"),
            resources.GetString("comboBox_verici4seviye.Items10")});
            resources.ApplyResources(this.comboBox_verici4seviye, "comboBox_verici4seviye");
            this.comboBox_verici4seviye.Name = "comboBox_verici4seviye";
            this.comboBox_verici3seviye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_verici3seviye.FormattingEnabled = true;
        }
    }
}
