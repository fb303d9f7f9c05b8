namespace SharewareLib {
    /// <summary>
    /// Gestion de la version démo
    /// </summary>
    public class Demo {

        /// <summary>
        /// Tables dont l'ajout peut être limité
        /// </summary>
        public enum Types { AGENDA };

        /// <summary>
        /// // Gestion de l'affichage du menu 'Enregistrement en ligne'
        /// </summary>
        /// <param name="AMenu"></param>
        public static void Menu(System.Windows.Forms.ToolStripMenuItem AMenu) {
            // The online registration menu is visible only in evaluation mode.
            if (Key.IsShareware() == true) { // On est en version évaluation
                AMenu.Visible = true;
            }
            else { // On est en version enregistré
                AMenu.Visible = false;
            }
        }

        /// <summary>
        /// Peut ajouter un enregistrement (version évaluation)
        /// </summary>
        /// <returns>Retourne vrai s'il est possible d'ajouter un enregistrement, sinon faux</returns>
        public static bool CanAdd() => CanAdd(0);

        public static bool CanAdd(int _Index) {
            bool Result = false; // Résultat par défaut

            // Rows are counted by selecting every Id of the table; _Index must be a valid position
            // in Data.Limitation.
            int RecordCount = DataBaseLib.DB.Tools.RecordCount("SELECT Id FROM " + Data.Limitation[_Index].TableName);
            // The cap is reached at MaxRecord: with 50, adding is allowed while fewer than 50 rows
            // exist.
            if (RecordCount >= Data.Limitation[_Index].MaxRecord) Result = false;
            else Result = true;

            return Result;
        }

        /// <summary>
        /// Seule une table présente dans Data.Limitation est limitée
        /// </summary>
        public static bool CanAdd(Types _Type) {
            bool Result = true;
            for (int i = 0; i < Data.Limitation.Length; i++)
                if (Data.Limitation[i].TableName == _Type.ToString()) Result = CanAdd(i);
            return Result;
        }

        /// <summary>
        /// Message prévenant que c'est impossible d'ajouter
        /// </summary>
        public static void NotCanAddMsg() => NotCanAddMsg(0);

        public static void NotCanAddMsg(Types _Type) => NotCanAddMsg(0);

        public static void NotCanAddMsg(int _Index) {
            string p = "";

            // Every limitation is listed with its full text, " par dossier" kept, joined by ", "
            // and a final " et ".
            for (int i = 0; i < Data.Limitation.Length; i++) {
                if (i > 0 && i == Data.Limitation.Length - 1) p += " et ";
                else
                    if (i > 0) p += ", ";
                p += Data.Limitation[i].MaxRecord.ToString() + " " + Data.Limitation[i].Text;
            }
            System.Windows.Forms.MessageBox.Show("Cette version standard ne vous permet de saisir que " + p + "."
                                                 , "Avertissement", System.Windows.Forms.MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

    }

}
