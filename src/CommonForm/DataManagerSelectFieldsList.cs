/*
 * A settings dialog that lets the user pick keyword columns, sort columns and a query filter for
 * one object class, and stores each choice as a string. The caller fills the public fields before
 * showing the form. On load, the Type value picks the visible page and which sections get loaded.
 * On Ok, the same sections are read back from their controls and written under the same keys. Each
 * section is stored through DataBaseLib.BDObject, keyed by AppLib.AppData.Id_File, ObjClassName
 * and a section name ("Keyword", "Sort" or "Query").
 */
using System;
using System.Windows.Forms;


namespace CommonForm
{
    public partial class DataManagerSelectFieldsList : Form
    {

        /// <summary>
        /// Chooses which section is shown, loaded and saved; None handles all three sections.
        /// </summary>
        public Dialog.DataManagerSelectFieldsList.Type DlgType = Dialog.DataManagerSelectFieldsList.Type.None;

        /// <summary>
        /// Second part of every storage key, so each class keeps its own keyword, sort and query
        /// settings.
        /// </summary>
        public string ObjClassName = string.Empty;

        /// <summary>
        /// Field model given to all three list controls as their available-fields data.
        /// </summary>
        public string XmlDataBaseFieldsModelString = string.Empty;


        /// <summary>
        /// Passed as the fourth argument when reading the stored keyword selection; the sort and
        /// query defaults below are used the same way.
        /// </summary>
        public string DefaultKeywordFields = string.Empty;

        public string DefaultSortFields = string.Empty;

        public string DefaultQueryFields = string.Empty;

        // ------ CONSTRUCTEUR DE L'OBJET -------

        public DataManagerSelectFieldsList()
        {
            InitializeComponent();
        }


        private void Enter_Load(object sender, System.EventArgs e)
        {
            switch (DlgType)
            {
                case Dialog.DataManagerSelectFieldsList.Type.Keyword:

                    this.Text = "Mots clés";
                    break;

                case Dialog.DataManagerSelectFieldsList.Type.Sort:

                    this.Text = "Ordre de tri";
                    break;

                case Dialog.DataManagerSelectFieldsList.Type.Query:

                    this.Text = "Filtes (requête)";
                    break;

            }

            // The enum's integer value minus one selects the page, and PagesTabs holds Keyword,
            // Sort, Query in that order. For example, an enum value of 2 selects index 1, the Sort
            // page. With None the designer's page index of 0 is kept.
            if (DlgType != Dialog.DataManagerSelectFieldsList.Type.None)
                TabsPanelsCtrl.PageIndex = System.Convert.ToInt32(DlgType) - 1;

            // Hides the tab strip, so the page chosen above is the one displayed.
            TabsPanelsCtrl.ShowTabs = false;
            TabsPanelsCtrl.TabsWidth = 0;


            // Runs after the page is chosen, so the controls are filled before the user sees them.
            LoadData();
            ControlsState();
            ControlsSize();
        }


        private void Enter_Activated(object sender, System.EventArgs e)
        {

        }

        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }


        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Giving the button focus first lets a control that commits its edits on losing focus do
        /// so before SaveData reads it.
        /// </summary>
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            ((Control)sender).Focus();

            SaveData();

            // Setting DialogResult on a modal form closes it, and only after all selected sections
            // have been saved.
            DialogResult = DialogResult.OK;
        }

        private void ControlsState()
        {

        }

        private void ControlsSize()
        {

        }

        private void Ed_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// Mirrors SaveData with the same conditions, so any section loaded here is also the one
        /// written back on Ok.
        /// </summary>
        private void LoadData()
        {
            if (DlgType == Dialog.DataManagerSelectFieldsList.Type.Keyword || DlgType == Dialog.DataManagerSelectFieldsList.Type.None)
                LoadKeyword();

            if (DlgType == Dialog.DataManagerSelectFieldsList.Type.Sort || DlgType == Dialog.DataManagerSelectFieldsList.Type.None)
                LoadSort();

            if (DlgType == Dialog.DataManagerSelectFieldsList.Type.Query || DlgType == Dialog.DataManagerSelectFieldsList.Type.None)
                LoadQuery();
        }



        private void SaveData()
        {
            if (DlgType == Dialog.DataManagerSelectFieldsList.Type.Keyword || DlgType == Dialog.DataManagerSelectFieldsList.Type.None)
                SaveKeyword();

            if (DlgType == Dialog.DataManagerSelectFieldsList.Type.Sort || DlgType == Dialog.DataManagerSelectFieldsList.Type.None)
                SaveSort();

            if (DlgType == Dialog.DataManagerSelectFieldsList.Type.Query || DlgType == Dialog.DataManagerSelectFieldsList.Type.None)
                SaveQuery();
        }



        /// <summary>
        /// Both strings are assigned before Set(), which applies them to the control.
        /// </summary>
        private void LoadKeyword()
        {
            SelectKeywordListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;

            SelectKeywordListCtrl.XmlSelectedColumnsString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File,
                ObjClassName,
                "Keyword",
                DefaultKeywordFields);

            SelectKeywordListCtrl.Set();
        }


        private void SaveKeyword()
        {
            // Get() copies the control's current selection into XmlSelectedColumnsString before it
            // is stored under the same "Keyword" key that LoadKeyword reads.
            SelectKeywordListCtrl.Get();

            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File,
                                    ObjClassName,
                                    "Keyword",
                                    SelectKeywordListCtrl.XmlSelectedColumnsString);
        }


        private void LoadSort()
        {
            SelectSortListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;

            SelectSortListCtrl.XmlSelectedColumnsString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File,
                                                                            ObjClassName,
                                                                            "Sort",
                                                                            DefaultSortFields);

            SelectSortListCtrl.Set();
        }


        private void SaveSort()
        {
            SelectSortListCtrl.Get();

            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File,
                                                ObjClassName,
                                                "Sort",
                                                SelectSortListCtrl.XmlSelectedColumnsString);
        }


        private void LoadQuery()
        {
            EnterQueryListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;

            EnterQueryListCtrl.XmlQueryString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File,
                                                                            ObjClassName,
                                                                            "Query",
                                                                            DefaultQueryFields);

            EnterQueryListCtrl.Set();
        }


        private void SaveQuery()
        {
            // The query control exposes its result through XmlQueryString instead of
            // XmlSelectedColumnsString, and it is stored under the "Query" key.
            EnterQueryListCtrl.Get();

            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File,
                                                ObjClassName,
                                                "Query",
                                                EnterQueryListCtrl.XmlQueryString);
        }
    }
}
