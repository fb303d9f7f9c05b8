/*
 * Lists the rows of the SQLite EVENT table for one Id_File and Id_Ref pair, and lets the user add,
 * edit or delete them through the bottom buttons, the context menu or a grid double-click. The
 * caller sets Id_File and Id_Ref, then calls RefreshData, which builds the query once through
 * CreateDataSet and reloads it. ControlsState then enables the buttons from Id_Ref and the row
 * count, and the menu copies those states. Add and edit both pass through the modal EnterEvent
 * dialog before writing with a parameterised command. Each handler then raises its matching public
 * event.
 */
#region #using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;
using DataGrid = DataBaseLib.DataGrid;
using static DataBaseLib.DB;

#endregion

namespace MiscCtrl
{
    public partial class EventsModule : UserControl
    {
        #region declaration

        private Panel Pan_Main_Btn;
        private GlassCtrl.GlassBtn Btn_Delete;
        private GlassCtrl.GlassBtn Btn_Edit;
        private GlassCtrl.GlassBtn Btn_Add;
        private DataGridView Grid_Event;
        private ContextMenuStrip ContextMenu_Event;
        private ToolStripMenuItem MenuStrip_Add;
        private ToolStripMenuItem MenuStrip_Edit;
        private ToolStripMenuItem MenuStrip_Delete;
        private GlassCtrl.GlassPanel Pan_Space;

        /// <summary>
        /// Both keys default to -1. CreateDataSet writes their current values into the WHERE clause
        /// on its first run, so they must be set before the first RefreshData; changing them later
        /// does not change the query.
        /// </summary>
        public int Id_File = -1;
        public int Id_Ref = -1;
        /// <summary>
        /// Holds the SQL text and the loaded table bound to Grid_Event. Its Sql.Lines count doubles
        /// as the flag that the query has already been built.
        /// </summary>
        private QueryDataSet Query_Event = new QueryDataSet();

        #endregion

        #region fonction

        // fonction pour l'initialisation du composant
        // -------------------------------------------
        public EventsModule()
        {
            InitializeComponent(); 
            // Paints through a buffer in one pass, which cuts flicker during resizes and data
            // refreshes.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        #endregion

        #region event control

        // évenement ouverture de l'IHM
        // ----------------------------
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Sets the button states at load, before any data is read; with an empty grid, edit
            // and delete start disabled.
            ControlsState();
        }
        // événement redimensionnement de l'IHM
        // -------------------------------------
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            DataGrid.NoScrollResizeColumn(Grid_Event, "Description");
        }
        // rafraichissement des boutons menu et des entrées du menu contextuel
        // -------------------------------------------------------------------
        private void ControlsState()
        {
            // Adding needs a reference. With Id_Ref at its default -1, the Add button stays
            // disabled, and so does the Add menu entry, through ContextMenu_Event_Opening.
            if (Id_Ref == -1)
                Btn_Add.Enabled = false;
            else
                Btn_Add.Enabled = true;

            // Edit and delete act on the current row, so they are enabled only when the grid holds
            // at least one row.
            if (Grid_Event.Rows.Count > 0)
            {
                Btn_Edit.Enabled = true;
                Btn_Delete.Enabled = true;
            }
            else
            {
                Btn_Edit.Enabled = false;
                Btn_Delete.Enabled = false;
            }
        }
        // ouverture du menu contextuel
        // ----------------------------
        private void ContextMenu_Event_Opening(object sender, CancelEventArgs e)
        {
            // The menu entries copy the button states each time the menu opens, so ControlsState
            // is the one place that decides what is available.
            MenuStrip_Add.Enabled = Btn_Add.Enabled;
            MenuStrip_Edit.Enabled = Btn_Edit.Enabled;
            MenuStrip_Delete.Enabled = Btn_Delete.Enabled;
        }
        #endregion

        #region dataset methods

