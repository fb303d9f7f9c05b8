/*
 * Shows the non-deleted rows of the USERFILE table as a grid of thumbnails, each with a title and
 * a lock mark when the row has a password, and reports the chosen row's Id to the host.
 * RefreshData is the one place that loads data: it reads rows into UserFileList, mirrors their
 * plain titles into a hidden ListView, and then fills the ImagesListViewer that fills the control
 * and shows the items. UserFileList, the ListView items and the viewer items are built in the same
 * order, so an index in one refers to the same row in the others. A selection change in either
 * inner control raises SelectionChanged with the Id from GetId, and Enter or a double click is
 * passed on as this control's DoubleClick.
 */
using DataBaseLib;
using GfxLib;
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;
using System.Data.SQLite;
using CommonLib;
using Font = System.Drawing.Font;

namespace MiscCtrl
{
    public class UserFileListCtrl : UserControl
    {
        /// <summary>
        /// Holds one loaded row. Title is the database title plus a CRLF and the text from
        /// UserFile.GetTitleDetail, and Password is the stored value as text, where an empty string
        /// means unprotected. Img is the decoded picture, or null.
        /// </summary>
        public struct ItemObject
        {
            public int Id;
            public string Title;
            public string Password;
            public Image Img;

            public ItemObject(int AId, string ATitle, string APassword, Image AImg)
            {
                Id = AId;
                Title = ATitle;
                Password = APassword;
                Img = AImg;
            }

            public override string ToString()
            {
                return Title;
            }
        }

        public StringCollection DataItems = new StringCollection();
        public SQLiteConnection DBConnection = new SQLiteConnection();
        /// <summary>
        /// Holds the rows from the last RefreshData, in query order and without the excluded Id.
        /// Drawing code indexes it with ListView item indices, so both lists must be rebuilt
        /// together.
        /// </summary>
        private List<ItemObject> UserFileList = new List<ItemObject>();

        [Description("Image par défaut des dossiers non protégés")]
        private Bitmap _DefaultImage = null;
        [Description("Image par défaut des dossiers sélectionné non protégés")]
        private Bitmap _DefaultSelectedImage = null;
        [Description("Image par défaut des dossiers protégés")]
        private Bitmap _DefaultProtectImage = null;
        [Description("Image par défaut des dossiers sélectionné protégés")]
        private Bitmap _DefaultSelectedProtectImage = null;
        [Description("Image du cadenas")]
        private Bitmap _ProtectImage = null;
        /// <summary>
        /// When true, RefreshData appends ORDER BY [Title]; otherwise rows come in the order SQLite
        /// returns them. A change takes effect on the next RefreshData.
        /// </summary>
        [Description("Classement alphabetique")]
        private bool _AlphaOrder = false;
        /// <summary>
        /// Defaults to -1. RefreshData leaves out the row with this Id, so the default excludes
        /// nothing unless a row has Id -1.
        /// </summary>
        [Description("Id du dossier à exclure")]
        private int _ExcludeFileId = -1;
        public Bitmap DefaultImage
        {
            get { return _DefaultImage; }
            set { _DefaultImage = value; }
        }
        public Bitmap DefaultSelectedImage
        {
            get { return _DefaultSelectedImage; }
            set { _DefaultSelectedImage = value; }
        }
        public Bitmap DefaultProtectImage
        {
            get { return _DefaultProtectImage; }
            set { _DefaultProtectImage = value; }
        }
        public Bitmap DefaultSelectedProtectImage
        {
            get { return _DefaultSelectedProtectImage; }
            set { _DefaultSelectedProtectImage = value; }
        }
        public Bitmap ProtectImage
        {
            get { return _ProtectImage; }
            set { _ProtectImage = value; }
        }
        public bool AlphaOrder
        {
            get { return _AlphaOrder; }
            set { _AlphaOrder = value; }
        }
        public int ExcludeFileId
        {
            get { return _ExcludeFileId; }
            set { _ExcludeFileId = value; }
        }
        private System.Windows.Forms.ListView ListView_UserFile;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ImgList_Doc;
        private System.ComponentModel.IContainer components = null;
        private ImagesListViewer ImagesListViewerCtrl;

