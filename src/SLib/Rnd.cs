using System;

namespace SLib {

    /// <summary>
    /// Génération de sections aléatoires
    /// </summary>
    public class Rnd {

        /// <summary>
        /// Génère une section de 25 chiffres aléatoires
        /// </summary>
        /// <returns>Retourne une section de 25 chiffres aléatoires</returns>
        public static string Get15K() {
            string Result = "";

            int Cpt = 0;
            System.Random Rnd = new System.Random(DateTime.Now.Millisecond);
            // Twenty-five characters in five groups of five joined by hyphens, 29 characters in
            // all.
            for (int i = 1; i <= 25; i++) {
                Cpt++;
                Result += Rnd.Next(0, 9).ToString();
                // Faire un tiret après 5 chiffres
                if (Cpt == 5 && i != 25) {
                    Cpt = 0;
                    Result += "-";
                }
            }

            return Result;
        }

        /// <summary>
        /// Génère une section de 25 caractères alphanum aléatoires
        /// </summary>
        /// <returns>Retourne une section de 25 caractères alphanum aléatoires</returns>
        public static string GetAlphaNum15K() {
            string Result = "";

            string Alpha = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

            int Cpt = 0;
            System.Random Rnd = new System.Random(DateTime.Now.Millisecond);
            for (int i = 1; i <= 25; i++) {
                Cpt++;

                // Values below 10 give the digit itself; values from 10 give the letter at that
                // index of Alpha.
                int x = Rnd.Next(0, 25);
                if (x < 10)
                    Result += x.ToString(); // Chiffre
                else Result += Alpha[x].ToString(); // Alpha

                // Faire un tiret après 5 chiffres
                if (Cpt == 5 && i != 25) {
                    Cpt = 0;
                    Result += "-";
                }
            }

            return Result;
        }

    }

}
