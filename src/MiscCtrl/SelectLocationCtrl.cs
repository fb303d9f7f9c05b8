/*
 * Shows a location as a read-only path in a text box, with an optional title above and select and
 * clear buttons over its right end. The selection is an integer Id, where -1 means none, plus a
 * FullPath string. Setting Id looks up the path for that Id when a database is open and updates
 * the clear button. The select button applies the result of a location dialog, and the clear
 * button resets Id after the user confirms. Each button raises SelectionChanged only when the
 * selection changes, then raises its own click event.
 */
namespace MiscCtrl
{
    using static GfxLib.Screen;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SelectLocationCtrl : UserControl
    {
        private TextBox Ed_Text;
        private Label Lab_Title;
        private ImageBtn Btn_Delete;
        private ImageBtn Btn_Select;
        private Panel Pan_Btn;
        private GlassCtrl.GlassSeparator glassSeparator1;
        [Description("Titre")]
        private string _Title = "Localisation";
        [Description("Visibilité du titre")]
        private bool _TitleVisible = false;
        /// <summary>
        /// -1 stands for "nothing selected"; the load handler and ControlsState both test for it.
        /// </summary>
        [Description("Id")]
        private int _Id = -1;
        [Description("Chemin")]
        public string _FullPath = "";
        private IContainer components = null;
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this._Title = value;
                this.Lab_Title.Text = this._Title;
            }
        }
        public bool TitleVisible
        {
            get
            {
                return this._TitleVisible;
            }
            set
            {
                this._TitleVisible = value;
                this.Lab_Title.Visible = value;
            }
        }
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                // In the designer, or with no open connection, the text is left unchanged. The
                // clear button state is still updated after this check.
                if (!base.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                {
                    this.Ed_Text.Text = CommonLib.Tree.GetPathFromId(AppLib.AppData.Id_File, "TREE_LOCATION", value);
                }
                this.ControlsState();
            }
        }
        public string FullPath
        {
            get
            {
                return this._FullPath;
            }
            set
            {
                this._FullPath = value;
                // Unlike Id, this shows the given string as is, with no tree lookup, and leaves
                // the clear button alone.
                if (!base.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                {
                    this.Ed_Text.Text = this._FullPath;
                }
            }
        }

        public SelectLocationCtrl()
        {
            this.InitializeComponent();
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        private void TextBox_Load(object sender, EventArgs e)
        {
            // Blanks any text left from the designer when no location is set.
            if (this.Id == -1)
                this.Ed_Text.Text = "";
            this.Lab_Title.Height = 15;
            // A transparent control background gives the label WhiteSmoke instead, so the label
            // always has a solid color.
            if (this.BackColor != Color.Transparent)
                this.Lab_Title.BackColor = this.BackColor;
            else
                this.Lab_Title.BackColor = Color.WhiteSmoke;
            this.Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(this.Lab_Title.Height);
            // The height only fits the label (when shown) and the text box, which cuts off
            // anything below them. For example, label 15 plus text box 20 gives 35, or 20 with the
            // title hidden.
            this.Height = (this.TitleVisible ? this.Lab_Title.Height : 0) + this.Ed_Text.Height;
            this.ControlsResize();
            this.ControlsState();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.ControlsResize();
        }

        private void ControlsResize()
        {
            int num = this.Ed_Text.Width;
            // Puts the button panel's right edge one scaled pixel inside the text box's right
            // edge. For example, width 367, panel width 55 and a factor of 1 give Left = 367 - 56
            // = 311.
            num -= this.Pan_Btn.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
            // Centres the panel vertically on the text box. A 20-pixel box and a 16-pixel panel
            // give Top = Ed_Text.Top + 2.
            this.Pan_Btn.Top = this.Ed_Text.Top + (this.Ed_Text.Height - this.Pan_Btn.Height) / 2;
            this.Pan_Btn.Left = num;
        }

        private void ControlsState()
        {
            if (this.Id == -1)
            {
                this.Btn_Delete.Enabled = false;
            }
            else
            {
                this.Btn_Delete.Enabled = true;
            }
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // The dialog gets the current selection by ref and may overwrite both values. They are
            // applied only when it returns true.
            int iNewId = this.Id;
            string sNewFullPath = this.FullPath;
            if (CommonForm.LocationManagerTreeMethode.ShowDialog(true, ref sNewFullPath, ref iNewId))
            {
                // Id is set before FullPath, so the path looked up by the Id setter is then
                // replaced by the path from the dialog.
                this.Id = iNewId;
                this.FullPath = sNewFullPath;
                this.OnSelectionChanged(e);
            }
            // Raised on every click, whether or not the selection changed.
            this.OnSelectButtonClick(e);
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner cette localisation ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Going through the Id setter refreshes the text and disables the clear button.
                // Only Id is reset here.
                this.Id = -1;
                this.OnSelectionChanged(e);
            }
            // Raised whichever answer the user gives.
            this.OnDeleteButtonClick(e);
        }

        public event SelectionChangedHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, e);
            }
        }

        public event SelectButtonClickHandler BtnSelectClick;
        protected virtual void OnSelectButtonClick(EventArgs e)
        {
            if (this.BtnSelectClick != null)
            {
                this.BtnSelectClick(this, e);
            }
        }

        public event SelectButtonClickHandler BtnDeleteClick;
        protected virtual void OnDeleteButtonClick(EventArgs e)
        {
            if (this.BtnDeleteClick != null)
            {
                this.BtnDeleteClick(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lab_Title and Ed_Text are both docked to the top. Lab_Title is added last, so it sits
        /// above the text box. Pan_Btn is added first, which puts it in front, drawn over the right
        /// end of the text box. Inside the panel, the two buttons and the separator are docked to
        /// the right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectLocationCtrl));
            this.Ed_Text = new System.Windows.Forms.TextBox();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Pan_Btn = new System.Windows.Forms.Panel();
            this.Btn_Select = new ImageBtn();
            this.glassSeparator1 = new GlassCtrl.GlassSeparator();
            this.Btn_Delete = new ImageBtn();
            this.Pan_Btn.SuspendLayout();
            this.SuspendLayout();
            this.Ed_Text.BackColor = System.Drawing.SystemColors.Window;
            this.Ed_Text.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_Text.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Text.Location = new System.Drawing.Point(0, 15);
            this.Ed_Text.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Text.Name = "Ed_Text";
            this.Ed_Text.ReadOnly = true;
            this.Ed_Text.Size = new System.Drawing.Size(367, 20);
            this.Ed_Text.TabIndex = 89;
            this.Lab_Title.BackColor = System.Drawing.SystemColors.Control;
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(367, 15);
            this.Lab_Title.TabIndex = 145;
            this.Lab_Title.Text = "Localisation";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Title.Visible = false;
            this.Pan_Btn.BackColor = System.Drawing.Color.White;
            this.Pan_Btn.Controls.Add(this.Btn_Select);
            this.Pan_Btn.Controls.Add(this.glassSeparator1);
            this.Pan_Btn.Controls.Add(this.Btn_Delete);
            this.Pan_Btn.Location = new System.Drawing.Point(167, 63);
            this.Pan_Btn.Name = "Pan_Btn";
            this.Pan_Btn.Size = new System.Drawing.Size(55, 16);
            this.Pan_Btn.TabIndex = 212;
            this.Btn_Select.BackColor = System.Drawing.Color.White;
            this.Btn_Select.BlinkImage = null;
            this.Btn_Select.Checked = false;
            this.Btn_Select.CheckedImage = null;
            this.Btn_Select.CheckedToolTip = "";
            this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Select.DisableImageAlpha = -100;
            this.Btn_Select.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Select.EnabledLeaveTimer = false;
            this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Select.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Select.Image")));
            this.Btn_Select.ImageAlpha = -20;
            this.Btn_Select.ImageBlink = false;
            this.Btn_Select.ImageBlinkInterval = 700;
            this.Btn_Select.ImageGrey = true;
            this.Btn_Select.ImageGreyAlpha = -80;
            this.Btn_Select.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.ImageShadowAlpha = 0;
            this.Btn_Select.ImageShadowWidth = 0;
            this.Btn_Select.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.Location = new System.Drawing.Point(4, 0);
            this.Btn_Select.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.OverImage = null;
            this.Btn_Select.OverImageAlpha = 0;
            this.Btn_Select.OverImageGrey = false;
            this.Btn_Select.OverImageGreyAlpha = -80;
            this.Btn_Select.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.OverImageShadowAlpha = 0;
            this.Btn_Select.OverImageShadowWidth = 0;
            this.Btn_Select.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.PressImage = null;
            this.Btn_Select.PressImageAlpha = 0;
            this.Btn_Select.PressImageGrey = false;
            this.Btn_Select.PressImageGreyAlpha = -80;
            this.Btn_Select.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.PressImageShadowAlpha = 0;
            this.Btn_Select.PressImageShadowWidth = 0;
            this.Btn_Select.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.SecondImage = null;
            this.Btn_Select.SecondImageBlink = false;
            this.Btn_Select.SecondImageBlinkInterval = 700;
            this.Btn_Select.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Select.SecondImageVisible = true;
            this.Btn_Select.Size = new System.Drawing.Size(25, 16);
            this.Btn_Select.StretchImage = false;
            this.Btn_Select.TabIndex = 210;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Select.TextBlink = false;
            this.Btn_Select.TextBlinkInterval = 700;
            this.Btn_Select.TextColor = System.Drawing.Color.Black;
            this.Btn_Select.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Select.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Select.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Select.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShadowDepth = 1;
            this.Btn_Select.TextShape = true;
            this.Btn_Select.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Select.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShapeShadowDepth = 1;
            this.Btn_Select.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Select.UnCheckedToolTip = "";
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
            this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator1.BottomMargin = 2;
            this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Right;
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator1.LeftMargin = 1;
            this.glassSeparator1.Location = new System.Drawing.Point(29, 0);
            this.glassSeparator1.Name = "glassSeparator1";
            this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator1.RightMargin = 1;
            this.glassSeparator1.Size = new System.Drawing.Size(10, 16);
            this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator1.TabIndex = 212;
            this.glassSeparator1.TabStop = false;
            this.glassSeparator1.TopMargin = 2;
            this.Btn_Delete.BackColor = System.Drawing.Color.White;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.ImageAlpha = -20;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.ImageGrey = true;
            this.Btn_Delete.ImageGreyAlpha = -80;
            this.Btn_Delete.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Delete.ImageShadowAlpha = 0;
            this.Btn_Delete.ImageShadowWidth = 0;
            this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.Location = new System.Drawing.Point(39, 0);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Delete.OverImageShadowAlpha = 0;
            this.Btn_Delete.OverImageShadowWidth = 0;
            this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.PressImage = null;
            this.Btn_Delete.PressImageAlpha = 0;
            this.Btn_Delete.PressImageGrey = false;
            this.Btn_Delete.PressImageGreyAlpha = -80;
            this.Btn_Delete.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Delete.PressImageShadowAlpha = 0;
            this.Btn_Delete.PressImageShadowWidth = 0;
            this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.SecondImage = null;
            this.Btn_Delete.SecondImageBlink = false;
            this.Btn_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Delete.SecondImageVisible = true;
            this.Btn_Delete.Size = new System.Drawing.Size(16, 16);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 209;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 1;
            this.Btn_Delete.TextShape = true;
            this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShapeShadowDepth = 1;
            this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.Pan_Btn);
            this.Controls.Add(this.Ed_Text);
            this.Controls.Add(this.Lab_Title);
            this.Name = "SelectLocationCtrl";
            this.Size = new System.Drawing.Size(367, 123);
            this.Load += new System.EventHandler(this.TextBox_Load);
            this.Pan_Btn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// All three match the EventHandler signature.
        /// </summary>
        public delegate void SelectionChangedHandler(object sender, EventArgs e);
        public delegate void SelectButtonClickHandler(object sender, EventArgs e);
        public delegate void DeleteButtonClickHandler(object sender, EventArgs e);
    }
}