        /// <summary>
        /// These styles make the control paint itself through a buffer and repaint completely
        /// whenever its size changes.
        /// </summary>
        public UserFileListCtrl()
        {
            this.InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ControlsState();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        private void ControlsState()
        {}

        private void ContextMenu_Img_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {}

        /// <summary>
        /// Starts at -1 and takes the hidden ListView's first selected row. The viewer then
        /// overrides it whenever it holds any items, so after a RefreshData that loads rows the
        /// result is the viewer's SelectedId, which RefreshData sets from its argument.
        /// </summary>
        public Int32 GetId()
        {
            Int32 Result = -1;
            if (ListView_UserFile.SelectedIndices.Count > 0) Result = UserFileList[ListView_UserFile.SelectedIndices[0]].Id;
            if (ImagesListViewerCtrl.Items.Count > 0) Result = ImagesListViewerCtrl.SelectedId;
            return Result;
        }
        public String GetTitle()
        {
            // Follows the same selection as GetId and returns an empty string when nothing is
            // selected.
            Int32 Id = GetId();
            // The ListView text is the bare title, while UserFileList's Title also carries the
            // detail line, so the text is read from the ListView at the matching index.
            int Index = UserFileList.FindIndex(x => x.Id == Id);
            if (Index < 0 || Index >= ListView_UserFile.Items.Count) return String.Empty;
            return (ListView_UserFile.Items[Index].Text);

        }
        /// <summary>
        /// Counts the rows loaded by the last RefreshData, after the excluded Id was removed.
        /// </summary>
        public Int32 GetCount()
        {
            return UserFileList.Count;
        }
        /// <summary>
        /// Rebuilds all three lists from the database and selects the row whose Id equals _Id. If
        /// no loaded row has that Id, Index stays 0 and the first row is selected in the ListView;
        /// with no rows, nothing is selected. AlphaOrder and ExcludeFileId are read only here, and
        /// the images are copied into the viewer items here, so set them before calling.
        /// </summary>
        public void RefreshData(Int32 _Id)
        {
            int Index = 0;
            SQLiteCommand DBCommand = new SQLiteCommand();
            DBCommand.Connection = DataBaseLib.DB.Connection.DBConnection;
            // Rows flagged Delete are left out, and the sort clause is added only for AlphaOrder.
            DBCommand.CommandText = "SELECT * FROM [USERFILE] WHERE [Delete]=0"+(AlphaOrder ? $" ORDER BY [Title]" : "");
            SQLiteDataReader DBReader = DBCommand.ExecuteReader();
            UserFileList.Clear();
            ListView_UserFile.Items.Clear();
            if (DBReader.HasRows)
            {
                while (DBReader.Read())
                {
                    Int32 Id = Convert.ToInt32(DBReader["Id"]);
                    if (Id != ExcludeFileId)
                    {
                        Image Img = null;
                        // A blob that fails to decode leaves Img null, so the row falls back to
                        // the default folder images below instead of stopping the load.
                        if (DBReader["Img"] != System.DBNull.Value && DBReader["Img"] != null)
                        {
                            try
                            {
                                System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])DBReader["Img"]);
                                Img = Image.FromStream(ms);
                            }
                            catch (Exception)
                            { }
                        }
                        // The title with its detail line goes to UserFileList and the viewer,
                        // while the ListView keeps the bare title that GetTitle returns.
                        UserFileList.Add(new ItemObject(Id, DBReader["Title"].ToString()+"\r\n"+UserFile.GetTitleDetail(Id), DBReader["Password"].ToString(), Img));
                        ListView_UserFile.Items.Add(DBReader["Title"].ToString());
                        // Stores the position within UserFileList, not the row's position in the
                        // query, because excluded rows are skipped. For example, with rows Id 3, 5
                        // and 8, ExcludeFileId 5 and _Id 8, Index becomes 1.
                        if (_Id == Convert.ToInt32(DBReader["Id"])) Index = UserFileList.Count - 1;
                    }
                }
            }
            DBReader.Close();
            DBCommand.Dispose();
            ListView_UserFile.ShowItemToolTips = false;

