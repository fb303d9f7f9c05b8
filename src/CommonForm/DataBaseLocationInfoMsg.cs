/*
 * Shows a dialog with the database directory path and a checkbox for hiding this message in
 * future. On load, the label gets the path and the checkbox takes its state from a registry flag.
 * Clicking Ok writes the checkbox state back to that flag and then closes the form.
 */
using System.Windows.Forms;

namespace CommonForm {
    public partial class DataBaseLocationInfoMsg : Form {
        private ToolTip ToolTips;
        private ContextMenuStrip MenuStrip_Grid_Estimate;
        private ToolStripMenuItem MenuStrip_Grid_Estimate_Edit;
        private ToolStripMenuItem MenuStrip_Grid_Estimate_BookDocumentLifeCycle;
        private Panel Pan_Bottom;
        private CheckBox CheckBox_Hide;
        private MiscCtrl.SimpleImage simpleImage1;
        private MiscCtrl.LabelPlus labelPlus1;
        private Button Btn_Ok;
        private MiscCtrl.LabelPlus Lab_DataBaseLocation;
        private MiscCtrl.LabelPlus labelPlus2;

        public DataBaseLocationInfoMsg() {
            InitializeComponent();
        }

        private void Enter_Load(object sender, System.EventArgs e) {
            Lab_DataBaseLocation.Text = AppLib.Path.DataBase();
            CheckBox_Hide.Checked = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "HideDataBaseLocationInfoMsg", false);
        }

        private void Btn_Ok_Click(object sender, System.EventArgs e) {
            // The key path and value name must match those read in Enter_Load, or the saved choice
            // would not show up the next time the form loads.
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "HideDataBaseLocationInfoMsg", CheckBox_Hide.Checked);
            Close();
        }
    }
}
