using System;

namespace TelreRio
{
    /// <summary>
    /// Fonctions financières
    /// </summary>
    public class Financial
    {
        public class Bank
        {
            /// <summary>
            /// IBAN (format papier, par groupes de 4) : préfixe pays et clé, puis code banque,
            /// code guichet, numéro de compte et clé RIB. Vide si aucune coordonnée n'est saisie.
            /// </summary>
            public static string GetIBANString(string APrefix, string ABankCode, string ADeskCode, string AAccount, string ARIBKey)
            {
                string bban = (ABankCode + ADeskCode + AAccount + ARIBKey).Replace(" ", "");
                if (bban == string.Empty) return string.Empty;

                string iban = (APrefix + bban).ToUpper();
                string result = string.Empty;
                for (int i = 0; i < iban.Length; i += 4)
                    result += (result != string.Empty ? " " : "") + iban.Substring(i, Math.Min(4, iban.Length - i));
                return result;
            }
        }
    }
}