			// Selecting the item
			try 
			{
				// The Index checks skip selection when the list is empty. Any other failure is
				// shown to the user rather than ending the refresh.
				if (ListView_UserFile.Items.Count >= 0 && Index < ListView_UserFile.Items.Count && Index >=0) ListView_UserFile.Items[Index].Selected = true;
			}
			catch (Exception ex)
			{ MessageBox.Show("Erreur: "+ex.Message); }

            ListView_UserFile.Refresh();
            ImagesListViewerCtrl.Clear();
            foreach(ItemObject UserFileItem in UserFileList)
            {
                // The lines below address the new item as ImagesCount - 1, which relies on Add
                // placing it last.
                ImagesListViewerCtrl.Add(UserFileItem.Id, UserFileItem.Title);
                if (UserFileItem.Img != null)
                {
                    // A custom picture is shown faded by AlphaChange with -50 when not selected,
                    // and at full strength when selected.
                    ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image = (Bitmap)Images.AlphaChange(UserFileItem.Img, -50);
					ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].SelectedImage = (Bitmap)UserFileItem.Img;
                    if (UserFileItem.Password.ToString() != String.Empty && ProtectImage != null)
                    {
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image2 = (Bitmap)Images.AlphaChange(ProtectImage, -60);
                        // Places the lock at the lower right of the 90 by 90 image cell set in
                        // InitializeComponent, shifted 10 right and 5 down. A 24 by 24 lock lands
                        // at (76, 71).
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image2Rect = new Rectangle(90 - ProtectImage.Width + 10, 90 - ProtectImage.Height+5, ProtectImage.Width, ProtectImage.Height);
                    }
                }
                else
                {
                    // Without a custom picture, the default pair is chosen by whether a password
                    // is set, and the unselected image is faded less, by -20.
                    if (UserFileItem.Password.ToString() == String.Empty)
                    {
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image = (Bitmap)Images.AlphaChange(DefaultImage, -20);
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].SelectedImage = DefaultSelectedImage;
                    }
                    else
                    {
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image = (Bitmap)Images.AlphaChange(DefaultProtectImage, -20);
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].SelectedImage = DefaultSelectedProtectImage;
                    }
                }
            }
            // Passes the requested Id to the viewer; GetId returns this value from then on while
            // the viewer holds items.
            ImagesListViewerCtrl.SelectedId = _Id;
            ControlsState();
        }
        /// <summary>
        /// Owner-draws the hidden ListView items. It takes the row's picture, or the default image
        /// for its protection and selection state, and centres it horizontally 15 scaled pixels
        /// below the item's top. It writes the title in a 38-pixel band that starts 100 pixels down
        /// and is inset 15 pixels on each side, all scaled through GfxLib. Row data comes from
        /// UserFileList at e.ItemIndex, which relies on the ListView items and UserFileList being
        /// in step.
        /// </summary>
        private void listView_DrawItem(object sender, System.Windows.Forms.DrawListViewItemEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.SuspendLayout();
            e.Graphics.FillRectangle(new SolidBrush(Color.Red), new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height));
            // Any non-empty password marks the row as protected.
            bool Protect = (UserFileList[e.ItemIndex].Password.ToString() == String.Empty ? false : true);
            bool IsSelected = ListView_UserFile.Items[e.ItemIndex].Selected;
            Font _Font = (IsSelected ? new Font("Arial", 8, FontStyle.Bold) : this.Font);
            Color TextColor = (IsSelected ? Color.SteelBlue : this.ForeColor);
            Image Img = UserFileList[e.ItemIndex].Img;
            if (Img != null)
            {
                e.Graphics.DrawImage(
                                        Images.AlphaChange(Img, (IsSelected ? 0 : -50)),
                                        e.Bounds.Left + (e.Bounds.Width - Img.Width) / 2,
                                        e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(15)
                );
                // The lock is drawn 10 scaled pixels in from the left, and only over a custom
                // picture. Rows without one get DefaultProtectImage or DefaultSelectedProtectImage
                // instead.
                if (ProtectImage != null & Protect) e.Graphics.DrawImage(
                                                                            Images.AlphaChange(ProtectImage, (IsSelected ? 0 : -50)),
                                                                            e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(10),
                                                                            e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(15)
                                                                        );
            }
            else
            {
                Img = (IsSelected ? (Protect ? DefaultSelectedProtectImage : DefaultSelectedImage) : (Protect ? DefaultProtectImage : DefaultImage));
                e.Graphics.DrawImage(
                                        Img,
                                        e.Bounds.Left + (e.Bounds.Width - Img.Width) / 2,
                                        e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(15)
                );
            }
            // Title
            Rectangle LabelRect = new Rectangle(
                                                e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(15), 
                                                e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(100),
                                                e.Bounds.Width - GfxLib.Screen.Scale.Factor.ToInt(30),
                                                GfxLib.Screen.Scale.Factor.ToInt(38)
            );
            GfxLib.Draw.TextWithShadow(
                                            e.Graphics,
                                            UserFileList[e.ItemIndex].Title,
                                            GfxLib.Screen.Scale.Factor.ToFont(_Font),
                                            TextColor,
                                            Color.FromArgb(20, 0, 0, 0),
                                            1,
                                            LabelRect,
                                            GfxLib.TTextAligment.Center,
                                            TextRenderingHint.ClearTypeGridFit,
                                            StringTrimming.EllipsisCharacter
            );
            this.ResumeLayout(false);
        }
        /// <summary>
        /// The ListView's SelectedIndexChanged and the viewer's IndexChanged both call this
        /// handler, so the host receives a SelectionChanged for a change in either, carrying
        /// GetId's value.
        /// </summary>
        private void ListView_UserFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(new SelectionChangedEventArgs(this.GetId()));
            ControlsState();
        }
        private void ListView_UserFile_MouseMove(object sender, MouseEventArgs e)
        {
            // Keeps the tooltip text empty whenever the mouse moves over the ListView.
            toolTip1.SetToolTip(ListView_UserFile, "");
        }
        private void ListView_UserFile_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }
        private void ListView_UserFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, the host first gets a SelectionChanged with the current Id and then a
            // DoubleClick, matching what a mouse double click on an item leads to.
            if (e.KeyChar == '\r')
            {
                OnSelectionChanged(new SelectionChangedEventArgs(this.GetId()));
                this.OnDoubleClick(e);
            }
        }

        /// <summary>
        /// Carries the Id from GetId, which is -1 when nothing is selected and the viewer is empty.
        /// </summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            private Int32 _Id;

            public SelectionChangedEventArgs(Int32 Id)
            {
                this._Id = Id;
            }

            public Int32 Id { get { return _Id; } }
        }

        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// Raises SelectionChanged only when a handler is attached.
        /// </summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the viewer docked to fill the control with 90 by 90 images, and places inside it
        /// the ListView, which is created invisible and owner-drawn. Both inner controls route
        /// selection, double click and key press to the same handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFileListCtrl));
            this.ImgList_Doc = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ListView_UserFile = new System.Windows.Forms.ListView();
            this.ImagesListViewerCtrl = new MiscCtrl.ImagesListViewer();
            this.ImagesListViewerCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImgList_Doc
            // 
            this.ImgList_Doc.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImgList_Doc.ImageSize = new System.Drawing.Size(135, 150);
            this.ImgList_Doc.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ListView_UserFile
            // 
            this.ListView_UserFile.AutoArrange = false;
            this.ListView_UserFile.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.ListView_UserFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListView_UserFile.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView_UserFile.LargeImageList = this.ImgList_Doc;
            this.ListView_UserFile.Location = new System.Drawing.Point(268, 129);
            this.ListView_UserFile.MultiSelect = false;
            this.ListView_UserFile.Name = "ListView_UserFile";
            this.ListView_UserFile.OwnerDraw = true;
            this.ListView_UserFile.ShowGroups = false;
            this.ListView_UserFile.Size = new System.Drawing.Size(500, 300);
            this.ListView_UserFile.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ListView_UserFile, " ");
            this.ListView_UserFile.UseCompatibleStateImageBehavior = false;
            this.ListView_UserFile.Visible = false;
            this.ListView_UserFile.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView_DrawItem);
            this.ListView_UserFile.SelectedIndexChanged += new System.EventHandler(this.ListView_UserFile_SelectedIndexChanged);
            this.ListView_UserFile.DoubleClick += new System.EventHandler(this.ListView_UserFile_DoubleClick);
            this.ListView_UserFile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListView_UserFile_KeyPress);
            this.ListView_UserFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListView_UserFile_MouseMove);
            // 
            // ImagesListViewerCtrl
            // 
            this.ImagesListViewerCtrl.BackColor = System.Drawing.Color.White;
            this.ImagesListViewerCtrl.ColumnsSpacing = 0;
            this.ImagesListViewerCtrl.Controls.Add(this.ListView_UserFile);
            this.ImagesListViewerCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImagesListViewerCtrl.ImagesMargin = new System.Windows.Forms.Padding(30, 15, 30, 40);
            this.ImagesListViewerCtrl.ImagesSize = new System.Drawing.Size(90, 90);
            this.ImagesListViewerCtrl.Location = new System.Drawing.Point(0, 0);
            this.ImagesListViewerCtrl.MouseWheelStep = 20;
            this.ImagesListViewerCtrl.Name = "ImagesListViewerCtrl";
            this.ImagesListViewerCtrl.OverDrawColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ImagesListViewerCtrl.OverDrawEnabled = false;
            this.ImagesListViewerCtrl.OverDrawRect = new System.Drawing.Rectangle(0, 215, 210, 1);
            this.ImagesListViewerCtrl.OverTextColor = System.Drawing.Color.Black;
            this.ImagesListViewerCtrl.OverTextFont = new System.Drawing.Font("Arial", 8F);
            this.ImagesListViewerCtrl.OverTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.OverTextShadowDepth = 1;
            this.ImagesListViewerCtrl.RowsSpacing = 0;
            this.ImagesListViewerCtrl.SelectedDrawColor = System.Drawing.Color.Gold;
            this.ImagesListViewerCtrl.SelectedDrawEnabled = true;
            this.ImagesListViewerCtrl.SelectedDrawRect = new System.Drawing.Rectangle(10, 140, 130, 1);
            this.ImagesListViewerCtrl.SelectedId = -1;
            this.ImagesListViewerCtrl.SelectedIndex = -1;
            this.ImagesListViewerCtrl.SelectedText = "";
            this.ImagesListViewerCtrl.SelectedTextColor = System.Drawing.Color.SteelBlue;
            this.ImagesListViewerCtrl.SelectedTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ImagesListViewerCtrl.SelectedTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.ImagesListViewerCtrl.TabIndex = 243;
            this.ImagesListViewerCtrl.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ImagesListViewerCtrl.TextColor = System.Drawing.Color.Black;
            this.ImagesListViewerCtrl.TextFont = new System.Drawing.Font("Arial", 8F);
            this.ImagesListViewerCtrl.TextLocation = new System.Drawing.Point(10, 110);
            this.ImagesListViewerCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ImagesListViewerCtrl.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.TextShadowDepth = 0;
            this.ImagesListViewerCtrl.TextSize = new System.Drawing.Size(130, 40);
            this.ImagesListViewerCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ImagesListViewerCtrl.IndexChanged += new System.EventHandler(this.ListView_UserFile_SelectedIndexChanged);
            this.ImagesListViewerCtrl.DoubleClick += new System.EventHandler(this.ListView_UserFile_DoubleClick);
            this.ImagesListViewerCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListView_UserFile_KeyPress);
            // 
            // UserFileListCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ImagesListViewerCtrl);
            this.Name = "UserFileListCtrl";
            this.Size = new System.Drawing.Size(500, 300);
            this.ImagesListViewerCtrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
