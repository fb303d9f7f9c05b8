using System;
using AppLib;

namespace SharewareLib {

    /// <summary>
    /// Données constantes
    /// </summary>
    public class Data {
        /// <summary>
        /// Every reader of this array indexes element 0, so it must hold at least one entry before
        /// any caller runs.
        /// </summary>
        public static LimitationStruct[] Limitation; // Limitations de la version évaluation

        /// <summary>
        /// Texte décrivant les limitations de la version standard
        /// </summary>
        public static string GetSharewareInfoString(int AMaxRecord, string AText) {
            // The first limitation opens the list, with " par dossier" removed from each text,
            // e.g. three entries give "A, B et C".
            string p = Limitation[0].MaxRecord.ToString() + " " + Limitation[0].Text.ToString().Replace(" par dossier", "");

            if (Limitation.Length > 1) {
                for (int i = 1; i <= Limitation.Length - 1; i++) {
                    // The last entry is preceded by " et " and every other one by ", ".
                    if (i == Limitation.Length - 1) p += " et ";
                    else p += ", ";
                    p += Limitation[i].MaxRecord.ToString() + " " + Limitation[i].Text.ToString().Replace(" par dossier", "");
                }
            }

            return "Ce logiciel n'est pas limité dans le temps, par contre vous ne pourrez saisir que " + p + " avec la version standard. ";
        }

        public static string SoftwareName = String.Empty;   // Nom du logiciel
        public static string SoftwareVersion = string.Empty;   // Version du logiciel
        public static string Price = String.Empty;                 // Prix en euros
        public static string RegistrationUrl = "www.shareware-vendor.example";              // Url d'enregistrement

        public static char[] csk = new char[17];

        public static int TimeCount = 600; // Durée avant affichage des dialogues incitant à l'achat en fin d'évaluation

        public static string SerialKey = "";

    }

}
