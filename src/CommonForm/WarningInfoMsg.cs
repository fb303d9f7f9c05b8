/*
 * Shows a warning dialog whose title, message and checkbox visibility come from public fields set
 * before loading; the checkbox state is loaded from, and saved back to, a registry value under the
 * application's Config\Properties key.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class WarningInfoMsg : Form
    {
        public String Title = String.Empty;
        public String Info = String.Empty;
        /// <summary>
        /// An empty string skips both the registry read on load and the write on Ok.
        /// </summary>
        public string CheckBoxRegistryKey = "HideInfoMsg";
        public bool CheckBoxVisible = true;

        public WarningInfoMsg()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            Text = Title;
            this.Lab_Info.Text = Info;
            CheckBox_Hide.Visible = CheckBoxVisible;

            if (CheckBoxRegistryKey != String.Empty)
                CheckBox_Hide.Checked = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", CheckBoxRegistryKey, false);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Saved only on Ok, so closing the dialog another way keeps the stored value.
            if (CheckBoxRegistryKey != String.Empty)
                RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", CheckBoxRegistryKey, CheckBox_Hide.Checked);

            Close();
        }
    }
}
