/*
 * A Windows Forms dialog for browsing and editing meter type rows in the PROPERTYDESCMETERTYPE
 * table: a list control shows the rows, and an edit group shows the title, unit, digit count and
 * comment of the current row. Selecting a row, adding, saving, Ok and Close all call SaveData
 * before they switch rows or close, so pending edits are written first. Id_MeterType holds the
 * current row id, where -1 means a new row that is not yet saved. Loading and LoadingData suppress
 * change tracking while the form or the fields are being filled.
 */
namespace TelreRio {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.Reflection;
    using System.Resources;
    
    
    public class EnterMeterType : System.Windows.Forms.Form {
        
        private System.Windows.Forms.Panel Pan_BottomDlg;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.TextBox Ed_Comment;
        
        private GlassCtrl.GlassPanel Pan_Space;
        
        private GlassCtrl.GlassBtn Btn_Ok;
        
        private GlassCtrl.GlassBtn Btn_Cancel;
        
        private System.Windows.Forms.ToolTip ToolTip_Std;
        
        private MiscCtrl.CompulsoryField compulsoryField5;
        
        private System.Windows.Forms.TextBox Ed_Title;
        
        private System.Windows.Forms.Label label1;
        
        private GlassCtrl.GlassBtn Btn_Print;
        
        private MiscCtrl.DataComboBox Cb_Unit;
        
        private System.Windows.Forms.NumericUpDown Ed_DigitCount;
        
        private System.Windows.Forms.Label label2;
        
        private TelreRio.Components.MeterTypeListCtrl List_MeterType;
        
        private GlassCtrl.GlassBtn Btn_Close;
        
        private System.Windows.Forms.GroupBox groupBox1;
        
        private System.Windows.Forms.GroupBox groupBox2;
        
        private GlassCtrl.GlassBtn Btn_Save;
        
        private GlassCtrl.GlassBtn Btn_Add;
        
        private GlassCtrl.GlassBtn Btn_Delete;
        
        /// <summary>
        /// Before Load, this value is passed to the list's RefreshList. It is then replaced by the
        /// list's own Id.
        /// </summary>
        public int Id_MeterType = -1;
        
        /// <summary>
        /// Marks unsaved edits to the current row. SaveData clears it after writing, and it drives
        /// whether Btn_Save is enabled.
        /// </summary>
        private bool Modified = false;
        
        /// <summary>
        /// Set on any edit and never cleared. Btn_Close uses it to choose between returning OK and
        /// a plain Close.
        /// </summary>
        private bool IsModified = false;
        
        /// <summary>
        /// Stays true until Enter_Load ends. While it is set, SaveData and the selection handler do
        /// nothing, so events raised by the first RefreshList neither save nor reload.
        /// </summary>
        private bool Loading = true;
        
        /// <summary>
        /// Set only inside LoadData, so that field assignments made from the database do not count
        /// as user edits.
        /// </summary>
        private bool LoadingData = false;
        
        private DataBaseLib.DB.QueryDataSet Query_Expense = new DataBaseLib.DB.QueryDataSet();
        
        private System.ComponentModel.IContainer components = null;
        
        public EnterMeterType() {
            InitializeComponent();
        }
        
        /// <summary>
        /// The order matters: refresh the list first so its Id is known, load that row, set the
        /// buttons, and clear Loading last.
        /// </summary>
        private void Enter_Load(object sender, System.EventArgs e) {
            List_MeterType.RefreshList(Id_MeterType);
            Id_MeterType = List_MeterType.Id;
            LoadData(Id_MeterType);
            ControlsState();
            Loading = false;
        }
        
        private void Enter_Activated(object sender, System.EventArgs e) {
            Ed_Title.Focus();
        }
        
        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            Query_Expense.Dispose();
        }
        
        private void Btn_Cancel_Click(object sender, System.EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }
        
        private void Btn_Ok_Click(object sender, System.EventArgs e) {
            ((System.Windows.Forms.Control)(sender)).Focus();
            SaveData(Id_MeterType);
            DialogResult = DialogResult.OK;
        }
        
        private void Btn_Close_Click(object sender, System.EventArgs e) {
            ((System.Windows.Forms.Control)(sender)).Focus();
            SaveData(Id_MeterType);
            if (IsModified) DialogResult = DialogResult.OK;
            else Close();
        }
        
