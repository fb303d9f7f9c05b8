/*
 * A modal dialog that creates or edits one row of the RENTDETAIL table. On load, if no row id was
 * given, it inserts an empty record, fills in its defaults and posts it, then copies the row into
 * the controls. It also records the line's starting amount and the total of every line of the same
 * kind. Ok recomputes that total with the new amount and rejects totals at or below zero, and rent
 * totals below the payments already collected. Otherwise it writes the controls back and posts.
 * Closing without OK deletes a row that this dialog inserted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using static CommonLib.Custom;
using DataBaseLib;
using static DataBaseLib.DB;
using AppLib;
using GlassCtrl;
using MiscCtrl;
using TelreRio.Components;

namespace TelreRio
{
	public class EnterRentDetail : System.Windows.Forms.Form
	{
		/// <summary>
		/// Callers set this before showing the form; -1 means add, and Load replaces it with the id
		/// of the inserted record.
		/// </summary>
		public int Id_RentDetail			= -1;
		public int Id_Ref					= -1;
		/// <summary>
		/// Chooses which total is checked, whether the prorating checkbox shows and whether the
		/// category can be locked.
		/// </summary>
		public Rent.Detail.Type.Item DetailType = Rent.Detail.Type.Item.None;
		/// <summary>
		/// Sum of payments for Id_Ref, filled only for RentBase and RentDetail lines and otherwise
		/// left at 0.
		/// </summary>
		private decimal TotalPayment 		= 0;
		/// <summary>
		/// Amount of this line as loaded, subtracted from TotalAmount so the other lines' sum can
		/// be rebuilt with the edited value.
		/// </summary>
		private decimal DetailAmount 		= 0;
		private decimal TotalAmount 		= 0;
		private bool Add					= false;
		private bool Loading				= true;

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel Pan_BottomDlg;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Ed_Comment;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private MiscCtrl.NumericTextBox Ed_Amount;
		private MiscCtrl.CompulsoryField compulsoryField2;
		private System.Windows.Forms.ComboBox Cb_Title;
		private System.Windows.Forms.CheckBox Check_CanProportionally;
		private TelreRio.Components.RentDetailCategory RentDetailCategory;
		private System.Windows.Forms.ToolTip ToolTip_Std;

		private DataBaseLib.DB.QueryDataSet Query_Line	= new DataBaseLib.DB.QueryDataSet();
		private MiscCtrl.CompulsoryField compulsoryField1;
		private MiscCtrl.CompulsoryField compulsoryField3;
		private System.ComponentModel.IContainer components = null;

		public EnterRentDetail()
		{
			InitializeComponent();
		}

		private void Enter_Load(object sender, System.EventArgs e)
		{
			Ed_Amount.Symbol	= CommonLib.Culture.CurrencySymbolString;

			if(Id_RentDetail == -1) // Nouvelle ligne
			{
				Add	= true;
				// The blank record is created at once so the query below can open it by id like an
				// existing row.
				Id_RentDetail	= Tools.AddNewEmptyRecord("[RENTDETAIL]");
			}

			Query_Line.Sql.Lines.Add("SELECT [RENTDETAIL].[Id], [RENTDETAIL].[Id_File], [RENTDETAIL].[Id_Ref], [RENTDETAIL].[DetailType], [RENTDETAIL].[Pos], [RENTDETAIL].[CanProportionally], [RENTDETAIL].[Title], [RENTDETAIL].[Category], [RENTDETAIL].[Amount], [RENTDETAIL].[Comment]");
			Query_Line.Sql.Lines.Add("FROM [RENTDETAIL]");
			Query_Line.Sql.Lines.Add("WHERE [RENTDETAIL].[Id]=" + Id_RentDetail);
			Query_Line.Open();

			if(Add)
			{
				Query_Line.SetField("Id_File", 			AppData.Id_File);
				Query_Line.SetField("Id_Ref", 			Id_Ref);
				Query_Line.SetField("DetailType", 		DetailType);
				Query_Line.SetField("Category", 		Rent.Detail.Category.Type.Item.Rent);
				Query_Line.SetField("Amount", 			0);

				if(DetailType == Rent.Detail.Type.Item.Lease || DetailType == Rent.Detail.Type.Item.Property)
					Query_Line.SetField("CanProportionally", 	false);
				else
					Query_Line.SetField("CanProportionally", 	false);

				// Puts the new line after the last position used for this reference and type.
				Query_Line.SetField("Pos", 				Rent.Detail.GetLastPosInDetail(Id_Ref, DetailType)+1);

				// Posting before LoadData lets the controls read back the defaults just set.
				Query_Line.Post();
			}

			LoadData();
			
			// An existing Rent-category line of a Lease or RentBase keeps its category fixed.
			if(!Add &&
				(DetailType == Rent.Detail.Type.Item.Lease || DetailType == Rent.Detail.Type.Item.RentBase) &&
				RentDetailCategory.Value == Rent.Detail.Category.Type.Item.Rent)
				RentDetailCategory.ReadOnly	= true;

			DetailAmount	= Ed_Amount.Value;
			// RentBase and RentDetail lines are totalled as Rent, and category None counts every
			// category.
			TotalAmount		= Rent.GetTotalAmount(Id_Ref, (DetailType == Rent.Detail.Type.Item.RentBase || DetailType == Rent.Detail.Type.Item.RentDetail ? Rent.Detail.Type.Item.Rent : DetailType), Rent.Detail.Category.Type.Item.None);

			if(DetailType == Rent.Detail.Type.Item.RentBase ||
			   DetailType == Rent.Detail.Type.Item.RentDetail)
			{
				TotalPayment 	= Payment.GetTotalAmount(Id_Ref, Operation.Type.Item.None);
			}

			ControlsState();
			Loading	= false;
		}

		private void Enter_Activated(object sender, System.EventArgs e)
		{
			Cb_Title.Focus();
		}

		private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// DialogResult becomes OK only on the successful Ok path, so Cancel, the close box and
			// rejected saves all remove a freshly added row.
			if(DialogResult != DialogResult.OK && Add)
			{
				Rent.Detail.Delete(Id_RentDetail);
			}

			Query_Line.Dispose();
		}

		private void Btn_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult	= DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, System.EventArgs e)
		{
			// Example: the other lines plus this one total 800, this line was 100 and is now 150,
			// giving 800 - 100 + 150 = 850.
			decimal	SumAmount	= TotalAmount - DetailAmount + Ed_Amount.Value;
			
			if(SumAmount > 0)
			{
				if((DetailType == Rent.Detail.Type.Item.RentBase || DetailType == Rent.Detail.Type.Item.RentDetail) && SumAmount < TotalPayment)
				{
					MessageBox.Show("Le montant de cette ligne rend le total de l'appel de loyer inférieur au total déjà encaissé (" + TotalPayment.ToString(CommonLib.Culture.Format.CurrencyString()) + ").", "Enregistrement Impossible", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Puts back the loaded amount, so DetailAmount stays consistent with
					// TotalAmount.
					Ed_Amount.Value	= DetailAmount;
				}
				else
				{
					((System.Windows.Forms.Control)sender).Focus();
					// The row is saved and posted before the duplicate check below, so that check
					// sees this line in the table.
					SaveData();
					Query_Line.Post();

					// When a new Rent-category line is not the one this lookup returns, another
					// rent line already exists. The dialog stays open and the posted row is
					// deleted on close unless a later Ok succeeds.
					int	Id_CurRentDetail	= Rent.Detail.GetRentDetailId(Id_Ref, DetailType);

					if(Add && RentDetailCategory.Value == Rent.Detail.Category.Type.Item.Rent && Id_CurRentDetail != Id_RentDetail)
					{
						MessageBox.Show("Ce bail contient déjà une ligne de loyer.", "Enregistrement Impossible", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else
						this.DialogResult	= DialogResult.OK;
				}
			}
			else
			{
				MessageBox.Show("Le montant de cette ligne rend le total inférieur ou égal à 0,00 " + CommonLib.Culture.CurrencySymbolString, "Enregistrement Impossible", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Ed_Amount.Value	= DetailAmount;
			}
		}

		private void ControlsState()
		{
			// Ok is enabled only with a non-empty title and a non-zero amount; negative amounts
			// are accepted.
			if(Cb_Title.Text == "" || Ed_Amount.Value == 0)
			{
				Btn_Ok.Enabled				= false;
			}
			else
			{
				Btn_Ok.Enabled				= true;
			}

			// Prorating applies only to Lease and Property lines.
			if(DetailType == Rent.Detail.Type.Item.Lease || DetailType == Rent.Detail.Type.Item.Property)
				Check_CanProportionally.Visible = true;
			else
				Check_CanProportionally.Visible = false;

		}

		private void Ed_TextChanged(object sender, System.EventArgs e)
		{
			ControlsState();
		}

		private void LoadData()
		{
			Cb_Title.Text					= Query_Line.GetField("Title").ToString();
			// The category is stored as an integer and cast back to the enum.
			RentDetailCategory.Value		= (Rent.Detail.Category.Type.Item)System.Convert.ToInt32(Query_Line.GetField("Category"));
			Ed_Amount.Value					= System.Convert.ToDecimal(Query_Line.GetField("Amount"));
			Ed_Comment.Text					= Query_Line.GetField("Comment").ToString();
			Check_CanProportionally.Checked	= System.Convert.ToBoolean(Query_Line.GetField("CanProportionally"));
		}

		private void SaveData()
		{
			Query_Line.SetField("Title", 				Cb_Title.Text);
			Query_Line.SetField("Category", 			RentDetailCategory.Value);
			Query_Line.SetField("Amount", 				Ed_Amount.Value);
			Query_Line.SetField("Comment", 				Ed_Comment.Text);
			// Only these five fields come from the controls; the others keep what Load set.
			Query_Line.SetField("CanProportionally", 	Check_CanProportionally.Checked);
		}

		private void Cb_DropDown(object sender, System.EventArgs e)
		{
			ComboBoxField.DropDownEvent(sender, e, "");
		}

		private void Cb_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ComboBoxField.MouseDownEvent(sender, e, "");
		}

		private void Cb_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled	= true;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls and routes the text changes of the title, comment and amount, plus
		/// the category Change event, to Ed_TextChanged, which re-runs ControlsState; the amount's
		/// preset value is replaced by LoadData.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterRentDetail));
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.label3 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Ed_Comment = new System.Windows.Forms.TextBox();
			this.Cb_Title = new System.Windows.Forms.ComboBox();
			this.Check_CanProportionally = new System.Windows.Forms.CheckBox();
			this.RentDetailCategory = new TelreRio.Components.RentDetailCategory();
			this.compulsoryField2 = new MiscCtrl.CompulsoryField();
			this.Ed_Amount = new MiscCtrl.NumericTextBox();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.compulsoryField1 = new MiscCtrl.CompulsoryField();
			this.compulsoryField3 = new MiscCtrl.CompulsoryField();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 262);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(668, 20);
			this.Pan_BottomDlg.TabIndex = 15;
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
			this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Space.CornerAngle = 0;
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Pan_Space.Image = null;
			this.Pan_Space.Image2TextSpacing = 0;
			this.Pan_Space.Location = new System.Drawing.Point(0, 0);
			this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size(496, 20);
			this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Space.SubText = "";
			this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Pan_Space.TabIndex = 33;
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.Text2SubTextSpacing = 0;
			this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Pan_Space.TextShadowDepth = 0;
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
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
			this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Ok.CornerAngle = 0;
			this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(496, 0);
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
			this.Btn_Ok.TabIndex = 35;
			this.Btn_Ok.TabStop = false;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Text2SubTextSpacing = 0;
			this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Ok.TextShadowDepth = 0;
			this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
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
			this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Cancel.CornerAngle = 0;
			this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(582, 0);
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
			this.Btn_Cancel.TabIndex = 34;
			this.Btn_Cancel.TabStop = false;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Text2SubTextSpacing = 0;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(10, 10);
			this.label3.Margin = new System.Windows.Forms.Padding(0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(207, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Désignation";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.Location = new System.Drawing.Point(570, 10);
			this.label19.Margin = new System.Windows.Forms.Padding(0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(75, 13);
			this.label19.TabIndex = 119;
			this.label19.Text = "Montant";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(10, 50);
			this.label5.Margin = new System.Windows.Forms.Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(121, 13);
			this.label5.TabIndex = 123;
			this.label5.Text = "Détail";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Comment
			// 
			this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_Comment.Location = new System.Drawing.Point(10, 65);
			this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Comment.Multiline = true;
			this.Ed_Comment.Name = "Ed_Comment";
			this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size = new System.Drawing.Size(650, 168);
			this.Ed_Comment.TabIndex = 3;
			this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			// 
			// Cb_Title
			// 
			this.Cb_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Cb_Title.FormattingEnabled = true;
			this.Cb_Title.Location = new System.Drawing.Point(10, 25);
			this.Cb_Title.Margin = new System.Windows.Forms.Padding(0);
			this.Cb_Title.Name = "Cb_Title";
			this.Cb_Title.Size = new System.Drawing.Size(393, 22);
			this.Cb_Title.Sorted = true;
			this.Cb_Title.TabIndex = 0;
			this.Cb_Title.Tag = "RentDetailTitle";
			this.Cb_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cb_MouseDown);
			this.Cb_Title.DropDown += new System.EventHandler(this.Cb_DropDown);
			this.Cb_Title.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			// 
			// Check_CanProportionally
			// 
			this.Check_CanProportionally.AutoSize = true;
			this.Check_CanProportionally.ForeColor = System.Drawing.Color.Black;
			this.Check_CanProportionally.Location = new System.Drawing.Point(12, 239);
			this.Check_CanProportionally.Name = "Check_CanProportionally";
			this.Check_CanProportionally.Size = new System.Drawing.Size(81, 17);
			this.Check_CanProportionally.TabIndex = 4;
			this.Check_CanProportionally.Text = "Proratisable";
			this.Check_CanProportionally.UseVisualStyleBackColor = true;
			// 
			// RentDetailCategory
			// 
			this.RentDetailCategory.Location = new System.Drawing.Point(407, 10);
			this.RentDetailCategory.Name = "RentDetailCategory";
			this.RentDetailCategory.ReadOnly = false;
			this.RentDetailCategory.ShowNone = false;
			this.RentDetailCategory.Size = new System.Drawing.Size(157, 40);
			this.RentDetailCategory.TabIndex = 1;
			this.RentDetailCategory.Value = TelreRio.Rent.Detail.Category.Type.Item.Rent;
			this.RentDetailCategory.Change += new TelreRio.Components.RentDetailCategory.ChangeHandler(this.Ed_TextChanged);
			// 
			// compulsoryField2
			// 
			this.compulsoryField2.Location = new System.Drawing.Point(648, 11);
			this.compulsoryField2.Name = "compulsoryField2";
			this.compulsoryField2.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField2.TabIndex = 125;
			// 
			// Ed_Amount
			// 
			this.Ed_Amount.AcceptNegativeValue = true;
			this.Ed_Amount.AcceptsReturn = true;
			this.Ed_Amount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_Amount.Location = new System.Drawing.Point(570, 25);
			this.Ed_Amount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.Ed_Amount.Name = "Ed_Amount";
			this.Ed_Amount.Size = new System.Drawing.Size(90, 20);
			this.Ed_Amount.Symbol = "€";
			this.Ed_Amount.TabIndex = 2;
			this.Ed_Amount.Text = "99999,00 €";
			this.Ed_Amount.Value = new decimal(new int[] {
            9999900,
            0,
            0,
            131072});
			this.Ed_Amount.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			// 
			// compulsoryField1
			// 
			this.compulsoryField1.Location = new System.Drawing.Point(389, 11);
			this.compulsoryField1.Name = "compulsoryField1";
			this.compulsoryField1.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField1.TabIndex = 126;
			// 
			// compulsoryField3
			// 
			this.compulsoryField3.Location = new System.Drawing.Point(551, 11);
			this.compulsoryField3.Name = "compulsoryField3";
			this.compulsoryField3.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField3.TabIndex = 127;
			// 
			// EnterRentDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(668, 282);
			this.Controls.Add(this.compulsoryField3);
			this.Controls.Add(this.compulsoryField1);
			this.Controls.Add(this.RentDetailCategory);
			this.Controls.Add(this.Check_CanProportionally);
			this.Controls.Add(this.Cb_Title);
			this.Controls.Add(this.compulsoryField2);
			this.Controls.Add(this.Ed_Amount);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Ed_Comment);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.Pan_BottomDlg);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterRentDetail";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ajout ou modification d\'une ligne";
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
