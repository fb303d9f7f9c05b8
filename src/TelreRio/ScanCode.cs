/*
 * Reads a barcode typed into a multiline text box, such as by a scanner that ends its input with a
 * line break, and opens a payment for the matching rent call or charges adjustment. When the text
 * gains a second line, the code takes the digits and picks the record type from the first
 * character: 'R' for rent, 'E' for charges adjustment. It then checks that the record exists and
 * still has a balance, and hands it to Payment.EditDlg. Otherwise a message explains why no
 * payment was opened. The box is then cleared, and the scanner image and label colour are reset
 * for the next scan.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using CommonLib;
using MiscCtrl;
using GlassCtrl;

namespace TelreRio
{
	/// <summary>
	/// Summary description for ScanCode.
	/// </summary>
	public class ScanCode : System.Windows.Forms.Form
	{
		/// <summary>
		/// Multiline, so the line break sent after a code shows up as a second line, which is what
		/// triggers processing in Ed_Code_TextChanged.
		/// </summary>
		private System.Windows.Forms.TextBox Ed_Code;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox Img_Scanner;
		private MiscCtrl.LabelPlus Lab_Scanner;
		private GlassCtrl.GlassBtn Btn_RentCall;

		public int Id_Movement = -1;
		public int Id_Item = -1;
		public bool Add = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ScanCode()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void ScanCode_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Refocuses the box each time the form becomes active, including after a payment dialog or
		/// message box closes, so the next scan lands in Ed_Code.
		/// </summary>
		private void ScanCode_Activated(object sender, System.EventArgs e)
		{
			Ed_Code.Focus();
		}

		private void ControlsState()
		{
		}

		/// <summary>
		/// Wired to Btn_RentCall, whose caption is "Annuler".
		/// </summary>
		private void Btn_Close_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void Ed_Code_TextChanged(object sender, System.EventArgs e)
		{
			int		Id;

			// Nothing happens until the text holds a line break; characters typed before that just
			// accumulate.
			if (Ed_Code.Lines.Length > 1)
			{
				Img_Scanner.Enabled = false;
				Lab_Scanner.TextBlink = false;
				// Example: "R42" followed by Enter gives Text "R42\r\n", so Lines has length 2,
				// and ACode comes from Strings.ExtractNumeric on that whole text.
				string   ACode = Strings.ExtractNumeric(Ed_Code.Text);

				Id = -1;
				// Only 1 to 4 characters are accepted. An empty result, or one of 5 or more
				// characters, keeps Id at -1 and falls through to the final error message. The
				// length limit also keeps Convert.ToInt32 well within int range.
				if ((ACode != String.Empty) && (ACode.Length < 5)) Id = Convert.ToInt32(ACode);
				// The first character of the raw text, upper-cased, selects the record type, so
				// "r42" and "R42" both mean rent call 42.
				if ((Id != -1) && (Ed_Code.Text[0].ToString().ToUpper() == "R"))
				{
					if (Rent.Exist(Id)) 
					{
						// A non-zero balance opens the payment dialog. Zero means the rent is
						// already settled, and the last payment date is shown instead.
						if (Rent.GetBalanceAmount(Id) != 0)
						{
							int		IdPayment = -1;

							Lab_Scanner.ForeColor = System.Drawing.Color.YellowGreen;
							// The lease id looked up from the rent and the rent id itself both go
							// to the payment dialog; its result is not used here.
							if (Payment.EditDlg(ref IdPayment,Rent.GetLeaseId(Id),Id,Operation.Type.Item.Rent)) 
							{
							}
						}
						else
						{
							Lab_Scanner.ForeColor = System.Drawing.Color.Red;
							MessageBox.Show("Ce loyer a été encaissé le "+Payment.GetLastPaymentDate(Id,Operation.Type.Item.Rent).ToShortDateString()+".",
											  "Information",
											  MessageBoxButtons.OK,
											  MessageBoxIcon.Asterisk);
						}
					}
					else 
					{
						Lab_Scanner.ForeColor = System.Drawing.Color.Red;
						MessageBox.Show("Ce code barre ne correspond à aucun appel de loyer présent dans la base de données.",
										  "Information",
										  MessageBoxButtons.OK,
										  MessageBoxIcon.Warning);

					}
				}
				else if ((Id != -1) && (Ed_Code.Text[0].ToString().ToUpper() == "E"))
				{
					// Same flow as the rent branch, using the charges-adjustment lookups and
					// Operation.Type.Item.ExpensesAdjustement.
					if (Expense.Adjustement.Exist(Id)) 
					{
						if (Expense.Adjustement.GetBalanceAmount(Id) != 0)
						{
							int		IdPayment = -1;

							Lab_Scanner.ForeColor = System.Drawing.Color.YellowGreen;
							if (Payment.EditDlg(ref IdPayment,Expense.Adjustement.GetLeaseId(Id),Id,Operation.Type.Item.ExpensesAdjustement)) 
							{
							}
						}
						else
						{
							Lab_Scanner.ForeColor = System.Drawing.Color.Red;
							MessageBox.Show("Cette régularisation de charges a été encaissée le "+Payment.GetLastPaymentDate(Id,Operation.Type.Item.ExpensesAdjustement).ToShortDateString()+".",
											  "Information",
											  MessageBoxButtons.OK,
											  MessageBoxIcon.Asterisk);
						}
					}
					else 
					{
						Lab_Scanner.ForeColor = System.Drawing.Color.Red;
						MessageBox.Show("Ce code barre ne correspond à aucune régularisation de charges présente dans la base de données.",
										  "Information",
										  MessageBoxButtons.OK,
										  MessageBoxIcon.Warning);

					}
				}
				else
				{
						// Erreur

						MessageBox.Show("Ce code barre ne correspond à aucun appel de loyer ou régularisation de charges présent dans la base de données.",
										  "Information",
										  MessageBoxButtons.OK,
										  MessageBoxIcon.Warning);

				}
				// Clearing fires TextChanged again, but empty text has fewer than two lines, so it
				// is not processed a second time.
				Ed_Code.Clear();
				Img_Scanner.Enabled = true;
				Lab_Scanner.ForeColor = System.Drawing.Color.LightSteelBlue;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanCode));
            this.Ed_Code = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Btn_RentCall = new GlassCtrl.GlassBtn();
            this.Img_Scanner = new System.Windows.Forms.PictureBox();
            this.Lab_Scanner = new MiscCtrl.LabelPlus();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Scanner)).BeginInit();
            this.SuspendLayout();
            // 
            // Ed_Code
            // 
            this.Ed_Code.Location = new System.Drawing.Point(25, 62);
            this.Ed_Code.Multiline = true;
            this.Ed_Code.Name = "Ed_Code";
            this.Ed_Code.Size = new System.Drawing.Size(398, 39);
            this.Ed_Code.TabIndex = 20;
            this.Ed_Code.TextChanged += new System.EventHandler(this.Ed_Code_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Btn_RentCall);
            this.panel1.Controls.Add(this.Img_Scanner);
            this.panel1.Controls.Add(this.Lab_Scanner);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 248);
            this.panel1.TabIndex = 22;
            // 
            // Btn_RentCall
            // 
            this.Btn_RentCall.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            this.Btn_RentCall.BackColor = System.Drawing.Color.Transparent;
            this.Btn_RentCall.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_RentCall.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_RentCall.BorderInnerWidth = 0;
            this.Btn_RentCall.BorderMargin = 15;
            this.Btn_RentCall.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_RentCall.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_RentCall.BorderOuterWidth = 1;
            this.Btn_RentCall.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_RentCall.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_RentCall.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_RentCall.CornerAngle = 5;
            this.Btn_RentCall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_RentCall.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_RentCall.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_RentCall.ForeColor = System.Drawing.Color.Black;
            this.Btn_RentCall.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_RentCall.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_RentCall.Image")));
            this.Btn_RentCall.Image2TextSpacing = 10;
            this.Btn_RentCall.ImageBlink = false;
            this.Btn_RentCall.ImageBlinkInterval = 700;
            this.Btn_RentCall.Location = new System.Drawing.Point(105, 196);
            this.Btn_RentCall.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_RentCall.Name = "Btn_RentCall";
            this.Btn_RentCall.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_RentCall.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_RentCall.Size = new System.Drawing.Size(129, 33);
            this.Btn_RentCall.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_RentCall.Style = GlassCtrl.TStyle.Vista;
            this.Btn_RentCall.SubText = "";
            this.Btn_RentCall.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_RentCall.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_RentCall.TabIndex = 211;
            this.Btn_RentCall.TabStop = false;
            this.Btn_RentCall.Text = "Annuler";
            this.Btn_RentCall.Text2SubTextSpacing = -2;
            this.Btn_RentCall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_RentCall.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_RentCall.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_RentCall.TextShadowDepth = 1;
            this.Btn_RentCall.TopColor1 = System.Drawing.Color.White;
            this.Btn_RentCall.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_RentCall.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Img_Scanner
            // 
            this.Img_Scanner.Image = ((System.Drawing.Image)(resources.GetObject("Img_Scanner.Image")));
            this.Img_Scanner.Location = new System.Drawing.Point(18, 15);
            this.Img_Scanner.Name = "Img_Scanner";
            this.Img_Scanner.Size = new System.Drawing.Size(302, 96);
            this.Img_Scanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_Scanner.TabIndex = 92;
            this.Img_Scanner.TabStop = false;
            // 
            // Lab_Scanner
            // 
            this.Lab_Scanner.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Scanner.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Scanner.BorderWidth = 1;
            this.Lab_Scanner.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Scanner.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Lab_Scanner.Location = new System.Drawing.Point(25, 115);
            this.Lab_Scanner.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Scanner.Name = "Lab_Scanner";
            this.Lab_Scanner.ShowBottomBorder = false;
            this.Lab_Scanner.ShowLeftBorder = false;
            this.Lab_Scanner.ShowRightBorder = false;
            this.Lab_Scanner.ShowTopBorder = false;
            this.Lab_Scanner.Size = new System.Drawing.Size(289, 61);
            this.Lab_Scanner.TabIndex = 210;
            this.Lab_Scanner.Text = "SCANNEZ LE CODE BARRE DU COUPON DE L\'AVIS D\'ECHEANCE";
            this.Lab_Scanner.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Scanner.TextBlink = false;
            this.Lab_Scanner.TextBlinkInterval = 700;
            this.Lab_Scanner.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Scanner.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Scanner.TextShadowDepth = 1;
            this.Lab_Scanner.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // ScanCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(339, 248);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Ed_Code);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanCode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Code barre";
            this.Load += new System.EventHandler(this.ScanCode_Load);
            this.Activated += new System.EventHandler(this.ScanCode_Activated);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Scanner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
