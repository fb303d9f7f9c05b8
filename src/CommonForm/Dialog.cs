/*
 * Wraps each modal form of the CommonForm namespace in a static Show entry point. Each one builds
 * the form, copies its arguments into the form's properties, runs ShowDialog, copies results back
 * and disposes the form. Most wrappers report success only when the dialog closes with OK or Yes,
 * and they return outputs through ref parameters that keep the caller's values on cancel. Some
 * wrappers call others: OpenUserFile asks EnterUserFilePassword for a password, and each overload
 * family passes its defaults down to one full-parameter method. Wait works differently: it shows a
 * busy window on its own thread through static fields shared by every instance, and aborts that
 * thread when hidden or disposed.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using DataBaseLib;
using Application = System.Windows.Forms.Application;

namespace CommonForm
{
    /// <summary>
    /// Fenêtres de dialogue
    /// </summary>
    public class Dialog
    {
        #region "A propos..."

        /// <summary>
        /// Fenêtre "A propos..."
        /// </summary>
        public class AboutBox
        {
            /// <summary>
            /// Shows the About form modally, so control returns only after the user closes it, and
            /// then disposes it.
            /// </summary>
            public static void Show()
            {
                About dlg = new About();
                dlg.ShowDialog();
                dlg.Dispose();
            }
        }

        #endregion // "A propos..."

        #region "Fenêtre OpenUserFile - Dialog.OpenUserFile"

        /// <summary>
        /// Fenêtre contenant la liste des fichiers utilisateur disponibles.
        /// </summary>
        public class OpenUserFile
        {
            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <returns>False si échec</returns>
            public static bool Show()
            {
                bool ret = false;

                CommonForm.OpenUserFile fmd_Dlg = new CommonForm.OpenUserFile();

                // Preselects the file currently held in AppData.Id_File, so the list opens on the
                // active file.
                fmd_Dlg.Id_UserFile = AppData.Id_File;

                // Sortie par OK
                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file is opened only on OK, and the result is whatever
                    // UserFile.Open reports, so an OK followed by a failed open still returns
                    // false. Cancel leaves the current file as it is.
                    ret = UserFile.Open(fmd_Dlg.Id_UserFile);
                }

                // The form is disposed after its Id_UserFile has been read, on both the OK and the
                // cancel path.
                fmd_Dlg.Dispose();

                return ret;
            }


            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <returns>-1 si échec, Id du fichier vérifié si OK</returns>
            public static int Show(string _Title, bool _NoCurrent)
            {
                // Unlike the parameterless overload, this one opens nothing. It returns the chosen
                // file Id after any password check, or -1 when the dialog is cancelled or the
                // password does not match.
                int ret = -1;

                CommonForm.OpenUserFile fmd_Dlg = new CommonForm.OpenUserFile();

                fmd_Dlg.Id_UserFile = AppData.Id_File;
                fmd_Dlg.Title = _Title;
                // The flag is passed to the form unchanged; this wrapper does nothing else with
                // it.
                fmd_Dlg.NoCurrent = _NoCurrent;

                // Sortie par OK
                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    // The stored password is decrypted first. An empty result means the file has
                    // no password, so the Id is accepted without a prompt.
                    string s_Pwd = UserFile.GetUnCryptPassword(fmd_Dlg.Id_UserFile);
                    if (s_Pwd != string.Empty)
                    {
                        // EnterUserFilePassword.Show returns string.Empty on cancel, and that can
                        // never equal a non-empty stored password, so cancelling the prompt also
                        // reaches the error branch. Example: stored "abc", user cancels, "" !=
                        // "abc", so the error box is shown and ret stays -1.
                        if (s_Pwd == EnterUserFilePassword.Show(fmd_Dlg.Id_UserFile))
                        {
                            ret = fmd_Dlg.Id_UserFile;
                        }
                        else
                            MessageBox.Show("Mot de passe invalide.", "Erreur !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // No password is stored, so any file picked with OK is returned directly.
                        ret = fmd_Dlg.Id_UserFile;
                    }
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Fenêtre OpenUserFile - Dialog.OpenUserFile"

        #region "Sélecteur de localisation de stockage des données - Dialog.DataLocation"

        /// <summary>
        /// Fenêtre de sélection de la localisation du stockage des donnéesé de l'application
        /// </summary>
        public class DataLocation
        {
            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <returns>false si échec</returns>
            public static bool Show()
            {
                bool ret = false;

                CommonForm.DataLocation fmd_Dlg = new CommonForm.DataLocation();

                fmd_Dlg.ShowDialog();

                // The ShowDialog result is ignored. The return value is the form's LocationChanged
                // flag, read before Dispose, so a change made inside the form is reported however
                // the window was closed.
                ret = fmd_Dlg.LocationChanged;

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Sélecteur de localisation de stockage des données - Dialog.DataLocation"

        #region "Utilitaires de gestion des fenêtres modales simples"

        /// <summary>
        /// Confirmation suppression - Fenêtre modale - Dialog.DeleteConfirmMsg
        /// </summary>
        public class DeleteConfirmMsg
        {
            /// <summary>
            /// Two-argument form: always uses the custom confirmation window.
            /// </summary>
            public static bool Show(string _Title, string _Info)
            {
                return Show(_Title, _Info, true);
            }

            public static bool Show(string _Title, string _Info, bool _EnterYes)
            {
                bool ret = false;

                // When the flag is set, the custom DeleteConfirmMsg form is used. Otherwise a
                // standard Yes/No MessageBox with a warning icon is shown. In both cases only a
                // Yes answer returns true; every other way of closing returns false.
                if (_EnterYes)
                {
                    CommonForm.DeleteConfirmMsg fmd_Dlg = new CommonForm.DeleteConfirmMsg();

                    fmd_Dlg.Title = _Title;
                    fmd_Dlg.Info = _Info;

                    // Sortie par OK ou NO - ou par ALT+F4
                    if (fmd_Dlg.ShowDialog() == DialogResult.Yes)
                    {
                        ret = true;
                    }

                    fmd_Dlg.Dispose();
                }
                else
                {
                    // Here _Info becomes the message body and _Title the caption, the reverse of
                    // MessageBox's argument order.
                    if (MessageBox.Show(_Info, _Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        ret = true;
                    }
                }

                return ret;
            }
        }

        #endregion //"Utilitaires de gestion des fenêtres modales simples"

        #region "Modale de saisie d'une chaine de caractères - DialogEx.EnterString"

        /// <summary>
        /// Fenêtre modale de saisie d'une chaine de caractères.
        /// </summary>
        public class EnterString
        {
            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <returns>False si échec</returns>
            public static bool Show(string _Title, ref string _String)
            {
                bool ret = false;

                CommonForm.EnterString fmd_Dlg = new CommonForm.EnterString();

                fmd_Dlg.Text = _Title;
                // The caller's current string fills the edit box, so the ref argument serves as
                // both the default and the result.
                fmd_Dlg.Ed_String.Text = _String;

                // Sortie par OK
                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    // Written back only on OK; on cancel the caller's string keeps its original
                    // value.
                    _String = fmd_Dlg.Ed_String.Text;
                    ret = true;
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion

        #region "Modale de sélection d'un fichier utilisateur - DialogEx.EnterUserFile"

        /// <summary>
        /// Fenêtre modale de sélection d'un fichier utilisateur| - DialogEx.EnterUserFile
        /// </summary>
        public class EnterUserFile
        {
            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <returns>False si échec</returns>
            public static bool Show(ref int _Id)
            {
                bool ret = false;

                CommonForm.EnterUserFile fmd_Dlg = new CommonForm.EnterUserFile();

                // Same in/out pattern as EnterString: the ref Id preselects the file and is
                // replaced only on OK.
                fmd_Dlg.Id_UserFile = _Id;

                // Sortie par OK
                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    _Id = fmd_Dlg.Id_UserFile;
                    ret = true;
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Modale de sélection d'un fichier utilisateur - DialogEx.EnterUserFile"

        #region "Modale de saisie du mot de passe d'un fichier utilisateur - DialogEx.EnterUserFilePassword"

        /// <summary>
        /// Fenêtre modale de saisie du mot de passe d'un fichier utilisateur - DialogEx.EnterUserFilePassword
        /// </summary>
        public class EnterUserFilePassword
        {
            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <returns>Mot de passe saisi. string.Empty si échec</returns>
            public static string Show(int _Id)
            {
                string ret = string.Empty;

                CommonForm.EnterUserFilePassword fmd_Dlg = new CommonForm.EnterUserFilePassword();

                fmd_Dlg.Id_UserFile = _Id;

                // Sortie par OK
                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    // The typed text is returned as is. An OK with an empty box returns
                    // string.Empty, the same as a cancel, so callers cannot tell the two apart.
                    ret = fmd_Dlg.Ed_Password.Text;
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Modale de saisie du mot de passe d'un fichier utilisateur - DialogEx.EnterUserFilePassword"

        #region "Fenêtre de choix des champs à exporter - Dialog.DataExportSelectFieldsList"

        /// <summary>
        /// Fenêtre des champs à exporter
        /// </summary>
        public class DataExportSelectFieldsList
        {
            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <returns>False si échec</returns>
            public static bool Show(string _XmlDataBaseFieldsModel, string _XmlSelectedColumns, string _SelectCommand, string _FromCommand, string _WhereCommand, string _OrderByCommand)
            {
                // Convenience overload that passes a null groups list to the full overload.
                return Show(_XmlDataBaseFieldsModel, null, _XmlSelectedColumns, _SelectCommand, _FromCommand, _WhereCommand, _OrderByCommand);
            }
            public static bool Show(
                string _XmlDataBaseFieldsModel, 
                string[] _GroupsList, 
                string _XmlSelectedColumns, 
                string _SelectCommand, 
                string _FromCommand, 
                string _WhereCommand, 
                string _OrderByCommand)
            {
                bool ret = false;

                // Nothing is read back from the form after it closes; the return value only
                // reports whether it closed with OK.
                CommonForm.DataExportSelectFieldsList fmd_Dlg = new CommonForm.DataExportSelectFieldsList();

                fmd_Dlg.SqlSelect = _SelectCommand;
                fmd_Dlg.SqlFrom = _FromCommand;
                fmd_Dlg.SqlWhere = _WhereCommand;
                fmd_Dlg.SqlOrderBy = _OrderByCommand;

                fmd_Dlg.XmlDataBaseFieldsModelString = _XmlDataBaseFieldsModel;
                fmd_Dlg.XmlSelectedColumnsString = _XmlSelectedColumns;

                // The form receives the list exactly as given, including the null that the
                // six-argument overload passes.
                fmd_Dlg.GroupsList = _GroupsList;

                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    ret = true;
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Fenêtre de choix des champs à exporter - Dialog.DataExportSelectFieldsList"

        #region "Fenêtre "Import de données" - Dialog.DataImportSelectFieldsList"

        /// <summary>
        /// Fenêtre "Import de données"
        /// </summary>
        public class DataImportSelectFieldsList
        {
            public static bool Show(string _XmlDataBaseFieldsModel, ref string _XmlImportModel, ref string[] _ImportData, ref string _Separator, ref bool _TestDouble)
            {
                // Same as the full overload with a null groups list.
                return Show(_XmlDataBaseFieldsModel, null, ref _XmlImportModel, ref _ImportData, ref _Separator, ref _TestDouble);
            }

            public static bool Show(string _XmlDataBaseFieldsModel, string[] _GroupsList, ref string _XmlImportModel, ref string[] _ImportData, ref string _Separator, ref bool _TestDouble)
            {
                bool ret = false;

                CommonForm.DataImportSelectFieldsList fmd_Dlg = new CommonForm.DataImportSelectFieldsList();

                fmd_Dlg.XmlDataBaseFieldsModelString = _XmlDataBaseFieldsModel;
                fmd_Dlg.GroupsList = _GroupsList;
                // The text file is chosen through CommonLib.Dialog.OpenTxt before the form is
                // shown. An empty name skips the form entirely, and the method returns false with
                // every ref argument untouched.
                fmd_Dlg.FileName = CommonLib.Dialog.OpenTxt("");
                if (fmd_Dlg.FileName != string.Empty)
                    if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                        {
                            // All four outputs are copied together and only on OK, so a caller
                            // never receives part of the set.
                            _XmlImportModel = fmd_Dlg.XmlImportModelString;
                            _ImportData = fmd_Dlg.ImportData;
                            _Separator = fmd_Dlg.Separator;
                            _TestDouble = fmd_Dlg.TestDouble;
                            ret = true;
                        }

                // Disposed on every path, including when no file was chosen and the form was never
                // shown.
                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Fenêtre "Import de données" - Dialog.DataImportSelectFieldsList"

        #region "Fenêtre de sélection d'un modèle de données - Dialog.DataModelList"

        /// <summary>
        /// Fenêtre de sélection d'un modèle de données
        /// </summary>
        public class DataModelList
        {
            /// <summary>
            /// Static, so its content is shared by all callers and persists from one dialog
            /// instance to the next.
            /// </summary>
            public static string[] ExpandedNodesList;
            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <returns>False si échec</returns>
            public static bool Show(string _XmlDataFileName, string _XmlGroupFileName, ref string _DataTag)
            {
                bool ret = false;

                CommonForm.DataModelList fmd_Dlg = new CommonForm.DataModelList();

                fmd_Dlg.XmlDataFileName = _XmlDataFileName;
                fmd_Dlg.XmlGroupFileName = _XmlGroupFileName;

                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    // The selected tag replaces the caller's value only on OK.
                    _DataTag = fmd_Dlg.DataTag;
                    ret = true;
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Fenêtre de sélection d'un modèle de données - Dialog.DataModelList"

        #region "Fenêtre "Export de données" - Dialog.ExportTxt"

        /// <summary>
        /// Fenêtre exportation de données
        /// </summary>
        public class ExportTxt
        {
            public static bool Show(string _XmlDataBaseFieldsModel, string _XmlSelectedColumns, string _SelectCommand, string _FromCommand, string _WhereCommand, string _OrderByCommand)
            {
                bool ret = false;

                // Only the four SQL clause strings are set on this form; the result reports only
                // whether it closed with OK.
                CommonForm.ExportTxt fmd_Dlg = new CommonForm.ExportTxt();

                fmd_Dlg.SqlSelect = _SelectCommand;
                fmd_Dlg.SqlFrom = _FromCommand;
                fmd_Dlg.SqlWhere = _WhereCommand;
                fmd_Dlg.SqlOrderBy = _OrderByCommand;

                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    ret = true;
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Fenêtre "Export de données" - Dialog.ExportTxt"

        #region "Fenêtre d'aperçu d'un état FastReport - Dialog.FastReportPreview"

        /// <summary>
        /// Fenêtre d'aperçu d'un état FastReport
        /// </summary>
        public class FastReportPreview
        {
            /// <summary>
            /// Every overload below ends in the six-parameter Show. Missing arguments default to no
            /// wait animation, an empty watermark, an empty data string and a discarded activity
            /// dataset. Example: Show(r, x) calls Show(r, x, false, ""), which calls Show(r, x, "",
            /// ref local, false, "").
            /// </summary>
            public static void Show(string _XmlReportName, string _XmlDataExchangeString)
            {
                Show(_XmlReportName, _XmlDataExchangeString, false, "");
            }

            public static void Show(string _XmlReportName, string _XmlDataExchangeString, bool _WaitAnim)
            {
                Show(_XmlReportName, _XmlDataExchangeString, _WaitAnim, "");
            }

            public static void Show(string _XmlReportName, string _XmlDataExchangeString, bool _WaitAnim, string _Watermark)
            {
                // Local receiver for the activity dataset; this overload does not pass it back to
                // its caller.
                string s_ActivityXmlDataSet = "";
                Show(_XmlReportName, _XmlDataExchangeString, "", ref s_ActivityXmlDataSet, _WaitAnim, _Watermark);
            }

            public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString)
            {
                Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, false, "");
            }

            public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, bool _WaitAnim)
            {
                Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, _WaitAnim, "");
            }

            public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, bool _WaitAnim, string _Watermark)
            {
                // Same discarded receiver as above, here with caller-supplied XML data.
                string s_ActivityXmlDataSet = "";
                Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref s_ActivityXmlDataSet, _WaitAnim, _Watermark);
            }

            public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet)
            {
                // Keeps the activity dataset for the caller but defaults to no wait animation.
                Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, false);
            }

            public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet, bool _WaitAnim)
            {
                Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, _WaitAnim, "");
            }

            public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet, string _Watermark)
            {
                Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, false, _Watermark);
            }

            public static void Show(
                string _XmlReportName,
                string _XmlDataExchangeString,
                string _XmlDataString,
                ref string _ActivityXmlDataSet,
                bool _WaitAnim,
                string _Watermark)
            {
                // All other overloads arrive here with their arguments filled in.
                CommonForm.FastReportPreview fmd_Dlg = new CommonForm.FastReportPreview();

                fmd_Dlg.XmlReportName = _XmlReportName;
                fmd_Dlg.XmlDataExchangeString = _XmlDataExchangeString;
                fmd_Dlg.XmlDataString = _XmlDataString;
                fmd_Dlg.WaitAnim = _WaitAnim;
                fmd_Dlg.Watermark = _Watermark;

                // The dialog result is ignored: the preview has no success value, and the activity
                // dataset is copied back however the window was closed.
                fmd_Dlg.ShowDialog();

                // Read after ShowDialog returns and before Dispose, while the form's properties
                // can still be read.
                _ActivityXmlDataSet = fmd_Dlg.ActivityXmlDataSet;

                fmd_Dlg.Dispose();
            }
        }

        #endregion //"Fenêtre d'aperçu d'un état FastReport - Dialog.FastReportPreview"

        #region "Fenêtre gestion des étiquettes personnalisées - Dialog.DataManagerSelectFieldsList"

        /// <summary>
        /// Fenêtre gestion des étiquettes personnalisées
        /// </summary>
        public class DataManagerSelectFieldsList
        {
            /// <summary>
            /// Implicit numbering gives None = 0, Keyword = 1, Sort = 2, Query = 3. The chosen
            /// value goes to the form as DlgType.
            /// </summary>
            public enum Type : int { None = 0, Keyword, Sort, Query };

            public static bool Show(Dialog.DataManagerSelectFieldsList.Type _Type, string _ObjClassName, string _XmlDataBaseFieldsModel)
            {
                bool ret = false;

                CommonForm.DataManagerSelectFieldsList fmd_Dlg = new CommonForm.DataManagerSelectFieldsList();

                fmd_Dlg.DlgType = _Type;
                fmd_Dlg.XmlDataBaseFieldsModelString = _XmlDataBaseFieldsModel;
                fmd_Dlg.ObjClassName = _ObjClassName;

                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    ret = true;
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Fenêtre gestion des étiquettes personnalisées - Dialog.DataManagerSelectFieldsList"

        #region "Fenêtre de saisie d'une image à partir d'un fichier - Dialog.SelectImage"

        /// <summary>
        /// Fenêtre de de saisie d'une image à partir d'un fichier
        /// </summary>
        public class SelectImage
        {
            /// <summary>
            /// Select = 1 and Scan = 2 decide which acquisition button the form keeps; None = 0
            /// matches no case below and keeps both.
            /// </summary>
            public enum Type : int { None = 0, Select, Scan };

            public static string Show()
            {
                // Parameterless overload: a scan-only dialog with no input image, returning the
                // generated file name or an empty string.
                return Show("");
            }

            public static bool Show(Dialog.SelectImage.Type _Type, ref string _Title)
            {
                bool ret = false;

                // The type goes both to the constructor and, further down, to FormType.
                CommonForm.SelectImage fmd_Dlg = new CommonForm.SelectImage(_Type);

                // When CanShow is false nothing is configured or shown; the method returns false
                // and the form is still disposed.
                if (fmd_Dlg.CanShow)
                {
                    fmd_Dlg.ShowTitle = true;
                    fmd_Dlg.FormType = _Type;
                    fmd_Dlg.Ed_Title.Text = _Title;

                    // Select hides the scan button, Scan hides the open button, and both hide the
                    // separator. None matches neither case and leaves both buttons visible.
                    switch (_Type)
                    {
                        case Dialog.SelectImage.Type.Select:
                            fmd_Dlg.Text = "Sélection d'une image";
                            fmd_Dlg.Btn_Scan.Visible = fmd_Dlg.Sep_Scan.Visible = false;
                            break;
                        case Dialog.SelectImage.Type.Scan:
                            fmd_Dlg.Text = "Acquisition à partir d'un périphérique de numérisation";
                            fmd_Dlg.Btn_Open.Visible = fmd_Dlg.Sep_Scan.Visible = false;
                            break;
                    }

                    // Suppression de l'éventuel fichier passé
                    if (System.IO.File.Exists(fmd_Dlg.FileName)) System.IO.File.Delete(fmd_Dlg.FileName);


                    // Affichage de la fenêtre de dialogue
                    if (fmd_Dlg.ShowDialog() == DialogResult.OK && fmd_Dlg.Img_Select.Image != null)
                    {
                        // Success needs both an OK close and an image in the picture box. OK
                        // without an image returns false and leaves _Title unchanged.
                        _Title = fmd_Dlg.Ed_Title.Text;
                        ret = true;
                    }
                }

                fmd_Dlg.Dispose();

                return ret;
            }
            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <param name="_ImageFileName"></param>
            /// <returns>string contenant le noms du fichier généré avec l'image sinon string.empty</returns>
            public static string Show(string _ImageFileName)
            {
                // Returns a file path or an empty string, never null.
                string myresult = "";

                CommonForm.SelectImage fmd_Dlg = new CommonForm.SelectImage(Dialog.SelectImage.Type.None);

                if (fmd_Dlg.CanShow)
                {
                    // Always set up for scanning: the open button, the separator and the title
                    // field are hidden whatever the input.
                    fmd_Dlg.Text = "Acquisition à partir d'un périphérique de numérisation";
                    fmd_Dlg.ShowTitle = false;
                    fmd_Dlg.Btn_Open.Visible = fmd_Dlg.Sep_Scan.Visible = false;

                    if (_ImageFileName != "")
                    {
                        // The input image is copied over the form's working file, with overwrite
                        // enabled, so the dialog opens showing it. An empty name leaves that
                        // working file as it is.
                        System.IO.File.Copy(_ImageFileName, fmd_Dlg.FileName, true);

                    }

                    // Affichage de la fenêtre de dialogue
                    if (fmd_Dlg.ShowDialog() == DialogResult.OK && fmd_Dlg.Img_Select.Image != null)
                    {
                        // Path.GetTempPath ends with a separator, so this is one fixed file
                        // directly in the temp folder. Every call reuses the name, so a later call
                        // deletes and replaces the previous result; callers must use the file
                        // before calling again.
                        string _ImageFileNameResult =  System.IO.Path.GetTempPath() + "_ImgTemp.jpg";
                        if (System.IO.File.Exists(_ImageFileNameResult)) System.IO.File.Delete(_ImageFileNameResult);

                        // Saved as JPEG whatever format the source image had.
                        fmd_Dlg.Img_Select.Image.Save(_ImageFileNameResult, System.Drawing.Imaging.ImageFormat.Jpeg);
                        myresult = _ImageFileNameResult;
                    }
                    else
                        myresult = "";

                }

                fmd_Dlg.Dispose();

                return myresult;
            }

            public static bool Show(string _ImageFileName, ref bool _ImageChanged, ref string _Title)
            {
                bool ret = false;

                // Type None keeps both the open and scan buttons, and title editing is enabled.
                CommonForm.SelectImage fmd_Dlg = new CommonForm.SelectImage(Dialog.SelectImage.Type.None);

                if (fmd_Dlg.CanShow)
                {
                    fmd_Dlg.ShowTitle = true;
                    fmd_Dlg.Ed_Title.Text = _Title;

                    if (_ImageFileName != "")
                    {
                        // The window caption changes only when an existing image is supplied;
                        // otherwise the form keeps its default caption.
                        fmd_Dlg.Text = "Modification d'une image";

                        // Fournir au dialogue le fichier d'entrée
                        System.IO.File.Copy(_ImageFileName, fmd_Dlg.FileName, true);
                    }
                    else
                    {
                        // Suppression de l'éventuel fichier passé
                        if (System.IO.File.Exists(fmd_Dlg.FileName)) System.IO.File.Delete(fmd_Dlg.FileName);
                    }


                    // Si affichage de la fenêtre
                    if (fmd_Dlg.ShowDialog() == DialogResult.OK && fmd_Dlg.Img_Select.Image != null)
                    {
                        // Both outputs are written only on OK with an image present; otherwise
                        // _Title and _ImageChanged keep the caller's values.
                        _Title = fmd_Dlg.Ed_Title.Text;
                        _ImageChanged = fmd_Dlg.ImgChanged;
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Fenêtre de de saisie d'une image à partir d'un fichier - Dialog.SelectImage"

        #region "Fenêtre de la visionneuse de fichiers image - Dialog.ViewDocumentImg"

        /// <summary>
        /// Fenêtre gestion de la visionneuse de fichiers image
        /// </summary>
        public class ViewDocumentImg
        {
            public static void Show(string aTitle, string aFileName)
            {
                // Single-file mode: index -1 and an empty collection.
                ViewDocumentImg.Show(aTitle, aFileName, -1, new StringCollection());
            }

            public static void Show(string aTitle, int aIndex, StringCollection aDataDoc)
            {
                // Collection mode: an empty file name, with the index and collection passed
                // through unchanged.
                ViewDocumentImg.Show(aTitle, "", aIndex, aDataDoc);
            }

            public static void Show(string aTitle, string aFileName, int aIndex, StringCollection aDataDoc)
            {
                CommonForm.ViewDocumentImg fmd_Dlg = new CommonForm.ViewDocumentImg();

                fmd_Dlg.FileName = aFileName;
                fmd_Dlg.Title = aTitle;
                fmd_Dlg.DataDoc = aDataDoc;
                fmd_Dlg.Index = aIndex;
                // The viewer takes all four values before ShowDialog, so each of them is in place
                // when the form opens.
                fmd_Dlg.ShowDialog();

                fmd_Dlg.Dispose();
            }
        }

        #endregion //"Fenêtre de la visionneuse de fichiers image - Dialog.ViewDocumentImg"

        #region "Fenêtre de la visionneuse de fichiers image - Dialog.ViewDocumentImg_"

        /// <summary>
        /// Fenêtre gestion de la visionneuse de fichiers image
        /// </summary>
        public class ViewDocumentImg_
        {
            public static void Show(string _ImageLabel, string _ImageFileName)
            {
                // File mode: Id -1 and an empty XML data string.
                ViewDocumentImg_.Show(-1,_ImageLabel,_ImageFileName,"");
            }

            public static void Show(
                int _ImageId, 
                string _ImageLabel, 
                string _XmlDataString)
            {
                // Data mode: an empty file name, with the Id and XML data passed on.
                ViewDocumentImg_.Show(
                    _ImageId, 
                    _ImageLabel,
                    "", 
                    _XmlDataString);
            }

            public static void Show(
                int _ImageId,
                string _ImageLabel,
                string _ImageFileName,
                string _XmlDataString)
            {
                CommonForm.ViewDocumentImg_ fmd_Dlg = new CommonForm.ViewDocumentImg_();
                fmd_Dlg.ImageId = _ImageId;
                fmd_Dlg.ImageLabel = _ImageLabel;
                fmd_Dlg.ImageFileName = _ImageFileName;
                fmd_Dlg.XmlDataString = _XmlDataString;

                fmd_Dlg.ShowDialog();

                fmd_Dlg.Dispose();
            }
        }

        #endregion //"Fenêtre de la visionneuse de fichiers image - Dialog.ViewDocumentImg_"

        #region "Fenêtre informative  - Dialog.Wait"

		/// <summary>
		/// Fenêtre informative
		/// </summary>
        public class Wait: IDisposable
        {
            /// <summary>
            /// These fields are static, so every Wait instance shares them. Constructing a second
            /// instance overwrites the message and parent used by any display thread started after
            /// that.
            /// </summary>
            public static string MessageInfo;
            public static Color BackColor = Color.White;
            public static Color TextColor = Color.Black;
            /// <summary>
            /// Used only to centre the busy window; ThreadProcess reads it on the worker thread.
            /// </summary>
            private static Form ParentForm = null;

            /// <summary>
            /// Creates an instance without setting the shared fields or starting the thread.
            /// </summary>
            public Wait() { }

            /// <summary>
            /// Stores the message and parent in the shared static fields, then starts the display
            /// thread at once.
            /// </summary>
            public Wait(string AMsg, Form AParentForm) 
            {
                MessageInfo = AMsg;
                ParentForm  = AParentForm;
                this.Show();
            }

            /// <summary>
            /// Same as above, but the thread starts only when aShow is true, so the caller can call
            /// Show later.
            /// </summary>
            public Wait(string AMsg, Form AParentForm, bool aShow)
            {
                MessageInfo = AMsg;
                ParentForm  = AParentForm;

                if (aShow) this.Show();
            }

            /// <summary>
            /// The parent is the entry in Application.OpenForms that equals Form.ActiveForm. If
            /// none matches, ParentForm keeps whatever an earlier instance stored.
            /// </summary>
            public Wait(string _Msg, System.Drawing.Color _TextColor, System.Drawing.Color _BackColor)
            {
                // Récupération de la ferêtre parent par recherche dans la pile
                for (int i = 0; i < Application.OpenForms.Count; i++) 
                { 
                    if (Application.OpenForms[i] == Form.ActiveForm) 
                        ParentForm = Application.OpenForms[i]; 
                }

                MessageInfo = _Msg;

                this.Show();
            }

            // démarre le thread et affiche la fenêtre
            public void Show()
            {
                // Instancie et démarre un thread qui va instancier puis afficher une fenêtre de dialogue
                t.Start();
            }

            // Ferme la fenêtre le thread correspondant.
            public void Hide()
            {
                // Abort raises a ThreadAbortException on the display thread, which ends its
                // ShowDialog loop and the thread with it.
                t.Abort();
            }

            // Instancie d'affiche la fenêtre de dialogue.
            public static void ThreadProcess()
            {
                // The busy form is created on this worker thread, so its ShowDialog runs a
                // separate message loop and keeps painting while the calling thread is busy.
                try
                {
                    CommonForm.Wait fmd_Dlg = new CommonForm.Wait();
                    fmd_Dlg.Message = MessageInfo;
                    // Centres on the parent. Example: parent Left 100, Width 800, dialog Width 300
                    // gives 100 + (800 - 300) / 2 = 350. A null ParentForm throws here, and the
                    // empty catch ends the thread without showing anything.
                    fmd_Dlg.Left = ParentForm.Left + (ParentForm.Width - fmd_Dlg.Width) / 2;
                    fmd_Dlg.Top = ParentForm.Top + (ParentForm.Height - fmd_Dlg.Height) / 2;

                    // Affichage de l'interface sans action utilisateur.
                    fmd_Dlg.ShowDialog();
                }
                catch (Exception)
                {
                }
            }


            /// <summary>
            /// Guard that makes Dispose run its body once, whether it is reached from Dispose() or
            /// from the finalizer.
            /// </summary>
            private bool m_Disposed = false;
            /// <summary>
            /// One thread per instance, created with the instance. A Thread can be started only
            /// once, so calling Show twice on the same instance throws ThreadStateException.
            /// </summary>
            private System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcess));

            /// <summary>
            /// The finalizer path still aborts the thread when the caller never disposed the
            /// instance.
            /// </summary>
            ~Wait()
            {
                // Finalizer calls Dispose(false)
                Dispose(false);
            }

            /// <summary>
            /// In a using block, leaving the block aborts the display thread and so closes the busy
            /// window.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
            }



            protected void Dispose(bool disposing)
            {
                if (!m_Disposed)
                {
                    // Only the explicit path suppresses finalization, so the finalizer does not
                    // repeat the work later.
                    if (disposing)
                    {
                        // Reclamation effective de la memoire
                        System.GC.SuppressFinalize(this);
                    }

                    // Set before Hide, so later Dispose calls return without aborting the thread
                    // again.
                    m_Disposed = true;

                    // Interruption du thread.
                    this.Hide();
                }
            }
        }
        #endregion //"/Fenêtre informative  - Dialog.Wait"

		#region "Fenêtre de gestion des listes d'items - Dialog.ItemsListManager"

		/// <summary>
		/// Fenêtre de gestion des listes d'items
		/// </summary>
		public class ItemsListManager
		{
			/// <summary>
			/// / Affiche la fenêtre de dialogue.
			/// </summary>
			/// <exception cref="Exception"/>
			public static bool Show(
				string aTableName,
				string aLinkTableName,
				string aLinkFieldName,
				Types.ItemsListManager.UpdateLinkedData aUpdateLinkedDataType,
				string aForbiddenDeleteMsg,
				string aDialogTitle,
				string aListGroupTitle,
				string aEditorGroupTitle,
				bool aShowTextColorCtrl,
				bool aShowBackgroundColorCtrl)
			{
				bool ret = false;

				// The table, link table and link field tell the form which data it edits; the
				// update mode and message are passed on as given.
				CommonForm.ItemsListManager fmd_Dlg = new CommonForm.ItemsListManager();

				fmd_Dlg.TableName = aTableName;
				fmd_Dlg.LinkTableName = aLinkTableName;
				fmd_Dlg.LinkFieldName = aLinkFieldName;
				fmd_Dlg.UpdateLinkedDataType = aUpdateLinkedDataType;

				fmd_Dlg.ForbiddenDeleteMsg = aForbiddenDeleteMsg;

				fmd_Dlg.Text = aDialogTitle;
				// A space is appended to each group box caption after the supplied title.
				fmd_Dlg.GroupBox_List.Text = aListGroupTitle + " ";
				fmd_Dlg.GroupBox_Editor.Text = aEditorGroupTitle + " ";

				// Each colour panel is shown or hidden according to its flag.
				fmd_Dlg.Pan_TextColor.Visible = aShowTextColorCtrl;
				fmd_Dlg.Pan_BackgroundColor.Visible = aShowBackgroundColorCtrl;

				// Sortie par OK
				if (fmd_Dlg.ShowDialog() == DialogResult.OK)
				{
					ret = true;
				}
				fmd_Dlg.Dispose();

				return ret;
			}
		}

        #endregion //"Fenêtre de gestion des listes d'items - Dialog.ItemsListManager"

		#region "Fenêtre chaine libre par étiquette personnalisée - Dialog.StringLab"

		/// <summary>
		/// Fenêtre chaine libre associée à une étiquette personnalisée
		/// </summary>
		public class StringLab
		{
			/// <summary>
			/// Affiche la fenêtre de dialogue.
			/// </summary>
			/// <exception cref="Exception"/>
			public static void Show(string _Field, int _FileId)
			{
				CommonForm.StringLab fmd_Dlg = new CommonForm.StringLab();

				// The current value comes from DBCustomLab for this field and file, and is written
				// back only on OK, so cancel leaves the stored value unchanged.
				fmd_Dlg.Ed_String.Text = DBCustomLab.Get(_Field, _FileId);

				// Sortie par OK
				if (fmd_Dlg.ShowDialog() == DialogResult.OK)
				{
					DBCustomLab.Set(_Field, _FileId, fmd_Dlg.Ed_String.Text);
				}
				fmd_Dlg.Dispose();
			}
		}
        #endregion //"Fenêtre chaine libre par étiquette personnalisée - Dialog.StringLab"

        #region "Fenêtre de configuration du scanner - Dialog.ScannerConfig"

        /// <summary>
        /// Fenêtre de configuration du scanner
        /// </summary>
        public class ScannerConfig
        {
            /// <summary>
            /// / Affiche la fenêtre de dialogue.
            /// </summary>
            /// <exception cref="Exception"/>
            public static void Show()
            {
                CommonForm.ScannerConfig fmd_Dlg = new CommonForm.ScannerConfig();

                // The form reports through CanShow whether it can open; when it cannot, nothing is
                // shown. An OK and a cancel have the same effect here.
                if (fmd_Dlg.CanShow)
                {
                    if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                        { }
                }

                fmd_Dlg.Dispose();
            }
        }

        #endregion //"Fenêtre de configuration du scanner - Dialog.ScannerConfig"

        #region "Fenêtre de saisie d'un document via scanner - Dialog.ScanToPdf"

        /// <summary>
        /// Fenêtre de saisie d'un document via scanner
        /// </summary>
        public class ScanToPdf
        {
            /// <summary>
            /// Affiche la fenêtre de dialogue.
            /// </summary>
            /// <returns>False si échec</returns>
            public static bool Show()
            {
                bool ret = false;

                CommonForm.ScanToPdf fmd_Dlg = new CommonForm.ScanToPdf();

                // ShowTitle is set before the CanShow check. True is returned only when the form
                // could open and then closed with OK.
                fmd_Dlg.ShowTitle = true;
                
                if (fmd_Dlg.CanShow)
                {
                    if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                    {
                        ret = true;
                    }
                }

                fmd_Dlg.Dispose();

                return ret;
            }
        }

        #endregion //"Fenêtre de saisie d'un document via scanner - Dialog.ScanToPdf"

        #region "Fenêtre de saisie d'un document PDF - Dialog.SelectPdf"

        /// <summary>
        /// Fenêtre de saisie d'un document PDF
        /// </summary>
        public class SelectPdf
        {
            /// <summary>
            /// Same values as SelectImage.Type but a separate type: Select and Scan each hide one
            /// button, and None keeps both.
            /// </summary>
            public enum Type : int { None = 0, Select, Scan };

            public static bool Show(Dialog.SelectPdf.Type _Type, ref string _PdfFileName, ref string _DocumentTitle)
            {
                bool ret = false;

                CommonForm.SelectPdf fmd_Dlg = new CommonForm.SelectPdf();

                // DPI scaling is applied before any property is set, so the layout is scaled
                // before the dialog appears.
                fmd_Dlg.AutoScaleMode = AutoScaleMode.Dpi;
                fmd_Dlg.PerformAutoScale();

                fmd_Dlg.ShowTitle    = true;
                fmd_Dlg.FormType     = _Type;
                fmd_Dlg.PdfFileName  = _PdfFileName;
                fmd_Dlg.DocumentTitle = _DocumentTitle;
                
                // Select hides the scan button, Scan hides the open button, both hide the
                // separator, and None leaves the form's layout as it is.
                switch (_Type)
                {
                    case Dialog.SelectPdf.Type.Select:
                        fmd_Dlg.Btn_Scan.Visible = fmd_Dlg.Sep_Scan.Visible = false;
                        break;

                    case Dialog.SelectPdf.Type.Scan:
                        fmd_Dlg.Btn_Open.Visible = fmd_Dlg.Sep_Scan.Visible = false;
                        break;
                }

                if (fmd_Dlg.ShowDialog() == DialogResult.OK)
                {
                    // Both outputs are updated only on OK; cancel keeps the caller's file name and
                    // title.
                    _PdfFileName     = fmd_Dlg.PdfFileName;
                    _DocumentTitle   = fmd_Dlg.DocumentTitle;
                    ret = true;
                }

                fmd_Dlg.Dispose();

                return ret;
            }

            public static bool Show(ref string _PdfFileName, ref string _DocumentTitle)
            {
                // Uses type None, so both the open and the scan buttons stay visible.
                return Show(Dialog.SelectPdf.Type.None, ref _PdfFileName, ref _DocumentTitle);
            }
        }

        #endregion //"Fenêtre de saisie d'un document PDF - Dialog.SelectPdf" 

		#region "Fenêtre de conversion en lettres d'un nombre - Dialog.NumberToWords"

		/// <summary>
		/// Fenêtre de conversion en lettres d'un nombre
		/// </summary>
		public class NumberToWords
		{
			/// <summary>
			/// Returns only whether the form closed with OK; nothing is read back from it.
			/// </summary>
			public static bool Show()
			{
				bool ret = false;

				CommonForm.NumberToWords fmd_Dlg = new CommonForm.NumberToWords();

				if (fmd_Dlg.ShowDialog() == DialogResult.OK)
				{
					ret = true;
				}

				fmd_Dlg.Dispose();

				return ret;
			}
		}
 
        #endregion //"Fenêtre de conversion en lettres d'un nombre - Dialog.NumberToWords"
 
		#region "Fenêtre de formulaire de test"

		/// <summary>
		/// Fenêtre de formulaire de test
		/// </summary>
		public class Form1
		{
			public static void Show()
			{
				// Shows the form modally and ignores its result.
				CommonForm.Form1 fmd_Dlg = new CommonForm.Form1();

				fmd_Dlg.ShowDialog();

				fmd_Dlg.Dispose();
			}
		}

		#endregion //"Fenêtre de formulaire de test"

		#region "Fenêtre journal des sauvegardes"

		/// <summary>
		/// Fenêtre journal des sauvegardes
		/// </summary>
		public class BackupLog
		{
			public static void Show()
			{
				// Shows the backup log modally and ignores its result; the form is disposed once
				// it closes.
				CommonForm.BackupLog fmd_Dlg = new CommonForm.BackupLog();

				fmd_Dlg.ShowDialog();

				fmd_Dlg.Dispose();
			}
		}
		#endregion //"Fenêtre journal des sauvegardes"
	}
}
