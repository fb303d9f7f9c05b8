/*
 * Converts colors to and from semicolon-separated A;R;G;B text, shifts or flattens colors by
 * clamped channel arithmetic, and maps lowercase English color names to French labels through the
 * nested Name class. ARGBStringToColor and ColorToARGBString are inverses for four-part strings,
 * so a color written by one reads back unchanged through the other. The methods are static and
 * share no mutable state; the only shared data is the fixed French table, which Name.Get scans row
 * by row.
 */
using System;
using System.Drawing;

namespace GfxLib
{
    public class Colors
    {
        /// <summary>
        /// Converti une chaine sous la forme A;R;G;B en couleur
        /// </summary>
        /// <returns>Retourne une couleur</returns>
        public static Color ARGBStringToColor(string aARGBString)
        {
            // Splitting on ';' keeps empty pieces, so "1;;2;3" still counts as four parts, and the
            // empty piece makes Convert.ToInt32 throw a FormatException rather than fall through
            // to the transparent default.
            string[] S = aARGBString.Split(';');

            // Four parts are read in A, R, G, B order, so "128;255;0;0" gives half-transparent
            // red. Three parts are R, G, B with alpha forced to 255, so "0;0;255" gives opaque
            // blue. Any other count returns fully transparent black instead of throwing. Each
            // number must lie in 0–255, or Color.FromArgb throws an ArgumentException.
            if (S.Length == 4)
                return Color.FromArgb
                                       (
                                        Convert.ToInt32(S[0]),
                                        Convert.ToInt32(S[1]),
                                        Convert.ToInt32(S[2]),
                                        Convert.ToInt32(S[3])
                                       );
            else
                if (S.Length == 3)
                return Color.FromArgb
                                       (
                                        255,
                                        Convert.ToInt32(S[0]),
                                        Convert.ToInt32(S[1]),
                                        Convert.ToInt32(S[2])
                                       );
            else
                return Color.FromArgb(0, 0, 0, 0);
        }

        /// <summary>
        /// Converti une A;R;G;B en chaine texte
        /// </summary>
        /// <returns>Retourne une chaine de caractere representant la couleur :
        /// 255;255;255;255</returns>
        public static string ColorToARGBString(Color aColor)
        {
            // Alpha is written first to match the four-part branch of ARGBStringToColor; for
            // example, opaque pure red becomes "255;255;0;0".
            return aColor.A.ToString() + ";" + 
                   aColor.R.ToString() +";"+ 
                   aColor.G.ToString() +";"+ 
                   aColor.B.ToString();
        }

        /// <summary>
        /// Changer l'intensité d'un couleur +/-
        /// </summary>
        public static Color ChangeIntensity(Color AColor, int AValue)
        {
            // The same offset goes into all three channels, positive to lighten and negative to
            // darken. Sums are kept in int so that values past 0 or 255 can be clamped before the
            // color is built.
            int R = AColor.R + AValue;
            int G = AColor.G + AValue;
            int B = AColor.B + AValue;

            // Clamping is required because Color.FromArgb rejects channels outside 0–255. For
            // example, (10, 200, 250) with +20 gives (30, 220, 255), and with -20 gives (0, 180,
            // 230).
            if (R > 255) R = 255; if (G > 255) G = 255; if (B > 255) B = 255; 
            if (R < 0  ) R = 0  ; if (G < 0  ) G = 0  ; if (B < 0  ) B = 0  ;

            // Alpha passes through untouched, so only brightness changes and transparency is kept.
            return Color.FromArgb((int)AColor.A, R, G, B);
        }

        /// <summary>
        /// Ramene opacité 255 à un couleur
        /// </summary>
        public static Color NoTransparency(Color _Color)
        {
            // R, G and B are kept and alpha is replaced with 255, so a half-transparent color
            // comes back fully opaque.
            return Color.FromArgb(255, (int)_Color.R, (int)_Color.G, (int)_Color.B); 
        }

        #region Name

