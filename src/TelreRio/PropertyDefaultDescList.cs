/*
 * Form that hosts a PropertyDescriptionList whose add, edit, delete and move buttons are handed to
 * it by the designer; on load the list is refreshed with -1 identifiers, and the Close button
 * shuts the form.
 */
using System;
using System.Windows.Forms;
using TelreRio.Components;

namespace TelreRio {
    public partial class PropertyDefaultDescList : Form {
        /// <summary>
        /// Stays true until List_Load has refreshed the list.
        /// </summary>
        bool Loading = true;

        public PropertyDefaultDescList() {
            InitializeComponent();
        }

        void List_Load(object sender, EventArgs e) {
            // charge l'image vide du defaut
            PropertyDescription.PropertyId = -1;
            // Both ids are -1, matching the PropertyId set just above.
            PropertyDescription.RefreshList(-1, -1);

            Loading = false;

            ControlsSize();
        }

        void ControlsState() {
        }

        private void Form_Resize(object sender, EventArgs e) {
            ControlsSize();
        }

        void ControlsSize() {
        }

        void Btn_Close_Click(object sender, EventArgs e) {
            Close();
        }

    }
}
