/*
 * Manages rent index values stored in the RENTINDEX table: it downloads a zipped series, parses
 * its CSV rows and inserts only the quarters not yet stored, then reads values back for display.
 * Update wraps Download with a confirmation, a connectivity check, a wait form and a result
 * message. Rows are keyed by index type, quarter and year, so GetValue and GetStringValue read the
 * same rows that Download writes. Type.Item is stored as its integer value in IndexType and in
 * every query filter.
 */
using System;
using System.Net;
using System.Windows.Forms;
using CommonLib;
using static CommonLib.Messages;
using NetLib;
using static DataBaseLib.DB;
using CompressLib;

namespace TelreRio
{
    /// <summary>
    /// Classe utilitaire de gestion des indices des loyers
    /// </summary>
    public class Index
    {
        #region Interfaces

        /// <summary>
        /// Affiche la liste des indices
        /// </summary>
        /// <returns>Vrai en cas de succès, Faux sinon</returns>
        public static bool ListDlg()
        {
            bool lResult = false;
            // The list form is shown modally and disposed as soon as it closes; the returned flag
            // is never changed from its initial value.
            IndexList lFrm = new IndexList();
            lFrm.ShowDialog();
            lFrm.Dispose();
            return lResult;
        }

        #endregion

        #region Libellés

        /// <summary>
        /// Récupère le libellé du trimestre indiqué
        /// </summary>
        /// <param name="AQuarter">trimestre</param>
        /// <returns>chaine de caractère indiquant le trimestre</returns>
        public static string GetQuarterString(int AQuarter)
        {
            // Quarter 1 gives "1er trimestre" and any other number gives the "ème" suffix, so 3
            // gives "3ème trimestre".
            return AQuarter.ToString()  + (AQuarter == 1 ? "er" : "ème") + " trimestre";
        }

        #endregion

        #region Téléchargements

        #region IRL

