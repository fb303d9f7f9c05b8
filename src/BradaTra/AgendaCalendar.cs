/*
 * Shows a half-year calendar as a modal dialog and returns the day the user picks. On load it
 * registers day-string and category data, then pushes Year, HalfYear and ShowAnniversary into the
 * embedded calendar control, which redraws itself. The step buttons move one half-year at a time
 * and carry over into the year, and the year spinner sets the year directly. Each change goes
 * through RefreshCalendar. Picking a day stores it in Date and closes the dialog with OK. The
 * Loading flag keeps the spinner from writing back into Year during the first refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using static GfxLib.Screen;
using AppLib;
using GlassCtrl;
using BradaTra.Components;

namespace BradaTra
{
    public class AgendaCalendar : Form
    {
        #region  Defined Controls 
        private Panel Pan_BottomDlg;
        private ToolTip ToolTip_Std;
        private GlassPanel Pan_Space;
        private GlassBtn Btn_Ok;
        private GlassBtn Btn_Cancel;
        private ColorDialog ColorDialog;
        private MiscCtrl.CheckImage Check_Locked;
        private AgendaCalendarCtrl AgendaCalendarCtrl;
        private Panel panel1;
        private MiscCtrl.LabelPlus Lab_HalfYear;
        private NumericUpDown Ed_Year;
        private MiscCtrl.ImageBtn Btn_HalfYear_Inc;
        private MiscCtrl.ImageBtn Btn_HalfYear_Dec;
        private GlassBtn Btn_Today;
        #endregion
        public bool ShowAnniversary = false;
        /// <summary>
        /// Holds the picked day; it keeps the time the form was created if the dialog closes any
        /// other way.
        /// </summary>
        public DateTime Date = DateTime.Now;
        public int HalfYear = DatesTimes.GetHalf(DateTime.Now.Month);
        public int Year = DateTime.Now.Year;
        /// <summary>
        /// Stays true until Enter_Load has finished its first refresh, so spinner events raised
        /// meanwhile do not read back into Year.
        /// </summary>
        private bool Loading = true;

        // **********************************************************
        public AgendaCalendar()
        {
            InitializeComponent();

            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        // **********************************************************
        private void Enter_Load(object sender, EventArgs e)
        {
            Agenda.FrenchScoolHolidays.Check(this);

            Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDASAINTSDAYS", "AgendaSaintsDays.xml");
            Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDAINFOSDAYS", "AgendaInfosDays.xml");
            Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDAPUBLICHOLIDAYS", "AgendaPublicHolidays.xml");
            Agenda.Category.Default.Add(AppData.Id_File);

            // RefreshYear writes Year into the spinner, whose change handler then runs with
            // Loading still true.
            RefreshYear();
            RefreshHalfYear();
            RefreshCalendar();

            // From here on, spinner edits update Year.
            Loading = false;
        }

        // **********************************************************
        private void Enter_Activated(object sender, EventArgs e)
        {
        }

        // **********************************************************
        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        // **********************************************************
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it.
            DialogResult = DialogResult.Cancel;
        }

        // **********************************************************
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
            DialogResult = DialogResult.OK;
        }

        // **********************************************************
        private void ControlsState()
        {

        }

        // **********************************************************
        private void RefreshCalendar()
        {
            // All three settings are assigned before RefreshCtrl, so the redraw uses the new
            // values.
            AgendaCalendarCtrl.AnniversaryVisible = ShowAnniversary;
            AgendaCalendarCtrl.HalfYear = HalfYear;
            AgendaCalendarCtrl.Year = Year;
            AgendaCalendarCtrl.RefreshCtrl();
        }

        // **********************************************************
        private void RefreshHalfYear()
        {
            // Only 1 and 2 have labels; any other value leaves the previous text in place.
            switch (HalfYear)
            {
                case 1:
                    Lab_HalfYear.Text = "Premier semestre";
                    break;
                case 2:
                    Lab_HalfYear.Text = "Second semestre";
                    break;
            }
        }

        // **********************************************************
        private void Btn_HalfYear_Dec_Click(object sender, EventArgs e)
        {
            // Wraps backward: half 1 of 2024 becomes 0, so Year goes to 2023 and HalfYear to 2.
            HalfYear--;
            if (HalfYear < 1)
            {
                Year--;
                HalfYear = 2;
                // The spinner is bounded from 1900 to 3000, so Year must stay in that range when
                // written here.
                RefreshYear();
            }

            RefreshCalendar();
            RefreshHalfYear();
        }

        // **********************************************************
        private void Btn_HalfYear_Inc_Click(object sender, EventArgs e)
        {
            // Wraps forward: half 2 of 2024 becomes 3, so Year goes to 2025 and HalfYear to 1.
            HalfYear++;
            if (HalfYear > 2)
            {
                Year++;
                HalfYear = 1;
                RefreshYear();
            }

            RefreshCalendar();
            RefreshHalfYear();
        }



        // **********************************************************
        private void RefreshYear()
        {
            Ed_Year.Value = Year;
        }

        // **********************************************************
        private void Ed_Year_ValueChanged(object sender, EventArgs e)
        {
            // The calendar is refreshed even while loading; only the copy into Year is skipped.
            if (!Loading) Year = (int)Ed_Year.Value;
            RefreshCalendar();
        }

        // **********************************************************
        private void AgendaCalendarCtrl_Select(object sender, AgendaCalendarCtrl.CtrlEventArgs e)
        {
            // Picking a day closes the dialog with OK at once, without needing the Ok button.
            Date = e.Date;

            DialogResult = DialogResult.OK;
        }

        // **********************************************************
        private void Btn_Today_Click(object sender, EventArgs e)
        {
            Year = DateTime.Now.Year;
            // Maps months 1–6 to 1 and 7–12 to 2; for example, July gives (7-1)/6+1 = 2 and June
            // gives 5/6+1 = 1.
            HalfYear = (DateTime.Now.Month - 1) / 6 + 1;
            RefreshCalendar();
            RefreshYear();
            RefreshHalfYear();          
        }


        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // **********************************************************
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container and the components it holds, such as the tooltip,
            // only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgendaCalendar));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Check_Locked = new MiscCtrl.CheckImage();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.ColorDialog = new System.Windows.Forms.ColorDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Btn_Today = new GlassCtrl.GlassBtn();
            this.Btn_HalfYear_Dec = new MiscCtrl.ImageBtn();
            this.Btn_HalfYear_Inc = new MiscCtrl.ImageBtn();
            this.Ed_Year = new System.Windows.Forms.NumericUpDown();
            this.Lab_HalfYear = new MiscCtrl.LabelPlus();
            this.AgendaCalendarCtrl = new BradaTra.Components.AgendaCalendarCtrl();
            this.Pan_BottomDlg.SuspendLayout();
            this.Pan_Space.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 557);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(994, 20);
            this.Pan_BottomDlg.TabIndex = 15;
            this.Pan_BottomDlg.Visible = false;
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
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
            this.Pan_Space.Controls.Add(this.Check_Locked);
            this.Pan_Space.CornerAngle = 0;
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.Pan_Space.ForeColor = System.Drawing.Color.Red;
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.ImageBlink = false;
            this.Pan_Space.ImageBlinkInterval = 700;
            this.Pan_Space.Location = new System.Drawing.Point(0, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(683, 20);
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
            this.Check_Locked.Location = new System.Drawing.Point(5, 2);
            this.Check_Locked.Name = "Check_Locked";
            this.Check_Locked.NotClickable = false;
            this.Check_Locked.Size = new System.Drawing.Size(16, 16);
            this.Check_Locked.StretchImage = true;
            this.Check_Locked.TabIndex = 232;
            this.Check_Locked.UnCheckedToolTip = "Verrouiller l\'évènement";
            this.Check_Locked.UnChekedImage = null;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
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
            this.Btn_Ok.Location = new System.Drawing.Point(822, 0);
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
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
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
            this.Btn_Cancel.Location = new System.Drawing.Point(908, 0);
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
            // ToolTip_Std
            // 
            this.ToolTip_Std.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTip_Std.ToolTipTitle = "Conseil";
            // 
            // ColorDialog
            // 
            this.ColorDialog.FullOpen = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Btn_Today);
            this.panel1.Controls.Add(this.Btn_HalfYear_Dec);
            this.panel1.Controls.Add(this.Btn_HalfYear_Inc);
            this.panel1.Controls.Add(this.Ed_Year);
            this.panel1.Controls.Add(this.Lab_HalfYear);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 33);
            this.panel1.TabIndex = 17;
            this.panel1.Visible = false;
            // 
            // Btn_Today
            // 
            this.Btn_Today.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            this.Btn_Today.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Today.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Today.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Today.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Today.BorderInnerWidth = 0;
            this.Btn_Today.BorderMargin = 15;
            this.Btn_Today.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_Today.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_Today.BorderOuterWidth = 1;
            this.Btn_Today.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Today.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_Today.BottomRound = true;
            this.Btn_Today.Checked = true;
            this.Btn_Today.CheckedToolTip = "";
            this.Btn_Today.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Today.CornerAngle = 2;
            this.Btn_Today.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Today.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Today.DisableImage = null;
            this.Btn_Today.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Today.ForeColor = System.Drawing.Color.SteelBlue;
            this.Btn_Today.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_Today.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Today.Image")));
            this.Btn_Today.Image2TextSpacing = 5;
            this.Btn_Today.ImageBlink = false;
            this.Btn_Today.ImageBlinkInterval = 700;
            this.Btn_Today.Location = new System.Drawing.Point(830, 0);
            this.Btn_Today.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Today.Name = "Btn_Today";
            this.Btn_Today.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Today.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Today.Size = new System.Drawing.Size(154, 28);
            this.Btn_Today.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Today.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Today.SubText = "";
            this.Btn_Today.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_Today.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Today.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Today.SubTextShadowDepth = 0;
            this.Btn_Today.TabIndex = 90;
            this.Btn_Today.TabStop = false;
            this.Btn_Today.Text = "Aujourd\'hui";
            this.Btn_Today.Text2SubTextSpacing = 0;
            this.Btn_Today.TextBlink = false;
            this.Btn_Today.TextBlinkInterval = 700;
            this.Btn_Today.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Today.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Today.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Today.TextShadowDepth = 1;
            this.Btn_Today.TopColor1 = System.Drawing.Color.White;
            this.Btn_Today.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Today.TopRound = true;
            this.Btn_Today.UnCheckedToolTip = "Aujourd\'hui";
            this.Btn_Today.UnChekedImage = null;
            this.Btn_Today.Click += new System.EventHandler(this.Btn_Today_Click);
            // 
            // Btn_HalfYear_Dec
            // 
            this.Btn_HalfYear_Dec.BackColor = System.Drawing.Color.Transparent;
            this.Btn_HalfYear_Dec.BlinkImage = null;
            this.Btn_HalfYear_Dec.Checked = false;
            this.Btn_HalfYear_Dec.CheckedImage = null;
            this.Btn_HalfYear_Dec.DisableImageAlpha = -100;
            this.Btn_HalfYear_Dec.EnabledLeaveTimer = false;
            this.Btn_HalfYear_Dec.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_HalfYear_Dec.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_HalfYear_Dec.Image")));
            this.Btn_HalfYear_Dec.ImageAlpha = 0;
            this.Btn_HalfYear_Dec.ImageBlink = false;
            this.Btn_HalfYear_Dec.ImageBlinkInterval = 700;
            this.Btn_HalfYear_Dec.ImageGrey = false;
            this.Btn_HalfYear_Dec.ImageGreyAlpha = -80;
            this.Btn_HalfYear_Dec.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_HalfYear_Dec.ImageShadowAlpha = 0;
            this.Btn_HalfYear_Dec.ImageShadowWidth = 0;
            this.Btn_HalfYear_Dec.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_HalfYear_Dec.Location = new System.Drawing.Point(5, 1);
            this.Btn_HalfYear_Dec.Name = "Btn_HalfYear_Dec";
            this.Btn_HalfYear_Dec.OverImage = ((System.Drawing.Bitmap)(resources.GetObject("Btn_HalfYear_Dec.OverImage")));
            this.Btn_HalfYear_Dec.OverImageAlpha = 0;
            this.Btn_HalfYear_Dec.OverImageGrey = false;
            this.Btn_HalfYear_Dec.OverImageGreyAlpha = -80;
            this.Btn_HalfYear_Dec.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_HalfYear_Dec.OverImageShadowAlpha = 0;
            this.Btn_HalfYear_Dec.OverImageShadowWidth = 0;
            this.Btn_HalfYear_Dec.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_HalfYear_Dec.PressImage = ((System.Drawing.Bitmap)(resources.GetObject("Btn_HalfYear_Dec.PressImage")));
            this.Btn_HalfYear_Dec.PressImageAlpha = 0;
            this.Btn_HalfYear_Dec.PressImageGrey = false;
            this.Btn_HalfYear_Dec.PressImageGreyAlpha = -80;
            this.Btn_HalfYear_Dec.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_HalfYear_Dec.PressImageShadowAlpha = 0;
            this.Btn_HalfYear_Dec.PressImageShadowWidth = 0;
            this.Btn_HalfYear_Dec.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_HalfYear_Dec.SecondImage = null;
            this.Btn_HalfYear_Dec.SecondImageBlink = false;
            this.Btn_HalfYear_Dec.SecondImageBlinkInterval = 700;
            this.Btn_HalfYear_Dec.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_HalfYear_Dec.SecondImageVisible = true;
            this.Btn_HalfYear_Dec.Size = new System.Drawing.Size(31, 32);
            this.Btn_HalfYear_Dec.StretchImage = true;
            this.Btn_HalfYear_Dec.TabIndex = 52;
            this.Btn_HalfYear_Dec.TabStop = false;
            this.Btn_HalfYear_Dec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_HalfYear_Dec.TextBlink = false;
            this.Btn_HalfYear_Dec.TextBlinkInterval = 700;
            this.Btn_HalfYear_Dec.TextColor = System.Drawing.Color.Black;
            this.Btn_HalfYear_Dec.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_HalfYear_Dec.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_HalfYear_Dec.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_HalfYear_Dec.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_HalfYear_Dec.TextShadowDepth = 1;
            this.Btn_HalfYear_Dec.TextShape = true;
            this.Btn_HalfYear_Dec.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_HalfYear_Dec.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_HalfYear_Dec.TextShapeShadowDepth = 1;
            this.Btn_HalfYear_Dec.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_HalfYear_Dec.Click += new System.EventHandler(this.Btn_HalfYear_Dec_Click);
            // 
            // Btn_HalfYear_Inc
            // 
            this.Btn_HalfYear_Inc.BackColor = System.Drawing.Color.Transparent;
            this.Btn_HalfYear_Inc.BlinkImage = null;
            this.Btn_HalfYear_Inc.Checked = false;
            this.Btn_HalfYear_Inc.CheckedImage = null;
            this.Btn_HalfYear_Inc.DisableImageAlpha = -100;
            this.Btn_HalfYear_Inc.EnabledLeaveTimer = false;
            this.Btn_HalfYear_Inc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_HalfYear_Inc.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_HalfYear_Inc.Image")));
            this.Btn_HalfYear_Inc.ImageAlpha = 0;
            this.Btn_HalfYear_Inc.ImageBlink = false;
            this.Btn_HalfYear_Inc.ImageBlinkInterval = 700;
            this.Btn_HalfYear_Inc.ImageGrey = false;
            this.Btn_HalfYear_Inc.ImageGreyAlpha = -80;
            this.Btn_HalfYear_Inc.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_HalfYear_Inc.ImageShadowAlpha = 0;
            this.Btn_HalfYear_Inc.ImageShadowWidth = 0;
            this.Btn_HalfYear_Inc.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_HalfYear_Inc.Location = new System.Drawing.Point(290, 1);
            this.Btn_HalfYear_Inc.Name = "Btn_HalfYear_Inc";
            this.Btn_HalfYear_Inc.OverImage = ((System.Drawing.Bitmap)(resources.GetObject("Btn_HalfYear_Inc.OverImage")));
            this.Btn_HalfYear_Inc.OverImageAlpha = 0;
            this.Btn_HalfYear_Inc.OverImageGrey = false;
            this.Btn_HalfYear_Inc.OverImageGreyAlpha = -80;
            this.Btn_HalfYear_Inc.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_HalfYear_Inc.OverImageShadowAlpha = 0;
            this.Btn_HalfYear_Inc.OverImageShadowWidth = 0;
            this.Btn_HalfYear_Inc.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_HalfYear_Inc.PressImage = ((System.Drawing.Bitmap)(resources.GetObject("Btn_HalfYear_Inc.PressImage")));
            this.Btn_HalfYear_Inc.PressImageAlpha = 0;
            this.Btn_HalfYear_Inc.PressImageGrey = false;
            this.Btn_HalfYear_Inc.PressImageGreyAlpha = -80;
            this.Btn_HalfYear_Inc.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_HalfYear_Inc.PressImageShadowAlpha = 0;
            this.Btn_HalfYear_Inc.PressImageShadowWidth = 0;
            this.Btn_HalfYear_Inc.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_HalfYear_Inc.SecondImage = null;
            this.Btn_HalfYear_Inc.SecondImageBlink = false;
            this.Btn_HalfYear_Inc.SecondImageBlinkInterval = 700;
            this.Btn_HalfYear_Inc.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_HalfYear_Inc.SecondImageVisible = true;
            this.Btn_HalfYear_Inc.Size = new System.Drawing.Size(31, 32);
            this.Btn_HalfYear_Inc.StretchImage = true;
            this.Btn_HalfYear_Inc.TabIndex = 51;
            this.Btn_HalfYear_Inc.TabStop = false;
            this.Btn_HalfYear_Inc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_HalfYear_Inc.TextBlink = false;
            this.Btn_HalfYear_Inc.TextBlinkInterval = 700;
            this.Btn_HalfYear_Inc.TextColor = System.Drawing.Color.Black;
            this.Btn_HalfYear_Inc.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_HalfYear_Inc.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_HalfYear_Inc.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_HalfYear_Inc.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_HalfYear_Inc.TextShadowDepth = 1;
            this.Btn_HalfYear_Inc.TextShape = true;
            this.Btn_HalfYear_Inc.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_HalfYear_Inc.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_HalfYear_Inc.TextShapeShadowDepth = 1;
            this.Btn_HalfYear_Inc.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_HalfYear_Inc.Click += new System.EventHandler(this.Btn_HalfYear_Inc_Click);
            // 
            // Ed_Year
            // 
            this.Ed_Year.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ed_Year.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Year.Location = new System.Drawing.Point(214, 4);
            this.Ed_Year.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.Ed_Year.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.Ed_Year.Name = "Ed_Year";
            this.Ed_Year.Size = new System.Drawing.Size(70, 25);
            this.Ed_Year.TabIndex = 50;
            this.Ed_Year.Value = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.Ed_Year.ValueChanged += new System.EventHandler(this.Ed_Year_ValueChanged);
            // 
            // Lab_HalfYear
            // 
            this.Lab_HalfYear.AutoSlide = false;
            this.Lab_HalfYear.AutoSlideLatentTime = 200;
            this.Lab_HalfYear.AutoSlideSpeed = 10;
            this.Lab_HalfYear.BackColor = System.Drawing.Color.Transparent;
            this.Lab_HalfYear.BorderColor = System.Drawing.Color.DarkGray;
            this.Lab_HalfYear.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_HalfYear.Borders.BottomVisible = false;
            this.Lab_HalfYear.Borders.BottomWidth = 1;
            this.Lab_HalfYear.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_HalfYear.Borders.LeftVisible = false;
            this.Lab_HalfYear.Borders.LeftWidth = 1;
            this.Lab_HalfYear.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_HalfYear.Borders.RightVisible = false;
            this.Lab_HalfYear.Borders.RightWidth = 1;
            this.Lab_HalfYear.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_HalfYear.Borders.TopVisible = false;
            this.Lab_HalfYear.Borders.TopWidth = 1;
            this.Lab_HalfYear.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_HalfYear.BorderWidth = 1;
            this.Lab_HalfYear.Checkable = false;
            this.Lab_HalfYear.Checked = false;
            this.Lab_HalfYear.CheckedText = "";
            this.Lab_HalfYear.CheckedToolTip = "";
            this.Lab_HalfYear.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Lab_HalfYear.ForeColor = System.Drawing.Color.Black;
            this.Lab_HalfYear.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_HalfYear.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_HalfYear.GradientBackground.Enabled = false;
            this.Lab_HalfYear.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_HalfYear.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_HalfYear.Image = null;
            this.Lab_HalfYear.Image2TextSpacing = 0;
            this.Lab_HalfYear.ImageBlink = false;
            this.Lab_HalfYear.ImageBlinkInterval = 700;
            this.Lab_HalfYear.LinkActive = false;
            this.Lab_HalfYear.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_HalfYear.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_HalfYear.Location = new System.Drawing.Point(27, 1);
            this.Lab_HalfYear.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_HalfYear.MiddleHorizontalLine = false;
            this.Lab_HalfYear.Name = "Lab_HalfYear";
            this.Lab_HalfYear.ShowBottomBorder = false;
            this.Lab_HalfYear.ShowLeftBorder = false;
            this.Lab_HalfYear.ShowRightBorder = false;
            this.Lab_HalfYear.ShowTopBorder = false;
            this.Lab_HalfYear.Size = new System.Drawing.Size(185, 29);
            this.Lab_HalfYear.TabIndex = 49;
            this.Lab_HalfYear.Text = "Premier Semestre";
            this.Lab_HalfYear.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_HalfYear.TextBlink = false;
            this.Lab_HalfYear.TextBlinkInterval = 700;
            this.Lab_HalfYear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_HalfYear.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_HalfYear.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_HalfYear.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_HalfYear.TextShadowDepth = 0;
            this.Lab_HalfYear.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_HalfYear.UnCheckedToolTip = "";
            // 
            // AgendaCalendarCtrl
            // 
            this.AgendaCalendarCtrl.AnniversaryVisible = true;
            this.AgendaCalendarCtrl.BackColor = System.Drawing.Color.Transparent;
            this.AgendaCalendarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgendaCalendarCtrl.HalfYear = 1;
            this.AgendaCalendarCtrl.Location = new System.Drawing.Point(0, 33);
            this.AgendaCalendarCtrl.MenuAnniversary = null;
            this.AgendaCalendarCtrl.MenuCategory = null;
            this.AgendaCalendarCtrl.MenuFrenchScoolHolidays = null;
            this.AgendaCalendarCtrl.MenuInfosDays = null;
            this.AgendaCalendarCtrl.MenuPublicHolidays = null;
            this.AgendaCalendarCtrl.MenuSaintsDays = null;
            this.AgendaCalendarCtrl.MouseOverVisible = false;
            this.AgendaCalendarCtrl.Name = "AgendaCalendarCtrl";
            this.AgendaCalendarCtrl.Size = new System.Drawing.Size(994, 524);
            this.AgendaCalendarCtrl.SpaceMonthWidth = 0;
            this.AgendaCalendarCtrl.TabIndex = 16;
            this.AgendaCalendarCtrl.Year = 2013;
            this.AgendaCalendarCtrl.Select += new BradaTra.Components.AgendaCalendarCtrl.SelectEventHandler(this.AgendaCalendarCtrl_Select);
            // 
            // AgendaCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(994, 577);
            this.Controls.Add(this.AgendaCalendarCtrl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgendaCalendar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calendrier";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.Pan_Space.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion


	
	}
}
