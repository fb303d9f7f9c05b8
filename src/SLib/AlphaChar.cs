namespace SLib {
    /// <summary>
    /// Définit les caractères alphabétiques qui seront utilisés dans la création des clés d'enregistrement
    /// </summary>
    public class AlphaChar {

        /// <summary>
        /// The position of a letter here stands for a digit 0-9; GetData maps letters back with
        /// IndexOf.
        /// </summary>
        public static string SoftRef = "CEGKMQSWYZ"; // 10 caractères alphabétiques

    }

}
