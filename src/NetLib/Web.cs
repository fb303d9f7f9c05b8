/*
 * Downloads a URL's body as a string. The two-argument overload tries GET and, if the body comes
 * back empty, tries POST. The method overload swallows every exception and returns an empty
 * string, so callers cannot tell a failure from an empty body.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

namespace NetLib
{
  public class Web
  {
        
    public static string GetResponseString(string _Url)
    {
      return GetResponseString(_Url, true);
    }

    public static string GetResponseString(string _Url, bool _GetAndPost)
    {
      string rep = "";

      rep = GetResponseString(_Url, "GET");
      if (_GetAndPost && rep == string.Empty) rep = GetResponseString(_Url, "POST");

      return rep;
    }

    public static string GetResponseString(string _Url, string _Method)
    {

      string rep = "";
      string method = "v";

      try
      {
        HttpWebRequest webreq = (HttpWebRequest)WebRequest.Create(_Url);
        webreq.Method = _Method;
        // Both the connection and each read are limited to 2000 ms.
        webreq.Timeout = 2000;
        webreq.ReadWriteTimeout = 2000;
        webreq.KeepAlive = false;

        method = webreq.Method;

        StreamReader sr = new StreamReader(webreq.GetResponse().GetResponseStream(), System.Text.Encoding.UTF7);
        rep = sr.ReadToEnd();

        if (sr != null) sr.Close();
        sr.Dispose();

      }
      catch (Exception)
      {

      }
      finally
      {

      }

      return rep;
    }

  }

}
