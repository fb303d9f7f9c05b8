/*
 * Shows the PDF documents stored in the DOCUMENTPDF table as a grid of thumbnails and lets the
 * user add, replace or rename, delete, view and export them. Rows are filtered by the public
 * Id_File and Id_Ref fields and by the control's Tag. Each document's content sits on disk under
 * DataPdfFilesPath(), either as <id>.pdf or compressed as pdf<id>.zip, and every reader here
 * checks the plain file first. Host code can link external buttons whose Click runs the same
 * handlers as the context menu, and ControlsState recomputes their Enabled flags after load, after
 * each refresh and on each mouse press. Every change ends in RefreshImageViewer, which reloads the
 * thumbnails, reselects one and raises RefreshList, after which the matching After* event fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using System.Collections.Specialized;
using System.Data.SQLite;

/// <summary>
/// ------------------------------------------------------------------------
/// 
///  ---- REGLE IMPORTANTES ( ne pas effacer ) ---
///  Les méthodes de suppression doivent être appelées dans le bon ordre
///  pour supprimer les images liées au document supprimé
/// 
/// </summary>
namespace MiscCtrl
{
    /// <summary>
    /// Hosts must set Tag, Id_File and Id_Ref before calling RefreshImageViewer, because all three
    /// are read straight into the query and into new records. The constructor sets Tag to -1, so
    /// the queries still build when the host never sets it.
    /// </summary>
    public class Ged_Pdf : UserControl
    {
        #region Propriétés

        // Controles et contrôleurs
        [Description("Liaison avec le controle d'ajout")]
        private Control _ControlAdd = null;

        [Description("Liaison avec le controle de sélection d'une image")]
        private Control _ControlSelect = null;

        [Description("Liaison avec le controle de numérisation d'une image")]
        private Control _ControlScan = null;

        [Description("Liaison avec le controle de modification")]
        private Control _ControlEdit = null;

        [Description("Liaison avec le controle de suppression")]
        private Control _ControlDelete = null;

        [Description("Liaison avec le controle de visualisation")]
        private Control _ControlShow = null;

        [Description("Liaison avec le controle de sauvegarde")]
        private Control _ControlSave = null;

        [Description("Liaison avec le controle d'impression")]
        private Control _ControlPrint = null;

        [Description("Liaison avec le controle d'envoi par email")]
        private Control _ControlEmail = null;


        // état du controle

        [Description("Etat du controle d'ajout")]
        private Ctrls.Properties.ControlState _ControlAddState = new Ctrls.Properties.ControlState();

        /// <summary>
        /// Each state object carries an Enabled and a Visible flag. ControlsState overwrites
        /// Enabled on every recompute, while Visible is only ever set by the host and is copied
        /// through unchanged.
        /// </summary>
        [Description("Etat du controle de sélection d'une image")]
        private Ctrls.Properties.ControlState _ControlSelectState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de numérisation d'une image")]
        private Ctrls.Properties.ControlState _ControlScanState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de modification")]
        private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de suppression")]
        private Ctrls.Properties.ControlState _ControlDeleteState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de visualisation")]
        private Ctrls.Properties.ControlState _ControlShowState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle d'impression")]
        private Ctrls.Properties.ControlState _ControlPrintState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de sauvegarde")]
        private Ctrls.Properties.ControlState _ControlSaveState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle d'envoi par email")]
        private Ctrls.Properties.ControlState _ControlEmailState = new Ctrls.Properties.ControlState();

        // Fonctionnement
        [Description("Lecture seule")]
        private bool _ReadOnly = false;

        // vignettes
        [Description("Image de fond des vignettes")]
        private Bitmap _ThumbsBackGroundImage = null;

        [Description("Image de fond des vignettes")]
        private Bitmap _ThumbsSelectedBackGroundImage = null;

        /// <summary>
        /// When false, an Id_Ref of -1 makes ControlsState disable Add, Select and Scan. When true,
        /// those three stay enabled even with no reference.
        /// </summary>
        [Description("Accepte un Id_Ref à -1")]
        private bool _AcceptNoRef = false;

        /// <summary>
        /// When true and Id_Ref is -1, RefreshImageViewer drops the Id_Ref condition and lists
        /// every document of the current file and tag.
        /// </summary>
        [Description("Voir tout si Id_Ref à -1")]
        private bool _ShowAllIfNoRef = false;

        /// <summary>
        /// This default is not pushed into the viewer until the ThumbsSize setter runs, so until
        /// then the viewer keeps the 150 by 150 size from InitializeComponent. New thumbnails are
        /// still generated at this field's size.
        /// </summary>
        [Description("Taille des vignettes")]
        private Size _ThumbsSize = new Size(140, 140);

        [Description("Position des vignettes")]
        private Point _ThumbsLocation = new Point(0, 7);

        [Description("Centrage horizontal de l'image")]
        private bool _ThumbsHorizontalCenter = true;

        #endregion


        #region Variables

        private DateTime StartTime = DateTime.Now;

        public StringCollection DataItems = new StringCollection();

        /// <summary>
        /// Both ids are concatenated into the SELECT in RefreshImageViewer and passed to PDF.Save
        /// when a document is added. For Id_Ref, -1 is the value that the AcceptNoRef and
        /// ShowAllIfNoRef tests look for.
        /// </summary>
        public int Id_File = -1;
        public int Id_Ref = -1;

        private bool BeginDrag = false;
        private bool DragDrop = false;

        #endregion


        #region Gestion des controles associes

        /// <summary>
        /// Content serialization makes the designer write out the properties of the existing state
        /// object instead of assigning a new one. The host's Visible choices therefore survive in
        /// the form's generated code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlAddState {
            get { return _ControlAddState; }
            set { _ControlAddState = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlSelectState {
            get { return _ControlSelectState; }
            set { _ControlSelectState = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlScanState {
            get { return _ControlScanState; }
            set { _ControlScanState = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEditState {
            get { return _ControlEditState; }
            set { _ControlEditState = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlDeleteState {
            get { return _ControlDeleteState; }
            set { _ControlDeleteState = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlShowState {
            get { return _ControlShowState; }
            set { _ControlShowState = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlPrintState {
            get { return _ControlPrintState; }
            set { _ControlPrintState = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlSaveState {
            get { return _ControlSaveState; }
            set { _ControlSaveState = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEmailState {
            get { return _ControlEmailState; }
            set { _ControlEmailState = value; }
        }

        /// <summary>
        /// A non-null assignment stores the control and subscribes Menu_Add_Click to its Click, so
        /// the external button runs the same handler as the menu entry. A handler attached to a
        /// control linked earlier is not detached here. Assigning null only clears the link.
        /// </summary>
        public Control ControlAdd {
            get { return _ControlAdd; }
            set {
                _ControlAdd = value;

                if ( value != null)
                    ControlAdd.Click += new System.EventHandler(this.Menu_Add_Click);
            }
        }

        /// <summary>
        /// Same pattern as ControlAdd. A click runs the file-selection dialog through Add.
        /// </summary>
        public Control ControlSelect {
            get { return _ControlSelect; }
            set {
                _ControlSelect = value;

                if (value != null)
                    ControlSelect.Click += new System.EventHandler(this.Menu_Select_Click);
            }
        }

        /// <summary>
        /// Same pattern as ControlAdd. A click runs the scan variant of the dialog through Add.
        /// </summary>
        public Control ControlScan {
            get { return _ControlScan; }
            set {
                _ControlScan = value;

                if (value !=  null)
                    ControlScan.Click += new System.EventHandler(this.Menu_Scan_Click);
            }
        }

        public Control ControlEdit {
            get { return _ControlEdit; }
            set {
                _ControlEdit = value;

                if (value != null)
                    ControlEdit.Click += new System.EventHandler(this.Menu_Edit_Click);
            }
        }

        /// <summary>
        /// Same pattern as ControlAdd. The delete handler still asks for confirmation and checks
        /// ReadOnly itself.
        /// </summary>
        public Control ControlDelete {
            get { return _ControlDelete; }
            set { 
                _ControlDelete = value;

                if (value != null)
                    ControlDelete.Click += new System.EventHandler(this.Menu_Delete_Click);
            }
        }

        public Control ControlShow {
            get { return _ControlShow; }
            set {
                _ControlShow = value;

                if (value != null)
                    ControlShow.Click += new System.EventHandler(this.Menu_Show_Click);
            }
        }

        public Control ControlSave {
            get { return _ControlSave; }
            set {
                _ControlSave = value;

                if (value != null)
                    ControlSave.Click += new System.EventHandler(this.Menu_Save_Click);
            }
        }

        public Control ControlPrint {
            get { return _ControlPrint; }
            set {
                _ControlPrint = value;

                if (value != null)
                    ControlPrint.Click += new System.EventHandler(this.Menu_Print_Click);
            }
        }

        public Control ControlEmail {
            get { return _ControlEmail; }
            set {
                _ControlEmail = value;
            }
        }

        #endregion


        #region Gestion du comportement

        /// <summary>
        /// Hides the edit and delete entries and the separator beneath them.
        /// ContextMenu_Img_Opening reapplies Visible from the states every time the menu opens, so
        /// it also combines those flags with !_ReadOnly; otherwise opening the menu would show them
        /// again.
        /// </summary>
        public bool ReadOnly {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                Menu_Edit.Visible = !value;
                Menu_Delete.Visible = !value;
                MenuStrip_Img_Sep1.Visible = !value;
            }
        }

        #endregion


        #region Gestion des vignettes

        public Bitmap ThumbsBackGroundImage {
            get { return _ThumbsBackGroundImage; }
            set { _ThumbsBackGroundImage = value; }
        }

        public Bitmap ThumbsSelectedBackGroundImage {
            get { return _ThumbsSelectedBackGroundImage; }
            set { _ThumbsSelectedBackGroundImage = value; }
        }

        public bool AcceptNoRef {
            get { return _AcceptNoRef; }
            set { _AcceptNoRef = value; }
        }

        public bool ShowAllIfNoRef {
            get { return _ShowAllIfNoRef; }
            set { _ShowAllIfNoRef = value; }
        }

        /// <summary>
        /// Layout of the caption and selection bar is derived from the thumbnail size. For 140 by
        /// 140: TextLocation becomes (0, 150), TextSize becomes (160, 14) and SelectedDrawRect
        /// becomes (0, 164, 160, 1), so the one-pixel bar sits just under the caption.
        /// </summary>
        public Size ThumbsSize {
            get
            {
                return _ThumbsSize;
            }
            set
            {
                _ThumbsSize = value;

                ImagesListViewerCtrl.ImagesSize = value;
                ImagesListViewerCtrl.TextLocation = new Point(0, value.Height + 5 + 5);
                ImagesListViewerCtrl.TextSize = new Size(value.Width + 10 + 10, 14);
                ImagesListViewerCtrl.SelectedDrawRect = new Rectangle(0, value.Height + 5 + 5 + 14, value.Width + 10 + 10, 1);
            }
        }

        public Point ThumbsLocation {
            get
            {
                return _ThumbsLocation;
            }
            set
            {
                _ThumbsLocation = value;
            }
        }

        public bool ThumbsHorizontalCenter
        {
            get
            {
                return _ThumbsHorizontalCenter;
            }
            set
            {
                _ThumbsHorizontalCenter = value;
            }
        }

        #endregion

        #region Gestion des proriétés

        /// <summary>
        /// Reads the count live from the viewer, so it reflects the last RefreshImageViewer.
        /// </summary>
        [Description("Retourne le nombre d'image"),
        System.ComponentModel.Browsable(false)]
        public int Count {
            get
            {
                return ImagesListViewerCtrl.ImagesCount;
            }
            set
            {
            }
        }

        #endregion




        #region Controleur de loaded

        /// <summary>
        /// Computes the states once the control is loaded, so linked buttons start consistent even
        /// before the first refresh. With Id_Ref still -1 and AcceptNoRef false, add, select and
        /// scan start disabled.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ControlsState();
        }

        #endregion


        #region Méthode privées

        /// <summary>
        /// Computes Enabled in two groups, then pushes Enabled and Visible onto each linked control
        /// that is not null. Example: Id_Ref = -1, AcceptNoRef = false and a selected thumbnail
        /// give add, select and scan disabled but edit, delete, show, save, print and email
        /// enabled.
        /// </summary>
        private void ControlsState()
        {
            // Creating a document needs a reference to attach it to, unless the host accepts
            // documents without one.
            if( Id_Ref == -1 && AcceptNoRef == false )
            {
                ControlAddState.Enabled = false;
                ControlSelectState.Enabled = false;
                ControlScanState.Enabled = false;
            }
            else
            {
                ControlAddState.Enabled = true;
                ControlSelectState.Enabled = true;
                ControlScanState.Enabled = true;
            }

            // Every per-document action needs a selected thumbnail, so all six states follow the
            // selection together.
            if (ImagesListViewerCtrl.SelectedIndex != -1)
            {
                ControlEditState.Enabled = true;
                ControlDeleteState.Enabled = true;
                ControlShowState.Enabled = true;
                ControlSaveState.Enabled = true;
                ControlPrintState.Enabled = true;
                ControlEmailState.Enabled = true;
            }
            else
            {
                ControlEditState.Enabled = false;
                ControlDeleteState.Enabled = false;
                ControlShowState.Enabled = false;
                ControlSaveState.Enabled = false;
                ControlPrintState.Enabled = false;
                ControlEmailState.Enabled = false;
            }

            // ----- mise en place ----

            if (ControlAdd != null)
            {
                // Only Enabled is computed above; Visible is copied exactly as the host left it in
                // the state object.
                ControlAdd.Enabled = ControlAddState.Enabled;
                ControlAdd.Visible = ControlAddState.Visible;
            }

            if (ControlSelect != null)
            {
                ControlSelect.Enabled = ControlSelectState.Enabled;
                ControlSelect.Visible = ControlSelectState.Visible;
            }

            if (ControlScan != null)
            {
                ControlScan.Enabled = ControlScanState.Enabled;
                ControlScan.Visible = ControlScanState.Visible;
            }

            if (ControlEdit != null)
            {
                ControlEdit.Enabled = ControlEditState.Enabled;
                ControlEdit.Visible = ControlEditState.Visible;
            }

            if (ControlDelete != null)
            {
                ControlDelete.Enabled = ControlDeleteState.Enabled;
                ControlDelete.Visible = ControlDeleteState.Visible;
            }

            if (ControlShow != null)
            {
                ControlShow.Enabled = ControlShowState.Enabled;
                ControlShow.Visible = ControlShowState.Visible;
            }

            if (ControlSave != null)
            {
                ControlSave.Enabled = ControlSaveState.Enabled;
                ControlSave.Visible = ControlSaveState.Visible;
            }

            if (ControlPrint != null)
            {
                ControlPrint.Enabled = ControlPrintState.Enabled;
                ControlPrint.Visible = ControlPrintState.Visible;
            }
        }

        #endregion

        #region Methodes publiques

        /// <summary>
        /// Returns the viewer's selection position (-1 when nothing is selected), not the
        /// DOCUMENTPDF Id that SelectedId holds.
        /// </summary>
        public int GetId()
        {
            int Ret = -1;

            Ret = ImagesListViewerCtrl.SelectedIndex;

            return Ret;
        }

        /// <summary>
        /// Returns the caption of the selected thumbnail, which is the document's Title column.
        /// </summary>
        public string GetTitle()
        {
            string Ret = "";

            Ret = ImagesListViewerCtrl.SelectedText;

            return Ret;
        }

        /// <summary>
        /// Removes every document of one reference and tag, both files and rows. The file names
        /// come from the row Ids, so the files must be deleted while the rows still exist, before
        /// the final DELETE. An empty result skips the file loop, but the DELETE still runs.
        /// </summary>
        public static void Delete(int _Id, int _Tag)
        {
            // on selectionne les images à supprimer

            DataBaseLib.DB.QueryDataSet querydataset = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM DOCUMENTPDF WHERE Tag=" + _Tag.ToString() + " AND Id_Ref=" + _Id.ToString());
            querydataset.Open();
            // The do/while reads a field before testing Eof, so this guard keeps it from reading
            // the current row of an empty result set.
            if (querydataset.IsEmpty() == false)
            {
                do
                {
                    // suppressions fichiers images et compressés

                    CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataPdfFilesPath() + "pdf" + querydataset.GetField("Id").ToString() + ".zip");
                    // Both storage forms are targeted for each Id, since a document may have been
                    // kept as a .pdf or as a zip.
                    CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataPdfFilesPath() + querydataset.GetField("Id").ToString() + ".pdf");

                    querydataset.Next();
                }
                while (querydataset.Eof == false);
            }
            querydataset.Close();
            querydataset.Dispose();

            // suppression enregistrements

            DataBaseLib.DB.Command.Delete("DOCUMENTPDF", "Tag=" + _Tag.ToString() + " AND  Id_Ref=" + _Id.ToString());
        }

        /// <summary>
        /// Same two-phase deletion as Delete, but selected by Id_File, so it covers all references
        /// of one file for the given tag.
        /// </summary>
        public static void DeleteUserFile(int _Id, int _Tag)
        {
            // on selectionne les images à supprimer

            DataBaseLib.DB.QueryDataSet querydataset = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM DOCUMENTPDF WHERE Tag=" + _Tag.ToString() + " AND Id_File=" + _Id.ToString());
            querydataset.Open();
            if (querydataset.IsEmpty() == false)
            {
                do
                {
                    // suppression fichiers images et compressés

                    CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataPdfFilesPath() + "pdf" + querydataset.GetField("Id").ToString() + ".zip");
                    CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataPdfFilesPath() + querydataset.GetField("Id").ToString() + ".pdf");

                    querydataset.Next();
                }
                while (querydataset.Eof == false);
            }
            querydataset.Close();
            querydataset.Dispose();

            DataBaseLib.DB.Command.Delete("DOCUMENTPDF", "Tag=" + _Tag.ToString() + " AND  Id_File=" + _Id.ToString());
        }

        /// <summary>
        /// Duplicates every document of the source reference and tag onto the destination
        /// reference, copying the rows and the stored files. Only Id_Ref is rewritten on each new
        /// row here; the other columns come from DuplicateRecord.
        /// </summary>
        public static void Copy(int AId_Ref_Source, int AId_Ref_Destination, int ATag)
        {
            int Id_New = -1;

            DataBaseLib.DB.QueryDataSet dataset = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM DOCUMENTPDF WHERE Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref_Source.ToString());
            dataset.Open();
            if (dataset.IsEmpty() == false)
            {
                do
                {
                    // DuplicateRecord returns the Id of the new row, and that Id names the copied
                    // file.
                    Id_New = DataBaseLib.DB.Tools.DuplicateRecord("DOCUMENTPDF", Convert.ToInt32(dataset.GetField("Id")));
                    DataBaseLib.DB.Direct.SetField("DOCUMENTPDF", "Id_Ref", Id_New, AId_Ref_Destination);

                    // fichier non compressé = <id>.pdf, sinon pdf<id>.zip
                    string SourcePdf = DataBaseLib.Location.DataPdfFilesPath() + dataset.GetField("Id").ToString() + ".pdf";
                    // Copies whichever form exists. If there is no .pdf, the zip is copied under
                    // the new Id, keeping the "pdf" prefix so readers find it.
                    if (File.Exists(SourcePdf))
                        CommonLib.Files.Copy(SourcePdf, DataBaseLib.Location.DataPdfFilesPath() + Id_New.ToString() + ".pdf", true);
                    else
                        CommonLib.Files.Copy(DataBaseLib.Location.DataPdfFilesPath() + "pdf" + dataset.GetField("Id").ToString() + ".zip", DataBaseLib.Location.DataPdfFilesPath() + "pdf" + Id_New.ToString() + ".zip", true);

                    dataset.Next();
                }
                while (dataset.Eof == false);
            }
            dataset.Close();
            dataset.Dispose();
        }



        /// <summary>
        /// Entry point for hosts. It forwards to RefreshImageViewer, and _Id is the document to
        /// select, not a filter.
        /// </summary>
        public void RefreshData(int _Id)
        {
            RefreshImageViewer(_Id);
        }

        /// <summary>
        /// Rebuilds the thumbnail list from DOCUMENTPDF for the current Id_File, Id_Ref and Tag,
        /// then selects a thumbnail, raises RefreshList and recomputes the control states.
        /// </summary>
        public void RefreshImageViewer(int _Id)
        {
            // on raffraichit la liste
            ImagesListViewerCtrl.Clear();

            // on recherche les images liés au document parent
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = DataBaseLib.DB.Connection.DBConnection;

            // Example: Id_File = 3, Id_Ref = -1, ShowAllIfNoRef = true and Tag = 2 give "... WHERE
            // Id_File=3 AND Tag=2 ORDER BY Id". With ShowAllIfNoRef false, " AND Id_Ref=-1" is
            // added instead. ORDER BY Id keeps thumbnails in creation order.
            cmd.CommandText = "SELECT Id, Id_File, Id_Ref, Tag, Title, Thumbnail FROM DOCUMENTPDF WHERE Id_File=" + Id_File.ToString() + (ShowAllIfNoRef && Id_Ref == -1 ? "" : " AND Id_Ref=" + Id_Ref.ToString()) + " AND Tag=" + Tag.ToString() + " ORDER BY Id";
            SQLiteDataReader reader = cmd.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Rows missing an Id, a title or a thumbnail are left out of the list
                    // entirely.
                    if (reader["Id"] != DBNull.Value && reader["Title"] != DBNull.Value && reader["Thumbnail"] != DBNull.Value)
                    {
                        // A thumbnail that fails to decode is skipped silently, so one damaged row
                        // does not stop the rest of the list from loading.
                        try
                        {
                            int Id = Convert.ToInt32(reader["Id"]);
                            string Title = reader["Title"].ToString();

                            // The stream is left open because a GDI+ image created from a stream
                            // needs that stream for as long as the image is in use.
                            MemoryStream stream = new MemoryStream((byte[])reader["Thumbnail"]);

                            ImagesListViewerCtrl.Add(Id, Title, (Bitmap)Image.FromStream(stream));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            reader.Close();
            cmd.Dispose();

            // sélection 
            if (_Id != -1)
                ImagesListViewerCtrl.SelectedId = _Id;
            else
            {
                // Without a requested Id, the first thumbnail is selected, which is what Add and
                // Delete rely on after they refresh.
                ImagesListViewerCtrl.SelectedIndex = 0;
            }

            // RefreshList is raised before ControlsState, so subscribers see the new list while
            // the linked buttons still show the old states.
            OnRefreshList(new EventArgs());

            // gestion des controles
            ControlsState();
        }

        #endregion


        /// <summary>
        /// The style flags give double-buffered user painting that redraws on resize, and let the
        /// control take focus.
        /// </summary>
        public Ged_Pdf()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            // Tag is the control's standard object Tag. The queries call Tag.ToString(), so it
            // must not be null; -1 is the value used until the host sets a real category.
            Tag = -1;
        }


        #region Gestion des evenements souris

        /// <summary>
        /// A press on the viewer may change the selection, so the dependent buttons are
        /// re-evaluated on every mouse down.
        /// </summary>
        private void ImagesListViewerCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            ControlsState();
        }

        private void ImagesListViewerCtrl_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void ImagesListViewerCtrl_MouseUp(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region Gestion menu contextuel Image

        /// <summary>
        /// Menu items mirror the same state objects as the linked controls, applied just before the
        /// menu is shown, so they reflect the latest ControlsState.
        /// </summary>
        private void ContextMenu_Img_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Menu_Select.Enabled = ControlSelectState.Enabled;
            Menu_Select.Visible = ControlSelectState.Visible;

            Menu_Scan.Enabled = ControlScanState.Enabled;
            Menu_Scan.Visible = ControlScanState.Visible;

            Menu_Edit.Enabled = ControlEditState.Enabled;
            // ReadOnly must be combined here because this handler otherwise overwrites the
            // visibility set by the ReadOnly setter.
            Menu_Edit.Visible = ControlEditState.Visible && !_ReadOnly;

            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Delete.Visible = ControlDeleteState.Visible && !_ReadOnly;

            Menu_Show.Enabled = ControlShowState.Enabled;
            Menu_Show.Visible = ControlShowState.Visible;

            Menu_Save.Enabled = ControlSaveState.Enabled;
            Menu_Save.Visible = ControlSaveState.Visible;

            Menu_Print.Enabled = ControlPrintState.Enabled;
            Menu_Print.Visible = ControlPrintState.Visible;
        }

        #endregion




        /// <summary>
        /// Asks the user for a PDF and a title, through file selection or scanning depending on
        /// _Type, and stores it for the current Id_File, Id_Ref and Tag. A cancelled dialog changes
        /// nothing. The empty finally catches nothing, so errors from Save reach the click
        /// handler's caller.
        /// </summary>
        private void Add(CommonForm.Dialog.SelectPdf.Type _Type)
        {
            string _FileName = "";
            string _Title = "";

            bool Ok = false;

            Ok = CommonForm.Dialog.SelectPdf.Show(_Type, ref _FileName, ref _Title);

            if (Ok == true)
            {
                try
                {
                    // Save receives ThumbsSize so the stored thumbnail matches the size the viewer
                    // draws.
                    DataBaseLib.GED.PDF.Save(Id_File, Id_Ref, Tag.ToString(), _FileName, _Title, ThumbsSize);
                    // Passing -1 selects the first thumbnail after the reload; AfterAdd fires only
                    // once the list already contains the new document.
                    RefreshImageViewer(-1);

                    OnAfterAdd(new EventArgs());
                }
                finally
                {
                }
            }
        }

        #region Gestion menu

        /// <summary>
        /// Used both by the menu entry and by a control linked through ControlSelect.
        /// </summary>
        private void Menu_Select_Click(object sender, EventArgs e)
        {
            Add(CommonForm.Dialog.SelectPdf.Type.Select);
        }

        private void Menu_Scan_Click(object sender, EventArgs e)
        {
            Add(CommonForm.Dialog.SelectPdf.Type.Scan);
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Extracts the selected document to a temporary file, lets the user pick a replacement
        /// file or a new title, then either rewrites the row and stored file or only the title.
        /// Whatever happens in the update, the list is reloaded keeping the selection.
        /// </summary>
        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // Editing acts on the selected database id, which is -1 when nothing is selected.
            // ReadOnly blocks it here even if a linked edit control is still enabled.
            if (ControlEditState.Enabled == true && ImagesListViewerCtrl.SelectedId != -1 && _ReadOnly == false)
            {
                // A single fixed temporary name is reused for every edit, so any leftover copy is
                // deleted before extracting.
                string _FileName = Path.GetTempPath() + "mod.pdf";
                string _Title = ImagesListViewerCtrl.SelectedText;

                // extrait l'image en tant que pdf si elle a ete compressée

                if (_FileName != "")
                {
                    try
                    {
                        if (File.Exists(_FileName))
                            File.Delete(_FileName);

                        // Remarque : 
                        // on recherche si le fichier n'a pas ete compressé sur demande 
                        // si pas compressé    = <id>.pdf
                        // si compressé        = pdf<id>.zip

                        string FilePathName = DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf";
                        string CompressFilePathName = DataBaseLib.Location.DataPdfFilesPath() + "pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";

                        // The plain .pdf takes precedence. If neither form exists, no temp file is
                        // created and the dialog opens with a path that does not exist.
                        if (File.Exists(FilePathName))
                            CommonLib.Files.Copy(FilePathName, _FileName, true);
                        else if (File.Exists(CompressFilePathName))
                            CompressLib.Zip.UnCompressFile(DataBaseLib.Location.DataPdfFilesPath() + "pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip", _FileName, true);
                    }
                    catch (Exception ex)
                    {
                        // Extraction errors are only reported; the edit dialog still opens
                        // afterwards.
                        MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                    }

                    bool Ok = false;

                    string _NewFileName = _FileName;
                    string _NewTitle = _Title;

                    // The dialog starts with the temp path and the current title. A different
                    // returned path means the user chose another file.
                    Ok = CommonForm.Dialog.SelectPdf.Show(ref _NewFileName, ref _NewTitle);

                    // modification si image differente
                    if (Ok == true)
                    {
                        try
                        {
                            // The comparison is on the path string, so reselecting a file at the
                            // temp path counts as unchanged and only the title check below
                            // applies.
                            if (_NewFileName != _FileName)
                            {
                                MemoryStream stream = new MemoryStream();
                                // Regenerates the thumbnail from the new file on a white
                                // background at the current thumbnail size, so the grid matches
                                // the replaced content.
                                PdfLib.Pdfium.GetThumbnail(Color.White, ThumbsSize.Width, ThumbsSize.Height, _NewFileName).Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                                byte[] Buffer = stream.GetBuffer();

                                MemoryStream streamIcon = new MemoryStream();
                                CommonLib.Files.Infos.Icon.Get(_NewFileName).Save(streamIcon, System.Drawing.Imaging.ImageFormat.Bmp);
                                byte[] BufferIcon = streamIcon.GetBuffer();

                                string FileType = CommonLib.Files.Infos.Type.Get(_NewFileName);
                                string FileSize = CommonLib.Files.Infos.Size.Get(_NewFileName);

                                // The placeholders are positional "?" marks, so the values are
                                // bound in the order the parameters are added. That order must
                                // follow the SET list: icon, thumbnail, title, file name, type,
                                // size.
                                SQLiteCommand cmd = new SQLiteCommand("UPDATE DOCUMENTPDF SET FileIcon=?, Thumbnail=?, Title=?, FileName=?, FileType=?, FileSize=? WHERE Id=" + ImagesListViewerCtrl.SelectedId.ToString(), DataBaseLib.DB.Connection.DBConnection);
                                cmd.Parameters.Add(new SQLiteParameter("FileIcon", DbType.Binary, BufferIcon.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, BufferIcon));
                                cmd.Parameters.Add(new SQLiteParameter("Thumbview", DbType.Binary, Buffer.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, Buffer));
                                cmd.Parameters.Add(new SQLiteParameter("Title", _NewTitle));
                                cmd.Parameters.Add(new SQLiteParameter("FileName", Path.GetFileName(_NewFileName)));
                                cmd.Parameters.Add(new SQLiteParameter("FileType", FileType));
                                cmd.Parameters.Add(new SQLiteParameter("FileSize", FileSize));
                                cmd.ExecuteNonQuery();
                                cmd.Dispose();
                                
                                // Remarque : 
                                //  on effectue un simple enregistrmement sans compression au cas ou
                                //  le fichier aurait due etre compressé
                                //  le fichier est copié en tant que <id>.pdf

                                // copie l'image vers la zone renseignée
                                CommonLib.Files.Copy(_NewFileName, DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf", true);

                                // si le fichier précédent avait été compressé on le supprime
                                string FileName = DataBaseLib.Location.DataPdfFilesPath() + "pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";
                                // Deleting the old zip leaves only the new .pdf, so no stale
                                // compressed copy remains under the same Id.
                                if (File.Exists(FileName)) File.Delete(FileName);

                                // AfterMod fires only when something actually changed: either the
                                // file here or the title below.
                                OnAfterMod(new EventArgs());
                            }

                            else if (_NewTitle != _Title)
                            {
                                // on change l'intitulé
                                DataBaseLib.DB.Direct.SetField("DOCUMENTPDF", "Title", ImagesListViewerCtrl.SelectedId, _NewTitle);
 
                                // Title-only change: the stored file and thumbnail are left as
                                // they are.
                                OnAfterMod(new EventArgs());
                            }

                        }
                        finally
                        {
                            // Runs even if the update throws, so the list always reflects the
                            // database. The current SelectedId is passed so the edited document
                            // stays selected.
                            RefreshImageViewer(ImagesListViewerCtrl.SelectedId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected document after a Yes confirmation, unless ReadOnly is set. The row
        /// and the file are removed using SelectedId before RefreshImageViewer(-1), because the
        /// refresh moves the selection to the first thumbnail.
        /// </summary>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (ImagesListViewerCtrl.SelectedId != -1)
            {
                if (_ReadOnly == false)
                {
                    // The prompt quotes the selected title so the user can confirm which document
                    // goes.
                    if (MessageBox.Show("Souhaitez-vous supprimer le document '" + ImagesListViewerCtrl.SelectedText + "' ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // on supprime la base de donnée
                        DataBaseLib.DB.Command.DeleteRecord("DOCUMENTPDF", ImagesListViewerCtrl.SelectedId);

                        // supprime l'image sur le disque

                        // lecture non compressée
                        string FilePathName = DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf";
                        
                        // lecture compressée
                        string CompressFilePathName = DataBaseLib.Location.DataPdfFilesPath() + "pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";

                        // supprime le fichier
                        if (File.Exists(FilePathName))
                            File.Delete(FilePathName);
                        else if (File.Exists(CompressFilePathName))
                            File.Delete(CompressFilePathName);

                        // raffraichit les images après effacement
                        RefreshImageViewer(-1);

                        // AfterDelete fires after the reload, so subscribers see the list without
                        // the deleted document.
                        OnAfterDelete(new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Also bound to the viewer's DoubleClick. Copies or unzips the selected document into the
        /// temp folder under its title and opens it with the application registered for .pdf. It
        /// only runs while the save state is enabled and a document is selected.
        /// </summary>
        private void Menu_Show_Click(object sender, EventArgs e)
        {
            if (ControlSaveState.Enabled == true && ImagesListViewerCtrl.SelectedId != -1)
            {
                // Characters of the title that are special in file names are replaced by
                // underscores; the same title always maps to the same temp file.
                string DestPath = Path.GetTempPath() + CommonLib.Strings.SpecCharReplaceByUnderScore(ImagesListViewerCtrl.SelectedText) + ".pdf";

                try
                {
                    if (DestPath != "")
                    {
                        if (File.Exists(DestPath))
                        {
                            File.SetAttributes(DestPath, FileAttributes.Normal);                  // si on a pas fait d'accès préalable
                            // The attribute reset above is needed because File.Delete refuses a
                            // read-only file, and each earlier view of the same title left its
                            // copy read-only.
                            File.Delete(DestPath);
                        }

                        // Remarque : 
                        // on recherche si le fichier n'a pas ete compressé sur demande 
                        // si pas compressé    = <id>.pdf
                        // si compressé        = pdf<id>.zip

                        string FilePathName = DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf";
                        string CompressFilePathName = DataBaseLib.Location.DataPdfFilesPath() + "pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";

                        if (File.Exists(FilePathName))
                            CommonLib.Files.Copy(FilePathName, DestPath, true);
                        else if (File.Exists(CompressFilePathName))
                            CompressLib.Zip.UnCompressFile(CompressFilePathName, DestPath, true);

                        // The viewed copy is marked read-only, which is why a later view must
                        // clear the attribute before replacing it.
                        if (File.Exists(DestPath))
                            File.SetAttributes(DestPath, FileAttributes.ReadOnly);
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                }

                try
                {
                    // Extraction errors are swallowed above, so the viewer is launched only if a
                    // file actually reached the temp path.
                    if (File.Exists(DestPath))
                    {
                        // The viewer is not waited on, so the method returns at once. Start can
                        // return null when the shell hands the file to an instance that is
                        // already running.
                        System.Diagnostics.Process process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(DestPath));
                        if (process != null)
                            process.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Exécution du fichier impossible !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Exports the selected document to a location the user picks, unzipping it when it is
        /// stored compressed.
        /// </summary>
        private void Menu_Save_Click(object sender, EventArgs e)
        {
            if (ControlSaveState.Enabled == true && ImagesListViewerCtrl.SelectedId != -1)
            {
                // The dialog proposes the title, with special characters replaced, as the default
                // file name.
                string _FileName = CommonLib.Dialog.SavePdf(CommonLib.Strings.SpecCharReplaceByUnderScore(ImagesListViewerCtrl.SelectedText) + ".pdf");

                try
                {
                    // An empty name from the dialog means nothing is written.
                    if (_FileName != "")
                    {
                        // Remarque : 
                        // on recherche si le fichier n'a pas ete compressé sur demande 
                        // si pas compressé    = <id>.pdf
                        // si compressé        = pdf<id>.zip

                        string FilePathName = DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf";
                        string CompressFilePathName = DataBaseLib.Location.DataPdfFilesPath() + "pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";

                        if (File.Exists(FilePathName))
                            CommonLib.Files.Copy(FilePathName, _FileName, true);
                        else if (File.Exists(CompressFilePathName))
                            CompressLib.Zip.UnCompressFile(CompressFilePathName, _FileName, true);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                }
            }
        }

        private void Menu_Print_Click(object sender, EventArgs e)
        {
        }

        #endregion



        ///// événements personnalisés

        #region evenements controles

        public event EventHandler AfterAdd;
        /// <summary>
        /// Raised by Add after the new document has been stored and the list reloaded.
        /// </summary>
        protected virtual void OnAfterAdd(EventArgs e)
        {
            if (AfterAdd != null)    // event not null if any subscribers
            {
                AfterAdd(this, e);
            }
        }

        public event EventHandler AfterMod;
        /// <summary>
        /// Raised by Menu_Edit only when the file or the title actually changed.
        /// </summary>
        protected virtual void OnAfterMod(EventArgs e)
        {
            if (AfterMod != null)    // event not null if any subscribers
            {
                AfterMod(this, e);
            }
        }

        public event EventHandler AfterDelete;
        /// <summary>
        /// Raised by Menu_Delete after the row and file are removed and the list is reloaded.
        /// </summary>
        protected virtual void OnAfterDelete(EventArgs e)
        {
            if (AfterDelete != null)    // event not null if any subscribers
            {
                AfterDelete(this, e);
            }
        }

        public event EventHandler RefreshList;
        /// <summary>
        /// Raised at the end of every RefreshImageViewer, before the control states are recomputed.
        /// </summary>
        protected virtual void OnRefreshList(EventArgs e)
        {
            if (RefreshList != null)    // event not null if any subscribers
            {
                RefreshList(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Container for the components created with it in InitializeComponent (the context menu
        /// and the tooltip), disposed together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_Img;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Img_Sep1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Show;
        private System.Windows.Forms.ToolStripMenuItem Menu_Save;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep_Email;
        private System.Windows.Forms.ToolStripMenuItem Menu_Email;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private MiscCtrl.ImagesListViewer ImagesListViewerCtrl;
        private System.Windows.Forms.ToolStripMenuItem Menu_Print;
        private System.Windows.Forms.ToolStripMenuItem Menu_Select;
        private System.Windows.Forms.ToolStripMenuItem Menu_Scan;

        /// <summary>
        /// Disposing the container releases the context menu and the tooltip registered in it;
        /// base.Dispose handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu in display order and docks the thumbnail viewer to fill the
        /// control, with the menu attached. Double-click on the viewer opens the document, and
        /// mouse down refreshes the states. The add and email entries, and the separator above
        /// email, start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ged_Pdf));
            this.ContextMenu_Img = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Scan = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Img_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep_Email = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Email = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.ImagesListViewerCtrl = new MiscCtrl.ImagesListViewer();
            this.ContextMenu_Img.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu_Img
            // 
            this.ContextMenu_Img.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Select,
            this.Menu_Scan,
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.MenuStrip_Img_Sep1,
            this.Menu_Show,
            this.Menu_Print,
            this.Menu_Save,
            this.MenuStrip_Sep_Email,
            this.Menu_Email});
            this.ContextMenu_Img.Name = "ContextMenu_Img";
            this.ContextMenu_Img.Size = new System.Drawing.Size(170, 214);
            this.ContextMenu_Img.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Img_Opening);
            // 
            // Menu_Select
            // 
            this.Menu_Select.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Select.Image")));
            this.Menu_Select.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Select.Name = "Menu_Select";
            this.Menu_Select.Size = new System.Drawing.Size(169, 22);
            this.Menu_Select.Text = "&Sélectionner";
            this.Menu_Select.Click += new System.EventHandler(this.Menu_Select_Click);
            // 
            // Menu_Scan
            // 
            this.Menu_Scan.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Scan.Image")));
            this.Menu_Scan.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Scan.Name = "Menu_Scan";
            this.Menu_Scan.Size = new System.Drawing.Size(169, 22);
            this.Menu_Scan.Text = "&Numériser";
            this.Menu_Scan.Click += new System.EventHandler(this.Menu_Scan_Click);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(169, 22);
            this.Menu_Add.Text = "&Ajouter";
            this.Menu_Add.Visible = false;
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(169, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(169, 22);
            this.Menu_Delete.Text = "S&upprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // MenuStrip_Img_Sep1
            // 
            this.MenuStrip_Img_Sep1.Name = "MenuStrip_Img_Sep1";
            this.MenuStrip_Img_Sep1.Size = new System.Drawing.Size(166, 6);
            // 
            // Menu_Show
            // 
            this.Menu_Show.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Show.Image")));
            this.Menu_Show.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Show.Name = "Menu_Show";
            this.Menu_Show.Size = new System.Drawing.Size(169, 22);
            this.Menu_Show.Text = "&Visualiser";
            this.Menu_Show.Click += new System.EventHandler(this.Menu_Show_Click);
            // 
            // Menu_Print
            // 
            this.Menu_Print.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Print.Image")));
            this.Menu_Print.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Print.Name = "Menu_Print";
            this.Menu_Print.Size = new System.Drawing.Size(169, 22);
            this.Menu_Print.Text = "&Impression";
            this.Menu_Print.Click += new System.EventHandler(this.Menu_Print_Click);
            // 
            // Menu_Save
            // 
            this.Menu_Save.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Save.Image")));
            this.Menu_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Save.Name = "Menu_Save";
            this.Menu_Save.Size = new System.Drawing.Size(169, 22);
            this.Menu_Save.Text = "&Enregistrer sous ...";
            this.Menu_Save.Click += new System.EventHandler(this.Menu_Save_Click);
            // 
            // MenuStrip_Sep_Email
            // 
            this.MenuStrip_Sep_Email.Name = "MenuStrip_Sep_Email";
            this.MenuStrip_Sep_Email.Size = new System.Drawing.Size(166, 6);
            this.MenuStrip_Sep_Email.Visible = false;
            // 
            // Menu_Email
            // 
            this.Menu_Email.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Email.Image")));
            this.Menu_Email.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Email.Name = "Menu_Email";
            this.Menu_Email.Size = new System.Drawing.Size(169, 22);
            this.Menu_Email.Text = "Envoyer par e&mail";
            this.Menu_Email.Visible = false;
            // 
            // ImagesListViewerCtrl
            // 
            this.ImagesListViewerCtrl.BackColor = System.Drawing.Color.White;
            this.ImagesListViewerCtrl.ColumnsSpacing = 0;
            this.ImagesListViewerCtrl.ContextMenuStrip = this.ContextMenu_Img;
            this.ImagesListViewerCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImagesListViewerCtrl.ImagesMargin = new System.Windows.Forms.Padding(10, 5, 10, 20);
            this.ImagesListViewerCtrl.ImagesSize = new System.Drawing.Size(150, 150);
            this.ImagesListViewerCtrl.ItemsImageScaled = false;
            this.ImagesListViewerCtrl.Location = new System.Drawing.Point(0, 0);
            this.ImagesListViewerCtrl.MouseWheelStep = 20;
            this.ImagesListViewerCtrl.Name = "ImagesListViewerCtrl";
            this.ImagesListViewerCtrl.OverDrawColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ImagesListViewerCtrl.OverDrawEnabled = false;
            this.ImagesListViewerCtrl.OverDrawRect = new System.Drawing.Rectangle(0, 215, 210, 1);
            this.ImagesListViewerCtrl.OverTextColor = System.Drawing.Color.Black;
            this.ImagesListViewerCtrl.OverTextFont = new System.Drawing.Font("Arial", 8F);
            this.ImagesListViewerCtrl.OverTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ImagesListViewerCtrl.OverTextShadowDepth = 1;
            this.ImagesListViewerCtrl.RowsSpacing = 0;
            this.ImagesListViewerCtrl.SelectedDrawColor = System.Drawing.Color.Gold;
            this.ImagesListViewerCtrl.SelectedDrawEnabled = true;
            this.ImagesListViewerCtrl.SelectedDrawRect = new System.Drawing.Rectangle(0, 215, 210, 1);
            this.ImagesListViewerCtrl.SelectedId = -1;
            this.ImagesListViewerCtrl.SelectedIndex = -1;
            this.ImagesListViewerCtrl.SelectedText = "";
            this.ImagesListViewerCtrl.SelectedTextColor = System.Drawing.Color.SteelBlue;
            this.ImagesListViewerCtrl.SelectedTextFont = new System.Drawing.Font("Arial", 8F);
            this.ImagesListViewerCtrl.SelectedTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ImagesListViewerCtrl.SelectedTextShadowDepth = 0;
            this.ImagesListViewerCtrl.Shadow.BottomImage = null;
            this.ImagesListViewerCtrl.Shadow.BottomIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.BottomLeftImage = null;
            this.ImagesListViewerCtrl.Shadow.BottomRightImage = null;
            this.ImagesListViewerCtrl.Shadow.BottomVisible = true;
            this.ImagesListViewerCtrl.Shadow.LeftBottomImage = null;
            this.ImagesListViewerCtrl.Shadow.LeftImage = null;
            this.ImagesListViewerCtrl.Shadow.LeftIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.LeftTopImage = null;
            this.ImagesListViewerCtrl.Shadow.LeftVisible = false;
            this.ImagesListViewerCtrl.Shadow.RightBottomImage = null;
            this.ImagesListViewerCtrl.Shadow.RightImage = null;
            this.ImagesListViewerCtrl.Shadow.RightIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.RightTopImage = null;
            this.ImagesListViewerCtrl.Shadow.RightVisible = false;
            this.ImagesListViewerCtrl.Shadow.TopImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopImage")));
            this.ImagesListViewerCtrl.Shadow.TopIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.TopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopLeftImage")));
            this.ImagesListViewerCtrl.Shadow.TopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopRightImage")));
            this.ImagesListViewerCtrl.Shadow.TopVisible = true;
            this.ImagesListViewerCtrl.Size = new System.Drawing.Size(500, 300);
            this.ImagesListViewerCtrl.TabIndex = 242;
            this.ImagesListViewerCtrl.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ImagesListViewerCtrl.TextColor = System.Drawing.Color.Black;
            this.ImagesListViewerCtrl.TextFont = new System.Drawing.Font("Arial", 8F);
            this.ImagesListViewerCtrl.TextLocation = new System.Drawing.Point(0, 205);
            this.ImagesListViewerCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ImagesListViewerCtrl.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ImagesListViewerCtrl.TextShadowDepth = 0;
            this.ImagesListViewerCtrl.TextSize = new System.Drawing.Size(200, 14);
            this.ImagesListViewerCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ImagesListViewerCtrl.DoubleClick += new System.EventHandler(this.Menu_Show_Click);
            this.ImagesListViewerCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImagesListViewerCtrl_MouseDown);
            this.ImagesListViewerCtrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImagesListViewerCtrl_MouseMove);
            this.ImagesListViewerCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImagesListViewerCtrl_MouseUp);
            // 
            // Ged_Pdf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ImagesListViewerCtrl);
            this.Name = "Ged_Pdf";
            this.Size = new System.Drawing.Size(500, 300);
            this.ContextMenu_Img.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
