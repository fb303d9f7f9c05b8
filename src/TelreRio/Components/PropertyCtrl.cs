/*
 * A WinForms user control that shows one selected property record by id, with its designation,
 * address and owner, plus four buttons to select, create, edit or clear that selection. Setting Id
 * reloads both labels from the static Property and Owner lookups and then sets which buttons are
 * enabled. ReadOnly only re-runs the button-state logic. After each button action a matching
 * After* event is raised, so the host form learns that the selection or record changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GlassCtrl;
using MiscCtrl;

namespace TelreRio.Components
{
    public class PropertyCtrl : UserControl
    {
        private LabelPlus Lab_Property;
        private LabelPlus Lab_BalanceAmount;
        private SimpleImage Img_DataImage;
        private LabelAngle labelAngle1;
        private GlassBtn Btn_Delete;
        private GlassBtn Btn_Select;
        private GlassBtn Btn_Add;
        private GlassBtn Btn_Edit;
        private System.ComponentModel.IContainer components = null;
        private ToolTip ToolTip_Std;
        private LabelPlus Lab_Owner;
        private SeparatorBar SepBar_CAGraph;

        private bool _ReadOnly = false;
        /// <summary>
        /// -1 means no property is selected; the Edit and Delete buttons stay disabled while it
        /// holds.
        /// </summary>
        private int _Id = -1;

        public PropertyCtrl()
        {
            InitializeComponent();
            
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            TabStop = false;
        }

        #region propriétés

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // Changing ReadOnly does not reload data, it only re-applies the button rules.
            set
            {
                _ReadOnly = value;
                ControlsState();
                ControlsResize();
            }
        }

        public int Id
        {
            get { return _Id; }
            // Every assignment triggers a reload, even when the value is unchanged.
            set
            {
                _Id = value;
                RefreshControls();
            }
        }

        #endregion

        #region méthodes protégées

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnResize(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        #endregion

        #region méthodes privées

        private void ControlsResize() { }

        /// <summary>
        /// Select and Add need only ReadOnly to be false, while Edit and Delete also need an id
        /// other than -1; in read-only mode all four are disabled.
        /// </summary>
        private void ControlsState()
        {
            if (!ReadOnly)
            {
                Btn_Select.Enabled = true;
                Btn_Add.Enabled = true;

                if (Id != -1)
                {
                    Btn_Edit.Enabled = true;
                    Btn_Delete.Enabled = true;
                }
                else
                {
                    Btn_Edit.Enabled = false;
                    Btn_Delete.Enabled = false;
                }
            }
            else
            {
                Btn_Select.Enabled = false;
                Btn_Add.Enabled = false;

                Btn_Edit.Enabled = false;
                Btn_Delete.Enabled = false;
            }
        }
        
        private void RefreshControls()
        {
            // In the designer, or when the database is closed, the labels keep their previous text
            // and only the button states are refreshed.
            if (!DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    // The address comes back with "#10" between its parts, and each one is turned
                    // into a line break for the label.
                    Lab_Property.Text = Property.GetDesignation(Id) + "\r\n" + Property.GetAddress(Id, true, true, false).Replace("#10", "\r\n");

                    int owner = Property.GetOwnerId(Id);

                    string company = Owner.GetCompanyName(owner);
                    string name = Owner.GetName(owner);
                    string city = Owner.GetCity(owner);

                    // Empty parts are skipped: company "", name "A", city "B" gives "A\r\nB".
                    Lab_Owner.Text = ((company != "") ? company + "\r\n" : "") + ((name != "") ? name + "\r\n" : "") + ((city != "") ? city : "");
                }
            }

            ControlsState();
            ControlsResize();
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // The Id setter has already reloaded the labels by the time AfterSelection fires.
            Id = Property.ListDlg(Id);

            OnAfterSelection(e);
            RefreshControls();
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // This local shadows the field; starting at -1 asks the dialog for a new record, and
            // Id is only assigned when the dialog returns true.
            int _Id = -1;
            if (Property.EditDlg(ref _Id))
            {
                Id = _Id;

                OnAfterAdd(e);
                RefreshControls();
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // The check is needed because double-clicks on the image, the labels and the control
            // itself also route here, bypassing the button's own disabled state.
            if (Btn_Edit.Enabled)
            {
                // Passing the field by ref lets the dialog change the id without going through the
                // setter, so the refresh is called explicitly.
                if (Property.EditDlg(ref _Id))
                {
                    OnAfterEdit(e);
                    RefreshControls();
                }
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // A Yes answer only clears the selection back to -1.
            if (MessageBox.Show("Souhaitez-vous désélectionner ce bien immobilier ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Id = -1;

                OnAfterDelete(e);
                RefreshControls();
            }
        }

        #endregion

        public delegate void AfterSelectionHandler(object sender, EventArgs e);
        public event AfterSelectionHandler AfterSelection;
        /// <summary>
        /// Raises with this control as sender; when nobody is subscribed it does nothing.
        /// </summary>
        protected virtual void OnAfterSelection(EventArgs e)
        {
            if (AfterSelection != null)
                AfterSelection(this, e);
        }

        public delegate void AfterAddHandler(object sender, EventArgs e);
        public event AfterAddHandler AfterAdd;
        protected virtual void OnAfterAdd(EventArgs e)
        {
            if (AfterAdd != null)
                AfterAdd(this, e);
        }

        public delegate void AfterEditHandler(object sender, EventArgs e);
        public event AfterEditHandler AfterEdit;
        protected virtual void OnAfterEdit(EventArgs e)
        {
            if (AfterEdit != null)
                AfterEdit(this, e);
        }

        public delegate void AfterDeleteHandler(object sender, EventArgs e);
        public event AfterDeleteHandler AfterDelete;
        protected virtual void OnAfterDelete(EventArgs e)
        {
            if (AfterDelete != null)
                AfterDelete(this, e);
        }
        
        /// <summary>
        /// Disposing the container also disposes the tooltip created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and wires the four button clicks; Lab_BalanceAmount is created
        /// but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.SepBar_CAGraph = new MiscCtrl.SeparatorBar();
            this.Btn_Delete = new GlassCtrl.GlassBtn();
            this.Lab_BalanceAmount = new MiscCtrl.LabelPlus();
            this.Btn_Edit = new GlassCtrl.GlassBtn();
            this.Btn_Add = new GlassCtrl.GlassBtn();
            this.Btn_Select = new GlassCtrl.GlassBtn();
            this.labelAngle1 = new MiscCtrl.LabelAngle();
            this.Img_DataImage = new MiscCtrl.SimpleImage();
            this.Lab_Property = new MiscCtrl.LabelPlus();
            this.Lab_Owner = new MiscCtrl.LabelPlus();
            this.SuspendLayout();
            // 
            // SepBar_CAGraph
            // 
            this.SepBar_CAGraph.BackColor = System.Drawing.Color.Transparent;
            this.SepBar_CAGraph.Color1 = System.Drawing.Color.Gainsboro;
            this.SepBar_CAGraph.Color2 = System.Drawing.Color.Transparent;
            this.SepBar_CAGraph.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SepBar_CAGraph.Location = new System.Drawing.Point(86, 62);
            this.SepBar_CAGraph.Name = "SepBar_CAGraph";
            this.SepBar_CAGraph.SeparatorSize = new System.Drawing.Size(240, 2);
            this.SepBar_CAGraph.Size = new System.Drawing.Size(210, 2);
            this.SepBar_CAGraph.Style = MiscCtrl.SeparatorBar.TStyle.Elliptic;
            this.SepBar_CAGraph.TabIndex = 190;
            this.SepBar_CAGraph.TabStop = false;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerWidth = 0;
            this.Btn_Delete.BorderMargin = 5;
            this.Btn_Delete.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Delete.BorderOuterWidth = 1;
            this.Btn_Delete.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Delete.CornerAngle = 5;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.Image2TextSpacing = 0;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.Location = new System.Drawing.Point(72, 87);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Delete.Size = new System.Drawing.Size(20, 20);
            this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Delete.SubText = "";
            this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.SubTextShadowDepth = 0;
            this.Btn_Delete.TabIndex = 183;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.Tag = "BottomForm";
            this.Btn_Delete.Text2SubTextSpacing = 0;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Désélectionner");
            this.Btn_Delete.TopColor1 = System.Drawing.Color.White;
            this.Btn_Delete.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Delete.Visible = true;
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Lab_BalanceAmount
            // 
            this.Lab_BalanceAmount.BackColor = System.Drawing.Color.Transparent;
            this.Lab_BalanceAmount.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lab_BalanceAmount.BorderWidth = 1;
            this.Lab_BalanceAmount.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_BalanceAmount.ForeColor = System.Drawing.Color.YellowGreen;
            this.Lab_BalanceAmount.LinkActive = false;
            this.Lab_BalanceAmount.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_BalanceAmount.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_BalanceAmount.Location = new System.Drawing.Point(343, 14);
            this.Lab_BalanceAmount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_BalanceAmount.Name = "Lab_BalanceAmount";
            this.Lab_BalanceAmount.ShowBottomBorder = false;
            this.Lab_BalanceAmount.ShowLeftBorder = false;
            this.Lab_BalanceAmount.ShowRightBorder = false;
            this.Lab_BalanceAmount.ShowTopBorder = false;
            this.Lab_BalanceAmount.Size = new System.Drawing.Size(135, 22);
            this.Lab_BalanceAmount.TabIndex = 137;
            this.Lab_BalanceAmount.Text = "10000,00 €";
            this.Lab_BalanceAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_BalanceAmount.TextBlink = false;
            this.Lab_BalanceAmount.TextBlinkInterval = 700;
            this.Lab_BalanceAmount.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_BalanceAmount.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_BalanceAmount.TextShadowDepth = 1;
            this.Lab_BalanceAmount.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_BalanceAmount.Visible = false;
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Edit.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Edit.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Edit.BorderInnerWidth = 0;
            this.Btn_Edit.BorderMargin = 5;
            this.Btn_Edit.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Edit.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Edit.BorderOuterWidth = 1;
            this.Btn_Edit.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Edit.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Edit.CornerAngle = 5;
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Edit.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
            this.Btn_Edit.Image2TextSpacing = 0;
            this.Btn_Edit.ImageBlink = false;
            this.Btn_Edit.ImageBlinkInterval = 700;
            this.Btn_Edit.Location = new System.Drawing.Point(52, 87);
            this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Edit.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Edit.Size = new System.Drawing.Size(20, 20);
            this.Btn_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Edit.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Edit.SubText = "";
            this.Btn_Edit.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Edit.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Edit.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.SubTextShadowDepth = 0;
            this.Btn_Edit.TabIndex = 186;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.Tag = "BottomForm";
            this.Btn_Edit.Text2SubTextSpacing = 0;
            this.Btn_Edit.TextBlink = false;
            this.Btn_Edit.TextBlinkInterval = 700;
            this.Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Visualiser / Modifier");
            this.Btn_Edit.TopColor1 = System.Drawing.Color.White;
            this.Btn_Edit.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Add.BorderInnerWidth = 0;
            this.Btn_Add.BorderMargin = 5;
            this.Btn_Add.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Add.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Add.BorderOuterWidth = 1;
            this.Btn_Add.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Add.CornerAngle = 5;
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.Image2TextSpacing = 0;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.Location = new System.Drawing.Point(32, 87);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Add.Size = new System.Drawing.Size(20, 20);
            this.Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Add.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Add.SubText = "";
            this.Btn_Add.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.SubTextShadowDepth = 0;
            this.Btn_Add.TabIndex = 185;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.Tag = "BottomForm";
            this.Btn_Add.Text2SubTextSpacing = 0;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Créer");
            this.Btn_Add.TopColor1 = System.Drawing.Color.White;
            this.Btn_Add.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Select
            // 
            this.Btn_Select.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Select.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Select.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Select.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Select.BorderInnerWidth = 0;
            this.Btn_Select.BorderMargin = 5;
            this.Btn_Select.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Select.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Select.BorderOuterWidth = 1;
            this.Btn_Select.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Select.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Select.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Select.CornerAngle = 5;
            this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Select.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Select.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Select.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Select.Image")));
            this.Btn_Select.Image2TextSpacing = 0;
            this.Btn_Select.ImageBlink = false;
            this.Btn_Select.ImageBlinkInterval = 700;
            this.Btn_Select.Location = new System.Drawing.Point(12, 87);
            this.Btn_Select.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Select.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Select.Size = new System.Drawing.Size(20, 20);
            this.Btn_Select.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Select.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Select.SubText = "";
            this.Btn_Select.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Select.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Select.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.SubTextShadowDepth = 0;
            this.Btn_Select.TabIndex = 184;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.Tag = "BottomForm";
            this.Btn_Select.Text2SubTextSpacing = 0;
            this.Btn_Select.TextBlink = false;
            this.Btn_Select.TextBlinkInterval = 700;
            this.Btn_Select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Select.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Select.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Select, "Sélectionner");
            this.Btn_Select.TopColor1 = System.Drawing.Color.White;
            this.Btn_Select.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // labelAngle1
            // 
            this.labelAngle1.Angle = 90;
            this.labelAngle1.BackColor = System.Drawing.Color.Transparent;
            this.labelAngle1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelAngle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAngle1.ForeColor = System.Drawing.Color.Black;
            this.labelAngle1.LinkActive = false;
            this.labelAngle1.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAngle1.LinkForeColor = System.Drawing.Color.Gold;
            this.labelAngle1.Location = new System.Drawing.Point(298, 0);
            this.labelAngle1.Margin = new System.Windows.Forms.Padding(0);
            this.labelAngle1.Name = "labelAngle1";
            this.labelAngle1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelAngle1.ShadowDepth = 1;
            this.labelAngle1.Size = new System.Drawing.Size(32, 115);
            this.labelAngle1.TabIndex = 182;
            this.labelAngle1.Text = "BIEN-BAILLEUR";
            this.labelAngle1.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.labelAngle1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelAngle1.XDisplacement = 5;
            this.labelAngle1.YDisplacement = 0;
            this.labelAngle1.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Img_DataImage
            // 
            this.Img_DataImage.BackColor = System.Drawing.Color.Transparent;
            this.Img_DataImage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Img_DataImage.Image = ((System.Drawing.Bitmap)(resources.GetObject("Img_DataImage.Image")));
            this.Img_DataImage.Location = new System.Drawing.Point(14, 9);
            this.Img_DataImage.Name = "Img_DataImage";
            this.Img_DataImage.Size = new System.Drawing.Size(75, 75);
            this.Img_DataImage.TabIndex = 180;
            this.Img_DataImage.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Lab_Property
            // 
            this.Lab_Property.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Property.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Property.BorderWidth = 1;
            this.Lab_Property.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Property.ForeColor = System.Drawing.Color.Black;
            this.Lab_Property.LinkActive = false;
            this.Lab_Property.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Property.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Property.Location = new System.Drawing.Point(86, 5);
            this.Lab_Property.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Property.Name = "Lab_Property";
            this.Lab_Property.ShowBottomBorder = false;
            this.Lab_Property.ShowLeftBorder = false;
            this.Lab_Property.ShowRightBorder = false;
            this.Lab_Property.ShowTopBorder = false;
            this.Lab_Property.Size = new System.Drawing.Size(210, 54);
            this.Lab_Property.TabIndex = 135;
            this.Lab_Property.Text = "-";
            this.Lab_Property.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Property.TextBlink = false;
            this.Lab_Property.TextBlinkInterval = 700;
            this.Lab_Property.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_Property.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Property.TextShadowDepth = 1;
            this.Lab_Property.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_Property.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Lab_Owner
            // 
            this.Lab_Owner.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Owner.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Owner.BorderWidth = 1;
            this.Lab_Owner.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Owner.ForeColor = System.Drawing.Color.Black;
            this.Lab_Owner.LinkActive = false;
            this.Lab_Owner.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Owner.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Owner.Location = new System.Drawing.Point(86, 67);
            this.Lab_Owner.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Owner.Name = "Lab_Owner";
            this.Lab_Owner.ShowBottomBorder = false;
            this.Lab_Owner.ShowLeftBorder = false;
            this.Lab_Owner.ShowRightBorder = false;
            this.Lab_Owner.ShowTopBorder = false;
            this.Lab_Owner.Size = new System.Drawing.Size(210, 41);
            this.Lab_Owner.TabIndex = 189;
            this.Lab_Owner.Text = "-";
            this.Lab_Owner.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Owner.TextBlink = false;
            this.Lab_Owner.TextBlinkInterval = 700;
            this.Lab_Owner.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Owner.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Owner.TextShadowDepth = 1;
            this.Lab_Owner.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // PropertyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.SepBar_CAGraph);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Lab_BalanceAmount);
            this.Controls.Add(this.Btn_Edit);
            this.Controls.Add(this.Btn_Add);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.labelAngle1);
            this.Controls.Add(this.Img_DataImage);
            this.Controls.Add(this.Lab_Property);
            this.Controls.Add(this.Lab_Owner);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PropertyCtrl";
            this.Size = new System.Drawing.Size(330, 115);
            this.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            this.ResumeLayout(false);

        }
    }
}
