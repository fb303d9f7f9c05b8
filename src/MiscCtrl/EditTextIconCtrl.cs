/*
 * Combines a title label with a panel holding a clickable icon and a text box, and forwards the
 * text box's edits through the TextChange event. Double-clicking the icon opens an image picker
 * and stores the chosen file, scaled to 16×16, as Icon, which also displays it. The select and
 * delete handlers let the user pick a location into the text or clear it after confirmation, each
 * then raising its own event. Sizes are set on Load from the text box height.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class EditTextIconCtrl : System.Windows.Forms.UserControl
    {
        private TextBox Ed_Text;
        private System.Windows.Forms.Label Lab_Title;
        private Panel panel1;

        public PictureBox Img_Icon;
        private ToolTip ToolTip_Std;

        #region Public attributes.
        /// <summary>
        /// Reads straight from the inner text box, so _Text only mirrors the last value read or
        /// written.
        /// </summary>
        public override string Text {
            get { _Text = Ed_Text.Text; return _Text; }
            set { _Text = value; Ed_Text.Text = _Text; }
        }
        public string Title {
            get { return _Title ; }
            set { _Title = value; Lab_Title.Text = _Title; }
        }
        public System.Drawing.Bitmap Icon {
            get { return  _Icon ; }
            set { _Icon = value; Img_Icon.Image = _Icon; }
        }
        public string ImageFilter {
            get { return  _ImageFilter ; }
            set { _ImageFilter = value; }
        }
        public string InitialImageDirectory {
            get { return _InitialImageDirectory; }
            set { _InitialImageDirectory = value; }
        }
        #endregion

        #region Privates attributes
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        private string _Text = "";
        private string _Title = "Texte et icône";
        private System.Drawing.Bitmap _Icon = null;
        /// <summary>
        /// Pairs of description and pattern separated by '|'; the first pair covers all four image
        /// types.
        /// </summary>
        private string _ImageFilter = "Fichiers image (*.bmp;*.ico;*.jpg;*.png)|*.bmp;*.ico;*.jpg;*.png|" +
                                              "Fichiers Bitmap|*.bmp|" +
			                                  "Fichiers Icône|*.ico|" +
			                                  "Fichiers Jpeg|*.jpg|" +
			                                  "Fichiers Png|*.png";
        /// <summary>
        /// Relative folder appended to AppLib.Path.Software() as the image picker's starting
        /// location.
        /// </summary>
        private string _InitialImageDirectory = @"Icon\Location";
        #endregion

        private System.ComponentModel.IContainer components = null;

        public EditTextIconCtrl()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.DoubleBuffer, true);				// GESTION DU DOUBLEBUFFER...
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);		// GESTION DE LA VIDÉO EN DOUBLEBUFFER...
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);		// OPTIMISE LA PEINTURE EN DOUBLEBUFFER...
            this.SetStyle(ControlStyles.UserPaint, true);					// SPÉCIFIE LA PEINTURE ULTÉRIEURE "USERPAINT("HÉRITÉE")"...
            this.SetStyle(ControlStyles.ResizeRedraw, true);				// SPÉCIFIE LE RAFRAICHISSEMENT DE L'ÉCRAN AU REDIMENSIONNEMENT...
        }

        /// <summary>
        /// Lays out the parts on load. The label is 15 high before scaling, and the control's
        /// height is the label plus the text box. The icon is a square as high as the text box, and
        /// the text box starts one scaled unit before the icon's right edge and fills the rest of
        /// the panel. With a 20-high text box the icon is 20×20.
        /// </summary>
        private void TextBox_Load(object sender, EventArgs e)
        {
            Lab_Title.Height = 15;
            Lab_Title.BackColor = this.BackColor;
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            this.Height = Lab_Title.Height + Ed_Text.Height;
            Img_Icon.Width = Ed_Text.Height;
            Img_Icon.Height = Ed_Text.Height;
            Ed_Text.Left = Ed_Text.Height - GfxLib.Screen.Scale.Factor.ToInt(1);
            Ed_Text.Width = panel1.Width - Ed_Text.Left;
            ControlsState();
        }

        private void ControlsState()
        {
        }

        private void Img_Icon_DoubleClick(object sender, System.EventArgs e)
        {
            // An empty path means nothing was chosen, and the current icon is kept.
            string strPath = CommonLib.Dialog.OpenImage("Sélection d'une image", ImageFilter, AppLib.Path.Software() + InitialImageDirectory);
            if (strPath != "")
            {
                Icon = (System.Drawing.Bitmap)GfxLib.Images.ResizeImage(strPath, 16, 16);
            }
            ControlsState();
        }

        #region Important Change Event to XML File.
        public delegate void TextChangedHandler(object sender, System.EventArgs e);
        public event TextChangedHandler TextChange;
        protected virtual void OnTextChange(System.EventArgs e)
        {
	        if(TextChange!=null)
	        {
		        TextChange(this, e);
	        }
        }
        /// <summary>
        /// Raises TextChange for every change of the inner text, whether typed, set through Text or
        /// cleared by the delete handler.
        /// </summary>
        private void Ed_Text_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
            OnTextChange(e);
        }
        #endregion

        #region Important Select Button Event to XML File.
        public delegate void SelectButtonClickHandler(object sender, System.EventArgs e);
        public event SelectButtonClickHandler BtnSelectClick;
        protected virtual void OnSelectButtonClick(System.EventArgs e)
        {
	        if(BtnSelectClick!=null)
	        {
		        BtnSelectClick(this, e);
	        }
        }
        private void Btn_Select_Click(object sender, System.EventArgs e)
        {
	        // The current text is passed by reference and written back only when the dialog
	        // returns true; BtnSelectClick fires either way.
	        string MsgResult = Ed_Text.Text;
            if (CommonForm.LocationTreeMethode.ShowDialog(true, true, ref MsgResult)) Ed_Text.Text = MsgResult;
	        OnSelectButtonClick(e);
        }
        #endregion

        #region Important Delete Button Event to XML File.
        public delegate void DeleteButtonClickHandler(object sender, System.EventArgs e);
        public event SelectButtonClickHandler BtnDeleteClick;
        protected virtual void OnDeleteButtonClick(System.EventArgs e)
        {
	        if(BtnDeleteClick!=null)
	        {
		        BtnDeleteClick(this, e);
	        }
        }
        private void Btn_Delete_Click(object sender, System.EventArgs e)
        {
            // On Yes, clearing Text raises TextChange through the inner box's TextChanged, when
            // the text was not already empty, before BtnDeleteClick fires; on No nothing changes.
            if (System.Windows.Forms.MessageBox.Show("Souhaitez-vous désélectionner cette localisation ?", "Confirmation",
            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
            System.Windows.Forms.DialogResult.Yes)
            {
                this.Text = "";
                OnDeleteButtonClick(e);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants
        /// <summary>
        /// Designer layout: the label, added last, docks first at the top and panel1 sits below it
        /// at y 15, with the 20×20 icon at the panel's left and the text box starting at x 20.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Ed_Text = new System.Windows.Forms.TextBox();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Img_Icon = new System.Windows.Forms.PictureBox();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // Ed_Text
            // 
            this.Ed_Text.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Text.Location = new System.Drawing.Point(20, 0);
            this.Ed_Text.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Text.Name = "Ed_Text";
            this.Ed_Text.Size = new System.Drawing.Size(411, 20);
            this.Ed_Text.TabIndex = 89;
            this.Ed_Text.TextChanged += new System.EventHandler(this.Ed_Text_TextChanged);
            // 
            // Lab_Title
            // 
            this.Lab_Title.BackColor = System.Drawing.SystemColors.Control;
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(431, 15);
            this.Lab_Title.TabIndex = 145;
            this.Lab_Title.Text = "Texte et icône";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Ed_Text);
            this.panel1.Controls.Add(this.Img_Icon);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(431, 20);
            this.panel1.TabIndex = 146;
            // 
            // Img_Icon
            // 
            this.Img_Icon.BackColor = System.Drawing.Color.White;
            this.Img_Icon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Img_Icon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Img_Icon.ErrorImage = null;
            this.Img_Icon.InitialImage = null;
            this.Img_Icon.Location = new System.Drawing.Point(0, 0);
            this.Img_Icon.Margin = new System.Windows.Forms.Padding(0);
            this.Img_Icon.Name = "Img_Icon";
            this.Img_Icon.Size = new System.Drawing.Size(20, 20);
            this.Img_Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Img_Icon.TabIndex = 90;
            this.Img_Icon.TabStop = false;
            this.ToolTip_Std.SetToolTip(this.Img_Icon, "Double-cliquez\r\npour modifier");
            this.Img_Icon.DoubleClick += new System.EventHandler(this.Img_Icon_DoubleClick);
            // 
            // EditTextIconCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Lab_Title);
            this.Name = "EditTextIconCtrl";
            this.Size = new System.Drawing.Size(431, 43);
            this.Load += new System.EventHandler(this.TextBox_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Icon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
