/*
 * Lets the user pick one expense type in a combo box with a title, and offers a button that opens
 * the dialog for editing the types. Id reads and writes the choice through GetIndex and SetIndex;
 * the list is filled from Expense.Type.List either on Load or on the first SetIndex, whichever
 * comes first. In read-only mode the combo box is hidden and a read-only text box shows the same
 * text, which Cb_Select_TextChanged keeps in sync. ControlsState sets which parts are visible and
 * the combo box width, and every text change raises Change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Sélection d'un type de charge (table EXPENSESTYPE), avec titre et bouton d'édition des types.
    /// </summary>
    public class ExpenseType : UserControl
    {
        private Label Lab_Title;
        private ComboBox Cb_Select;
        private Button Btn_Edit;
        private TextBox Ed_ReadOnly;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both flags are read only by ControlsState, which their setters call straight away.
        /// </summary>
        private bool _ReadOnly = false;
        private bool _ShowEditBtn = true;

        public ExpenseType()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            TabStop = true;
        }

        public string Title
        {
            get { return Lab_Title.Text; }
            set { Lab_Title.Text = value; }
        }

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                ControlsState();
            }
        }

        public bool ShowEditBtn
        {
            get { return _ShowEditBtn; }
            set
            {
                _ShowEditBtn = value;
                ControlsState();
            }
        }

        /// <summary>
        /// -1 means no type is chosen.
        /// </summary>
        public int Id
        {
            get { return GetIndex(); }
            set { SetIndex(value); }
        }

        private void ExpenseType_Load(object sender, EventArgs e)
        {
            // La liste n'est remplie qu'à l'exécution, pas dans le concepteur, et une seule fois :
            // SetIndex a pu la remplir avant.
            if (!DesignMode && Cb_Select.Items.Count == 0)
                Expense.Type.List.GetList(Cb_Select);
            // Runs after the fill so the visibility and width follow the current flags.
            ControlsState();
        }

        private void ControlsState()
        {
            Cb_Select.Visible = !_ReadOnly;
            Ed_ReadOnly.Visible = _ReadOnly;
            Btn_Edit.Visible = _ShowEditBtn && !_ReadOnly;
            // Example: with Width 300 and a 25-pixel button, the combo box is 270 wide; with the
            // button hidden it takes all 300.
            Cb_Select.Width = Width - (Btn_Edit.Visible ? Btn_Edit.Width + 5 : 0);
        }

        /// <summary>
        /// Affecte la donnée dans Cb_Select ; -1 sélectionne la ligne vide.
        /// </summary>
        public void SetIndex(int AId)
        {
            if (!DesignMode)
            {
                if (Cb_Select.Items.Count == 0) Expense.Type.List.GetList(Cb_Select);
                // Assigning Text also raises Change through Cb_Select_TextChanged when the text
                // differs from the current one.
                Cb_Select.Text = Expense.Type.GetBDFormatString(AId);
                Ed_ReadOnly.Text = Cb_Select.Text;
            }
        }

        /// <summary>
        /// Recupère la valeur dans le Cb_Select, -1 si aucun type n'est choisi.
        /// </summary>
        public int GetIndex()
        {
            int result = -1;
            if (!DesignMode)
                result = Expense.Type.List.GetId(Cb_Select);
            return result;
        }

        private void Cb_Select_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed characters are discarded, so the text can only come from a list choice or from
            // SetIndex.
            e.Handled = true;
        }

        private void Cb_Select_TextChanged(object sender, EventArgs e)
        {
            Ed_ReadOnly.Text = Cb_Select.Text;
            OnChange(e);
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // The id is read before the dialog opens because the list is reloaded afterwards, and
            // SetIndex puts the same type back.
            int lId = GetIndex();
            // Les types ont pu changer dans le dialogue : la liste est rechargée puis la sélection
            // remise.
            if (Expense.Type.EditDlg(lId))
            {
                Expense.Type.List.GetList(Cb_Select);
                SetIndex(lId);
            }
        }

        public event ChangeHandler Change;
        public delegate void ChangeHandler(object sender, EventArgs e);

        /// <summary>
        /// Nothing is raised when no handler is attached.
        /// </summary>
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
            this.Cb_Select = new System.Windows.Forms.ComboBox();
            this.Btn_Edit = new System.Windows.Forms.Button();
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
            this.Lab_Title.Size = new System.Drawing.Size(300, 15);
            this.Lab_Title.TabIndex = 0;
            this.Lab_Title.Text = "Type de charge";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Edit.Location = new System.Drawing.Point(275, 15);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Size = new System.Drawing.Size(25, 22);
            this.Btn_Edit.TabIndex = 2;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.Text = "...";
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Cb_Select
            // 
            this.Cb_Select.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Cb_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_Select.FormattingEnabled = true;
            this.Cb_Select.Location = new System.Drawing.Point(0, 15);
            this.Cb_Select.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_Select.Name = "Cb_Select";
            this.Cb_Select.Size = new System.Drawing.Size(270, 22);
            this.Cb_Select.TabIndex = 1;
            this.Cb_Select.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_Select_KeyPress);
            this.Cb_Select.TextChanged += new System.EventHandler(this.Cb_Select_TextChanged);
            // 
            // Ed_ReadOnly
            // 
            this.Ed_ReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Ed_ReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_ReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ReadOnly.Location = new System.Drawing.Point(0, 15);
            this.Ed_ReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ReadOnly.Name = "Ed_ReadOnly";
            this.Ed_ReadOnly.ReadOnly = true;
            this.Ed_ReadOnly.Size = new System.Drawing.Size(300, 20);
            this.Ed_ReadOnly.TabIndex = 3;
            this.Ed_ReadOnly.TabStop = false;
            this.Ed_ReadOnly.Tag = "ReadOnly";
            this.Ed_ReadOnly.Visible = false;
            // 
            // ExpenseType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Ed_ReadOnly);
            this.Controls.Add(this.Cb_Select);
            this.Controls.Add(this.Btn_Edit);
            this.Controls.Add(this.Lab_Title);
            this.Name = "ExpenseType";
            this.Size = new System.Drawing.Size(300, 40);
            this.Load += new System.EventHandler(this.ExpenseType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
