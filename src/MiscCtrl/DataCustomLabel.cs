/*
 * Shows a label whose text is read from the database by RefreshCtrl and lets the user edit it with
 * a double-click, after which the text is read again. The file key is AppData.Id_File when
 * UseFileId is set and -1 otherwise, for both the read and the edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataBaseLib;

namespace MiscCtrl {
    /// <summary>
    /// Label whose text is the custom label DataFieldName stored in CUSTOMLAB (for the current
    /// file when UseFileId, else the common row -1); a double-click edits it unless ReadOnly.
    /// </summary>
    public class DataCustomLabel : Label {

        bool _ReadOnly = false;

        bool _UseFileId = false;

        string _DataFieldName = "";

        [Description("Lecture seule")]
        public bool ReadOnly {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        [Description("Libellés propres au fichier courant")]
        public bool UseFileId {
            get { return _UseFileId; }
            set { _UseFileId = value; }
        }

        [Description("Nom du champ de CUSTOMLAB")]
        public string DataFieldName {
            get { return _DataFieldName; }
            set { _DataFieldName = value; }
        }

        /// <summary>
        /// The owner has to call this to load the text; it leaves Text unchanged in the designer,
        /// while the database is closed, or when DataFieldName is empty.
        /// </summary>
        public void RefreshCtrl() {
            if (!this.DesignMode && DB.Connection.DBIsOpen() && DataFieldName != string.Empty)
                Text = DBCustomLab.Get(DataFieldName, UseFileId ? AppLib.AppData.Id_File : -1);
        }

        /// <summary>
        /// The base call comes first so DoubleClick subscribers run before the edit; RefreshCtrl
        /// afterwards reads back the value the editor saved.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e) {
            base.OnDoubleClick(e);
            if (!this.DesignMode && DB.Connection.DBIsOpen() && !ReadOnly && DataFieldName != string.Empty) {
                CommonLib.Custom.LabelField.Edit(DataFieldName, UseFileId ? AppLib.AppData.Id_File : -1);
                RefreshCtrl();
            }
        }
    }
}
