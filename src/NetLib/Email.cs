/*
 * Checks and formats e-mail addresses and reads e-mail sending settings. IsValid accepts either a
 * bare address or the display form built by FormatNameEmail, and strips the name and angle
 * brackets before matching. Properties reads each setting from the application's stored file data
 * under the SendEmail section and falls back to a default when none is stored. Smtp.Server.List
 * holds selectable server host names, and its index 0 is the empty string.
 */
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using FastReport.Export.Image;


namespace NetLib
{
  /// <summary>
  /// Fonctions relatives à la gestion d'un courriel
  /// </summary>
  public class Email
  {

    /// <summary>
    /// Vérifie si l'adresse est valide
    /// </summary>
    /// <param name="AEmail">Nom de l'émail</param>
    public static bool IsValid(string AEmail)
    {
      string value = AEmail;

      if (value.IndexOf("<") > 0) value = value.Remove(0, value.IndexOf("<") + 1);
      if (value.IndexOf(">") > 0) value = value.Remove(value.IndexOf(">"), value.Length - value.IndexOf(">"));

      // The pattern needs some text, one @, and then a dot after it, so "a@b" fails; any
      // whitespace or a second @ also fails.
      Regex strRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.IgnoreCase);
      return (strRegex.IsMatch(value));
    }

    public static string FormatNameEmail(string AName, string AEmail)
    {
      return AName.Trim() + " <" + AEmail.Trim() + ">";
    }


    /// <summary>
    /// Adresse et port du serveur d'envoi des courriels
    /// </summary>
    public class Smtp
    {

      public Smtp()
      {
      }

      public class Server
      {
        public Server()
        {
        }

        //adresses des serveurs smtp
        public static string[] List = new string[] { "", "smtp.aliceadsl.fr", "smtp.bbox.fr", "smtpauth.dbmail.com", "smtp.free.fr",
          "smtp.gmail.com", "smtp.live.com",
          "smtp.ifrance.com", "smtp.laposte.net",  "smtp.mobistarmail.be", "smtp.numericable.fr", "smtp.nordnet.fr", "smtp.orange.fr",
          "smtp.sfr.fr", "smtp.mail.yahoo.fr" , "smtp.9online.fr" , "smtp.neuf.fr", "smtp.cegetel.net",
          "mail.club-internet.fr", "smtp.freesurf.fr" , "smtp.ifrance.com", "smtp.nerim.net" , "smtp.tiscali.fr" , "smtp-mail.outlook.com",  "smtp.wanadoo.fr" };
      }

            

    }
    
    public class Properties
    {
      public static bool Notification()
      {
        return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "Notification", true);
      }

      public static bool PdfAttachment()
      {
        return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "PdfAttachment", true);
      }

      public static bool ExcelAttachment()
      {
        return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ExcelAttachment", false);
      }

      public static bool ImageAttachment()
      {
        return DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ImageAttachment", false);
      }

      public static MailPriority Priority()
      {
        // The stored integer is cast to MailPriority, where the default 0 is Normal.
        return (MailPriority)DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail", "Priority", 0);
      }

      public Properties()
      {
      }

    }


  }

}
