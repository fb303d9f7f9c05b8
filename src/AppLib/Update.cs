using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace AppLib
{
    /// <summary>
    /// Recherche de mise à jour sur le site web.
    /// </summary>
    public class Update
    {
        /// <summary>
        /// Données de version lues sur le serveur.
        /// </summary>
        public class Data
        {
            public decimal Version = 0;
            public string Url = "";
            public int NoSupportVersion = 100;

            public void Clear()
            {
                Version = 0;
                Url = "";
                NoSupportVersion = 100;
            }
        }

        /// <summary>
        /// Retourne une chaîne vide sans réponse du serveur.
        /// </summary>
        public static string DownLoadXmlData(string aSoftRef)
        {
            return NetLib.Web.GetResponseString("https://" + SoftwareDesc.WebSite + "/update/" + aSoftRef + ".xml");
        }

        /// <summary>
        /// Lit Software/Infos[@name='update'] (version, url, nosupportversion). Une réponse vide ou
        /// illisible laisse aData vide, donc Version à 0.
        /// </summary>
        public static void SetData(string aXmlData, ref Data aData)
        {
            aData.Clear();
            if (aXmlData.Trim() != string.Empty)
            {
                try
                {
                    XmlDocument lDoc = new XmlDocument();
                    lDoc.Load(new XmlTextReader(new StringReader(aXmlData)) { XmlResolver = null });
                    string lSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    string lVersion = XmlLib.Struc.GetNodeContent(lDoc, "Software/Infos[@name='update']/version").Replace(".", lSeparator).Replace(",", lSeparator);
                    if (CommonLib.Strings.IsNumeric(lVersion)) aData.Version = Convert.ToDecimal(lVersion);
                    aData.Url = XmlLib.Struc.GetNodeContent(lDoc, "Software/Infos[@name='update']/url");
                    string lNoSupportVersion = XmlLib.Struc.GetNodeContent(lDoc, "Software/Infos[@name='update']/nosupportversion");
                    if (CommonLib.Strings.IsNumeric(lNoSupportVersion)) aData.NoSupportVersion = Convert.ToInt32(lNoSupportVersion);
                }
                catch (Exception)
                {
                    aData.Clear();
                }
            }
        }

        /// <summary>
        /// Vrai quand l'utilisateur choisit de télécharger la nouvelle version ; aData reçoit alors
        /// les données lues. Sans connexion, un message le dit et rien n'est recherché.
        /// </summary>
        public static bool SearchUpdateDlg(ref Data aData)
        {
            bool lReturn = false;
            if (!NetLib.Internet.IsConnected())
            {
                MessageBox.Show("La recherche de mise à jour n'a pas pu être effectuée : aucune connexion Internet.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                CommonForm.SearchUpdate lDlg = new CommonForm.SearchUpdate();
                if (lDlg.ShowDialog() == DialogResult.OK)
                {
                    aData = lDlg.UpdateData;
                    lReturn = true;
                }
                lDlg.Dispose();
            }
            return lReturn;
        }
    }
}
