/*
 * A panel that shows a contract's tenant name and address, with buttons to pick an existing
 * tenant, create one, edit the current one or clear the selection. _Id holds the selection. The Id
 * setter stores it and calls RefreshControls, which reloads both labels from Tenant while a
 * database connection is open and then runs ControlsState to set which buttons are enabled. The
 * select, add and unselect handlers update the id, the edit handler lets its dialog update _Id,
 * and each raises its After* event and refreshes again. Double-clicks on the labels, on the side
 * caption and on the control itself all go to the edit handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GlassCtrl;
using MiscCtrl;

namespace TelreRio.Components
{
    /// <summary>
    /// Cadre du locataire d'un contrat : sélection, création, modification et désélection.
    /// Same pattern as PropertyCtrl.
    /// </summary>
    public class TenantCtrl : UserControl
    {
        private LabelPlus Lab_Tenant;
        private LabelPlus Lab_Address;
        private LabelAngle labelAngle1;
        private GlassBtn Btn_Delete;
        private GlassBtn Btn_Select;
        private GlassBtn Btn_Add;
        private GlassBtn Btn_Edit;
        private System.ComponentModel.IContainer components = null;
        private ToolTip ToolTip_Std;

        /// <summary>
        /// Read-only disables all four buttons through ControlsState, but the labels still show the
        /// tenant.
        /// </summary>
        private bool _ReadOnly = false;
        /// <summary>
        /// -1 means no tenant is selected. Edit and Unselect stay disabled while it holds.
        /// </summary>
        private int _Id = -1;

        public TenantCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            // The control itself is not a tab stop, and InitButton also turns TabStop off on each
            // button.
            TabStop = false;
        }

        #region propriétés

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                // Only the button states change here. The labels are not reloaded.
                ControlsState();
            }
        }

        /// <summary>
        /// Setting Id reloads the labels and re-applies the button states.
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                RefreshControls();
            }
        }

        #endregion

        #region méthodes privées

        private void ControlsState()
        {
            Btn_Select.Enabled = !ReadOnly;
            Btn_Add.Enabled = !ReadOnly;
            // Edit and unselect also need a current tenant, so they require an Id other than -1.
            Btn_Edit.Enabled = !ReadOnly && Id != -1;
            Btn_Delete.Enabled = !ReadOnly && Id != -1;
        }

        private void RefreshControls()
        {
            // The labels are reloaded only at run time with an open connection. Otherwise they
            // keep their previous text, which at first is the '-' set by InitLabel.
            if (!DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    // With -1 both labels show '-' and Tenant is not queried.
                    Lab_Tenant.Text = (Id != -1) ? Tenant.GetBDFormatString(Id) : "-";
                    Lab_Address.Text = (Id != -1) ? Tenant.GetBDAddressString(Id) : "-";
                }
            }

            ControlsState();
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // The id from Tenant.ListDlg is assigned through the Id setter, which already
            // refreshes. AfterSelection is raised whatever id comes back.
            Id = Tenant.ListDlg(Id);

            OnAfterSelection(e);
            // Refreshes again after the AfterSelection handlers have run.
            RefreshControls();
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // -1 asks the dialog for a new tenant; Id changes only when the dialog returns true.
            int lId = -1;
            if (Tenant.EditDlg(ref lId))
            {
                // Assigning through the property refreshes the labels before AfterAdd is raised.
                Id = lId;

                OnAfterAdd(e);
                RefreshControls();
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // Also wired to double-clicks on the labels, so the button state is checked here.
            if (Btn_Edit.Enabled)
            {
                // _Id is passed by ref directly, so the dialog can change the selection without
                // going through the Id setter. RefreshControls then runs to show the result.
                if (Tenant.EditDlg(ref _Id))
                {
                    OnAfterEdit(e);
                    RefreshControls();
                }
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner ce locataire ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Unselecting only sets Id to -1. No Tenant call is made, and AfterDelete is
                // raised after the setter's refresh.
                Id = -1;

                OnAfterDelete(e);
                RefreshControls();
            }
        }

        #endregion

        public delegate void AfterSelectionHandler(object sender, EventArgs e);
        public event AfterSelectionHandler AfterSelection;
        /// <summary>
        /// Each On* method raises its event only when a handler is attached.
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

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns ToolTip_Std before the base class disposes the
            // control.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared setup for the four 20 by 20 buttons placed in one row at top 87. ALeft spaces
        /// them at 12, 32, 52 and 72.
        /// </summary>
        private static void InitButton(GlassBtn ABtn, string AName, string AText, int ALeft, int ATabIndex)
        {
            ABtn.BackColor = System.Drawing.Color.Transparent;
            ABtn.CornerAngle = 5;
            ABtn.Cursor = System.Windows.Forms.Cursors.Hand;
            ABtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ABtn.Location = new System.Drawing.Point(ALeft, 87);
            ABtn.Margin = new System.Windows.Forms.Padding(0);
            ABtn.Name = AName;
            ABtn.Size = new System.Drawing.Size(20, 20);
            ABtn.TabIndex = ATabIndex;
            ABtn.TabStop = false;
            ABtn.Text = AText;
            ABtn.TopColor1 = System.Drawing.Color.White;
            ABtn.TopColor2 = System.Drawing.Color.Gainsboro;
        }

        /// <summary>
        /// Shared setup for the two centred 284-pixel labels at left 12. They show '-' until
        /// RefreshControls fills them.
        /// </summary>
        private static void InitLabel(LabelPlus ALabel, string AName, int ATop, int AHeight, bool ABold)
        {
            ALabel.BackColor = System.Drawing.Color.Transparent;
            ALabel.Font = new System.Drawing.Font("Arial", 8.25F, ABold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ALabel.ForeColor = System.Drawing.Color.Black;
            ALabel.Location = new System.Drawing.Point(12, ATop);
            ALabel.Margin = new System.Windows.Forms.Padding(0);
            ALabel.Name = AName;
            ALabel.Size = new System.Drawing.Size(284, AHeight);
            ALabel.Text = "-";
            ALabel.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Delete = new GlassCtrl.GlassBtn();
            this.Btn_Edit = new GlassCtrl.GlassBtn();
            this.Btn_Add = new GlassCtrl.GlassBtn();
            this.Btn_Select = new GlassCtrl.GlassBtn();
            this.labelAngle1 = new MiscCtrl.LabelAngle();
            this.Lab_Tenant = new MiscCtrl.LabelPlus();
            this.Lab_Address = new MiscCtrl.LabelPlus();
            this.SuspendLayout();
            // 
            // Btn_Select, Btn_Add, Btn_Edit, Btn_Delete
            // 
            InitButton(this.Btn_Select, "Btn_Select", "...", 12, 184);
            this.ToolTip_Std.SetToolTip(this.Btn_Select, "Sélectionner");
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            InitButton(this.Btn_Add, "Btn_Add", "+", 32, 185);
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Créer");
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            InitButton(this.Btn_Edit, "Btn_Edit", "M", 52, 186);
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            InitButton(this.Btn_Delete, "Btn_Delete", "x", 72, 183);
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Désélectionner");
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // labelAngle1
            // 
            this.labelAngle1.Angle = 90;
            this.labelAngle1.BackColor = System.Drawing.Color.Transparent;
            this.labelAngle1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelAngle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAngle1.ForeColor = System.Drawing.Color.Black;
            this.labelAngle1.Location = new System.Drawing.Point(298, 0);
            this.labelAngle1.Margin = new System.Windows.Forms.Padding(0);
            this.labelAngle1.Name = "labelAngle1";
            this.labelAngle1.Size = new System.Drawing.Size(32, 115);
            this.labelAngle1.TabIndex = 182;
            this.labelAngle1.Text = "LOCATAIRE";
            this.labelAngle1.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Lab_Tenant, Lab_Address
            // 
            InitLabel(this.Lab_Tenant, "Lab_Tenant", 5, 35, true);
            this.Lab_Tenant.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            InitLabel(this.Lab_Address, "Lab_Address", 40, 45, false);
            this.Lab_Address.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // TenantCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Btn_Edit);
            this.Controls.Add(this.Btn_Add);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.labelAngle1);
            this.Controls.Add(this.Lab_Tenant);
            this.Controls.Add(this.Lab_Address);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TenantCtrl";
            this.Size = new System.Drawing.Size(330, 115);
            this.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            this.ResumeLayout(false);
        }
    }
}
