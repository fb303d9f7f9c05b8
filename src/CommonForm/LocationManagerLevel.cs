/*
 * Lets the user rename the five levels of the location tree and choose an icon for each, reading
 * and writing them in the LocationTreeLabel section under keys Level_1 to Level_5 for the current
 * AppData.Id_File. The Load handler fills the five edit controls, and the Ok handler writes every
 * label and icon back before closing with OK. Cancel closes without writing, so edits made in the
 * dialog are discarded.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class LocationManagerLevel : Form
    {
        //************************************************************************
        public LocationManagerLevel()
        {
            InitializeComponent();
        }

        //************************************************************************
        private void Category_Load(object sender, EventArgs e)
        {
            // Runs from the Load event wired in the designer, so the fields are filled before the
            // dialog first appears.
            LoadData();
            ControlsState();
        }

        //************************************************************************
        private void CategoryTree_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains activation, so focus returns to the level
            // 1 field every time, not only on first display.
            EditTextIconCtrl_Level1.Focus();
        }

        //************************************************************************
        private void Btn_Close_Click(object sender, EventArgs e)
        {
        }

        //************************************************************************
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Saving must come before setting DialogResult, because setting it closes a modal form
            // and the caller would then see OK before the values are stored.
            SaveData();
            this.DialogResult = DialogResult.OK;
        }

        //************************************************************************
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written here, so the stored labels and icons stay as they were when the
            // dialog opened.
            this.DialogResult = DialogResult.Cancel;
        }

        //************************************************************************
        // PRIVATE FUNCTIONS
        //************************************************************************
        private void ControlsState()
		{
		}

        //************************************************************************
        private void LoadData()
		{
            // Each read passes a built-in label as its last argument. The file id, section and key
            // match the ones SaveData uses, so renaming a key breaks the round trip.
            EditTextIconCtrl_Level1.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", "Lieux");
            EditTextIconCtrl_Level2.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", "Bâtiment");
            EditTextIconCtrl_Level3.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", "Etage");
            EditTextIconCtrl_Level4.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", "Pièce");
            EditTextIconCtrl_Level5.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", "Contenant");
            
            // Icons are read under the same keys as the labels, with an embedded image passed as
            // the last argument. The explicit Bitmap cast throws if the returned image is not a
            // Bitmap.
            EditTextIconCtrl_Level1.Icon = (System.Drawing.Bitmap)DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", CommonLib.Resources.GetImageResource("Resources.Images.Tree.place.png"));
            EditTextIconCtrl_Level2.Icon = (System.Drawing.Bitmap)DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", CommonLib.Resources.GetImageResource("Resources.Images.Tree.building.png"));
            EditTextIconCtrl_Level3.Icon = (System.Drawing.Bitmap)DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", CommonLib.Resources.GetImageResource("Resources.Images.Tree.level.png"));
            EditTextIconCtrl_Level4.Icon = (System.Drawing.Bitmap)DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", CommonLib.Resources.GetImageResource("Resources.Images.Tree.room.png"));
            EditTextIconCtrl_Level5.Icon = (System.Drawing.Bitmap)DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", CommonLib.Resources.GetImageResource("Resources.Images.Tree.container.png"));
        }

        //************************************************************************
        private void SaveData()
		{
            // A level's text and icon share one key, so keeping each key paired between these
            // calls and LoadData preserves the level numbering.
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", EditTextIconCtrl_Level1.Text);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", EditTextIconCtrl_Level2.Text);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", EditTextIconCtrl_Level3.Text);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", EditTextIconCtrl_Level4.Text);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", EditTextIconCtrl_Level5.Text);

            // The icon is written exactly as the edit control holds it, whether the user changed
            // it or it is still the one loaded from LoadData.
            DataBaseLib.BDObject.SetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", EditTextIconCtrl_Level1.Icon);
            DataBaseLib.BDObject.SetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", EditTextIconCtrl_Level2.Icon);
            DataBaseLib.BDObject.SetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", EditTextIconCtrl_Level3.Icon);
            DataBaseLib.BDObject.SetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", EditTextIconCtrl_Level4.Icon);
            DataBaseLib.BDObject.SetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", EditTextIconCtrl_Level5.Icon);
        }
    }
}
