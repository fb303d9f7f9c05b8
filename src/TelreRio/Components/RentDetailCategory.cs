/*
 * Shows a rent detail category as a labelled drop-down list, or as a read-only text box when
 * ReadOnly is set. The list is built from the Rent.Detail.Category.Type.Item values and their
 * display text. None is put first only when ShowNone is true. The Value setter and a pick in the
 * list both convert between enum value and list index with the same offset, and both copy the
 * shown text into the read-only box. Each text change of the list raises Change, including one
 * caused by setting Value in code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class RentDetailCategory : UserControl
    {
        public delegate void ChangeHandler(object sender, EventArgs e);

        private Label       Lab_ActivityList;
        private ComboBox    Cb_List;
        private TextBox     Ed_ReadOnly;

        private System.ComponentModel.IContainer components = null;

        public RentDetailCategory()
        {
            // RefreshComboBox fills Cb_List, so the child controls must be created here first.
            this.InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint,   true);
            this.SetStyle(ControlStyles.DoubleBuffer,           true);
            this.SetStyle(ControlStyles.ResizeRedraw,           true);
            this.SetStyle(ControlStyles.Selectable,             true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor,   true);
            this.SetStyle(ControlStyles.UserPaint,              true);
            this.TabStop = true;

            this.RefreshComboBox();
        }

        #region Champs Properties
        private bool _ReadOnly = false;
        public bool ReadOnly
        {
            get                 { return _ReadOnly; }
            set                 {
                _ReadOnly = value;

                // Ed_ReadOnly shows the text copied by the Value setter or by a pick in the list.
                if (value == true)
                {
                    this.Cb_List.Visible = false;
                    this.Ed_ReadOnly.Visible = true;
                }
                else
                {
                    this.Cb_List.Visible = true;
                    this.Ed_ReadOnly.Visible = false;
                }
            }
        }

        private bool _ShowNone = false;
        public bool ShowNone
        {
            get                     { return _ShowNone; }
            // Rebuilding the list clears its items and with them the selection, so set ShowNone
            // before Value.
            set                     { _ShowNone = value; this.RefreshComboBox(); }
        }

        private Rent.Detail.Category.Type.Item _Value = Rent.Detail.Category.Type.Item.None;
        public Rent.Detail.Category.Type.Item Value
        {
            get                 { return _Value; }
            set                 {
                _Value = value;
                // With None hidden the index is the value minus one, so value 3 selects index 2;
                // with None shown it is the value itself.
                this.Cb_List.SelectedIndex = Convert.ToInt32(_Value) - (this._ShowNone == true ? 0 : 1);
                this.Ed_ReadOnly.Text = this.Cb_List.Text;
            }
        }
        #endregion

        #region Events Component
        private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press handled stops typed characters from changing the choice.
            e.Handled = true;
        }

        private void Cb_List_TextChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, such as after Items.Clear, yet Change
            // is still raised below.
            if (this.Cb_List.SelectedItem != null)
            {
                // This reverses the Value setter's offset: with None hidden, index 2 gives back
                // value 3.
                this._Value = (Rent.Detail.Category.Type.Item)(this.Cb_List.SelectedIndex + (this._ShowNone == true ? 0 : 1));
                this.Ed_ReadOnly.Text = this.Cb_List.Text;
            }

            this.OnChange(e);
        }
        #endregion


        #region Evennements
        public event ChangeHandler Change;

        protected virtual void OnChange(EventArgs e)
        {
            if (this.Change != null)
                Change(this, e);
        }
        #endregion

        #region Basic methode
        private void RefreshComboBox()
        {
            this.Cb_List.Items.Clear();

            if (this._ShowNone == true)  this.Cb_List.Items.Add(Rent.Detail.Category.Type.ToString(Rent.Detail.Category.Type.Item.None));
            // The counter is cast straight to the enum, so this list and the index offsets assume
            // the members after None run 1, 2, 3 and so on in order.
            for (int Cpt = 1; Cpt < Enum.GetValues(typeof(Rent.Detail.Category.Type.Item)).Length; Cpt++)
            {
                this.Cb_List.Items.Add(Rent.Detail.Category.Type.ToString((Rent.Detail.Category.Type.Item)Cpt));
            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lab_ActivityList = new Label();
            this.Cb_List = new ComboBox();
            this.Ed_ReadOnly = new TextBox();
            this.SuspendLayout();
            // 
            // Lab_ActivityList
            // 
            this.Lab_ActivityList.Dock = DockStyle.Top;
            this.Lab_ActivityList.FlatStyle = FlatStyle.System;
            this.Lab_ActivityList.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ActivityList.Location = new Point(0, 0);
            this.Lab_ActivityList.Margin = new Padding(0);
            this.Lab_ActivityList.Name = "Lab_ActivityList";
            this.Lab_ActivityList.Size = new Size(300, 15);
            this.Lab_ActivityList.TabIndex = 144;
            this.Lab_ActivityList.Text = "Catégorie";
            this.Lab_ActivityList.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Cb_List
            // 
            this.Cb_List.Dock = DockStyle.Top;
            this.Cb_List.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cb_List.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Cb_List.FormattingEnabled = true;
            this.Cb_List.Location = new Point(0, 15);
            this.Cb_List.Margin = new Padding(0);
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.Size = new Size(300, 22);
            this.Cb_List.TabIndex = 146;
            this.Cb_List.Tag = "Misc10";
            this.Cb_List.KeyPress += new KeyPressEventHandler(this.Cb_List_KeyPress);
            this.Cb_List.TextChanged += new EventHandler(this.Cb_List_TextChanged);
            // 
            // Ed_ReadOnly
            // 
            this.Ed_ReadOnly.BackColor = Color.WhiteSmoke;
            this.Ed_ReadOnly.Dock = DockStyle.Top;
            this.Ed_ReadOnly.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ReadOnly.ForeColor = Color.Black;
            this.Ed_ReadOnly.Location = new Point(0, 37);
            this.Ed_ReadOnly.Margin = new Padding(0);
            this.Ed_ReadOnly.Name = "Ed_ReadOnly";
            this.Ed_ReadOnly.ReadOnly = true;
            this.Ed_ReadOnly.Size = new Size(300, 20);
            this.Ed_ReadOnly.TabIndex = 148;
            this.Ed_ReadOnly.TabStop = false;
            this.Ed_ReadOnly.Tag = "ReadOnly";
            // 
            // RentDetailCategory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Ed_ReadOnly);
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Lab_ActivityList);
            this.Name = "RentDetailCategory";
            this.Size = new Size(300, 40);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
