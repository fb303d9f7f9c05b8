/*
 * A WinForms user control with ten data-bound combo boxes and two multiline text boxes, each under
 * its own label. The combos sit in two docked columns above two docked memo panels. Setting
 * DataTag gives every label and combo a field name of the form "<tag>_MiscNN", and ReadOnly and
 * UseFileId are passed down to each child. The first VisibleChanged calls RefreshCtrl once to
 * reload labels and combo lists. Any combo or memo edit is raised again as TextChange, and
 * OnResize splits the width between the columns and the height between the memos.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SQLite;

namespace MiscCtrl {
    public class CustomFieldsPanel : UserControl {
        private DataComboBox Cb_Misc01;
        private DataCustomLabel Lab_Misc01;
        private DataCustomLabel Lab_Misc02;
        private DataComboBox Cb_Misc02;
        private DataCustomLabel Lab_Misc03;
        private DataComboBox Cb_Misc03;
        private DataCustomLabel Lab_Misc05;
        private DataComboBox Cb_Misc05;
        private DataCustomLabel Lab_Misc07;
        private DataComboBox Cb_Misc07;
        private DataCustomLabel Lab_Misc09;
        private DataComboBox Cb_Misc09;
        private DataCustomLabel Lab_Misc04;
        private DataComboBox Cb_Misc04;
        private DataCustomLabel Lab_Misc06;
        private DataComboBox Cb_Misc06;
        private DataCustomLabel Lab_Misc08;
        private DataComboBox Cb_Misc08;
        private DataCustomLabel Lab_Misc10;
        private DataComboBox Cb_Misc10;
        private DataCustomLabel Lab_Misc11;
        private DataCustomLabel Lab_Misc12;
        private TextBox Ed_Misc11;
        private TextBox Ed_Misc12;
        private ToolTip ToolTip_Std;
        private Panel pan_Left;
        private Panel pan_Right;
        private Panel pan_Memo1;
        private Panel pan_Memo2;
        private EmptyCtrl emptyCtrl1;
        private EmptyCtrl emptyCtrl2;
        private EmptyCtrl emptyCtrl3;
        private EmptyCtrl emptyCtrl4;
        private EmptyCtrl emptyCtrl5;
        private EmptyCtrl emptyCtrl6;
        private EmptyCtrl emptyCtrl7;
        private EmptyCtrl emptyCtrl8;
        private IContainer components = null;
        /// <summary>
        /// Set on the first visibility change so that RefreshCtrl runs only once.
        /// </summary>
        bool ComboLoaded = false;

        public bool ReadOnly {
            get { return _ReadOnly; }
            set {
                _ReadOnly = value;

                // Controls.Find searches all children because the combos live inside pan_Left and
                // pan_Right, not directly in this control. The format "00" builds names such as
                // "Cb_Misc03" for i = 3. Indexing [0] throws if a name is not found, so renaming a
                // designer control breaks this loop.
                for (int i = 1; i <= 10; i++)
                    ((DataComboBox)Controls.Find("Cb_Misc" + i.ToString("00"), true)[0]).ReadOnly = value;

                // Labels run to 12 because Lab_Misc11 and Lab_Misc12 head the two memo boxes.
                for (int i = 1; i <= 12; i++)
                    ((DataCustomLabel)Controls.Find("Lab_Misc" + i.ToString("00"), true)[0]).ReadOnly = value;

                // The memo boxes are plain TextBoxes and are handled here. Read-only takes them
                // out of the tab order and greys them to WhiteSmoke, the panel's own BackColor.
                if (value) {
                    Ed_Misc11.TabStop = false;
                    // ReadOnly reads _ReadOnly, which was already set above, so this equals value.
                    Ed_Misc11.ReadOnly = ReadOnly;
                    Ed_Misc11.BackColor = Color.WhiteSmoke;
                    Ed_Misc12.TabStop = false;
                    Ed_Misc12.ReadOnly = ReadOnly;
                    Ed_Misc12.BackColor = Color.WhiteSmoke;
                }
                else {
                    Ed_Misc11.TabStop = true;
                    Ed_Misc11.ReadOnly = ReadOnly;
                    Ed_Misc11.BackColor = Color.White;
                    Ed_Misc12.TabStop = true;
                    Ed_Misc12.ReadOnly = ReadOnly;
                    Ed_Misc12.BackColor = Color.White;
                }
            }
        }

        public string DataTag {
            get { return _DataTag; }
            set {
                _DataTag = value;
                // Field names are rebuilt on every set. An empty tag leaves the earlier names in
                // place.
                SetDataTag();
            }
        }

        bool _ReadOnly = false;
        string _DataTag = "";

        public bool UseFileId {
            get { return _UseFileId; }
            set {
                _UseFileId = value;
                // Passed explicitly to all 22 data controls. The two TextBoxes have no such
                // property.
                Lab_Misc01.UseFileId = value;
                Lab_Misc02.UseFileId = value;
                Lab_Misc03.UseFileId = value;
                Lab_Misc04.UseFileId = value;
                Lab_Misc05.UseFileId = value;
                Lab_Misc06.UseFileId = value;
                Lab_Misc07.UseFileId = value;
                Lab_Misc08.UseFileId = value;
                Lab_Misc09.UseFileId = value;
                Lab_Misc10.UseFileId = value;
                Lab_Misc11.UseFileId = value;
                Lab_Misc12.UseFileId = value;
                Cb_Misc01.UseFileId = value;
                Cb_Misc02.UseFileId = value;
                Cb_Misc03.UseFileId = value;
                Cb_Misc04.UseFileId = value;
                Cb_Misc05.UseFileId = value;
                Cb_Misc06.UseFileId = value;
                Cb_Misc07.UseFileId = value;
                Cb_Misc08.UseFileId = value;
                Cb_Misc09.UseFileId = value;
                Cb_Misc10.UseFileId = value;
            }
        }
        bool _UseFileId = false;

        #region InMargin
        [Description("")]
        Padding _InMargin = new Padding(10, 0, 10, 10);
        public Padding InMargin {
            // The getter returns the stored margin scaled by the screen factor, while the setter
            // applies it to Padding unscaled. OnLoad later reassigns Padding from this getter. The
            // default is 10, 0, 10, 10.
            get { return GfxLib.Screen.Scale.Factor.ToPadding(_InMargin); }
            set { _InMargin = value;  Padding = value; }
        }
        #endregion
        #region FieldMisc01
        public String FieldMisc01 {
            get { return Cb_Misc01.Text; }
            set { Cb_Misc01.Text = value; }
        }
        #endregion
        #region FieldMisc02
        public String FieldMisc02 {
            get { return Cb_Misc02.Text; }
            set { Cb_Misc02.Text = value; }
        }
        #endregion
        #region FieldMisc03
        public String FieldMisc03 {
            get { return Cb_Misc03.Text; }
            set { Cb_Misc03.Text = value; }
        }
        #endregion
        #region FieldMisc04
        public String FieldMisc04 {
            get { return Cb_Misc04.Text; }
            set { Cb_Misc04.Text = value; }
        }
        #endregion
        #region FieldMisc05
        public String FieldMisc05 {
            get { return Cb_Misc05.Text; }
            set { Cb_Misc05.Text = value; }
        }
        #endregion
        #region FieldMisc06
        public String FieldMisc06 {
            get { return Cb_Misc06.Text; }
            set { Cb_Misc06.Text = value; }
        }
        #endregion
        #region FieldMisc07
        public String FieldMisc07 {
            get { return Cb_Misc07.Text; }
            set { Cb_Misc07.Text = value; }
        }
        #endregion
        #region FieldMisc08
        public String FieldMisc08 {
            get { return Cb_Misc08.Text; }
            set { Cb_Misc08.Text = value; }
        }
        #endregion
        #region FieldMisc09
        public String FieldMisc09 {
            get { return Cb_Misc09.Text; }
            set { Cb_Misc09.Text = value; }
        }
        #endregion
        #region FieldMisc10
        public String FieldMisc10 {
            get { return Cb_Misc10.Text; }
            set { Cb_Misc10.Text = value; }
        }
        #endregion
        #region FieldMisc11
        public String FieldMisc11 {
            get { return Ed_Misc11.Text; }
            set { Ed_Misc11.Text = value; }
        }
        #endregion
        #region FieldMisc12
        public String FieldMisc12 {
            get { return Ed_Misc12.Text; }
            set { Ed_Misc12.Text = value; }
        }
        #endregion
        #region Constructeurs
        public CustomFieldsPanel() {
            InitializeComponent();

            // ResizeRedraw repaints the whole control on each resize, and the buffering styles
            // keep that repaint from flickering.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        #endregion

        public SQLiteConnection DBConnection = new SQLiteConnection();
        public int Id_File = -1;
        public int Id_Ref = -1;

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            Tag = 1;                                        // Panel est chargé

            // Applies the DPI-scaled margin once the control is loaded.
            Padding = InMargin;

            ControlsState();
            // Called directly so the column and memo sizes are computed once after the padding is
            // set.
            OnResize(e);
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);

            // Redimensionner
            pan_Left.Width = ((Ed_Misc12.Width - GfxLib.Screen.Scale.Factor.ToInt(15)) / 2);
            // The left column is half of the memo width less a scaled 15-pixel gap, and the right
            // column matches it. At factor 1 with a memo width of 604, (604 - 15) / 2 = 294 each,
            // which leaves a 16-pixel gap.
            pan_Right.Width = pan_Left.Width;

            // The space below the bottom of Cb_Misc09 (its Top plus its 20-pixel height) is split
            // equally between the memos. At designer size with padding 10, 0, 10, 10: (359 - 195 -
            // 0 - 10) / 2 = 77 each.
            pan_Memo1.Height = (Height - (Cb_Misc09.Top + GfxLib.Screen.Scale.Factor.ToInt(20)) - Padding.Top - Padding.Bottom) / 2;
            pan_Memo2.Height = pan_Memo1.Height;
        }

        // -------
        // Gestion de l'affichage des controles
        //
        void ControlsState() {
        }
        // -------
        // Remplir les contrôles avec les bonnes valeurs
        //
        public void RefreshCtrl() {
            // Labels reload through RefreshCtrl and combos rebuild their lists. It is public so
            // callers can reload after the data changes.
            for (int i = 1; i <= 12; i++)
                ((DataCustomLabel) Controls.Find("Lab_Misc" + i.ToString("00"), true)[0]).RefreshCtrl();

            for (int i = 1; i <= 10; i++)
                ((DataComboBox)Controls.Find("Cb_Misc" + i.ToString("00"), true)[0]).RefreshDropDownList();
        }

        void SetDataTag() {
            // With tag "X", Lab_Misc07 and Cb_Misc07 both get "X_Misc07", so each label shares its
            // field name with its combo. The memo labels get _Misc11 and _Misc12.
            if (DataTag != string.Empty) {
                for (int i = 1; i <= 12; i++)
                    ((DataCustomLabel) Controls.Find("Lab_Misc" + i.ToString("00"), true)[0]).DataFieldName = DataTag + "_Misc" + i.ToString("00");

                for (int i = 1; i <= 10; i++)
                    ((DataComboBox)Controls.Find("Cb_Misc" + i.ToString("00"), true)[0]).DataFieldName = DataTag + "_Misc" + i.ToString("00");
            }
        }

        #region Change
        public delegate void TextChangeHandler(object sender, EventArgs e);
        public event TextChangeHandler TextChange;
        protected virtual void OnTextChange(EventArgs e) {
            // The panel itself is passed as sender, not the child control that changed.
            if (TextChange != null) { TextChange(this, e); }
        }
        /// <summary>
        /// A shared handler wired to the Change event of all ten combos and to TextChanged of both
        /// memo boxes.
        /// </summary>
        void Cb_Change(object sender, EventArgs e) {
            OnTextChange(e);
        }
        #endregion

        private void CustomFieldsPanel_VisibleChanged(object sender, EventArgs e) {
            // VisibleChanged also fires on hide, so without the flag every show or hide would
            // refresh the lists again.
            if (!ComboLoaded) {
                ComboLoaded = true;
                RefreshCtrl();
            }
        }

        /// <summary>
        /// components owns ToolTip_Std, so disposing it releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Docking follows collection order: the control added last docks first. That is why each
        /// column adds its controls bottom-up, so Lab_Misc01 and Lab_Misc02 end up topmost.
        /// pan_Memo2, added last, takes the bottom edge, with pan_Memo1 above it. The empty 5-pixel
        /// controls space out the label and combo pairs.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.Ed_Misc11 = new TextBox();
            this.Ed_Misc12 = new TextBox();
            this.ToolTip_Std = new ToolTip(this.components);
            this.pan_Left = new Panel();
            this.pan_Right = new Panel();
            this.pan_Memo1 = new Panel();
            this.pan_Memo2 = new Panel();
            this.Cb_Misc10 = new DataComboBox();
            this.Lab_Misc10 = new DataCustomLabel();
            this.emptyCtrl5 = new EmptyCtrl();
            this.Cb_Misc08 = new DataComboBox();
            this.Lab_Misc08 = new DataCustomLabel();
            this.emptyCtrl6 = new EmptyCtrl();
            this.Cb_Misc06 = new DataComboBox();
            this.Lab_Misc06 = new DataCustomLabel();
            this.emptyCtrl7 = new EmptyCtrl();
            this.Cb_Misc04 = new DataComboBox();
            this.Lab_Misc04 = new DataCustomLabel();
            this.emptyCtrl8 = new EmptyCtrl();
            this.Cb_Misc02 = new DataComboBox();
            this.Lab_Misc02 = new DataCustomLabel();
            this.Cb_Misc09 = new DataComboBox();
            this.Lab_Misc09 = new DataCustomLabel();
            this.emptyCtrl1 = new EmptyCtrl();
            this.Cb_Misc07 = new DataComboBox();
            this.Lab_Misc07 = new DataCustomLabel();
            this.emptyCtrl2 = new EmptyCtrl();
            this.Cb_Misc05 = new DataComboBox();
            this.Lab_Misc05 = new DataCustomLabel();
            this.emptyCtrl3 = new EmptyCtrl();
            this.Cb_Misc03 = new DataComboBox();
            this.Lab_Misc03 = new DataCustomLabel();
            this.emptyCtrl4 = new EmptyCtrl();
            this.Cb_Misc01 = new DataComboBox();
            this.Lab_Misc01 = new DataCustomLabel();
            this.Lab_Misc11 = new DataCustomLabel();
            this.Lab_Misc12 = new DataCustomLabel();
            this.pan_Left.SuspendLayout();
            this.pan_Right.SuspendLayout();
            this.pan_Memo1.SuspendLayout();
            this.pan_Memo2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ed_Misc11
            // 
            this.Ed_Misc11.Dock = DockStyle.Fill;
            this.Ed_Misc11.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Misc11.Location = new Point(0, 20);
            this.Ed_Misc11.Margin = new Padding(0);
            this.Ed_Misc11.Multiline = true;
            this.Ed_Misc11.Name = "Ed_Misc11";
            this.Ed_Misc11.Size = new Size(604, 43);
            this.Ed_Misc11.TabIndex = 1;
            this.Ed_Misc11.TextChanged += new EventHandler(this.Cb_Change);
            // 
            // Ed_Misc12
            // 
            this.Ed_Misc12.Dock = DockStyle.Fill;
            this.Ed_Misc12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Misc12.Location = new Point(0, 20);
            this.Ed_Misc12.Margin = new Padding(0);
            this.Ed_Misc12.Multiline = true;
            this.Ed_Misc12.Name = "Ed_Misc12";
            this.Ed_Misc12.Size = new Size(604, 41);
            this.Ed_Misc12.TabIndex = 2;
            this.Ed_Misc12.TextChanged += new EventHandler(this.Cb_Change);
            // 
            // pan_Left
            // 
            this.pan_Left.Controls.Add(this.Cb_Misc09);
            this.pan_Left.Controls.Add(this.Lab_Misc09);
            this.pan_Left.Controls.Add(this.emptyCtrl1);
            this.pan_Left.Controls.Add(this.Cb_Misc07);
            this.pan_Left.Controls.Add(this.Lab_Misc07);
            this.pan_Left.Controls.Add(this.emptyCtrl2);
            this.pan_Left.Controls.Add(this.Cb_Misc05);
            this.pan_Left.Controls.Add(this.Lab_Misc05);
            this.pan_Left.Controls.Add(this.emptyCtrl3);
            this.pan_Left.Controls.Add(this.Cb_Misc03);
            this.pan_Left.Controls.Add(this.Lab_Misc03);
            this.pan_Left.Controls.Add(this.emptyCtrl4);
            this.pan_Left.Controls.Add(this.Cb_Misc01);
            this.pan_Left.Controls.Add(this.Lab_Misc01);
            this.pan_Left.Dock = DockStyle.Left;
            this.pan_Left.Location = new Point(0, 0);
            this.pan_Left.Name = "pan_Left";
            this.pan_Left.Size = new Size(278, 235);
            this.pan_Left.TabIndex = 0;
            // 
            // pan_Right
            // 
            this.pan_Right.Controls.Add(this.Cb_Misc10);
            this.pan_Right.Controls.Add(this.Lab_Misc10);
            this.pan_Right.Controls.Add(this.emptyCtrl5);
            this.pan_Right.Controls.Add(this.Cb_Misc08);
            this.pan_Right.Controls.Add(this.Lab_Misc08);
            this.pan_Right.Controls.Add(this.emptyCtrl6);
            this.pan_Right.Controls.Add(this.Cb_Misc06);
            this.pan_Right.Controls.Add(this.Lab_Misc06);
            this.pan_Right.Controls.Add(this.emptyCtrl7);
            this.pan_Right.Controls.Add(this.Cb_Misc04);
            this.pan_Right.Controls.Add(this.Lab_Misc04);
            this.pan_Right.Controls.Add(this.emptyCtrl8);
            this.pan_Right.Controls.Add(this.Cb_Misc02);
            this.pan_Right.Controls.Add(this.Lab_Misc02);
            this.pan_Right.Dock = DockStyle.Right;
            this.pan_Right.Location = new Point(348, 0);
            this.pan_Right.Name = "pan_Right";
            this.pan_Right.Size = new Size(256, 235);
            this.pan_Right.TabIndex = 1;
            // 
            // pan_Memo1
            // 
            this.pan_Memo1.Controls.Add(this.Ed_Misc11);
            this.pan_Memo1.Controls.Add(this.Lab_Misc11);
            this.pan_Memo1.Dock = DockStyle.Bottom;
            this.pan_Memo1.Location = new Point(0, 235);
            this.pan_Memo1.Name = "pan_Memo1";
            this.pan_Memo1.Padding = new Padding(0, 5, 0, 0);
            this.pan_Memo1.Size = new Size(604, 63);
            this.pan_Memo1.TabIndex = 3;
            // 
            // pan_Memo2
            // 
            this.pan_Memo2.Controls.Add(this.Ed_Misc12);
            this.pan_Memo2.Controls.Add(this.Lab_Misc12);
            this.pan_Memo2.Dock = DockStyle.Bottom;
            this.pan_Memo2.Location = new Point(0, 298);
            this.pan_Memo2.Name = "pan_Memo2";
            this.pan_Memo2.Padding = new Padding(0, 5, 0, 0);
            this.pan_Memo2.Size = new Size(604, 61);
            this.pan_Memo2.TabIndex = 173;
            // 
            // Cb_Misc10
            // 
            this.Cb_Misc10.ActiveToolTip = true;
            this.Cb_Misc10.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc10.CanEdit = true;
            this.Cb_Misc10.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc10.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc10.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc10.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc10.ComboBoxItemHeight = 14;
            this.Cb_Misc10.DataBaseBuildListField = "";
            this.Cb_Misc10.DataFieldName = "";
            this.Cb_Misc10.Dock = DockStyle.Top;
            this.Cb_Misc10.Font = new Font("Arial", 8.25F);
            this.Cb_Misc10.ForeColor = Color.Black;
            this.Cb_Misc10.HideLabel = true;
            this.Cb_Misc10.IsFlat = false;
            this.Cb_Misc10.Location = new Point(0, 175);
            this.Cb_Misc10.Name = "Cb_Misc10";
            this.Cb_Misc10.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc10.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc10.NoSelectionVisible = false;
            this.Cb_Misc10.ReadOnly = false;
            this.Cb_Misc10.Size = new Size(256, 20);
            this.Cb_Misc10.Sorted = true;
            this.Cb_Misc10.TabIndex = 5;
            this.Cb_Misc10.TabStop = false;
            this.Cb_Misc10.Title = "Pays";
            this.Cb_Misc10.UseFileId = false;
            this.Cb_Misc10.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc10
            // 
            this.Lab_Misc10.DataFieldName = "";
            this.Lab_Misc10.Dock = DockStyle.Top;
            this.Lab_Misc10.FlatStyle = FlatStyle.System;
            this.Lab_Misc10.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc10.Location = new Point(0, 160);
            this.Lab_Misc10.Margin = new Padding(0);
            this.Lab_Misc10.Name = "Lab_Misc10";
            this.Lab_Misc10.ReadOnly = false;
            this.Lab_Misc10.Size = new Size(256, 15);
            this.Lab_Misc10.TabIndex = 167;
            this.Lab_Misc10.TabStop = true;
            this.Lab_Misc10.Text = "dataCustomLabel10";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc10, "Double-cliquez pour modifier");
            this.Lab_Misc10.UseFileId = false;
            // 
            // emptyCtrl5
            // 
            this.emptyCtrl5.BackColor = Color.Transparent;
            this.emptyCtrl5.Dock = DockStyle.Top;
            this.emptyCtrl5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl5.Location = new Point(0, 155);
            this.emptyCtrl5.Name = "emptyCtrl5";
            this.emptyCtrl5.Size = new Size(256, 5);
            this.emptyCtrl5.TabIndex = 169;
            // 
            // Cb_Misc08
            // 
            this.Cb_Misc08.ActiveToolTip = true;
            this.Cb_Misc08.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc08.CanEdit = true;
            this.Cb_Misc08.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc08.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc08.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc08.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc08.ComboBoxItemHeight = 14;
            this.Cb_Misc08.DataBaseBuildListField = "";
            this.Cb_Misc08.DataFieldName = "";
            this.Cb_Misc08.Dock = DockStyle.Top;
            this.Cb_Misc08.Font = new Font("Arial", 8.25F);
            this.Cb_Misc08.ForeColor = Color.Black;
            this.Cb_Misc08.HideLabel = true;
            this.Cb_Misc08.IsFlat = false;
            this.Cb_Misc08.Location = new Point(0, 135);
            this.Cb_Misc08.Name = "Cb_Misc08";
            this.Cb_Misc08.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc08.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc08.NoSelectionVisible = false;
            this.Cb_Misc08.ReadOnly = false;
            this.Cb_Misc08.Size = new Size(256, 20);
            this.Cb_Misc08.Sorted = true;
            this.Cb_Misc08.TabIndex = 4;
            this.Cb_Misc08.TabStop = false;
            this.Cb_Misc08.Title = "Pays";
            this.Cb_Misc08.UseFileId = false;
            this.Cb_Misc08.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc08
            // 
            this.Lab_Misc08.DataFieldName = "";
            this.Lab_Misc08.Dock = DockStyle.Top;
            this.Lab_Misc08.FlatStyle = FlatStyle.System;
            this.Lab_Misc08.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc08.Location = new Point(0, 120);
            this.Lab_Misc08.Margin = new Padding(0);
            this.Lab_Misc08.Name = "Lab_Misc08";
            this.Lab_Misc08.ReadOnly = false;
            this.Lab_Misc08.Size = new Size(256, 15);
            this.Lab_Misc08.TabIndex = 165;
            this.Lab_Misc08.TabStop = true;
            this.Lab_Misc08.Text = "dataCustomLabel8";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc08, "Double-cliquez pour modifier");
            this.Lab_Misc08.UseFileId = false;
            // 
            // emptyCtrl6
            // 
            this.emptyCtrl6.BackColor = Color.Transparent;
            this.emptyCtrl6.Dock = DockStyle.Top;
            this.emptyCtrl6.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl6.Location = new Point(0, 115);
            this.emptyCtrl6.Name = "emptyCtrl6";
            this.emptyCtrl6.Size = new Size(256, 5);
            this.emptyCtrl6.TabIndex = 170;
            // 
            // Cb_Misc06
            // 
            this.Cb_Misc06.ActiveToolTip = true;
            this.Cb_Misc06.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc06.CanEdit = true;
            this.Cb_Misc06.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc06.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc06.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc06.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc06.ComboBoxItemHeight = 14;
            this.Cb_Misc06.DataBaseBuildListField = "";
            this.Cb_Misc06.DataFieldName = "";
            this.Cb_Misc06.Dock = DockStyle.Top;
            this.Cb_Misc06.Font = new Font("Arial", 8.25F);
            this.Cb_Misc06.ForeColor = Color.Black;
            this.Cb_Misc06.HideLabel = true;
            this.Cb_Misc06.IsFlat = false;
            this.Cb_Misc06.Location = new Point(0, 95);
            this.Cb_Misc06.Name = "Cb_Misc06";
            this.Cb_Misc06.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc06.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc06.NoSelectionVisible = false;
            this.Cb_Misc06.ReadOnly = false;
            this.Cb_Misc06.Size = new Size(256, 20);
            this.Cb_Misc06.Sorted = true;
            this.Cb_Misc06.TabIndex = 3;
            this.Cb_Misc06.TabStop = false;
            this.Cb_Misc06.Title = "Pays";
            this.Cb_Misc06.UseFileId = false;
            this.Cb_Misc06.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc06
            // 
            this.Lab_Misc06.DataFieldName = "";
            this.Lab_Misc06.Dock = DockStyle.Top;
            this.Lab_Misc06.FlatStyle = FlatStyle.System;
            this.Lab_Misc06.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc06.Location = new Point(0, 80);
            this.Lab_Misc06.Margin = new Padding(0);
            this.Lab_Misc06.Name = "Lab_Misc06";
            this.Lab_Misc06.ReadOnly = false;
            this.Lab_Misc06.Size = new Size(256, 15);
            this.Lab_Misc06.TabIndex = 163;
            this.Lab_Misc06.TabStop = true;
            this.Lab_Misc06.Text = "dataCustomLabel6";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc06, "Double-cliquez pour modifier");
            this.Lab_Misc06.UseFileId = false;
            // 
            // emptyCtrl7
            // 
            this.emptyCtrl7.BackColor = Color.Transparent;
            this.emptyCtrl7.Dock = DockStyle.Top;
            this.emptyCtrl7.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl7.Location = new Point(0, 75);
            this.emptyCtrl7.Name = "emptyCtrl7";
            this.emptyCtrl7.Size = new Size(256, 5);
            this.emptyCtrl7.TabIndex = 171;
            // 
            // Cb_Misc04
            // 
            this.Cb_Misc04.ActiveToolTip = true;
            this.Cb_Misc04.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc04.CanEdit = true;
            this.Cb_Misc04.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc04.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc04.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc04.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc04.ComboBoxItemHeight = 14;
            this.Cb_Misc04.DataBaseBuildListField = "";
            this.Cb_Misc04.DataFieldName = "";
            this.Cb_Misc04.Dock = DockStyle.Top;
            this.Cb_Misc04.Font = new Font("Arial", 8.25F);
            this.Cb_Misc04.ForeColor = Color.Black;
            this.Cb_Misc04.HideLabel = true;
            this.Cb_Misc04.IsFlat = false;
            this.Cb_Misc04.Location = new Point(0, 55);
            this.Cb_Misc04.Name = "Cb_Misc04";
            this.Cb_Misc04.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc04.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc04.NoSelectionVisible = false;
            this.Cb_Misc04.ReadOnly = false;
            this.Cb_Misc04.Size = new Size(256, 20);
            this.Cb_Misc04.Sorted = true;
            this.Cb_Misc04.TabIndex = 2;
            this.Cb_Misc04.TabStop = false;
            this.Cb_Misc04.Title = "Pays";
            this.Cb_Misc04.UseFileId = false;
            this.Cb_Misc04.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc04
            // 
            this.Lab_Misc04.DataFieldName = "";
            this.Lab_Misc04.Dock = DockStyle.Top;
            this.Lab_Misc04.FlatStyle = FlatStyle.System;
            this.Lab_Misc04.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc04.Location = new Point(0, 40);
            this.Lab_Misc04.Margin = new Padding(0);
            this.Lab_Misc04.Name = "Lab_Misc04";
            this.Lab_Misc04.ReadOnly = false;
            this.Lab_Misc04.Size = new Size(256, 15);
            this.Lab_Misc04.TabIndex = 161;
            this.Lab_Misc04.TabStop = true;
            this.Lab_Misc04.Text = "dataCustomLabel4";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc04, "Double-cliquez pour modifier");
            this.Lab_Misc04.UseFileId = false;
            // 
            // emptyCtrl8
            // 
            this.emptyCtrl8.BackColor = Color.Transparent;
            this.emptyCtrl8.Dock = DockStyle.Top;
            this.emptyCtrl8.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl8.Location = new Point(0, 35);
            this.emptyCtrl8.Name = "emptyCtrl8";
            this.emptyCtrl8.Size = new Size(256, 5);
            this.emptyCtrl8.TabIndex = 172;
            // 
            // Cb_Misc02
            // 
            this.Cb_Misc02.ActiveToolTip = true;
            this.Cb_Misc02.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc02.CanEdit = true;
            this.Cb_Misc02.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc02.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc02.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc02.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc02.ComboBoxItemHeight = 14;
            this.Cb_Misc02.DataBaseBuildListField = "";
            this.Cb_Misc02.DataFieldName = "";
            this.Cb_Misc02.Dock = DockStyle.Top;
            this.Cb_Misc02.Font = new Font("Arial", 8.25F);
            this.Cb_Misc02.ForeColor = Color.Black;
            this.Cb_Misc02.HideLabel = true;
            this.Cb_Misc02.IsFlat = false;
            this.Cb_Misc02.Location = new Point(0, 15);
            this.Cb_Misc02.Name = "Cb_Misc02";
            this.Cb_Misc02.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc02.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc02.NoSelectionVisible = false;
            this.Cb_Misc02.ReadOnly = false;
            this.Cb_Misc02.Size = new Size(256, 20);
            this.Cb_Misc02.Sorted = true;
            this.Cb_Misc02.TabIndex = 1;
            this.Cb_Misc02.TabStop = false;
            this.Cb_Misc02.Title = "Pays";
            this.Cb_Misc02.UseFileId = false;
            this.Cb_Misc02.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc02
            // 
            this.Lab_Misc02.DataFieldName = "";
            this.Lab_Misc02.Dock = DockStyle.Top;
            this.Lab_Misc02.FlatStyle = FlatStyle.System;
            this.Lab_Misc02.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc02.Location = new Point(0, 0);
            this.Lab_Misc02.Margin = new Padding(0);
            this.Lab_Misc02.Name = "Lab_Misc02";
            this.Lab_Misc02.ReadOnly = false;
            this.Lab_Misc02.Size = new Size(256, 15);
            this.Lab_Misc02.TabIndex = 151;
            this.Lab_Misc02.TabStop = true;
            this.Lab_Misc02.Text = "dataCustomLabel2";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc02, "Double-cliquez pour modifier");
            this.Lab_Misc02.UseFileId = false;
            // 
            // Cb_Misc09
            // 
            this.Cb_Misc09.ActiveToolTip = true;
            this.Cb_Misc09.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc09.CanEdit = true;
            this.Cb_Misc09.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc09.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc09.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc09.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc09.ComboBoxItemHeight = 14;
            this.Cb_Misc09.DataBaseBuildListField = "";
            this.Cb_Misc09.DataFieldName = "";
            this.Cb_Misc09.Dock = DockStyle.Top;
            this.Cb_Misc09.Font = new Font("Arial", 8.25F);
            this.Cb_Misc09.ForeColor = Color.Black;
            this.Cb_Misc09.HideLabel = true;
            this.Cb_Misc09.IsFlat = false;
            this.Cb_Misc09.Location = new Point(0, 175);
            this.Cb_Misc09.Name = "Cb_Misc09";
            this.Cb_Misc09.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc09.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc09.NoSelectionVisible = false;
            this.Cb_Misc09.ReadOnly = false;
            this.Cb_Misc09.Size = new Size(278, 20);
            this.Cb_Misc09.Sorted = true;
            this.Cb_Misc09.TabIndex = 5;
            this.Cb_Misc09.TabStop = false;
            this.Cb_Misc09.Title = "Pays";
            this.Cb_Misc09.UseFileId = false;
            this.Cb_Misc09.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc09
            // 
            this.Lab_Misc09.DataFieldName = "";
            this.Lab_Misc09.Dock = DockStyle.Top;
            this.Lab_Misc09.FlatStyle = FlatStyle.System;
            this.Lab_Misc09.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc09.Location = new Point(0, 160);
            this.Lab_Misc09.Margin = new Padding(0);
            this.Lab_Misc09.Name = "Lab_Misc09";
            this.Lab_Misc09.ReadOnly = false;
            this.Lab_Misc09.Size = new Size(278, 15);
            this.Lab_Misc09.TabIndex = 159;
            this.Lab_Misc09.TabStop = true;
            this.Lab_Misc09.Text = "dataCustomLabel9";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc09, "Double-cliquez pour modifier");
            this.Lab_Misc09.UseFileId = false;
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = Color.Transparent;
            this.emptyCtrl1.Dock = DockStyle.Top;
            this.emptyCtrl1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new Point(0, 155);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new Size(278, 5);
            this.emptyCtrl1.TabIndex = 168;
            // 
            // Cb_Misc07
            // 
            this.Cb_Misc07.ActiveToolTip = true;
            this.Cb_Misc07.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc07.CanEdit = true;
            this.Cb_Misc07.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc07.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc07.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc07.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc07.ComboBoxItemHeight = 14;
            this.Cb_Misc07.DataBaseBuildListField = "";
            this.Cb_Misc07.DataFieldName = "";
            this.Cb_Misc07.Dock = DockStyle.Top;
            this.Cb_Misc07.Font = new Font("Arial", 8.25F);
            this.Cb_Misc07.ForeColor = Color.Black;
            this.Cb_Misc07.HideLabel = true;
            this.Cb_Misc07.IsFlat = false;
            this.Cb_Misc07.Location = new Point(0, 135);
            this.Cb_Misc07.Name = "Cb_Misc07";
            this.Cb_Misc07.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc07.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc07.NoSelectionVisible = false;
            this.Cb_Misc07.ReadOnly = false;
            this.Cb_Misc07.Size = new Size(278, 20);
            this.Cb_Misc07.Sorted = true;
            this.Cb_Misc07.TabIndex = 4;
            this.Cb_Misc07.TabStop = false;
            this.Cb_Misc07.Title = "Pays";
            this.Cb_Misc07.UseFileId = false;
            this.Cb_Misc07.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc07
            // 
            this.Lab_Misc07.DataFieldName = "";
            this.Lab_Misc07.Dock = DockStyle.Top;
            this.Lab_Misc07.FlatStyle = FlatStyle.System;
            this.Lab_Misc07.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc07.Location = new Point(0, 120);
            this.Lab_Misc07.Margin = new Padding(0);
            this.Lab_Misc07.Name = "Lab_Misc07";
            this.Lab_Misc07.ReadOnly = false;
            this.Lab_Misc07.Size = new Size(278, 15);
            this.Lab_Misc07.TabIndex = 157;
            this.Lab_Misc07.TabStop = true;
            this.Lab_Misc07.Text = "dataCustomLabel7";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc07, "Double-cliquez pour modifier");
            this.Lab_Misc07.UseFileId = false;
            // 
            // emptyCtrl2
            // 
            this.emptyCtrl2.BackColor = Color.Transparent;
            this.emptyCtrl2.Dock = DockStyle.Top;
            this.emptyCtrl2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl2.Location = new Point(0, 115);
            this.emptyCtrl2.Name = "emptyCtrl2";
            this.emptyCtrl2.Size = new Size(278, 5);
            this.emptyCtrl2.TabIndex = 169;
            // 
            // Cb_Misc05
            // 
            this.Cb_Misc05.ActiveToolTip = true;
            this.Cb_Misc05.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc05.CanEdit = true;
            this.Cb_Misc05.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc05.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc05.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc05.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc05.ComboBoxItemHeight = 14;
            this.Cb_Misc05.DataBaseBuildListField = "";
            this.Cb_Misc05.DataFieldName = "";
            this.Cb_Misc05.Dock = DockStyle.Top;
            this.Cb_Misc05.Font = new Font("Arial", 8.25F);
            this.Cb_Misc05.ForeColor = Color.Black;
            this.Cb_Misc05.HideLabel = true;
            this.Cb_Misc05.IsFlat = false;
            this.Cb_Misc05.Location = new Point(0, 95);
            this.Cb_Misc05.Name = "Cb_Misc05";
            this.Cb_Misc05.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc05.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc05.NoSelectionVisible = false;
            this.Cb_Misc05.ReadOnly = false;
            this.Cb_Misc05.Size = new Size(278, 20);
            this.Cb_Misc05.Sorted = true;
            this.Cb_Misc05.TabIndex = 3;
            this.Cb_Misc05.TabStop = false;
            this.Cb_Misc05.Title = "Pays";
            this.Cb_Misc05.UseFileId = false;
            this.Cb_Misc05.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc05
            // 
            this.Lab_Misc05.DataFieldName = "";
            this.Lab_Misc05.Dock = DockStyle.Top;
            this.Lab_Misc05.FlatStyle = FlatStyle.System;
            this.Lab_Misc05.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc05.Location = new Point(0, 80);
            this.Lab_Misc05.Margin = new Padding(0);
            this.Lab_Misc05.Name = "Lab_Misc05";
            this.Lab_Misc05.ReadOnly = false;
            this.Lab_Misc05.Size = new Size(278, 15);
            this.Lab_Misc05.TabIndex = 155;
            this.Lab_Misc05.TabStop = true;
            this.Lab_Misc05.Text = "dataCustomLabel5";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc05, "Double-cliquez pour modifier");
            this.Lab_Misc05.UseFileId = false;
            // 
            // emptyCtrl3
            // 
            this.emptyCtrl3.BackColor = Color.Transparent;
            this.emptyCtrl3.Dock = DockStyle.Top;
            this.emptyCtrl3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl3.Location = new Point(0, 75);
            this.emptyCtrl3.Name = "emptyCtrl3";
            this.emptyCtrl3.Size = new Size(278, 5);
            this.emptyCtrl3.TabIndex = 170;
            // 
            // Cb_Misc03
            // 
            this.Cb_Misc03.ActiveToolTip = true;
            this.Cb_Misc03.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc03.CanEdit = true;
            this.Cb_Misc03.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc03.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc03.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc03.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc03.ComboBoxItemHeight = 14;
            this.Cb_Misc03.DataBaseBuildListField = "";
            this.Cb_Misc03.DataFieldName = "";
            this.Cb_Misc03.Dock = DockStyle.Top;
            this.Cb_Misc03.Font = new Font("Arial", 8.25F);
            this.Cb_Misc03.ForeColor = Color.Black;
            this.Cb_Misc03.HideLabel = true;
            this.Cb_Misc03.IsFlat = false;
            this.Cb_Misc03.Location = new Point(0, 55);
            this.Cb_Misc03.Name = "Cb_Misc03";
            this.Cb_Misc03.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc03.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc03.NoSelectionVisible = false;
            this.Cb_Misc03.ReadOnly = false;
            this.Cb_Misc03.Size = new Size(278, 20);
            this.Cb_Misc03.Sorted = true;
            this.Cb_Misc03.TabIndex = 2;
            this.Cb_Misc03.TabStop = false;
            this.Cb_Misc03.Title = "Pays";
            this.Cb_Misc03.UseFileId = false;
            this.Cb_Misc03.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc03
            // 
            this.Lab_Misc03.DataFieldName = "";
            this.Lab_Misc03.Dock = DockStyle.Top;
            this.Lab_Misc03.FlatStyle = FlatStyle.System;
            this.Lab_Misc03.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc03.Location = new Point(0, 40);
            this.Lab_Misc03.Margin = new Padding(0);
            this.Lab_Misc03.Name = "Lab_Misc03";
            this.Lab_Misc03.ReadOnly = false;
            this.Lab_Misc03.Size = new Size(278, 15);
            this.Lab_Misc03.TabIndex = 153;
            this.Lab_Misc03.TabStop = true;
            this.Lab_Misc03.Text = "dataCustomLabel3";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc03, "Double-cliquez pour modifier");
            this.Lab_Misc03.UseFileId = false;
            // 
            // emptyCtrl4
            // 
            this.emptyCtrl4.BackColor = Color.Transparent;
            this.emptyCtrl4.Dock = DockStyle.Top;
            this.emptyCtrl4.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl4.Location = new Point(0, 35);
            this.emptyCtrl4.Name = "emptyCtrl4";
            this.emptyCtrl4.Size = new Size(278, 5);
            this.emptyCtrl4.TabIndex = 171;
            // 
            // Cb_Misc01
            // 
            this.Cb_Misc01.ActiveToolTip = true;
            this.Cb_Misc01.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Misc01.CanEdit = true;
            this.Cb_Misc01.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Misc01.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Misc01.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Misc01.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Misc01.ComboBoxItemHeight = 14;
            this.Cb_Misc01.DataBaseBuildListField = "";
            this.Cb_Misc01.DataFieldName = "";
            this.Cb_Misc01.Dock = DockStyle.Top;
            this.Cb_Misc01.Font = new Font("Arial", 8.25F);
            this.Cb_Misc01.ForeColor = Color.Black;
            this.Cb_Misc01.HideLabel = true;
            this.Cb_Misc01.IsFlat = false;
            this.Cb_Misc01.Location = new Point(0, 15);
            this.Cb_Misc01.Name = "Cb_Misc01";
            this.Cb_Misc01.NoSelectionText = "Sélectionnez ...";
            this.Cb_Misc01.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Misc01.NoSelectionVisible = false;
            this.Cb_Misc01.ReadOnly = false;
            this.Cb_Misc01.Size = new Size(278, 20);
            this.Cb_Misc01.Sorted = true;
            this.Cb_Misc01.TabIndex = 1;
            this.Cb_Misc01.TabStop = false;
            this.Cb_Misc01.Title = "Pays";
            this.Cb_Misc01.UseFileId = false;
            this.Cb_Misc01.Change += new DataComboBox.ChangeHandler(this.Cb_Change);
            // 
            // Lab_Misc01
            // 
            this.Lab_Misc01.DataFieldName = "";
            this.Lab_Misc01.Dock = DockStyle.Top;
            this.Lab_Misc01.FlatStyle = FlatStyle.System;
            this.Lab_Misc01.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc01.Location = new Point(0, 0);
            this.Lab_Misc01.Margin = new Padding(0);
            this.Lab_Misc01.Name = "Lab_Misc01";
            this.Lab_Misc01.ReadOnly = false;
            this.Lab_Misc01.Size = new Size(278, 15);
            this.Lab_Misc01.TabIndex = 149;
            this.Lab_Misc01.TabStop = true;
            this.Lab_Misc01.Text = "dataCustomLabel1";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc01, "Double-cliquez pour modifier");
            this.Lab_Misc01.UseFileId = false;
            // 
            // Lab_Misc11
            // 
            this.Lab_Misc11.DataFieldName = "";
            this.Lab_Misc11.Dock = DockStyle.Top;
            this.Lab_Misc11.FlatStyle = FlatStyle.System;
            this.Lab_Misc11.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc11.Location = new Point(0, 5);
            this.Lab_Misc11.Margin = new Padding(0);
            this.Lab_Misc11.Name = "Lab_Misc11";
            this.Lab_Misc11.ReadOnly = false;
            this.Lab_Misc11.Size = new Size(604, 15);
            this.Lab_Misc11.TabIndex = 168;
            this.Lab_Misc11.TabStop = true;
            this.Lab_Misc11.Text = "dataCustomLabel11";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc11, "Double-cliquez pour modifier");
            this.Lab_Misc11.UseFileId = false;
            // 
            // Lab_Misc12
            // 
            this.Lab_Misc12.DataFieldName = "";
            this.Lab_Misc12.Dock = DockStyle.Top;
            this.Lab_Misc12.FlatStyle = FlatStyle.System;
            this.Lab_Misc12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Misc12.Location = new Point(0, 5);
            this.Lab_Misc12.Margin = new Padding(0);
            this.Lab_Misc12.Name = "Lab_Misc12";
            this.Lab_Misc12.ReadOnly = false;
            this.Lab_Misc12.Size = new Size(604, 15);
            this.Lab_Misc12.TabIndex = 169;
            this.Lab_Misc12.TabStop = true;
            this.Lab_Misc12.Text = "dataCustomLabel12";
            this.ToolTip_Std.SetToolTip(this.Lab_Misc12, "Double-cliquez pour modifier");
            this.Lab_Misc12.UseFileId = false;
            // 
            // CustomFieldsPanel
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.pan_Right);
            this.Controls.Add(this.pan_Left);
            this.Controls.Add(this.pan_Memo1);
            this.Controls.Add(this.pan_Memo2);
            this.Name = "CustomFieldsPanel";
            this.Size = new Size(604, 359);
            this.VisibleChanged += new EventHandler(this.CustomFieldsPanel_VisibleChanged);
            this.pan_Left.ResumeLayout(false);
            this.pan_Right.ResumeLayout(false);
            this.pan_Memo1.ResumeLayout(false);
            this.pan_Memo1.PerformLayout();
            this.pan_Memo2.ResumeLayout(false);
            this.pan_Memo2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
