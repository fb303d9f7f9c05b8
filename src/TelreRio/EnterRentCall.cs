/*
 * Edits one rent call, given by Id_RentCall, which must be set before the form loads. Enter_Load
 * fills the dates, allowance, comment and detail list from the database, then disables all editing
 * when the call is locked. TotalCalc recomputes the amount, paid and remaining totals on load and
 * whenever the detail list raises Change. OK writes the five RENT fields directly. The layout is
 * built in code, with shared helpers for the buttons and labels.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{
	/// <summary>
	/// Modification d'un appel de loyer : dates, allocation, commentaire et lignes de détail. Un appel
	/// clôturé n'est que consulté.
	/// </summary>
	public class EnterRentCall : Form
	{
		/// <summary>
		/// Every read and write in the form uses this Id, so it must be set before the form is
		/// shown.
		/// </summary>
		public int Id_RentCall = -1;

		private Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private Label Lab_Title;
		private Label Lab_CallDate;
		private DateTimePicker DateTime_CallDate;
		private Label Lab_DueDate;
		private DateTimePicker DateTime_DueDate;
		private Label Lab_SubsidyAmount;
		private NumericUpDown Ed_SubsidyAmount;
		private Label Lab_Detail;
		private Components.RentDetailList List_RentDetail;
		private Label Lab_Total;
		private Label Lab_Comment;
		private TextBox Ed_Comment;
		private System.ComponentModel.IContainer components = null;

		public EnterRentCall()
		{
			InitializeComponent();
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			// The title has two lines: the call reference, period and dates, then the lease
			// description.
			Lab_Title.Text = Rent.Call.GetFormatedRef(Id_RentCall) + " - " + Rent.GetPeriod(Id_RentCall) + " (" + Rent.GetDatesPeriodStr(Id_RentCall) + ")\r\n"
				+ Lease.GetBDFormatString(Rent.GetLeaseId(Id_RentCall));
			DateTime_CallDate.Value = Rent.Call.GetDate(Id_RentCall);
			DateTime_DueDate.Value = Rent.GetDueDate(Id_RentCall);
			Ed_SubsidyAmount.Value = Rent.GetSubsidyAmount(Id_RentCall);
			Ed_Comment.Text = DataBaseLib.DB.Direct.GetField("RENT", "Comment", Id_RentCall).ToString();

			List_RentDetail.RefId = Id_RentCall;
			List_RentDetail.DetailType = Rent.Detail.Type.Item.Rent;
			List_RentDetail.RefreshList();

			// A closed call can no longer change.
			if (Rent.IsLocked(Id_RentCall))
			{
				DateTime_CallDate.Enabled = false;
				DateTime_DueDate.Enabled = false;
				Ed_SubsidyAmount.Enabled = false;
				Ed_Comment.ReadOnly = true;
				List_RentDetail.ShowContextMenuStrip = false;
				List_RentDetail.DoubleClickEdit = false;
				Btn_Ok.Enabled = false;
			}

			TotalCalc();
		}

		private void TotalCalc()
		{
			// Remaining is the amount minus payments: 650 due with 400 paid shows 250, and an
			// overpayment shows a negative figure.
			decimal lAmount = Rent.GetTotalAmount(Id_RentCall, Rent.Detail.Type.Item.Rent, Rent.Detail.Category.Type.Item.None);
			decimal lPayment = Payment.GetTotalAmount(Id_RentCall, Operation.Type.Item.Rent);
			Lab_Total.Text = "Montant : " + lAmount.ToString(CommonLib.Culture.Format.CurrencyString())
				+ "   Payé : " + lPayment.ToString(CommonLib.Culture.Format.CurrencyString())
				+ "   Reste à payer : " + (lAmount - lPayment).ToString(CommonLib.Culture.Format.CurrencyString());
		}

		private void List_RentDetail_Change(object sender, EventArgs e)
		{
			TotalCalc();
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();

			// Each field is written with its own SetField call on the RENT row; the detail lines
			// are not written here.
			DataBaseLib.DB.Direct.SetField("RENT", "CallDate", Id_RentCall, DateTime_CallDate.Value);
			DataBaseLib.DB.Direct.SetField("RENT", "DueDate", Id_RentCall, DateTime_DueDate.Value);
			DataBaseLib.DB.Direct.SetField("RENT", "SubsidyAmount", Id_RentCall, Ed_SubsidyAmount.Value);
			DataBaseLib.DB.Direct.SetField("RENT", "Comment", Id_RentCall, Ed_Comment.Text);
			DataBaseLib.DB.Direct.SetField("RENT", "Mod_Date", Id_RentCall, DateTime.Now);

			DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both buttons dock right, so their order in the bottom panel follows the order of
		/// Controls.Add.
		/// </summary>
		private static void InitButton(GlassCtrl.GlassBtn ABtn, string AName, string AText)
		{
			ABtn.BackColor = System.Drawing.Color.Transparent;
			ABtn.Cursor = System.Windows.Forms.Cursors.Hand;
			ABtn.Dock = System.Windows.Forms.DockStyle.Right;
			ABtn.Font = new System.Drawing.Font("Arial", 8.25F);
			ABtn.Name = AName;
			ABtn.Size = new System.Drawing.Size(86, 20);
			ABtn.TabStop = false;
			ABtn.Tag = "BottomForm";
			ABtn.Text = AText;
			ABtn.TopColor1 = System.Drawing.Color.WhiteSmoke;
			ABtn.TopColor2 = System.Drawing.Color.LightGray;
		}

		private static void InitLabel(Label ALabel, string AName, string AText, int ALeft, int ATop, int AWidth)
		{
			ALabel.Font = new System.Drawing.Font("Arial", 8.25F);
			ALabel.Location = new System.Drawing.Point(ALeft, ATop);
			ALabel.Name = AName;
			ALabel.Size = new System.Drawing.Size(AWidth, 15);
			ALabel.Text = AText;
		}

		private void InitializeComponent()
		{
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Lab_Title = new System.Windows.Forms.Label();
			this.Lab_CallDate = new System.Windows.Forms.Label();
			this.DateTime_CallDate = new System.Windows.Forms.DateTimePicker();
			this.Lab_DueDate = new System.Windows.Forms.Label();
			this.DateTime_DueDate = new System.Windows.Forms.DateTimePicker();
			this.Lab_SubsidyAmount = new System.Windows.Forms.Label();
			this.Ed_SubsidyAmount = new System.Windows.Forms.NumericUpDown();
			this.Lab_Detail = new System.Windows.Forms.Label();
			this.List_RentDetail = new TelreRio.Components.RentDetailList();
			this.Lab_Total = new System.Windows.Forms.Label();
			this.Lab_Comment = new System.Windows.Forms.Label();
			this.Ed_Comment = new System.Windows.Forms.TextBox();
			this.Pan_BottomDlg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_SubsidyAmount)).BeginInit();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(520, 20);
			// 
			// Pan_Space
			// 
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			// 
			// Btn_Ok, Btn_Cancel
			// 
			InitButton(this.Btn_Ok, "Btn_Ok", "Ok");
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			InitButton(this.Btn_Cancel, "Btn_Cancel", "Annuler");
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// Lab_Title
			// 
			this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.Lab_Title.ForeColor = System.Drawing.Color.SteelBlue;
			this.Lab_Title.Location = new System.Drawing.Point(10, 10);
			this.Lab_Title.Name = "Lab_Title";
			this.Lab_Title.Size = new System.Drawing.Size(500, 30);
			// 
			// Lab_CallDate, DateTime_CallDate
			// 
			InitLabel(this.Lab_CallDate, "Lab_CallDate", "Date d'appel", 10, 45, 130);
			this.DateTime_CallDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateTime_CallDate.Location = new System.Drawing.Point(10, 60);
			this.DateTime_CallDate.Name = "DateTime_CallDate";
			this.DateTime_CallDate.Size = new System.Drawing.Size(130, 20);
			this.DateTime_CallDate.TabIndex = 0;
			// 
			// Lab_DueDate, DateTime_DueDate
			// 
			InitLabel(this.Lab_DueDate, "Lab_DueDate", "Date d'échéance", 150, 45, 130);
			this.DateTime_DueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateTime_DueDate.Location = new System.Drawing.Point(150, 60);
			this.DateTime_DueDate.Name = "DateTime_DueDate";
			this.DateTime_DueDate.Size = new System.Drawing.Size(130, 20);
			this.DateTime_DueDate.TabIndex = 1;
			// 
			// Lab_SubsidyAmount, Ed_SubsidyAmount
			// 
			InitLabel(this.Lab_SubsidyAmount, "Lab_SubsidyAmount", "Allocation CAF", 290, 45, 130);
			this.Ed_SubsidyAmount.DecimalPlaces = 2;
			this.Ed_SubsidyAmount.Location = new System.Drawing.Point(290, 60);
			this.Ed_SubsidyAmount.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			this.Ed_SubsidyAmount.Name = "Ed_SubsidyAmount";
			this.Ed_SubsidyAmount.Size = new System.Drawing.Size(100, 20);
			this.Ed_SubsidyAmount.TabIndex = 2;
			this.Ed_SubsidyAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Lab_Detail, List_RentDetail, Lab_Total
			// 
			InitLabel(this.Lab_Detail, "Lab_Detail", "Détail du loyer", 10, 90, 200);
			this.List_RentDetail.Location = new System.Drawing.Point(10, 105);
			this.List_RentDetail.Name = "List_RentDetail";
			this.List_RentDetail.Size = new System.Drawing.Size(500, 150);
			this.List_RentDetail.TabIndex = 3;
			this.List_RentDetail.Change += new TelreRio.Components.RentDetailList.ChangeHandler(this.List_RentDetail_Change);
			this.Lab_Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.Lab_Total.Location = new System.Drawing.Point(10, 260);
			this.Lab_Total.Name = "Lab_Total";
			this.Lab_Total.Size = new System.Drawing.Size(500, 15);
			// 
			// Lab_Comment, Ed_Comment
			// 
			InitLabel(this.Lab_Comment, "Lab_Comment", "Commentaire", 10, 285, 200);
			this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_Comment.Location = new System.Drawing.Point(10, 300);
			this.Ed_Comment.Multiline = true;
			this.Ed_Comment.Name = "Ed_Comment";
			this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size = new System.Drawing.Size(500, 60);
			this.Ed_Comment.TabIndex = 4;
			// 
			// EnterRentCall
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(520, 390);
			this.Controls.Add(this.Ed_Comment);
			this.Controls.Add(this.Lab_Comment);
			this.Controls.Add(this.Lab_Total);
			this.Controls.Add(this.List_RentDetail);
			this.Controls.Add(this.Lab_Detail);
			this.Controls.Add(this.Ed_SubsidyAmount);
			this.Controls.Add(this.Lab_SubsidyAmount);
			this.Controls.Add(this.DateTime_DueDate);
			this.Controls.Add(this.Lab_DueDate);
			this.Controls.Add(this.DateTime_CallDate);
			this.Controls.Add(this.Lab_CallDate);
			this.Controls.Add(this.Lab_Title);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterRentCall";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Appel de loyer";
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Ed_SubsidyAmount)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
