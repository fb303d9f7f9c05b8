using SLib;

namespace SharewareLib {
    /// <summary>
    /// Gestion de la clé d'enregistrement
    /// </summary>
    public class Key {

        /// <summary>
        /// Evaluation ou non ? Si serialkey n'est pas valide alors on est en version évaluation
        /// </summary>
        /// <returns>Retourne vrai (valeur par défaut), si la valeur de ASerialKey est invalide</returns>
        public static bool IsShareware() {

            // Evaluation is the default; only a freeware licence or a valid serial key clears it.
            bool Result=true;

            // Any licence other than Shareware counts as registered without looking at the key.
            if (AppLib.SoftwareDesc.SoftLicence==AppLib.TLicence.Shareware) {
                // Regarde si la clé est valide
                if (SLib.sk.IsValid(Data.SerialKey)==true) Result = false;

            }
            else Result = false; // Freeware


            return Result;

        }

        /// <summary>
        /// Sauvegarder une clé
        /// </summary>
        public static void Save(string ask) => SLib.sk.Save(ask);

        /// <summary>
        /// Charger la clé
        /// </summary>
        /// <returns>Retourne la clé enregistrée</returns>
        public static string Load() => SLib.sk.Load();
    }

}
