/*
 * A dialog for revaluing the rent of one lease. The user picks a lease, an index quarter and a
 * revaluation date, and a RentRevaluationList previews the result. Btn_Revaluation is given to
 * that list as ControlRentRevaluation. The Loading flag makes the selection and quarter handlers
 * ignore events until Enter_Load has run. After that, each lease or quarter change pushes its
 * values into the list, refreshes it and re-runs ControlsState. ControlsState decides whether the
 * list and Btn_Revaluation are available or a red message is shown instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SQLite;

using TelreRio.Components;

using CommonLib;
using GlassCtrl;

using ICSharpCode.SharpZipLib.Zip;
namespace TelreRio
{
    public class RentRevaluation : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Pan_BottomDlg;
        private System.Windows.Forms.ToolTip ToolTip_Std;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private GlassCtrl.GlassPanel Pan_Space;

        private System.Windows.Forms.GroupBox groupBox1;
        private GlassCtrl.GlassBtn Btn_Revaluation;
        private TelreRio.Components.RentRevaluationList RentRevaluationList;
        private GlassCtrl.GlassBtn Btn_Index_DownLoad;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker DateTime_RevaluationDate;
        private TelreRio.Components.IndexQuarter IndexQuarter;
        private GlassCtrl.GlassBtn Btn_Close;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel6;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel2;
        private MiscCtrl.LabelPlus Lab_IndexRevaluation;
        private System.Windows.Forms.GroupBox groupBox2;
        private Components.SelectLease SelectLease;
        private MiscCtrl.LabelPlus Lab_Info;
        private MiscCtrl.CompulsoryField compulsoryField1;
        private MiscCtrl.CompulsoryField compulsoryField2;
        private MiscCtrl.CompulsoryField compulsoryField3;

        /// <summary>
        /// -1 means no lease is chosen. A caller may set it before the form loads to fix the lease.
        /// SelectLease_SelectionChanged overwrites it afterwards.
        /// </summary>
        public int Id_Lease = -1;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays true until Enter_Load finishes. While it is true, SelectionChanged and
        /// IndexQuarter Change events are ignored.
        /// </summary>
        private bool Loading = true;
        public RentRevaluation()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
        }
        #region Windows Dispose
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RentRevaluation));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.DateTime_RevaluationDate = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.compulsoryField3 = new MiscCtrl.CompulsoryField();
            this.SelectLease = new TelreRio.Components.SelectLease();
            this.compulsoryField2 = new MiscCtrl.CompulsoryField();
            this.compulsoryField1 = new MiscCtrl.CompulsoryField();
            this.IndexQuarter = new TelreRio.Components.IndexQuarter();
            this.horizontalTabLabel6 = new MiscCtrl.HorizontalTabLabel();
            this.horizontalTabLabel2 = new MiscCtrl.HorizontalTabLabel();
            this.Lab_IndexRevaluation = new MiscCtrl.LabelPlus();
            this.Btn_Index_DownLoad = new GlassCtrl.GlassBtn();
            this.Btn_Revaluation = new GlassCtrl.GlassBtn();
            this.RentRevaluationList = new TelreRio.Components.RentRevaluationList();
            this.Lab_Info = new MiscCtrl.LabelPlus();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Pan_BottomDlg.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // Pan_BottomDlg
            //
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 345);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(515, 20);
            this.Pan_BottomDlg.TabIndex = 15;
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.RentRevaluationList);
            this.groupBox1.Controls.Add(this.Lab_Info);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(10, 154);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox1.Size = new System.Drawing.Size(492, 99);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Détail de la révision ";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(10, 20);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(85, 14);
            this.label26.TabIndex = 197;
            this.label26.Text = "Date de révision";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // DateTime_RevaluationDate
            //
            this.DateTime_RevaluationDate.CustomFormat = "ddd d MMM yyyy";
            this.DateTime_RevaluationDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_RevaluationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_RevaluationDate.Location = new System.Drawing.Point(10, 35);
            this.DateTime_RevaluationDate.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_RevaluationDate.Name = "DateTime_RevaluationDate";
            this.DateTime_RevaluationDate.Size = new System.Drawing.Size(124, 22);
            this.DateTime_RevaluationDate.TabIndex = 0;
            this.DateTime_RevaluationDate.TabStop = false;
            this.DateTime_RevaluationDate.ValueChanged += new System.EventHandler(this.DateTime_RevaluationDate_ValueChanged);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.compulsoryField2);
            this.groupBox2.Controls.Add(this.compulsoryField1);
            this.groupBox2.Controls.Add(this.DateTime_RevaluationDate);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.IndexQuarter);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(10, 76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox2.Size = new System.Drawing.Size(350, 65);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Période ";
            //
            // compulsoryField3
            //
            this.compulsoryField3.Location = new System.Drawing.Point(480, 12);
            this.compulsoryField3.Name = "compulsoryField3";
            this.compulsoryField3.Size = new System.Drawing.Size(12, 12);
            this.compulsoryField3.TabIndex = 200;
            //
            // SelectLease
            //
            this.SelectLease.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectLease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectLease.DropDownWidth = 0;
            this.SelectLease.GroupBoxText = "Contrat de bail ";
            this.SelectLease.Id = -1;
            this.SelectLease.Location = new System.Drawing.Point(10, 10);
            this.SelectLease.Name = "SelectLease";
            this.SelectLease.ReadOnly = false;
            this.SelectLease.ShowAddBtn = false;
            this.SelectLease.ShowDetail = false;
            this.SelectLease.ShowEditBtn = false;
            this.SelectLease.ShowGroupBox = true;
            this.SelectLease.ShowImage = false;
            this.SelectLease.Size = new System.Drawing.Size(492, 55);
            this.SelectLease.TabIndex = 0;
            this.SelectLease.SelectionChanged += new TelreRio.Components.SelectLease.SelectionChangedEventHandler(this.SelectLease_SelectionChanged);
            //
            // compulsoryField2
            //
            this.compulsoryField2.Location = new System.Drawing.Point(325, 21);
            this.compulsoryField2.Name = "compulsoryField2";
            this.compulsoryField2.Size = new System.Drawing.Size(12, 12);
            this.compulsoryField2.TabIndex = 199;
            //
            // compulsoryField1
            //
            this.compulsoryField1.Location = new System.Drawing.Point(122, 22);
            this.compulsoryField1.Name = "compulsoryField1";
            this.compulsoryField1.Size = new System.Drawing.Size(12, 12);
            this.compulsoryField1.TabIndex = 198;
            //
            // IndexQuarter
            //
            this.IndexQuarter.Date = new System.DateTime(2010, 4, 15, 11, 27, 13, 256);
            this.IndexQuarter.FirstDate = new System.DateTime(2010, 4, 15, 11, 27, 13, 256);
            this.IndexQuarter.ForeColor = System.Drawing.Color.Black;
            this.IndexQuarter.IndexValidOnly = true;
            this.IndexQuarter.Location = new System.Drawing.Point(150, 20);
            this.IndexQuarter.Name = "IndexQuarter";
            this.IndexQuarter.Quarter = 1;
            this.IndexQuarter.ReadOnly = false;
            this.IndexQuarter.ShowIndex = false;
            this.IndexQuarter.Size = new System.Drawing.Size(187, 40);
            this.IndexQuarter.TabIndex = 1;
            this.IndexQuarter.Year = 2010;
            this.IndexQuarter.Change += new TelreRio.Components.IndexQuarter.ChangeHandler(this.IndexQuarter_Change);
            //
            // horizontalTabLabel6
            //
            this.horizontalTabLabel6.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel6.CornerAngle = 2;
            this.horizontalTabLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel6.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel6.Location = new System.Drawing.Point(376, 130);
            this.horizontalTabLabel6.Name = "horizontalTabLabel6";
            this.horizontalTabLabel6.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.horizontalTabLabel6.ShadowDepth = 1;
            this.horizontalTabLabel6.Size = new System.Drawing.Size(126, 10);
            this.horizontalTabLabel6.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel6.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel6.TabIndex = 210;
            this.horizontalTabLabel6.TabOrientation = GfxLib.TPosition.Bottom;
            this.horizontalTabLabel6.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            //
            // horizontalTabLabel2
            //
            this.horizontalTabLabel2.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel2.CornerAngle = 5;
            this.horizontalTabLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel2.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel2.Location = new System.Drawing.Point(376, 83);
            this.horizontalTabLabel2.Name = "horizontalTabLabel2";
            this.horizontalTabLabel2.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.horizontalTabLabel2.ShadowDepth = 1;
            this.horizontalTabLabel2.Size = new System.Drawing.Size(126, 20);
            this.horizontalTabLabel2.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel2.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel2.TabIndex = 209;
            this.horizontalTabLabel2.TabOrientation = GfxLib.TPosition.Top;
            this.horizontalTabLabel2.Text = "Indice de révision";
            this.horizontalTabLabel2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            //
            // Lab_IndexRevaluation
            //
            this.Lab_IndexRevaluation.BackColor = System.Drawing.Color.White;
            this.Lab_IndexRevaluation.BorderColor = System.Drawing.Color.Gray;
            this.Lab_IndexRevaluation.BorderWidth = 1;
            this.Lab_IndexRevaluation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_IndexRevaluation.ForeColor = System.Drawing.Color.YellowGreen;
            this.Lab_IndexRevaluation.LinkActive = false;
            this.Lab_IndexRevaluation.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_IndexRevaluation.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_IndexRevaluation.Location = new System.Drawing.Point(376, 103);
            this.Lab_IndexRevaluation.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_IndexRevaluation.Name = "Lab_IndexRevaluation";
            this.Lab_IndexRevaluation.ShowBottomBorder = true;
            this.Lab_IndexRevaluation.ShowLeftBorder = true;
            this.Lab_IndexRevaluation.ShowRightBorder = true;
            this.Lab_IndexRevaluation.ShowTopBorder = true;
            this.Lab_IndexRevaluation.Size = new System.Drawing.Size(126, 27);
            this.Lab_IndexRevaluation.TabIndex = 208;
            this.Lab_IndexRevaluation.Text = "117,58";
            this.Lab_IndexRevaluation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_IndexRevaluation.TextBlink = false;
            this.Lab_IndexRevaluation.TextBlinkInterval = 700;
            this.Lab_IndexRevaluation.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_IndexRevaluation.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_IndexRevaluation.TextShadowDepth = 1;
            this.Lab_IndexRevaluation.TextTrimming = System.Drawing.StringTrimming.None;
            //
            // Btn_Index_DownLoad
            //
            this.Btn_Index_DownLoad.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Index_DownLoad.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Index_DownLoad.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Index_DownLoad.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Index_DownLoad.BorderInnerWidth = 0;
            this.Btn_Index_DownLoad.BorderMargin = 5;
            this.Btn_Index_DownLoad.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Index_DownLoad.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Index_DownLoad.BorderOuterWidth = 1;
            this.Btn_Index_DownLoad.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Index_DownLoad.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Index_DownLoad.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Index_DownLoad.CornerAngle = 5;
            this.Btn_Index_DownLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Index_DownLoad.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Index_DownLoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Index_DownLoad.ForeColor = System.Drawing.Color.Black;
            this.Btn_Index_DownLoad.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Index_DownLoad.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Index_DownLoad.Image")));
            this.Btn_Index_DownLoad.Image2TextSpacing = 2;
            this.Btn_Index_DownLoad.ImageBlink = false;
            this.Btn_Index_DownLoad.ImageBlinkInterval = 700;
            this.Btn_Index_DownLoad.Location = new System.Drawing.Point(10, 273);
            this.Btn_Index_DownLoad.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Index_DownLoad.Name = "Btn_Index_DownLoad";
            this.Btn_Index_DownLoad.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Index_DownLoad.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Index_DownLoad.Size = new System.Drawing.Size(177, 54);
            this.Btn_Index_DownLoad.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Index_DownLoad.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Index_DownLoad.SubText = " derniers indices IRL";
            this.Btn_Index_DownLoad.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Index_DownLoad.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Index_DownLoad.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Index_DownLoad.SubTextShadowDepth = 0;
            this.Btn_Index_DownLoad.TabIndex = 194;
            this.Btn_Index_DownLoad.TabStop = false;
            this.Btn_Index_DownLoad.Tag = "BottomForm";
            this.Btn_Index_DownLoad.Text = " Téléchargement des";
            this.Btn_Index_DownLoad.Text2SubTextSpacing = 0;
            this.Btn_Index_DownLoad.TextBlink = false;
            this.Btn_Index_DownLoad.TextBlinkInterval = 700;
            this.Btn_Index_DownLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Index_DownLoad.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Index_DownLoad.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Index_DownLoad.TextShadowDepth = 0;
            this.Btn_Index_DownLoad.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Index_DownLoad.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Index_DownLoad.Click += new System.EventHandler(this.Btn_Index_DownLoad_Click);
            //
            // Btn_Revaluation
            //
            this.Btn_Revaluation.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            this.Btn_Revaluation.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Revaluation.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Revaluation.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Revaluation.BorderInnerWidth = 0;
            this.Btn_Revaluation.BorderMargin = 15;
            this.Btn_Revaluation.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_Revaluation.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_Revaluation.BorderOuterWidth = 1;
            this.Btn_Revaluation.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Revaluation.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_Revaluation.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Revaluation.CornerAngle = 8;
            this.Btn_Revaluation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Revaluation.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Revaluation.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Revaluation.ForeColor = System.Drawing.Color.Green;
            this.Btn_Revaluation.GlowColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.Btn_Revaluation.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Revaluation.Image")));
            this.Btn_Revaluation.Image2TextSpacing = 5;
            this.Btn_Revaluation.ImageBlink = false;
            this.Btn_Revaluation.ImageBlinkInterval = 700;
            this.Btn_Revaluation.Location = new System.Drawing.Point(292, 273);
            this.Btn_Revaluation.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Revaluation.Name = "Btn_Revaluation";
            this.Btn_Revaluation.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Revaluation.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Revaluation.Size = new System.Drawing.Size(210, 54);
            this.Btn_Revaluation.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Revaluation.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Revaluation.SubText = " Pour le prochains appel";
            this.Btn_Revaluation.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_Revaluation.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Revaluation.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Revaluation.SubTextShadowDepth = 0;
            this.Btn_Revaluation.TabIndex = 192;
            this.Btn_Revaluation.TabStop = false;
            this.Btn_Revaluation.Text = "Réviser le loyer";
            this.Btn_Revaluation.Text2SubTextSpacing = 0;
            this.Btn_Revaluation.TextBlink = false;
            this.Btn_Revaluation.TextBlinkInterval = 700;
            this.Btn_Revaluation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Revaluation.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Revaluation.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Revaluation.TextShadowDepth = 1;
            this.Btn_Revaluation.TopColor1 = System.Drawing.Color.White;
            this.Btn_Revaluation.TopColor2 = System.Drawing.Color.Gainsboro;
            //
            // RentRevaluationList
            //
            this.RentRevaluationList.ControlPrintList = null;
            this.RentRevaluationList.ControlRentRevaluation = this.Btn_Revaluation;
            this.RentRevaluationList.ControlSelectAll = null;
            this.RentRevaluationList.ControlUnSelectAll = null;
            this.RentRevaluationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RentRevaluationList.DoubleClickEdit = true;
            this.RentRevaluationList.EmptyIfNoSelectedLease = true;
            this.RentRevaluationList.ForeColor = System.Drawing.Color.Black;
            this.RentRevaluationList.LeaseId = -1;
            this.RentRevaluationList.Location = new System.Drawing.Point(10, 21);
            this.RentRevaluationList.Name = "RentRevaluationList";
            this.RentRevaluationList.RevaluationDate = new System.DateTime(2010, 4, 16, 10, 59, 59, 365);
            this.RentRevaluationList.RevaluationIndex = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RentRevaluationList.RevaluationIndexQuarter = 2;
            this.RentRevaluationList.RevaluationIndexYear = 2010;
            this.RentRevaluationList.ShowContextMenuStrip = false;
            this.RentRevaluationList.Size = new System.Drawing.Size(472, 68);
            this.RentRevaluationList.TabIndex = 0;
            //
            // Lab_Info
            //
            this.Lab_Info.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Info.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Info.BorderWidth = 1;
            this.Lab_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Info.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Info.ForeColor = System.Drawing.Color.Red;
            this.Lab_Info.LinkActive = false;
            this.Lab_Info.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Info.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Info.Location = new System.Drawing.Point(10, 21);
            this.Lab_Info.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Info.Name = "Lab_Info";
            this.Lab_Info.ShowBottomBorder = false;
            this.Lab_Info.ShowLeftBorder = false;
            this.Lab_Info.ShowRightBorder = false;
            this.Lab_Info.ShowTopBorder = false;
            this.Lab_Info.Size = new System.Drawing.Size(472, 68);
            this.Lab_Info.TabIndex = 209;
            this.Lab_Info.Text = "-";
            this.Lab_Info.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Info.TextBlink = true;
            this.Lab_Info.TextBlinkInterval = 700;
            this.Lab_Info.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Info.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Lab_Info.TextShadowDepth = 1;
            this.Lab_Info.TextTrimming = System.Drawing.StringTrimming.None;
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
            this.Pan_Space.Size = new System.Drawing.Size(429, 20);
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
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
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
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 0;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(429, 0);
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
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            //
            // RentRevaluation
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(515, 365);
            this.Controls.Add(this.compulsoryField3);
            this.Controls.Add(this.SelectLease);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.horizontalTabLabel6);
            this.Controls.Add(this.horizontalTabLabel2);
            this.Controls.Add(this.Lab_IndexRevaluation);
            this.Controls.Add(this.Btn_Index_DownLoad);
            this.Controls.Add(this.Btn_Revaluation);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RentRevaluation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Révision de loyers";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        // attention à l'ordre
        private void Enter_Load(object sender, System.EventArgs e)
        {
            // A lease supplied by the caller is locked so the user cannot pick another.
            if (Id_Lease != -1) SelectLease.ReadOnly = true;
            ControlsState();
            // Loading is cleared before SelectLease.Id is assigned. If that assignment raises
            // SelectionChanged, the handler then runs and loads the list for the given lease.
            Loading = false;
            SelectLease.Id = Id_Lease;
        }
        private void Enter_Activated(object sender, System.EventArgs e)
        {
        }
        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            ((Control)sender).Focus();
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }
        private void ControlsState()
        {
            // The last revaluation date drives the same-quarter check below.
            DateTime last_revaluation = TelreRio.Rent.Revaluation.GetLastDate(Id_Lease, DateTime.MinValue);

            bool enabled = true;
            string info = "";

            // The checks run in order, and each later one runs only while enabled is still true.
            // So Lab_Info reports the first condition that fails.
            if (Id_Lease == -1) {
                enabled = false;
                info = "SELECTIONNEZ UN CONTRAT DE BAIL";
            }
            // revaluation not forecast
            if (enabled && !Lease.RendRevaluationEnabled(Id_Lease)) {
                enabled = false;
                info = "CE CONTRAT DE BAIL NE PREVOIT PAS DE REEVALUATION ANNUELLE DES LOYERS";
            }
            // revaluation already existe
            if (enabled && last_revaluation.Year == DateTime.Now.Year &&
                CommonLib.DatesTimes.GetQuarter(last_revaluation) == CommonLib.DatesTimes.GetQuarter(DateTime.Now)) {
                enabled = false;
                info = "CE CONTRAT DE BAIL A DEJA FAIT L'OBJET D'UNE REVISION DE LOYER LE " +
                    last_revaluation.ToShortDateString();
            }
            // When enabled, info is empty. Lab_Info and the list both fill groupBox1, so hiding
            // the list leaves only the message visible.
            this.Lab_Info.Text = info;
            this.Btn_Revaluation.Enabled = enabled;
            this.RentRevaluationList.Visible = enabled;
        }
        private void Ed_TextChanged(object sender, System.EventArgs e)
        {
            ControlsState();
        }
        private void SelectLease_SelectionChanged(object sender, SelectLease.SelectionChangedEventArgs e)
        {
            if (!Loading)
            {
                Id_Lease = e.Id;
                // The list must know the new lease before RefreshList, or it would still show the
                // old one.
                RentRevaluationList.LeaseId = Id_Lease;
                RentRevaluationList.RefreshList(-1);
                IndexQuarter.Date = DateTime.Now;
                // The earliest quarter starts three months after the last revaluation. For
                // example, a last date of 15 Jan gives 15 Apr.
                IndexQuarter.FirstDate = TelreRio.Rent.Revaluation.GetLastDate(Id_Lease, DateTime.MinValue).AddMonths(3);
                ControlsState();

            }
        }
        private void IndexQuarter_Change(object sender, EventArgs e)
        {
            if (!Loading) {
                this.Lab_IndexRevaluation.Text = IndexQuarter.GetStringIndex();
                // Quarter, year, index value and the chosen date are all copied into the list
                // before the refresh, so it computes with the current choice.
                RentRevaluationList.RevaluationIndexQuarter = IndexQuarter.Quarter;
                RentRevaluationList.RevaluationIndexYear = IndexQuarter.Year;
                RentRevaluationList.RevaluationIndex = IndexQuarter.GetIndex();
                RentRevaluationList.RevaluationDate = DateTime_RevaluationDate.Value;
                RentRevaluationList.RefreshList(-1);
            }
        }
        private void DateTime_RevaluationDate_ValueChanged(object sender, EventArgs e)
        {
            // Only the property is updated here, with no RefreshList call. The list shows the new
            // date at its next refresh.
            RentRevaluationList.RevaluationDate = this.DateTime_RevaluationDate.Value;
        }
        private void Btn_Index_DownLoad_Click(object sender, EventArgs e)
        {
            // The button stays disabled while Index.Update runs. The quarter combo box is then
            // reloaded so the downloaded indexes can be picked.
            Btn_Index_DownLoad.Enabled=false;

            Index.Update(this);
            IndexQuarter.RefreshComboBox();

            Btn_Index_DownLoad.Enabled=true;
        }

    }
}
