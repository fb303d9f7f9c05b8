/*
 * Filters a list of expense adjustments by year tab, date range, tenant, property and payment
 * state, then copies those values into the embedded list control and reloads it. On load, the year
 * tabs are built and the filter controls reset. Only then is Loading cleared, so that
 * Filter_Changed starts acting on change events. After that the layout is sized and the filter
 * applied. Each later filter change rebuilds the year tabs, keeps the previously selected year
 * when it still exists, and applies the filter again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio
{
    public partial class ExpensesAdjustementList : Form
    {
        #region Members

        /// <summary>
        /// Stays true until List_Load has reset the filters. While it is true, Filter_Changed
        /// ignores the change events that RefreshFilter's assignments raise.
        /// </summary>
        private bool Loading = true;

        #endregion

        #region Form Events

        //---------------------------------------------------------------------
        public ExpensesAdjustementList()
        {
            InitializeComponent();
        }

        //---------------------------------------------------------------------
        private void List_Load(object sender, EventArgs e)
        {
            //Fill Year Tabs
            RefreshYearTabs();

            // Must run before Loading is cleared, so that its assignments to the tenant, property,
            // year and payment-state controls do not trigger tab rebuilds through Filter_Changed.
            RefreshFilter();
            // filter is refresh, don't call again events
            Loading = false;

            ControlsSize();

            AffectFilter();
        }

        //---------------------------------------------------------------------
        private void ControlsState()
        {
            // The year radio enables the year box, and any other choice enables the two date
            // pickers instead. This runs after each grid refresh.
            if (Check_Year.Checked)
            {
                Ed_Year.Enabled = true;
                DateTime_Date1.Enabled = false;
                DateTime_Date2.Enabled = false;
            }
            else
            {
                Ed_Year.Enabled = false;
                DateTime_Date1.Enabled = true;
                DateTime_Date2.Enabled = true;
            }
        }

        //---------------------------------------------------------------------
        private void Form_Resize(object sender, EventArgs e)
        {
            ControlsSize();
        }

        //---------------------------------------------------------------------
        private void ControlsSize()
        {
            // Pins the payment-state box 10 px from the right edge and splits the rest between the
            // tenant and property selectors. With a width of 619 and a box of 105: Left = 504,
            // tenant width = (619 - 105 - 40) / 2 = 237, and property Left = 10 + 237 + 10 = 257.
            PaymentState.Left = GroupBox_Filter.Width - PaymentState.Width - 10;
            SelectTenantCtrl.Width = (GroupBox_Filter.Width - PaymentState.Width - 40) / 2;
            SelectPropertyCtrl.Left = SelectTenantCtrl.Left + SelectTenantCtrl.Width + 10;
            SelectPropertyCtrl.Width = SelectTenantCtrl.Width;
            Lab_SelectProperty.Left = SelectPropertyCtrl.Left;
        }

        //---------------------------------------------------------------------
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        //---------------------------------------------------------------------
        private void Grid_AfterMod(object sender, Components.ExpensesAdjustementList.ListEventArgs e)
        {
            // An Id of -1 means no item. When the item's year differs from the selected tab, a tab
            // for that year is added by a rebuild if it is missing, then selected, and the item is
            // reselected in the list.
            if (e.Id != -1)
            {
                int _Year = Payment.GetDate(e.Id).Year;
                if (_Year.ToString() != TabsCtrl_Year.Tabs[TabsCtrl_Year.TabsIndex].TabText)
                {
                    if (TabsCtrl_Year.FindTabText(_Year.ToString()) == -1)
                        RefreshYearTabs();

                    TabsCtrl_Year.TabsIndex = TabsCtrl_Year.FindTabText(_Year.ToString());
                    ExpensesAdjustementListCtrl.SetId(e.Id);
                }
            }
        }

        //---------------------------------------------------------------------
        private void Grid_RefreshGrid(object sender, Components.ExpensesAdjustementList.ListEventArgs e)
        {
            ControlsState();
        }

        //---------------------------------------------------------------------
        private void RefreshYearTabs()
        {
            TabsCtrl_Year.Enabled = false;
            TabsCtrl_Year.Clear();

            // The first tab, "*", stands for all years, and GetTabYear maps it to -1.
            TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties());
            TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = "*";
            TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = Color.FromArgb(192, 192, 255);
            TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 11, FontStyle.Bold);

            int FirstYear = Expense.Adjustement.GetFirstDate().Year;
            // A first date whose year equals DateTime.MinValue's year is treated as having no
            // adjustments. The loop is then skipped, and the block below adds a single tab for the
            // current year.
            if (FirstYear != DateTime.MinValue.Year)
            {
                int LastYear = Expense.Adjustement.GetLastDate().Year;
                // Extends the range to the current year. For example, first 2009, last 2010 and
                // now 2012 give the tabs *, 2009, 2010, 2011, 2012.
                if (LastYear < DateTime.Now.Year)
                    LastYear = DateTime.Now.Year;
                for (int i = FirstYear; i <= LastYear; i++)
                {
                    TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties());
                    TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = i.ToString();
                    TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = Color.FromArgb(192, 192, 255);
                    TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 10, FontStyle.Bold);
                }
            }
            if (TabsCtrl_Year.Tabs.Count == 1)
            {
                TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties());
                TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = DateTime.Now.Year.ToString();
                TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = Color.FromArgb(192, 192, 255);
                TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 10, FontStyle.Bold);
            }

            // Selects the last tab, which is the newest year.
            int index = TabsCtrl_Year.Tabs.Count - 1;
            TabsCtrl_Year.TabsIndex = index;

            TabsCtrl_Year.Enabled = true;
        }

        //---------------------------------------------------------------------
        private void TabsCtrl_Year_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
        {
        }

        //---------------------------------------------------------------------
        private int GetTabYear(int aTabIndex)
        {
            // Returns -1 for an index out of range or for the "*" tab. Otherwise it parses the tab
            // text, and Convert.ToInt32 throws if that text is not numeric.
            int Result = -1;
            if (aTabIndex > -1 && aTabIndex < TabsCtrl_Year.Tabs.Count)
                if (TabsCtrl_Year.Tabs[aTabIndex].TabText != "*")
                    Result = Convert.ToInt32(TabsCtrl_Year.Tabs[aTabIndex].TabText);

            return Result;
        }

        //---------------------------------------------------------------------
        private void RefreshFilter()
        {
            // The defaults are the current year, January 1 to December 31 of that year, no tenant
            // or property (-1), and the payment state ToPay.
            Ed_Year.Value = DateTime.Now.Year;
            DateTime_Date1.Value = CommonLib.DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
            DateTime_Date2.Value = CommonLib.DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
            SelectTenantCtrl.SetIndex(-1);
            SelectPropertyCtrl.SetIndex(-1);
            PaymentState.Value = Payment.State.Type.Item.ToPay;
        }

        //---------------------------------------------------------------------
        private void AffectFilter()
        {
            // Copies every filter into the list control and then reloads it. The year comes from
            // the selected tab, not from Ed_Year.
            this.ExpensesAdjustementListCtrl.YearPeriod = this.Check_Year.Checked;
            this.ExpensesAdjustementListCtrl.Year = GetTabYear(TabsCtrl_Year.TabsIndex);
            this.ExpensesAdjustementListCtrl.Date1 = this.DateTime_Date1.Value;
            this.ExpensesAdjustementListCtrl.Date2 = this.DateTime_Date2.Value;

            this.ExpensesAdjustementListCtrl.TenantId = this.SelectTenantCtrl.GetIndex();
            this.ExpensesAdjustementListCtrl.PropertyId = this.SelectPropertyCtrl.GetIndex();
            this.ExpensesAdjustementListCtrl.PaymentState = this.PaymentState.Value;

            this.ExpensesAdjustementListCtrl.RefreshList(-1);
        }

        //----------------------------------------------------------------------
        private void Filter_Changed(object sender, EventArgs e)
        {
            if (!Loading)
            {
                // Saves the selected tab text before RefreshYearTabs moves the selection to the
                // last tab. It is restored only if that year still has a tab; otherwise the newest
                // year stays selected.
                int _Index = TabsCtrl_Year.TabsIndex;
                string _TabText = (_Index > -1 && _Index < TabsCtrl_Year.Tabs.Count) ? TabsCtrl_Year.Tabs[_Index].TabText : null;
                RefreshYearTabs();
                if (_TabText != null && TabsCtrl_Year.FindTabText(_TabText) != -1)
                    TabsCtrl_Year.TabsIndex = TabsCtrl_Year.FindTabText(_TabText);
                AffectFilter();
            }
        }

        //---------------------------------------------------------------------
        private void Check_Year_CheckedChanged(object sender, EventArgs e)
        {
            AffectFilter();
        }

        //---------------------------------------------------------------------
        private void DateTime_Date1_ValueChanged(object sender, EventArgs e)
        {
            // Pushes Date2 forward so the range never inverts. That assignment raises Date2's
            // ValueChanged, which also calls AffectFilter, so the list reloads twice.
            if (DateTime_Date1.Value > DateTime_Date2.Value)
                DateTime_Date2.Value = DateTime_Date1.Value;

            AffectFilter();
        }

        //---------------------------------------------------------------------
        private void DateTime_Date2_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the rule above: pulls Date1 back to Date2.
            if (DateTime_Date2.Value < DateTime_Date1.Value)
                DateTime_Date1.Value = DateTime_Date2.Value;

            AffectFilter();
        }

        //---------------------------------------------------------------------
        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the report menu at the mouse position, converted to the form's client
            // coordinates, with a vertical offset of -49. The next call then adjusts the menu
            // against that same Y position.
            CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
            CommonLib.WinForm.MenuTopButtonPosition(this, Menu_Report, e, this.PointToClient(Control.MousePosition).Y);
        }

        #endregion
    }
}
