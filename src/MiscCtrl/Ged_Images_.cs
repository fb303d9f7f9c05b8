/*
 * Shows thumbnails of images stored in the DOCUMENTIMG table for the current Id_File, Id_Ref and
 * Tag, and keeps each full-size image as a Doc<Id>.jpg file in the data images folder.
 * RefreshImageViewer reads the matching rows, decodes each ImgMini blob into the viewer, picks a
 * selection, raises RefreshList and then calls ControlsState. ControlsState works out which
 * actions are enabled and copies that onto any linked external controls; the context menu copies
 * it again when it opens. Menu items and linked controls share the same click handlers. Adding,
 * editing and deleting write both the table and the image file, then reload the list, so the host
 * must set Id_File, Id_Ref and Tag before calling RefreshData.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;

using ReportLib;
using static CommonForm.Dialog;
using static DataBaseLib.DB;
using DataBaseLib;
using CommonLib;
using GfxLib;

using static Ctrls.Properties;

namespace MiscCtrl
{
	public partial class Ged_Images_ : UserControl
	{
		#region Déclarations

		private DateTime StartTime = DateTime.Now;

		public StringCollection DataItems = new StringCollection();
		/// <summary>
		/// Row filter used by every query of this control and written into each row it inserts; it
		/// is -1 until the host sets it.
		/// </summary>
		public int Id_File = -1;
		/// <summary>
		/// A value of -1 means no reference. ControlsState then disables add, select and scan
		/// unless AcceptNoRef is set. RefreshImageViewer drops the Id_Ref filter when
		/// ShowAllIfNoRef is set.
		/// </summary>
		public int Id_Ref = -1;

		private bool BeginDrag = false;
		private bool DragDrop = false;


		//Editeurs

		[Description("Etat du controle d'ajout")]
        private ControlState _ControlAddState = new ControlState();

		[Description("Etat du controle de sélection d'une image")]
        private ControlState _ControlSelectState = new ControlState();

		[Description("Etat du controle de numérisation d'une image")]
		private ControlState _ControlScanState = new ControlState();

		[Description("Etat du controle de modification")]
        private ControlState _ControlEditState = new ControlState();

		[Description("Etat du controle de suppression")]
        private ControlState _ControlDeleteState = new ControlState();

		[Description("Etat du controle de visualisation")]
        private ControlState _ControlShowState = new ControlState();

		[Description("Etat du controle d'impression")]
        private ControlState _ControlPrintState = new ControlState();

		[Description("Etat du controle de sauvegarde")]
        private ControlState _ControlSaveState = new ControlState();

		[Description("Etat du controle d'envoi par email")]
        private ControlState _ControlEmailState = new ControlState();

        /// <summary>
        /// Each ControlState carries Enabled and Visible flags. ControlsState recomputes only
        /// Enabled, from the reference and the selection. Visible stays as the host sets it, and
        /// both flags are pushed onto the linked control and the menu item. Content serialization
        /// makes the designer write the inner flags instead of replacing the object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlAddState
        {
            get { return _ControlAddState; }
            set { _ControlAddState = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlSelectState
        {
            get { return _ControlSelectState; }
            set { _ControlSelectState = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlScanState
        {
            get { return _ControlScanState; }
            set { _ControlScanState = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlEditState
        {
            get { return _ControlEditState; }
            set { _ControlEditState = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlDeleteState
        {
            get { return _ControlDeleteState; }
            set { _ControlDeleteState = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlShowState
        {
            get { return _ControlShowState; }
            set { _ControlShowState = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlPrintState
        {
            get { return _ControlPrintState; }
            set { _ControlPrintState = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlSaveState
        {
            get { return _ControlSaveState; }
            set { _ControlSaveState = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlEmailState
        {
            get { return _ControlEmailState; }
            set { _ControlEmailState = value; }
        }

		[Description("Liaison avec le controle d'ajout")]
		private Control _ControlAdd;
		[Description("Liaison avec le controle de sélection d'une image")]
		private Control _ControlSelect;
		[Description("Liaison avec le controle de numérisation d'une image")]
		private Control _ControlScan;
		[Description("Liaison avec le controle de modification")]
		private Control _ControlEdit;
		[Description("Liaison avec le controle de suppression")]
		private Control _ControlDelete;
		[Description("Liaison avec le controle de visualisation")]
		private Control _ControlShow;
		[Description("Liaison avec le controle de sauvegarde")]
		private Control _ControlSave;
		[Description("Liaison avec le controle d'impression")]
		private Control _ControlPrint;
		[Description("Liaison avec le controle d'envoi par email")]
		private Control _ControlEmail;

        /// <summary>
        /// Assigning a non-null control adds one Click subscription to the same handler the menu
        /// item uses, and the previous control's subscription is left in place. ControlsState then
        /// drives the control's Enabled and Visible flags. The other linked-control setters below
        /// follow this same pattern.
        /// </summary>
        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set 
            { 
                _ControlAdd = value;
                if (value != null) ControlAdd.Click += new EventHandler(this.Menu_Add_Click);
            }
        }

        public Control ControlSelect
        {
            get { return _ControlSelect; }
            set 
            { 
                _ControlSelect = value;
                if (value != null) ControlSelect.Click += new EventHandler(this.Menu_Select_Click);
            }
        }

        public Control ControlScan
        {
            get { return _ControlScan; }
            set 
            { 
                _ControlScan = value;
                if (value != null) ControlScan.Click += new EventHandler(this.Menu_Scan_Click);
            }
        }

        public Control ControlEdit
        {
            get { return _ControlEdit; }
            set 
            { 
                _ControlEdit = value;
                if (value != null) ControlEdit.Click += new EventHandler(this.Menu_Edit_Click);
            }
        }

        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set 
            { 
                _ControlDelete = value;
                if (value != null) ControlDelete.Click += new EventHandler(this.Menu_Delete_Click);
            }
        }

        public Control ControlShow
        {
            get { return _ControlShow; }
            set 
            { 
                _ControlShow = value;
                if (value != null) ControlShow.Click += new EventHandler(this.Menu_Show_Click);
            }
        }

        public Control ControlSave
        {
            get { return _ControlSave; }
            set 
            { 
                _ControlSave = value;
                if (value != null) ControlSave.Click += new EventHandler(this.Menu_Save_Click);
            }
        }

        public Control ControlPrint
        {
            get { return _ControlPrint; }
            set 
            { 
                _ControlPrint = value;
                if (value != null) ControlPrint.Click += new EventHandler(this.Menu_Print_Click);
            }
        }

        /// <summary>
        /// Unlike the other links, this setter only stores the control and wires no Click handler.
        /// </summary>
        public Control ControlEmail
        {
            get { return _ControlEmail; }
            set { _ControlEmail = value; }
        }



		[Description("Lecture seule")]
		private bool _ReadOnly = false;
        /// <summary>
        /// Hides Edit, Delete and the separator above Show in the context menu. Menu_Edit_Click and
        /// Menu_Delete_Click also test this flag, so those actions stay blocked even where an item
        /// is shown.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                Menu_Edit.Visible = !value;
                Menu_Delete.Visible = !value;
                MenuStrip_Img_Sep1.Visible = !value;
            }
        }


		[Description("Image de fond des vignettes")]
		private Bitmap _ThumbsBackGroundImage = null;
        public Bitmap ThumbsBackGroundImage
        {
            get { return _ThumbsBackGroundImage; }
            set 
            {  
                _ThumbsBackGroundImage = value; 
            }
        }


		[Description("Image de fond des vignettes")]
        private Bitmap _ThumbsSelectedBackGroundImage = null;
        public Bitmap ThumbsSelectedBackGroundImage
        {
            get { return _ThumbsSelectedBackGroundImage; }
            set 
            { 
                _ThumbsSelectedBackGroundImage = value; 
            }
        }


		[Description("Accepte un Id_Ref à -1")]
        private bool _AcceptNoRef = false;
        /// <summary>
        /// When true, ControlsState keeps add, select and scan enabled while Id_Ref is -1. Rows
        /// added in that state are then inserted with Id_Ref -1.
        /// </summary>
        public bool AcceptNoRef
        {
            get { return _AcceptNoRef; }
            set { _AcceptNoRef = value; }
        }


		[Description("Voir tout si Id_Ref à -1")]
		private bool _ShowAllIfNoRef = false;
        /// <summary>
        /// With Id_Ref at -1, the query keeps only the Id_File and Tag conditions, so every row for
        /// that file and tag is listed.
        /// </summary>
        public bool ShowAllIfNoRef
        {
            get { return _ShowAllIfNoRef; }
            set { _ShowAllIfNoRef = value; }
        }


		[Description("Taille des vignettes")]
        private Size _ThumbsSize = new Size(140, 140);
        /// <summary>
        /// Keeps the viewer's layout in step with the thumbnail size. For 150x150, the label starts
        /// at y 160 and is 170 wide and 14 high, and the one-pixel selection line sits at y 174,
        /// just under the label. The field initializer does not run this setter, so the viewer
        /// keeps its designer layout until the property is assigned. Stored thumbnails are also
        /// sized from this value.
        /// </summary>
        public Size ThumbsSize
        {
            get { return _ThumbsSize; }
            set
            {
                _ThumbsSize = value;
                ImagesListViewerCtrl.ImagesSize = value;
                ImagesListViewerCtrl.TextLocation = new Point(0, value.Height + 5 + 5);
                ImagesListViewerCtrl.TextSize = new Size(value.Width + 10 + 10, 14);
                ImagesListViewerCtrl.SelectedDrawRect = new Rectangle(0, value.Height + 5 + 5 + 14, value.Width + 10 + 10, 1);
            }
        }


		[Description("Position des vignettes")]
        private Point _ThumbsLocation = new Point(0, 7);
        public Point ThumbsLocation
        {
            get { return _ThumbsLocation; }
            set { _ThumbsLocation = value; }
        }

        
		[Description("Centrage horizontal de l'image")]
        private bool _ThumbsHorizontalCenter = true;
        public bool ThumbsHorizontalCenter
        {
            get { return _ThumbsHorizontalCenter; }
            set { _ThumbsHorizontalCenter = value; }
        }

 
		[Description("Retourne le nombre d'image")]
		[Browsable(false)]
        public int Count
        {
            get { return ImagesListViewerCtrl.ImagesCount; }
            set { }
        }

		#endregion

		#region Public

		/// <summary>
		/// The styles give double-buffered painting that is handled entirely by the control. Tag is
		/// written into queries and inserts through ToString, so it holds the number that separates
		/// groups of DOCUMENTIMG rows. It is -1 until the host sets it.
		/// </summary>
		public Ged_Images_()
		{
			InitializeComponent();

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.Tag = -1;
		}
	
		/// <summary>
		/// Computes the initial states before any data is loaded, so with no selection the edit,
		/// delete, show, save, print and email states start disabled.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            ControlsState();
		}
		
		/// <summary>
		/// Adding images needs a reference, or AcceptNoRef, and acting on an image needs a
		/// selection. For example, Id_Ref 5 with index 0 selected enables everything. Id_Ref -1
		/// without AcceptNoRef and nothing selected disables everything. Each linked control that
		/// is set then takes the Enabled and Visible flags of its state.
		/// </summary>
		private void ControlsState()
		{
			if (Id_Ref == -1 && !AcceptNoRef)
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

			if (ControlAdd != null)
			{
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

            if (ControlEmail != null)
            {
            }
		}

        #region Get

		/// <summary>
		/// Returns the viewer's SelectedIndex, which is the entry's position in the list rather
		/// than its DOCUMENTIMG Id; it is -1 when nothing is selected.
		/// </summary>
		public int GetId()
		{
            int Result = -1;

            Result = ImagesListViewerCtrl.SelectedIndex;

			return Result;
		}

        /// <summary>
        /// Returns the caption of the selected entry, which is the row's Title column.
        /// </summary>
        public string GetTitle()
		{
            string Result = "";

            Result = ImagesListViewerCtrl.SelectedText;

			return Result;
		}

        #endregion

        #region Static (functions)

		/// <summary>
		/// Removes every image of one reference and tag. The files are deleted first because their
		/// names are built from row Ids, and those Ids can no longer be queried once the rows are
		/// gone. The IsEmpty test is needed because the do-while body would otherwise run once on
		/// an empty result.
		/// </summary>
		public static void Delete(int AId_Ref, int ATag)
		{
			QueryDataSet QDSTemp = new QueryDataSet("SELECT Id FROM DOCUMENTIMG WHERE Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref.ToString());
			QDSTemp.Open();

			if (!QDSTemp.IsEmpty())
				do
				{
					Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + @"Doc" + QDSTemp.GetField("Id").ToString() + @".jpg");
					QDSTemp.Next();
				} while (!QDSTemp.Eof);

			QDSTemp.Close();
			QDSTemp.Dispose();

			Command.Delete("DOCUMENTIMG", "Tag=" + ATag.ToString() +
                                                  " AND  Id_Ref=" + AId_Ref.ToString());
		}

		/// <summary>
		/// Copies every image of one reference to another under the same tag. DuplicateRecord
		/// returns the new row's Id, the copy is moved to the destination Id_Ref, and the file is
		/// copied under the new Id. For example, source row 12 duplicated as row 40 gives Doc40.jpg
		/// from Doc12.jpg, and an existing target file is overwritten.
		/// </summary>
		public static void Copy(int AId_Ref_Source, int AId_Ref_Destination, int ATag)
		{
			int Id_SQLite = -1;

			QueryDataSet QDSTemp = new QueryDataSet("SELECT Id FROM DOCUMENTIMG WHERE Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref_Source.ToString());
			QDSTemp.Open();

			if (!QDSTemp.IsEmpty())
				do
				{
					Id_SQLite = DataBaseLib.DB.Tools.DuplicateRecord("DOCUMENTIMG", Convert.ToInt32(QDSTemp.GetField("Id")));
					DataBaseLib.DB.Direct.SetField("DOCUMENTIMG", "Id_Ref", Id_SQLite, AId_Ref_Destination);
					Files.Copy(DataBaseLib.Location.DataImagesPath() + @"Doc" + QDSTemp.GetField("Id").ToString() + @".jpg", DataBaseLib.Location.DataImagesPath() + @"Doc" + Id_SQLite.ToString() + @".jpg", true);

					QDSTemp.Next();
				} while (!QDSTemp.Eof);

			QDSTemp.Close();
			QDSTemp.Dispose();
		}

		/// <summary>
		/// Public entry point for reloading. Passing a row Id reselects that image; passing -1
		/// selects the first one.
		/// </summary>
		public void RefreshData(int _Id)
		{
			RefreshImageViewer(_Id);
		}

		#endregion

        #endregion

		#region Private

		/// <summary>
		/// Rebuilds the list from the database. With Id_File 3, Id_Ref 7 and Tag 2, the query is
		/// WHERE Id_File=3 AND Id_Ref=7 AND Tag=2 ORDER BY Id. With ShowAllIfNoRef set and Id_Ref
		/// -1, the condition becomes WHERE Id_File=3 AND Tag=2. Entries appear in Id order.
		/// </summary>
		public void RefreshImageViewer(int _Id)
		{
			ImagesListViewerCtrl.Clear();

			SQLiteCommand Command = new SQLiteCommand();
			Command.Connection = Connection.DBConnection;
			Command.CommandText = "SELECT Id, Id_File, Id_Ref, Tag, Title, ImgMini FROM DOCUMENTIMG WHERE Id_File=" + Id_File.ToString() + ((ShowAllIfNoRef && Id_Ref == -1) ? "" : " AND Id_Ref=" + Id_Ref.ToString()) + " AND Tag=" + this.Tag.ToString() + " ORDER BY Id";

			SQLiteDataReader Reader = Command.ExecuteReader();

			if (Reader.HasRows)
			{
				// Rows with a null Id, Title or ImgMini are left out. A row whose blob cannot be
				// decoded into a bitmap is dropped by the empty catch, and the loop goes on with
				// the next row.
				while (Reader.Read())
					if (Reader["Id"] != DBNull.Value && Reader["Title"] != DBNull.Value && Reader["ImgMini"] != DBNull.Value)
					{
						try
						{
							Int32 Id = Convert.ToInt32(Reader["Id"]);
							String Text = Reader["Title"].ToString();
							MemoryStream Content = new MemoryStream((Byte[])(Reader["ImgMini"]));

							ImagesListViewerCtrl.Add(Id, Text, (Bitmap)Image.FromStream(Content));
						}
						catch (Exception)
						{
						}
					}
			}

			Reader.Close();
			Command.Dispose();

			// The add, edit and delete paths all pass -1, so after any change the first entry,
			// which has the lowest Id, becomes selected.
			if (_Id != -1)
				ImagesListViewerCtrl.SelectedId = _Id;
			else
			{
				ImagesListViewerCtrl.SelectedIndex = 0;
			}

            // RefreshList is raised before ControlsState runs, so handlers see the new list while
            // the enabled flags still reflect the previous one.
            OnRefreshList(new EventArgs());

            ControlsState();
		}

        /// <summary>
        /// Recomputes the states on every click in the viewer, because a click can change the
        /// selection that gates edit, delete, show, save, print and email.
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

		/// <summary>
		/// Copies the current states onto the menu items each time the menu opens. Add, Email and
		/// the PDF item are not touched, so they keep the visibility set by the designer.
		/// </summary>
		private void ContextMenu_Img_Opening(object sender, CancelEventArgs e)
		{
            Menu_Select.Enabled = ControlSelectState.Enabled;
            Menu_Select.Visible = ControlSelectState.Visible;

			Menu_Scan.Enabled = ControlScanState.Enabled;
            Menu_Scan.Visible = ControlScanState.Visible;
			
            Menu_Edit.Enabled = ControlEditState.Enabled;
            Menu_Edit.Visible = ControlEditState.Visible;

			Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Delete.Visible = ControlDeleteState.Visible;
			
            Menu_Show.Enabled = ControlShowState.Enabled;
            Menu_Show.Visible = ControlShowState.Visible;
			
            Menu_Save.Enabled = ControlSaveState.Enabled;
            Menu_Save.Visible = ControlSaveState.Visible;
			
            Menu_Print.Enabled = ControlPrintState.Enabled;
            Menu_Print.Visible = ControlPrintState.Visible;
		}

		/// <summary>
		/// Shared by Select and Scan. When the dialog returns true, the picked image is read from
		/// the temporary image file and TempStr holds the title. The full image goes unchanged into
		/// Doc&lt;Id&gt;.jpg, and a scaled copy is stored as a BMP blob in ImgMini. After
		/// reloading, the list raises AfterAdd.
		/// </summary>
		private void AddImage(SelectImage.Type _Type)
		{
			string TempStr = "";
			if (SelectImage.Show(_Type, ref TempStr))
			{
				try
				{
					MemoryStream ImageStreamMini = new MemoryStream();
					// Loading a Bitmap from a file keeps that file locked. The image is therefore
					// re-encoded into memory and the bitmap disposed, so the temporary file can be
					// copied further down.
					Bitmap SourceBmp = new Bitmap(Misc.GetTempImageFileName());
					MemoryStream SourceBmpStream = new MemoryStream();

					SourceBmp.Save(SourceBmpStream, System.Drawing.Imaging.ImageFormat.Jpeg);
					SourceBmp.Dispose();

					// The thumbnail is fitted one pixel inside ThumbsSize; with the default
					// 140x140 it fits within 139x139.
					Images.ResizeInRect(new Bitmap(Image.FromStream(SourceBmpStream)), ThumbsSize.Width - 1, ThumbsSize.Height - 1).Save(ImageStreamMini, System.Drawing.Imaging.ImageFormat.Bmp);
					byte[] ImageByteMini = ImageStreamMini.GetBuffer();

					SourceBmpStream.Dispose();

					// The title is passed through DoubleQuote before it is placed between single
					// quotes, and the blob is bound to the ? placeholder.
					SQLiteCommand Command = new SQLiteCommand("INSERT INTO DOCUMENTIMG" +
                                                              "([ImgMini], [Title], [Tag], [Id_Ref], [Id_File]) " +
                                                              "VALUES (?, '" + CommonLib.Strings.DoubleQuote(TempStr) + "', " +
                                                                        this.Tag.ToString() + ", " +
                                                                        Id_Ref.ToString() + ", " +
                                                                        Id_File.ToString() + ")", Connection.DBConnection);

					Command.Parameters.Add(new SQLiteParameter("ImgMini", System.Data.DbType.Binary, ImageByteMini.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, ImageByteMini));

					Command.ExecuteNonQuery();
					Command.Dispose();

					// The new row's Id is looked up using the same Id_File, Id_Ref and Tag values
					// that were just inserted. The full-size file is then named after that Id.
					int Id = DataBaseLib.DB.Command.GetLastId("DOCUMENTIMG", "Id_File=" + Id_File.ToString() + " AND Id_Ref=" + Id_Ref.ToString() + " AND Tag=" + this.Tag.ToString());

					File.Copy(Misc.GetTempImageFileName(), DBImage.GetImageFileName(Id, "Doc"), true);

					RefreshImageViewer(-1);

                    OnAfterAdd(new EventArgs());
				}
				finally
				{
				}
			}
		}

		private void Menu_Select_Click(object sender, EventArgs e)
		{
			AddImage(SelectImage.Type.Select);
		}

        private void Menu_Scan_Click(object sender, EventArgs e)
		{
			AddImage(SelectImage.Type.Scan);
		}

		/// <summary>
		/// Reached through a linked ControlAdd, since the designer hides the menu item. The
		/// thumbnail is drawn on white at the full ThumbsSize rather than one pixel smaller. The
		/// reload in finally runs even if the insert throws, and the exception still propagates.
		/// AfterAdd is raised before that reload.
		/// </summary>
		private void Menu_Add_Click(object sender, EventArgs e)
		{
			bool ChangePicture = false;
			string TempStr = "";
			if (SelectImage.Show("", ref ChangePicture, ref TempStr))
			{
				try
				{
					MemoryStream ImageStreamMini = new MemoryStream();

					FormatImage.InRectImage(Color.White, ThumbsSize.Width, ThumbsSize.Height, Misc.GetTempImageFileName(), null).Save(ImageStreamMini, System.Drawing.Imaging.ImageFormat.Bmp);

					byte[] ImageByteMini = ImageStreamMini.GetBuffer();
                    
                    SQLiteCommand Command = new SQLiteCommand("INSERT INTO DOCUMENTIMG" +
                                                              "([ImgMini], [Title], [Tag], [Id_Ref], [Id_File]) " +
                                                              "VALUES (?, '" + CommonLib.Strings.DoubleQuote(TempStr) + "', " +
                                                                        this.Tag.ToString() + ", " +
                                                                        Id_Ref.ToString() + ", " +
                                                                        Id_File.ToString() + ")", Connection.DBConnection);

					Command.Parameters.Add(new SQLiteParameter("ImgMini", System.Data.DbType.Binary, ImageByteMini.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, ImageByteMini));

					Command.ExecuteNonQuery();
					Command.Dispose();

					int Id = DataBaseLib.DB.Command.GetLastId("DOCUMENTIMG", "Id_File=" + Id_File.ToString() + " AND Id_Ref=" + Id_Ref.ToString() + " AND Tag=" + this.Tag.ToString());

					File.Copy(Misc.GetTempImageFileName(), DBImage.GetImageFileName(Id, "Doc"), true);

                    OnAfterAdd(new EventArgs());
				}
				finally
				{
					RefreshImageViewer(-1);
				}	
			}
		}

		/// <summary>
		/// Opens the dialog with the current file and title. ChangePicture decides whether the blob
		/// and the file are replaced. If only the title changed, the command is UPDATE DOCUMENTIMG
		/// SET Title='...' WHERE Id=12. The thumbnail is built in both cases but bound only when
		/// the picture changed.
		/// </summary>
		private void Menu_Edit_Click(object sender, EventArgs e)
		{
			if (!ReadOnly)
				if (ImagesListViewerCtrl.SelectedId != -1)
				{
					bool ChangePicture = false;
					string TempStr = ImagesListViewerCtrl.SelectedText;
					if (SelectImage.Show(DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc"), ref ChangePicture, ref TempStr))
					{
						try
						{
							MemoryStream ImageStreamMini = new MemoryStream();

							using (Bitmap TempBmp = new Bitmap(Misc.GetTempImageFileName()))
								Images.ResizeInRect(TempBmp, ThumbsSize.Width - 1, ThumbsSize.Height - 1).Save(ImageStreamMini, System.Drawing.Imaging.ImageFormat.Bmp);

							byte[] ImageByteMini = ImageStreamMini.GetBuffer();
							
							string ImgMiniStr = "";
							if (ChangePicture)
								ImgMiniStr = "ImgMini=?, ";

							SQLiteCommand CommandTemp = new SQLiteCommand("UPDATE DOCUMENTIMG SET " + ImgMiniStr +
                                                                          "Title='" + CommonLib.Strings.DoubleQuote(TempStr) + "' " +
                                                                          "WHERE Id=" + ImagesListViewerCtrl.SelectedId.ToString(), Connection.DBConnection);

							if (ChangePicture)
							{
								CommandTemp.Parameters.Add(new SQLiteParameter("ImgMini", System.Data.DbType.Binary, ImageByteMini.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, ImageByteMini));

								// The full-size file is overwritten before the UPDATE runs, so if
								// the update throws, the file already holds the new picture.
								File.Copy(Misc.GetTempImageFileName(), DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc"), true);
							}

							CommandTemp.ExecuteNonQuery();
							CommandTemp.Dispose();
						}
						finally
						{
							RefreshImageViewer(-1);
						}
					}
				}
		}

		/// <summary>
		/// Asks for confirmation, then deletes the row and its file. Both steps still use
		/// SelectedId because the selection only changes when the list reloads. AfterDelete is
		/// raised after the reload.
		/// </summary>
		private void Menu_Delete_Click(object sender, EventArgs e)
		{
			if (ImagesListViewerCtrl.SelectedId != -1)
				if (!ReadOnly)
					if (MessageBox.Show("Souhaitez-vous supprimer le document '" + ImagesListViewerCtrl.SelectedText + "' ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						Command.DeleteRecord("DOCUMENTIMG", ImagesListViewerCtrl.SelectedId);

						if (File.Exists(DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc")))
							File.Delete(DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc"));

						RefreshImageViewer(-1);

                        OnAfterDelete(new EventArgs());
					}
		}

		/// <summary>
		/// The viewer also receives the whole list, serialized as XML under ImageData, along with
		/// the selected Id and title. Double-clicking the list calls this same handler.
		/// </summary>
		private void Menu_Show_Click(object sender, EventArgs e)
		{
			ViewDocumentImg_.Show(ImagesListViewerCtrl.SelectedId, ImagesListViewerCtrl.SelectedText, ImagesListViewerCtrl.ToXmlString("ImageData"));
		}

		private void Menu_Save_Click(object sender, EventArgs e)
		{
			// The stored full-size file is copied byte for byte, with no format conversion.
			if (ImagesListViewerCtrl.SelectedId != -1)
			{
				string TempStr = Dialog.SaveImage(ImagesListViewerCtrl.SelectedText);
				// An empty string from the dialog means cancel. File.Copy is called with
				// overwrite, so an existing target chosen in the dialog is replaced.
				if (TempStr != "")
					File.Copy(DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc"), TempStr, true);
			}
		}

		/// <summary>
		/// Previews the stored image through a report. An image wider than it is tall, for example
		/// 1200x800, uses Image_landscape. A square or taller image uses Image_portrait.
		/// </summary>
		private void Menu_Print_Click(object sender, EventArgs e)
		{
			if (ImagesListViewerCtrl.SelectedId != -1)
			{
                string TempStr = DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc");
                if (File.Exists(TempStr))
                {
                    string ReportName = ImagesListViewerCtrl.SelectedText;

                    Bitmap Img = new Bitmap(TempStr);

                    string ReportTemplate = "Image_portrait";
                    if (Img.Width > Img.Height) ReportTemplate = "Image_landscape";

                    // The bitmap is only needed for its dimensions. It is disposed at once so the
                    // file is no longer locked when the report reads it by name.
                    Img.Dispose();

                    // Builds the report input as XML: the report name, Title and ProductInfos
                    // parameters, and the image file path under Img.
                    MemoryDataExchange MDE = new MemoryDataExchange();
                    MDE.AddReport(ReportTemplate);

                    MDE.AddInReport(ReportTemplate, "ReportName", ReportName, "");
                    MDE.AddInReport(ReportTemplate, "Parameter", "Title", ReportName);
                    MDE.AddInReport(ReportTemplate, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                    MDE.AddInReport(ReportTemplate, "ImageFileName", "Img", TempStr);
                        
                    string XmlString = MDE.XmlToString();
                    MDE.Dispose();

                    FastReportCtrl.ShowPreview(ReportTemplate, XmlString);
                }
			}
            else
            {
            }
		}

        void Menu_ToPdfTab_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmez-vous le transfert dans l'onglet PDF ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MessageBox.Show("Transfert dans l'onglet PDF effectué", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }


        /// <summary>
        /// Raised after an image is added. In AddImage this comes after the reload, and in
        /// Menu_Add_Click before it. The null check skips the call when no handler is attached.
        /// </summary>
        public event EventHandler AfterAdd;

        protected virtual void OnAfterAdd(EventArgs e)
        {
            if (AfterAdd != null)
            {
                AfterAdd(this, e);
            }
        }

        /// <summary>
        /// Raised after a confirmed deletion, once the list has been reloaded.
        /// </summary>
        public event EventHandler AfterDelete;

        protected virtual void OnAfterDelete(EventArgs e)
        {
            if (AfterDelete != null)
            {
                AfterDelete(this, e);
            }
        }

        /// <summary>
        /// Raised at each reload of the list, whether it is started by the host or by an add, edit
        /// or delete.
        /// </summary>
        public event EventHandler RefreshList;

        protected virtual void OnRefreshList(EventArgs e)
        {
            if (RefreshList != null)
            {
                RefreshList(this, e);
            }
        }

        #endregion
    }
}