        /// <summary>
        /// Holds the name table and its lookup method; it has no instance state and is used only
        /// through static members.
        /// </summary>
        public class Name
        {
            /// <summary>
            /// Each row pairs a lowercase English key in column 0 with a French display label in
            /// column 1. Get compares keys with ordinal, case-sensitive equality, so callers must
            /// pass lowercase names. A key that is not in the table falls through to the language's
            /// generic custom label.
            /// </summary>
            private static string[,] FrenchColorName = new[,] { 
                        {"transparent","Transparent"},
                        {"aliceblue","Bleu alice"},
                        {"antiquewhite","Blanc antique"},
                        {"aqua","Vert d'eau"},
                        {"aquamarine","Bleu vert"},
                        {"azured","Bleu ciel"},
                        {"beige","Beige"},
                        {"bisque","Bisque"},
                        {"black","Noir"},
                        {"blanchedalmond","Amande blanchie"},
                        {"blue","Bleu"},
                        {"blueviolet","Bleu violet"},
                        {"brown","Brun"},
                        {"burlywood","Bois brut"},
                        {"cadetblue","Bleu cadet"},
                        {"chartreuse","Chartreuse"},
                        {"chocolate","Chocolat"},
                        {"coral","Corail"},
                        {"cornflowerblue","Bleu barbeau"},
                        {"cornsilk","Barbe de mais"},
                        {"crimson","Cramoisi"},
                        {"cyan","Cyan"},
                        {"darkblue","Bleu foncé"},
                        {"darkcyan","Cyan foncé"},
                        {"darkgoldenrod","Verge d'or foncé"},
                        {"darkgray","Gris foncé"},
                        {"darkgreen","Vert foncé"},
                        {"darkkhaki","Kaki foncé"},
                        {"darkmagenta","Magenta foncé"},
                        {"darkolivegreen","Vert olive foncé"},
                        {"darkorange","Orange foncé"},
                        {"darkorchid","Orchidee foncé"},
                        {"darkred","Rouge foncé"},
                        {"darksalmon","Saumon foncé"},
                        {"darkseagreen","Vert marin foncé"},
                        {"darkslateblue","Bleu ardoise foncé"},
                        {"darkslategray","Gris ardoise foncé"},
                        {"darkturquoise","Turquoise foncé"},
                        {"darkviolet","Violet foncé"},
                        {"deeppink","Rose soutenu"},
                        {"deepskyblue","Bleu ciel intense"},
                        {"dimgray","Gris pâle"},
                        {"dodgerblue","Bleute"},
                        {"firebrick","Brique feu"},
                        {"floralwhite","Blanc floral"},
                        {"forestgreen","Vert forêt"},
                        {"fuchsia","Fuchsia"},
                        {"gainsboro","Gainsborough (gris léger)"},
                        {"ghostwhite","Fantôme"},
                        {"gold","Or"},
                        {"goldenrod","Verge d'or"},
                        {"gray","Gris"},
                        {"green","Vert"},
                        {"greenyellow","Divers jaune"},
                        {"honeydew","Mielle"},
                        {"hotpink","Cuisse de nymphe émue"},
                        {"indianred","Rouge indien"},
                        {"indigo","Indigo"},
                        {"ivory","Ivoire"},
                        {"khaki","Kaki"},
                        {"lavender","Lavande"},
                        {"lavenderblush","Bleu lavande"},
                        {"lemonchiffon","Mousseline citron"},
                        {"lightbleu","Bleu clair"},
                        {"lightcoral","Corail clair"},
                        {"lightcyan","Cyan clair"},
                        {"lightgoldenrodyellow","Vert d'or jaunâtre"},
                        {"lightgreen","Vert clair"},
                        {"lightgrey","Gris clair"},
                        {"lightpink","Rose clair"},
                        {"lightsalmon","Saumon clair"},
                        {"lightseagreen","Vert marin clair"},
                        {"lightskyblue","Bleu ciel clair"},
                        {"lightslategray","Gris ardoise clair"},
                        {"lightsteelblue","Bleu acier clair"},
                        {"lightyellow","Jaune clair"},
                        {"lime","Tilleul"},
                        {"limegreen","Citron vert"},
                        {"linen","Limon"},
                        {"magenta","Magenta"},
                        {"maroon","Marron"},
                        {"mediumaquamarine","Bleu vert moyen"},
                        {"mediumblue","Bleu moyen"},
                        {"mediumorchid","Orchidée moyen"},
                        {"mediumpurple","Pourpre moyen"},
                        {"mediumseagreen","Vert marin moyen"},
                        {"mediumslateblue","Bleu ardoise moyen"},
                        {"mediumspringgreen","Vert printemps moyen"},
                        {"mediumturquoise","Turquoise moyen"},
                        {"mediumvioletred","Rouge violet moyen"},
                        {"midnightblue","Bleu nuit moyen "},
                        {"mintcrem","Creme de menthe"},
                        {"mistyrose","Rose fané"},
                        {"navajowhite","Blanc navajo"},
                        {"navy","Marine"},
                        {"oldlace","Vieille dentelle"},
                        {"olive","Olive"},
                        {"olivegrab","Olive terne"},
                        {"orange","Orange"},
                        {"orangered","Rouge orangé"},
                        {"orchid","Orchidée"},
                        {"palegodenrod","Verge d'or pâle"},
                        {"palegreen","Vert pâle"},
                        {"paleturquoise","Turquoise pale"},
                        {"palevioletred","Rouge violet pale"},
                        {"papayawhip","Mousse a la papaye"},
                        {"peachpuff","Fleur de pêcher"},
                        {"peru","Perou"},
                        {"pink","Rose"},
                        {"plum","Prune"},
                        {"powderblue","Bleu léger"},
                        {"purple","Pourpre"},
                        {"red","Rouge"},
                        {"rosybrown","Brun rose"},
                        {"royalblue","Bleu roi"},
                        {"saddlebrown","Brun selle"},
                        {"salmon","Saumon"},
                        {"saldybrown","Brun sable"},
                        {"seagreen","Vert marin"},
                        {"seashell","Coquillage"},
                        {"sienna","Terre de sienne"},
                        {"silver","Argent"},
                        {"skyblue","Bleu ciel"},
                        {"slateblue","Bleu ardoise"},
                        {"slategray","Gris ardoise"},
                        {"snow","Neige"},
                        {"springgreen","Vert printemps"},
                        {"steelblue","Bleu acier"},
                        {"tan","Tan"},
                        {"teal","Sarcelle"},
                        {"thistle","Chardon"},
                        {"tomato","Tomate"},
                        {"turquoise","Turquoise"},
                        {"violet","Violet"},
                        {"wheat","Froment"},
                        {"white","Blanc"},
                        {"whitesmoke","Fumée blanche"},
                        {"yellow","Jaune"},
                        {"yellowgreen","Jaune vert"}
            };

