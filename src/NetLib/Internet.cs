/*
 * Tests whether the internet can be reached and resolves a host name to its IP addresses. For the
 * software references listed in IsConnected, a web service must answer "hi" to a request built
 * from the reference, the version and the decrypted serial key. For any other software, opening a
 * request to a public address without error counts as connected.
 */
using System;

using AppLib;

using System.Net;
using System.Net.Sockets;

using EncryptionLib;
using SharewareLib;

namespace NetLib
{
  public class Internet
  {

    public static bool IsConnected()
    {
      bool rep = true;

      if (SoftwareDesc.SoftRef == "122314" || SoftwareDesc.SoftRef == "122317" || SoftwareDesc.SoftRef == "122315" ||
        SoftwareDesc.SoftRef == "108142" || SoftwareDesc.SoftRef == "120840" || SoftwareDesc.SoftRef == "108776" || 
        SoftwareDesc.SoftRef == "122322" || SoftwareDesc.SoftRef == "105382")
      {
        try
        {
          string aResponseData = Web.GetResponseString("https://www.app-portal.example/app/api/isconnected-v1.php?softid=" +
            SoftwareDesc.SoftRef + "&SoftVersion=" + SoftwareDesc.GetLongVersionString() + "&sk=" + CryptoString.UnCrypt(Data.SerialKey));

          if (aResponseData == "hi") rep = true;
          else rep = false;
        }
        catch (Exception)
        {
          // Web.GetResponseString already returns an empty string on network errors, so this catch
          // covers failures while building the request, such as decrypting the key.
          rep = false;
        }
      }
      else
      {
        try
        {
          using (var client = new WebClient())
            using (client.OpenRead("https://google.com/generate_204"))
              rep = true;
        }
        catch
        {
          rep = false;
        }
      }

      return rep;
    }


    /// <summary>
    /// Retourne les adresses IP d'un poste
    /// </summary>
    /// <param name="computername">Nom de la machine</param>
    public static string[] GetIPaddresses(string computername)
    {

      string[] displayIPs = null;
      IPAddress[] mIPaddr = Dns.Resolve(computername).AddressList;

      // An empty address list leaves the result null rather than an empty array.
      if (mIPaddr.Length != 0)
      {
        displayIPs = new string[mIPaddr.Length];

        for (int i = 0; i < mIPaddr.Length; i++)
          displayIPs[i] = mIPaddr[i].ToString();
      }

      return displayIPs;
    }

  }

}
