/*
 * Fetches an XML description from a web service and shows the FileDate of its first row to the
 * user. The response is read into a DataSet with DTD processing off and no resolver. Errors are
 * reported in a message box, and the response and reader are closed in finally whether or not the
 * request succeeded.
 */
using System;
using System.Data;
using System.Net;
using System.IO;
using System.Windows.Forms;

using System.Net.Mime;
using System.Net.NetworkInformation;

using AppLib;
using Application = System.Windows.Forms.Application;


namespace NetLib
{

  /// <summary>
  /// Fonctions relatives aux infomations concernant le logiciel sur le site web
  /// </summary>
  public class SoftwareInfos
  {

    /// <summary>
    /// Affiche la date du fichier XML décrivant les données Modèles
    /// </summary>
    public static string GetFileVersion()
    {

      string rep = "";


      CookieContainer mCookieContainer = new CookieContainer();
      HttpWebResponse aHttpWebResponse = null;
      StreamReader reader = null;

      try
      {
        // DoEvents processes pending window messages before and after the blocking request.
        Application.DoEvents();

        HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://www.update-service.example/php/softwareinfos.php?filename=www.vendor-site.example/update/mcaparamae.xml");
        request.CookieContainer = mCookieContainer;
        aHttpWebResponse = (HttpWebResponse)request.GetResponse();
        reader = new StreamReader(aHttpWebResponse.GetResponseStream(), System.Text.Encoding.UTF7);

        Application.DoEvents();

        DataSet aDataSet = new DataSet();
        aDataSet.ReadXml(System.Xml.XmlReader.Create(reader,
          new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null }));

        if(aDataSet.Tables[0].Rows.Count>0)
        {
          MessageBox.Show(aDataSet.Tables[0].Rows[0]["FileDate"].ToString());
        }

        for (int i = 0; i < aDataSet.Tables[0].Rows.Count; i++)
        {
          Application.DoEvents();          
        }

        aDataSet.Dispose();

      }
      catch (Exception aError)
      {
        MessageBox.Show(aError.Message);
      }
      finally
      {

        if (aHttpWebResponse != null) aHttpWebResponse.Close();
        if (reader != null) reader.Close();        

      }

      // The returned value is always the empty string set at the start; the date reaches the user
      // only through the message box.
      return rep;

    }

  }

}