            /// <summary>
            /// Recupere le nom français d'une couleur a partir du nom anglais
            /// </summary>
            public static string Get(CommonType.Language.Item aLanguage, string aName)
            {
                // The empty string marks "not found", so the fallback step below can tell whether
                // any row matched.
                string R = "";

                // Only a language with a table assigns T; for any other language T stays null and
                // the scan is skipped.
                string[,] T = null;

                switch (aLanguage)
                {
                    case CommonType.Language.Item.French:
                        T = FrenchColorName; break;
                }

                // Rows are scanned in order up to GetLength(0). The first row whose key equals
                // aName supplies the label, and break stops the search there.
                if (T != null)
                    for (int I = 0; I < T.GetLength(0); I++)
                        if (T[I, 0] == aName)
                        {
                            R = T[I, 1];
                            break;
                        }

                // R is still empty here when the name is absent or the language has no table.
                // French then gets "Personnalisé", English gets "Custom", and any other language
                // value returns the empty string. For example, Get(French, "red") returns "Rouge",
                // while Get(English, "red") returns "Custom" because English has no table.
                if (R == "")
                {
                    switch (aLanguage)
                    {
                        case CommonType.Language.Item.French:
                            R = "Personnalisé";
                            break;
                        case CommonType.Language.Item.English:
                            R = "Custom";
                            break;
                    }
                }

                return R;
            }
        }
        #endregion

    }
}
