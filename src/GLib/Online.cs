/*
 * Sends this software's description, its database and program paths, the current user, machine,
 * OS, processor count, runtime version and local IP addresses to one fixed web endpoint, together
 * with a caller-supplied string, and hands back the text the server returns. Every value travels
 * as a query-string parameter of a single URL built inside Send. No state is kept between calls,
 * so each request reflects the values current at that moment.
 */
using System;

using AppLib;
using CommonLib;
using NetLib;

namespace GLib
{
    /// <summary>
    /// Stateless holder for Send. Nothing is cached, so a change to SoftwareDesc or to the
    /// environment shows up in the next request.
    /// </summary>
    public class Online
    {
        /// <summary>
        /// Returns the server's reply, or "" when Internet.IsConnected reports no connection. Each
        /// value is URL-encoded, so an '&amp;', '#' or space inside it stays part of that value.
        /// </summary>
        public static string Send(string aStr)
        {
            // Callers receive this empty default whenever the connection check fails, and they
            // cannot tell it apart from a server that answered with empty text.
            string xRes = "";

            // The URL, and with it the IP address lookup, is only built inside this branch, so
            // when the check fails no values are gathered and no request is made.
            if (Internet.IsConnected())
                xRes = Web.GetResponseString("http://www.vendor.example/web/php/gmail.php?SoftRef=" + Uri.EscapeDataString(SoftwareDesc.SoftRef) +
                    "&SoftName=" + Uri.EscapeDataString(SoftwareDesc.SoftName) +
                    "&SoftSubTitle=" + Uri.EscapeDataString(SoftwareDesc.SoftSubTitle) +
                    "&SoftExeFileName=" + Uri.EscapeDataString(SoftwareDesc.SoftExeFileName) +
                    "&SoftDataBaseFileName=" + Uri.EscapeDataString(SoftwareDesc.SoftDataBaseFileName) +
                    "&SoftLabel=" + Uri.EscapeDataString(SoftwareDesc.SoftLabel) +
                    "&SoftVersion=" + Uri.EscapeDataString(SoftwareDesc.GetLongVersionString()) +
                    "&SoftPriceEuro=" + Uri.EscapeDataString(SoftwareDesc.SoftPriceEuro) +
                    "&SoftPriceUSD=" + Uri.EscapeDataString(SoftwareDesc.SoftPriceUSD) +
                    "&SoftPrixStr=" + Uri.EscapeDataString(SoftwareDesc.SoftPrixStr) +
                    "&SoftLicence=" + Uri.EscapeDataString(SoftwareDesc.SoftLicence.ToString()) +
                    "&DataBasePath=" + Uri.EscapeDataString(AppLib.Path.DataBase()) +
                    "&SoftwarePath=" + Uri.EscapeDataString(AppLib.Path.Software()) +
                    "&UserName=" + Uri.EscapeDataString(System.Environment.UserName) +
                    "&MachineName=" + Uri.EscapeDataString(System.Environment.MachineName) +
                    "&OSVersion=" + Uri.EscapeDataString(System.Environment.OSVersion.VersionString) +
                    "&ProcessorCount=" + Uri.EscapeDataString(System.Environment.ProcessorCount.ToString()) +
                    "&CLRVersion=" + Uri.EscapeDataString(System.Environment.Version.ToString()) +
                    "&IPaddresses=" + Uri.EscapeDataString(StringsArray.ToString(Internet.GetIPaddresses(""))) +
                    "&aStr=" + Uri.EscapeDataString(aStr) +
                    "&GStr=" + Uri.EscapeDataString(SoftwareDesc.GString)
            );

            // The reply from Web.GetResponseString is passed back unchanged, with no parsing or
            // trimming.
            return xRes;
        }
    }
}