        // fonction de récupération de l'Id en cours
        // -----------------------------------------
        public int GetId()
        {
            // The Id column is hidden by VisibleColumns but stays in the bound table, so it can
            // still be read here for the current row.
            return Convert.ToInt32(DataGrid.GetValue(Grid_Event, "Id"));
        }
        // fonction de creation des donnees du dataset
        // -------------------------------------------
        public void CreateDataSet()
        {
            // The guard makes the build happen once. If lines are already present, the query, the
            // binding and the column layout are already done, and a second call does nothing.
            if (Query_Event.Sql.Lines.Count == 0)
            {
                Query_Event.Sql.Lines.Add("SELECT Id, Id_File, Id_Ref, Event_DateTime, Description");
                Query_Event.Sql.Lines.Add("FROM [EVENT]");
                // For example, Id_File 3 and Id_Ref 7 give the clause WHERE [EVENT].[Id_File]=3
                // AND Id_Ref=7.
                Query_Event.Sql.Lines.Add("WHERE [EVENT].[Id_File]=" + Id_File.ToString() + " AND Id_Ref=" + Id_Ref.ToString());
                Query_Event.Open();
                // Binding to Tables[0] creates the grid columns from the query's fields, which the
                // following lines then look up by name.
                Grid_Event.DataSource = Query_Event.DataSet.Tables[0];
                // Renomme les colonnes et les dimensionnes
                Grid_Event.Columns["Event_DateTime"].HeaderText = "Date";
                Grid_Event.Columns["Event_DateTime"].Width = 100;
                Grid_Event.Columns["Description"].HeaderText = "Description";
                // 1000 is only a starting width; OnResize hands the Description column to
                // NoScrollResizeColumn on every resize.
                Grid_Event.Columns["Description"].Width = 1000; 
                Grid_Event.Sort(Grid_Event.Columns["Event_DateTime"], ListSortDirection.Ascending);
                DataGrid.ColumnsFont(Grid_Event, new Font("Arial", 8, FontStyle.Regular));
                // Only the date and the description stay shown. Id, Id_File and Id_Ref remain in
                // the table so that GetId can read them.
                DataGrid.VisibleColumns(Grid_Event, new string[] { "Event_DateTime", "Description" });
            }
        }
        // fonction de rafraichissemnt des données du dataset
        // --------------------------------------------------
        public void RefreshData(int AId)
        {
            // si pas en mode design
            if (!DesignMode && Connection.DBIsOpen())
            {
                // on recree les dataset s'il n'existe pas
                if (Query_Event.DataSet.Tables.Count == 0) CreateDataSet();
                // si un dataset existe
                if (Query_Event.DataSet.Tables.Count > 0)
                {
                    // The grid is hidden while the data reloads and the pointer moves to AId, so
                    // these steps are not drawn one by one.
                    Grid_Event.Visible = false;
                    // on rafraichie les données
                    Query_Event.Refresh();
                    // on place le pointeur dans l'id en cours
                    DataGrid.MoveToIndex(Grid_Event, AId);
                    Grid_Event.Visible = true;
                }
            }
            // Runs even in design mode or with the database closed, so the button states always
            // follow the current Id_Ref and row count.
            ControlsState();
        }
        #endregion

        #region external functions

