using System;

using AppLib;
using CommonLib;
using NetLib;

namespace GLib
{
    /// <summary>
    /// Reports product and machine details to the vendor's server as one GET query string.
    /// </summary>
    public class Online
    {
        /// <summary>
        /// Returns the server's reply, or "" when Internet.IsConnected reports no connection. The
        /// values are concatenated without URL encoding, so an '&amp;', '#' or space inside any of
        /// them changes how the query is parsed.
        /// </summary>
        public static string Send(string aStr)
        {
            string xRes = "";

            if (Internet.IsConnected())
                xRes = Web.GetResponseString("http://www.vendor.example/web/php/gmail.php?SoftRef=" + SoftwareDesc.SoftRef +
                    "&SoftName=" + SoftwareDesc.SoftName +
                    "&SoftSubTitle=" + SoftwareDesc.SoftSubTitle +
                    "&SoftExeFileName=" + SoftwareDesc.SoftExeFileName +
                    "&SoftDataBaseFileName=" + SoftwareDesc.SoftDataBaseFileName +
                    "&SoftLabel=" + SoftwareDesc.SoftLabel +
                    "&SoftVersion=" + SoftwareDesc.GetLongVersionString() +
                    "&SoftPriceEuro=" + SoftwareDesc.SoftPriceEuro +
                    "&SoftPriceUSD=" + SoftwareDesc.SoftPriceUSD +
                    "&SoftPrixStr=" + SoftwareDesc.SoftPrixStr +
                    "&SoftLicence=" + SoftwareDesc.SoftLicence.ToString() +
                    "&DataBasePath=" + AppLib.Path.DataBase() +
                    "&SoftwarePath=" + AppLib.Path.Software() +
                    "&UserName=" + System.Environment.UserName +
                    "&MachineName=" + System.Environment.MachineName +
                    "&OSVersion=" + System.Environment.OSVersion.VersionString +
                    "&ProcessorCount=" + System.Environment.ProcessorCount.ToString() +
                    "&CLRVersion=" + System.Environment.Version.ToString() +
                    "&IPaddresses=" + StringsArray.ToString(Internet.GetIPaddresses("")) +
                    "&aStr=" + aStr +
                    "&GStr=" + SoftwareDesc.GString
            );

            return xRes;
        }
    }
}
