/*
 * Shows a fixed-size modal password dialog. The caller reads the typed text from Ed_Password once
 * the dialog returns DialogResult.OK. The OK button is enabled only while the text box is not
 * empty. That check runs on load and again after every text change. Pressing Return in the box
 * goes through the same OK handler, and the checkbox switches character masking on and off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace CommonForm
{
	//Mot de passe utilisateur
	public class EnterUserFilePassword : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolTip ToolTip_Hint;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ContextMenuStrip ContextMenu_Micro;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip__Micro_Add;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip__Micro_Edit;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Micro_Delete;
		private System.Windows.Forms.CheckBox Check_Masked;
		/// <summary>
		/// Public so the caller can read the entered password after the dialog closes.
		/// </summary>
		public System.Windows.Forms.TextBox Ed_Password;
		private MiscCtrl.LabelPlus labelPlus2;
		private PictureBox pictureBox1;
		private MiscCtrl.ModPanel Pan_BottomDlg;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		public int Id_UserFile = -1;

		private IContainer components = null;

		#region constructor
		//====================================================
		//====================================================
		public EnterUserFilePassword()
		{
			InitializeComponent();
		}
		#endregion
		#region form Events
		//====================================================
		//====================================================
		private void Enter_Load(object sender, EventArgs e)
		{
			// Sets OK's enabled state before the first display, so an empty box starts with OK
			// disabled.
			ControlsState();
			ControlsSize();
		}
		//
		//====================================================
		private void Enter_Activated(object sender, EventArgs e)
		{
			// Runs on every activation, so focus returns to the password box whenever the dialog
			// regains focus.
			Ed_Password.Focus();
		}
		//
		//====================================================
		private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		//
		//====================================================
		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		//
		//====================================================
		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();
			// With ShowDialog, assigning DialogResult closes the form and returns OK to the
			// caller.
			this.DialogResult = DialogResult.OK;
		}
		#endregion
		#region External Events

		#endregion
		#region Methods
		//====================================================
		private void ControlsState()
		{
			// Only an empty string disables OK, so a password of spaces is still accepted.
			if (Ed_Password.Text == "")
			{
				Btn_Ok.Enabled = false;
			}
			else
			{
				Btn_Ok.Enabled = true;
			}
		}
		//
		//====================================================
		private void ControlsSize()
		{
		}
		//
		//====================================================
		private void Ed_TextChanged(object sender, EventArgs e)
		{
			ControlsState();
		}
		//
		//====================================================
		private void Check_Masked_CheckedChanged(object sender, EventArgs e)
		{
			// Checked means masked; the designer starts both the checkbox and the text box in the
			// masked state, so they agree.
			Ed_Password.UseSystemPasswordChar = Check_Masked.Checked;
			Ed_Password.Focus();
		}
		#endregion

		private void Ed_Password_KeyUp(object sender, KeyEventArgs e)
		{
			// Checks Btn_Ok.Enabled first, so Return cannot submit an empty password. Here sender
			// is the text box, so the OK handler focuses the box rather than the button.
			if (e.KeyCode == Keys.Return && Btn_Ok.Enabled) Btn_Ok_Click(sender, e);
		}

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			// The components container owns the tooltip and the context menu, so disposing it
			// releases both.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//====================================================
		//====================================================
		//Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		//le contenu de cette méthode avec l'éditeur de code.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterUserFilePassword));
			this.Check_Masked = new System.Windows.Forms.CheckBox();
			this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.ContextMenu_Micro = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuStrip__Micro_Add = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip__Micro_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Micro_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.Ed_Password = new System.Windows.Forms.TextBox();
			this.labelPlus2 = new MiscCtrl.LabelPlus();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.Pan_BottomDlg = new MiscCtrl.ModPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.ContextMenu_Micro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// Check_Masked
			// 
			this.Check_Masked.AutoSize = true;
			this.Check_Masked.Checked = true;
			this.Check_Masked.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Check_Masked.Location = new System.Drawing.Point(12, 7);
			this.Check_Masked.Name = "Check_Masked";
			this.Check_Masked.Size = new System.Drawing.Size(141, 18);
			this.Check_Masked.TabIndex = 170;
			this.Check_Masked.Text = "Masquer les caractères";
			this.Check_Masked.UseVisualStyleBackColor = true;
			this.Check_Masked.CheckedChanged += new System.EventHandler(this.Check_Masked_CheckedChanged);
			// 
			// ToolTip_Hint
			// 
			this.ToolTip_Hint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.ToolTip_Hint.ToolTipTitle = "Conseil";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// ContextMenu_Micro
			// 
			this.ContextMenu_Micro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip__Micro_Add,
            this.MenuStrip__Micro_Edit,
            this.MenuStrip_Micro_Delete});
			this.ContextMenu_Micro.Name = "ContextMenu_Img";
			this.ContextMenu_Micro.Size = new System.Drawing.Size(130, 70);
			// 
			// MenuStrip__Micro_Add
			// 
			this.MenuStrip__Micro_Add.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip__Micro_Add.Image")));
			this.MenuStrip__Micro_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip__Micro_Add.Name = "MenuStrip__Micro_Add";
			this.MenuStrip__Micro_Add.Size = new System.Drawing.Size(129, 22);
			this.MenuStrip__Micro_Add.Text = "&Ajouter ";
			// 
			// MenuStrip__Micro_Edit
			// 
			this.MenuStrip__Micro_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip__Micro_Edit.Image")));
			this.MenuStrip__Micro_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip__Micro_Edit.Name = "MenuStrip__Micro_Edit";
			this.MenuStrip__Micro_Edit.Size = new System.Drawing.Size(129, 22);
			this.MenuStrip__Micro_Edit.Text = "&Modifier";
			// 
			// MenuStrip_Micro_Delete
			// 
			this.MenuStrip_Micro_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Micro_Delete.Image")));
			this.MenuStrip_Micro_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Micro_Delete.Name = "MenuStrip_Micro_Delete";
			this.MenuStrip_Micro_Delete.Size = new System.Drawing.Size(129, 22);
			this.MenuStrip_Micro_Delete.Text = "&Supprimer";
			this.MenuStrip_Micro_Delete.Visible = false;
			// 
			// Ed_Password
			// 
			this.Ed_Password.AcceptsReturn = true;
			this.Ed_Password.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Password.Location = new System.Drawing.Point(143, 75);
			this.Ed_Password.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Password.Name = "Ed_Password";
			this.Ed_Password.Size = new System.Drawing.Size(206, 29);
			this.Ed_Password.TabIndex = 168;
			this.Ed_Password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Ed_Password.UseSystemPasswordChar = true;
			this.Ed_Password.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			this.Ed_Password.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Ed_Password_KeyUp);
			// 
			// labelPlus2
			// 
			this.labelPlus2.AutoSlide = false;
			this.labelPlus2.AutoSlideLatentTime = 200;
			this.labelPlus2.AutoSlideSpeed = 10;
			this.labelPlus2.BackColor = System.Drawing.Color.Transparent;
			this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.BottomVisible = false;
			this.labelPlus2.Borders.BottomWidth = 1;
			this.labelPlus2.Borders.LeftColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.LeftVisible = false;
			this.labelPlus2.Borders.LeftWidth = 1;
			this.labelPlus2.Borders.RightColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.RightVisible = false;
			this.labelPlus2.Borders.RightWidth = 1;
			this.labelPlus2.Borders.TopColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.TopVisible = false;
			this.labelPlus2.Borders.TopWidth = 1;
			this.labelPlus2.BordersMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus2.BorderWidth = 1;
			this.labelPlus2.Checkable = false;
			this.labelPlus2.Checked = false;
			this.labelPlus2.CheckedText = "";
			this.labelPlus2.CheckedToolTip = "";
			this.labelPlus2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.labelPlus2.ForeColor = System.Drawing.Color.SteelBlue;
			this.labelPlus2.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus2.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus2.GradientBackground.Enabled = false;
			this.labelPlus2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.labelPlus2.Image = null;
			this.labelPlus2.Image2TextSpacing = 0;
			this.labelPlus2.ImageBlink = false;
			this.labelPlus2.ImageBlinkInterval = 700;
			this.labelPlus2.LinkActive = false;
			this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus2.Location = new System.Drawing.Point(143, 27);
			this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
			this.labelPlus2.MiddleHorizontalLine = false;
			this.labelPlus2.Name = "labelPlus2";
			this.labelPlus2.ShowBottomBorder = false;
			this.labelPlus2.ShowLeftBorder = false;
			this.labelPlus2.ShowRightBorder = false;
			this.labelPlus2.ShowTopBorder = false;
			this.labelPlus2.Size = new System.Drawing.Size(237, 48);
			this.labelPlus2.TabIndex = 172;
			this.labelPlus2.Text = "Saisissez le mot de passe pour accèder au dossier";
			this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPlus2.TextBlink = false;
			this.labelPlus2.TextBlinkInterval = 700;
			this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelPlus2.TextShadowDepth = 1;
			this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.labelPlus2.UnCheckedToolTip = "";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(32, 27);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(90, 90);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 171;
			this.pictureBox1.TabStop = false;
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.Pan_BottomDlg.AutoHide = false;
			this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.BottomVisible = false;
			this.Pan_BottomDlg.Borders.BottomWidth = 1;
			this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.LeftVisible = false;
			this.Pan_BottomDlg.Borders.LeftWidth = 1;
			this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.RightVisible = false;
			this.Pan_BottomDlg.Borders.RightWidth = 1;
			this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.TopVisible = false;
			this.Pan_BottomDlg.Borders.TopWidth = 1;
			this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
			this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Check_Masked);
			this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_BottomDlg.GradientBackground.Enabled = false;
			this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 142);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.Pan_BottomDlg.ShadowBottomImage = null;
			this.Pan_BottomDlg.ShadowBottomIntensity = 0;
			this.Pan_BottomDlg.ShadowBottomLeftImage = null;
			this.Pan_BottomDlg.ShadowBottomRightImage = null;
			this.Pan_BottomDlg.ShadowLeftBottomImage = null;
			this.Pan_BottomDlg.ShadowLeftImage = null;
			this.Pan_BottomDlg.ShadowLeftIntensity = 0;
			this.Pan_BottomDlg.ShadowLeftTopImage = null;
			this.Pan_BottomDlg.ShadowRightBottomImage = null;
			this.Pan_BottomDlg.ShadowRightImage = null;
			this.Pan_BottomDlg.ShadowRightIntensity = 0;
			this.Pan_BottomDlg.ShadowRightTopImage = null;
			this.Pan_BottomDlg.ShadowTopImage = null;
			this.Pan_BottomDlg.ShadowTopIntensity = 0;
			this.Pan_BottomDlg.ShadowTopLeftImage = null;
			this.Pan_BottomDlg.ShadowTopRightImage = null;
			this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorder = false;
			this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorderWidth = 1;
			this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.Pan_BottomDlg.Size = new System.Drawing.Size(380, 30);
			this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_BottomDlg.TabIndex = 198;
			this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerWidth = ((byte)(0));
			this.Btn_Ok.BorderMargin = ((byte)(5));
			this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Ok.BorderOuterWidth = ((byte)(1));
			this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Ok.BottomRound = true;
			this.Btn_Ok.Checked = true;
			this.Btn_Ok.CheckedToolTip = "";
			this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Ok.CornerAngle = 8;
			this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Ok.DisableImage = null;
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(188, 5);
			this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.Btn_Ok.Name = "Btn_Ok";
			this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
			this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Ok.SubText = "";
			this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.SubTextShadowDepth = ((byte)(0));
			this.Btn_Ok.TabIndex = 35;
			this.Btn_Ok.TabStop = false;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Text2SubTextSpacing = ((byte)(0));
			this.Btn_Ok.TextBlink = false;
			this.Btn_Ok.TextBlinkInterval = 700;
			this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.TextShadowDepth = ((byte)(0));
			this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Ok.TopRound = true;
			this.Btn_Ok.UnCheckedToolTip = "";
			this.Btn_Ok.UnChekedImage = null;
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// emptyCtrl1
			// 
			this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
			this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.emptyCtrl1.Location = new System.Drawing.Point(274, 5);
			this.emptyCtrl1.Name = "emptyCtrl1";
			this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
			this.emptyCtrl1.TabIndex = 36;
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerWidth = ((byte)(0));
			this.Btn_Cancel.BorderMargin = ((byte)(5));
			this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BorderOuterWidth = ((byte)(1));
			this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Cancel.BottomRound = true;
			this.Btn_Cancel.Checked = true;
			this.Btn_Cancel.CheckedToolTip = "";
			this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Cancel.CornerAngle = 8;
			this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Cancel.DisableImage = null;
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(284, 5);
			this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
			this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Cancel.SubText = "";
			this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.SubTextShadowDepth = ((byte)(0));
			this.Btn_Cancel.TabIndex = 34;
			this.Btn_Cancel.TabStop = false;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Text2SubTextSpacing = ((byte)(0));
			this.Btn_Cancel.TextBlink = false;
			this.Btn_Cancel.TextBlinkInterval = 700;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.TextShadowDepth = ((byte)(0));
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.TopRound = true;
			this.Btn_Cancel.UnCheckedToolTip = "";
			this.Btn_Cancel.UnChekedImage = null;
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// EnterUserFilePassword
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(380, 172);
			this.Controls.Add(this.Pan_BottomDlg);
			this.Controls.Add(this.labelPlus2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.Ed_Password);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterUserFilePassword";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mot de passe";
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.ContextMenu_Micro.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.Pan_BottomDlg.ResumeLayout(false);
			this.Pan_BottomDlg.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
