/*
 * Edits a single USERFILE record: its title, an encrypted password, a comment and a thumbnail
 * image. On load it either opens the record named by Id_UserFile or, when that is -1, inserts an
 * empty record and fills in default fields. LoadData then copies the fields into the editors, and
 * Ok runs SaveData followed by Post. Closing without OK after an insert deletes that inserted
 * record.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;
using EncryptionLib;

namespace CommonForm {
  public partial class EnterUserFile : Form {

    #region VARIABLES GLOBALES

    #region Variables Publiques
    /// <summary>
    /// -1 asks Load to create a new record, and Load then replaces it with the new id; set it
    /// beforehand to edit an existing record.
    /// </summary>
    public int Id_UserFile = -1;
    #endregion

    #region Variables Privées
    /// <summary>
    /// True only when Load inserted the record, so that FormClosing knows to remove it if it was
    /// never confirmed.
    /// </summary>
    bool Add = false;
    string ImgFileName = string.Empty;
    #endregion

    QueryDataSet Query_UserFile = new QueryDataSet();

    #endregion


    #region CONSTRUCTEURS

    public EnterUserFile() {
      InitializeComponent();
    }

    #endregion


    #region EVENEMENTS

    private void Enter_Load(object sender, System.EventArgs e) {

      if (Id_UserFile == -1) {
        Add = true;
        Id_UserFile = Tools.AddNewEmptyRecord("USERFILE");
      }

      Query_UserFile.Sql.Lines.Add("SELECT * FROM [USERFILE] WHERE [USERFILE].[Id]=" + Id_UserFile.ToString());
      Query_UserFile.Open();

      if (Add) {
        Query_UserFile.SetField("Img", null);
        Query_UserFile.SetField("Add_Date", DateTime.Now);
        Query_UserFile.SetField("AutoOpen", false);
        Query_UserFile.SetField("Delete", false);
        // The IdKey column is optional, so the GUID is written only when the table has it.
        if (Tools.ColumnExistInTable("USERFILE", "IdKey"))
          Query_UserFile.SetField("IdKey", Guid.NewGuid().ToString());
      }
      LoadData();

      Thumbs_Image.Tag = "";
      // Full-size image path built from the table name and the id; SaveData deletes or replaces
      // the file at this path.
      ImgFileName = DataBaseLib.Location.ImageFileName(UserFile.ToString(), Id_UserFile, false);
      Thumbs_Image.ImgFileName = ImgFileName;

      ControlsState();
      ControlsSize();
    }

    private void Enter_Activated(object sender, System.EventArgs e) {
      Ed_Title.Focus();
    }

    private void Enter_FormClosing(object sender, FormClosingEventArgs e) {
      // Any close other than OK, including the title-bar button, drops the inserted record;
      // changes to an existing record are just not posted.
      if (this.DialogResult != DialogResult.OK && Add) {
        UserFile.Delete(Id_UserFile, false);
      }
      Query_UserFile.Dispose();
    }

    private void Btn_Cancel_Click(object sender, System.EventArgs e) {
      this.DialogResult = DialogResult.Cancel;
    }

    private void Btn_Ok_Click(object sender, System.EventArgs e) {
      ((Control)sender).Focus();

      SaveData();
      Query_UserFile.Post();
      this.DialogResult = DialogResult.OK;
    }

    #region Gestion des contrôles

    private void ControlsState() {
      // Ok, and Close, which shares its handler, need a non-empty title.
      if (Ed_Title.Text == "") {
        Btn_Ok.Enabled = false;
      } else {
        Btn_Ok.Enabled = true;
      }

      Btn_Close.Enabled = Btn_Ok.Enabled;
    }

    private void ControlsSize() {
    }

    #endregion


    #region QueryChange

    private void Ed_TextChanged(object sender, System.EventArgs e) {
      Thumbs_Image.ImgText = Ed_Title.Text;
      ControlsState();
    }

    #endregion


    #region Fonctions de chargement et de sauvegarde des données

    private void LoadData() {

      Ed_Title.Text = Query_UserFile.GetField("Title").ToString();
      Ed_Password.Text = CryptoString.UnCrypt(Query_UserFile.GetField("Password").ToString());
      Ed_Comment.Text = Query_UserFile.GetField("Comment").ToString();

      try {
        // A DBNull or zero-length Img leaves the thumbnail at its default image.
        if (Query_UserFile.GetField("Img") != DBNull.Value && ((byte[])Query_UserFile.GetField("Img")).Length != 0)
          Thumbs_Image.Image = System.Drawing.Image.FromStream(new MemoryStream((byte[])Query_UserFile.GetField("Img")));
      } catch (Exception e) {
        MessageBox.Show("Erreur: " + e.Message);
      }
    }

    private void SaveData() {

      Query_UserFile.SetField("Title", Ed_Title.Text);
      Query_UserFile.SetField("Password", CryptoString.EnCrypt(Ed_Password.Text));
      Query_UserFile.SetField("Comment", Ed_Comment.Text);

      try {
        // Tag is set to "" in Load, and "" means no image change; "-" clears Img; any other value
        // is passed as the source when copying the full-size image.
        if (Thumbs_Image.Tag.ToString().Length != 0) {
          if (File.Exists(ImgFileName))
            File.Delete(ImgFileName);

          if (Thumbs_Image.Tag.ToString() == "-") {
            Query_UserFile.SetField("Img", null);
          } else {
            Query_UserFile.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));
            DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
          }
        }
      } catch (Exception e) {
        MessageBox.Show("Erreur: " + e.Message);
      }

      // Still set if the image step failed, because that exception is caught above.
      Query_UserFile.SetField("Mod_Date", DateTime.Now);
    }

    #endregion

    #endregion
  }
}
