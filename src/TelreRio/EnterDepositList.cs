/*
 * A form that lists deposits for a selected year or date range, filtered by lease, payment state
 * and refund state. Year tabs are rebuilt from the first and last deposit dates. AffectFilter
 * copies every filter value into DepositListCtrl and reloads it, and most filter events end there.
 * The Loading flag stops the lease selection, Filter_Changed and tab-change handlers from
 * reloading the list until List_Load has set every control.
 */
#region Using...

#region Standard

using System;
using System.Windows.Forms;

#endregion

#region TelreRio

using TelreRio.Components;

#endregion

#endregion

namespace TelreRio
{
	public partial class EnterDepositList : Form
	{
		#region Private attributes

		/// <summary>
		/// Stays true until List_Load has built the tabs and set the filter values, so handlers
		/// that check it skip reloads during setup.
		/// </summary>
		private bool Loading = true;

		#endregion

		#region Constructors

		public EnterDepositList()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
		}

		#endregion

		#region Controls events

		private void List_Load(object sender, EventArgs e)
		{
			// Tabs come first so that AffectFilter can read the year from the selected tab.
			// RefreshFilter runs while Loading is still true.
			RefreshYearTabs();
			RefreshFilter();
			Loading = false;
			ControlsSize();
			AffectFilter();
		}

		private void ControlsState()
		{
		}

		private void EnterInvoiceList_Resize(object sender, EventArgs e)
		{
			ControlsSize();
		}

		private void ControlsSize()
		{
		}

		private void Btn_Close_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#region Grid

		private void Grid_AfterMod(object sender, DepositList.ListEventArgs e)
		{
			if (e.Id == -1) return;
			int aYear = Payment.GetDate(e.Id).Year;
			// The item's year is compared with the selected tab's text, so a selected "*" tab
			// always counts as a mismatch.
			if (aYear.ToString() != TabsCtrl_Year.Tabs[TabsCtrl_Year.TabsIndex].TabText)
			{
				if (TabsCtrl_Year.FindTabText(aYear.ToString()) == -1) RefreshYearTabs();
				int aTabIndex = TabsCtrl_Year.FindTabText(aYear.ToString());
				// The rebuild may already have selected that tab without reloading the list.
				if (aTabIndex == TabsCtrl_Year.TabsIndex)
				{
					DepositListCtrl.Year = GetTabYear(aTabIndex);
					DepositListCtrl.RefreshList(-1);
				}
				else TabsCtrl_Year.TabsIndex = aTabIndex;
				DepositListCtrl.SetId(e.Id);
			}
		}

		private void Grid_RefreshGrid(object sender, DepositList.ListEventArgs e)
		{
			ControlsState();
		}

		#endregion

		#region Tabs year