        private void ControlsState() {
            // The non-empty title check matches SaveData's own rule, so Save is never enabled for
            // a row that SaveData would skip.
            if (Modified && (Ed_Title.Text != string.Empty))
            {
                Btn_Save.Enabled = true;
            }
            else
            {
                Btn_Save.Enabled = false;
            }
            if (Id_MeterType == -1)
            {
                Btn_Delete.Enabled = false;
            }
            else
            {
                Btn_Delete.Enabled = true;
            }
        }
        
        private void Ed_TextChanged(object sender, System.EventArgs e) {
            if (!Loading && !LoadingData) {
                Modified = true;
                IsModified = true;
                ControlsState();
            }
        }
        
        private void LoadData(int AId) {
            LoadingData = true;
            // For a new row (-1) the fields get defaults instead, with a digit count of 2, which
            // lies inside the 0 to 3 range set in InitializeComponent.
            if (AId != -1) {
                Ed_Title.Text = DataBaseLib.DB.Direct.GetField("PROPERTYDESCMETERTYPE", "Title", AId).ToString();
                Cb_Unit.Text = DataBaseLib.DB.Direct.GetField("PROPERTYDESCMETERTYPE", "Unit", AId).ToString();
                Ed_DigitCount.Value = System.Convert.ToInt32(DataBaseLib.DB.Direct.GetField("PROPERTYDESCMETERTYPE", "DigitCount", AId));
                Ed_Comment.Text = DataBaseLib.DB.Direct.GetField("PROPERTYDESCMETERTYPE", "Comment", AId).ToString();
            }
            else {
                Ed_Title.Text = "";
                Cb_Unit.Text = "";
                Ed_DigitCount.Value = 2;
                Ed_Comment.Text = "";
            }
            LoadingData = false;
            ControlsState();
        }
        
        private void SaveData(int AId) {
            // New rows save even when Modified is false. Example: Btn_Add clears the title, so a
            // following SaveData on id -1 reaches the title check and writes nothing.
            if (!Loading && (Modified || AId == -1)) {
                if (Ed_Title.Text != string.Empty) {
                    int Id = AId;
                    if (Id == -1) {
                        // Only a newly created row gets Id_File and Add_date. Later saves rewrite
                        // just the editable fields and Mod_date.
                        Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("[PROPERTYDESCMETERTYPE]");
                        DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETERTYPE", "Id_File", Id, AppLib.AppData.Id_File);
                        DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETERTYPE", "Add_date", Id, System.DateTime.Now);
                    }
                    DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETERTYPE", "Title", Id, Ed_Title.Text);
                    DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETERTYPE", "Unit", Id, Cb_Unit.Text);
                    DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETERTYPE", "DigitCount", Id, Ed_DigitCount.Value);
                    DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETERTYPE", "Comment", Id, Ed_Comment.Text);
                    DataBaseLib.DB.Direct.SetField("PROPERTYDESCMETERTYPE", "Mod_date", Id, System.DateTime.Now);
                    Id_MeterType = Id;
                    // Modified is cleared before RefreshList, so any SaveData triggered by the
                    // refresh's selection event finds nothing pending for this id.
                    Modified = false;
                    List_MeterType.RefreshList(Id);
                    ControlsState();
                }
            }
        }
        
        private void Btn_Add_Click(object sender, System.EventArgs e) {
            // The current row is saved first. Id_MeterType is set to -1 before the fields are
            // cleared, so the change handlers they fire run ControlsState with Delete already
            // disabled.
            Ed_Title.Focus();
            SaveData(Id_MeterType);
            Id_MeterType = -1;
            Ed_Title.Text = "";
            Cb_Unit.Text = "";
            Ed_DigitCount.Value = 2;
            Ed_Comment.Text = "";
        }
        
        private void Btn_Save_Click(object sender, System.EventArgs e) {
            SaveData(Id_MeterType);
        }
        
        private void MeterTypeListCtrl_SelectionChanged(object sender, TelreRio.Components.MeterTypeListCtrl.SelectionChangedEventArgs e) {
            // A selection with id -1 only updates the buttons. Any other id saves the current row
            // before switching to the new one and loading it.
            if (!Loading) {
                if (e.Id != -1) {
                    if (!Loading || Id_MeterType == -1) {
                        SaveData(Id_MeterType);
                        Id_MeterType = e.Id;
                    }
                    LoadData(Id_MeterType);
                }
                ControlsState();
            }
        }
        
