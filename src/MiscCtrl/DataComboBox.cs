/*
 * Data-bound combo box user control: a title label sits above a combo list, with a small settings
 * button at the right, and a read-only text box replaces the list when ReadOnly is set. Items come
 * from the database through DBComboBox.Get on Load and again after each list edit. Layout,
 * placeholder and refresh logic all wait for Load to set loaded, so earlier Resize or TextChanged
 * calls do nothing. User text changes raise Change and then ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Factor = GfxLib.Screen.Scale.Factor;

using static CommonLib.Custom;
using DataBaseLib;


namespace MiscCtrl {
    public partial class DataComboBox : UserControl {

        /// <summary>
        /// Set once in Load; ControlsResize, ControlsState, Cb_List_TextChanged and
        /// RefreshDropDownList each return without acting while it is false.
        /// </summary>
        bool loaded = false;

        bool _ReadOnly = false;

        bool _UseFileId = false;

        bool _ActiveToolTip = true;

        bool _IsFlat = false;

        ///<summary>
        ///intitulé affiché
        ///</summary>
        [Description("Titre")]
        string _Title = "";

        bool _HideLabel = false;

        string _DataFieldName = "";

        string _DataBaseBuildListField = "";

        bool _CanEdit = true;

        bool _Sorted = true;

        [Description("Apparence du contrôle")]
        public enum Appearances {
            Origin,
            OwnerDraw
        };

        public delegate void ChangeHandler(object sender, EventArgs e);

        /// <summary>
        /// Text de la boite-liste
        /// </summary>
        [Description("Text de la boite-liste")]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        string _Text = "";

        Font _ComboBoxFont = new Font("Arial", 8.25f);

        FlatStyle _ComboBoxFlatStyle = FlatStyle.Standard;

        /// <summary>
        /// OwnerDraw is applied by the Appearance getter, not its setter: reading it switches the
        /// list to OwnerDrawFixed with item height 14.
        /// </summary>
        Appearances _Appearance = Appearances.Origin;

        /// <summary>
        /// Forcer le texte 'NoSelectionText' si la sélection est une chaine vide
        /// </summary>
        [Description("Forcer le texte 'NoSelectionText' si la sélection est une chaine vide")]
        bool _NoSelectionVisible = false;

        public DataComboBox() {
            InitializeComponent();
        }

        private void DataComboBox_Load(object sender, EventArgs e) {
            // The height is reset to the unscaled 15 so that the screen factor on the next line
            // scales from a fixed base.
            Lab_Title.Height = 15;
            Lab_Title.BackColor = this.BackColor;

            Lab_Title.Height = Factor.ToInt(Lab_Title.Height);
            Cb_List.ItemHeight = Factor.ToInt(Cb_List.ItemHeight);

            // Must come before RefreshDropDownList and ControlsResize, which skip their work until
            // loaded is true.
            loaded = true;

            RefreshDropDownList();

            ControlsResize();

            // Sizes the control to fit its content; with a 15 px label and a 20 px list the height
            // becomes 35, or 20 when HideLabel is set.
            this.Height = (HideLabel ? 0 : Lab_Title.Height) + Cb_List.Height;
        }

        private void DataComboBox_Enter(object sender, EventArgs e) {
            Cb_List.Focus();
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);

            ControlsResize();
        }

        /// <summary>
        /// Example at factor 1, width 300, label 15 and list 20: the button goes to (270, 19), 30
        /// px from the right and centred on the list, and the placeholder spans from x 5 to the
        /// button's left edge.
        /// </summary>
        private void ControlsResize() {
            if (loaded) {
                Cb_List.Left = 0;
                Cb_List.Top = HideLabel ? 0 : Lab_Title.Height;
                Cb_List.Width = this.Width;

                int w = 12;
                int h = 12;

                int l = Cb_List.Width - Factor.ToInt(30);

                int t = (HideLabel ? 0 : Lab_Title.Height) + (Cb_List.Height - Factor.ToInt(h)) / 2;

                Btn_Setting.Location = new Point(l, t);
                Btn_Setting.Size = Factor.ToSize(new Size(w, h));

                Lab_NoSelection.Left = Factor.ToInt(5);
                Lab_NoSelection.Top = (HideLabel ? 0 : Lab_Title.Height) + (Cb_List.Height - Lab_NoSelection.Height) / 2;
                Lab_NoSelection.Width = Cb_List.Width - Lab_NoSelection.Left - (Cb_List.Width - Btn_Setting.Left);
            }
        }

        private void ControlsState() {
            if (loaded) {
                if (NoSelectionVisible) {
                    // The placeholder shows only when NoSelectionVisible is set, the text is empty
                    // and the list style is DropDownList.
                    if (this.Text == "" && this.ComboBoxDropDownStyle == ComboBoxStyle.DropDownList) Lab_NoSelection.Visible = true; else Lab_NoSelection.Visible = false;
                } else Lab_NoSelection.Visible = false;
            }
        }

        private void Cb_List_TextChanged(object sender, EventArgs e) {
            if (loaded) {
                // The Text setter stores _Text before it assigns Cb_List.Text, so text set through
                // this control raises no events; only a differing list text does.
                if (this._Text != Cb_List.Text) {
                    this._Text = (string)((ModComboBox)sender).Text;
                    OnChange(e);
                    OnValueChanged(e);
                }

                ControlsState();
            }
        }

        private void Cb_DropDown(object sender, EventArgs e) {
        }

        private void Btn_Setting_Click(object sender, EventArgs e) {
            // The list editor opens only at run time, with an open connection and when not
            // read-only; the file id is passed only when UseFileId is set, otherwise -1.
            if (!this.DesignMode && DB.Connection.DBIsOpen() && !this.ReadOnly) {
                DBComboBox.EditDlg(this.DataFieldName, this.UseFileId ? AppLib.AppData.Id_File : -1);
                RefreshDropDownList();
            }
        }

        private void Cb_MouseDown(object sender, MouseEventArgs e) {
            if (CanEdit) {
                // The list is reloaded only when the double-click helper returns true.
                if (!this.DesignMode && DB.Connection.DBIsOpen() && !this.ReadOnly)
                    if (ComboBoxField.MouseDoubleClickEvent(sender, this.DataFieldName, this.UseFileId ? AppLib.AppData.Id_File : -1, e))
                        RefreshDropDownList();
            }
        }

        private void Cb_KeyPress(object sender, KeyPressEventArgs e) {
            // While ReadOnly is set and the database is open, typed characters are discarded.
            if (!this.DesignMode && DB.Connection.DBIsOpen() && ReadOnly) e.Handled = true;
        }

        public void RefreshDropDownList() {
            if (loaded) {
                if (!this.DesignMode && DB.Connection.DBIsOpen()) {
                    // The text is saved before Items.Clear and written back afterwards, which also
                    // copies it into Ed_ReadOnly.
                    string text = Text;
                    int id_file = UseFileId ? AppLib.AppData.Id_File : -1;

                    Cb_List.Items.Clear();

                    // DataBaseBuildListField takes precedence and is split into a table and a
                    // field name; when both names are empty the list stays empty.
                    if(DataBaseBuildListField != string.Empty) //si Liste de base
                        Cb_List.Items.AddRange(DBComboBox.Get(Common.GetTableName(DataBaseBuildListField), Common.GetFieldName(DataBaseBuildListField), id_file));
                    else if(DataFieldName != string.Empty) //sinon si liste personnalisée
                        Cb_List.Items.AddRange(DBComboBox.Get(DataFieldName, id_file));

                    this.Text = text;
                }

                ControlsState();
            }
        }

        public event ChangeHandler Change;

        protected virtual void OnChange(EventArgs e) {
            if (Change != null) {
                Change(this, e);
            }
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e) {
            if (ValueChanged != null) {
                ValueChanged(this, e);
            }
        }
    }
}
