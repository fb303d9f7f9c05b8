/*
 * Shows the guarantor list, filtered by letter tab, and can double as a picker. On load,
 * SelectMode swaps Close for Ok and Cancel, and the list is filled around Id. Ok stores the list's
 * selected id in Id and returns DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using SmartTabsControls;
using GlassCtrl;
using CommonLib;
using TelreRio.Components;

namespace TelreRio
{
    public partial class EnterGuaranteeList : Form
    {
        /// <summary>
        /// Passed to RefreshList on load and overwritten with the chosen id when Ok is pressed; -1
        /// by default.
        /// </summary>
        public int Id = -1;
        public bool SelectMode = false;

        public EnterGuaranteeList()
        {
            InitializeComponent();
        }

        private void List_Load(object sender, EventArgs e)
        {
            if ( SelectMode )
            {
                Btn_Ok.Visible = true;
                Btn_Cancel.Visible = true;
                Btn_Close.Visible = false;
            }

            List_Guarantee.RefreshList( Id );
            ControlsState();
        }

        private void ControlsState()
        {
            // Ok follows Btn_Delete, which the designer gives the list as its ControlDelete.
            Btn_Ok.Enabled = Btn_Delete.Enabled;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            Id = List_Guarantee.GetId();
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void List_Guarantee_SelectionChanged(object sender, GuaranteeList.SelectionChangedEventArgs e)
        {
            ControlsState();
        }

        private void TabsCtrl_TabChanged(object sender, TabsCtrl.TabEventArgs e)
        {
            List_Guarantee.AlphaCharFilter = Strings.GetAlphaCharFromIndex(TabsCtrl.TabsIndex);
            // Reloads with -1 rather than Id, so the filter change does not reuse the starting id.
            List_Guarantee.RefreshList(-1);
        }

        private void List_Guarantee_AfterEvent( object sender, EventArgs e )
        {
            ControlsState();
        }

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the print menu at the mouse position, converted to this form's client
            // coordinates.
            CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
        }
    }
}
