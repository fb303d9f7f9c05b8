using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class EnterExpenseList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0")]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterExpenseList));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Print = new GlassCtrl.GlassBtn();
            this.Pan_Sep_Print = new GlassCtrl.GlassPanel();
            this.Btn_Payment = new GlassCtrl.GlassBtn();
            this.glassPanel1 = new GlassCtrl.GlassPanel();
            this.Btn_Delete = new GlassCtrl.GlassBtn();
            this.Btn_Edit = new GlassCtrl.GlassBtn();
            this.Btn_Add = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.GroupBox_Filter = new System.Windows.Forms.GroupBox();
            this.ExpenseStateCtrl = new TelreRio.Components.ExpenseStateCtrl();
            this.ExpenseTypeCtrl = new TelreRio.Components.ExpenseType();
            this.Lab_SelectProperty = new System.Windows.Forms.Label();
            this.SelectPropertyCtrl = new TelreRio.Components.SelectProperty();
            this.SelectExpenseTypeCtrl = new TelreRio.Components.ExpenseType();
            this.SelectTenantCtrl = new TelreRio.Components.SelectTenant();
            this.Lab_SelectCustomer = new System.Windows.Forms.Label();
            this.Ed_Year = new System.Windows.Forms.NumericUpDown();
            this.Pan_Filter = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DateTime_Date1 = new System.Windows.Forms.DateTimePicker();
            this.Lab_Date2 = new System.Windows.Forms.Label();
            this.DateTime_Date2 = new System.Windows.Forms.DateTimePicker();
            this.Check_Year = new System.Windows.Forms.RadioButton();
            this.Check_Date = new System.Windows.Forms.RadioButton();
            this.List_Expenses = new TelreRio.Components.ExpensesList();
            this.collapsibleSplitter1 = new NJFLib.Controls.CollapsibleSplitter();
            this.Pan_BottomDlg.SuspendLayout();
            this.Menu_Report.SuspendLayout();
            this.GroupBox_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).BeginInit();
            this.Pan_Filter.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Pan_Sep_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Payment);
            this.Pan_BottomDlg.Controls.Add(this.glassPanel1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 492);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(964, 20);
            this.Pan_BottomDlg.TabIndex = 18;
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.ImageBlink = false;
            this.Pan_Space.ImageBlinkInterval = 700;
            this.Pan_Space.Location = new System.Drawing.Point(170, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(708, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 35;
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
            // Btn_Print
            // 
            this.Btn_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Print.BorderInnerWidth = 0;
            this.Btn_Print.BorderMargin = 5;
            this.Btn_Print.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Print.BorderOuterWidth = 1;
            this.Btn_Print.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Print.BottomRound = true;
            this.Btn_Print.Checked = true;
            this.Btn_Print.CheckedToolTip = "";
            this.Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Print.CornerAngle = 0;
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Print.DisableImage = null;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.Image2TextSpacing = 4;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.Location = new System.Drawing.Point(140, 0);
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Print.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Print.Size = new System.Drawing.Size(30, 20);
            this.Btn_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Print.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Print.SubText = "";
            this.Btn_Print.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Print.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.SubTextShadowDepth = 0;
            this.Btn_Print.TabIndex = 44;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.Tag = "BottomForm";
            this.Btn_Print.Text2SubTextSpacing = 0;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
            this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Print.TopRound = true;
            this.Btn_Print.UnCheckedToolTip = "";
            this.Btn_Print.UnChekedImage = null;
            this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
            // 
            // Pan_Sep_Print
            // 
            this.Pan_Sep_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Sep_Print.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Sep_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Pan_Sep_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Pan_Sep_Print.BorderInnerWidth = 0;
            this.Pan_Sep_Print.BorderMargin = 5;
            this.Pan_Sep_Print.BorderOuterColor1 = System.Drawing.Color.White;
            this.Pan_Sep_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Pan_Sep_Print.BorderOuterWidth = 1;
            this.Pan_Sep_Print.BottomColor1 = System.Drawing.Color.Silver;
            this.Pan_Sep_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Pan_Sep_Print.BottomRound = true;
            this.Pan_Sep_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Sep_Print.CornerAngle = 0;
            this.Pan_Sep_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Sep_Print.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Pan_Sep_Print.Image = null;
            this.Pan_Sep_Print.Image2TextSpacing = 0;
            this.Pan_Sep_Print.ImageBlink = false;
            this.Pan_Sep_Print.ImageBlinkInterval = 700;
            this.Pan_Sep_Print.Location = new System.Drawing.Point(130, 0);
            this.Pan_Sep_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Sep_Print.Name = "Pan_Sep_Print";
            this.Pan_Sep_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Sep_Print.Size = new System.Drawing.Size(10, 20);
            this.Pan_Sep_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Sep_Print.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Sep_Print.SubText = "";
            this.Pan_Sep_Print.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Sep_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Sep_Print.TabIndex = 45;
            this.Pan_Sep_Print.Tag = "BottomForm";
            this.Pan_Sep_Print.Text2SubTextSpacing = 0;
            this.Pan_Sep_Print.TextBlink = false;
            this.Pan_Sep_Print.TextBlinkInterval = 700;
            this.Pan_Sep_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Sep_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Sep_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_Sep_Print.TextShadowDepth = 0;
            this.Pan_Sep_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Sep_Print.TopColor2 = System.Drawing.Color.LightGray;
            this.Pan_Sep_Print.TopRound = true;
            // 
            // Btn_Payment
            // 
            this.Btn_Payment.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Payment.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Payment.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Payment.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Payment.BorderInnerWidth = 0;
            this.Btn_Payment.BorderMargin = 5;
            this.Btn_Payment.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Payment.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Payment.BorderOuterWidth = 1;
            this.Btn_Payment.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Payment.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Payment.BottomRound = true;
            this.Btn_Payment.Checked = true;
            this.Btn_Payment.CheckedToolTip = "";
            this.Btn_Payment.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Payment.CornerAngle = 0;
            this.Btn_Payment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Payment.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Payment.DisableImage = null;
            this.Btn_Payment.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Payment.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Payment.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Payment.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Payment.Image")));
            this.Btn_Payment.Image2TextSpacing = 2;
            this.Btn_Payment.ImageBlink = false;
            this.Btn_Payment.ImageBlinkInterval = 700;
            this.Btn_Payment.Location = new System.Drawing.Point(100, 0);
            this.Btn_Payment.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Payment.Name = "Btn_Payment";
            this.Btn_Payment.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Payment.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Payment.Size = new System.Drawing.Size(30, 20);
            this.Btn_Payment.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Payment.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Payment.SubText = "";
            this.Btn_Payment.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Payment.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Payment.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Payment.SubTextShadowDepth = 0;
            this.Btn_Payment.TabIndex = 52;
            this.Btn_Payment.TabStop = false;
            this.Btn_Payment.Tag = "BottomForm";
            this.Btn_Payment.Text2SubTextSpacing = 0;
            this.Btn_Payment.TextBlink = false;
            this.Btn_Payment.TextBlinkInterval = 700;
            this.Btn_Payment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Payment.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Payment.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Payment.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Payment, "Saisir un encaissement");
            this.Btn_Payment.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Payment.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Payment.TopRound = true;
            this.Btn_Payment.UnCheckedToolTip = "";
            this.Btn_Payment.UnChekedImage = null;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.glassPanel1.BackColor = System.Drawing.Color.Transparent;
            this.glassPanel1.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.glassPanel1.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.glassPanel1.BorderInnerWidth = 0;
            this.glassPanel1.BorderMargin = 5;
            this.glassPanel1.BorderOuterColor1 = System.Drawing.Color.White;
            this.glassPanel1.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.glassPanel1.BorderOuterWidth = 1;
            this.glassPanel1.BottomColor1 = System.Drawing.Color.Silver;
            this.glassPanel1.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.glassPanel1.BottomRound = true;
            this.glassPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassPanel1.CornerAngle = 0;
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassPanel1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.glassPanel1.Image = null;
            this.glassPanel1.Image2TextSpacing = 0;
            this.glassPanel1.ImageBlink = false;
            this.glassPanel1.ImageBlinkInterval = 700;
            this.glassPanel1.Location = new System.Drawing.Point(90, 0);
            this.glassPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.glassPanel1.Size = new System.Drawing.Size(10, 20);
            this.glassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassPanel1.Style = GlassCtrl.TStyle.Vista;
            this.glassPanel1.SubText = "";
            this.glassPanel1.SubTextColor = System.Drawing.Color.Black;
            this.glassPanel1.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.glassPanel1.TabIndex = 51;
            this.glassPanel1.Tag = "BottomForm";
            this.glassPanel1.Text2SubTextSpacing = 0;
            this.glassPanel1.TextBlink = false;
            this.glassPanel1.TextBlinkInterval = 700;
            this.glassPanel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.glassPanel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.glassPanel1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassPanel1.TextShadowDepth = 0;
            this.glassPanel1.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.glassPanel1.TopColor2 = System.Drawing.Color.LightGray;
            this.glassPanel1.TopRound = true;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Delete.BorderInnerWidth = 0;
            this.Btn_Delete.BorderMargin = 5;
            this.Btn_Delete.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Delete.BorderOuterWidth = 1;
            this.Btn_Delete.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Delete.BottomRound = true;
            this.Btn_Delete.Checked = true;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Delete.CornerAngle = 0;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Delete.DisableImage = null;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.Image2TextSpacing = 2;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.Location = new System.Drawing.Point(60, 0);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Delete.Size = new System.Drawing.Size(30, 20);
            this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Delete.SubText = "";
            this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.SubTextShadowDepth = 0;
            this.Btn_Delete.TabIndex = 41;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.Tag = "BottomForm";
            this.Btn_Delete.Text2SubTextSpacing = 0;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
            this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Delete.TopRound = true;
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.UnChekedImage = null;
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Edit.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Edit.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Edit.BorderInnerWidth = 0;
            this.Btn_Edit.BorderMargin = 5;
            this.Btn_Edit.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Edit.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Edit.BorderOuterWidth = 1;
            this.Btn_Edit.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Edit.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Edit.BottomRound = true;
            this.Btn_Edit.Checked = true;
            this.Btn_Edit.CheckedToolTip = "";
            this.Btn_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Edit.CornerAngle = 0;
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Edit.DisableImage = null;
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Edit.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
            this.Btn_Edit.Image2TextSpacing = 2;
            this.Btn_Edit.ImageBlink = false;
            this.Btn_Edit.ImageBlinkInterval = 700;
            this.Btn_Edit.Location = new System.Drawing.Point(30, 0);
            this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Edit.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Edit.Size = new System.Drawing.Size(30, 20);
            this.Btn_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Edit.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Edit.SubText = "";
            this.Btn_Edit.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Edit.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Edit.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.SubTextShadowDepth = 0;
            this.Btn_Edit.TabIndex = 40;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.Tag = "BottomForm";
            this.Btn_Edit.Text2SubTextSpacing = 0;
            this.Btn_Edit.TextBlink = false;
            this.Btn_Edit.TextBlinkInterval = 700;
            this.Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
            this.Btn_Edit.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Edit.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Edit.TopRound = true;
            this.Btn_Edit.UnCheckedToolTip = "";
            this.Btn_Edit.UnChekedImage = null;
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Add.BorderInnerWidth = 0;
            this.Btn_Add.BorderMargin = 5;
            this.Btn_Add.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Add.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Add.BorderOuterWidth = 1;
            this.Btn_Add.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Add.BottomRound = true;
            this.Btn_Add.Checked = true;
            this.Btn_Add.CheckedToolTip = "";
            this.Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Add.CornerAngle = 0;
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Add.DisableImage = null;
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Add.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.Image2TextSpacing = 2;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.Location = new System.Drawing.Point(0, 0);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Add.Size = new System.Drawing.Size(30, 20);
            this.Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Add.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Add.SubText = "";
            this.Btn_Add.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.SubTextShadowDepth = 0;
            this.Btn_Add.TabIndex = 39;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.Tag = "BottomForm";
            this.Btn_Add.Text2SubTextSpacing = 0;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
            this.Btn_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Add.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Add.TopRound = true;
            this.Btn_Add.UnCheckedToolTip = "";
            this.Btn_Add.UnChekedImage = null;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(878, 0);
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
            this.Btn_Close.TabIndex = 34;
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
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List,
            this.Menu_Report_Fich});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(165, 48);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Enabled = false;
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Enabled = false;
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_Fich.Text = "Imprimer la &fiche";
            // 
            // GroupBox_Filter
            // 
            this.GroupBox_Filter.Controls.Add(this.ExpenseStateCtrl);
            this.GroupBox_Filter.Controls.Add(this.ExpenseTypeCtrl);
            this.GroupBox_Filter.Controls.Add(this.Lab_SelectProperty);
            this.GroupBox_Filter.Controls.Add(this.SelectPropertyCtrl);
            this.GroupBox_Filter.Controls.Add(this.SelectExpenseTypeCtrl);
            this.GroupBox_Filter.Controls.Add(this.SelectTenantCtrl);
            this.GroupBox_Filter.Controls.Add(this.Lab_SelectCustomer);
            this.GroupBox_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_Filter.Location = new System.Drawing.Point(340, 5);
            this.GroupBox_Filter.Name = "GroupBox_Filter";
            this.GroupBox_Filter.Size = new System.Drawing.Size(619, 67);
            this.GroupBox_Filter.TabIndex = 2;
            this.GroupBox_Filter.TabStop = false;
            this.GroupBox_Filter.Text = "Filtres ";
            // 
            // ExpenseStateCtrl
            // 
            this.ExpenseStateCtrl.Location = new System.Drawing.Point(10, 20);
            this.ExpenseStateCtrl.Name = "ExpenseStateCtrl";
            this.ExpenseStateCtrl.ReadOnly = false;
            this.ExpenseStateCtrl.Size = new System.Drawing.Size(95, 40);
            this.ExpenseStateCtrl.TabIndex = 191;
            this.ExpenseStateCtrl.Title = "Etat";
            this.ExpenseStateCtrl.Value = TelreRio.Types.ExpenseState.None;
            this.ExpenseStateCtrl.Change += new TelreRio.Components.ExpenseStateCtrl.ChangeHandler(this.Filter_Changed);
            // 
            // ExpenseTypeCtrl
            // 
            this.ExpenseTypeCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.ExpenseTypeCtrl.Id = -1;
            this.ExpenseTypeCtrl.Location = new System.Drawing.Point(441, 20);
            this.ExpenseTypeCtrl.Name = "ExpenseTypeCtrl";
            this.ExpenseTypeCtrl.ReadOnly = false;
            this.ExpenseTypeCtrl.ShowEditBtn = false;
            this.ExpenseTypeCtrl.Size = new System.Drawing.Size(160, 43);
            this.ExpenseTypeCtrl.TabIndex = 3;
            this.ExpenseTypeCtrl.Title = "Type de charge";
            this.ExpenseTypeCtrl.Change += new TelreRio.Components.ExpenseType.ChangeHandler(this.Filter_Changed);
            // 
            // Lab_SelectProperty
            // 
            this.Lab_SelectProperty.AutoSize = true;
            this.Lab_SelectProperty.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_SelectProperty.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Lab_SelectProperty.Location = new System.Drawing.Point(293, 20);
            this.Lab_SelectProperty.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SelectProperty.Name = "Lab_SelectProperty";
            this.Lab_SelectProperty.Size = new System.Drawing.Size(77, 14);
            this.Lab_SelectProperty.TabIndex = 190;
            this.Lab_SelectProperty.Text = "Bien immobilier";
            this.Lab_SelectProperty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectPropertyCtrl
            // 
            this.SelectPropertyCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
            this.SelectPropertyCtrl.Location = new System.Drawing.Point(296, 35);
            this.SelectPropertyCtrl.Name = "SelectPropertyCtrl";
            this.SelectPropertyCtrl.ReadOnly = false;
            this.SelectPropertyCtrl.ShowAddBtn = false;
            this.SelectPropertyCtrl.ShowDetail = false;
            this.SelectPropertyCtrl.ShowEditBtn = false;
            this.SelectPropertyCtrl.ShowGroupBox = false;
            this.SelectPropertyCtrl.ShowImage = false;
            this.SelectPropertyCtrl.Size = new System.Drawing.Size(129, 26);
            this.SelectPropertyCtrl.TabIndex = 2;
            this.SelectPropertyCtrl.Change += new TelreRio.Components.SelectProperty.ChangeHandler(this.Filter_Changed);
            // 
            // SelectExpenseTypeCtrl
            // 
            this.SelectExpenseTypeCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.SelectExpenseTypeCtrl.Id = -1;
            this.SelectExpenseTypeCtrl.Location = new System.Drawing.Point(693, 184);
            this.SelectExpenseTypeCtrl.Name = "SelectExpenseTypeCtrl";
            this.SelectExpenseTypeCtrl.ReadOnly = false;
            this.SelectExpenseTypeCtrl.ShowEditBtn = true;
            this.SelectExpenseTypeCtrl.Size = new System.Drawing.Size(155, 40);
            this.SelectExpenseTypeCtrl.TabIndex = 188;
            this.SelectExpenseTypeCtrl.Title = "Type de charge";
            this.SelectExpenseTypeCtrl.Change += new TelreRio.Components.ExpenseType.ChangeHandler(this.Filter_Changed);
            // 
            // SelectTenantCtrl
            // 
            this.SelectTenantCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.SelectTenantCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.SelectTenantCtrl.EnabledChangeEvent = true;
            this.SelectTenantCtrl.Id = -1;
            this.SelectTenantCtrl.Location = new System.Drawing.Point(111, 35);
            this.SelectTenantCtrl.Name = "SelectTenantCtrl";
            this.SelectTenantCtrl.ReadOnly = false;
            this.SelectTenantCtrl.ShowAddBtn = false;
            this.SelectTenantCtrl.ShowDetail = false;
            this.SelectTenantCtrl.ShowEditBtn = false;
            this.SelectTenantCtrl.ShowGroupBox = false;
            this.SelectTenantCtrl.ShowImage = false;
            this.SelectTenantCtrl.Size = new System.Drawing.Size(128, 22);
            this.SelectTenantCtrl.TabIndex = 1;
            this.SelectTenantCtrl.Change += new TelreRio.Components.SelectTenant.ChangeHandler(this.Filter_Changed);
            // 
            // Lab_SelectCustomer
            // 
            this.Lab_SelectCustomer.AutoSize = true;
            this.Lab_SelectCustomer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_SelectCustomer.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Lab_SelectCustomer.Location = new System.Drawing.Point(113, 20);
            this.Lab_SelectCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SelectCustomer.Name = "Lab_SelectCustomer";
            this.Lab_SelectCustomer.Size = new System.Drawing.Size(66, 14);
            this.Lab_SelectCustomer.TabIndex = 156;
            this.Lab_SelectCustomer.Text = "Locataire(s)";
            this.Lab_SelectCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Year
            // 
            this.Ed_Year.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Ed_Year.Location = new System.Drawing.Point(10, 34);
            this.Ed_Year.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Year.Maximum = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.Ed_Year.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.Ed_Year.Name = "Ed_Year";
            this.Ed_Year.Size = new System.Drawing.Size(70, 22);
            this.Ed_Year.TabIndex = 1;
            this.Ed_Year.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.Ed_Year.ValueChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // Pan_Filter
            // 
            this.Pan_Filter.Controls.Add(this.GroupBox_Filter);
            this.Pan_Filter.Controls.Add(this.panel2);
            this.Pan_Filter.Controls.Add(this.groupBox2);
            this.Pan_Filter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Filter.Location = new System.Drawing.Point(0, 415);
            this.Pan_Filter.Name = "Pan_Filter";
            this.Pan_Filter.Padding = new System.Windows.Forms.Padding(5);
            this.Pan_Filter.Size = new System.Drawing.Size(964, 77);
            this.Pan_Filter.TabIndex = 49;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(335, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 67);
            this.panel2.TabIndex = 50;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DateTime_Date1);
            this.groupBox2.Controls.Add(this.Ed_Year);
            this.groupBox2.Controls.Add(this.Lab_Date2);
            this.groupBox2.Controls.Add(this.DateTime_Date2);
            this.groupBox2.Controls.Add(this.Check_Year);
            this.groupBox2.Controls.Add(this.Check_Date);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 67);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Période ";
            // 
            // DateTime_Date1
            // 
            this.DateTime_Date1.CustomFormat = "dd/MM/yyyy";
            this.DateTime_Date1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.DateTime_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Date1.Location = new System.Drawing.Point(95, 34);
            this.DateTime_Date1.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_Date1.Name = "DateTime_Date1";
            this.DateTime_Date1.Size = new System.Drawing.Size(105, 22);
            this.DateTime_Date1.TabIndex = 3;
            this.DateTime_Date1.ValueChanged += new System.EventHandler(this.DateTime_Date1_ValueChanged);
            // 
            // Lab_Date2
            // 
            this.Lab_Date2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Date2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Lab_Date2.Location = new System.Drawing.Point(201, 37);
            this.Lab_Date2.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Date2.Name = "Lab_Date2";
            this.Lab_Date2.Size = new System.Drawing.Size(13, 13);
            this.Lab_Date2.TabIndex = 157;
            this.Lab_Date2.Text = "<>";
            this.Lab_Date2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTime_Date2
            // 
            this.DateTime_Date2.CustomFormat = "dd/MM/yyyy";
            this.DateTime_Date2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.DateTime_Date2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Date2.Location = new System.Drawing.Point(215, 34);
            this.DateTime_Date2.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_Date2.Name = "DateTime_Date2";
            this.DateTime_Date2.Size = new System.Drawing.Size(105, 22);
            this.DateTime_Date2.TabIndex = 4;
            this.DateTime_Date2.ValueChanged += new System.EventHandler(this.DateTime_Date2_ValueChanged);
            // 
            // Check_Year
            // 
            this.Check_Year.AutoSize = true;
            this.Check_Year.Checked = true;
            this.Check_Year.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Year.Location = new System.Drawing.Point(10, 17);
            this.Check_Year.Name = "Check_Year";
            this.Check_Year.Size = new System.Drawing.Size(57, 18);
            this.Check_Year.TabIndex = 0;
            this.Check_Year.TabStop = true;
            this.Check_Year.Text = "Année";
            this.Check_Year.UseVisualStyleBackColor = true;
            this.Check_Year.CheckedChanged += new System.EventHandler(this.Check_Year_CheckedChanged);
            // 
            // Check_Date
            // 
            this.Check_Date.AutoSize = true;
            this.Check_Date.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Date.Location = new System.Drawing.Point(95, 17);
            this.Check_Date.Name = "Check_Date";
            this.Check_Date.Size = new System.Drawing.Size(47, 18);
            this.Check_Date.TabIndex = 2;
            this.Check_Date.Text = "Date";
            this.Check_Date.UseVisualStyleBackColor = true;
            this.Check_Date.CheckedChanged += new System.EventHandler(this.Check_Year_CheckedChanged);
            // 
            // List_Expenses
            // 
            this.List_Expenses.AdjustedColumnSize = "Title";
            this.List_Expenses.Adjustement = CommonType.Logical.Item.None;
            this.List_Expenses.AdjustementId = -1;
            this.List_Expenses.CheckBoxMenuOnly = false;
            this.List_Expenses.CheckImg = null;
            this.List_Expenses.ControlAdd = this.Btn_Add;
            this.List_Expenses.ControlDelete = this.Btn_Delete;
            this.List_Expenses.ControlEdit = this.Btn_Edit;
            this.List_Expenses.ControlPayment = this.Btn_Payment;
            this.List_Expenses.ControlPrintFich = this.Menu_Report_Fich;
            this.List_Expenses.ControlPrintList = this.Menu_Report_List;
            this.List_Expenses.Date1 = new System.DateTime(2010, 6, 6, 10, 44, 35, 90);
            this.List_Expenses.Date2 = new System.DateTime(2010, 6, 6, 10, 44, 35, 90);
            this.List_Expenses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Expenses.DoubleClickEdit = true;
            this.List_Expenses.EmptyIfNoSelectedLease = false;
            this.List_Expenses.ExpenseState = TelreRio.Types.ExpenseState.None;
            this.List_Expenses.ExpenseTypeId = -1;
            this.List_Expenses.Id = -1;
            this.List_Expenses.LeaseId = -1;
            this.List_Expenses.Location = new System.Drawing.Point(0, 0);
            this.List_Expenses.Name = "List_Expenses";
            this.List_Expenses.PaymentState = Payment.State.Type.Item.None;
            this.List_Expenses.PropertyId = -1;
            this.List_Expenses.Reference = "";
            this.List_Expenses.RowHeight = 45;
            this.List_Expenses.ShowContextMenuStrip = true;
            this.List_Expenses.ShowState = false;
            this.List_Expenses.Size = new System.Drawing.Size(964, 407);
            this.List_Expenses.TabIndex = 50;
            this.List_Expenses.TenantId = -1;
            this.List_Expenses.ToAdjust = false;
            this.List_Expenses.VisibleColumns = new string[] {
        "State",
        "ExpenseDate",
        "Title",
        "Description",
        "ExpenseRef",
        "Amount"};
            this.List_Expenses.Year = 2010;
            this.List_Expenses.YearPeriod = true;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.AnimationDelay = 20;
            this.collapsibleSplitter1.AnimationStep = 20;
            this.collapsibleSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.collapsibleSplitter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.collapsibleSplitter1.ControlToHide = this.Pan_Filter;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 407);
            this.collapsibleSplitter1.MinExtra = 20;
            this.collapsibleSplitter1.MinSize = 20;
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.TabIndex = 43;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.UseAnimations = true;
            this.collapsibleSplitter1.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
            // 
            // EnterExpenseList
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(964, 512);
            this.Controls.Add(this.List_Expenses);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.Pan_Filter);
            this.Controls.Add(this.Pan_BottomDlg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterExpenseList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Saisie de charges";
            this.Load += new System.EventHandler(this.List_Load);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.Menu_Report.ResumeLayout(false);
            this.GroupBox_Filter.ResumeLayout(false);
            this.GroupBox_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).EndInit();
            this.Pan_Filter.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Delete;
        private GlassCtrl.GlassBtn Btn_Edit;
        private GlassCtrl.GlassBtn Btn_Add;
        private ContextMenuStrip Menu_Report;
        private ToolStripMenuItem Menu_Report_List;
        private ToolStripMenuItem Menu_Report_Fich;
        private GlassCtrl.GlassBtn Btn_Print;
        private GlassCtrl.GlassPanel Pan_Sep_Print;
        private NJFLib.Controls.CollapsibleSplitter collapsibleSplitter1;
        private ToolTip ToolTip_Std;
    private GroupBox GroupBox_Filter;
    private Panel Pan_Filter;
    private NumericUpDown Ed_Year;
    private GroupBox groupBox2;
    private Label Lab_Date2;
    private DateTimePicker DateTime_Date2;
    private DateTimePicker DateTime_Date1;
    private RadioButton Check_Year;
    private RadioButton Check_Date;
    private Label Lab_SelectCustomer;
    private Panel panel2;
    private Components.SelectTenant SelectTenantCtrl;
    private Components.ExpensesList List_Expenses;
    private Components.ExpenseType SelectExpenseTypeCtrl;
    private Label Lab_SelectProperty;
    private Components.SelectProperty SelectPropertyCtrl;
    private Components.ExpenseType ExpenseTypeCtrl;
    private GlassCtrl.GlassBtn Btn_Payment;
    private GlassCtrl.GlassPanel glassPanel1;
    private Components.ExpenseStateCtrl ExpenseStateCtrl;
  }
}