        /// <summary>
        /// Met les listes en ligne à jour
        /// </summary>
        /// <param name="AParentForm">Fenêtre parent</param>
        /// <returns>nombre d'éléments mis à jour</returns>
        public static int Update(Form AParentForm)
        {
            // Stays 0 when the user declines or no connection is found, so callers cannot tell
            // those cases from "nothing new".
            int lResult = 0;
            if (MessageBox.Show("Confirmez-vous la recherche de nouveau indices en ligne et la mise à jour des listes ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (Internet.IsConnected())
                {
                    Wait lWaitFrm = new Wait("Quelques instant, SVP ...", AParentForm);
                    // Only the IRL series is fetched here, even though the confirmation speaks of
                    // lists.
                    lResult = Index.Download(Index.Type.Item.IRL);
                    // The wait form is closed before any message box, so it never stays on screen
                    // behind the result dialog.
                    lWaitFrm.Hide();
                    lWaitFrm.Dispose();
                    if (lResult > 0)
                    {
                        string lMsg = " nouvelles valeurs ont été ajoutées.";
                        // The singular wording is used only for exactly one added value; any count
                        // of two or more gets the plural.
                        if (lResult == 1) lMsg = " nouvelle valeur a été ajoutée.";
                        lMsg = lResult.ToString() + lMsg;
                        MessageBox.Show("Mise à jour effectuée. " + lMsg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else MessageBox.Show("Il n'y a pas de nouvelles valeurs.\r\n La liste des indices est à jour.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else MessageBox.Show("Vous devez être connecté à internet pour télécharger les nouveaux indices.", "Connexion impossible", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lResult;
        }

        /// <summary>
        /// Télécharge les valeurs de l'indice et ajoute en bdd celles qui n'y sont pas encore
        /// </summary>
        /// <param name="AIndexType">Type d'index de la bdd</param>
        /// <returns>nombre de valeurs ajoutées</returns>
        public static int Download(Index.Type.Item AIndexType)
        {
            int lResult = 0;
            // The archive and its extracted files share one temp subfolder, which is created if
            // missing and reused on later calls.
            string lInseeTempFolder = System.IO.Path.GetTempPath() + "\\insee";
            Directories.CreateIfNotExist(lInseeTempFolder);
            WebClient lWebClient = new WebClient();
            // A failing download or extraction is not caught in this method, so the exception
            // reaches the caller.
            lWebClient.DownloadFile("https://www.bdm.insee.fr/bdm2/exporterSeries.action?idbank=001515333&liste_formats=txt", lInseeTempFolder + "\\irl.zip");
            lWebClient.Dispose();
            Zip.UnCompressFiles(lInseeTempFolder + "\\irl.zip", lInseeTempFolder + "\\", false);
            StringsList lList = new StringsList();
            // The series values are expected in Valeurs.csv inside the extracted archive.
            lList.LoadFromFile(lInseeTempFolder + "\\Valeurs.csv");
            if (lList.Lines.Count > 0)
            {
                // Lines are read from last to first, so the inserted rows get new ids in that
                // order.
                for (int lIndex = lList.Lines.Count - 1; lIndex >= 0; lIndex--)
                {
                    try
                    {
                        string[] lSplits = lList.Lines[lIndex].Split(';');
                        // Only lines with exactly three numeric fields (year, quarter, value) are
                        // used; headers and other lines fall through and are skipped.
                        if (lSplits.Length == 3)
                        {
                            if ((Strings.IsNumeric(lSplits[0]) == true) && (Strings.IsNumeric(lSplits[1]) == true) && (Strings.IsNumeric(lSplits[2]) == true))
                            {
                                int lYear = System.Convert.ToInt32(lSplits[0]);
                                int lQuarter = System.Convert.ToInt32(lSplits[1]);
                                string lSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                                // Both comma and dot become the current culture's decimal
                                // separator and spaces are removed, so "130,69" reads as 130.69
                                // whatever the culture.
                                decimal lValue = System.Convert.ToDecimal(lSplits[2].Replace(",", lSeparator).Replace(".", lSeparator).Replace(" ", ""));

                                int lId = DataBaseLib.DB.Command.GetId("RENTINDEX", "IndexType=" + Convert.ToInt32(AIndexType) + " AND IndexQuarter=" + lQuarter.ToString() + " AND IndexYear=" + lYear.ToString());
                                // GetId returns -1 when no row matches this type, quarter and
                                // year; a quarter that is already stored is left unchanged, even
                                // if its value differs.
                                if (lId == -1)
                                {
                                    // The empty record is created first and its fields are then
                                    // written one by one through its new id.
                                    int lNewId = (int) DataBaseLib.DB.Tools.AddNewEmptyRecord("[RENTINDEX]");
                                    // Id_File is set to -1 for downloaded rows.
                                    Direct.SetField("RENTINDEX", "Id_File", lNewId, -1);
                                    Direct.SetField("RENTINDEX", "IndexType", lNewId, AIndexType);
                                    Direct.SetField("RENTINDEX", "Add_Date", lNewId, System.DateTime.Now);
                                    Direct.SetField("RENTINDEX", "IndexQuarter", lNewId, lQuarter);
                                    Direct.SetField("RENTINDEX", "IndexYear", lNewId, lYear);
                                    Direct.SetField("RENTINDEX", "IndexValue", lNewId, lValue);
                                    // Counts only inserted rows, which is the number that Update
                                    // reports.
                                    lResult ++;
                                }
                            }
                        }
                        // Lets the interface process pending messages between lines during a long
                        // import.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    catch (System.Exception ex)
                    {
                        // An error on one line is shown and the loop goes on with the next line,
                        // so one bad row does not stop the import.
                        System.Windows.Forms.MessageBox.Show("Erreur: " + ex.Message);
                    }
                }
            }
            lList.Dispose();
            return lResult;
        }

        #endregion

        #endregion

        #region Boutons

        #region Valeur

        /// <summary>
        /// Récupère la valeur de l'indice selectionné
        /// </summary>
        /// <param name="AQuarter">trimestre</param>
        /// <param name="AYear">année</param>
        /// <returns>valeur de l'indice selectionné</returns>
        public static decimal GetValue(int AQuarter, int AYear, Index.Type.Item AIndexType)
        {
            decimal lResult = 0;
            // The filter uses the same type, quarter and year key that Download uses to detect
            // existing rows.
            object lValue = DataBaseLib.DB.Command.ExeScalar("[RENTINDEX].[IndexValue]", "[RENTINDEX]", "[RENTINDEX].[IndexQuarter]=" + AQuarter.ToString() + " AND [RENTINDEX].[IndexYear]=" + AYear.ToString() + " AND [RENTINDEX].[IndexType]=" + Convert.ToInt32(AIndexType).ToString(), "");
            // A missing row (null) or a NULL column leaves the result at 0, so 0 also means "no
            // value stored".
            if ((lValue != DBNull.Value) && (lValue != null)) lResult = System.Convert.ToDecimal(lValue);
            return lResult;
        }

        /// <summary>
        /// Récupère la valeur de l'indice selectionné sous forme d'une chaine de caractères
        /// </summary>
        /// <param name="AQuarter">trimestre</param>
        /// <param name="AYear">année</param>
        /// <returns>valeur de l'indice selectionné</returns>
        public static string GetStringValue(int AQuarter, int AYear, Index.Type.Item AIndexType)
        {
            string lResult = "inconnu";
            decimal lValue = GetValue(AQuarter, AYear, AIndexType);
            // Any value of 0 or less, including a missing row, shows as "inconnu"; 130.691 shows
            // as "130.69".
            if (lValue > 0) lResult = lValue.ToString("0.00");
            return lResult;
        }

        #endregion
        #endregion

        #region Type
        /// <summary>
        /// Type d'indices de loyers géré en bdd
        /// </summary>
        public class Type
        {
            /// <summary>
            /// Stored as integers through Convert.ToInt32: None is 0, IRL is 1 and ILC is 2.
            /// </summary>
            public enum Item { None, IRL, ILC };

            /// <summary>
            /// Traduction en string
            /// </summary>
            /// <param name="AType">Type d'indice</param>
            /// <returns>libellé du type d'indice</returns>
            public static string ToString(Type.Item AType)
            {
                string lResult = string.Empty;
                // None is shown as "Tout", so it stands for every type; a value outside these
                // three cases gives an empty string.
                switch (AType)
                {
                    case Index.Type.Item.None:
                        lResult = "Tout";
                        break;
                    case Index.Type.Item.ILC:
                        lResult = "Indice des Loyers Commerciaux";
                        break;
                    case Index.Type.Item.IRL:
                        lResult = "Indice de Référence des Loyers";
                        break;
                }
                return lResult;
            }
        }
        #endregion
    }
}