        // fontion de saisie d'un événement
        // ------------------------------------
        public static bool EnterEvent(ref DateTime ADate, ref string ADescription)
        {
            // Stays false unless the user confirms with OK. ADate and ADescription are written
            // back only in that case, so a cancel leaves the caller's values unchanged.
            bool result = false;
            // on prépare la form
            CommonForm.EnterEventModule frm = new CommonForm.EnterEventModule();
            frm.Ed_Date.Value = ADate;
            frm.Ed_Description.Text = ADescription;
            // on l'affiche
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ADate = frm.Ed_Date.Value;
                ADescription = frm.Ed_Description.Text;
                result = true;
            }
            // on libere la form
            frm.Dispose();
            return result;
        }
        #endregion
        #region delegate add

        //delegate add
        public delegate void AddClickHandler(object sender, EventArgs e);

        // evenement click
        public event AddClickHandler AddClick;

        // fonction click
        protected virtual void OnAddClick(EventArgs e)
        {
            // si l'evenement contient une ou des procedures
            if (AddClick != null)
            {
                //on appele le délegué
                AddClick(this, e);
            }
        }

        private void MenuStrip_Add_Click(object sender, EventArgs e)
        {
            // Stays -1 if the insert throws; the finally block then still runs RefreshData(-1)
            // before the exception propagates.
            int iId = -1;
            // The dialog opens prefilled with the current time and an empty description.
            DateTime vDate = System.DateTime.Now;
            string vDescription = "";
            if (EnterEvent(ref vDate, ref vDescription) == true)
            {
                try
                {
                    // The date and the description are passed as parameters, in the order of the ?
                    // placeholders. Id_Ref and Id_File are written into the command text.
                    SQLiteCommand cmd = new SQLiteCommand("INSERT INTO EVENT([Event_DateTime], [Description], [Id_Ref], [Id_File]) VALUES (?, ?, " + Id_Ref.ToString() + ", " + Id_File.ToString() + ")", Connection.DBConnection);
                    cmd.Parameters.Add("Event_DateTime", DbType.Date).Value = vDate;
                    cmd.Parameters.Add("Description", DbType.String).Value = vDescription;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    // Fetches the new row's id for the same file and reference pair, so that
                    // RefreshData can move the grid onto it.
                    iId = Command.GetLastId("EVENT", "Id_File=" + Id_File.ToString() + " AND Id_Ref=" + Id_Ref.ToString());
                }
                finally { RefreshData(iId); }
            }
            // Raised after the dialog closes, whether the user confirmed or cancelled.
            OnAddClick(e);
        }
        #endregion
        #region delegate edit

        //delegate edit
        public delegate void EditClickHandler(object sender, EventArgs e);

        // evenement click
        public event EditClickHandler EditClick;

        // fonction click
        protected virtual void OnEditClick(EventArgs e)
        {
            // si l'evenement contient une ou des procedures
            if (EditClick != null)
            {
                //on appele le délegué
                EditClick(this, e);
            }
        }

        private void MenuStrip_Edit_Click(object sender, EventArgs e)
        {
            // This check matters because a grid double-click also arrives here. With no rows,
            // Btn_Edit is disabled, so nothing is read from the grid.
            if (Btn_Edit.Enabled == true)
            {
                // The casts expect the current row's cells to hold a DateTime and a string.
                DateTime vDate = (DateTime)DataGrid.GetValue(Grid_Event, "Event_DateTime");
                string vDescription = (string)DataGrid.GetValue(Grid_Event, "Description");
                if (EnterEvent(ref vDate, ref vDescription) == true)
                {
                    try
                    {
                        // The WHERE clause uses the current row's id, read before the refresh, so
                        // the update targets the row the values came from.
                        SQLiteCommand cmd = new SQLiteCommand("UPDATE EVENT SET Event_DateTime=?, Description=? WHERE Id=" + GetId().ToString(), Connection.DBConnection);
                        cmd.Parameters.Add("Event_DateTime", DbType.Date).Value = vDate;
                        cmd.Parameters.Add("Description", DbType.String).Value = vDescription;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                    finally { RefreshData(GetId()); }
                }
                OnEditClick(e);
            }
        }

        #endregion
        #region delegate delete

        //delegate delete
        public delegate void DeleteClickHandler(object sender, EventArgs e);

        // evenement click
        public event DeleteClickHandler DeleteClick;

        // fonction click
        protected virtual void OnDeleteClick(EventArgs e)
        {
            // si l'evenement contient une ou des procedures
            if (DeleteClick != null)
            {
                //on appele le délegué
                DeleteClick(this, e);
            }
        }

        private void MenuStrip_Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes. There is no row check here; an empty
            // grid only disables the button and the menu entry through ControlsState.
            if (MessageBox.Show("Souhaitez-vous supprimer cet événement ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Command.DeleteRecord("EVENT", GetId());
                // Passes -1 because the deleted id no longer exists to move to.
                RefreshData(-1);
            }
            // DeleteClick is raised whether or not the deletion was confirmed.
            OnDeleteClick(e);
        }
        #endregion

        private void Btn_Add_Load(object sender, EventArgs e)
        {

        }
    }
}
