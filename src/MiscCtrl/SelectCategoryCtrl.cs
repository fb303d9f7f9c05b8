/*
 * Shows a chosen category path in a read-only text box, with select and delete buttons beside it.
 * Setting Id looks up the path text and enables the delete button only when Id is not -1. The
 * select button opens a category dialog. If the dialog is confirmed, its Id and path are written
 * back and SelectionChanged is raised. The delete button asks for confirmation, then resets Id to
 * -1. Each button then raises its own click event whatever the outcome.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class SelectCategoryCtrl : UserControl
    {
        [System.ComponentModel.Description("Titre")]
        private string _Title = "Catégorie";
        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
                Lab_Title.Text = _Title;
            }
        }
        [System.ComponentModel.Description("Visibilité du titre")]
        private bool _TitleVisible = false;
        public bool TitleVisible
        {
            get { return _TitleVisible; }
            set
            {
                _TitleVisible = value;
                Lab_Title.Visible = value;
            }
        }
        [System.ComponentModel.Description("Id")]
        private int _Id = -1;
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                // The text is refreshed only at run time with an open database connection;
                // otherwise _Id changes but the box keeps its old text.
                if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) Ed_Text.Text = CommonLib.Tree.GetPathFromId(AppLib.AppData.Id_File, "TREE_CATEGORY", value);
                ControlsState();
            }
        }
        /// <summary>
        /// Setting Id never updates this field, so it and Id are kept in step only by whoever sets
        /// both.
        /// </summary>
        [System.ComponentModel.Description("Chemin")]
        public string _FullPath = "";
        public string FullPath
        {
            get
            {
                return _FullPath;
            }
            set
            {
                _FullPath = value;
                if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) Ed_Text.Text = _FullPath;
            }
        }

        // Constructeur
        public SelectCategoryCtrl()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        private void TextBox_Load(object sender, EventArgs e)
        {
            // -1 means no category is selected, so any designer text is cleared.
            if (Id == -1) Ed_Text.Text = "";
            Lab_Title.Height = 15;
            if (BackColor != Color.Transparent) Lab_Title.BackColor = BackColor; else Lab_Title.BackColor = Color.WhiteSmoke;
            // The height is reset to 15 before scaling so that each load scales the same base
            // value.
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            // The control is shrunk to fit its children: scaled title height, if the title is
            // visible, plus the text box height.
            this.Height = (TitleVisible ? Lab_Title.Height : 0) + Ed_Text.Height;
            ControlsResize();
            ControlsState();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsResize();
        }

        private void ControlsResize()
        {
            int lWidth = Ed_Text.Width;
            // Ed_Text is docked to the top, so its width follows the control. With a width of 367,
            // a panel of 55 and a scale of 1, Left is 311. With the box at Top 15 and height 20, a
            // 16-high panel gets Top 17.
            lWidth = lWidth - (Pan_Btn.Width + GfxLib.Screen.Scale.Factor.ToInt(1));
            Pan_Btn.Top = Ed_Text.Top + (Ed_Text.Height - Pan_Btn.Height) / 2;
            Pan_Btn.Left = lWidth;
        }

        private void ControlsState()
        {
            if (Id == -1)
            {
                Btn_Delete.Enabled = false;
            }
            else
            {
                Btn_Delete.Enabled = true;
            }
        }

        #region Evenement détecté par code

        // Notify event SelectionChanged
        public delegate void SelectionChangedHandler(object sender, EventArgs e);
        public event SelectionChangedHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        #endregion

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // Copies are passed by ref so that a cancelled dialog leaves the control unchanged.
            int lId = Id;
            string lFullPath = FullPath;
            if (CommonForm.CategoryManagerTreeMethode.ShowDialog(true, ref lFullPath, ref lId))
            {
                // Id is set before FullPath because the Id setter writes its own looked-up path;
                // FullPath then overwrites it with the dialog's path.
                Id = lId;
                FullPath = lFullPath;
                OnSelectionChanged(e);
            }
            // Raised even when the dialog was not confirmed.
            OnSelectButtonClick(e);
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner cette catégorie ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Going through the setter refreshes the text and disables the delete button.
                Id = -1;
                OnSelectionChanged(e);
            }
            // Raised even when the user answers No.
            OnDeleteButtonClick(e);
        }

        // Notify event BtnSelectClick
        public delegate void SelectButtonClickHandler(object sender, EventArgs e);
        public event SelectButtonClickHandler BtnSelectClick;
        protected virtual void OnSelectButtonClick(EventArgs e)
        {
            if (BtnSelectClick != null)
            {
                BtnSelectClick(this, e);
            }
        }

        // Notify event BtnDeleteClick
        public delegate void DeleteButtonClickHandler(object sender, EventArgs e);
        public event SelectButtonClickHandler BtnDeleteClick;
        protected virtual void OnDeleteButtonClick(EventArgs e)
        {
            if (BtnDeleteClick != null)
            {
                BtnDeleteClick(this, e);
            }
        }
    }
}
