/*
 * A WinForms user control that shows guarantor rows whose Id_File equals AppLib.AppData.Id_File in
 * a read-only grid, with add, edit, delete and print actions reached from its context menu, a
 * double-click or host controls assigned to its properties. CreateDataSet builds the query and
 * column layout once from an empty result; RefreshList then rewrites the WHERE line from the file
 * Id, the letter filter and, in LinkMode, RefId, reloads, reformats rows and reselects one. Each
 * refresh and selection change recomputes the enable states shared by the menu and the host
 * controls. After a confirmed add, edit or delete the list is refreshed and the matching After
 * event is raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Composant pour afficher la liste des garants/cautions, ou, en mode lien (LinkMode), ceux liés
    /// à RefId (un bail) dans L_GUARANTEE.
    /// </summary>
    public partial class GuaranteeList : UserControl
    {
        /// <summary>
        /// Holds the SQL lines and the DataSet the grid binds to; CreateDataSet checks its SQL
        /// lines and RefreshList its table count to know whether the structure exists yet.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Fallback for VisibleColumns when it is empty; _VisibleColumns starts as this same static
        /// array, so editing that array's elements changes the defaults for every instance.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "Code", "Name", "City", "Phone1", "Fax", "Email1", "Comment" };

        /// <summary>
        /// Recomputed by ControlsState and copied to the menu items by ContextMenu_Opening, so both
        /// kinds of controls always agree.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportControlState = new CommonLib.WinForm.ControlState(true, true);

        /// <summary>
        /// Optional host controls; their Click is hooked in the property setters and their Enabled
        /// is driven by ControlsState.
        /// </summary>
        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private ToolStripMenuItem _ControlPrintList;
        private ToolStripMenuItem _ControlPrintFich;

        /// <summary>
        /// DoubleClickEdit starts true, but Grid_List.DoubleClick is only hooked when its setter
        /// runs with true.
        /// </summary>
        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        /// <summary>
        /// Name of the column stretched to fill the grid; an empty or unknown name is ignored by
        /// ControlsSize.
        /// </summary>
        private string _AdjustedColumnSize = String.Empty;
        private string[] _VisibleColumns = DefaultColumns;
        private string _AlphaCharFilter = String.Empty;
        private bool _LinkMode = false;
        /// <summary>
        /// The Id_Ref value used by the link filter, link adding and link deleting in LinkMode.
        /// </summary>
        private int _RefId = -1;

        /// <summary>
        /// Carries the Id of the newly selected row, as returned by GetId.
        /// </summary>
        public class SelectionChangedEventArgs : System.EventArgs
        {
            private int _Id;

            public SelectionChangedEventArgs(int Id)
            {
                _Id = Id;
            }

            public int Id
            {
                get { return _Id; }
            }
        }

        public delegate void SelectionChangedEventHandler(Object sender, SelectionChangedEventArgs e);

        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// Raised by Grid_List_SelectionChanged with the Id from GetId.
        /// </summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        public delegate void AfterAddHandler(object sender, SelectionChangedEventArgs e);
        public delegate void AfterEditHandler(object sender, SelectionChangedEventArgs e);
        public delegate void AfterDeleteHandler(object sender, SelectionChangedEventArgs e);

        public event AfterAddHandler AfterAdd;
        public event AfterEditHandler AfterEdit;
        public event AfterDeleteHandler AfterDelete;

        protected virtual void OnAfterAdd(SelectionChangedEventArgs e)
        {
            if (AfterAdd != null)
                AfterAdd(this, e);
        }

        protected virtual void OnAfterEdit(SelectionChangedEventArgs e)
        {
            if (AfterEdit != null)
                AfterEdit(this, e);
        }

        protected virtual void OnAfterDelete(SelectionChangedEventArgs e)
        {
            if (AfterDelete != null)
                AfterDelete(this, e);
        }

        public GuaranteeList()
        {
            InitializeComponent();
            // Set after InitializeComponent so the control paints double-buffered and can take
            // focus by Tab.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;
        }

        #region Propriétés

        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set
            {
                _ShowContextMenuStrip = value;
                // Detaching the menu also hides its commands; the host controls and double-click
                // still work.
                if (_ShowContextMenuStrip) Grid_List.ContextMenuStrip = ContextMenu;
                else Grid_List.ContextMenuStrip = null;
            }
        }

        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set
            {
                _DoubleClickEdit = value;
                // Each true assignment adds one more subscription and each false removes one, so
                // setting true twice makes a double-click run Menu_Edit_Click twice.
                if (value) Grid_List.DoubleClick += Menu_Edit_Click;
                else Grid_List.DoubleClick -= Menu_Edit_Click;
            }
        }

        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set
            {
                _ControlAdd = value;
                // Only the new control is hooked; a control assigned earlier keeps its Click
                // handler.
                if (value != null) ControlAdd.Click += Menu_Add_Click;
            }
        }

        public Control ControlEdit
        {
            get { return _ControlEdit; }
            set
            {
                _ControlEdit = value;
                if (value != null) ControlEdit.Click += Menu_Edit_Click;
            }
        }

        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set
            {
                _ControlDelete = value;
                if (value != null) ControlDelete.Click += Menu_Delete_Click;
            }
        }

        public ToolStripMenuItem ControlPrintList
        {
            get { return _ControlPrintList; }
            set
            {
                _ControlPrintList = value;
                if (value != null) ControlPrintList.Click += Menu_Report_List_Click;
            }
        }

        public ToolStripMenuItem ControlPrintFich
        {
            get { return _ControlPrintFich; }
            set
            {
                _ControlPrintFich = value;
                if (value != null) ControlPrintFich.Click += Menu_Report_Fich_Click;
            }
        }

        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        /// <summary>
        /// First letter of the name, as given by CommonLib.Strings.GetAlphaCharFromIndex; empty
        /// lists every guarantor.
        /// </summary>
        public string AlphaCharFilter
        {
            get { return _AlphaCharFilter; }
            set { _AlphaCharFilter = value; }
        }

        /// <summary>
        /// Lists only the guarantors linked to RefId; Add then links a guarantor chosen in the
        /// list and Delete removes the link, not the guarantor.
        /// </summary>
        public bool LinkMode
        {
            get { return _LinkMode; }
            set { _LinkMode = value; }
        }

        public int RefId
        {
            get { return _RefId; }
            set { _RefId = value; }
        }

        #endregion

        /// <summary>
        /// Re-stretches the AdjustedColumnSize column to the new width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        /// <summary>
        /// Add is always enabled; edit, delete and both reports need at least one row, so after a
        /// filter that matches nothing only Add stays enabled.
        /// </summary>
        private void ControlsState()
        {
            AddControlState.Enabled = true;
            EditControlState.Enabled = Grid_List.Rows.Count > 0;
            DeleteControlState.Enabled = EditControlState.Enabled;
            ReportControlState.Enabled = EditControlState.Enabled;

            if (ControlAdd != null) ControlAdd.Enabled = AddControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportControlState.Enabled;
            if (ControlPrintFich != null) ControlPrintFich.Enabled = ReportControlState.Enabled;
        }

        private void ControlsSize()
        {
            // Skipped in the designer and without an open database; the table and column checks
            // avoid resizing before CreateDataSet ran or for a column the query lacks.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                        DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }

        #region Alimentation de la liste

        /// <summary>
        /// Runs its body only while the query has no SQL lines, so later calls do nothing; the grid
        /// stays hidden while columns are configured to avoid repainting.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                Query_List.Sql.Lines.Add("SELECT [GUARANTEE].[Id], [GUARANTEE].[Id_File], [GUARANTEE].[Code], [GUARANTEE].[CompanyName], [GUARANTEE].[Civility], [GUARANTEE].[Name], [GUARANTEE].[ForeName], [GUARANTEE].[City], [GUARANTEE].[Phone1], [GUARANTEE].[Fax], [GUARANTEE].[Email1], [GUARANTEE].[Comment]");
                Query_List.Sql.Lines.Add("FROM [GUARANTEE]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [GUARANTEE].[Id]=-1");
                Query_List.Open();

                // Later refreshes reload this same table, so the binding and column settings made
                // here persist.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                // These column names must all appear in the SELECT above, or the indexer returns
                // null and the line throws.
                Grid_List.Columns["Code"].HeaderText = "Code";
                Grid_List.Columns["Code"].Width = 80;
                Grid_List.Columns["Name"].HeaderText = "Garant/caution";
                Grid_List.Columns["Name"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                Grid_List.Columns["Name"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Name"].Width = 250;
                Grid_List.Columns["City"].HeaderText = "Ville";
                Grid_List.Columns["City"].Width = 120;
                Grid_List.Columns["Phone1"].HeaderText = "Téléphone";
                Grid_List.Columns["Phone1"].Width = 100;
                Grid_List.Columns["Fax"].HeaderText = "Fax";
                Grid_List.Columns["Fax"].Width = 100;
                Grid_List.Columns["Email1"].HeaderText = "E-mail";
                Grid_List.Columns["Email1"].Width = 180;
                Grid_List.Columns["Comment"].HeaderText = "Commentaire";
                Grid_List.Columns["Comment"].Width = 1000;

                // A 35-pixel row leaves room for the bold Name text, which wraps.
                Grid_List.RowTemplate.Height = 35;
                Grid_List.Sort(Grid_List.Columns["Name"], ListSortDirection.Ascending);

                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// AId is the Id of the row to select after the reload; deletes pass -1. ControlsState and
        /// ControlsSize run even when the database is closed.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // For example Id_File 3, filter "B" and LinkMode with RefId 12 give WHERE
                    // Id_File=3 AND Id IN (ids whose CompanyName starts with B, or whose
                    // CompanyName is empty and Name starts with B) AND Id IN (Id_Guarantee of
                    // L_GUARANTEE rows with Id_Ref=12).
                    string Wh = "WHERE [GUARANTEE].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                    if (AlphaCharFilter != String.Empty)
                        Wh += " AND [GUARANTEE].[Id] IN (" + Sql.WhereString.IdList("SELECT [Id] FROM [GUARANTEE] WHERE [CompanyName] LIKE @Alpha OR ([CompanyName]='' AND [Name] LIKE @Alpha)", "@Alpha", AlphaCharFilter + "%") + ")";
                    if (LinkMode)
                        Wh += " AND [GUARANTEE].[Id] IN (SELECT [L_GUARANTEE].[Id_Guarantee] FROM [L_GUARANTEE] WHERE [L_GUARANTEE].[Id_Ref]=" + RefId.ToString() + ")";

                    // Swaps out the WHERE line CreateDataSet wrote, keeping the SELECT and FROM
                    // lines.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    // The changes are made to the loaded DataRows only, after each refresh, so the
                    // Name column no longer holds the raw database value.
                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];

                        // The Name column shows the whole label, company and person.
                        Row["Name"] = Guarantee.GetFormatString(Row["CompanyName"].ToString(), Row["Civility"].ToString(), Row["Name"].ToString(), Row["ForeName"].ToString());
                        // Line breaks become spaces so each comment shows on one line in the grid.
                        Row["Comment"] = Row["Comment"].ToString().Replace("\r\n", " ");
                    }

                    // Selects the row with Id AId.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                }
            }

            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Id of the selected row, used by every action and event here.
        /// </summary>
        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        #endregion

        #region Evènements

        /// <summary>
        /// RefreshList hides and shows the grid, so column visibility is reapplied on each refresh
        /// and a new VisibleColumns value takes effect at the next one.
        /// </summary>
        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.Active())
                {
                    // An empty array falls back to DefaultColumns.
                    if (VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                    else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                    ControlsSize();
                }
            }
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            // Subscribers are notified before the enable states are recomputed.
            OnSelectionChanged(new SelectionChangedEventArgs(GetId()));
            ControlsState();
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Uses the states from the last ControlsState call.
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Report_Fich.Enabled = ReportControlState.Enabled;
            Menu_Report_List.Enabled = ReportControlState.Enabled;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            int lId = -1;
            bool lOk;
            // In LinkMode the list dialog picks an existing guarantor; -1 means none was chosen,
            // and the && keeps Link.Add from running then. A Link.Add result of -1 also counts as
            // failure.
            if (LinkMode)
            {
                lId = Guarantee.ListDlg(true);
                lOk = lId != -1 && Guarantee.Link.Add(lId, RefId) != -1;
            }
            else lOk = Guarantee.EditDlg(ref lId);

            if (lOk)
            {
                // Reloads and selects the added guarantor before the host is told its Id.
                RefreshList(lId);
                OnAfterAdd(new SelectionChangedEventArgs(lId));
            }
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                int lId = GetId();
                // The edit dialog receives the selected Id by ref and may return a different one,
                // which is then selected.
                if (Guarantee.EditDlg(ref lId))
                {
                    RefreshList(lId);
                    OnAfterEdit(new SelectionChangedEventArgs(lId));
                }
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (LinkMode)
            {
                if (MessageBox.Show("Souhaitez-vous retirer ce garant/caution du contrat ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Finds the L_GUARANTEE row linking the selected guarantor to RefId and
                    // deletes it; the guarantor record stays. GetId must be read here, before the
                    // refresh.
                    Guarantee.Link.Delete(DataBaseLib.DB.Command.GetId(TABLE.L_GUARANTEE.ToString(), FIELD.L_GUARANTEE.Id_Guarantee + "=" + GetId().ToString() + " AND " + FIELD.L_GUARANTEE.Id_Ref + "=" + RefId.ToString()));
                    RefreshList(-1);
                    // After the refresh GetId returns whatever row is then selected, not the
                    // removed one.
                    OnAfterDelete(new SelectionChangedEventArgs(GetId()));
                }
            }
            else if (MessageBox.Show("Souhaitez-vous supprimer ce garant/caution ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletes the selected guarantor itself.
                Guarantee.Delete(GetId());
                RefreshList(-1);
                OnAfterDelete(new SelectionChangedEventArgs(GetId()));
            }
        }

        /// <summary>
        /// Prints the record of the selected row.
        /// </summary>
        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            Reports.Guarantee.Fich(GetId());
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // The report gets the grid's current WHERE line without its keyword, so it lists the
            // same file, letter and link filter as the grid.
            Reports.Guarantee.List(Query_List.GetWhereLine().Replace("WHERE ", ""), "");
        }

        #endregion
    }
}
