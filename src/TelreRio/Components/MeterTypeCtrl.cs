/*
 * A titled drop-down for picking a meter type from a list read from the database. LoadList fills
 * the items once per control, from OnLoad or from the Id setter, whichever runs first. Setting Id
 * selects the matching item, which fires SelectedIndexChanged and then the public Change event.
 * Reading Id passes the combo to the list helper.
 */
using System;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Liste de choix du type de compteur (PROPERTYDESCMETERTYPE), avec titre.
    /// </summary>
    public class MeterTypeCtrl : UserControl
    {
        private Label Lab_Title;
        private ComboBox Cb_List;
        private System.ComponentModel.IContainer components = null;

        private bool _ReadOnly = false;
        /// <summary>
        /// The list is read from the database once, the first time it is needed, so an Id set
        /// before the control is loaded is kept.
        /// </summary>
        private bool ListLoaded = false;

        public MeterTypeCtrl()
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

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                // Disabling the combo blocks both mouse and keyboard choice, while the current
                // selection stays visible.
                Cb_List.Enabled = !_ReadOnly;
            }
        }

        /// <summary>
        /// -1 when no meter type is chosen.
        /// </summary>
        public int Id
        {
            get { return Property.Description.Meter.Type.List.GetId(Cb_List); }
            set
            {
                // Loading first gives the loop items to search. If the database is still closed,
                // the list stays empty and the value is not applied. Example: with items of Id 2,
                // 5 and 9 and value 5, index 1 is selected.
                LoadList();
                for (int i = 0; i < Cb_List.Items.Count; i++)
                {
                    // Each item is cast to Struc, so the combo must hold only items of that type.
                    // When no item matches, the previous selection is kept.
                    if (((Property.Description.Meter.Type.List.Struc)Cb_List.Items[i]).Id == value)
                    {
                        Cb_List.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadList();
        }

        private void LoadList()
        {
            // Nothing loads in the designer or while no connection is open. ListLoaded then stays
            // false, so a later call can still fill the list.
            if (!DesignMode && !ListLoaded && DataBaseLib.DB.Connection.DBIsOpen())
            {
                Property.Description.Meter.Type.List.GetList(Cb_List);
                ListLoaded = true;
            }
        }

        private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The type is picked from the list only.
            e.Handled = true;
        }

        private void Cb_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnChange(e);
        }

        public event ChangeHandler Change;
        public delegate void ChangeHandler(object sender, EventArgs e);

        protected virtual void OnChange(EventArgs e)
        {
            // Raised for every selection change, including the one made by the Id setter.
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
            this.Lab_Title.TabIndex = 144;
            this.Lab_Title.Text = "Type de compteur";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cb_List
            // 
            this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cb_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_List.FormattingEnabled = true;
            this.Cb_List.Location = new System.Drawing.Point(0, 15);
            this.Cb_List.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.Size = new System.Drawing.Size(300, 22);
            this.Cb_List.TabIndex = 146;
            this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_List_KeyPress);
            this.Cb_List.SelectedIndexChanged += new System.EventHandler(this.Cb_List_SelectedIndexChanged);
            // 
            // MeterTypeCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Lab_Title);
            this.Name = "MeterTypeCtrl";
            this.Size = new System.Drawing.Size(300, 40);
            this.ResumeLayout(false);
        }
    }
}
