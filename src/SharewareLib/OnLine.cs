using CommonLib;
using SLib;

namespace SharewareLib {

    /// <summary>
    /// Données informatiques en ligne et procédures / fonctions
    /// </summary>
    public class OnLine {

        /// <summary>
        /// Lance la page Web d'enregistrement de logiciel
        /// </summary>
        public static void Registration() {
            // The page opened is whatever Data.RegistrationUrl holds at call time.
            ProcessExe.Web(Data.RegistrationUrl);
        }

    }

}
