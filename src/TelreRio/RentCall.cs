/*
 * Dialog that picks a month and year, lists the open leases of the current file that have a rent
 * period starting in that month and no call yet, and creates a call for each checked one.
 * RefreshList rebuilds the list whenever the month or year changes. The Loading flag keeps it idle
 * until Load has filled both controls. Appeler first asks Rent.Call.EditRentCallDataDlg for a call
 * date and comment shared by the whole batch, then runs CreateCall once per checked lease.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{
	/// <summary>
	/// Appel des loyers d'un mois : liste les baux en cours dont un loyer commence ce mois-là (selon
	/// la date du premier loyer et la fréquence) et qui n'ont pas encore été appelés, puis crée un
	/// appel (RENT et ses lignes RentBase copiées du bail) pour chaque bail coché.
	/// </summary>
	public class RentCall : Form
	{
		private Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private Label Lab_Period;
		private ComboBox Cb_Month;
		private NumericUpDown Ed_Year;
		private Label Lab_Lease;
		private CheckedListBox List_Lease;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// True until Enter_Load has set the month and year. Without it, their change events would
		/// refresh the list with no month selected or with the designer's year 2000.
		/// </summary>
		private bool Loading = true;

		/// <summary>
		/// A lease in the list: shows Text, carries the LEASE id.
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

		public RentCall()
		{
			InitializeComponent();
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			for (int i = 1; i <= 12; i++)
				Cb_Month.Items.Add(CommonLib.DatesTimes.GetMonthStr(i, 0));
			// DateTime months run 1 to 12 and the combo indexes 0 to 11, hence the minus one.
			Cb_Month.SelectedIndex = DateTime.Now.Month - 1;
			Ed_Year.Value = DateTime.Now.Year;
			Loading = false;
			RefreshList();
		}

		private void ControlsState()
		{
			Btn_Ok.Enabled = List_Lease.CheckedItems.Count > 0;
		}

		/// <summary>
		/// Months per rent period of the lease: the stored frequency is the number of months, and
		/// any unknown value counts as monthly.
		/// </summary>
		private static int GetMonthCount(int AId_Lease)
		{
			int result = Rent.Frequency.Type.ToData(Rent.Frequency.Type.FromData(Convert.ToInt32(DataBaseLib.DB.Direct.GetField("LEASE", "RentFrequency", AId_Lease))));
			if (result <= 0) result = 1;
			return result;
		}

		private void RefreshList()
		{
			if (Loading) return;

			// Ed_Year is bounded 2000 to 2099 and the month index gives 1 to 12, so the period
			// date below is always valid.
			int lYear = Convert.ToInt32(Ed_Year.Value);
			int lMonth = Cb_Month.SelectedIndex + 1;
			DateTime lPeriod = new DateTime(lYear, lMonth, 1);

			List_Lease.Items.Clear();

			DataBaseLib.DB.QueryDataSet lQuery = new DataBaseLib.DB.QueryDataSet();
			lQuery.Sql.Lines.Add("SELECT [LEASE].[Id], [LEASE].[FirstRentDate]");
			lQuery.Sql.Lines.Add("FROM [LEASE]");
			lQuery.Sql.Lines.Add("WHERE [LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [LEASE].[Closed]=0");
			lQuery.Open();
			foreach (System.Data.DataRow lRow in lQuery.DataSet.Tables[0].Rows)
			{
				// A lease with no first rent date has no period to count from and is never listed.
				if (lRow["FirstRentDate"] == DBNull.Value) continue;
				int lId = Convert.ToInt32(lRow["Id"]);
				DateTime lFirst = Convert.ToDateTime(lRow["FirstRentDate"]);
				// A period starts every GetMonthCount months from the month of the first rent:
				// a quarterly lease first paid in February is called in February, May, August...
				int lMonths = (lYear - lFirst.Year) * 12 + lMonth - lFirst.Month;
				// The chosen month must not precede the first rent month. Example: a quarterly
				// lease first paid in November 2023, shown for February 2024, gives 12 + 2 - 11 =
				// 3 and 3 % 3 = 0. It is then listed, already checked, unless Rent.Call.IsCalled
				// reports that month.
				if (lMonths >= 0 && lMonths % GetMonthCount(lId) == 0 && !Rent.Call.IsCalled(lId, lYear, lMonth))
					List_Lease.Items.Add(new Struc(lId, Lease.GetBDFormatString(lId)), true);
			}
			lQuery.Close();
			lQuery.Dispose();

			Lab_Lease.Text = "Baux à appeler pour " + lPeriod.ToString("MMMM yyyy") + " : " + List_Lease.Items.Count.ToString();
			ControlsState();
		}

		/// <summary>
		/// Creates the call of one lease for the chosen month and returns its id. A first rent that
		/// starts within the period is called from that day, and when the lease asks for it
		/// (FirstRentProportionally) its proportional lines are scaled to the days called.
		/// </summary>
		private int CreateCall(int AId_Lease, int AYear, int AMonth, DateTime ACallDate, string AComment)
		{
			DateTime lPeriodBegin = new DateTime(AYear, AMonth, 1);
			// Last day of the period: a quarterly lease from 1 February 2024 gives 1 May minus one
			// day, which is 30 April.
			DateTime lEnd = lPeriodBegin.AddMonths(GetMonthCount(AId_Lease)).AddDays(-1);
			DateTime lBegin = lPeriodBegin;
			decimal lRatio = 1;

			DateTime lFirst = Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("LEASE", "FirstRentDate", AId_Lease));
			// The start moves only when the first rent falls after the period's first day and
			// within the period. Example: monthly, February 2024, first rent on 10 February.
			// BeginDate becomes 10 February and the ratio is (19 + 1) / (28 + 1) = 20/29. Without
			// FirstRentProportionally the ratio stays 1.
			if (lFirst > lPeriodBegin && lFirst <= lEnd)
			{
				lBegin = lFirst;
				if (Convert.ToBoolean(DataBaseLib.DB.Direct.GetField("LEASE", "FirstRentProportionally", AId_Lease)))
					lRatio = (decimal)((lEnd - lBegin).Days + 1) / (decimal)((lEnd - lPeriodBegin).Days + 1);
			}

			int lId = DataBaseLib.DB.Tools.AddNewEmptyRecord("[RENT]");
			DataBaseLib.DB.Direct.SetField("RENT", "Id_File", lId, AppLib.AppData.Id_File);
			DataBaseLib.DB.Direct.SetField("RENT", "Id_Lease", lId, AId_Lease);
			DataBaseLib.DB.Direct.SetField("RENT", "Code", lId, DataBaseLib.CodeCounter.CurrentString(Rent.ToString()));
			// The counter is advanced right after each code is taken, so every call in one batch
			// gets its own code.
			DataBaseLib.CodeCounter.IncInDataBase(Rent.ToString());
			DataBaseLib.DB.Direct.SetField("RENT", "CallDate", lId, ACallDate);
			DataBaseLib.DB.Direct.SetField("RENT", "DueDate", lId, ACallDate.AddDays(Convert.ToInt32(DataBaseLib.DB.Direct.GetField("LEASE", "RentCallDueDelayDays", AId_Lease))));
			DataBaseLib.DB.Direct.SetField("RENT", "BeginDate", lId, lBegin);
			DataBaseLib.DB.Direct.SetField("RENT", "EndDate", lId, lEnd);
			DataBaseLib.DB.Direct.SetField("RENT", "YearPeriod", lId, AYear);
			DataBaseLib.DB.Direct.SetField("RENT", "MonthPeriod", lId, AMonth);
			DataBaseLib.DB.Direct.SetField("RENT", "SubsidyAmount", lId, DataBaseLib.DB.Direct.GetField("LEASE", "RentSubsidyAmount", AId_Lease));
			DataBaseLib.DB.Direct.SetField("RENT", "Closed", lId, false);
			DataBaseLib.DB.Direct.SetField("RENT", "Comment", lId, AComment);
			DataBaseLib.DB.Direct.SetField("RENT", "Add_Date", lId, DateTime.Now);
			DataBaseLib.DB.Direct.SetField("RENT", "Mod_Date", lId, DateTime.Now);

			// The lease's own lines are copied onto the new call as RentBase lines, with lRatio
			// passed along.
			Rent.Detail.Copy(AId_Lease, Rent.Detail.Type.Item.Lease, lId, lRatio, Rent.Detail.Type.Item.RentBase);

			return lId;
		}

		private void Filter_Changed(object sender, EventArgs e)
		{
			RefreshList();
		}

		private void List_Lease_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck comes before the check state changes, so the count is read once it has.
			BeginInvoke(new MethodInvoker(ControlsState));
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();

			DateTime lCallDate = DateTime.Now;
			string lComment = "";
			// If the date dialog is declined, nothing is created and this form stays open.
			if (Rent.Call.EditRentCallDataDlg(ref lCallDate, ref lComment))
			{
				// All checked leases share the same call date and comment; year and month are read
				// from the controls at click time.
				foreach (object lItem in List_Lease.CheckedItems)
					CreateCall(((Struc)lItem).Id, Convert.ToInt32(Ed_Year.Value), Cb_Month.SelectedIndex + 1, lCallDate, lComment);
				DialogResult = DialogResult.OK;
			}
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

		private void InitializeComponent()
		{
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Lab_Period = new System.Windows.Forms.Label();
			this.Cb_Month = new System.Windows.Forms.ComboBox();
			this.Ed_Year = new System.Windows.Forms.NumericUpDown();
			this.Lab_Lease = new System.Windows.Forms.Label();
			this.List_Lease = new System.Windows.Forms.CheckedListBox();
			this.Pan_BottomDlg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).BeginInit();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(500, 20);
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
			InitButton(this.Btn_Ok, "Btn_Ok", "Appeler");
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			InitButton(this.Btn_Cancel, "Btn_Cancel", "Annuler");
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// Lab_Period
			// 
			this.Lab_Period.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Lab_Period.Location = new System.Drawing.Point(10, 10);
			this.Lab_Period.Name = "Lab_Period";
			this.Lab_Period.Size = new System.Drawing.Size(200, 15);
			this.Lab_Period.Text = "Période";
			// 
			// Cb_Month
			// 
			this.Cb_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_Month.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Month.Location = new System.Drawing.Point(10, 25);
			this.Cb_Month.Name = "Cb_Month";
			this.Cb_Month.Size = new System.Drawing.Size(120, 22);
			this.Cb_Month.TabIndex = 0;
			this.Cb_Month.SelectedIndexChanged += new System.EventHandler(this.Filter_Changed);
			// 
			// Ed_Year
			// 
			this.Ed_Year.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_Year.Location = new System.Drawing.Point(140, 25);
			this.Ed_Year.Maximum = new decimal(new int[] { 2099, 0, 0, 0 });
			this.Ed_Year.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
			this.Ed_Year.Name = "Ed_Year";
			this.Ed_Year.Size = new System.Drawing.Size(70, 20);
			this.Ed_Year.TabIndex = 1;
			this.Ed_Year.Value = new decimal(new int[] { 2000, 0, 0, 0 });
			this.Ed_Year.ValueChanged += new System.EventHandler(this.Filter_Changed);
			// 
			// Lab_Lease
			// 
			this.Lab_Lease.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Lab_Lease.Location = new System.Drawing.Point(10, 55);
			this.Lab_Lease.Name = "Lab_Lease";
			this.Lab_Lease.Size = new System.Drawing.Size(480, 15);
			this.Lab_Lease.Text = "Baux à appeler";
			// 
			// List_Lease
			// 
			this.List_Lease.CheckOnClick = true;
			this.List_Lease.Font = new System.Drawing.Font("Arial", 8.25F);
			this.List_Lease.Location = new System.Drawing.Point(10, 70);
			this.List_Lease.Name = "List_Lease";
			this.List_Lease.Size = new System.Drawing.Size(480, 244);
			this.List_Lease.TabIndex = 2;
			this.List_Lease.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.List_Lease_ItemCheck);
			// 
			// RentCall
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(500, 345);
			this.Controls.Add(this.List_Lease);
			this.Controls.Add(this.Lab_Lease);
			this.Controls.Add(this.Ed_Year);
			this.Controls.Add(this.Cb_Month);
			this.Controls.Add(this.Lab_Period);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RentCall";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Appel des loyers";
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
