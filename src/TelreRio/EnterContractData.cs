/*
 * Modal dialog that collects a contract's signature date, its number of copies (1 to 10) and a
 * city, and leaves them in public controls for the caller. Ok and Cancel only set DialogResult,
 * which closes the modal form and tells the caller which button was used. The third button is
 * hidden. Each activation puts focus back on the date picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using GlassCtrl;
using MiscCtrl;

namespace TelreRio {
  public class EnterContractData : Form {
    private	System.Windows.Forms.Panel	        Pan_BottomDlg;
    private System.Windows.Forms.ToolTip        ToolTip_Std;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private GlassCtrl.GlassPanel        Pan_Space;
    private GlassCtrl.GlassBtn          Btn_Ok;
    private GlassCtrl.GlassBtn          Btn_Cancel;
    private GlassBtn          Btn_Close;
    private System.Windows.Forms.Label label26;
    /// <summary>
    /// Public so the caller can read the chosen date after ShowDialog returns; the city and copy
    /// controls are public for the same reason.
    /// </summary>
    public DateTimePicker DateTime_Contract;
    private System.Windows.Forms.Label label3;
    public DataComboBox Cb_Contract_City;
    /// <summary>
    /// Bounded to 1 through 10 and starting at 1.
    /// </summary>
    public System.Windows.Forms.NumericUpDown Ed_Contract_Copy;
    // Controle de chargement
    private bool Loading = true;
    private System.ComponentModel.IContainer components = null;
    public EnterContractData() {
      InitializeComponent();
    }
    private void Enter_Load(object sender,EventArgs e) {
      // Loading starts true and is set false only here, once the form has finished loading.
      Loading = false;
    }
    /// <summary>
    /// Activated fires whenever the dialog becomes active again, so focus returns to the date on
    /// every activation, not just the first.
    /// </summary>
    private void Enter_Activated(object sender,EventArgs e) {
      DateTime_Contract.Focus();
    }
    private void Enter_FormClosing(object sender, FormClosingEventArgs e) {
    }
    private void Btn_Close_Click(object sender,EventArgs e) {
      this.Close();
    }
    private void Btn_Cancel_Click(object sender,EventArgs e) {
      this.DialogResult = DialogResult.Cancel;
    }
    private void Btn_Ok_Click(object sender,EventArgs e) {
      ((Control)sender).Focus();
      // Assigning DialogResult on a modal form closes it and makes ShowDialog return OK.
      this.DialogResult = DialogResult.OK;
    }
    private void ControlsState() {
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterContractData));
        this.Pan_BottomDlg = new System.Windows.Forms.Panel();
        this.Pan_Space = new GlassCtrl.GlassPanel();
        this.Btn_Ok = new GlassCtrl.GlassBtn();
        this.Btn_Cancel = new GlassCtrl.GlassBtn();
        this.Btn_Close = new GlassCtrl.GlassBtn();
        this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.DateTime_Contract = new System.Windows.Forms.DateTimePicker();
        this.label26 = new System.Windows.Forms.Label();
        this.Ed_Contract_Copy = new System.Windows.Forms.NumericUpDown();
        this.label3 = new System.Windows.Forms.Label();
        this.Cb_Contract_City = new MiscCtrl.DataComboBox();
        this.Pan_BottomDlg.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Ed_Contract_Copy)).BeginInit();
        this.SuspendLayout();
        // 
        // Pan_BottomDlg
        // 
        this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
        this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
        this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
        this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
        this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 117);
        this.Pan_BottomDlg.Name = "Pan_BottomDlg";
        this.Pan_BottomDlg.Size = new System.Drawing.Size(245, 20);
        this.Pan_BottomDlg.TabIndex = 15;
        // 
        // Pan_Space
        // 
        this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
        this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
        this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.Pan_Space.BorderInnerWidth = 0;
        this.Pan_Space.BorderMargin = 5;
        this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
        this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
        this.Pan_Space.BorderOuterWidth = 1;
        this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
        this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
        this.Pan_Space.BottomRound = true;
        this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.Pan_Space.CornerAngle = 0;
        this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Pan_Space.Image = null;
        this.Pan_Space.Image2TextSpacing = 0;
        this.Pan_Space.ImageBlink = false;
        this.Pan_Space.ImageBlinkInterval = 700;
        this.Pan_Space.Location = new System.Drawing.Point(0, 0);
        this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
        this.Pan_Space.Name = "Pan_Space";
        this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
        this.Pan_Space.Size = new System.Drawing.Size(0, 20);
        this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
        this.Pan_Space.SubText = "";
        this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
        this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
        this.Pan_Space.TabIndex = 33;
        this.Pan_Space.Tag = "BottomForm";
        this.Pan_Space.Text2SubTextSpacing = 0;
        this.Pan_Space.TextBlink = false;
        this.Pan_Space.TextBlinkInterval = 700;
        this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.Pan_Space.TextShadowDepth = 0;
        this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
        this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
        this.Pan_Space.TopRound = true;
        // 
        // Btn_Ok
        // 
        this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
        this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
        this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.Btn_Ok.BorderInnerWidth = 0;
        this.Btn_Ok.BorderMargin = 5;
        this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
        this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
        this.Btn_Ok.BorderOuterWidth = 1;
        this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
        this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
        this.Btn_Ok.BottomRound = true;
        this.Btn_Ok.Checked = true;
        this.Btn_Ok.CheckedToolTip = "";
        this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.Btn_Ok.CornerAngle = 0;
        this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
        this.Btn_Ok.DisableImage = null;
        this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
        this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
        this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
        this.Btn_Ok.Image2TextSpacing = 2;
        this.Btn_Ok.ImageBlink = false;
        this.Btn_Ok.ImageBlinkInterval = 700;
        this.Btn_Ok.Location = new System.Drawing.Point(-13, 0);
        this.Btn_Ok.Margin = new System.Windows.Forms.Padding(0);
        this.Btn_Ok.Name = "Btn_Ok";
        this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
        this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
        this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
        this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
        this.Btn_Ok.SubText = "";
        this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
        this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
        this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.Btn_Ok.SubTextShadowDepth = 0;
        this.Btn_Ok.TabIndex = 35;
        this.Btn_Ok.TabStop = false;
        this.Btn_Ok.Tag = "BottomForm";
        this.Btn_Ok.Text = "Ok";
        this.Btn_Ok.Text2SubTextSpacing = 0;
        this.Btn_Ok.TextBlink = false;
        this.Btn_Ok.TextBlinkInterval = 700;
        this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.Btn_Ok.TextShadowDepth = 0;
        this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
        this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
        this.Btn_Ok.TopRound = true;
        this.Btn_Ok.UnCheckedToolTip = "";
        this.Btn_Ok.UnChekedImage = null;
        this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
        // 
        // Btn_Cancel
        // 
        this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
        this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
        this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.Btn_Cancel.BorderInnerWidth = 0;
        this.Btn_Cancel.BorderMargin = 5;
        this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
        this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
        this.Btn_Cancel.BorderOuterWidth = 1;
        this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
        this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
        this.Btn_Cancel.BottomRound = true;
        this.Btn_Cancel.Checked = true;
        this.Btn_Cancel.CheckedToolTip = "";
        this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.Btn_Cancel.CornerAngle = 0;
        this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
        this.Btn_Cancel.DisableImage = null;
        this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
        this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
        this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
        this.Btn_Cancel.Image2TextSpacing = 2;
        this.Btn_Cancel.ImageBlink = false;
        this.Btn_Cancel.ImageBlinkInterval = 700;
        this.Btn_Cancel.Location = new System.Drawing.Point(73, 0);
        this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
        this.Btn_Cancel.Name = "Btn_Cancel";
        this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
        this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
        this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
        this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
        this.Btn_Cancel.SubText = "";
        this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
        this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
        this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.Btn_Cancel.SubTextShadowDepth = 0;
        this.Btn_Cancel.TabIndex = 34;
        this.Btn_Cancel.TabStop = false;
        this.Btn_Cancel.Tag = "BottomForm";
        this.Btn_Cancel.Text = "Annuler";
        this.Btn_Cancel.Text2SubTextSpacing = 0;
        this.Btn_Cancel.TextBlink = false;
        this.Btn_Cancel.TextBlinkInterval = 700;
        this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.Btn_Cancel.TextShadowDepth = 0;
        this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
        this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
        this.Btn_Cancel.TopRound = true;
        this.Btn_Cancel.UnCheckedToolTip = "";
        this.Btn_Cancel.UnChekedImage = null;
        this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
        // 
        // Btn_Close
        // 
        this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
        this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
        this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.Btn_Close.BorderInnerWidth = 0;
        this.Btn_Close.BorderMargin = 5;
        this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
        this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
        this.Btn_Close.BorderOuterWidth = 1;
        this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
        this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
        this.Btn_Close.BottomRound = true;
        this.Btn_Close.Checked = true;
        this.Btn_Close.CheckedToolTip = "";
        this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.Btn_Close.CornerAngle = 0;
        this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
        this.Btn_Close.DisableImage = null;
        this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
        this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
        this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
        this.Btn_Close.Image2TextSpacing = 2;
        this.Btn_Close.ImageBlink = false;
        this.Btn_Close.ImageBlinkInterval = 700;
        this.Btn_Close.Location = new System.Drawing.Point(159, 0);
        this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
        this.Btn_Close.Name = "Btn_Close";
        this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
        this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
        this.Btn_Close.Size = new System.Drawing.Size(86, 20);
        this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
        this.Btn_Close.SubText = "";
        this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
        this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
        this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.Btn_Close.SubTextShadowDepth = 0;
        this.Btn_Close.TabIndex = 36;
        this.Btn_Close.TabStop = false;
        this.Btn_Close.Tag = "BottomForm";
        this.Btn_Close.Text = "Fermer";
        this.Btn_Close.Text2SubTextSpacing = 0;
        this.Btn_Close.TextBlink = false;
        this.Btn_Close.TextBlinkInterval = 700;
        this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.Btn_Close.TextShadowDepth = 0;
        this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
        this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
        this.Btn_Close.TopRound = true;
        this.Btn_Close.UnCheckedToolTip = "";
        this.Btn_Close.UnChekedImage = null;
        this.Btn_Close.Visible = false;
        this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
        // 
        // openFileDialog1
        // 
        this.openFileDialog1.FileName = "openFileDialog1";
        // 
        // DateTime_Contract
        // 
        this.DateTime_Contract.CustomFormat = "d MMMM yyyy";
        this.DateTime_Contract.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DateTime_Contract.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.DateTime_Contract.Location = new System.Drawing.Point(15, 31);
        this.DateTime_Contract.Margin = new System.Windows.Forms.Padding(0);
        this.DateTime_Contract.Name = "DateTime_Contract";
        this.DateTime_Contract.Size = new System.Drawing.Size(140, 20);
        this.DateTime_Contract.TabIndex = 0;
        this.DateTime_Contract.TabStop = false;
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label26.ForeColor = System.Drawing.Color.Black;
        this.label26.Location = new System.Drawing.Point(15, 15);
        this.label26.Margin = new System.Windows.Forms.Padding(0);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(92, 14);
        this.label26.TabIndex = 199;
        this.label26.Text = "Date de signature";
        this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Ed_Contract_Copy
        // 
        this.Ed_Contract_Copy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Ed_Contract_Copy.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.Ed_Contract_Copy.Location = new System.Drawing.Point(169, 31);
        this.Ed_Contract_Copy.Margin = new System.Windows.Forms.Padding(0);
        this.Ed_Contract_Copy.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
        this.Ed_Contract_Copy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.Ed_Contract_Copy.Name = "Ed_Contract_Copy";
        this.Ed_Contract_Copy.Size = new System.Drawing.Size(60, 20);
        this.Ed_Contract_Copy.TabIndex = 201;
        this.Ed_Contract_Copy.Tag = "ReadOnly";
        this.Ed_Contract_Copy.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.Black;
        this.label3.Location = new System.Drawing.Point(169, 15);
        this.label3.Margin = new System.Windows.Forms.Padding(0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(65, 14);
        this.label3.TabIndex = 202;
        this.label3.Text = "Exemplaires";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Cb_Contract_City
        // 
        this.Cb_Contract_City.ActiveToolTip = true;
        this.Cb_Contract_City.CanEdit = true;
        this.Cb_Contract_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.Cb_Contract_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
        this.Cb_Contract_City.DataBaseBuildListField = "";
        this.Cb_Contract_City.DataFieldName = "City";
        this.Cb_Contract_City.Font = new System.Drawing.Font("Arial", 8.25F);
        this.Cb_Contract_City.ForeColor = System.Drawing.Color.Black;
        this.Cb_Contract_City.HideLabel = false;
        this.Cb_Contract_City.IsFlat = false;
        this.Cb_Contract_City.Location = new System.Drawing.Point(15, 63);
        this.Cb_Contract_City.Name = "Cb_Contract_City";
        this.Cb_Contract_City.ReadOnly = false;
        this.Cb_Contract_City.Size = new System.Drawing.Size(214, 38);
        this.Cb_Contract_City.Sorted = true;
        this.Cb_Contract_City.TabIndex = 200;
        this.Cb_Contract_City.Title = "Ville";
        this.Cb_Contract_City.UseFileId = false;
        // 
        // EnterContractData
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(245, 137);
        this.Controls.Add(this.Ed_Contract_Copy);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.Cb_Contract_City);
        this.Controls.Add(this.DateTime_Contract);
        this.Controls.Add(this.label26);
        this.Controls.Add(this.Pan_BottomDlg);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EnterContractData";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Données du contrat de bail";
        this.Activated += new System.EventHandler(this.Enter_Activated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
        this.Load += new System.EventHandler(this.Enter_Load);
        this.Pan_BottomDlg.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Ed_Contract_Copy)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
  }    
}
