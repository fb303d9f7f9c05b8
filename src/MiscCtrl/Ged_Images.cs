/*
 * Lists the images attached to a record in the DOCUMENTIMG table as owner-drawn thumbnails, and
 * lets the user add, edit, delete, view, save and drag them. RefreshData queries rows by Id_File,
 * Id_Ref and the control's Tag, fills DataItems and the image list in the same order, rebuilds the
 * list view, then calls ControlsState to enable or disable the toolbar buttons. The context menu
 * copies that state each time it opens. Add, edit and delete write through DBConnection and a
 * full-size file per row, then call RefreshData again. The static helpers delete or copy rows and
 * their files without needing an instance.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Data.SQLite;
using System.IO;
using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;
using GfxLib;
using static Ctrls.Properties;

namespace MiscCtrl {
  public partial class Ged_Images : UserControl {

    /// <summary>
    /// Each entry is the row Id, then "%-1-%" and the title, then "%-2-%"; list item i is built
    /// from entry i, and GetId and GetTitle parse the selected item's text.
    /// </summary>
    public StringCollection DataItems = new StringCollection();
    public SQLiteConnection DBConnection = new SQLiteConnection();
    public int Id_File = -1;
    public int Id_Ref = -1;

    public Ged_Images() {
      InitializeComponent();
      
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
      SetStyle(ControlStyles.Selectable, true);
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      SetStyle(ControlStyles.UserPaint, true);

      // Tag is placed in every query and insert as a filter on DOCUMENTIMG rows; 1 is the value
      // until the host sets another.
      Tag = 1;
    }



    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);
      Btn_Email.Visible = _ShowEmailButton;
      // Runs once here so the buttons reflect Id_Ref and any selection before the user interacts.
      ControlsState();
    }
    private void ControlsState() {
      // Adding needs a reference unless AcceptNoRef allows an Id_Ref of -1; the other five buttons
      // need a loaded item and a selection.
      if (Id_Ref == -1 && !AcceptNoRef) {
        Btn_Add.Enabled = false;
      } else {
        Btn_Add.Enabled = true;
      }
      if (DataItems.Count > 0 && ListView_Doc.SelectedIndices.Count > 0) {
        Btn_Edit.Enabled = true;
        Btn_Delete.Enabled = true;
        Btn_Show.Enabled = true;
        Btn_Save.Enabled = true;
        Btn_Email.Enabled = true;
      } else {
        Btn_Edit.Enabled = false;
        Btn_Delete.Enabled = false;
        Btn_Show.Enabled = false;
        Btn_Save.Enabled = false;
        Btn_Email.Enabled = false;
      }
    }




    /// <summary>
    /// Copies the toolbar's enabled state, so the menu matches the buttons at the moment it opens,
    /// then applies the email visibility.
    /// </summary>
    private void ContextMenu_Img_Opening(object sender, CancelEventArgs e) {
      MenuStrip_Img_Add.Enabled = Btn_Add.Enabled;
      MenuStrip_Img_Edit.Enabled = Btn_Edit.Enabled;
      MenuStrip_Img_Delete.Enabled = Btn_Delete.Enabled;
      MenuStrip_Img_Show.Enabled = Btn_Show.Enabled;
      MenuStrip_Img_Save.Enabled = Btn_Save.Enabled;
      MenuStrip_Img_Email.Enabled = Btn_Email.Enabled;
      MenuStrip_Sep_Email.Visible = _ShowEmailButton;
      MenuStrip_Img_Email.Visible = _ShowEmailButton;
    }




    /// <summary>
    /// Returns -1 when nothing is selected; otherwise returns the Id parsed from the selected
    /// item's text.
    /// </summary>
    public int GetId() {
      int _Return = -1;
      if (ListView_Doc.SelectedIndices.Count > 0)
        _Return = DataString.GetId(ListView_Doc.Items[ListView_Doc.SelectedIndices[0]].Text);
      return _Return;
    }
    /// <summary>
    /// Reads field 1 of the selected item's text, the same field RefreshData uses for tooltips, or
    /// returns an empty string when nothing is selected.
    /// </summary>
    public string GetTitle() {
      string _Return = "";
      if (ListView_Doc.SelectedIndices.Count > 0)
        _Return = DataString.GetValue(ListView_Doc.Items[ListView_Doc.SelectedIndices[0]].Text, 1);
      return _Return;
    }






    /// <summary>
    /// Removes every image of a given reference and tag. The Doc&lt;Id&gt;.jpg file of each
    /// matching row goes first, then the rows themselves, because the row Ids are needed to name
    /// the files.
    /// </summary>
    public static void Delete(int _Id, int _Tag) {
      QueryDataSet FileDataSet = new QueryDataSet(
        "SELECT Id FROM DOCUMENTIMG WHERE Tag=" + _Tag.ToString() + " AND Id_Ref=" + _Id.ToString()
        );
      FileDataSet.Open();
      // The empty check guards the do-while loop, which would otherwise read a field once from an
      // empty set.
      if (!FileDataSet.IsEmpty()) {
        do {
          Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + "Doc" + FileDataSet.GetField("Id").ToString() + ".jpg");
          FileDataSet.Next();
        } while (!FileDataSet.Eof);
      }
      FileDataSet.Close();
      FileDataSet.Dispose();
      Command.Delete("DOCUMENTIMG", "Tag=" + _Tag.ToString() + " AND  Id_Ref=" + _Id.ToString());
    }
    /// <summary>
    /// Works like Delete, but matches rows by Id_File instead of Id_Ref.
    /// </summary>
    public static void DeleteUserFile(int _Id, int _Tag) {
      QueryDataSet FileDataSet = new QueryDataSet(
        "SELECT Id FROM DOCUMENTIMG WHERE Tag=" + _Tag.ToString() + " AND Id_File=" + _Id.ToString()
        );
      FileDataSet.Open();
      if (!FileDataSet.IsEmpty()) {
        do {
          Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + "Doc" + FileDataSet.GetField("Id").ToString() + ".jpg");
          FileDataSet.Next();
        } while (!FileDataSet.Eof);
      }
      FileDataSet.Close();
      FileDataSet.Dispose();
      Command.Delete("DOCUMENTIMG", "Tag=" + _Tag.ToString() + " AND  Id_File=" + _Id.ToString());
    }
    /// <summary>
    /// Duplicates every image row of a source reference onto a destination reference. Each copy
    /// gets a new Id and has its Id_Ref repointed, and the source file is copied under the new Id,
    /// overwriting any file already there.
    /// </summary>
    public static void Copy(int AId_Ref_Source, int AId_Ref_Destination, int ATag) {
      int _Id_Doc_Destination = -1;

      QueryDataSet TableDataSet = new QueryDataSet(
          "SELECT Id FROM DOCUMENTIMG WHERE Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref_Source.ToString()
        );
      TableDataSet.Open();
      if (!TableDataSet.IsEmpty()) {
        do {
          _Id_Doc_Destination = Tools.DuplicateRecord("DOCUMENTIMG", Convert.ToInt32(TableDataSet.GetField("Id")));
          Direct.SetField("DOCUMENTIMG", "Id_Ref", _Id_Doc_Destination, AId_Ref_Destination);
          Files.Copy(DataBaseLib.Location.DataImagesPath() + "Doc" + TableDataSet.GetField("Id").ToString() + ".jpg",
               DataBaseLib.Location.DataImagesPath() + "Doc" + _Id_Doc_Destination.ToString() + ".jpg",
               true
            );
          TableDataSet.Next();
        } while (!TableDataSet.Eof);
      }
      TableDataSet.Close();
      TableDataSet.Dispose();
    }
    /// <summary>
    /// AId names the row to select after reloading; if it is not found (for example -1), index 0
    /// stays and the first item is selected when any exist.
    /// </summary>
    public void RefreshData(int AId) {
      int _SelectedProductIndex = 0;

      Query TableQuery = new Query(
        "SELECT Id, Id_File, Id_Ref, Tag, Title, ImgMini FROM DOCUMENTIMG"
        );
      // Example: Id_File 5, Id_Ref -1, ShowAllIfNoRef true and Tag 1 give "WHERE Id_File=5 AND
      // Tag=1"; with ShowAllIfNoRef false the clause gains " AND Id_Ref=-1".
      TableQuery.Sql.Add(
        "WHERE Id_File=" + Id_File.ToString() +
          (ShowAllIfNoRef && Id_Ref == -1 ? "" : " AND Id_Ref=" + Id_Ref.ToString()) +
          " AND Tag=" + Tag.ToString()
        );
      TableQuery.Sql.Add("ORDER BY Id");
      TableQuery.Open();
      string tempStr = "";
      DataItems.Clear();
      ImgList_Doc.Images.Clear();
      while (TableQuery.DataReader.Read()) {
        // Rows with an empty title are skipped and get neither a DataItems entry nor a thumbnail.
        if (TableQuery.DataReader["Title"].ToString() != "") {
          tempStr = TableQuery.DataReader["Id"].ToString();
          tempStr += "%-1-%" + TableQuery.DataReader["Title"].ToString();
          tempStr += "%-2-%";
          // A decoding failure skips only the thumbnail; the entry is still added below.
          try {
            MemoryStream fichierIn = new MemoryStream((byte[])TableQuery.DataReader["ImgMini"]);
            ImgList_Doc.Images.Add(Image.FromStream(fichierIn));
          } catch (Exception) { }
          DataItems.Add(tempStr);
          // The recorded index is the entry's position in DataItems, which matches its list view
          // index after the rebuild below.
          if (AId == Convert.ToInt32(TableQuery.DataReader["Id"].ToString())) _SelectedProductIndex = DataItems.Count - 1;
        }
      }
      TableQuery.Close();
      TableQuery.Dispose();

      ListView_Doc.Items.Clear();
      for (int i = 0; i < DataItems.Count; i++) {
        // Image index i ties item i to the i-th thumbnail appended above; the DataItems text
        // becomes the item text that the painter parses.
        ListView_Doc.Items.Add(DataItems[i], i);
        ListView_Doc.Items[i].ToolTipText = DataString.GetValue(DataItems[i], 1);
      }
      try {
        // With zero items the test 0 < 0 fails, so nothing is selected.
        if (ListView_Doc.Items.Count >= 0 && _SelectedProductIndex < ListView_Doc.Items.Count && !(_SelectedProductIndex < 0))
          ListView_Doc.Items[_SelectedProductIndex].Selected = true;
      } catch (Exception) { }
      ControlsState();
    }
    private void listView1_DrawItem(object sender, DrawListViewItemEventArgs e) {
      e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
      e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
      e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
      e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;


      this.SuspendLayout();
      // The selected or normal background image, when set, is centred horizontally and aligned to
      // the top; for example, bounds 120 wide and a 100-wide image draw at Left + 10.
      if (ListView_Doc.Items[e.ItemIndex].Selected) {
        if (ThumbsSelectedBackGroundImage != null) {
          e.Graphics.DrawImage(
              ThumbsSelectedBackGroundImage,
              e.Bounds.Left + (e.Bounds.Width - ThumbsSelectedBackGroundImage.Width) / 2,
              e.Bounds.Top
            );
        }
      } else {
        if (ThumbsBackGroundImage != null) {
          e.Graphics.DrawImage(
              ThumbsBackGroundImage,
              e.Bounds.Left + (e.Bounds.Width - ThumbsBackGroundImage.Width) / 2,
              e.Bounds.Top
            );
        }
      }



      //  Item Image
      int iii = ThumbsLocation.X;
      // Centring uses the image list size: bounds 120 wide with 90-wide thumbnails give an offset
      // of 15. ThumbsLocation.X is used only when centring is off.
      if (ThumbsHorizontalCenter) iii = (e.Bounds.Width - ImgList_Doc.ImageSize.Width) / 2;
      int jjj = ThumbsLocation.Y;
      e.Graphics.DrawImage(
          ImgList_Doc.Images[e.ItemIndex],
          e.Bounds.Left + iii,
          e.Bounds.Top + jjj
        );


      //  Title
      Rectangle x = new Rectangle(
          e.Bounds.Left + TextMargin.Left, e.Bounds.Top + TextMargin.Top,
          e.Bounds.Width - TextMargin.Left - TextMargin.Right, e.Bounds.Height - TextMargin.Top - TextMargin.Bottom
        );
      // The text area is the item bounds shrunk by TextMargin; the title is drawn centred with a
      // light shadow in the control's font and colour, and trimmed with an ellipsis.
      string text = DataString.GetValue(ListView_Doc.Items[e.ItemIndex].Text, 1);
      Draw.TextWithShadow(
          e.Graphics,
          text,
          Font, ForeColor, Color.FromArgb(30, 0, 0, 0), 1,
          x, TTextAligment.Center, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter
        );
      this.ResumeLayout(false);
    }



    public event AddDocClickHandler AddDocClick;
    public delegate void AddDocClickHandler(object sender, EventArgs e);
    /// <summary>
    /// Raised after every add attempt that does not throw, whether or not the dialog was accepted;
    /// AfterAdd marks an actual insert.
    /// </summary>
    protected virtual void OnAddDocClick(EventArgs e) {
      AddDocClick?.Invoke(this, e);
    }
    private void MenuStrip_Img_Add_Click(object sender, EventArgs e) {
      bool ChangeImage = false;
      string Title = "";

      // Once the dialog is accepted, the temp image file is the source of both the thumbnail and
      // the full-size copy.
      if (CommonForm.Dialog.SelectImage.Show("", ref ChangeImage, ref Title)) {
        try {
          MemoryStream ms = new MemoryStream();
          // The thumbnail is fitted into ThumbsSize on a white background and stored as BMP bytes
          // in ImgMini.
          FormatImage.InRectImage(
            Color.White, ThumbsSize.Width, ThumbsSize.Height,
            Misc.GetTempImageFileName()
            )
            .Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
          byte[] bmpBytes = ms.GetBuffer();

          SQLiteCommand SqlCmd = new SQLiteCommand(
            "INSERT INTO DOCUMENTIMG([ImgMini], [Title], [Tag], [Id_Ref], [Id_File]) " +
                "VALUES (?, ?, " + Tag.ToString() + ", " + Id_Ref.ToString() + ", " + Id_File.ToString() +
                ")",
            DBConnection
            );
          SqlCmd.Parameters.Add(new SQLiteParameter("ImgMini", System.Data.DbType.Binary, bmpBytes.Length, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), null, System.Data.DataRowVersion.Current, bmpBytes));
          SqlCmd.Parameters.AddWithValue("Title", Title);
          SqlCmd.ExecuteNonQuery();
          SqlCmd.Dispose();

          // The new row's Id is looked up with the same Id_File, Id_Ref and Tag filter, and the
          // full image is copied under that Id.
          int Id = Command.GetLastId("DOCUMENTIMG", "Id_File=" + Id_File.ToString() + " AND Id_Ref=" + Id_Ref.ToString() + " AND Tag=" + Tag.ToString());
          File.Copy(
            Misc.GetTempImageFileName(),
            DBImage.GetImageFileName(Id, "Doc"),
            true
          );

          OnAfterAdd(new EventArgs());
        } finally {
          // The finally block reloads the list even when the insert or the copy throws; the
          // exception still propagates.
          RefreshData(-1);
        }
      }
      OnAddDocClick(e);
    }





    public event EditDocClickHandler EditDocClick;
    public delegate void EditDocClickHandler(object sender, EventArgs e);
    protected virtual void OnEditDocClick(EventArgs e) {
      EditDocClick?.Invoke(this, e);
    }
    private void MenuStrip_Img_Edit_Click(object sender, EventArgs e) {
      if (ReadOnly) return;
      bool ChangeImage = false;
      // Editing preloads the current title and passes the stored full-size file to the dialog.
      string Title = GetTitle();

      if (CommonForm.Dialog.SelectImage.Show(DBImage.GetImageFileName(GetId(), "Doc"), ref ChangeImage, ref Title)) {
        try {
          MemoryStream ms = new MemoryStream();
          FormatImage.InRectImage(
              Color.White, ThumbsSize.Width, ThumbsSize.Height,
              Misc.GetTempImageFileName()
            )
            .Save(ms, ImageFormat.Bmp);
          byte[] bmpBytes = ms.GetBuffer();
          string Sql = "";
          // Parameters bind by position, so ImgMini must be added before Title whenever its
          // placeholder is in the statement.
          if (ChangeImage) Sql = "ImgMini=?, ";
          SQLiteCommand SqlCmd = new SQLiteCommand(
            "UPDATE DOCUMENTIMG SET " + Sql + "Title=? WHERE Id=" + GetId().ToString(),
            DBConnection
          );
          // The thumbnail and the full-size file are replaced only when the dialog reports a
          // changed image; otherwise only the title is updated.
          if (ChangeImage) {
            SqlCmd.Parameters.Add(new SQLiteParameter("ImgMini", System.Data.DbType.Binary, bmpBytes.Length, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), null, System.Data.DataRowVersion.Current, bmpBytes));
            File.Copy(
              Misc.GetTempImageFileName(),
              DBImage.GetImageFileName(GetId(), "Doc"),
              true
            );
          }
          SqlCmd.Parameters.AddWithValue("Title", Title);
          SqlCmd.ExecuteNonQuery();
          SqlCmd.Dispose();
        } finally {
          // GetId is evaluated before RefreshData clears the list, so the edited item is selected
          // again.
          RefreshData(GetId());
        }
      }
      OnEditDocClick(e);
    }





    public event DeleteDocClickHandler DeleteDocClick;
    public delegate void DeleteDocClickHandler(object sender, EventArgs e);
    protected virtual void OnDeleteDocClick(EventArgs e) {
      DeleteDocClick?.Invoke(this, e);
    }
    private void MenuStrip_Img_Delete_Click(object sender, EventArgs e) {
      if (ReadOnly) return;
      if (MessageBox.Show("Souhaitez-vous supprimer le document '" + GetTitle() + "' ?",
                "Confirmation",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
        // The row and the file are removed before RefreshData, because GetId relies on the current
        // selection, which the reload replaces.
        Command.DeleteRecord("DOCUMENTIMG", GetId());
        if (File.Exists(DBImage.GetImageFileName(GetId(), "Doc"))) File.Delete(DBImage.GetImageFileName(GetId(), "Doc"));
        RefreshData(-1);
        OnAfterDelete(new EventArgs());
      }
      OnDeleteDocClick(e);
    }






    public event EventHandler AfterAdd;
    protected virtual void OnAfterAdd(EventArgs e) {
      AfterAdd?.Invoke(this, e);
    }
    public event EventHandler AfterDelete;
    protected virtual void OnAfterDelete(EventArgs e) {
      AfterDelete?.Invoke(this, e);
    }
    private void ListView_Doc_DoubleClick(object sender, EventArgs e) {
      MenuStrip_Img_Show_Click(sender, e);
    }
    private void MenuStrip_Img_Show_Click(object sender, EventArgs e) {
      // The viewer receives the full DataItems list and the selected index, not just the selected
      // item.
      CommonForm.Dialog.ViewDocumentImg.Show(GetTitle(), ListView_Doc.SelectedIndices[0], DataItems);
    }
    private void MenuStrip_Img_Save_Click(object sender, EventArgs e) {
      string FileName = GetTitle();
      FileName = CommonLib.Dialog.SaveImage(FileName);
      // An empty name from the save dialog skips the copy; an existing target is overwritten.
      if (FileName != "")
        File.Copy(DBImage.GetImageFileName(GetId(), "Doc"), FileName, true);
    }

    private void ListView_Doc_SelectedIndexChanged(object sender, EventArgs e) {
      ControlsState();
    }
    private void ListView_Doc_KeyPress(object sender, KeyPressEventArgs e) {
      ControlsState();
    }
    private void ListView_Doc_MouseUp(object sender, MouseEventArgs e) {
      BeginDrag = false;
      DragDrop = false;
    }
    private void ListView_Doc_MouseDown(object sender, MouseEventArgs e) {
      ControlsState();
    }
    private bool BeginDrag = false;
    private bool DragDrop = false;
    /// <summary>
    /// Left-button moves step through two flags, so the drag starts on the third move event with
    /// the button held. MouseUp clears both flags, and the payload carries the selected Id between
    /// "*GedImage#" and "#".
    /// </summary>
    private void ListView_Doc_MouseMove(object sender, MouseEventArgs e) {
      if (e.Button == MouseButtons.Left && DragDrop) {
        ListView_Doc.DoDragDrop("*GedImage#" + GetId().ToString() + "#", DragDropEffects.Copy);
        DragDrop = false;
      } else if (e.Button == MouseButtons.Left && BeginDrag && !DragDrop) {
        DragDrop = true;
      } else if (e.Button == MouseButtons.Left && !BeginDrag) {
        BeginDrag = true;
      }
    }





  }
}
