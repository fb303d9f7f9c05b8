/*
 * Shows a list of expenses filtered by period (one year or a date range), expense state, tenant,
 * property and expense type. On load the filters get their defaults, then layout runs and every
 * filter value is copied into List_Expenses, which reloads. After that, each filter change copies
 * all filter values again and triggers another reload. The Loading flag stops Filter_Changed from
 * reloading while the defaults are being written. The date and mode handlers do not check that
 * flag.
 */
using System;

using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TelreRio
{
    public partial class EnterExpenseList : Form
    {
        #region Constructeur
        public EnterExpenseList()
        {
            InitializeComponent();
        }
        #endregion
        #region Variables
        /// <summary>
        /// Stays true until List_Load has written the defaults, so the Change events those writes
        /// raise do not reach AffectFilter through Filter_Changed.
        /// </summary>
        bool Loading = true;
        #endregion
        #region Form

        private void List_Load(object sender, EventArgs e)
        {
            //Chargement de la liste
            RefreshFilter();
            // Cleared only after RefreshFilter, so the defaults are then pushed to the list in one
            // AffectFilter call.
            Loading = false;
            ControlsSize();
            AffectFilter();
        }

        /// <summary>
        /// Gére l'état des champs de filtrage.
        /// </summary>
        private void ControlsState()
        {
            // Year mode and date-range mode exclude each other, so only the inputs of the checked
            // mode stay editable.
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

        /// <summary>
        /// Redimensionnement du formulaire.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            ControlsSize();
        }

        /// <summary>
        /// Mise à jour de l'aspect du formulaire.
        /// </summary>
        private void ControlsSize()
        {
            // The tenant selector gets a third of the width right of its left edge, less 30px for
            // gaps. With the designer width 619 and left 111, the result is (619-111-30)/3 = 159,
            // using integer division.
            SelectTenantCtrl.Width = (GroupBox_Filter.Width - SelectTenantCtrl.Left - 30) / 3;

            // Each box follows the previous one with a 10px gap. Here that is 111+159+10 = 280,
            // and the type control starts at 280+159+10 = 449.
            SelectPropertyCtrl.Left = SelectTenantCtrl.Left + SelectTenantCtrl.Width + 10;
            SelectPropertyCtrl.Width = SelectTenantCtrl.Width;

            Lab_SelectProperty.Left = SelectPropertyCtrl.Left;

            ExpenseTypeCtrl.Left = SelectPropertyCtrl.Left + SelectPropertyCtrl.Width + 10;
            ExpenseTypeCtrl.Width = SelectTenantCtrl.Width;
        }
        #endregion
        #region Bottom
        /// <summary>
        /// Fermeture du formulaire.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Filter
        /// <summary>
        /// Remise à zéro du filtre de recherche.
        /// </summary>
        private void RefreshFilter()
        {
            Ed_Year.Value = DateTime.Now.Year;
            DateTime_Date1.Value = CommonLib.DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
            // Setting the dates raises their ValueChanged handlers, which keep the range ordered
            // and call AffectFilter whatever Loading holds.
            DateTime_Date2.Value = CommonLib.DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
            ExpenseStateCtrl.Value = Types.ExpenseState.Payable;
            // Index -1 matches the -1 ids the designer gives these selectors and the list.
            SelectTenantCtrl.SetIndex(-1);
            SelectPropertyCtrl.SetIndex(-1);
            ExpenseTypeCtrl.SetIndex(-1);
        }

        /// <summary>
        /// Affect les filtres à la liste.
        /// </summary>
        private void AffectFilter()
        {
            List_Expenses.YearPeriod = Check_Year.Checked;
            // The designer bounds Ed_Year to 2000–2099, so the conversion always fits an int.
            List_Expenses.Year = Convert.ToInt32(Ed_Year.Value);
            List_Expenses.Date1 = DateTime_Date1.Value;
            List_Expenses.Date2 = DateTime_Date2.Value;
            List_Expenses.ExpenseState = ExpenseStateCtrl.Value;
            List_Expenses.TenantId = SelectTenantCtrl.GetIndex();
            List_Expenses.PropertyId = SelectPropertyCtrl.GetIndex();
            List_Expenses.ExpenseTypeId = ExpenseTypeCtrl.GetIndex();
            // Every filter property is assigned before this reload, so the list sees a consistent
            // set.
            List_Expenses.RefreshList(-1);
        }

        /// <summary>
        /// filtre de recherche a changé, on sélectionne.
        /// </summary>
        private void Filter_Changed(object sender, EventArgs e)
        {
            if (!Loading) AffectFilter();
        }

        /// <summary>
        /// Modification mode de recherche.
        /// </summary>
        private void Check_Year_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, and switching mode raises CheckedChanged on
            // each of them, so this runs twice per switch.
            ControlsState();
            AffectFilter();
        }

        /// <summary>
        /// Changement de date de départ.
        /// </summary>
        private void DateTime_Date1_ValueChanged(object sender, EventArgs e)
        {
            // Moving the start past the end drags the end along. That assignment fires the Date2
            // handler too, so the list may reload twice.
            if (DateTime_Date1.Value > DateTime_Date2.Value)
                DateTime_Date2.Value = DateTime_Date1.Value;

            AffectFilter();
        }

        /// <summary>
        /// Changement de date de fin.
        /// </summary>
        private void DateTime_Date2_ValueChanged(object sender, EventArgs e)
        {
            if (DateTime_Date2.Value < DateTime_Date1.Value)
                DateTime_Date1.Value = DateTime_Date2.Value;

            AffectFilter();
        }
        #endregion

        #region Print
        /// <summary>
        /// Click sur bouton impression.
        /// </summary> 
        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // The cursor position is converted to form client coordinates before it is passed with
            // the report menu to ShowMenu.
            CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e,
                PointToClient(Control.MousePosition).X,
                PointToClient(Control.MousePosition).Y);
        }
        #endregion
    }
}
