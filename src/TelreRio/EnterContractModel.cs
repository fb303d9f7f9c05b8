/*
 * A dialog for editing a contract template as RTF text in ttxCtrl1. On load, the editor shows the
 * text in RtfString. Ok copies the edited text back into RtfString and returns OK, while Cancel
 * returns without copying. Recharger asks for confirmation, then replaces the editor text from one
 * of two Lease.Contract sources, chosen by IsModel.
 */
using System;
using System.Windows.Forms;
using CommonLib;

namespace TelreRio
{
	public class EnterContractModel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Close;
		private GlassCtrl.GlassBtn Btn_Refresh;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private MiscCtrl.TtxCtrl ttxCtrl1;
		private elmezo.Common.Component.WordProcessorCtrl wordProcessorCtrl1;
		/// <summary>
		/// Set by the field initializer before the constructor runs, so a caller can overwrite it
		/// before showing the form.
		/// </summary>
		public string RtfString = Lease.Contract.GetModelString();
		public bool IsModel = true;

		private System.ComponentModel.IContainer components = null;
		public EnterContractModel()
		{
			InitializeComponent();
		}

		private void List_Load(object sender, System.EventArgs e)
		{
			// An empty string keeps the blank RTF document set in InitializeComponent.
			if (RtfString != String.Empty) ttxCtrl1.Text = RtfString;
		}

		private void ControlsState()
		{
		}

		private void Btn_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Btn_Ok_Click(object sender, System.EventArgs e)
		{
			// Copied before DialogResult is set, because setting DialogResult closes a modal form.
			RtfString = ttxCtrl1.Text;
			this.DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// RtfString keeps its earlier value.
			this.DialogResult = DialogResult.Cancel;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			ttxCtrl1.RichTextBox_RTF.SelectedText = "<Bailleur_Denomination>";
			ttxCtrl1.RichTextBox_RTF.Focus();
		}

