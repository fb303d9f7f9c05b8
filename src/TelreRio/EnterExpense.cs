/*
 * Creates or edits a single row of the EXPENSES table in a modal dialog. When Id_Expense is left
 * at -1, Enter_Load first inserts an empty record and fills it with defaults, so the query, the
 * document panels and the custom fields all work against a real Id. LoadData copies the row into
 * the controls, and SaveData copies the controls back into the query, which Btn_Ok_Click then
 * posts. An expense that has an adjustment or payments above zero has its editing controls locked,
 * and a label shows the adjustment date or the paid total. Closing a newly created record any way
 * other than OK deletes it again.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;
using AppLib;
using GlassCtrl;

namespace TelreRio
{
    public class EnterExpense : System.Windows.Forms.Form
    {
        #region Fields
        /// <summary>
        /// Set by the caller before showing the form to edit an existing expense; when left at -1,
        /// Enter_Load replaces it with the Id of a freshly inserted record.
        /// </summary>
        public int Id_Expense = -1;                         // Expense Id
        /// <summary>
        /// Read from the loaded row in Enter_Load; any value other than -1 locks the editing
        /// controls.
        /// </summary>
        private int Id_ExpenseAdjustement = -1;             // ExpenseAdjustment Id
        /// <summary>
        /// Set only in Enter_Load; Enter_FormClosing relies on it to remove the record this dialog
        /// inserted.
        /// </summary>
        private bool Add = false;                           // True if we insert a new record
        private bool Loading = true;                        // Inhibit event when the data is loading
        /// <summary>
        /// Holds the one selected row; opened in Enter_Load, posted on Ok and disposed in
        /// Enter_FormClosing.
        /// </summary>
        private QueryDataSet Query_Expense = new QueryDataSet(); // Expense table query
        #endregion
        #region Controls declaration
        private System.Windows.Forms.Panel Pan_BottomDlg;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Ed_Comment;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Ok;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private MiscCtrl.NumericTextBox Ed_ExpenseAmount;
        private SmartTabsControls.TabsPanels tabsPanels1;
        private SmartTabsControls.PageTab Général;
        private SmartTabsControls.PageTab Documents;
        private MiscCtrl.Ged_Images Ged_Images;
        private Splitter splitter1;
        private MiscCtrl.Ged_Files Ged_Files;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private MiscCtrl.CompulsoryField CompulsoryField_PaymentAmount;
        private MiscCtrl.CompulsoryField compulsoryField1;
        private System.Windows.Forms.TextBox Ed_ExpenseRef;
        private System.Windows.Forms.Label label2;
        private Components.SelectLease SelectLease;
        private Components.ExpenseType ExpenseType;
        private SmartTabsControls.PageTab Personnalisé;
        private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
        private MiscCtrl.LabelPlus Lab_AdjustementInfo;
        private MiscCtrl.CompulsoryField compulsoryField2;
        private MiscCtrl.CompulsoryField compulsoryField3;
        private System.Windows.Forms.TextBox Ed_Title;
        private System.Windows.Forms.Label label1;
        private MiscCtrl.ModDateTimePicker DateTime_ExpenseDate;
        private Panel panel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		#endregion

		#region //////////////////////////////////////////////////////////////////// METHODS
		/// <summary>
        /// Constructor
		/// </summary>
        public EnterExpense()
        {
            InitializeComponent();
        }
       
        private void Enter_Load(object sender, System.EventArgs e)
		{
            // Replaces the designer's fixed symbol with the current culture's currency symbol.
            Ed_ExpenseAmount.Symbol = Culture.CurrencySymbolString;

            if (this.Id_Expense == -1)
            {
                Add = true;
                // The row is inserted before the query is built, so the WHERE clause below finds
                // it and the document panels receive a real Id_Ref.
                Id_Expense = Tools.AddNewEmptyRecord("[EXPENSES]");
            }
            Query_Expense.Sql.Lines.Add("SELECT [EXPENSES].[Id], [EXPENSES].[Id_File], [EXPENSES].[Id_Lease], [EXPENSES].[Id_ExpenseType], [EXPENSES].[Id_ExpenseAdjustement], [EXPENSES].[ExpenseDate], [EXPENSES].[ExpenseRef], [EXPENSES].[Title], [EXPENSES].[Amount], [EXPENSES].[Misc01], [EXPENSES].[Misc02], [EXPENSES].[Misc03], [EXPENSES].[Misc04], [EXPENSES].[Misc05], [EXPENSES].[Misc06], [EXPENSES].[Misc07], [EXPENSES].[Misc08], [EXPENSES].[Misc09], [EXPENSES].[Misc10], [EXPENSES].[Misc11], [EXPENSES].[Misc12], [EXPENSES].[Comment], [EXPENSES].[Add_Date], [EXPENSES].[Mod_Date]");
            Query_Expense.Sql.Lines.Add("FROM [EXPENSES]");
            // Filters on the Id alone, so the query holds at most one row.
            Query_Expense.Sql.Lines.Add($"WHERE [EXPENSES].[Id]={Id_Expense.ToString()}");

            Query_Expense.Open();
            if (Add)
            {
                // Defaults for a new record: -1 for lease and type means nothing is selected, and
                // together with an amount of 0 this keeps Ok disabled until the user fills them
                // in.
                Query_Expense.SetField("Id_File", AppData.Id_File);
                Query_Expense.SetField("Id_Lease", -1);
                Query_Expense.SetField("Id_ExpenseType", -1);
                Query_Expense.SetField("Id_ExpenseAdjustement", -1);
                Query_Expense.SetField("ExpenseDate", System.DateTime.Now);
                Query_Expense.SetField("Amount", 0);
                Query_Expense.SetField("Add_Date", System.DateTime.Now);
                // Posted before LoadData runs, so the conversions there read these defaults rather
                // than empty fields.
                Query_Expense.Post();
            }
            LoadData();
            // Read after LoadData, from the same row.
            Id_ExpenseAdjustement = Convert.ToInt32(Query_Expense.GetField("Id_ExpenseAdjustement"));

            // GED
            
            Ged_Images.DBConnection = Connection.DBConnection;
            // Both document panels are keyed by the current file, the expense Id and the expense
            // tag, then refreshed; a new expense gets panels bound to its inserted Id.
            Ged_Images.Id_File = AppData.Id_File;
            Ged_Images.Id_Ref = Id_Expense;
            Ged_Images.Tag = Expense.Tag();
            Ged_Images.RefreshData(-1);

            Ged_Files.DBConnection = Connection.DBConnection;
            Ged_Files.Id_File = AppData.Id_File;
            Ged_Files.Id_Ref = Id_Expense;
            Ged_Files.Tag = Expense.Tag();
            Ged_Files.RefreshData(-1);
            
            // ExpenseAdjustement & Expense Payment

            CustomFieldsPanel.DataTag = Expense.ToString();

            // An expense counts as settled when it has an adjustment or a payment total above
            // zero; a total of 0 leaves it editable. Lease, type, title, comment and date become
            // read-only, while reference and amount are disabled.
            if (Id_ExpenseAdjustement != -1 || Payment.GetTotalAmount(Id_Expense, Operation.Type.Item.Expenses) > 0)
            {
                SelectLease.ReadOnly = true;
                ExpenseType.ReadOnly = true;
                Ed_Title.ReadOnly = true;
                Ed_Comment.ReadOnly = true;
                DateTime_ExpenseDate.ReadOnly = true;
                Ed_ExpenseRef.Enabled = false;
                Ed_ExpenseAmount.Enabled = false;

                // Overrides the designer's red not-adjusted/not-paid text; when both an adjustment
                // and payments exist, the adjustment date is shown.
                Lab_AdjustementInfo.ForeColor = Color.YellowGreen;
                if (Id_ExpenseAdjustement != -1)
                    Lab_AdjustementInfo.Text = $"CHARGE REGULARISEE LE {Expense.Adjustement.GetDate(Id_ExpenseAdjustement).ToShortDateString()}";
                else
                    Lab_AdjustementInfo.Text = $"{Payment.GetTotalAmount(Id_Expense, Operation.Type.Item.Expenses).ToString(Culture.Format.CurrencyString())} PAYE LE {Payment.GetLastPaymentDate(Id_Expense, Operation.Type.Item.Expenses).ToShortDateString()}";

            }
            // Sets the initial Ok state from the values just loaded.
            ControlsState();
            Loading = false;
		}

        private void Enter_Activated(object sender, System.EventArgs e)
		{
			// Runs on every activation, not only the first, so focus returns to the date each time
			// the dialog regains focus.
			DateTime_ExpenseDate.Focus();
		}
       
        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than Ok deletes only a record this dialog inserted; an existing
            // expense is kept.
            if (DialogResult != DialogResult.OK && Add)
            {
                Expense.Delete(Id_Expense);
            }
            // Disposed here rather than in Dispose, so the query must not be used after the form
            // closes.
            Query_Expense.Dispose();
        }
        
        /// <summary>
        /// Cancel button click event
        /// </summary>
        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // On a modally shown form this closes it, which runs Enter_FormClosing and removes a
            // newly inserted record.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Save data end close the dialog
        /// </summary>
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
			((Control)sender).Focus(); // Force an validate event on the TextBox
            // SaveData only stages values; Post writes them. DialogResult is set last so
            // Enter_FormClosing sees OK and keeps the new record.
            SaveData();
            Query_Expense.Post();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Enable and disable controls
        /// </summary>
		private void ControlsState()
		{
            // Ok requires a lease, an expense type and a nonzero amount. Negative amounts are
            // accepted by the amount box, so -50 enables Ok while 0 does not.
            if (SelectLease.GetId() == -1 || ExpenseType.GetIndex() == -1 || Ed_ExpenseAmount.Value == 0)
            {
                Btn_Ok.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
            }
        }
        // ==========================================================================EVENTS
        private void Ed_TextChanged(object sender, EventArgs e)
        {
            // Shared by ExpenseType.Change and the TextChanged events of the amount and comment
            // boxes; every change re-evaluates the Ok state.
            ControlsState();
        }

        /// <summary>
        /// A lease selection change can enable or disable Ok.
        /// </summary>
        private void SelectLease_SelectionChanged(object sender, Components.SelectLease.SelectionChangedEventArgs e)
        {
			ControlsState();
		}
		#endregion

		#region //////////////////////////////////////////////////////////////////// DATA TRANSFERT
		/// <summary>
		/// Load data in controls members.
        /// </summary>
        private void LoadData()
		{
			// Base setting
            if (Query_Expense.GetField("ExpenseDate") != DBNull.Value)
				DateTime_ExpenseDate.Value = Convert.ToDateTime(Query_Expense.GetField("ExpenseDate"));
			else
				DateTime_ExpenseDate.Value = System.DateTime.Now;
                        
            // Unlike the date, these fields have no DBNull fallback and are converted directly;
            // new records get values for them from the defaults posted in Enter_Load.
            ExpenseType.Id = Convert.ToInt32(Query_Expense.GetField("Id_ExpenseType"));
            Ed_ExpenseAmount.Value = Convert.ToDecimal(Query_Expense.GetField("Amount"));
            SelectLease.SetId(Convert.ToInt32(Query_Expense.GetField("Id_Lease")));
            // Text fields read as empty when the column holds DBNull, since DBNull.ToString
            // returns an empty string.
            Ed_ExpenseRef.Text = Query_Expense.GetField("ExpenseRef").ToString();
            Ed_Title.Text = Query_Expense.GetField("Title").ToString();
            Ed_Comment.Text = Query_Expense.GetField("Comment").ToString();

			// Custom datas
			CustomFieldsPanel.FieldMisc01 = Query_Expense.GetField("Misc01").ToString();
			// Misc01 to Misc12 map one to one onto the panel fields; SaveData writes them back
			// with the same mapping.
			CustomFieldsPanel.FieldMisc02 = Query_Expense.GetField("Misc02").ToString();
			CustomFieldsPanel.FieldMisc03 = Query_Expense.GetField("Misc03").ToString();
			CustomFieldsPanel.FieldMisc04 = Query_Expense.GetField("Misc04").ToString();
			CustomFieldsPanel.FieldMisc05 = Query_Expense.GetField("Misc05").ToString();
			CustomFieldsPanel.FieldMisc06 = Query_Expense.GetField("Misc06").ToString();
			CustomFieldsPanel.FieldMisc07 = Query_Expense.GetField("Misc07").ToString();
			CustomFieldsPanel.FieldMisc08 = Query_Expense.GetField("Misc08").ToString();
			CustomFieldsPanel.FieldMisc09 = Query_Expense.GetField("Misc09").ToString();
			CustomFieldsPanel.FieldMisc10 = Query_Expense.GetField("Misc10").ToString();
			CustomFieldsPanel.FieldMisc11 = Query_Expense.GetField("Misc11").ToString();
			CustomFieldsPanel.FieldMisc12 = Query_Expense.GetField("Misc12").ToString();
           }

		/// <summary>
		/// Save data from control members.
        /// </summary>
        private void SaveData()
        {
            // Only stages values in the query; nothing reaches the database until Post is called
            // in Btn_Ok_Click.
            Query_Expense.SetField("ExpenseDate", DateTime_ExpenseDate.Value);
            Query_Expense.SetField("Id_ExpenseType", ExpenseType.Id);
            Query_Expense.SetField("Amount", Ed_ExpenseAmount.Value);
            Query_Expense.SetField("Id_Lease", SelectLease.GetId());
            Query_Expense.SetField("Title", Ed_Title.Text);
            Query_Expense.SetField("ExpenseRef", Ed_ExpenseRef.Text);
            Query_Expense.SetField("Comment", Ed_Comment.Text);

			// Custom datas
			Query_Expense.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
			// Same one-to-one mapping as LoadData, so adding a custom field means changing both
			// methods and the SELECT.
			Query_Expense.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
			Query_Expense.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
			Query_Expense.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
			Query_Expense.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
			Query_Expense.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
			Query_Expense.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
			Query_Expense.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
			Query_Expense.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
			Query_Expense.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
			Query_Expense.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
			Query_Expense.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

			// Tracking
			Query_Expense.SetField("Mod_Date", System.DateTime.Now);
        }
		#endregion

		#region //////////////////////////////////////////////////////////////////// IDisposable
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            // Releases the designer container, which owns the tooltip and the page tabs;
            // Query_Expense is disposed in Enter_FormClosing instead.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterExpense));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.tabsPanels1 = new SmartTabsControls.TabsPanels();
            this.Général = new SmartTabsControls.PageTab(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.Lab_AdjustementInfo = new MiscCtrl.LabelPlus();
            this.Ed_Title = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.compulsoryField3 = new MiscCtrl.CompulsoryField();
            this.compulsoryField2 = new MiscCtrl.CompulsoryField();
            this.ExpenseType = new TelreRio.Components.ExpenseType();
            this.SelectLease = new TelreRio.Components.SelectLease();
            this.Ed_ExpenseRef = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CompulsoryField_PaymentAmount = new MiscCtrl.CompulsoryField();
            this.compulsoryField1 = new MiscCtrl.CompulsoryField();
            this.Ed_ExpenseAmount = new MiscCtrl.NumericTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DateTime_ExpenseDate = new MiscCtrl.ModDateTimePicker();
            this.Personnalisé = new SmartTabsControls.PageTab(this.components);
            this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
            this.Documents = new SmartTabsControls.PageTab(this.components);
            this.Ged_Images = new MiscCtrl.Ged_Images();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.Ged_Files = new MiscCtrl.Ged_Files();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Pan_BottomDlg.SuspendLayout();
            this.tabsPanels1.SuspendLayout();
            this.Général.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Personnalisé.SuspendLayout();
            this.Documents.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 410);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(524, 20);
            this.Pan_BottomDlg.TabIndex = 15;
            // 
            // tabsPanels1
            // 
            this.tabsPanels1.AutoTabsColor = true;
            this.tabsPanels1.Controls.Add(this.Général);
            this.tabsPanels1.Controls.Add(this.Personnalisé);
            this.tabsPanels1.Controls.Add(this.Documents);
            this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabsPanels1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsPanels1.EmptySpaceWidth = 0;
            this.tabsPanels1.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.tabsPanels1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabsPanels1.Location = new System.Drawing.Point(0, 0);
            this.tabsPanels1.Name = "tabsPanels1";
            this.tabsPanels1.PageIndex = 0;
            this.tabsPanels1.PagesTabs.Add(this.Général);
            this.tabsPanels1.PagesTabs.Add(this.Personnalisé);
            this.tabsPanels1.PagesTabs.Add(this.Documents);
            this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.ShadowDepth = 1;
            this.tabsPanels1.ShowTabs = true;
            this.tabsPanels1.Size = new System.Drawing.Size(524, 410);
            this.tabsPanels1.TabColorInc = 15;
            this.tabsPanels1.TabIndex = 152;
            this.tabsPanels1.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
            this.tabsPanels1.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.tabsPanels1.TabsShadowWidth = 2;
            this.tabsPanels1.TabStop = false;
            this.tabsPanels1.TabsWidth = 20;
            this.tabsPanels1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.tabsPanels1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // Général
            // 
            this.Général.Controls.Add(this.panel1);
            this.Général.Controls.Add(this.Ed_Title);
            this.Général.Controls.Add(this.label1);
            this.Général.Controls.Add(this.compulsoryField3);
            this.Général.Controls.Add(this.compulsoryField2);
            this.Général.Controls.Add(this.ExpenseType);
            this.Général.Controls.Add(this.SelectLease);
            this.Général.Controls.Add(this.Ed_ExpenseRef);
            this.Général.Controls.Add(this.label2);
            this.Général.Controls.Add(this.CompulsoryField_PaymentAmount);
            this.Général.Controls.Add(this.compulsoryField1);
            this.Général.Controls.Add(this.Ed_ExpenseAmount);
            this.Général.Controls.Add(this.label19);
            this.Général.Controls.Add(this.Ed_Comment);
            this.Général.Controls.Add(this.label5);
            this.Général.Controls.Add(this.DateTime_ExpenseDate);
            this.Général.Cursor = System.Windows.Forms.Cursors.Default;
            this.Général.Location = new System.Drawing.Point(0, 0);
            this.Général.Name = "Général";
            this.Général.Size = new System.Drawing.Size(524, 387);
            this.Général.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Général.TabIndex = 0;
            this.Général.TabText = "Général";
            this.Général.TabTextColor = System.Drawing.Color.Black;
            this.Général.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Général.TabVisible = true;
            this.Général.Text = "Général";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Lab_AdjustementInfo);
            this.panel1.Location = new System.Drawing.Point(10, 338);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel1.Size = new System.Drawing.Size(500, 38);
            this.panel1.TabIndex = 193;
            // 
            // Lab_AdjustementInfo
            // 
            this.Lab_AdjustementInfo.BackColor = System.Drawing.Color.Transparent;
            this.Lab_AdjustementInfo.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lab_AdjustementInfo.BorderWidth = 1;
            this.Lab_AdjustementInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_AdjustementInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_AdjustementInfo.ForeColor = System.Drawing.Color.Red;
            this.Lab_AdjustementInfo.LinkActive = false;
            this.Lab_AdjustementInfo.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_AdjustementInfo.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_AdjustementInfo.Location = new System.Drawing.Point(10, 0);
            this.Lab_AdjustementInfo.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.Name = "Lab_AdjustementInfo";
            this.Lab_AdjustementInfo.ShowBottomBorder = false;
            this.Lab_AdjustementInfo.ShowLeftBorder = false;
            this.Lab_AdjustementInfo.ShowRightBorder = false;
            this.Lab_AdjustementInfo.ShowTopBorder = false;
            this.Lab_AdjustementInfo.Size = new System.Drawing.Size(476, 34);
            this.Lab_AdjustementInfo.TabIndex = 138;
            this.Lab_AdjustementInfo.Text = "CHARGE NON REGULARISEE / NON PAYEE";
            this.Lab_AdjustementInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_AdjustementInfo.TextBlink = false;
            this.Lab_AdjustementInfo.TextBlinkInterval = 700;
            this.Lab_AdjustementInfo.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_AdjustementInfo.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_AdjustementInfo.TextShadowDepth = 1;
            this.Lab_AdjustementInfo.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // Ed_Title
            // 
            this.Ed_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Title.Location = new System.Drawing.Point(10, 170);
            this.Ed_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Title.Multiline = true;
            this.Ed_Title.Name = "Ed_Title";
            this.Ed_Title.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Title.Size = new System.Drawing.Size(500, 50);
            this.Ed_Title.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 155);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 192;
            this.label1.Text = "Désignation";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // compulsoryField3
            // 
            this.compulsoryField3.Location = new System.Drawing.Point(498, 116);
            this.compulsoryField3.Name = "compulsoryField3";
            this.compulsoryField3.Size = new System.Drawing.Size(12, 12);
            this.compulsoryField3.TabIndex = 190;
            // 
            // compulsoryField2
            // 
            this.compulsoryField2.Location = new System.Drawing.Point(486, 10);
            this.compulsoryField2.Name = "compulsoryField2";
            this.compulsoryField2.Size = new System.Drawing.Size(12, 12);
            this.compulsoryField2.TabIndex = 189;
            // 
            // ExpenseType
            // 
            this.ExpenseType.BackColor = System.Drawing.SystemColors.Control;
            this.ExpenseType.Id = -1;
            this.ExpenseType.Location = new System.Drawing.Point(10, 115);
            this.ExpenseType.Name = "ExpenseType";
            this.ExpenseType.ReadOnly = false;
            this.ExpenseType.ShowEditBtn = true;
            this.ExpenseType.Size = new System.Drawing.Size(500, 40);
            this.ExpenseType.TabIndex = 4;
            this.ExpenseType.Title = "Type de charge";
            this.ExpenseType.Change += new TelreRio.Components.ExpenseType.ChangeHandler(this.Ed_TextChanged);
            // 
            // SelectLease
            // 
            this.SelectLease.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
            this.SelectLease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectLease.DropDownWidth = 0;
            this.SelectLease.GroupBoxText = "Affectation au contrat de bail ";
            this.SelectLease.Id = -1;
            this.SelectLease.Location = new System.Drawing.Point(10, 10);
            this.SelectLease.Name = "SelectLease";
            this.SelectLease.ReadOnly = false;
            this.SelectLease.ShowAddBtn = false;
            this.SelectLease.ShowDetail = false;
            this.SelectLease.ShowEditBtn = false;
            this.SelectLease.ShowGroupBox = true;
            this.SelectLease.ShowImage = false;
            this.SelectLease.Size = new System.Drawing.Size(500, 54);
            this.SelectLease.TabIndex = 0;
            this.SelectLease.SelectionChanged += new TelreRio.Components.SelectLease.SelectionChangedEventHandler(this.SelectLease_SelectionChanged);
            // 
            // Ed_ExpenseRef
            // 
            this.Ed_ExpenseRef.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ExpenseRef.ForeColor = System.Drawing.Color.Black;
            this.Ed_ExpenseRef.Location = new System.Drawing.Point(167, 90);
            this.Ed_ExpenseRef.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ExpenseRef.Name = "Ed_ExpenseRef";
            this.Ed_ExpenseRef.Size = new System.Drawing.Size(185, 20);
            this.Ed_ExpenseRef.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(167, 75);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 183;
            this.label2.Text = "Référence";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CompulsoryField_PaymentAmount
            // 
            this.CompulsoryField_PaymentAmount.Location = new System.Drawing.Point(498, 76);
            this.CompulsoryField_PaymentAmount.Name = "CompulsoryField_PaymentAmount";
            this.CompulsoryField_PaymentAmount.Size = new System.Drawing.Size(12, 12);
            this.CompulsoryField_PaymentAmount.TabIndex = 152;
            // 
            // compulsoryField1
            // 
            this.compulsoryField1.Location = new System.Drawing.Point(140, 77);
            this.compulsoryField1.Name = "compulsoryField1";
            this.compulsoryField1.Size = new System.Drawing.Size(12, 12);
            this.compulsoryField1.TabIndex = 151;
            // 
            // Ed_ExpenseAmount
            // 
            this.Ed_ExpenseAmount.AcceptNegativeValue = true;
            this.Ed_ExpenseAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ExpenseAmount.Location = new System.Drawing.Point(365, 90);
            this.Ed_ExpenseAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_ExpenseAmount.Name = "Ed_ExpenseAmount";
            this.Ed_ExpenseAmount.Size = new System.Drawing.Size(145, 22);
            this.Ed_ExpenseAmount.Symbol = "€";
            this.Ed_ExpenseAmount.TabIndex = 3;
            this.Ed_ExpenseAmount.Text = "0,00 €";
            this.Ed_ExpenseAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Ed_ExpenseAmount.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label19
            // 
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(365, 75);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.TabIndex = 119;
            this.label19.Text = "Montant";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 240);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(500, 90);
            this.Ed_Comment.TabIndex = 6;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 225);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 14);
            this.label5.TabIndex = 123;
            this.label5.Text = "Commentaire";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTime_ExpenseDate
            // 
            this.DateTime_ExpenseDate.CustomFormat = "d MMM yyyy";
            this.DateTime_ExpenseDate.DateFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.DateTime_ExpenseDate.ForeColor = System.Drawing.Color.Black;
            this.DateTime_ExpenseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_ExpenseDate.HideTitle = false;
            this.DateTime_ExpenseDate.Location = new System.Drawing.Point(10, 75);
            this.DateTime_ExpenseDate.Name = "DateTime_ExpenseDate";
            this.DateTime_ExpenseDate.Nullable = false;
            this.DateTime_ExpenseDate.ReadOnly = false;
            this.DateTime_ExpenseDate.Size = new System.Drawing.Size(145, 37);
            this.DateTime_ExpenseDate.TabIndex = 1;
            this.DateTime_ExpenseDate.Tag = "ReadOnly";
            this.DateTime_ExpenseDate.Title = "Date";
            this.DateTime_ExpenseDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            // 
            // Personnalisé
            // 
            this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
            this.Personnalisé.Location = new System.Drawing.Point(0, 0);
            this.Personnalisé.Name = "Personnalisé";
            this.Personnalisé.Size = new System.Drawing.Size(524, 387);
            this.Personnalisé.TabColor = System.Drawing.Color.White;
            this.Personnalisé.TabIndex = 0;
            this.Personnalisé.TabText = "Personnalisé";
            this.Personnalisé.TabTextColor = System.Drawing.Color.Black;
            this.Personnalisé.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Personnalisé.TabVisible = true;
            this.Personnalisé.Text = "Personnalisé";
            // 
            // CustomFieldsPanel
            // 
            this.CustomFieldsPanel.DataTag = "";
            this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomFieldsPanel.FieldMisc01 = "";
            this.CustomFieldsPanel.FieldMisc02 = "";
            this.CustomFieldsPanel.FieldMisc03 = "";
            this.CustomFieldsPanel.FieldMisc04 = "";
            this.CustomFieldsPanel.FieldMisc05 = "";
            this.CustomFieldsPanel.FieldMisc06 = "";
            this.CustomFieldsPanel.FieldMisc07 = "";
            this.CustomFieldsPanel.FieldMisc08 = "";
            this.CustomFieldsPanel.FieldMisc09 = "";
            this.CustomFieldsPanel.FieldMisc10 = "";
            this.CustomFieldsPanel.FieldMisc11 = "";
            this.CustomFieldsPanel.FieldMisc12 = "";
            this.CustomFieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomFieldsPanel.Name = "CustomFieldsPanel";
            this.CustomFieldsPanel.ReadOnly = false;
            this.CustomFieldsPanel.Size = new System.Drawing.Size(524, 387);
            this.CustomFieldsPanel.TabIndex = 0;
            this.CustomFieldsPanel.Tag = 1;
            // 
            // Documents
            // 
            this.Documents.Controls.Add(this.Ged_Images);
            this.Documents.Controls.Add(this.splitter1);
            this.Documents.Controls.Add(this.Ged_Files);
            this.Documents.Location = new System.Drawing.Point(0, 0);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(524, 387);
            this.Documents.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.Documents.TabIndex = 0;
            this.Documents.TabText = "Documents";
            this.Documents.TabTextColor = System.Drawing.Color.Black;
            this.Documents.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Documents.TabVisible = true;
            this.Documents.Text = "Documents";
            // 
            // Ged_Images
            // 
            this.Ged_Images.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ged_Images.Location = new System.Drawing.Point(0, 0);
            this.Ged_Images.Name = "Ged_Images";
            this.Ged_Images.ReadOnly = false;
            this.Ged_Images.ShowEmailButton = false;
            this.Ged_Images.Size = new System.Drawing.Size(524, 210);
            this.Ged_Images.TabIndex = 16;
            this.Ged_Images.Tag = 1;
            this.Ged_Images.ThumbsBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsBackGroundImage")));
            this.Ged_Images.ThumbsSelectedBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsSelectedBackGroundImage")));
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 210);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(524, 3);
            this.splitter1.TabIndex = 18;
            this.splitter1.TabStop = false;
            // 
            // Ged_Files
            // 
            this.Ged_Files.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Ged_Files.Location = new System.Drawing.Point(0, 213);
            this.Ged_Files.Name = "Ged_Files";
            this.Ged_Files.ReadOnly = false;
            this.Ged_Files.Size = new System.Drawing.Size(524, 174);
            this.Ged_Files.TabIndex = 17;
            this.Ged_Files.Tag = 1;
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
            this.Pan_Space.Size = new System.Drawing.Size(352, 20);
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
            this.Btn_Ok.Location = new System.Drawing.Point(352, 0);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(438, 0);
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
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // EnterExpense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(524, 430);
            this.Controls.Add(this.tabsPanels1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterExpense";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enregistrement de charge";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.tabsPanels1.ResumeLayout(false);
            this.Général.ResumeLayout(false);
            this.Général.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.Personnalisé.ResumeLayout(false);
            this.Documents.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
