/*
 * Shows the values of an enumeration in a drop-down list under a title label, and keeps the chosen
 * value as a plain int in _Value. The list holds ItemText(1) up to ItemText(n-1) for an enum of n
 * members, with ItemText(0) placed first only when ShowNone is on. That is why the list index and
 * the value differ by one when the none entry is hidden. A read-only text box mirrors the list
 * text and takes its place when ReadOnly is set. Change is raised on every text change of the
 * list.
 */
using System;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Liste de choix des valeurs d'une énumération (la valeur 0 est "aucun"), avec titre.
    /// </summary>
    public class ItemListCtrl : UserControl
    {
        private Label Lab_Title;
        private ComboBox Cb_List;
        private TextBox Ed_ReadOnly;
        private System.ComponentModel.IContainer components = null;

        private bool _ReadOnly = false;
        private bool _ShowNone = false;
        private int _Value = 0;
        private readonly Type ItemType;
        private readonly Func<int, string> ItemText;

        /// <summary>
        /// ItemType and ItemText must be stored before InitializeComponent and RefreshComboBox run,
        /// because RefreshComboBox calls ItemText and counts the members of ItemType.
        /// </summary>
        protected ItemListCtrl(string ATitle, Type AItemType, Func<int, string> AItemText, bool AShowNone)
        {
            ItemType = AItemType;
            ItemText = AItemText;
            _ShowNone = AShowNone;
            InitializeComponent();
            Lab_Title.Text = ATitle;

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            TabStop = true;

            RefreshComboBox();
        }

        public string Title
        {
            get { return Lab_Title.Text; }
            set { Lab_Title.Text = value; }
        }

        /// <summary>
        /// The list and the read-only box are swapped, as in MiscCtrl.YesNoComboBox.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                Cb_List.Visible = !_ReadOnly;
                Ed_ReadOnly.Visible = _ReadOnly;
            }
        }

        public bool ShowNone
        {
            get { return _ShowNone; }
            set
            {
                _ShowNone = value;
                RefreshComboBox();
            }
        }

        /// <summary>
        /// Example with ShowNone off: value 2 selects index 1, which is ItemText(2). Value 0 gives
        /// index -1, which leaves nothing selected. Any value that maps below -1 or past the last
        /// entry makes the ComboBox throw ArgumentOutOfRangeException.
        /// </summary>
        protected int ItemValue
        {
            get { return _Value; }
            set
            {
                _Value = value;
                // Without the None entry the list starts at item 1, so the index is shifted down by
                // one.
                Cb_List.SelectedIndex = Convert.ToInt32(_Value) - (_ShowNone ? 0 : 1);
                Ed_ReadOnly.Text = Cb_List.Text;
            }
        }

        /// <summary>
        /// Typed keys are swallowed, so a value can only be picked from the list, never typed in.
        /// </summary>
        private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// When no item is selected, _Value keeps its previous value, but the mirror text still
        /// updates and Change still fires.
        /// </summary>
        private void Cb_List_TextChanged(object sender, EventArgs e)
        {
            if (Cb_List.SelectedItem != null)
                _Value = Cb_List.SelectedIndex + (_ShowNone ? 0 : 1);
            Ed_ReadOnly.Text = Cb_List.Text;
            OnChange(e);
        }

        /// <summary>
        /// For a 4-member enum with ShowNone off, the list is ItemText(1..3). Clearing drops the
        /// selection while _Value stays unchanged, so ItemValue must be set again for the list to
        /// show it.
        /// </summary>
        private void RefreshComboBox()
        {
            Cb_List.Items.Clear();
            if (_ShowNone) Cb_List.Items.Add(ItemText(0));
            for (int i = 1; i < Enum.GetValues(ItemType).Length; i++)
                Cb_List.Items.Add(ItemText(i));
        }

        public event ChangeHandler Change;
        public delegate void ChangeHandler(object sender, EventArgs e);

        protected virtual void OnChange(EventArgs e)
        {
            if (Change != null)
                Change(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Cb_List = new System.Windows.Forms.ComboBox();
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
            this.Lab_Title.Size = new System.Drawing.Size(150, 15);
            this.Lab_Title.TabIndex = 144;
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
            this.Cb_List.Size = new System.Drawing.Size(150, 22);
            this.Cb_List.TabIndex = 146;
            this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_List_KeyPress);
            this.Cb_List.TextChanged += new System.EventHandler(this.Cb_List_TextChanged);
            // 
            // Ed_ReadOnly
            // 
            this.Ed_ReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_ReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ReadOnly.Location = new System.Drawing.Point(0, 37);
            this.Ed_ReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ReadOnly.Name = "Ed_ReadOnly";
            this.Ed_ReadOnly.ReadOnly = true;
            this.Ed_ReadOnly.Size = new System.Drawing.Size(150, 20);
            this.Ed_ReadOnly.TabIndex = 148;
            this.Ed_ReadOnly.TabStop = false;
            this.Ed_ReadOnly.Tag = "ReadOnly";
            this.Ed_ReadOnly.Visible = false;
            // 
            // ItemListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Ed_ReadOnly);
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Lab_Title);
            this.Name = "ItemListCtrl";
            this.Size = new System.Drawing.Size(150, 40);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
