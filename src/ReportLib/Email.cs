/*
 * Lets a user review and send a report by email. Prepare_ seeds default values from stored
 * settings and shows the ReportToEmail dialog through Dialog. It then gathers the chosen report
 * files and any extra attachments, and hands everything to Send, which builds a MailMessage and
 * delivers it over SMTP. Dialog passes every field through ref parameters, so the edited values
 * flow back only when the user confirms. Prepare_ deletes the generated PDF, Excel and image files
 * on every path before returning.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;
using CommonLib;

namespace ReportLib
{
  //*********************
  // Classe Email
  //*********************
  public static class Email
  {
    public static String ReplaceIllegalChar(String aStr, String aReplaceStr)
    {
      String StrIllegalChar;
      char[] IllegalChar;
      Int16 i;

      StrIllegalChar = "\"";
      IllegalChar = StrIllegalChar.ToCharArray();

      // The loop runs once per character of StrIllegalChar, so each character added to that string
      // is also stripped.
      for (i = 0; i < StrIllegalChar.Length; i++)
      {
        aStr = aStr.Replace(IllegalChar[i].ToString(), "");
      }
      return aStr;
    }

    // --------------------------------------
    // Affiche dialogue envoi Email
    // --------------------------------------
    public static bool Dialog(ref String _From, ref String _To, ref String _CC, ref bool _Notification,
      ref System.Net.Mail.MailPriority _Priority, ref String _Subject, ref String _Body, ref StringCollection _AttachmentFiles,
      ref bool _PdfAttachment, ref bool _ExcelAttachment, ref bool _ImageAttachment, string _ImageAttachmentPath)
    {
      // Passing null as the parent makes the main overload center the dialog on the currently
      // active open form.
      return Dialog(null, ref _From, ref _To, ref _CC, ref _Notification, ref _Priority, ref _Subject, ref _Body,
        ref _AttachmentFiles, ref _PdfAttachment, ref _ExcelAttachment, ref _ImageAttachment, _ImageAttachmentPath);
    }

    // --------------------------------------
    // Affiche dialogue envoi Email
    // --------------------------------------
    public static bool Dialog(Form _ParentForm, ref String _From, ref String _To, ref String _CC, ref bool _Notification,
      ref System.Net.Mail.MailPriority _Priority, ref String _Subject, ref String _Body, ref StringCollection _AttachmentFiles,
      ref bool _PdfAttachment, ref bool _ExcelAttachment, ref bool _ImageAttachment, string _ImageAttachmentPath)
    {
      // Returns true only when the dialog closes with OK; the ref arguments are written back only
      // in that case, so on cancel the caller keeps its original values.
      bool Result = false;
      Form tfrm = _ParentForm;
      String CallerName = "";

      // With no parent form, the loop picks the open form that equals Form.ActiveForm as the
      // anchor for positioning.
      if (tfrm == null)
      {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
          if (Application.OpenForms[i] == Form.ActiveForm)
          {
            tfrm = Application.OpenForms[i];
            CallerName = Application.OpenForms[i].Name;
          }
        }
      }

      CommonForm.ReportToEmail objDialog = new CommonForm.ReportToEmail();
      // Centers the dialog over the anchor form: a form 800 wide at Left 100 with a dialog 400
      // wide gives Left = 100 + (800 - 400) / 2 = 300.
      objDialog.Left = tfrm.Left + (tfrm.Width - objDialog.Width) / 2;
      objDialog.Top = tfrm.Top + (tfrm.Height - objDialog.Height) / 2;
      objDialog.From = _From;
      objDialog.To = _To;
      objDialog.CC = _CC;
      objDialog.Notification = _Notification;
      objDialog.Priority = _Priority;
      objDialog.Subject = _Subject;
      objDialog.Body = _Body;
      objDialog.PdfAttachment = _PdfAttachment;
      objDialog.ExcelAttachment = _ExcelAttachment;
      objDialog.ImageAttachment = _ImageAttachment;
      objDialog.ImageAttachmentPath = _ImageAttachmentPath;

      if (objDialog.ShowDialog() == DialogResult.OK)
      {
        _From = objDialog.From;
        _To = objDialog.To;
        _CC = objDialog.CC;
        _Notification = objDialog.Notification;
        _Priority = objDialog.Priority;
        _Subject = objDialog.Subject;
        _Body = objDialog.Body;
        _PdfAttachment = objDialog.PdfAttachment;
        _ExcelAttachment = objDialog.ExcelAttachment;
        _ImageAttachment = objDialog.ImageAttachment;
        // Files picked in the dialog are appended to the caller's collection rather than replacing
        // it, so entries already present stay; the caller must pass a non-null collection.
        if(objDialog.AttachmentFiles != null)
          _AttachmentFiles.AddRange(objDialog.AttachmentFiles);
        Result = true;
      }
      // Disposed on both OK and cancel, after its values have been copied out.
      objDialog.Dispose();

      return Result;
    }
    
    // --------------------------------------
    // Envoi email
    // --------------------------------------
    public static bool Send(
      String AFrom,  
      String ATo,  
      String ForwardTo,
      String ACC,  
      bool ANotification,  
      MailPriority APriority,  
      String ASubject,  
      String ABody, 
      String[] AAttachmentFiles,  
      String ASmtpHost,  
      Int32 ASmtpPort,  
      String ASmtpUserName,  
      String ASmtpPassWord,  
      bool ASmtpSsl,  
      ref String aExceptionMsg
      )
    {
      // Returns true only when SmtpClient.Send completes. Any exception while building or
      // delivering the message is caught and shown, and its text is copied into aExceptionMsg,
      // which is left unchanged on success.
      bool Result = false;

      MailMessage TMail = null;
      try
      {
        TMail = new MailMessage();
        if (AFrom != String.Empty) TMail.From = new MailAddress(Email.ReplaceIllegalChar(AFrom, ""));
        if (ATo != String.Empty) 
        {
          //Envoi pour plusieurs adresses fournies dans le champ de bas
          foreach (string at in ATo.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            TMail.To.Add(new MailAddress(Email.ReplaceIllegalChar(at, "")));
        }
        // ForwardTo is a single address, added to the To list alongside the user's recipients.
        if (ForwardTo != String.Empty) TMail.To.Add(new MailAddress(Email.ReplaceIllegalChar(ForwardTo, "")));
        // The CC argument is placed in the Bcc collection, so those recipients are hidden from the
        // others.
        if (ACC != String.Empty) TMail.Bcc.Add(new MailAddress(Email.ReplaceIllegalChar(ACC, "")));
        // A read receipt is requested through the Disposition-Notification-To header, pointed at
        // the cleaned sender address.
        if (ANotification) TMail.Headers.Add("Disposition-Notification-To", Email.ReplaceIllegalChar(AFrom, ""));
        TMail.Subject = ASubject;
        TMail.Priority = APriority;
        TMail.Body = ABody;
        // AAttachmentFiles must be non-null. Each path is opened as an Attachment, and a file that
        // cannot be opened throws into the catch, which stops the whole send.
        foreach (string aFileName in AAttachmentFiles) 
        {
          Attachment TAttachment = new Attachment(aFileName);
          TMail.Attachments.Add(TAttachment);
          // The attachment name is given ASCII encoding and set to the bare file name run through
          // AccentReplace, so the recipient sees no directory part.
          TMail.Attachments[TMail.Attachments.Count - 1].NameEncoding = System.Text.Encoding.GetEncoding("ASCII");
          TMail.Attachments[TMail.Attachments.Count - 1].Name = CommonLib.Strings.AccentReplace(System.IO.Path.GetFileName(aFileName));
        }
        // Credentials are always set from the username and password passed in.
        SmtpClient TSmtpClient = new SmtpClient(ASmtpHost, ASmtpPort);
        TSmtpClient.EnableSsl = ASmtpSsl;
        TSmtpClient.Credentials = new System.Net.NetworkCredential(ASmtpUserName, ASmtpPassWord);
        TSmtpClient.Send(TMail);
        Result = true;
      }
      catch (Exception TException)
      {
        // Builds a French message from the exception text followed by hints about SMTP account
        // settings, firewall or antivirus blocking, and allowing external SMTP access on common
        // webmail accounts.
        String lMsgBoxMessage = "";

        lMsgBoxMessage = "Erreur_email: " + TException.Message;
        lMsgBoxMessage += "\r\n\r\n";

        lMsgBoxMessage += "Vérifiez que les paramètres de votre compte SMPT sont bien paramétrés dans les propriétés du logiciel";
        lMsgBoxMessage += "(menu 'Fichier' => 'Propriétés' => 'Paramètres du compte SMTP').\r\n";

        lMsgBoxMessage += "\r\n";

        lMsgBoxMessage += "Vérifiez également que votre 'pare-feu' et / ou que votre 'antivirus' ne bloque pas l'accès à internet pour ce logiciel.\r\n";

        lMsgBoxMessage += "\r\n";

        //Si c'est un compte Yahoo!Mail
        lMsgBoxMessage += "Si vous utilisez un compte Yahoo!Mail, vérifier que l'utilisation du SMTP par des applications externes est autorisée.\r\n";
        lMsgBoxMessage += "Dans Yahoo!Mail, cliquez sur l'icône de votre compte et sélectionnez 'Infos sur le compte'.\r\n";
        lMsgBoxMessage += "Cliquez ensuite sur l'onglet 'Sécurité du compte' et activez 'Autoriser les applications qui utilisent la connexion moins sécurisée'.\r\n";

        lMsgBoxMessage += "\r\n";

        //Si c'est un compte Google GMail
        lMsgBoxMessage += "Si vous utilisez un compte Goggle GMail, vérifier que l'utilisation du SMTP par des applications externes est autorisée.\r\n";
        lMsgBoxMessage += "Accédez à la page 'Mon compte' de votre compte Gmail.\r\n";
        lMsgBoxMessage += "Cliquez sur 'Applications et sites connectés' et activez 'Autoriser les applications moins sécurisées'.\r\n";

        lMsgBoxMessage += "\r\n";

        lMsgBoxMessage += "\r\n";

        MessageBox.Show(lMsgBoxMessage, "Envoi par email impossible !!", MessageBoxButtons.OK, MessageBoxIcon.Error);

        aExceptionMsg = TException.Message;
      }
      finally
      {
        // Disposing the MailMessage here releases attachment file handles whether the send
        // succeeded or failed.
        if (TMail != null) TMail.Dispose();
      }
      return Result;
    }

    // --------------------------------------
    // Préparation envoi Email
    // @from, @to, @subject, @body
    // --------------------------------------
    public static bool Prepare_(
      String AFrom,
      String ATo,
      String ASubject,
      String ABody,
      ref StringCollection aAttachmentFiles,
      String AAttachmentDirectory,
      String AImageAttachmentFileName,
      String AExcelAttachmentFileName,
      String APdfAttachmentFileName,
      Form AParentForm
      )
    {
      // Returns true only when the dialog is confirmed, the SMTP settings are present and Send
      // succeeds.
      bool Result = false;
      String From = AFrom;
      String To = ATo;
      String Subject = ASubject;
      String Body = ABody;
      // ForwardTo is read from the stored SendEmail settings and is never passed to the dialog, so
      // the user cannot change that extra recipient.
      String FowardTo = DataBaseLib.BDObject.GetStringValue(
        AppLib.AppData.Id_File, "SendEmail", "ForwardTo", "");
      String Cc = "";
      // Priority, notification and the three attachment checkboxes start from NetLib's stored
      // email properties, and the user may change them in the dialog.
      MailPriority Priority = NetLib.Email.Properties.Priority();
      bool Notification = NetLib.Email.Properties.Notification();
      bool PdfAttachment = NetLib.Email.Properties.PdfAttachment();
      bool ExcelAttachment = NetLib.Email.Properties.ExcelAttachment();
      bool ImageAttachment = NetLib.Email.Properties.ImageAttachment();

      //Affiche dialogue envoi Email
      if (ReportLib.Email.Dialog(
        AParentForm,
        ref From,
        ref To,
        ref Cc,
        ref Notification,
        ref Priority,
        ref Subject,
        ref Body,
        ref aAttachmentFiles,
        ref PdfAttachment,
        ref ExcelAttachment,
        ref ImageAttachment,
        AAttachmentDirectory + AImageAttachmentFileName))
      {
        //Envoi du message ...
        CommonLib.Messages.Wait formWait = new CommonLib.Messages.Wait("Envoi du message ...", AParentForm);

        // The list is built from the checkbox states after the dialog closes, using simple
        // concatenation. For example, directory "C:\Tmp\" with a checked PDF named "report.pdf"
        // gives "C:\Tmp\report.pdf", so the directory must end with a separator.
        List<string> AttachmentFiles = new List<string>();
        if (PdfAttachment)
          AttachmentFiles.Add(AAttachmentDirectory + APdfAttachmentFileName);

        if (ExcelAttachment)
          AttachmentFiles.Add(AAttachmentDirectory + AExcelAttachmentFileName);

        if (ImageAttachment)
          AttachmentFiles.Add(AAttachmentDirectory + AImageAttachmentFileName);

        if (aAttachmentFiles.Count > 0)
        {
          foreach (string aFileName in aAttachmentFiles)
            AttachmentFiles.Add(aFileName);
        }

        //send
        String SmtpHost = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
        // The port defaults to 25 when no value is stored, and SSL defaults to off.
        Int32 SmtpPort = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
        String SmtpUsername = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
        String SmtpPassword = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
        bool SmtpSsl = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);
        bool TRes = false;
        String ExceptionMsg = "";
        // Send is attempted only when host, username and password are all non-empty; otherwise
        // TRes stays false and the not-configured message below is shown.
        if ((SmtpHost != String.Empty) && (SmtpUsername != String.Empty) && (SmtpPassword != String.Empty))
        {
          TRes = ReportLib.Email.Send(
            From,
            To,
            FowardTo,
            Cc,
            Notification,
            Priority,
            Subject,
            Body,
            AttachmentFiles.ToArray(),
            SmtpHost,
            SmtpPort,
            SmtpUsername,
            SmtpPassword,
            SmtpSsl,
            ref ExceptionMsg
            );
        }

        // The wait form is closed before any result message box appears.
        formWait.Hide();
        formWait.Dispose();

        // ExceptionMsg is non-empty only after Send has failed, so the raw error is shown here in
        // addition to Send's own detailed box.
        if (ExceptionMsg != "")
          MessageBox.Show(ExceptionMsg, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

        // This is the inverse of the send guard above, reached when the SMTP settings are
        // incomplete.
        if ((SmtpHost == String.Empty) || (SmtpUsername == String.Empty) || (SmtpPassword == String.Empty))
        {
          //Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.
          MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?", "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
        }
        else
        {
          // A failed send leaves Result false with no message here, because Send has already
          // reported the error.
          if (TRes)
          {
            Result = true;
            //Votre message a bien été envoyé.
            MessageBox.Show("Votre message a bien été envoyé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
      }
      // These deletions run whether or not the dialog was confirmed, so the generated report files
      // are removed after every call.
      CommonLib.Files.DeleteExistingFile(AAttachmentDirectory + APdfAttachmentFileName);
      CommonLib.Files.DeleteExistingFile(AAttachmentDirectory + AExcelAttachmentFileName);
      CommonLib.Files.DeleteExistingFile(AAttachmentDirectory + AImageAttachmentFileName);
      return Result;
    }
  }
}