		private void RefreshYearTabs()
		{
			// The tabs stay disabled while they are rebuilt, so TabChanged ignores the selection
			// changes made during the rebuild.
			TabsCtrl_Year.Enabled = false;
			TabsCtrl_Year.Clear();
			TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties());
			TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = "*";
			TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = System.Drawing.Color.FromArgb(192, 192, 255);
			TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new System.Drawing.Font("Arial", (float)11, System.Drawing.FontStyle.Bold);
			int aFirstYear = Deposit.GetFirstDate().Year;
			// A first date whose year equals DateTime.MinValue's year is read as "no deposits",
			// and no year tabs are added.
			if (aFirstYear != DateTime.MinValue.Year)
			{
				int aLastYear = Deposit.GetLastDate().Year;
				// The range always reaches the current year. For example, with a first year of
				// 2008, a last year of 2009 and a current year of 2011, the tabs are *, 2008,
				// 2009, 2010 and 2011.
				if (aLastYear < DateTime.Now.Year) aLastYear = DateTime.Now.Year;
				for (int aTabYear = aFirstYear; aTabYear <= aLastYear; aTabYear++)
				{
					TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties());
					TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = aTabYear.ToString();
					TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = System.Drawing.Color.FromArgb(192, 192, 255);
					TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Bold);
				}
			}
			// Only the "*" tab exists, so the current year is added to leave at least one year
			// tab.
			if (TabsCtrl_Year.Tabs.Count == 1)
			{
				TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties());
				TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = DateTime.Now.Year.ToString();
				TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = System.Drawing.Color.FromArgb(192, 192, 255);
				TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Bold);
			}
			// The last tab is selected, which is the latest year.
			int aTabIndex = TabsCtrl_Year.Tabs.Count - 1;
			TabsCtrl_Year.TabsIndex = aTabIndex;
			TabsCtrl_Year.Enabled = true;
		}

		private void TabsCtrl_Year_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
		{
			if ((!Loading) && TabsCtrl_Year.Enabled)
			{
				// The list reloads only when the year text actually changes.
				if (TabsCtrl_Year.Tabs[e.NewTab].TabText != TabsCtrl_Year.Tabs[e.OldTab].TabText)
				{
					DepositListCtrl.Year = GetTabYear(e.NewTab);
					DepositListCtrl.RefreshList(-1);
				}
			}
		}

		private int GetTabYear(int aTabIndex)
		{
			int aYear = -1;
			// Returns -1 for an out-of-range index or for the "*" tab. Any other tab text must
			// parse as an integer.
			if ((aTabIndex > -1) && (aTabIndex < TabsCtrl_Year.Tabs.Count) && (TabsCtrl_Year.Tabs[aTabIndex].TabText != "*")) aYear = Convert.ToInt32(TabsCtrl_Year.Tabs[aTabIndex].TabText);
			return aYear;
		}

		#endregion

		#region Filter

		private void RefreshFilter()
		{
			Ed_Year.Value = DateTime.Now.Year;
			DateTime_Date1.Value = CommonLib.DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
			DateTime_Date2.Value = CommonLib.DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
			SelectLeaseCtrl.SetId(-1);
			PaymentStateCtrl.Value = Payment.State.Type.Item.None;
			RefundStateCtrl.Value = CommonType.Logical.Item.None;
		}

		private void AffectFilter()
		{
			DepositListCtrl.YearPeriod = Check_Year.Checked;
			DepositListCtrl.Year = GetTabYear(TabsCtrl_Year.TabsIndex);
			DepositListCtrl.Date1 = DateTime_Date1.Value;
			DepositListCtrl.Date2 = DateTime_Date2.Value;
			DepositListCtrl.LeaseId = SelectLeaseCtrl.GetId();
			DepositListCtrl.PaymentState = PaymentStateCtrl.Value;
			DepositListCtrl.RefundState = RefundStateCtrl.Value;
			DepositListCtrl.RefreshList(-1);
		}

		private void Filter_Changed(object sender, EventArgs e)
		{
			if (!Loading)
			{
				// Rebuilding the tabs moves the selection back to the last year before the filter
				// is applied.
				RefreshYearTabs();
				AffectFilter();
			}
		}

		private void Check_Year_CheckedChanged(object sender, EventArgs e)
		{
			AffectFilter();
		}

		private void DateTime_Date1_ValueChanged(object sender, EventArgs e)
		{
			// Keeps Date1 <= Date2. For example, if Date1 is set to 10/03 while Date2 is 01/03,
			// Date2 becomes 10/03. That change raises Date2's own ValueChanged, which calls
			// AffectFilter as well.
			if (DateTime_Date1.Value > DateTime_Date2.Value) DateTime_Date2.Value = DateTime_Date1.Value;
			AffectFilter();
		}

		private void DateTime_Date2_ValueChanged(object sender, EventArgs e)
		{
			if (DateTime_Date2.Value < DateTime_Date1.Value) DateTime_Date1.Value = DateTime_Date2.Value;
			AffectFilter();
		}

		private void SelectLeaseCtrl_SelectionChanged(object sender, SelectLease.SelectionChangedEventArgs e)
		{
			if (!Loading) AffectFilter();
		}

		#endregion

		#endregion

		private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
		{
			// Opens the report menu next to the current mouse position, converted to client
			// coordinates.
			CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
		}

		private void Pan_Sep_Print_Paint(object sender, PaintEventArgs e)
		{
		}

	}
}
