using System;
using System.IO;

namespace SLib {

    public class pk {

        /// <summary>
        /// Maps a digit to an offset from 1 to 4: 0,4,8 give 1; 1,5,9 give 2; 2,6 give 3; 3,7 give
        /// 4; any other value gives 1.
        /// </summary>
        public static int P14(int aN) {
            int Result = 1;

            if (aN == 0 || aN == 4 || aN == 8) Result = 1;
            else
            if (aN == 1 || aN == 5 || aN == 9) Result = 2;
            else
            if (aN == 2 || aN == 6) Result = 3;
            else
            if (aN == 3 || aN == 7) Result = 4;

            return Result;

        }

        /// <summary>
        /// Code une chaine : les chiffres deviennent des lettres, les lettres des chiffres
        /// </summary>
        /// <param name="aStr">chaine à coder</param>
        /// <returns>Retourne la chaine codée, vide en cas d'erreur</returns>
        public static string ReverseCharNum(string aStr) {
            string Result = aStr;
            // Digits and letters swap through these tables by position: a digit indexes Num, a
            // letter's alphabet index selects from Alp.
            string Num = "ADFJLPRUWX";                   // codage des digits
            string Tab = "0123456789";                    // ordre normal des digits
            string Psl = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";   // Ordre normal de l'alphabet
            string Alp = "01234567890123456789345679"; // codage des lettres

            try {
                for (int i = 0; i <= aStr.Length - 1; i++) {
                    if (CommonLib.Strings.IsNumeric(aStr[i].ToString())) {
                        Result = CommonLib.Strings.ReplaceChar(Result, i, Num[System.Convert.ToInt32(aStr[i].ToString())].ToString());
                    }
                    else {
                        Result = CommonLib.Strings.ReplaceChar(Result, i, Alp[CommonLib.Strings.GetIndexFromAlphaChar(aStr[i].ToString(), false)].ToString());
                    }
                }
            }
            catch (Exception) {
                // Any exception while mapping drops the whole result and returns an empty string,
                // not a partial one.
                Result = String.Empty;
            }

            return Result;
        }

        /// <summary>
        /// Génère une clé en fonction des infos du disque
        /// </summary>
        public static string Get() {
            string Result = "";

            // Hyphens sit at 5, 11, 17 and 23, so group i starts at (i-1)*6.
            string Mask = "*****-*****-*****-*****-*****";
            string Drv = "C";

            // Extraction de l'unité du répertoire des applications
            try {
                // Only the drive letter of the executable's folder is kept, C being used when it
                // cannot be read.
                Drv = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)[0].ToString();
            }
            catch (Exception) {
                Drv = "C";
            }

            // Assure qu'un caractère alphabétique est extrait, si ce n'est pas la cas, on prend C pour unité par défaut
            try {
                if (!CommonLib.Strings.IsLetter(Drv)) Drv = "C";
            }
            catch (Exception) {
                Drv = "C";
            }

            // ValeurS par défaut
            string Size = "AZE";
            string Space = "369436389376";
            string Type = "3";
            string VSeria = "WW0UALAX";

            // Recueille les infos sur le disque indiqué par Drv
            try {
                // A failure anywhere in the disk query falls back to every default in the outer
                // catch.
                System.Management.ManagementObject MO = new System.Management.ManagementObject("Win32_LogicalDisk.deviceid=\"" + Drv + ":\"");
                MO.Get();
                String s = "";
                String t = "";

                try {
                    t = MO.GetPropertyValue("Size").ToString();
                    Space = t;

                    // Somme de la taille + numéro disque codé
                    Size = ReverseCharNum(CommonLib.Strings.Format.Size(CommonLib.Strings.NumberSum(Space).ToString("000"), 3, "0"));
                }
                catch (Exception) // Mettre une valeur par défaut
                {
                    // Space and Size are reset together so they come from the same default.
                    Size = "AZE";
                    Space = "369436389376";
                }

                s += "DiskSize:" + Space + "\r\n";
                s += "SizeSum:" + Size + "\r\n";
                s += "\r\n";

                try {
                    t = MO.GetPropertyValue("DriveType").ToString();
                    // Only the first character of DriveType is kept.
                    Type = t.Substring(0, 1); // Extraire le premier digit
                }
                catch
                {
                    Type = "3"; // Mettre une valeur par défaut
                }

                s += Type + "\r\n";

                try {
                    t = MO.GetPropertyValue("VolumeSerialNumber").ToString().Replace("-", "");
                    // The hyphen-free serial is brought to eight characters with "0" before
                    // encoding.
                    VSeria = ReverseCharNum(CommonLib.Strings.Format.Size(t.Replace("-", ""), 8, "0"));
                }
                catch (Exception) // Mettre une valeur par défaut
                {
                    VSeria = "WW0UALAX";
                }

                s += t + "\r\n";

                s += "VolumeSerialNumber:" + VSeria + "\r\n";

            }
            catch (Exception) { // valeurs par défaut
                Size = "AZE";
                Space = "369436389376";
                Type = "3";
                VSeria = "WW0UALAX";
            }

