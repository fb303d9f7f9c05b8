/*
 * Windows Forms dialog that works out an expenses adjustment for one lease and records it. It
 * totals the checked rows of two lists, expenses and advances, shows their difference and which
 * party it favours, and on confirmation stores an adjustment row and tags the checked rows with
 * its id. With Id_Adjustement at -1 the dialog creates a new adjustment. With an existing id,
 * Enter_Load turns it into a read-only view where only the call date, due date and comment can be
 * saved through Ok. RefreshGrid reloads both lists and then RefreshAmount. The date handlers keep
 * adjustment date ≤ call date ≤ due date.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace TelreRio
{
    public class ExpensesAdjustement : Form
    {
        private Panel Pan_BottomDlg;
        private ToolTip ToolTip_Std;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Ok;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GroupBox groupBox1;
        private GlassCtrl.GlassBtn Btn_Adjustement;
        private GroupBox groupBox2;
        private Components.ExpensesList ExpensesList;
        private Components.SelectLease SelectLease;
        private DateTimePicker DateTime_Adjustement;
        private Components.ExpensesAdvanceToAdjustList ExpensesAdvanceToAdjustList;
        private MiscCtrl.LabelPlus Lab_ExpensesTotalAmount;
        private MiscCtrl.LabelPlus Lab_ExpensesAdvanceTotalAmount;
        private MiscCtrl.LabelPlus Lab_AdjustementAmount;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel1;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel2;
        private MiscCtrl.HorizontalTabLabel HorizontalTabLabel_AdjustementAmount;
        private GroupBox groupBox3;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel4;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel5;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel6;
        private GlassCtrl.GlassBtn Btn_Close;
        private MiscCtrl.LabelPlus labelPlus1;
        private MiscCtrl.LabelPlus labelPlus2;
        public TextBox Ed_Comment;
        private Label label7;
        private DateTimePicker DateTime_CallDate;
        private Label label9;
        private DateTimePicker DateTime_DueDate;
        private Label label1;
        private MiscCtrl.CompulsoryField compulsoryField2;
        private MiscCtrl.CompulsoryField compulsoryField1;
        /// <summary>
        /// -1 selects creation mode; the caller must set an existing id before the form loads for
        /// the edit path in Enter_Load to run.
        /// </summary>
        public int Id_Adjustement = -1;
        /// <summary>
        /// Stays true until the end of Enter_Load, so value changes made while the form is being
        /// filled do not trigger list reloads.
        /// </summary>
        private bool Loading = true;
        /// <summary>
        /// Signed result of expenses total minus advances total; the sign chooses the caption in
        /// RefreshAmount.
        /// </summary>
        private decimal AdjustementAmount = decimal.Zero;
        private System.ComponentModel.IContainer components = null;

        public ExpensesAdjustement()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            if (Id_Adjustement == -1)
            {
                // Setting this fires DateTime_Adjustement_ValueChanged, which updates the button
                // subtext and may move the call date, but its RefreshGrid does nothing while
                // Loading is true.
                DateTime_Adjustement.Value = DateTime.Now;
            }
            else 
            {
                // Edit mode drops the Check column and context menus, so the stored selection can
                // only be viewed.
                ExpensesList.ShowContextMenuStrip = false;
                ExpensesList.VisibleColumns = new string[] { "ExpenseDate", "Title", "Amount" };

                ExpensesAdvanceToAdjustList.ShowContextMenuStrip = false;
                ExpensesAdvanceToAdjustList.VisibleColumns = new string[] { "Date", "Designation", "Amount" };

                Btn_Adjustement.Visible = false;
                Btn_Close.Visible = false;
                Btn_Ok.Visible = true;
                Btn_Cancel.Visible = true; 
                
                SelectLease.ReadOnly = true;
                DateTime_Adjustement.Enabled = false;

                // The comment box ends at y 460; adding 65 brings it to 525, the bottom edge of
                // the now hidden adjustment button.
                Ed_Comment.Height += 65;

                // The stored row is read in this order on purpose: setting CallDate resets DueDate
                // to CallDate plus 10 days, so DueDate has to be loaded after it or the stored
                // value would be replaced.
                SelectLease.SetId(Convert.ToInt32(DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "Id_Lease", Id_Adjustement)));
                DateTime_Adjustement.Value = Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "AdjustementDate", Id_Adjustement));
                DateTime_CallDate.Value = Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "CallDate", Id_Adjustement));
                DateTime_DueDate.Value = Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "DueDate", Id_Adjustement));
                Ed_Comment.Text = DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "Comment", Id_Adjustement).ToString();
            }

            // Loading is cleared only now, so the one RefreshGrid call sees the final lease and
            // adjustment date.
            Loading = false;
            RefreshGrid();
        }

        private void Enter_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains activation, so focus returns to the lease
            // selector each time.
            SelectLease.Focus();
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns this value to the caller.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Used only in edit mode; it updates four fields of the existing row. Id_Adjustement is
        /// never -1 here, because the button is shown only in that mode.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();

            DataBaseLib.DB.Direct.SetField("EXPENSESADJUSTEMENT", "Mod_Date", Id_Adjustement, DateTime.Now);
            DataBaseLib.DB.Direct.SetField("EXPENSESADJUSTEMENT", "CallDate", Id_Adjustement, DateTime_CallDate.Value);
            DataBaseLib.DB.Direct.SetField("EXPENSESADJUSTEMENT", "DueDate", Id_Adjustement, DateTime_DueDate.Value);
            DataBaseLib.DB.Direct.SetField("EXPENSESADJUSTEMENT", "Comment", Id_Adjustement, Ed_Comment.Text);

            DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Creation-mode exit; no DialogResult is set, so a modal caller receives Cancel.
            Close();
        }

        private void ControlsState()
        {
            // The adjustment button is enabled only when at least one row is checked in either
            // list.
            if (ExpensesList.GetSelectedCount() == 0 && ExpensesAdvanceToAdjustList.GetSelectedCount() == 0)
                Btn_Adjustement.Enabled = false;
            else
                Btn_Adjustement.Enabled = true;
        }

        private void DateTime_CallDate_ValueChanged(object sender, EventArgs e)
        {
            // The call date cannot precede the adjustment date. Assigning it back re-enters this
            // handler, which then passes the check.
            if (DateTime_CallDate.Value < DateTime_Adjustement.Value)
            {
                MessageBox.Show("La date d'émission ne peut pas être antérieure à la date de régularisation.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DateTime_CallDate.Value = DateTime_Adjustement.Value;
            }

            // The due date is always reset to call date plus 10 days, e.g. call date 3 March gives
            // 13 March, and this overrides any due date chosen earlier.
            DateTime_DueDate.Value = DateTime_CallDate.Value.AddDays(10);
        }

        private void DateTime_DueDate_ValueChanged(object sender, EventArgs e)
        {
            // The due date cannot precede the call date; it is clamped to the call date.
            if (DateTime_DueDate.Value < DateTime_CallDate.Value)
            {
                MessageBox.Show("La date d'échéance ne peut pas être antérieure à la date de d'émission.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DateTime_DueDate.Value = DateTime_CallDate.Value;
            }
        }

        private void DateTime_Adjustement_ValueChanged(object sender, EventArgs e)
        {
            Btn_Adjustement.SubText = " Compte de charges au " + DateTime_Adjustement.Value.ToShortDateString();

            // Moving the call date forward chains into the call-date handler, which then
            // recomputes the due date.
            if (DateTime_Adjustement.Value > DateTime_CallDate.Value)
                DateTime_CallDate.Value = DateTime_Adjustement.Value;

            RefreshGrid();
        }

        private void SelectLease_SelectionChanged(object sender, Components.SelectLease.SelectionChangedEventArgs e)
        {
            RefreshGrid();
        }

        private void RefreshAmount()
        {
            // Example: expenses 1200.00 and advances 1000.00 give +200, shown as 200.00 with the
            // owner caption. Advances of 1500.00 give -300, shown as 300.00 with the tenant
            // caption.
            AdjustementAmount = ExpensesList.TotalAmount - ExpensesAdvanceToAdjustList.TotalAmount;

            Lab_ExpensesTotalAmount.Text = ExpensesList.TotalAmount.ToString(CommonLib.Culture.Format.CurrencyString());
            Lab_ExpensesAdvanceTotalAmount.Text = ExpensesAdvanceToAdjustList.TotalAmount.ToString(CommonLib.Culture.Format.CurrencyString());
            Lab_AdjustementAmount.Text = Math.Abs(AdjustementAmount).ToString(CommonLib.Culture.Format.CurrencyString());

            if (AdjustementAmount > decimal.Zero)
                HorizontalTabLabel_AdjustementAmount.Text = "REGULARISATION EN FAVEUR\r\nDU PROPRIETAIRE BAILLEUR";
            else if (AdjustementAmount < decimal.Zero)
                HorizontalTabLabel_AdjustementAmount.Text = "REGULARISATION EN FAVEUR\r\nDU/DES LOCATAIRE(S)";
            else
                HorizontalTabLabel_AdjustementAmount.Text = "PAS DE REGULARISATION";

            ControlsState();
        }

        private void RefreshGrid()
        {
            // Skipped while loading; SelectLease.GetId and the dates are not final until
            // Enter_Load completes.
            if (!Loading)
            {
                ExpensesList.LeaseId = SelectLease.GetId();
                ExpensesList.AdjustementId = Id_Adjustement;
                // Both lists are filtered by lease and adjustment id over a range that starts at a
                // date supplied by Expense.Adjustement and ends at the adjustment date.
                ExpensesList.Date1 = Expense.Adjustement.GetFirstExpenseDateToAdjust();
                ExpensesList.Date2 = DateTime_Adjustement.Value;
                ExpensesList.RefreshList(-1);

                ExpensesAdvanceToAdjustList.LeaseId = SelectLease.GetId();
                ExpensesAdvanceToAdjustList.AdjustementId = Id_Adjustement;
                ExpensesAdvanceToAdjustList.Date1 = Expense.Adjustement.GetFirstPaymentDateToAdjust();
                ExpensesAdvanceToAdjustList.Date2 = DateTime_Adjustement.Value;
                ExpensesAdvanceToAdjustList.RefreshList(-1);

                // RefreshAmount already calls ControlsState, so the next call repeats the same
                // check.
                RefreshAmount();
                ControlsState();
            }
        }

        private void Btn_Adjustement_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmez-vous la régulatisation des charges ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The amount is recomputed from the list totals rather than taken from
                // AdjustementAmount. It is rounded to 2 places with Math.Round's default to-even
                // rule, so 200.005 becomes 200.00.
                decimal amount = Math.Round(ExpensesList.TotalAmount - ExpensesAdvanceToAdjustList.TotalAmount, 2);

                // Add returns the id of the new adjustment row, which is then used to tag the
                // checked rows.
                int adjustement_id = Expense.Adjustement.Add(SelectLease.GetId(), DateTime_Adjustement.Value, 
                    DateTime_CallDate.Value, DateTime_DueDate.Value, Expense.Adjustement.GetFirstDateToAdjust(), 
                    amount, Ed_Comment.Text);

                // Id_Adjustement is not updated here, so the form stays in creation mode after
                // saving.
                ExpensesList.SetAdjustement(adjustement_id);
                ExpensesAdvanceToAdjustList.SetAdjustement(adjustement_id);

                // Totals are recomputed from what the lists report after tagging, which also
                // re-evaluates the button state.
                RefreshAmount();
                ControlsState();

                MessageBox.Show("Les charges ont été régularisées et une ligne a été ajoutée au journal des régularisations?", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region Components

        /// <summary>
        /// Each check toggle in either list recomputes the totals and the button state immediately.
        /// </summary>
        private void ExpensesList_CheckedColumnChanged(object sender, Components.ExpensesList.SelectionChangedEventArgs e)
        {
            RefreshAmount();
        }

        private void ExpensesAdvanceToAdjustList_CheckedColumnChanged(object sender, Components.ExpensesAdvanceToAdjustList.SelectionChangedEventArgs e)
        {
            RefreshAmount();
        }

        #endregion

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Disposes the designer container that owns the tooltip before the base Form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing )
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
        // Elle peut être modifiée en utilisant le Concepteur Windows Form. 
        // Ne la modifiez pas en utilisant l'éditeur de code.
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpensesAdjustement));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DateTime_Adjustement = new System.Windows.Forms.DateTimePicker();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DateTime_CallDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.DateTime_DueDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.compulsoryField1 = new MiscCtrl.CompulsoryField();
            this.Lab_AdjustementAmount = new MiscCtrl.LabelPlus();
            this.HorizontalTabLabel_AdjustementAmount = new MiscCtrl.HorizontalTabLabel();
            this.horizontalTabLabel6 = new MiscCtrl.HorizontalTabLabel();
            this.horizontalTabLabel5 = new MiscCtrl.HorizontalTabLabel();
            this.horizontalTabLabel4 = new MiscCtrl.HorizontalTabLabel();
            this.compulsoryField2 = new MiscCtrl.CompulsoryField();
            this.horizontalTabLabel2 = new MiscCtrl.HorizontalTabLabel();
            this.horizontalTabLabel1 = new MiscCtrl.HorizontalTabLabel();
            this.SelectLease = new TelreRio.Components.SelectLease();
            this.labelPlus2 = new MiscCtrl.LabelPlus();
            this.ExpensesAdvanceToAdjustList = new TelreRio.Components.ExpensesAdvanceToAdjustList();
            this.Lab_ExpensesAdvanceTotalAmount = new MiscCtrl.LabelPlus();
            this.Btn_Adjustement = new GlassCtrl.GlassBtn();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.ExpensesList = new TelreRio.Components.ExpensesList();
            this.Lab_ExpensesTotalAmount = new MiscCtrl.LabelPlus();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Pan_BottomDlg.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 532);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(618, 20);
            this.Pan_BottomDlg.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPlus1);
            this.groupBox1.Controls.Add(this.ExpensesList);
            this.groupBox1.Controls.Add(this.Lab_ExpensesTotalAmount);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(9, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(600, 150);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Charges ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelPlus2);
            this.groupBox2.Controls.Add(this.ExpensesAdvanceToAdjustList);
            this.groupBox2.Controls.Add(this.Lab_ExpensesAdvanceTotalAmount);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(9, 230);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox2.Size = new System.Drawing.Size(600, 150);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Provisions ";
            // 
            // DateTime_Adjustement
            // 
            this.DateTime_Adjustement.CustomFormat = "d MMM yyyy";
            this.DateTime_Adjustement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Adjustement.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Adjustement.Location = new System.Drawing.Point(11, 20);
            this.DateTime_Adjustement.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_Adjustement.Name = "DateTime_Adjustement";
            this.DateTime_Adjustement.Size = new System.Drawing.Size(127, 22);
            this.DateTime_Adjustement.TabIndex = 0;
            this.DateTime_Adjustement.TabStop = false;
            this.DateTime_Adjustement.Value = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.DateTime_Adjustement.ValueChanged += new System.EventHandler(this.DateTime_Adjustement_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.compulsoryField2);
            this.groupBox3.Controls.Add(this.DateTime_Adjustement);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox3.Location = new System.Drawing.Point(461, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(148, 55);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Date de la régularisation ";
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.AcceptsTab = true;
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 400);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(370, 60);
            this.Ed_Comment.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 385);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 14);
            this.label7.TabIndex = 210;
            this.label7.Text = "Message / Observations";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTime_CallDate
            // 
            this.DateTime_CallDate.CustomFormat = "d MMM yyyy";
            this.DateTime_CallDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_CallDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_CallDate.Location = new System.Drawing.Point(395, 400);
            this.DateTime_CallDate.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_CallDate.Name = "DateTime_CallDate";
            this.DateTime_CallDate.Size = new System.Drawing.Size(105, 20);
            this.DateTime_CallDate.TabIndex = 5;
            this.DateTime_CallDate.TabStop = false;
            this.DateTime_CallDate.ValueChanged += new System.EventHandler(this.DateTime_CallDate_ValueChanged);
            // 
            // label9
            // 
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(395, 385);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 212;
            this.label9.Text = "Date d\'émission";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTime_DueDate
            // 
            this.DateTime_DueDate.CustomFormat = "d MMM yyyy";
            this.DateTime_DueDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_DueDate.Location = new System.Drawing.Point(504, 400);
            this.DateTime_DueDate.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_DueDate.Name = "DateTime_DueDate";
            this.DateTime_DueDate.Size = new System.Drawing.Size(105, 20);
            this.DateTime_DueDate.TabIndex = 6;
            this.DateTime_DueDate.TabStop = false;
            this.DateTime_DueDate.ValueChanged += new System.EventHandler(this.DateTime_DueDate_ValueChanged);
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(504, 385);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 214;
            this.label1.Text = "Date d\'échéance";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // compulsoryField1
            // 
            this.compulsoryField1.Location = new System.Drawing.Point(434, 11);
            this.compulsoryField1.Name = "compulsoryField1";
            this.compulsoryField1.Size = new System.Drawing.Size(12, 12);
            this.compulsoryField1.TabIndex = 215;
            // 
            // Lab_AdjustementAmount
            // 
            this.Lab_AdjustementAmount.BackColor = System.Drawing.Color.Gold;
            this.Lab_AdjustementAmount.BorderColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementAmount.BorderWidth = 1;
            this.Lab_AdjustementAmount.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_AdjustementAmount.ForeColor = System.Drawing.Color.Black;
            this.Lab_AdjustementAmount.LinkActive = false;
            this.Lab_AdjustementAmount.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_AdjustementAmount.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_AdjustementAmount.Location = new System.Drawing.Point(395, 477);
            this.Lab_AdjustementAmount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementAmount.Name = "Lab_AdjustementAmount";
            this.Lab_AdjustementAmount.ShowBottomBorder = true;
            this.Lab_AdjustementAmount.ShowLeftBorder = true;
            this.Lab_AdjustementAmount.ShowRightBorder = true;
            this.Lab_AdjustementAmount.ShowTopBorder = true;
            this.Lab_AdjustementAmount.Size = new System.Drawing.Size(215, 40);
            this.Lab_AdjustementAmount.TabIndex = 200;
            this.Lab_AdjustementAmount.Text = "00,00";
            this.Lab_AdjustementAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_AdjustementAmount.TextBlink = false;
            this.Lab_AdjustementAmount.TextBlinkInterval = 700;
            this.Lab_AdjustementAmount.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_AdjustementAmount.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_AdjustementAmount.TextShadowDepth = 1;
            this.Lab_AdjustementAmount.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // HorizontalTabLabel_AdjustementAmount
            // 
            this.HorizontalTabLabel_AdjustementAmount.BackColor = System.Drawing.Color.Transparent;
            this.HorizontalTabLabel_AdjustementAmount.CornerAngle = 5;
            this.HorizontalTabLabel_AdjustementAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HorizontalTabLabel_AdjustementAmount.ForeColor = System.Drawing.Color.White;
            this.HorizontalTabLabel_AdjustementAmount.Location = new System.Drawing.Point(395, 427);
            this.HorizontalTabLabel_AdjustementAmount.Name = "HorizontalTabLabel_AdjustementAmount";
            this.HorizontalTabLabel_AdjustementAmount.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.HorizontalTabLabel_AdjustementAmount.ShadowDepth = 1;
            this.HorizontalTabLabel_AdjustementAmount.Size = new System.Drawing.Size(215, 50);
            this.HorizontalTabLabel_AdjustementAmount.TabBorderColor = System.Drawing.Color.Black;
            this.HorizontalTabLabel_AdjustementAmount.TabColor = System.Drawing.Color.Black;
            this.HorizontalTabLabel_AdjustementAmount.TabIndex = 203;
            this.HorizontalTabLabel_AdjustementAmount.TabOrientation = GfxLib.TPosition.Top;
            this.HorizontalTabLabel_AdjustementAmount.Text = "REGULARISATION EN FAVEUR \r\nDU LOCATAIRE";
            this.HorizontalTabLabel_AdjustementAmount.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.HorizontalTabLabel_AdjustementAmount.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            // 
            // horizontalTabLabel6
            // 
            this.horizontalTabLabel6.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel6.CornerAngle = 2;
            this.horizontalTabLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel6.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel6.Location = new System.Drawing.Point(621, 246);
            this.horizontalTabLabel6.Name = "horizontalTabLabel6";
            this.horizontalTabLabel6.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.horizontalTabLabel6.ShadowDepth = 1;
            this.horizontalTabLabel6.Size = new System.Drawing.Size(126, 5);
            this.horizontalTabLabel6.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel6.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel6.TabIndex = 207;
            this.horizontalTabLabel6.TabOrientation = GfxLib.TPosition.Bottom;
            this.horizontalTabLabel6.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // horizontalTabLabel5
            // 
            this.horizontalTabLabel5.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel5.CornerAngle = 2;
            this.horizontalTabLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel5.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel5.Location = new System.Drawing.Point(621, 392);
            this.horizontalTabLabel5.Name = "horizontalTabLabel5";
            this.horizontalTabLabel5.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.horizontalTabLabel5.ShadowDepth = 1;
            this.horizontalTabLabel5.Size = new System.Drawing.Size(126, 5);
            this.horizontalTabLabel5.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel5.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel5.TabIndex = 206;
            this.horizontalTabLabel5.TabOrientation = GfxLib.TPosition.Bottom;
            this.horizontalTabLabel5.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // horizontalTabLabel4
            // 
            this.horizontalTabLabel4.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel4.CornerAngle = 5;
            this.horizontalTabLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel4.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel4.Location = new System.Drawing.Point(395, 510);
            this.horizontalTabLabel4.Name = "horizontalTabLabel4";
            this.horizontalTabLabel4.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.horizontalTabLabel4.ShadowDepth = 1;
            this.horizontalTabLabel4.Size = new System.Drawing.Size(215, 15);
            this.horizontalTabLabel4.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel4.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel4.TabIndex = 205;
            this.horizontalTabLabel4.TabOrientation = GfxLib.TPosition.Bottom;
            this.horizontalTabLabel4.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // compulsoryField2
            // 
            this.compulsoryField2.Location = new System.Drawing.Point(126, 1);
            this.compulsoryField2.Name = "compulsoryField2";
            this.compulsoryField2.Size = new System.Drawing.Size(12, 12);
            this.compulsoryField2.TabIndex = 152;
            // 
            // horizontalTabLabel2
            // 
            this.horizontalTabLabel2.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel2.CornerAngle = 5;
            this.horizontalTabLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel2.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel2.Location = new System.Drawing.Point(621, 199);
            this.horizontalTabLabel2.Name = "horizontalTabLabel2";
            this.horizontalTabLabel2.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.horizontalTabLabel2.ShadowDepth = 1;
            this.horizontalTabLabel2.Size = new System.Drawing.Size(126, 20);
            this.horizontalTabLabel2.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel2.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel2.TabIndex = 202;
            this.horizontalTabLabel2.TabOrientation = GfxLib.TPosition.Top;
            this.horizontalTabLabel2.Text = "Total des charges";
            this.horizontalTabLabel2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // horizontalTabLabel1
            // 
            this.horizontalTabLabel1.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel1.CornerAngle = 5;
            this.horizontalTabLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel1.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel1.Location = new System.Drawing.Point(621, 346);
            this.horizontalTabLabel1.Name = "horizontalTabLabel1";
            this.horizontalTabLabel1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.horizontalTabLabel1.ShadowDepth = 1;
            this.horizontalTabLabel1.Size = new System.Drawing.Size(126, 20);
            this.horizontalTabLabel1.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel1.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel1.TabIndex = 201;
            this.horizontalTabLabel1.TabOrientation = GfxLib.TPosition.Top;
            this.horizontalTabLabel1.Text = "Total des provisions";
            this.horizontalTabLabel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // SelectLease
            // 
            this.SelectLease.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectLease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectLease.DropDownWidth = 580;
            this.SelectLease.GroupBoxText = "Contrat de bail ";
            this.SelectLease.Id = -1;
            this.SelectLease.Location = new System.Drawing.Point(10, 10);
            this.SelectLease.Name = "SelectLease";
            this.SelectLease.ReadOnly = false;
            this.SelectLease.ShowAddBtn = false;
            this.SelectLease.ShowDetail = false;
            this.SelectLease.ShowEditBtn = false;
            this.SelectLease.ShowGroupBox = true;
            this.SelectLease.ShowImage = false;
            this.SelectLease.Size = new System.Drawing.Size(445, 55);
            this.SelectLease.TabIndex = 0;
            this.SelectLease.SelectionChanged += new TelreRio.Components.SelectLease.SelectionChangedEventHandler(this.SelectLease_SelectionChanged);
            // 
            // labelPlus2
            // 
            this.labelPlus2.BackColor = System.Drawing.Color.YellowGreen;
            this.labelPlus2.BorderColor = System.Drawing.Color.Black;
            this.labelPlus2.BorderWidth = 1;
            this.labelPlus2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus2.ForeColor = System.Drawing.Color.White;
            this.labelPlus2.LinkActive = false;
            this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus2.Location = new System.Drawing.Point(385, 0);
            this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.Name = "labelPlus2";
            this.labelPlus2.ShowBottomBorder = true;
            this.labelPlus2.ShowLeftBorder = true;
            this.labelPlus2.ShowRightBorder = true;
            this.labelPlus2.ShowTopBorder = true;
            this.labelPlus2.Size = new System.Drawing.Size(101, 16);
            this.labelPlus2.TabIndex = 211;
            this.labelPlus2.Text = "TOTAL";
            this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus2.TextBlink = false;
            this.labelPlus2.TextBlinkInterval = 700;
            this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus2.TextShadowDepth = 1;
            this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // ExpensesAdvanceToAdjustList
            // 
            this.ExpensesAdvanceToAdjustList.AdjustementId = -1;
            this.ExpensesAdvanceToAdjustList.CheckImg = ((System.Drawing.Bitmap)(resources.GetObject("ExpensesAdvanceToAdjustList.CheckImg")));
            this.ExpensesAdvanceToAdjustList.Date1 = new System.DateTime(2010, 7, 21, 12, 52, 5, 561);
            this.ExpensesAdvanceToAdjustList.Date2 = new System.DateTime(2010, 7, 21, 12, 52, 5, 561);
            this.ExpensesAdvanceToAdjustList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpensesAdvanceToAdjustList.ForeColor = System.Drawing.Color.Black;
            this.ExpensesAdvanceToAdjustList.LeaseId = -1;
            this.ExpensesAdvanceToAdjustList.Location = new System.Drawing.Point(10, 23);
            this.ExpensesAdvanceToAdjustList.Name = "ExpensesAdvanceToAdjustList";
            this.ExpensesAdvanceToAdjustList.RowHeight = 30;
            this.ExpensesAdvanceToAdjustList.ShowContextMenuStrip = true;
            this.ExpensesAdvanceToAdjustList.Size = new System.Drawing.Size(580, 117);
            this.ExpensesAdvanceToAdjustList.TabIndex = 0;
            this.ExpensesAdvanceToAdjustList.VisibleColumns = new string[] {
        "Check",
        "Date",
        "Designation",
        "Amount"};
            this.ExpensesAdvanceToAdjustList.CheckedColumnChanged += new TelreRio.Components.ExpensesAdvanceToAdjustList.CheckedColumnChangedEventHandler(this.ExpensesAdvanceToAdjustList_CheckedColumnChanged);
            // 
            // Lab_ExpensesAdvanceTotalAmount
            // 
            this.Lab_ExpensesAdvanceTotalAmount.BackColor = System.Drawing.Color.White;
            this.Lab_ExpensesAdvanceTotalAmount.BorderColor = System.Drawing.Color.Gray;
            this.Lab_ExpensesAdvanceTotalAmount.BorderWidth = 1;
            this.Lab_ExpensesAdvanceTotalAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ExpensesAdvanceTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.Lab_ExpensesAdvanceTotalAmount.LinkActive = false;
            this.Lab_ExpensesAdvanceTotalAmount.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ExpensesAdvanceTotalAmount.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_ExpensesAdvanceTotalAmount.Location = new System.Drawing.Point(485, 0);
            this.Lab_ExpensesAdvanceTotalAmount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpensesAdvanceTotalAmount.Name = "Lab_ExpensesAdvanceTotalAmount";
            this.Lab_ExpensesAdvanceTotalAmount.ShowBottomBorder = true;
            this.Lab_ExpensesAdvanceTotalAmount.ShowLeftBorder = true;
            this.Lab_ExpensesAdvanceTotalAmount.ShowRightBorder = true;
            this.Lab_ExpensesAdvanceTotalAmount.ShowTopBorder = true;
            this.Lab_ExpensesAdvanceTotalAmount.Size = new System.Drawing.Size(100, 16);
            this.Lab_ExpensesAdvanceTotalAmount.TabIndex = 199;
            this.Lab_ExpensesAdvanceTotalAmount.Text = "00,00";
            this.Lab_ExpensesAdvanceTotalAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_ExpensesAdvanceTotalAmount.TextBlink = false;
            this.Lab_ExpensesAdvanceTotalAmount.TextBlinkInterval = 700;
            this.Lab_ExpensesAdvanceTotalAmount.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_ExpensesAdvanceTotalAmount.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_ExpensesAdvanceTotalAmount.TextShadowDepth = 1;
            this.Lab_ExpensesAdvanceTotalAmount.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // Btn_Adjustement
            // 
            this.Btn_Adjustement.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Adjustement.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Adjustement.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Adjustement.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Adjustement.BorderInnerWidth = 0;
            this.Btn_Adjustement.BorderMargin = 15;
            this.Btn_Adjustement.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_Adjustement.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_Adjustement.BorderOuterWidth = 1;
            this.Btn_Adjustement.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Adjustement.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_Adjustement.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Adjustement.CornerAngle = 8;
            this.Btn_Adjustement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Adjustement.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Adjustement.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Adjustement.ForeColor = System.Drawing.Color.Green;
            this.Btn_Adjustement.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_Adjustement.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Adjustement.Image")));
            this.Btn_Adjustement.Image2TextSpacing = 5;
            this.Btn_Adjustement.ImageBlink = false;
            this.Btn_Adjustement.ImageBlinkInterval = 700;
            this.Btn_Adjustement.Location = new System.Drawing.Point(9, 470);
            this.Btn_Adjustement.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Adjustement.Name = "Btn_Adjustement";
            this.Btn_Adjustement.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Adjustement.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Adjustement.Size = new System.Drawing.Size(370, 55);
            this.Btn_Adjustement.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Adjustement.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Adjustement.SubText = " arrêt des comptes au 15/45/2010";
            this.Btn_Adjustement.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_Adjustement.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Adjustement.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Adjustement.SubTextShadowDepth = 0;
            this.Btn_Adjustement.TabIndex = 7;
            this.Btn_Adjustement.TabStop = false;
            this.Btn_Adjustement.Text = "Régulariser les charges";
            this.Btn_Adjustement.Text2SubTextSpacing = 0;
            this.Btn_Adjustement.TextBlink = false;
            this.Btn_Adjustement.TextBlinkInterval = 700;
            this.Btn_Adjustement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Adjustement.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Adjustement.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Adjustement.TextShadowDepth = 1;
            this.Btn_Adjustement.TopColor1 = System.Drawing.Color.White;
            this.Btn_Adjustement.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Adjustement.Click += new System.EventHandler(this.Btn_Adjustement_Click);
            // 
            // labelPlus1
            // 
            this.labelPlus1.BackColor = System.Drawing.Color.OrangeRed;
            this.labelPlus1.BorderColor = System.Drawing.Color.Black;
            this.labelPlus1.BorderWidth = 1;
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus1.ForeColor = System.Drawing.Color.White;
            this.labelPlus1.LinkActive = false;
            this.labelPlus1.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus1.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus1.Location = new System.Drawing.Point(385, 0);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = true;
            this.labelPlus1.ShowLeftBorder = true;
            this.labelPlus1.ShowRightBorder = true;
            this.labelPlus1.ShowTopBorder = true;
            this.labelPlus1.Size = new System.Drawing.Size(101, 16);
            this.labelPlus1.TabIndex = 210;
            this.labelPlus1.Text = "TOTAL";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 1;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // ExpensesList
            // 
            this.ExpensesList.AdjustedColumnSize = "Title";
            this.ExpensesList.Adjustement = CommonType.Logical.Item.None;
            this.ExpensesList.AdjustementId = -1;
            this.ExpensesList.CheckBoxMenuOnly = true;
            this.ExpensesList.CheckImg = ((System.Drawing.Bitmap)(resources.GetObject("ExpensesList.CheckImg")));
            this.ExpensesList.ControlAdd = null;
            this.ExpensesList.ControlDelete = null;
            this.ExpensesList.ControlEdit = null;
            this.ExpensesList.ControlPayment = null;
            this.ExpensesList.ControlPrintFich = null;
            this.ExpensesList.ControlPrintList = null;
            this.ExpensesList.Date1 = new System.DateTime(2010, 6, 8, 14, 5, 48, 338);
            this.ExpensesList.Date2 = new System.DateTime(2010, 6, 8, 14, 5, 48, 338);
            this.ExpensesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpensesList.DoubleClickEdit = false;
            this.ExpensesList.EmptyIfNoSelectedLease = true;
            this.ExpensesList.ExpenseState = TelreRio.Types.ExpenseState.None;
            this.ExpensesList.ExpenseTypeId = -1;
            this.ExpensesList.ForeColor = System.Drawing.Color.Black;
            this.ExpensesList.Id = -1;
            this.ExpensesList.LeaseId = -1;
            this.ExpensesList.Location = new System.Drawing.Point(10, 23);
            this.ExpensesList.Name = "ExpensesList";
            this.ExpensesList.PaymentState = Payment.State.Type.Item.None;
            this.ExpensesList.PropertyId = -1;
            this.ExpensesList.Reference = "";
            this.ExpensesList.RowHeight = 30;
            this.ExpensesList.ShowContextMenuStrip = true;
            this.ExpensesList.ShowState = false;
            this.ExpensesList.Size = new System.Drawing.Size(580, 117);
            this.ExpensesList.TabIndex = 0;
            this.ExpensesList.TenantId = -1;
            this.ExpensesList.ToAdjust = true;
            this.ExpensesList.VisibleColumns = new string[] {
        "Check",
        "ExpenseDate",
        "Title",
        "Amount"};
            this.ExpensesList.Year = 2010;
            this.ExpensesList.YearPeriod = false;
            this.ExpensesList.CheckedColumnChanged += new TelreRio.Components.ExpensesList.CheckedColumnChangedEventHandler(this.ExpensesList_CheckedColumnChanged);
            // 
            // Lab_ExpensesTotalAmount
            // 
            this.Lab_ExpensesTotalAmount.BackColor = System.Drawing.Color.White;
            this.Lab_ExpensesTotalAmount.BorderColor = System.Drawing.Color.Black;
            this.Lab_ExpensesTotalAmount.BorderWidth = 1;
            this.Lab_ExpensesTotalAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ExpensesTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.Lab_ExpensesTotalAmount.LinkActive = false;
            this.Lab_ExpensesTotalAmount.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ExpensesTotalAmount.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_ExpensesTotalAmount.Location = new System.Drawing.Point(485, 0);
            this.Lab_ExpensesTotalAmount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpensesTotalAmount.Name = "Lab_ExpensesTotalAmount";
            this.Lab_ExpensesTotalAmount.ShowBottomBorder = true;
            this.Lab_ExpensesTotalAmount.ShowLeftBorder = true;
            this.Lab_ExpensesTotalAmount.ShowRightBorder = true;
            this.Lab_ExpensesTotalAmount.ShowTopBorder = true;
            this.Lab_ExpensesTotalAmount.Size = new System.Drawing.Size(100, 16);
            this.Lab_ExpensesTotalAmount.TabIndex = 198;
            this.Lab_ExpensesTotalAmount.Text = "00,00";
            this.Lab_ExpensesTotalAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_ExpensesTotalAmount.TextBlink = false;
            this.Lab_ExpensesTotalAmount.TextBlinkInterval = 700;
            this.Lab_ExpensesTotalAmount.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_ExpensesTotalAmount.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_ExpensesTotalAmount.TextShadowDepth = 1;
            this.Lab_ExpensesTotalAmount.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.ImageBlink = false;
            this.Pan_Space.ImageBlinkInterval = 700;
            this.Pan_Space.Location = new System.Drawing.Point(0, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(360, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 33;
            this.Pan_Space.Tag = "BottomForm";
            this.Pan_Space.Text2SubTextSpacing = 0;
            this.Pan_Space.TextBlink = false;
            this.Pan_Space.TextBlinkInterval = 700;
            this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerWidth = 0;
            this.Btn_Close.BorderMargin = 5;
            this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Close.BorderOuterWidth = 1;
            this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 0;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(360, 0);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Close.Size = new System.Drawing.Size(86, 20);
            this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Close.SubText = "";
            this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.SubTextShadowDepth = 0;
            this.Btn_Close.TabIndex = 36;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(446, 0);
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
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.Visible = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(532, 0);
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
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.Visible = false;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // ExpensesAdjustement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(618, 552);
            this.Controls.Add(this.compulsoryField1);
            this.Controls.Add(this.Lab_AdjustementAmount);
            this.Controls.Add(this.HorizontalTabLabel_AdjustementAmount);
            this.Controls.Add(this.DateTime_DueDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DateTime_CallDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Ed_Comment);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.horizontalTabLabel6);
            this.Controls.Add(this.horizontalTabLabel5);
            this.Controls.Add(this.horizontalTabLabel4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.horizontalTabLabel2);
            this.Controls.Add(this.horizontalTabLabel1);
            this.Controls.Add(this.SelectLease);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Btn_Adjustement);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExpensesAdjustement";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Régularisation des charges";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