		private void Btn_Refresh_Click(object sender, System.EventArgs e)
		{
			if (Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la restauration du modèle de contrat ?\r\nLes modifications actuellement effectuées seront annulées."))
			{
				// True reloads from ContractModelFromFile, and false reloads from GetModelString.
				if (IsModel) ttxCtrl1.Text = Lease.Contract.ContractModelFromFile();
				else  ttxCtrl1.Text = Lease.Contract.GetModelString();
			}
		}
		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterContractModel));
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.ttxCtrl1 = new MiscCtrl.TtxCtrl();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Btn_Refresh = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.wordProcessorCtrl1 = new elmezo.Common.Component.WordProcessorCtrl();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Refresh);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 692);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(964, 20);
			this.Pan_BottomDlg.TabIndex = 18;
			// 
			// ttxCtrl1
			// 
			this.ttxCtrl1.ButtonBarVisible = true;
			this.ttxCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttxCtrl1.HideAlignmentBtn = false;
			this.ttxCtrl1.HideAlignmentMenu = true;
			this.ttxCtrl1.HideBulletBtn = false;
			this.ttxCtrl1.HideBulletMenu = true;
			this.ttxCtrl1.HideCopyPasteBtn = false;
			this.ttxCtrl1.HideFontMenu = true;
			this.ttxCtrl1.HideOpenSaveBtn = false;
			this.ttxCtrl1.HideTagBtn = false;
			this.ttxCtrl1.HideUndoRedoBtn = false;
			this.ttxCtrl1.Location = new System.Drawing.Point(0, 0);
			this.ttxCtrl1.Name = "ttxCtrl1";
			this.ttxCtrl1.ReadOnly = false;
			this.ttxCtrl1.Size = new System.Drawing.Size(964, 692);
			this.ttxCtrl1.TabIndex = 59;
			this.ttxCtrl1.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1036{\\fonttbl{\\f0\\fnil\\fcharset0 Microso" +
	"ft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
			this.ttxCtrl1.WordTags = new string[]
		{
			"<Bailleur_Denomination>",
			"<Bailleur_Adresse>",
			"<Locataire_Denomination>",
			"<Locataire_Adresse>",
			"<Bien_Denomination>",
			"<Bien_Adresse>",
			"<Bien_Type>",
			"<Loyer_Revision_Date>",
			"<Loyer_Revision_Trimestre>",
			"<Loyer_Revision_Indice>",
			"<DepotGarantie_Mois>",
			"<DepotGarantie_Montant_Chiffre>",
			"<DepotGarantie_Montant_Lettre>",
			"<Loyer_Detail>",
			"<Loyer_Total_Chiffre>",
			"<Loyer_Total_Lettre>",
			"<Contrat_Date>",
			"<Contrat_Duree>",
			"<Contrat_Echeance>",
			"<Contrat_DateSignature>",
			"<Contrat_Lieux>",
			"<Contrat_NbCopies>",
			"<Saut_de_Page>"
		};
			// 
			// Pan_Space
			// 
			this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Pan_Space.BorderInnerWidth = 0;
			this.Pan_Space.BorderMargin = 5;
			this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
			this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Pan_Space.BorderOuterWidth = 1;
			this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
			this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Pan_Space.BottomRound = true;
			this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Space.CornerAngle = 0;
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Pan_Space.Image = null;
			this.Pan_Space.Image2TextSpacing = 0;
			this.Pan_Space.ImageBlink = false;
			this.Pan_Space.ImageBlinkInterval = 700;
			this.Pan_Space.Location = new System.Drawing.Point(98, 0);
			this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size(608, 20);
			this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Space.SubText = "";
			this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Pan_Space.TabIndex = 34;
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.Text2SubTextSpacing = 0;
			this.Pan_Space.TextBlink = false;
			this.Pan_Space.TextBlinkInterval = 700;
			this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Pan_Space.TextShadowDepth = 0;
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			this.Pan_Space.TopRound = true;
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Ok.BorderInnerWidth = 0;
			this.Btn_Ok.BorderMargin = 5;
			this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Ok.BorderOuterWidth = 1;
			this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Ok.BottomRound = true;
			this.Btn_Ok.Checked = true;
			this.Btn_Ok.CheckedToolTip = "";
			this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Ok.CornerAngle = 0;
			this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Ok.DisableImage = null;
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(706, 0);
			this.Btn_Ok.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Ok.Name = "Btn_Ok";
			this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
			this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Ok.SubText = "";
			this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Ok.SubTextShadowDepth = 0;
			this.Btn_Ok.TabIndex = 42;
			this.Btn_Ok.TabStop = false;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Text2SubTextSpacing = 0;
			this.Btn_Ok.TextBlink = false;
			this.Btn_Ok.TextBlinkInterval = 700;
			this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Ok.TextShadowDepth = 0;
			this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Ok.TopRound = true;
			this.Btn_Ok.UnCheckedToolTip = "";
			this.Btn_Ok.UnChekedImage = null;
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Cancel.BorderInnerWidth = 0;
			this.Btn_Cancel.BorderMargin = 5;
			this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BorderOuterWidth = 1;
			this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Cancel.BottomRound = true;
			this.Btn_Cancel.Checked = true;
			this.Btn_Cancel.CheckedToolTip = "";
			this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Cancel.CornerAngle = 0;
			this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Cancel.DisableImage = null;
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(792, 0);
			this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
			this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Cancel.SubText = "";
			this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Cancel.SubTextShadowDepth = 0;
			this.Btn_Cancel.TabIndex = 41;
			this.Btn_Cancel.TabStop = false;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Text2SubTextSpacing = 0;
			this.Btn_Cancel.TextBlink = false;
			this.Btn_Cancel.TextBlinkInterval = 700;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.TopRound = true;
			this.Btn_Cancel.UnCheckedToolTip = "";
			this.Btn_Cancel.UnChekedImage = null;
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// Btn_Refresh
			// 
			this.Btn_Refresh.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Refresh.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Refresh.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Refresh.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Refresh.BorderInnerWidth = 0;
			this.Btn_Refresh.BorderMargin = 5;
			this.Btn_Refresh.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Refresh.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Refresh.BorderOuterWidth = 1;
			this.Btn_Refresh.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Refresh.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Refresh.BottomRound = true;
			this.Btn_Refresh.Checked = true;
			this.Btn_Refresh.CheckedToolTip = "";
			this.Btn_Refresh.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Refresh.CornerAngle = 0;
			this.Btn_Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Refresh.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Refresh.DisableImage = null;
			this.Btn_Refresh.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Refresh.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Refresh.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Refresh.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Refresh.Image")));
			this.Btn_Refresh.Image2TextSpacing = 4;
			this.Btn_Refresh.ImageBlink = false;
			this.Btn_Refresh.ImageBlinkInterval = 700;
			this.Btn_Refresh.Location = new System.Drawing.Point(0, 0);
			this.Btn_Refresh.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Refresh.Name = "Btn_Refresh";
			this.Btn_Refresh.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Refresh.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Refresh.Size = new System.Drawing.Size(98, 20);
			this.Btn_Refresh.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Refresh.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Refresh.SubText = "";
			this.Btn_Refresh.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Refresh.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Refresh.SubTextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Refresh.SubTextShadowDepth = 0;
			this.Btn_Refresh.TabIndex = 39;
			this.Btn_Refresh.TabStop = false;
			this.Btn_Refresh.Tag = "BottomForm";
			this.Btn_Refresh.Text = "Recharger";
			this.Btn_Refresh.Text2SubTextSpacing = 0;
			this.Btn_Refresh.TextBlink = false;
			this.Btn_Refresh.TextBlinkInterval = 700;
			this.Btn_Refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Refresh.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Refresh.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Refresh.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Refresh, "Imprimer");
			this.Btn_Refresh.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Refresh.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Refresh.TopRound = true;
			this.Btn_Refresh.UnCheckedToolTip = "";
			this.Btn_Refresh.UnChekedImage = null;
			this.Btn_Refresh.Click += new System.EventHandler(this.Btn_Refresh_Click);
			// 
			// Btn_Close
			// 
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Close.BorderInnerWidth = 0;
			this.Btn_Close.BorderMargin = 5;
			this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Close.BorderOuterWidth = 1;
			this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Close.BottomRound = true;
			this.Btn_Close.Checked = true;
			this.Btn_Close.CheckedToolTip = "";
			this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Close.CornerAngle = 0;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Close.DisableImage = null;
			this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(878, 0);
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Close.Size = new System.Drawing.Size(86, 20);
			this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Close.SubText = "";
			this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Close.SubTextShadowDepth = 0;
			this.Btn_Close.TabIndex = 35;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Tag = "BottomForm";
			this.Btn_Close.Text = "Fermer";
			this.Btn_Close.Text2SubTextSpacing = 0;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.TopRound = true;
			this.Btn_Close.UnCheckedToolTip = "";
			this.Btn_Close.UnChekedImage = null;
			this.Btn_Close.Visible = false;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// wordProcessorCtrl1
			// 
			this.wordProcessorCtrl1.Location = new System.Drawing.Point(58, 66);
			this.wordProcessorCtrl1.Name = "wordProcessorCtrl1";
			this.wordProcessorCtrl1.Size = new System.Drawing.Size(839, 492);
			this.wordProcessorCtrl1.TabIndex = 60;
			// 
			// EnterContractModel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(964, 712);
			this.Controls.Add(this.wordProcessorCtrl1);
			this.Controls.Add(this.ttxCtrl1);
			this.Controls.Add(this.Pan_BottomDlg);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterContractModel";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Modèle de contrat";
			this.Load += new System.EventHandler(this.List_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
