using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using MiscCtrl;
using GfxLib;
using System.Drawing.Text;
using SmartTabsControls;

namespace BradaTra
{
    partial class EnterAgenda
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterAgenda));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.ColorDialog = new System.Windows.Forms.ColorDialog();
            this.tabsPanels1 = new SmartTabsControls.TabsPanels();
            this.DocumentTab = new SmartTabsControls.PageTab(this.components);
            this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
            this.MainTab = new SmartTabsControls.PageTab(this.components);
            this.Check_Alarm = new System.Windows.Forms.CheckBox();
            this.Cb_Title = new MiscCtrl.DataComboBox();
            this.Check_Repeat = new System.Windows.Forms.CheckBox();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.GroupBox_Repeat = new System.Windows.Forms.GroupBox();
            this.DateTime_Repeat_MaxDate = new MiscCtrl.ModDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.Ed_Repeat_Value = new System.Windows.Forms.NumericUpDown();
            this.Cb_Repeat_Unit = new System.Windows.Forms.ComboBox();
            this.Lab_Comment = new System.Windows.Forms.Label();
            this.DateTime_Date = new MiscCtrl.ModDateTimePicker();
            this.GroupBox_Alarm = new System.Windows.Forms.GroupBox();
            this.Check_Locked = new MiscCtrl.CheckImage();
            this.Ed_Alarm_BeforeTime_Value = new System.Windows.Forms.NumericUpDown();
            this.Cb_Alarm_BeforeTime_Unit = new System.Windows.Forms.ComboBox();
            this.Check_Alarm_BeforeTime = new System.Windows.Forms.RadioButton();
            this.Check_Alarm_AtTime = new System.Windows.Forms.RadioButton();
            this.Time_Start = new MiscCtrl.TimePicker();
            this.CateroryCtrl = new BradaTra.Components.AgendaEventCateroryCtrl();
            this.Time_End = new MiscCtrl.TimePicker();
            this.PriorityCtrl = new BradaTra.Components.AgendaEventPriorityCtrl();
            this.Time_Duration = new MiscCtrl.TimeTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CustomTab = new SmartTabsControls.PageTab(this.components);
            this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.tabsPanels1.SuspendLayout();
            this.DocumentTab.SuspendLayout();
            this.MainTab.SuspendLayout();
            this.GroupBox_Repeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Repeat_Value)).BeginInit();
            this.GroupBox_Alarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Alarm_BeforeTime_Value)).BeginInit();
            this.CustomTab.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip_Std
            // 
            this.ToolTip_Std.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTip_Std.ToolTipTitle = "Conseil";
            // 
            // ColorDialog
            // 
            this.ColorDialog.FullOpen = true;
            // 
            // tabsPanels1
            // 
            this.tabsPanels1.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.tabsPanels1.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
            this.tabsPanels1.AutoTabsColor = true;
            this.tabsPanels1.BlinkInterval = 700;
            this.tabsPanels1.BlinkText = false;
            this.tabsPanels1.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.BottomVisible = false;
            this.tabsPanels1.Border.BottomWidth = 1;
            this.tabsPanels1.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.LeftVisible = false;
            this.tabsPanels1.Border.LeftWidth = 1;
            this.tabsPanels1.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.RightVisible = false;
            this.tabsPanels1.Border.RightWidth = 1;
            this.tabsPanels1.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.TopVisible = false;
            this.tabsPanels1.Border.TopWidth = 1;
            this.tabsPanels1.Controls.Add(this.DocumentTab);
            this.tabsPanels1.Controls.Add(this.CustomTab);
            this.tabsPanels1.Controls.Add(this.MainTab);
            this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabsPanels1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsPanels1.EmptySpaceWidth = 0;
            this.tabsPanels1.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.tabsPanels1.ForceFirstTab = true;
            this.tabsPanels1.GlowColor = System.Drawing.Color.AliceBlue;
            this.tabsPanels1.Location = new System.Drawing.Point(0, 0);
            this.tabsPanels1.Name = "tabsPanels1";
            this.tabsPanels1.PageIndex = 2;
            this.tabsPanels1.PagesTabs.Add(this.MainTab);
            this.tabsPanels1.PagesTabs.Add(this.CustomTab);
            this.tabsPanels1.PagesTabs.Add(this.DocumentTab);
            this.tabsPanels1.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.tabsPanels1.Shadow.BottomIntensity = 0;
            this.tabsPanels1.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
            this.tabsPanels1.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
            this.tabsPanels1.Shadow.BottomVisible = true;
            this.tabsPanels1.Shadow.LeftBottomImage = null;
            this.tabsPanels1.Shadow.LeftImage = null;
            this.tabsPanels1.Shadow.LeftIntensity = 0;
            this.tabsPanels1.Shadow.LeftTopImage = null;
            this.tabsPanels1.Shadow.LeftVisible = false;
            this.tabsPanels1.Shadow.RightBottomImage = null;
            this.tabsPanels1.Shadow.RightImage = null;
            this.tabsPanels1.Shadow.RightIntensity = 0;
            this.tabsPanels1.Shadow.RightTopImage = null;
            this.tabsPanels1.Shadow.RightVisible = false;
            this.tabsPanels1.Shadow.TopImage = null;
            this.tabsPanels1.Shadow.TopIntensity = 0;
            this.tabsPanels1.Shadow.TopLeftImage = null;
            this.tabsPanels1.Shadow.TopRightImage = null;
            this.tabsPanels1.Shadow.TopVisible = false;
            this.tabsPanels1.ShadowBackColor = System.Drawing.Color.Transparent;
            this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.ShadowDepth = 1;
            this.tabsPanels1.ShowTabs = true;
            this.tabsPanels1.Size = new System.Drawing.Size(492, 426);
            this.tabsPanels1.TabColorInc = 10;
            this.tabsPanels1.TabIndex = 227;
            this.tabsPanels1.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.tabsPanels1.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.tabsPanels1.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tabsPanels1.TabsShadowWidth = 2;
            this.tabsPanels1.TabStop = false;
            this.tabsPanels1.TabsWidth = 40;
            this.tabsPanels1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.tabsPanels1.TextColor = System.Drawing.Color.Gray;
            this.tabsPanels1.TextFont = new System.Drawing.Font("Arial", 6F);
            this.tabsPanels1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.tabsPanels1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.TextShadowDepth = 0;
            this.tabsPanels1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tabsPanels1.TextVisible = false;
            this.tabsPanels1.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.tabsPanels1.WebFlatAppearance.AutoTabsWidth = true;
            this.tabsPanels1.WebFlatAppearance.GripCount = 5;
            this.tabsPanels1.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.tabsPanels1.WebFlatAppearance.GripSpace = 4;
            this.tabsPanels1.WebFlatAppearance.GripVisible = true;
            this.tabsPanels1.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.tabsPanels1.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.tabsPanels1.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.tabsPanels1.WebFlatAppearance.TabsSize = new System.Drawing.Size(100, 30);
            this.tabsPanels1.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.tabsPanels1.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            // 
            // DocumentTab
            // 
            this.DocumentTab.ContainerMargin = new System.Windows.Forms.Padding(0, -10, 0, 0);
            this.DocumentTab.Controls.Add(this.GedTabsCtrl);
            this.DocumentTab.Location = new System.Drawing.Point(0, 30);
            this.DocumentTab.Name = "DocumentTab";
            this.DocumentTab.Size = new System.Drawing.Size(492, 396);
            this.DocumentTab.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.DocumentTab.TabIndex = 0;
            this.DocumentTab.TabText = "Documents";
            this.DocumentTab.TabText2 = "";
            this.DocumentTab.TabText2Color = System.Drawing.Color.Black;
            this.DocumentTab.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.DocumentTab.TabTextColor = System.Drawing.Color.Black;
            this.DocumentTab.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.DocumentTab.TabVisible = true;
            this.DocumentTab.Text = "Documents";
            // 
            // GedTabsCtrl
            // 
            this.GedTabsCtrl.DataTag = -1;
            this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GedTabsCtrl.Id_File = -1;
            this.GedTabsCtrl.Id_Ref = -1;
            this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.Location = new System.Drawing.Point(0, 0);
            this.GedTabsCtrl.Name = "GedTabsCtrl";
            this.GedTabsCtrl.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.GedTabsCtrl.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.GedTabsCtrl.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.GedTabsCtrl.OverTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.ReadOnly = false;
            this.GedTabsCtrl.SelectedTabText2Color = System.Drawing.Color.DarkGray;
            this.GedTabsCtrl.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.GedTabsCtrl.SelectedTabTextColor = System.Drawing.Color.DimGray;
            this.GedTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.GedTabsCtrl.Size = new System.Drawing.Size(492, 396);
            this.GedTabsCtrl.TabIndex = 263;
            this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
            this.GedTabsCtrl.TabsSize = new System.Drawing.Size(100, 30);
            this.GedTabsCtrl.TabText2Alignment = System.Drawing.ContentAlignment.BottomRight;
            this.GedTabsCtrl.TabText2Bound = new System.Drawing.Rectangle(4, 0, 85, 28);
            this.GedTabsCtrl.TabText2Color = System.Drawing.Color.DarkGray;
            this.GedTabsCtrl.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.GedTabsCtrl.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.GedTabsCtrl.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.GedTabsCtrl.TabTextColor = System.Drawing.Color.Gray;
            this.GedTabsCtrl.TabTextFont = new System.Drawing.Font("Arial", 12F);
            this.GedTabsCtrl.Tag = "-1";
            this.GedTabsCtrl.TreeVisible = false;
            // 
            // MainTab
            // 
            this.MainTab.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.MainTab.Controls.Add(this.Check_Alarm);
            this.MainTab.Controls.Add(this.Cb_Title);
            this.MainTab.Controls.Add(this.Check_Repeat);
            this.MainTab.Controls.Add(this.Ed_Comment);
            this.MainTab.Controls.Add(this.GroupBox_Repeat);
            this.MainTab.Controls.Add(this.Lab_Comment);
            this.MainTab.Controls.Add(this.DateTime_Date);
            this.MainTab.Controls.Add(this.GroupBox_Alarm);
            this.MainTab.Controls.Add(this.Time_Start);
            this.MainTab.Controls.Add(this.CateroryCtrl);
            this.MainTab.Controls.Add(this.Time_End);
            this.MainTab.Controls.Add(this.PriorityCtrl);
            this.MainTab.Controls.Add(this.Time_Duration);
            this.MainTab.Controls.Add(this.label6);
            this.MainTab.Location = new System.Drawing.Point(0, 40);
            this.MainTab.Name = "MainTab";
            this.MainTab.Size = new System.Drawing.Size(492, 386);
            this.MainTab.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.MainTab.TabIndex = 0;
            this.MainTab.TabText = "Général";
            this.MainTab.TabText2 = "";
            this.MainTab.TabText2Color = System.Drawing.Color.Black;
            this.MainTab.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.MainTab.TabTextColor = System.Drawing.Color.Black;
            this.MainTab.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.MainTab.TabVisible = true;
            this.MainTab.Text = "Général";
            // 
            // Check_Alarm
            // 
            this.Check_Alarm.AutoSize = true;
            this.Check_Alarm.Location = new System.Drawing.Point(15, 231);
            this.Check_Alarm.Name = "Check_Alarm";
            this.Check_Alarm.Size = new System.Drawing.Size(103, 17);
            this.Check_Alarm.TabIndex = 223;
            this.Check_Alarm.Text = "Rappel (alarme) ";
            this.Check_Alarm.UseVisualStyleBackColor = true;
            this.Check_Alarm.CheckedChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Cb_Title
            // 
            this.Cb_Title.ActiveToolTip = true;
            this.Cb_Title.Appearance = MiscCtrl.DataComboBox.Appearances.Origin;
            this.Cb_Title.CanEdit = true;
            this.Cb_Title.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cb_Title.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Title.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Title.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ComboBoxItemHeight = 14;
            this.Cb_Title.DataBaseBuildListField = "";
            this.Cb_Title.DataFieldName = "Agenda_EventTitle";
            this.Cb_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ForeColor = System.Drawing.Color.Black;
            this.Cb_Title.HideLabel = false;
            this.Cb_Title.IsFlat = false;
            this.Cb_Title.Location = new System.Drawing.Point(10, 0);
            this.Cb_Title.Name = "Cb_Title";
            this.Cb_Title.NoSelectionText = "Sélectionnez ...";
            this.Cb_Title.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Title.NoSelectionVisible = false;
            this.Cb_Title.ReadOnly = false;
            this.Cb_Title.Size = new System.Drawing.Size(470, 37);
            this.Cb_Title.Sorted = true;
            this.Cb_Title.TabIndex = 0;
            this.Cb_Title.Title = "Titre";
            this.Cb_Title.UseFileId = false;
            this.Cb_Title.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
            // 
            // Check_Repeat
            // 
            this.Check_Repeat.AutoSize = true;
            this.Check_Repeat.Location = new System.Drawing.Point(258, 231);
            this.Check_Repeat.Name = "Check_Repeat";
            this.Check_Repeat.Size = new System.Drawing.Size(67, 17);
            this.Check_Repeat.TabIndex = 225;
            this.Check_Repeat.Text = "Répéter ";
            this.Check_Repeat.UseVisualStyleBackColor = true;
            this.Check_Repeat.CheckedChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 95);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(470, 80);
            this.Ed_Comment.TabIndex = 3;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // GroupBox_Repeat
            // 
            this.GroupBox_Repeat.Controls.Add(this.DateTime_Repeat_MaxDate);
            this.GroupBox_Repeat.Controls.Add(this.label1);
            this.GroupBox_Repeat.Controls.Add(this.Ed_Repeat_Value);
            this.GroupBox_Repeat.Controls.Add(this.Cb_Repeat_Unit);
            this.GroupBox_Repeat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox_Repeat.Location = new System.Drawing.Point(253, 231);
            this.GroupBox_Repeat.Name = "GroupBox_Repeat";
            this.GroupBox_Repeat.Size = new System.Drawing.Size(227, 141);
            this.GroupBox_Repeat.TabIndex = 226;
            this.GroupBox_Repeat.TabStop = false;
            // 
            // DateTime_Repeat_MaxDate
            // 
            this.DateTime_Repeat_MaxDate.CustomFormat = "d MMM yyyy";
            this.DateTime_Repeat_MaxDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Repeat_MaxDate.ForeColor = System.Drawing.Color.Black;
            this.DateTime_Repeat_MaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Repeat_MaxDate.HideTitle = false;
            this.DateTime_Repeat_MaxDate.Location = new System.Drawing.Point(28, 77);
            this.DateTime_Repeat_MaxDate.Name = "DateTime_Repeat_MaxDate";
            this.DateTime_Repeat_MaxDate.Nullable = true;
            this.DateTime_Repeat_MaxDate.ReadOnly = false;
            this.DateTime_Repeat_MaxDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_Repeat_MaxDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Repeat_MaxDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_Repeat_MaxDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Repeat_MaxDate.Size = new System.Drawing.Size(173, 35);
            this.DateTime_Repeat_MaxDate.TabIndex = 45;
            this.DateTime_Repeat_MaxDate.Title = "Date limite";
            this.DateTime_Repeat_MaxDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_Repeat_MaxDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_Repeat_MaxDate_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 32);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 44;
            this.label1.Text = "Tous les";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Repeat_Value
            // 
            this.Ed_Repeat_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Repeat_Value.Location = new System.Drawing.Point(28, 49);
            this.Ed_Repeat_Value.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.Ed_Repeat_Value.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Repeat_Value.Name = "Ed_Repeat_Value";
            this.Ed_Repeat_Value.Size = new System.Drawing.Size(43, 22);
            this.Ed_Repeat_Value.TabIndex = 4;
            this.Ed_Repeat_Value.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Repeat_Value.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Cb_Repeat_Unit
            // 
            this.Cb_Repeat_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Repeat_Unit.FormattingEnabled = true;
            this.Cb_Repeat_Unit.Items.AddRange(new object[] {
            "jour(s)",
            "semaine(s)",
            "mois",
            "date précise"});
            this.Cb_Repeat_Unit.Location = new System.Drawing.Point(77, 49);
            this.Cb_Repeat_Unit.Name = "Cb_Repeat_Unit";
            this.Cb_Repeat_Unit.Size = new System.Drawing.Size(124, 22);
            this.Cb_Repeat_Unit.TabIndex = 3;
            this.Cb_Repeat_Unit.SelectedIndexChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Comment
            // 
            this.Lab_Comment.AutoSize = true;
            this.Lab_Comment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Comment.Location = new System.Drawing.Point(10, 80);
            this.Lab_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Comment.Name = "Lab_Comment";
            this.Lab_Comment.Size = new System.Drawing.Size(75, 14);
            this.Lab_Comment.TabIndex = 43;
            this.Lab_Comment.Text = "Commentaires";
            this.Lab_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTime_Date
            // 
            this.DateTime_Date.CustomFormat = "d MMMMM yyyy";
            this.DateTime_Date.DateFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Date.ForeColor = System.Drawing.Color.Black;
            this.DateTime_Date.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.DateTime_Date.HideTitle = false;
            this.DateTime_Date.Location = new System.Drawing.Point(10, 40);
            this.DateTime_Date.Name = "DateTime_Date";
            this.DateTime_Date.Nullable = false;
            this.DateTime_Date.ReadOnly = false;
            this.DateTime_Date.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_Date.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Date.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_Date.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Date.Size = new System.Drawing.Size(230, 37);
            this.DateTime_Date.TabIndex = 1;
            this.DateTime_Date.Title = "Date";
            this.DateTime_Date.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            // 
            // GroupBox_Alarm
            // 
            this.GroupBox_Alarm.Controls.Add(this.Check_Locked);
            this.GroupBox_Alarm.Controls.Add(this.Ed_Alarm_BeforeTime_Value);
            this.GroupBox_Alarm.Controls.Add(this.Cb_Alarm_BeforeTime_Unit);
            this.GroupBox_Alarm.Controls.Add(this.Check_Alarm_BeforeTime);
            this.GroupBox_Alarm.Controls.Add(this.Check_Alarm_AtTime);
            this.GroupBox_Alarm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox_Alarm.Location = new System.Drawing.Point(10, 231);
            this.GroupBox_Alarm.Name = "GroupBox_Alarm";
            this.GroupBox_Alarm.Size = new System.Drawing.Size(230, 141);
            this.GroupBox_Alarm.TabIndex = 224;
            this.GroupBox_Alarm.TabStop = false;
            // 
            // Check_Locked
            // 
            this.Check_Locked.BackColor = System.Drawing.Color.Transparent;
            this.Check_Locked.CenterImage = false;
            this.Check_Locked.Checked = false;
            this.Check_Locked.CheckedToolTip = "Déverrouiller l\'évènement";
            this.Check_Locked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_Locked.DisableImage = null;
            this.Check_Locked.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Locked.GreyScaleContrast = -100;
            this.Check_Locked.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_Locked.Image")));
            this.Check_Locked.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_Locked.Location = new System.Drawing.Point(208, 90);
            this.Check_Locked.Name = "Check_Locked";
            this.Check_Locked.NotClickable = false;
            this.Check_Locked.Size = new System.Drawing.Size(16, 16);
            this.Check_Locked.StretchImage = true;
            this.Check_Locked.TabIndex = 232;
            this.Check_Locked.UnCheckedToolTip = "Verrouiller l\'évènement";
            this.Check_Locked.UnChekedImage = null;
            this.Check_Locked.Change += new System.EventHandler(this.Check_Locked_Change);
            // 
            // Ed_Alarm_BeforeTime_Value
            // 
            this.Ed_Alarm_BeforeTime_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Alarm_BeforeTime_Value.Location = new System.Drawing.Point(64, 90);
            this.Ed_Alarm_BeforeTime_Value.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.Ed_Alarm_BeforeTime_Value.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Alarm_BeforeTime_Value.Name = "Ed_Alarm_BeforeTime_Value";
            this.Ed_Alarm_BeforeTime_Value.Size = new System.Drawing.Size(43, 22);
            this.Ed_Alarm_BeforeTime_Value.TabIndex = 3;
            this.Ed_Alarm_BeforeTime_Value.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Alarm_BeforeTime_Value.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Cb_Alarm_BeforeTime_Unit
            // 
            this.Cb_Alarm_BeforeTime_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Alarm_BeforeTime_Unit.FormattingEnabled = true;
            this.Cb_Alarm_BeforeTime_Unit.Items.AddRange(new object[] {
            "minute(s)",
            "heure(s)",
            "jour(s)"});
            this.Cb_Alarm_BeforeTime_Unit.Location = new System.Drawing.Point(113, 90);
            this.Cb_Alarm_BeforeTime_Unit.Name = "Cb_Alarm_BeforeTime_Unit";
            this.Cb_Alarm_BeforeTime_Unit.Size = new System.Drawing.Size(70, 22);
            this.Cb_Alarm_BeforeTime_Unit.TabIndex = 2;
            this.Cb_Alarm_BeforeTime_Unit.SelectedIndexChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Check_Alarm_BeforeTime
            // 
            this.Check_Alarm_BeforeTime.AutoSize = true;
            this.Check_Alarm_BeforeTime.Checked = true;
            this.Check_Alarm_BeforeTime.Location = new System.Drawing.Point(43, 67);
            this.Check_Alarm_BeforeTime.Name = "Check_Alarm_BeforeTime";
            this.Check_Alarm_BeforeTime.Size = new System.Drawing.Size(95, 18);
            this.Check_Alarm_BeforeTime.TabIndex = 1;
            this.Check_Alarm_BeforeTime.TabStop = true;
            this.Check_Alarm_BeforeTime.Text = "Avant la tâche";
            this.Check_Alarm_BeforeTime.UseVisualStyleBackColor = true;
            this.Check_Alarm_BeforeTime.CheckedChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Check_Alarm_AtTime
            // 
            this.Check_Alarm_AtTime.AutoSize = true;
            this.Check_Alarm_AtTime.Location = new System.Drawing.Point(43, 32);
            this.Check_Alarm_AtTime.Name = "Check_Alarm_AtTime";
            this.Check_Alarm_AtTime.Size = new System.Drawing.Size(104, 18);
            this.Check_Alarm_AtTime.TabIndex = 0;
            this.Check_Alarm_AtTime.Text = "A l\'heure prévue";
            this.Check_Alarm_AtTime.UseVisualStyleBackColor = true;
            this.Check_Alarm_AtTime.CheckedChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Time_Start
            // 
            this.Time_Start.HideTitle = false;
            this.Time_Start.Hour = 8;
            this.Time_Start.Location = new System.Drawing.Point(250, 40);
            this.Time_Start.Minute = 30;
            this.Time_Start.Name = "Time_Start";
            this.Time_Start.ReadOnly = false;
            this.Time_Start.Size = new System.Drawing.Size(80, 37);
            this.Time_Start.TabIndex = 215;
            this.Time_Start.TimeFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Time_Start.Title = "Heure de début";
            this.Time_Start.Value = ((ushort)(510));
            this.Time_Start.ValueChanged += new MiscCtrl.TimePicker.ValueChangedHandler(this.Time_Start_ValueChanged);
            this.Time_Start.Leave += new System.EventHandler(this.Time_Start_Leave);
            // 
            // CateroryCtrl
            // 
            this.CateroryCtrl.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.CateroryCtrl.HideTitle = false;
            this.CateroryCtrl.Location = new System.Drawing.Point(200, 180);
            this.CateroryCtrl.Name = "CateroryCtrl";
            this.CateroryCtrl.ReadOnly = false;
            this.CateroryCtrl.Size = new System.Drawing.Size(280, 36);
            this.CateroryCtrl.TabIndex = 222;
            this.CateroryCtrl.Title = "Catégorie";
            this.CateroryCtrl.Value = -1;
            // 
            // Time_End
            // 
            this.Time_End.HideTitle = false;
            this.Time_End.Hour = 8;
            this.Time_End.Location = new System.Drawing.Point(340, 40);
            this.Time_End.Minute = 30;
            this.Time_End.Name = "Time_End";
            this.Time_End.ReadOnly = false;
            this.Time_End.Size = new System.Drawing.Size(80, 37);
            this.Time_End.TabIndex = 216;
            this.Time_End.TimeFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Time_End.Title = "Heure de fin";
            this.Time_End.Value = ((ushort)(510));
            this.Time_End.ValueChanged += new MiscCtrl.TimePicker.ValueChangedHandler(this.Time_End_ValueChanged);
            this.Time_End.Leave += new System.EventHandler(this.Time_End_Leave);
            // 
            // PriorityCtrl
            // 
            this.PriorityCtrl.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.PriorityCtrl.HideTitle = false;
            this.PriorityCtrl.Location = new System.Drawing.Point(10, 180);
            this.PriorityCtrl.Name = "PriorityCtrl";
            this.PriorityCtrl.ReadOnly = false;
            this.PriorityCtrl.Size = new System.Drawing.Size(180, 36);
            this.PriorityCtrl.TabIndex = 221;
            this.PriorityCtrl.Title = "Priorité";
            this.PriorityCtrl.Value = BradaTra.Agenda.Priority.Item.None;
            // 
            // Time_Duration
            // 
            this.Time_Duration.BackColor = System.Drawing.SystemColors.Window;
            this.Time_Duration.DayTime = true;
            this.Time_Duration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Time_Duration.Hour = 8;
            this.Time_Duration.HourSize = 2;
            this.Time_Duration.Location = new System.Drawing.Point(430, 55);
            this.Time_Duration.Minute = 30;
            this.Time_Duration.Name = "Time_Duration";
            this.Time_Duration.Size = new System.Drawing.Size(50, 22);
            this.Time_Duration.TabIndex = 217;
            this.Time_Duration.Text = "08:30";
            this.Time_Duration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Time_Duration.Value = 510;
            this.Time_Duration.Change += new MiscCtrl.TimeTextBox.ChangeEventHandler(this.Time_Duration_Change);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(430, 40);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 14);
            this.label6.TabIndex = 218;
            this.label6.Text = "Durée";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomTab
            // 
            this.CustomTab.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.CustomTab.Controls.Add(this.CustomFieldsPanel);
            this.CustomTab.Location = new System.Drawing.Point(0, 40);
            this.CustomTab.Name = "CustomTab";
            this.CustomTab.Size = new System.Drawing.Size(492, 386);
            this.CustomTab.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(255)))));
            this.CustomTab.TabIndex = 0;
            this.CustomTab.TabText = "Personnalisé";
            this.CustomTab.TabText2 = "";
            this.CustomTab.TabText2Color = System.Drawing.Color.Black;
            this.CustomTab.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.CustomTab.TabTextColor = System.Drawing.Color.Black;
            this.CustomTab.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.CustomTab.TabVisible = true;
            this.CustomTab.Text = "Personnalisé";
            // 
            // CustomFieldsPanel
            // 
            this.CustomFieldsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CustomFieldsPanel.DataTag = "";
            this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomFieldsPanel.FieldMisc01 = "";
            this.CustomFieldsPanel.FieldMisc02 = "";
            this.CustomFieldsPanel.FieldMisc03 = "";
            this.CustomFieldsPanel.FieldMisc04 = "";
            this.CustomFieldsPanel.FieldMisc05 = "";
            this.CustomFieldsPanel.FieldMisc06 = "";
            this.CustomFieldsPanel.FieldMisc07 = "";
            this.CustomFieldsPanel.FieldMisc08 = "";
            this.CustomFieldsPanel.FieldMisc09 = "";
            this.CustomFieldsPanel.FieldMisc10 = "";
            this.CustomFieldsPanel.FieldMisc11 = "";
            this.CustomFieldsPanel.FieldMisc12 = "";
            this.CustomFieldsPanel.InMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomFieldsPanel.Name = "CustomFieldsPanel";
            this.CustomFieldsPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.ReadOnly = false;
            this.CustomFieldsPanel.Size = new System.Drawing.Size(492, 386);
            this.CustomFieldsPanel.TabIndex = 43;
            this.CustomFieldsPanel.Tag = 1;
            this.CustomFieldsPanel.UseFileId = false;
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 426);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(492, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 200;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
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
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(300, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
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
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(386, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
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
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(396, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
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
            // EnterAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(492, 456);
            this.Controls.Add(this.tabsPanels1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterAgenda";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Saisie d\'un évènement";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.tabsPanels1.ResumeLayout(false);
            this.DocumentTab.ResumeLayout(false);
            this.MainTab.ResumeLayout(false);
            this.MainTab.PerformLayout();
            this.GroupBox_Repeat.ResumeLayout(false);
            this.GroupBox_Repeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Repeat_Value)).EndInit();
            this.GroupBox_Alarm.ResumeLayout(false);
            this.GroupBox_Alarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Alarm_BeforeTime_Value)).EndInit();
            this.CustomTab.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MiscCtrl.DataComboBox                                   Cb_Title;
        private Label                                                   Lab_Comment;
        private TextBox                                                 Ed_Comment;
        private ToolTip                                                 ToolTip_Std;
        private ModDateTimePicker                                       DateTime_Date;
        private ColorDialog                                             ColorDialog;
        private TimePicker Time_Start;
        private TimePicker Time_End;
        private TimeTextBox Time_Duration;
        private Label label6;
        private Components.AgendaEventPriorityCtrl PriorityCtrl;
        private Components.AgendaEventCateroryCtrl  CateroryCtrl;
        private CheckBox Check_Alarm;
        private GroupBox GroupBox_Alarm;
        private CheckBox Check_Repeat;
        private GroupBox GroupBox_Repeat;
        private RadioButton Check_Alarm_BeforeTime;
        private RadioButton Check_Alarm_AtTime;
        private ComboBox Cb_Alarm_BeforeTime_Unit;
        private NumericUpDown Ed_Alarm_BeforeTime_Value;
        private Label label1;
        private NumericUpDown Ed_Repeat_Value;
        private ComboBox Cb_Repeat_Unit;
        private ModDateTimePicker DateTime_Repeat_MaxDate;
        private TabsPanels tabsPanels1;
        private PageTab MainTab;
        private PageTab CustomTab;
        private CustomFieldsPanel CustomFieldsPanel;
        private PageTab DocumentTab;
        private CheckImage Check_Locked;
        private ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GedTabsCtrl GedTabsCtrl;
    }
}
