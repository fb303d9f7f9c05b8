/*
 * Presents a three-state logical value as a titled drop-down, with a read-only text box that takes
 * the list's place when ReadOnly is set. Value holds the state: its setter maps the enum to a list
 * index, and Cb_List_TextChanged maps a user's pick back and raises Change, then ValueChanged.
 * Text, Checked and the custom item texts all go through Value or through RefreshComboBox, which
 * rebuilds the items and reapplies Value. The constructor has to run InitializeComponent before
 * RefreshComboBox, and OnLoad sets the control's height from the scaled title and list heights.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

namespace MiscCtrl
{
    public class YesNoComboBox : UserControl
    {
        private Label Lab_Title;
        [System.ComponentModel.Description("Lecture seule")]
        private bool _ReadOnly = false;
        /// <summary>
        /// Only one of the list and the read-only box is visible at a time, so the hidden one takes
        /// no space in the stack under the title.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
                if (value == true)
                {
                    Cb_List.Visible = false;
                    Ed_ReadOnly.Visible = true;
                }
                else
                {
                    Cb_List.Visible = true;
                    Ed_ReadOnly.Visible = false;
                }
            }
        }

        [System.ComponentModel.Description("Choix vide")]
        private bool _ShowNone = false;
        /// <summary>
        /// A rebuild moves Yes and No by one position, and it then reapplies Value so the same
        /// logical choice stays selected.
        /// </summary>
        public bool ShowNone
        {
            get
            {
                return _ShowNone;
            }
            set
            {
                _ShowNone = value;
                RefreshComboBox();
            }
        }

        [System.ComponentModel.Description("Titre")]
        public String Title
        {
            get
            {
                return Lab_Title.Text;
            }
            set
            {
                Lab_Title.Text = value;
            }
        }

        [System.ComponentModel.Description("Visibilité du titre")]
        private bool _TitleVisible = true;
        public bool TitleVisible
        {
            get { return _TitleVisible; }
            set
            {
                _TitleVisible = value;
                Lab_Title.Visible = _TitleVisible;
            }
        }

        /// <summary>
        /// This goes through Value, so setting the text also moves the list selection and updates
        /// the read-only box; CommonType.Logical does the conversion to and from a string.
        /// </summary>
        [System.ComponentModel.Description("Choix vide")]
        public string Text
        {
            get
            {
                return CommonType.Logical.ToString(Value);
            }
            set
            {
                Value = CommonType.Logical.FromString(value);
            }
        }

        [System.ComponentModel.Description("Police de la boite liste")]
        private System.Drawing.Font _ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
        /// <summary>
        /// The font goes to both the list and the read-only box so the two match when ReadOnly
        /// switches between them; the title keeps its own font.
        /// </summary>
        public System.Drawing.Font ComboBoxFont
        {
            get { return _ComboBoxFont; }
            set
            {
                _ComboBoxFont = value;
                Cb_List.Font = value;
                Ed_ReadOnly.Font = value;
            }
        }

        [System.ComponentModel.Description("Police de la boite liste")]
        private System.Windows.Forms.FlatStyle _ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
        public FlatStyle ComboBoxFlatStyle
        {
            get { return _ComboBoxFlatStyle; }
            set { _ComboBoxFlatStyle = value; Cb_List.FlatStyle = value; }
        }

        [System.ComponentModel.Description("Methode de dessin de la boite-liste")]
        public DrawMode ComboBoxDrawMode
        {
            get { return Cb_List.DrawMode; }
            set { Cb_List.DrawMode = value; }
        }

        [System.ComponentModel.Description("Hauteur des lignes de la boite-liste")]
        public int ComboBoxItemHeight
        {
            get
            {
                return Cb_List.ItemHeight;
            }
            set
            {
                Cb_List.ItemHeight = value;
            }
        }

        [System.ComponentModel.Description("Apparence du contrôle")]
        public enum Appearances
        {
            Origin,
            OwnerDraw
        }

        private Appearances _Appearance = Appearances.Origin;

        /// <summary>
        /// Only reading this property applies the owner-draw settings, a fixed owner-drawn mode
        /// with items 14 pixels high; setting it just stores the value.
        /// </summary>
        public Appearances Appearance
        {
            get
            {
                if (_Appearance == Appearances.OwnerDraw)
                {
                    ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
                    ComboBoxItemHeight = 14;
                }
                return _Appearance;
            }
            set
            {
                _Appearance = value;
                if (_Appearance == Appearances.OwnerDraw)
                {
                }
            }
        }

        [System.ComponentModel.Description("Valeur")]
        CommonType.Logical.Item _Value = CommonType.Logical.Item.None;
        public CommonType.Logical.Item Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
                // Without the None entry the list starts at Yes, so the index is the enum's
                // integer minus one: a value that converts to 2 selects index 1 when ShowNone is
                // off and index 2 when it is on.
                Cb_List.SelectedIndex = Convert.ToInt32(_Value) - (_ShowNone ? 0 : 1);
                // The read-only box shows the same label as the selected list item.
                Ed_ReadOnly.Text = Cb_List.Text;
            }
        }

        /// <summary>
        /// Only Yes reads as true; No and None both read as false, and setting false stores No,
        /// never None.
        /// </summary>
        [System.ComponentModel.Description("Valeur logique")]
        public bool Checked
        {
            get
            {
                if (Value == CommonType.Logical.Item.Yes) return true; else  return false;
            }
            set
            {
                if (value == true)  Value = CommonType.Logical.Item.Yes; else Value = CommonType.Logical.Item.No; 
            }
        }

        [System.ComponentModel.Description("Text pour la valeur None")]
        private string _CustomNoneText = "";
        /// <summary>
        /// An empty string keeps the default text from CommonType.Logical; any other value replaces
        /// that item's label in the rebuild this setter starts.
        /// </summary>
        public string CustomNoneText
        {
            get { return _CustomNoneText; }
            set { _CustomNoneText = value; RefreshComboBox();}
        }

        [System.ComponentModel.Description("Text pour la valeur Yes")]
        private string _CustomYesText = "";
        public string CustomYesText
        {
            get { return _CustomYesText; }
            set { _CustomYesText = value; RefreshComboBox(); }
        }

        [System.ComponentModel.Description("Text pour la valeur False")]
        private string _CustomNoText = "";
        public string CustomNoText
        {
            get { return _CustomNoText; }
            set { _CustomNoText = value; RefreshComboBox(); }
        }


        private ModComboBox Cb_List;
        private System.Windows.Forms.TextBox Ed_ReadOnly;


        private System.ComponentModel.IContainer components = null;

        public YesNoComboBox()
            : base()
        {
            // InitializeComponent must come first, because RefreshComboBox below fills Cb_List,
            // which does not exist before then.
            this.InitializeComponent();
            // These styles make the control paint itself with double buffering and repaint on
            // resize, and let it take focus and use a transparent back colour.
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            base.SetStyle(ControlStyles.ResizeRedraw, true);
            base.SetStyle(ControlStyles.Selectable, true);
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;
            // Fills the list with the default texts and selects the initial Value.
            RefreshComboBox();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Lab_Title.Height = 15;
            Lab_Title.BackColor = this.BackColor;

            // Both heights go through the GfxLib screen scale factor before the control's own
            // height is worked out from them.
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            Cb_List.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Cb_List.ItemHeight);

            // Only the title and the list count toward the height: a visible 15-pixel title over a
            // 22-pixel list gives 37, and a hidden title gives 22.
            this.Height = (TitleVisible ? Lab_Title.Height : 0) + Cb_List.Height;
            ControlsState();
            ControlsResize();
        }

        private void ControlsState()
        {
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsResize();
        }

        private void ControlsResize()
        {
        }

        private void Cb_List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Marking every key press as handled blocks typed text, so the value can change only
            // by picking an item.
            e.Handled = true;
        }

        private void Cb_List_TextChanged(object sender, EventArgs e)
        {
            // When nothing is selected, _Value keeps its old value, but both events below still
            // fire.
            if (Cb_List.SelectedItem != null)
            {
                // This reverses the mapping in the Value setter: with ShowNone off, index 0
                // becomes integer 1 and index 1 becomes 2, because the None offset is added back.
                _Value = (CommonType.Logical.Item)(Cb_List.SelectedIndex + (_ShowNone ? 0 : 1));
                Ed_ReadOnly.Text = Cb_List.Text;
            }
            // Change is always raised before ValueChanged, and both run on every text change of
            // the list.
            this.OnChange(e);
            this.OnValueChanged(e);
        }

        private void RefreshComboBox()
        {
            // The items are rebuilt from scratch, so the list position of Yes and No depends on
            // ShowNone at this moment. Value is reapplied afterwards.
            Cb_List.Items.Clear();
            if (_ShowNone) Cb_List.Items.Add((CustomNoneText != "" ? CustomNoneText : CommonType.Logical.ToString(CommonType.Logical.Item.None)));
            Cb_List.Items.Add((CustomYesText != "" ? CustomYesText : CommonType.Logical.ToString(CommonType.Logical.Item.Yes)));
            Cb_List.Items.Add((CustomNoText != "" ? CustomNoText : CommonType.Logical.ToString(CommonType.Logical.Item.No)));
            Value = _Value;
        }

        /// <summary>
        /// Change and ValueChanged carry the same sender and arguments; ValueChanged uses the
        /// standard EventHandler type.
        /// </summary>
        public event ChangeHandler Change;
        public delegate void ChangeHandler(object sender, EventArgs e);

        protected virtual void OnChange(EventArgs e)
        {
            if (Change != null)
            {
                Change(this, e);
            }
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// When every child is docked to the top, the last one added is placed first, so the title
        /// sits above the list and the list above the read-only box. AutoScaleMode is None, so the
        /// manual step in OnLoad is the only scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Cb_List = new MiscCtrl.ModComboBox();
            this.Ed_ReadOnly = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Lab_Title
            // 
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(145, 15);
            this.Lab_Title.TabIndex = 144;
            this.Lab_Title.Text = "Title";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cb_List
            // 
            this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_List.FormattingEnabled = true;
            this.Cb_List.Location = new System.Drawing.Point(0, 15);
            this.Cb_List.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.Size = new System.Drawing.Size(145, 22);
            this.Cb_List.TabIndex = 146;
            this.Cb_List.Tag = "";
            this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_List_KeyPress);
            this.Cb_List.TextChanged += new System.EventHandler(this.Cb_List_TextChanged);
            // 
            // Ed_ReadOnly
            // 
            this.Ed_ReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_ReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ReadOnly.ForeColor = System.Drawing.Color.Black;
            this.Ed_ReadOnly.Location = new System.Drawing.Point(0, 37);
            this.Ed_ReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ReadOnly.Name = "Ed_ReadOnly";
            this.Ed_ReadOnly.ReadOnly = true;
            this.Ed_ReadOnly.Size = new System.Drawing.Size(145, 20);
            this.Ed_ReadOnly.TabIndex = 148;
            this.Ed_ReadOnly.TabStop = false;
            this.Ed_ReadOnly.Tag = "ReadOnly";
            // 
            // YesNoComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Ed_ReadOnly);
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Lab_Title);
            this.Name = "YesNoComboBox";
            this.Size = new System.Drawing.Size(145, 98);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
