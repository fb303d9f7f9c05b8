/*
 * Shows the contract list in a form, refreshing it on load; the designer hands the bottom bar's
 * add, edit and delete buttons and both print menu items to the list control, and the print button
 * opens that report menu at the cursor.
 */
using System;
using System.Windows.Forms;

namespace GaldaNix
{
	public partial class EnterContractList : Form
	{

		public bool Closed = false;

		public EnterContractList()
		{
			InitializeComponent();
		}

		private void List_Load(object sender, EventArgs e)
		{
			List_Contract.RefreshList(-1);
			ControlsState();
		}

		private void ControlsState()
		{
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void List_Lease_SelectionChanged(object sender, TelreRio.Components.LeaseList.SelectionChangedEventArgs e)
		{
		}

		private void TabsCtrl_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
		{
			List_Contract.RefreshList(-1);
		}

		private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
		{
			// The cursor position is converted to this form's client coordinates before being
			// passed with the fixed offsets.
			CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e,
								this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}
	}
}