            /* Ajout du marqueur (issu de la référence) */
            string Ch = AlphaChar.SoftRef;

            /* Préparation du CODE à 25 caractères */
            for (int i = 1; i <= 5; i++) {
                // Groups start at 0, 6, 12, 18 and 24; each opens with an offset from P14 and
                // carries the marker that many places later, e.g. offset 4 puts it at j+4.
                int j = (i - 1) * 6;
                // Space needs at least five digits, and AppLib.SoftwareDesc.SoftRef at least six,
                // its characters 1-5 being digits that index AlphaChar.SoftRef.
                int p = P14(System.Convert.ToInt32(Space[i - 1].ToString()));
                Mask = CommonLib.Strings.ReplaceChar(Mask, j, p.ToString());
                Mask = CommonLib.Strings.ReplaceChar(Mask, (j) + (p), Ch.Substring(System.Convert.ToInt32(AppLib.SoftwareDesc.SoftRef.Substring(i, 1)), 1));
            }
            Result = Mask;
            string Alp = Rnd.GetAlphaNum15K(); // Caractères aléatoires

            for (int i = 0; i <= Mask.Length - 1; i++) {
                if (Mask[i] == '*') Mask = CommonLib.Strings.ReplaceChar(Mask, i, Alp[i].ToString());
            }
            
            // Préparation de la base Type+Size+Serial, complétée par le prix, la base de données et le sous-titre
            string s1 = Size.Insert(1, Type) + VSeria;
            // Three copies of the base, each with one character inserted (at 4, 8 and 11), are
            // concatenated into 39 characters.
            s1 = s1.Insert(4, AppLib.SoftwareDesc.SoftPriceEuro[0].ToString())
                + s1.Insert(8, AppLib.SoftwareDesc.SoftDataBaseFileName[0].ToString().ToUpper())
                + s1.Insert(11, AppLib.SoftwareDesc.SoftSubTitle[0].ToString().ToUpper());

            int sI = 0;
            for (int i = 0; i <= Result.Length - 1; i++) {
                // Only 15 '*' slots remain (25 minus 5 offsets and 5 markers), so only the first
                // 15 characters of s1 are placed.
                if (Result[i] == '*' && sI < s1.Length) { Result = CommonLib.Strings.ReplaceChar(Result, i, s1[sI].ToString()); sI++; }
            }
            return EncryptionLib.CryptoString.EnCrypt(Result);
        }

        /// <summary>
        /// Retourne une ASerialKey sous la forme d'un document XML
        /// </summary>
        public static string GetData(string apk) => GetData(apk, true);
        /// <summary>
        /// Reads the layout built by Get: the digit at 6k is the offset of the marker for group k.
        /// </summary>
        public static string GetData(string apk, bool aUnCrypt) {
            string Result = "";

            string cpk = apk;

            if (aUnCrypt) cpk = EncryptionLib.CryptoString.UnCrypt(apk);

            string Alpha = AlphaChar.SoftRef;
            // The decoded key must be at least 29 characters with a digit at 0, 6, 12, 18 and 24.
            string[] psRef = new string[] {
                cpk[System.Convert.ToInt32(cpk[0].ToString())].ToString(),
                cpk[System.Convert.ToInt32(cpk[6].ToString()) + 6].ToString(),
                cpk[System.Convert.ToInt32(cpk[6*2].ToString()) + 6*2].ToString(),
                cpk[System.Convert.ToInt32(cpk[6*3].ToString()) + 6*3].ToString(),
                cpk[System.Convert.ToInt32(cpk[6*4].ToString()) + 6*4].ToString()};

            string s = string.Concat(psRef);
            for (int i = 0; i <= s.Length - 1; i++) {
                s = CommonLib.Strings.ReplaceChar(s, i, Alpha.IndexOf(s[i]).ToString());
            }

            s = "1" + s; // Le premier digit doit être différent de 0.

            // Takes the second character of each of the five groups.
            string[] p = new string[] { cpk[2].ToString(), cpk[8].ToString(), cpk[14].ToString(), cpk[20].ToString(), cpk[26].ToString() };
            string s1 = string.Concat(p);

            Result = "<Data>\n" +
                      "<Key name='pk'>\n" + 
                      "<SoftRef>" + s + "</SoftRef>\n" +
                      "<CommonChar>" + s1 + "</CommonChar>\n" +
                      "</Key>\n" + 
                     "</Data>";

            return Result;
        }

    }
}
