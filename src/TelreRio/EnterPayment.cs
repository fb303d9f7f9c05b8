/*
 * Creates or edits a single PAYMENT row through Query_Payment. For a new payment, Enter_Load
 * inserts an empty row, fills it with defaults taken from the referenced item (its balance as the
 * amount, its title) and posts it. For an existing payment, Enter_Load reads the lease, reference
 * and type back from the row. LoadData then copies the row into the controls, and
 * RefreshRentCallList fills the call list from Id_Lease and Id_Ref. OK writes the controls back
 * and posts; closing any other way deletes the row if this dialog inserted it.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{
	/// <summary>
	/// Saisie d'un paiement (table PAYMENT). Id_Payment -1 crée un paiement de type PaymentType sur le
	/// bail Id_Lease, rattaché à Id_Ref (appel de loyer, dépôt de garantie, charge ou régularisation
	/// selon le type) ; sinon le paiement existant est modifié. Pour un loyer sans référence, l'appel
	/// payé se choisit parmi les appels ouverts du bail, sauf avec WithoutRentCall.
	/// </summary>
	public class EnterPayment : Form
	{
		/// <summary>
		/// Set by the caller before the form loads; -1 asks Enter_Load to create the row, and it
		/// then holds the new row's id.
		/// </summary>
		public int Id_Payment = -1;
		public int Id_Lease = -1;
		public int Id_Ref = -1;
		public Operation.Type.Item PaymentType = Operation.Type.Item.None;
		public bool WithoutRentCall = false;

		/// <summary>
		/// True only when this dialog inserted the row. It drives the deletion on close and which
		/// controls stay editable.
		/// </summary>
		private bool Add = false;
		/// <summary>
		/// Stays true while LoadData pushes values into the controls, so the change handlers leave
		/// Id_Lease, Id_Ref, amount and title alone until loading ends.
		/// </summary>
		private bool Loading = true;
		/// <summary>
		/// Opened in Enter_Load on the one PAYMENT row and disposed in Enter_FormClosing.
		/// </summary>
		private DataBaseLib.DB.QueryDataSet Query_Payment = new DataBaseLib.DB.QueryDataSet();

		private Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private Label Lab_Type;
		private Components.SelectLease SelectLease;
		private Label Lab_RentCall;
		private ComboBox Cb_RentCall;
		private Label Lab_PaymentDate;
		private DateTimePicker DateTime_PaymentDate;
		private Label Lab_Amount;
		private NumericUpDown Ed_Amount;
		private Label Lab_MethodOfPayment;
		private ComboBox Cb_MethodOfPayment;
		private Label Lab_PaymentRef;
		private TextBox Ed_PaymentRef;
		private Label Lab_Title;
		private TextBox Ed_Title;
		private Label Lab_Comment;
		private TextBox Ed_Comment;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// An open rent call in Cb_RentCall: shows Text, carries the RENT id.
		/// </summary>
		private struct Struc
		{
			public int Id;
			public string Text;

			public Struc(int AId, string AText)
			{
				Id = AId;
				Text = AText;
			}

			public override string ToString()
			{
				return Text;
			}
		}

		public EnterPayment()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Rent and Subsidy both settle a RENT row, so both use the rent call list.
		/// </summary>
		private bool IsRentType()
		{
			return PaymentType == Operation.Type.Item.Rent || PaymentType == Operation.Type.Item.Subsidy;
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			if (Id_Payment == -1)
			{
				Add = true;
				// The row is inserted at once so the query loads it like an existing payment; it is
				// deleted again when the dialog closes without OK.
				Id_Payment = DataBaseLib.DB.Tools.AddNewEmptyRecord("[PAYMENT]");
			}

			Query_Payment.Sql.Lines.Add("SELECT [PAYMENT].[Id], [PAYMENT].[Id_File], [PAYMENT].[Id_Lease], [PAYMENT].[Id_Ref], [PAYMENT].[Id_Adjustement], [PAYMENT].[PaymentDate], [PAYMENT].[Amount], [PAYMENT].[PaymentType], [PAYMENT].[MethodOfPayment], [PAYMENT].[PaymentRef], [PAYMENT].[Title], [PAYMENT].[Comment], [PAYMENT].[Add_Date], [PAYMENT].[Mod_Date]");
			Query_Payment.Sql.Lines.Add("FROM [PAYMENT]");
			Query_Payment.Sql.Lines.Add("WHERE [PAYMENT].[Id]=" + Id_Payment.ToString());
			Query_Payment.Open();

			if (Add)
			{
				Query_Payment.SetField("Id_File", AppLib.AppData.Id_File);
				Query_Payment.SetField("Id_Lease", Id_Lease);
				Query_Payment.SetField("Id_Ref", Id_Ref);
				// -1 marks a payment no charge adjustment has used yet (see Payment.Delete).
				Query_Payment.SetField("Id_Adjustement", -1);
				Query_Payment.SetField("PaymentType", Convert.ToInt32(PaymentType));
				Query_Payment.SetField("PaymentDate", DateTime.Now);
				// Relies on Id_Ref and PaymentType already holding the caller's values, since the
				// balance and title are looked up from them.
				Query_Payment.SetField("Amount", GetRefBalanceAmount());
				Query_Payment.SetField("Title", GetRefTitle());
				Query_Payment.SetField("Add_Date", DateTime.Now);
				Query_Payment.SetField("Mod_Date", DateTime.Now);
				Query_Payment.Post();
			}
			else
			{
				// In edit mode the stored values replace whatever the caller set, so the labels,
				// lists and lookups follow the saved payment.
				Id_Lease = Convert.ToInt32(Query_Payment.GetField("Id_Lease"));
				Id_Ref = Convert.ToInt32(Query_Payment.GetField("Id_Ref"));
				PaymentType = (Operation.Type.Item)Convert.ToInt32(Query_Payment.GetField("PaymentType"));
			}

			Lab_Type.Text = "Paiement : " + Operation.Type.ToString(PaymentType);

			// The lease and the paid item are only chosen for a new payment with no reference.
			SelectLease.ReadOnly = !Add || Id_Lease != -1 || Id_Ref != -1;
			// The call list stays visible for rent types even when disabled, so an edited payment
			// still shows the call it paid.
			Cb_RentCall.Enabled = Add && Id_Ref == -1 && IsRentType() && !WithoutRentCall;
			Lab_RentCall.Visible = IsRentType() && !WithoutRentCall;
			Cb_RentCall.Visible = Lab_RentCall.Visible;

			LoadData();
			Loading = false;
			// Must run after Id_Lease and Id_Ref are final, because the query and the preselection
			// both read them.
			RefreshRentCallList();
			ControlsState();
		}

		private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a row inserted here is deleted. SaveData runs only from OK, so control edits
			// never reach the query otherwise.
			if (DialogResult != DialogResult.OK && Add)
				DataBaseLib.DB.Command.DeleteRecord("PAYMENT", Id_Payment);
			Query_Payment.Dispose();
		}

		/// <summary>
		/// What is still due on the referenced item, offered as the amount of a new payment.
		/// </summary>
		private decimal GetRefBalanceAmount()
		{
			// Returns 0 when there is no reference or for a type not listed below, such as None.
			decimal result = 0;
			if (Id_Ref != -1)
			{
				switch (PaymentType)
				{
					case Operation.Type.Item.Rent: result = Rent.GetBalanceAmount(Id_Ref); break;
					case Operation.Type.Item.Subsidy: result = Rent.GetSubsidyAmount(Id_Ref); break;
					case Operation.Type.Item.Guarantee: result = Deposit.GetBalanceAmount(Id_Ref); break;
					case Operation.Type.Item.Expenses: result = Expense.GetBalanceAmount(Id_Ref); break;
					case Operation.Type.Item.ExpensesAdjustement: result = Expense.Adjustement.GetBalanceAmount(Id_Ref); break;
				}
			}
			return result;
		}

		private string GetRefTitle()
		{
			// The type name is the fallback title when there is no reference or the type is
			// unmatched.
			string result = Operation.Type.ToString(PaymentType);
			if (Id_Ref != -1)
			{
				switch (PaymentType)
				{
					case Operation.Type.Item.Rent:
					case Operation.Type.Item.Subsidy:
						result = "Paiement du loyer de " + Rent.GetPeriod(Id_Ref) + " - Période " + Rent.GetDatesPeriodStr(Id_Ref) + "\r\n(" + Rent.Call.GetFormatedRef(Id_Ref) + ")";
						break;
					case Operation.Type.Item.Guarantee: result = Deposit.GetTitle(Id_Ref); break;
					case Operation.Type.Item.Expenses: result = Expense.GetTitle(Id_Ref); break;
					case Operation.Type.Item.ExpensesAdjustement: result = Expense.Adjustement.GetTitle(Id_Ref); break;
				}
			}
			return result;
		}

		/// <summary>
		/// Open calls of the lease, plus the one already paid when editing.
		/// </summary>
		private void RefreshRentCallList()
		{
			Cb_RentCall.Items.Clear();
			// The blank entry with Id -1 stands for "no call" and matches an Id_Ref of -1.
			Cb_RentCall.Items.Add(new Struc(-1, ""));
			if (Id_Lease != -1 && IsRentType())
			{
				DataBaseLib.DB.QueryDataSet lQuery = new DataBaseLib.DB.QueryDataSet();
				lQuery.Sql.Lines.Add("SELECT [RENT].[Id]");
				lQuery.Sql.Lines.Add("FROM [RENT]");
				// A closed call is included only when it is the current reference, so an edited
				// payment keeps its call in the list; Id_Ref -1 matches no RENT row.
				lQuery.Sql.Lines.Add("WHERE [RENT].[Id_Lease]=" + Id_Lease.ToString() + " AND ([RENT].[Closed]=0 OR [RENT].[Id]=" + Id_Ref.ToString() + ")");
				lQuery.Sql.Lines.Add("ORDER BY [RENT].[CallDate]");
				lQuery.Open();
				foreach (System.Data.DataRow lRow in lQuery.DataSet.Tables[0].Rows)
				{
					int lId = Convert.ToInt32(lRow["Id"]);
					Cb_RentCall.Items.Add(new Struc(lId, Rent.Call.GetFormatedRef(lId) + " - " + Rent.GetPeriod(lId)));
				}
				lQuery.Close();
				lQuery.Dispose();
			}
			// Defaults to the blank entry, then the loop selects the entry whose Id equals Id_Ref;
			// if none matches, the blank entry stays selected.
			Cb_RentCall.SelectedIndex = 0;
			for (int i = 0; i < Cb_RentCall.Items.Count; i++)
				if (((Struc)Cb_RentCall.Items[i]).Id == Id_Ref) Cb_RentCall.SelectedIndex = i;
		}

		private void ControlsState()
		{
			// OK needs a lease, a non-zero amount (negative amounts pass) and a non-empty title.
			Btn_Ok.Enabled = SelectLease.Id != -1 && Ed_Amount.Value != 0 && Ed_Title.Text != "";
		}

		private void LoadData()
		{
			SelectLease.Id = Id_Lease;
			// A null date leaves the picker at its current value instead of failing the
			// conversion.
			if (Query_Payment.GetField("PaymentDate") != DBNull.Value) DateTime_PaymentDate.Value = Convert.ToDateTime(Query_Payment.GetField("PaymentDate"));
			Ed_Amount.Value = Convert.ToDecimal(Query_Payment.GetField("Amount"));
			Cb_MethodOfPayment.Text = Query_Payment.GetField("MethodOfPayment").ToString();
			Ed_PaymentRef.Text = Query_Payment.GetField("PaymentRef").ToString();
			Ed_Title.Text = Query_Payment.GetField("Title").ToString();
			Ed_Comment.Text = Query_Payment.GetField("Comment").ToString();
		}

		private void SaveData()
		{
			// Only updates the query's current row; Btn_Ok_Click posts it. Id_File, PaymentType
			// and Add_Date are never rewritten here.
			Query_Payment.SetField("Id_Lease", SelectLease.Id);
			Query_Payment.SetField("Id_Ref", Id_Ref);
			Query_Payment.SetField("PaymentDate", DateTime_PaymentDate.Value);
			Query_Payment.SetField("Amount", Ed_Amount.Value);
			Query_Payment.SetField("MethodOfPayment", Cb_MethodOfPayment.Text);
			Query_Payment.SetField("PaymentRef", Ed_PaymentRef.Text);
			Query_Payment.SetField("Title", Ed_Title.Text);
			Query_Payment.SetField("Comment", Ed_Comment.Text);
			Query_Payment.SetField("Mod_Date", DateTime.Now);
		}

		private void Ed_TextChanged(object sender, EventArgs e)
		{
			ControlsState();
		}

		private void SelectLease_SelectionChanged(object sender, Components.SelectLease.SelectionChangedEventArgs e)
		{
			// Changing the lease of a new payment clears the reference, since the calls shown
			// belong to the previous lease.
			if (!Loading && Add)
			{
				Id_Lease = e.Id;
				Id_Ref = -1;
				RefreshRentCallList();
				ControlsState();
			}
		}

		private void Cb_RentCall_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing the call of a new payment proposes its balance and title.
			if (!Loading && Add && Cb_RentCall.SelectedItem != null)
			{
				Id_Ref = ((Struc)Cb_RentCall.SelectedItem).Id;
				Ed_Amount.Value = GetRefBalanceAmount();
				Ed_Title.Text = GetRefTitle();
			}
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();
			SaveData();
			Query_Payment.Post();
			// Setting DialogResult closes the modal form; Enter_FormClosing then sees OK and keeps
			// the inserted row.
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
		/// Shared by InitializeComponent so both bottom buttons get the same look, right docking
		/// and "BottomForm" tag.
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

		/// <summary>
		/// Used for the combo boxes, date picker, numeric box and text boxes alike, so it only sets
		/// members common to Control.
		/// </summary>
		private static void InitEdit(Control AEdit, string AName, int ALeft, int ATop, int AWidth, int ATabIndex)
		{
			AEdit.Font = new System.Drawing.Font("Arial", 8.25F);
			AEdit.Location = new System.Drawing.Point(ALeft, ATop);
			AEdit.Name = AName;
			AEdit.Size = new System.Drawing.Size(AWidth, 20);
			AEdit.TabIndex = ATabIndex;
		}

		/// <summary>
		/// Ed_Amount.ValueChanged and Ed_Title.TextChanged both go to Ed_TextChanged, so the OK
		/// button's state follows every edit of the fields that ControlsState checks.
		/// </summary>
		private void InitializeComponent()
		{
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Lab_Type = new System.Windows.Forms.Label();
			this.SelectLease = new TelreRio.Components.SelectLease();
			this.Lab_RentCall = new System.Windows.Forms.Label();
			this.Cb_RentCall = new System.Windows.Forms.ComboBox();
			this.Lab_PaymentDate = new System.Windows.Forms.Label();
			this.DateTime_PaymentDate = new System.Windows.Forms.DateTimePicker();
			this.Lab_Amount = new System.Windows.Forms.Label();
			this.Ed_Amount = new System.Windows.Forms.NumericUpDown();
			this.Lab_MethodOfPayment = new System.Windows.Forms.Label();
			this.Cb_MethodOfPayment = new System.Windows.Forms.ComboBox();
			this.Lab_PaymentRef = new System.Windows.Forms.Label();
			this.Ed_PaymentRef = new System.Windows.Forms.TextBox();
			this.Lab_Title = new System.Windows.Forms.Label();
			this.Ed_Title = new System.Windows.Forms.TextBox();
			this.Lab_Comment = new System.Windows.Forms.Label();
			this.Ed_Comment = new System.Windows.Forms.TextBox();
			this.Pan_BottomDlg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Amount)).BeginInit();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(580, 20);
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
			// Lab_Type
			// 
			this.Lab_Type.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.Lab_Type.ForeColor = System.Drawing.Color.SteelBlue;
			this.Lab_Type.Location = new System.Drawing.Point(10, 10);
			this.Lab_Type.Name = "Lab_Type";
			this.Lab_Type.Size = new System.Drawing.Size(560, 18);
			// 
			// SelectLease
			// 
			this.SelectLease.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.SelectLease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SelectLease.GroupBoxText = "Contrat de bail (locataire - bien immobilier - bailleur) ";
			this.SelectLease.Location = new System.Drawing.Point(10, 30);
			this.SelectLease.Name = "SelectLease";
			this.SelectLease.ShowAddBtn = false;
			this.SelectLease.ShowDetail = false;
			this.SelectLease.ShowEditBtn = false;
			this.SelectLease.ShowGroupBox = true;
			this.SelectLease.ShowImage = false;
			this.SelectLease.Size = new System.Drawing.Size(560, 53);
			this.SelectLease.TabIndex = 0;
			this.SelectLease.SelectionChanged += new TelreRio.Components.SelectLease.SelectionChangedEventHandler(this.SelectLease_SelectionChanged);
			// 
			// Lab_RentCall, Cb_RentCall
			// 
			InitLabel(this.Lab_RentCall, "Lab_RentCall", "Appel de loyer payé", 10, 90, 300);
			InitEdit(this.Cb_RentCall, "Cb_RentCall", 10, 105, 560, 1);
			this.Cb_RentCall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_RentCall.SelectedIndexChanged += new System.EventHandler(this.Cb_RentCall_SelectedIndexChanged);
			// 
			// Lab_PaymentDate, DateTime_PaymentDate
			// 
			InitLabel(this.Lab_PaymentDate, "Lab_PaymentDate", "Date du paiement", 10, 135, 130);
			InitEdit(this.DateTime_PaymentDate, "DateTime_PaymentDate", 10, 150, 130, 2);
			this.DateTime_PaymentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// 
			// Lab_Amount, Ed_Amount
			// 
			InitLabel(this.Lab_Amount, "Lab_Amount", "Montant", 150, 135, 100);
			InitEdit(this.Ed_Amount, "Ed_Amount", 150, 150, 100, 3);
			this.Ed_Amount.DecimalPlaces = 2;
			this.Ed_Amount.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			this.Ed_Amount.Minimum = new decimal(new int[] { 10000000, 0, 0, -2147483648 });
			this.Ed_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Ed_Amount.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
			// 
			// Lab_MethodOfPayment, Cb_MethodOfPayment
			// 
			InitLabel(this.Lab_MethodOfPayment, "Lab_MethodOfPayment", "Mode de paiement", 260, 135, 150);
			InitEdit(this.Cb_MethodOfPayment, "Cb_MethodOfPayment", 260, 150, 150, 4);
			this.Cb_MethodOfPayment.Items.AddRange(new object[] { "Chèque", "Espèces", "Virement", "Prélèvement" });
			// 
			// Lab_PaymentRef, Ed_PaymentRef
			// 
			InitLabel(this.Lab_PaymentRef, "Lab_PaymentRef", "Référence", 420, 135, 150);
			InitEdit(this.Ed_PaymentRef, "Ed_PaymentRef", 420, 150, 150, 5);
			// 
			// Lab_Title, Ed_Title
			// 
			InitLabel(this.Lab_Title, "Lab_Title", "Désignation", 10, 180, 300);
			InitEdit(this.Ed_Title, "Ed_Title", 10, 195, 560, 6);
			this.Ed_Title.Multiline = true;
			this.Ed_Title.Size = new System.Drawing.Size(560, 35);
			this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			// 
			// Lab_Comment, Ed_Comment
			// 
			InitLabel(this.Lab_Comment, "Lab_Comment", "Commentaire", 10, 240, 300);
			InitEdit(this.Ed_Comment, "Ed_Comment", 10, 255, 560, 7);
			this.Ed_Comment.Multiline = true;
			this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size = new System.Drawing.Size(560, 60);
			// 
			// EnterPayment
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(580, 345);
			this.Controls.Add(this.Ed_Comment);
			this.Controls.Add(this.Lab_Comment);
			this.Controls.Add(this.Ed_Title);
			this.Controls.Add(this.Lab_Title);
			this.Controls.Add(this.Ed_PaymentRef);
			this.Controls.Add(this.Lab_PaymentRef);
			this.Controls.Add(this.Cb_MethodOfPayment);
			this.Controls.Add(this.Lab_MethodOfPayment);
			this.Controls.Add(this.Ed_Amount);
			this.Controls.Add(this.Lab_Amount);
			this.Controls.Add(this.DateTime_PaymentDate);
			this.Controls.Add(this.Lab_PaymentDate);
			this.Controls.Add(this.Cb_RentCall);
			this.Controls.Add(this.Lab_RentCall);
			this.Controls.Add(this.SelectLease);
			this.Controls.Add(this.Lab_Type);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterPayment";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Paiement";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Ed_Amount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