        private void Btn_Print_Click(object sender, System.EventArgs e) {
            Reports.Property.Description.Meter.Type.List("", "");
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Ed_Title and Ed_Comment (TextChanged), Ed_DigitCount (ValueChanged) and Cb_Unit (Change)
        /// all feed Ed_TextChanged. Btn_Delete is handed to the list as its ControlDelete, and
        /// Btn_Ok and Btn_Cancel start hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterMeterType));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Ed_Title = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Ed_DigitCount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_Save = new GlassCtrl.GlassBtn();
            this.Btn_Add = new GlassCtrl.GlassBtn();
            this.Btn_Delete = new GlassCtrl.GlassBtn();
            this.compulsoryField5 = new MiscCtrl.CompulsoryField();
            this.Cb_Unit = new MiscCtrl.DataComboBox();
            this.List_MeterType = new TelreRio.Components.MeterTypeListCtrl();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Btn_Print = new GlassCtrl.GlassBtn();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Pan_BottomDlg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_DigitCount)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 452);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(572, 20);
            this.Pan_BottomDlg.TabIndex = 15;
            // 
            // Ed_Title
            // 
            this.Ed_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Title.ForeColor = System.Drawing.Color.Black;
            this.Ed_Title.Location = new System.Drawing.Point(10, 35);
            this.Ed_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Title.Name = "Ed_Title";
            this.Ed_Title.Size = new System.Drawing.Size(320, 20);
            this.Ed_Title.TabIndex = 0;
            this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 186;
            this.label1.Text = "Titre";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 75);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(530, 45);
            this.Ed_Comment.TabIndex = 3;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(10, 60);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 123;
            this.label5.Text = "Commentaire";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_DigitCount
            // 
            this.Ed_DigitCount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_DigitCount.ForeColor = System.Drawing.Color.Black;
            this.Ed_DigitCount.Location = new System.Drawing.Point(490, 35);
            this.Ed_DigitCount.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_DigitCount.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Ed_DigitCount.Name = "Ed_DigitCount";
            this.Ed_DigitCount.Size = new System.Drawing.Size(50, 20);
            this.Ed_DigitCount.TabIndex = 2;
            this.Ed_DigitCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_DigitCount.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(490, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 14);
            this.label2.TabIndex = 193;
            this.label2.Text = "Décimales";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.List_MeterType);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(10, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox1.Size = new System.Drawing.Size(550, 250);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Liste des types de compteurs ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Ed_Title);
            this.groupBox2.Controls.Add(this.Ed_Comment);
            this.groupBox2.Controls.Add(this.Ed_DigitCount);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.compulsoryField5);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Cb_Unit);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(10, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox2.Size = new System.Drawing.Size(550, 130);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Détail du type de compteur ";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Save.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Save.BorderInnerWidth = 0;
            this.Btn_Save.BorderMargin = 5;
            this.Btn_Save.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Save.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Save.BorderOuterWidth = 1;
            this.Btn_Save.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Save.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Save.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Save.CornerAngle = 5;
            this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Save.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Save.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.Image2TextSpacing = 2;
            this.Btn_Save.ImageBlink = false;
            this.Btn_Save.ImageBlinkInterval = 700;
            this.Btn_Save.Location = new System.Drawing.Point(210, 415);
            this.Btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Save.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Save.Size = new System.Drawing.Size(89, 22);
            this.Btn_Save.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Save.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Save.SubText = "";
            this.Btn_Save.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Save.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Save.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Save.SubTextShadowDepth = 0;
            this.Btn_Save.TabIndex = 199;
            this.Btn_Save.TabStop = false;
            this.Btn_Save.Tag = "BottomForm";
            this.Btn_Save.Text = "Enregistrer";
            this.Btn_Save.Text2SubTextSpacing = 0;
            this.Btn_Save.TextBlink = false;
            this.Btn_Save.TextBlinkInterval = 700;
            this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Save.TextShadowDepth = 0;
            this.Btn_Save.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Save.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Add.BorderInnerWidth = 0;
            this.Btn_Add.BorderMargin = 5;
            this.Btn_Add.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Add.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Add.BorderOuterWidth = 1;
            this.Btn_Add.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Add.CornerAngle = 5;
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.Image2TextSpacing = 2;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.Location = new System.Drawing.Point(12, 415);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Add.Size = new System.Drawing.Size(89, 22);
            this.Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Add.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Add.SubText = "";
            this.Btn_Add.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.SubTextShadowDepth = 0;
            this.Btn_Add.TabIndex = 197;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.Tag = "BottomForm";
            this.Btn_Add.Text = " Ajouter";
            this.Btn_Add.Text2SubTextSpacing = 0;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = 0;
            this.Btn_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Add.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerWidth = 0;
            this.Btn_Delete.BorderMargin = 5;
            this.Btn_Delete.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Delete.BorderOuterWidth = 1;
            this.Btn_Delete.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Delete.CornerAngle = 5;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.Image2TextSpacing = 2;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.Location = new System.Drawing.Point(111, 415);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Delete.Size = new System.Drawing.Size(89, 22);
            this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Delete.SubText = "";
            this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.SubTextShadowDepth = 0;
            this.Btn_Delete.TabIndex = 198;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.Tag = "BottomForm";
            this.Btn_Delete.Text = "Supprimer";
            this.Btn_Delete.Text2SubTextSpacing = 0;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 0;
            this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // compulsoryField5
            // 
            this.compulsoryField5.Location = new System.Drawing.Point(318, 21);
            this.compulsoryField5.Name = "compulsoryField5";
            this.compulsoryField5.Size = new System.Drawing.Size(12, 13);
            this.compulsoryField5.TabIndex = 153;
            // 
            // Cb_Unit
            // 
            this.Cb_Unit.DataFieldName = "MeterUnit";
            this.Cb_Unit.ForeColor = System.Drawing.Color.Black;
            this.Cb_Unit.HideLabel = false;
            this.Cb_Unit.Location = new System.Drawing.Point(340, 20);
            this.Cb_Unit.Name = "Cb_Unit";
            this.Cb_Unit.ReadOnly = false;
            this.Cb_Unit.Size = new System.Drawing.Size(140, 43);
            this.Cb_Unit.Sorted = true;
            this.Cb_Unit.TabIndex = 1;
            this.Cb_Unit.Title = "Unité";
            this.Cb_Unit.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
            // 
            // List_MeterType
            // 
            this.List_MeterType.AdjustedColumnSize = "Title";
            this.List_MeterType.ControlAdd = null;
            this.List_MeterType.ControlDelete = this.Btn_Delete;
            this.List_MeterType.ControlEdit = null;
            this.List_MeterType.ControlPrintList = null;
            this.List_MeterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_MeterType.DoubleClickEdit = true;
            this.List_MeterType.ForeColor = System.Drawing.Color.Black;
            this.List_MeterType.Id = -1;
            this.List_MeterType.Location = new System.Drawing.Point(10, 21);
            this.List_MeterType.Name = "List_MeterType";
            this.List_MeterType.ShowContextMenuStrip = true;
            this.List_MeterType.Size = new System.Drawing.Size(530, 219);
            this.List_MeterType.TabIndex = 194;
            this.List_MeterType.VisibleColumns = new string[] {
        "Title",
        "Unit",
        "DigitCount"};
            this.List_MeterType.SelectionChanged += new TelreRio.Components.MeterTypeListCtrl.SelectionChangedEventHandler(this.MeterTypeListCtrl_SelectionChanged);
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
            this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Space.CornerAngle = 0;
            this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.Location = new System.Drawing.Point(30, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(284, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 33;
            this.Pan_Space.Tag = "BottomForm";
            this.Pan_Space.Text2SubTextSpacing = 0;
            this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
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
            this.Btn_Close.Location = new System.Drawing.Point(314, 0);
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
            this.Btn_Close.TabIndex = 51;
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
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Print.BorderInnerWidth = 0;
            this.Btn_Print.BorderMargin = 5;
            this.Btn_Print.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Print.BorderOuterWidth = 1;
            this.Btn_Print.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Print.CornerAngle = 0;
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.Image2TextSpacing = 4;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.Location = new System.Drawing.Point(0, 0);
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
            this.Btn_Print.TabIndex = 49;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.Tag = "BottomForm";
            this.Btn_Print.Text2SubTextSpacing = 0;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShadowDepth = 0;
            this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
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
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 0;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(400, 0);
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
            this.Btn_Ok.Visible = false;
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
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 0;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(486, 0);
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
            this.Btn_Cancel.Visible = false;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // EnterMeterType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(572, 472);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Add);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterMeterType";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Types de compteurs";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Pan_BottomDlg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ed_DigitCount)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
