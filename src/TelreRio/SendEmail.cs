/*
 * Builds and sends e-mails for rent notices, rent receipts, payment receipts, inventory forms and
 * charge adjustments, each through a nested class with a static Execute entry point. Execute first
 * exports the document as an image into the temp folder. It then fills sender and recipient from
 * the record's owner and tenant, and reads a subject and body from settings or the class defaults,
 * with tags filled by the matching ReplaceTag. Everything is handed to ReportLib.Email.Dialog for
 * editing. After a true answer it exports the chosen PDF or Excel copies, gathers all attachment
 * paths and reads the SMTP settings, calling ReportLib.Email.Send only when host, user name and
 * password are all set. Execute returns true only when that send reports success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using CommonLib;
using DataBaseLib;

namespace TelreRio
{
    /// <summary>
    /// Holds no state: all work is done through static members of the nested classes, and the empty
    /// constructor sets nothing up.
    /// </summary>
    public class SendEmail
    {
        public SendEmail()
        {

        }
        /// <summary>
        /// Rent-based documents; the ReplaceTag here is shared by NoticeToPay and Receipt, both
        /// keyed by a rent id.
        /// </summary>
        public class Rent
        {
            /// <summary>
            /// Owner and tenant are reached through the rent's lease (rent to lease to property to
            /// owner, and rent to lease to tenant); period, dates and code come from the rent
            /// itself. The TelreRio. prefix is needed because inside this class a bare Rent names
            /// SendEmail.Rent. string.Replace swaps every occurrence, but all eight lookups run
            /// even when a tag is absent. A null AStr throws NullReferenceException. Dates use
            /// ToShortDateString, so their form follows the current culture. Example: if
            /// GetCode(AId) returns "L12", "n°%noloyer%" becomes "n°L12".
            /// </summary>
            public static string ReplaceTag(int AId, string AStr)
            {
                return AStr.
                    Replace("%propriétaire%", Owner.GetBDFormatString(Property.GetOwnerId(TelreRio.Lease.GetPropertyId(TelreRio.Rent.GetLeaseId(AId))))).
                    Replace("%locataire%", Tenant.GetBDFormatString(TelreRio.Lease.GetTenantId(TelreRio.Rent.GetLeaseId(AId)))).
                    Replace("%mois%", TelreRio.Rent.GetMonthPeriod(AId)).
                    Replace("%année%", TelreRio.Rent.GetYearPeriod(AId)).
                    Replace("%datedebut%", TelreRio.Rent.GetBeginDate(AId).ToShortDateString()).
                    Replace("%datefin%", TelreRio.Rent.GetEndDate(AId).ToShortDateString()).
                    Replace("%dateéchéance%", TelreRio.Rent.GetDueDate(AId).ToShortDateString()).
                    Replace("%noloyer%", TelreRio.Rent.GetCode(AId));
            }
            public Rent()
            {

            }
            /// <summary>
            /// E-mails the notice for one rent, built from TelreRio.Reports.Rent.NoticeToPay.
            /// </summary>
            public class NoticeToPay
            {
                /// <summary>
                /// Fallback subject used when the SendEmail_NoticeToPay section holds no Subject;
                /// Rent.ReplaceTag fills its %noloyer%, %datedebut% and %datefin% tags. As a public
                /// static field that is not readonly, it is read at each call, so a value assigned
                /// elsewhere applies to later sends.
                /// </summary>
                public static string DefaultSubject = "Avis d'échéance (Appel de loyer n°%noloyer% pour la période du %datedebut% au %datefin%)";
                /// <summary>
                /// Fallback body for the same section; each doubled "\r\n" produces a blank line
                /// between paragraphs.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint votre avis d'échéance pour le loyer de %mois% %année%.\r\n\r\nVotre paiement doit être effectué avant le %dateéchéance%.\r\n\r\nCordialement,\r\n\r\n%propriétaire%";
                /// <summary>
                /// AId is a rent id, and AParentForm owns the wait windows and the dialog. Returns
                /// false on the gated error, on a false answer from the dialog, on missing SMTP
                /// settings and on a failed send.
                /// </summary>
                public static bool Execute(int AId, Form AParentForm)
                {
                    bool result = false;

                    // Runs before the gate below, so it runs even when the method then stops with
                    // an error.
                    AppLib.Execute.OpenDlg();


                    // When AppLib.AppData.bart is set and Numeric.Random.Win1on3() returns true,
                    // only Msg.Error.SQLiteConnection() is shown and result stays false; nothing
                    // is exported or sent.
                    if (AppLib.AppData.bart && Numeric.Random.Win1on3())
                    {
                        Msg.Error.SQLiteConnection();
                    }
                    else
                    {
                        // Shown only while the image export runs; it is hidden and disposed before
                        // the dialog opens.
                        CommonLib.Messages.Wait wait = new CommonLib.Messages.Wait("Préparation du message ...", AParentForm);
                        // Every generated file goes into the user's temp folder, and the later
                        // concatenations path + name depend on path ending with a separator.
                        string path = Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());
                        // The report call returns a name without extension, relative to path, so
                        // ".jpg" is appended here and path is prefixed wherever the file is used.
                        // The image is exported even when no image attachment is wanted, because
                        // path + fImg is always passed to the dialog.
                        string fImg = TelreRio.Reports.Rent.NoticeToPay(AId, path, ReportLib.Export.Format.Image, false, true) + ".jpg";
                        wait.Hide();
                        wait.Dispose();

                        // The dialog receives both addresses by ref, so the user's edits replace
                        // these values.
                        string from = Owner.GetFormatedEmailString(TelreRio.Rent.GetOwnerId(AId));
                        string to = Tenant.GetFormatedEmailString(TelreRio.Lease.GetTenantId(TelreRio.Rent.GetLeaseId(AId)));
                        string cc = "";
                        bool to_to = true;
                        // The stored integer is cast directly to MailPriority, so 0 (the default)
                        // gives Normal, 1 Low and 2 High; a number outside the enum still casts
                        // without error.
                        MailPriority priority = (MailPriority)BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail", "Priority", 0);
                        // Subject and body are per-document settings under SendEmail_NoticeToPay,
                        // while priority and the attachment flags are shared by all documents
                        // under SendEmail.
                        string subject = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_NoticeToPay", "Subject", DefaultSubject);
                        string body = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_NoticeToPay", "Body", DefaultBody);
                        // Starting state of the three attachment options in the dialog: PDF on,
                        // Excel and image off, unless settings say otherwise.
                        bool attachPdf = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "PdfAttachment", true);
                        bool attachExcel = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ExcelAttachment", false);
                        bool attachImage = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ImageAttachment", false);
                        // Starts empty; any file paths the dialog adds to it are attached after
                        // the generated reports.
                        global::System.Collections.Specialized.StringCollection attachments = new global::System.Collections.Specialized.StringCollection();

                        // Tags are replaced before the dialog opens, so the user sees and edits
                        // the final text.
                        subject = SendEmail.Rent.ReplaceTag(AId, subject);
                        body = SendEmail.Rent.ReplaceTag(AId, body);

                        // Every argument except the parent form and the image path is passed by
                        // ref, so what the user leaves in the dialog is what gets sent. A false
                        // return skips all sending and leaves result false.
                        if (ReportLib.Email.Dialog(AParentForm, ref from, ref to, ref cc, ref to_to, ref priority, ref subject, ref body, ref attachments, ref attachPdf, ref attachExcel, ref attachImage, path + fImg))
                        {
                            // A new wait window is stored in the same variable; the first one was
                            // already disposed.
                            wait = new CommonLib.Messages.Wait("Envoi du message ...", AParentForm);
                            List<string> listFiles = new List<string>();

                            string pdfFile = string.Empty;
                            // PDF and Excel copies are exported only now, after the dialog, and
                            // only for the options still checked; each call again returns a name
                            // that needs its extension added.
                            if (attachPdf)
                            {
                                pdfFile = TelreRio.Reports.Rent.NoticeToPay(AId, path, ReportLib.Export.Format.Pdf, false, true) + ".pdf";
                                listFiles.Add(path + pdfFile);
                            }

                            string excelFile = string.Empty;
                            if (attachExcel)
                            {
                                excelFile = TelreRio.Reports.Rent.NoticeToPay(AId, path, ReportLib.Export.Format.Excel, false, true) + ".xlsx";
                                listFiles.Add(path + excelFile);
                            }

                            // The image already exists from the first export, so it only needs
                            // adding to the list.
                            if (attachImage)
                                listFiles.Add(path + fImg);

                            // Attachments end up in this order: PDF, Excel, image, then the user's
                            // extra files in the dialog's order.
                            if (attachments.Count > 0)
                            {
                                foreach (string file in attachments)
                                    listFiles.Add(file);
                            }

                            // SMTP settings are read on each send, after the dialog; the port
                            // defaults to 25 and SSL to off.
                            string host = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
                            int port = BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
                            string userName = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
                            string passWord = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
                            bool ssl = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);

                            bool emailSent = false;
                            string emailError = "";

                            // Send is called only when host, user name and password are all
                            // non-empty. The ForwardTo setting, read inline with an empty default,
                            // is its third argument, and any error text comes back through
                            // emailError.
                            if (host != string.Empty && userName != string.Empty && passWord != string.Empty)
                                emailSent = ReportLib.Email.Send(from, to, BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail", "ForwardTo", ""),
                                    cc, to_to, priority, subject, body, listFiles.ToArray(), host, port, userName, passWord, ssl, ref emailError);

                            // The wait window is removed before any message box is shown.
                            wait.Hide();
                            wait.Dispose();

                            // When settings were missing, Send was never called and emailError is
                            // still empty, so only the configuration prompt below appears.
                            if (emailError != "")
                                MessageBox.Show(emailError, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // Uses the complement of the send condition, so this branch runs
                            // exactly when no send was attempted. Answering Yes opens
                            // AppProperties.EditDlg(1), and result stays false either way.
                            if (host == string.Empty || userName == string.Empty || passWord == string.Empty)
                            {
                                if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                                   "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                {
                                    AppProperties.EditDlg(1);
                                }
                            }
                            else if (emailSent)
                            {
                                // Reached only with complete settings and a true return from Send.
                                // If Send returns false with no error text, no message appears and
                                // false is returned.
                                result = true;
                                MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            }

                        }

                    }

                    return result;
                }
            }
            /// <summary>
            /// E-mails the receipt for one rent from TelreRio.Reports.Rent.Receipt. The flow
            /// matches NoticeToPay step for step; only the report exported and the template section
            /// differ.
            /// </summary>
            public class Receipt
            {
                /// <summary>
                /// Fallback subject when SendEmail_RentReceipt holds no Subject, filled by
                /// Rent.ReplaceTag.
                /// </summary>
                public static string DefaultSubject = "Quittance de loyer (Appel de loyer n°%noloyer% pour la période du %datedebut% au %datefin%)";
                /// <summary>
                /// Fallback body; it has no %dateéchéance% tag, though a stored template may still
                /// use one and Rent.ReplaceTag would fill it.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint votre quittance de loyer de %mois% %année%.\r\n\r\nCordialement,\r\n\r\n%propriétaire%";
                /// <summary>
                /// AId is a rent id. Returns true only after the dialog answers true and Send
                /// reports success.
                /// </summary>
                public static bool Execute(int AId, Form AParentForm)
                {
                    bool result = false;
					
                    // As in NoticeToPay, this runs before the gate.
                    AppLib.Execute.OpenDlg();

                    // Same gate: with AppLib.AppData.bart set and Win1on3() true, only the
                    // SQLiteConnection error is shown and false is returned.
                    if (AppLib.AppData.bart && Numeric.Random.Win1on3())
                    {
                       Msg.Error.SQLiteConnection();
                    }
                    else
                    {

                        CommonLib.Messages.Wait wait = new CommonLib.Messages.Wait("Préparation du message ...", AParentForm);
                        string path = Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());
                        // The receipt image is always exported, because the dialog receives path +
                        // fImg.
                        string fImg = TelreRio.Reports.Rent.Receipt(AId, path, ReportLib.Export.Format.Image, false, true) + ".jpg";
                        wait.Hide();
                        wait.Dispose();

                        string from = Owner.GetFormatedEmailString(TelreRio.Rent.GetOwnerId(AId));
                        string to = Tenant.GetFormatedEmailString(TelreRio.Lease.GetTenantId(TelreRio.Rent.GetLeaseId(AId)));
                        string cc = "";
                        bool to_to = true;
                        MailPriority priority = (MailPriority)BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail", "Priority", 0);
                        // Templates come from SendEmail_RentReceipt; priority and attachment flags
                        // still come from the shared SendEmail section.
                        string subject = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Subject", DefaultSubject);
                        string body = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Body", DefaultBody);
                        bool attachPdf = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "PdfAttachment", true);
                        bool attachExcel = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ExcelAttachment", false);
                        bool attachImage = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ImageAttachment", false);
                        global::System.Collections.Specialized.StringCollection attachments = new global::System.Collections.Specialized.StringCollection();

                        subject = SendEmail.Rent.ReplaceTag(AId, subject);
                        body = SendEmail.Rent.ReplaceTag(AId, body);

                        // A false answer ends the method with false and nothing further is
                        // exported.
                        if (ReportLib.Email.Dialog(AParentForm, ref from, ref to, ref cc, ref to_to, ref priority, ref subject, ref body, ref attachments, ref attachPdf, ref attachExcel, ref attachImage, path + fImg))
                        {
                            wait = new CommonLib.Messages.Wait("Envoi du message ...", AParentForm);
                            List<string> listFiles = new List<string>();

                            string pdfFile = string.Empty;
                            if (attachPdf)
                            {
                                // Uses the same arguments as the image export except for the
                                // format, then adds the extension.
                                pdfFile = TelreRio.Reports.Rent.Receipt(AId, path, ReportLib.Export.Format.Pdf, false, true) + ".pdf";
                                listFiles.Add(path + pdfFile);
                            }

                            string excelFile = string.Empty;
                            if (attachExcel)
                            {
                                excelFile = TelreRio.Reports.Rent.Receipt(AId, path, ReportLib.Export.Format.Excel, false, true) + ".xlsx";
                                listFiles.Add(path + excelFile);
                            }

                            if (attachImage)
                                listFiles.Add(path + fImg);
                            
                            if (attachments.Count > 0)
                            {
                                foreach (string file in attachments)
                                    listFiles.Add(file);
                            }

                            // Same SMTP settings and defaults as every other sender in this class.
                            string host = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
                            int port = BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
                            string userName = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
                            string passWord = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
                            bool ssl = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);

                            bool emailSent = false;
                            string emailError = "";

                            // Same all-three-present condition; otherwise Send is skipped and
                            // emailSent stays false.
                            if (host != string.Empty && userName != string.Empty && passWord != string.Empty)
                                emailSent = ReportLib.Email.Send(from, to, BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail", "ForwardTo", ""),
                                    cc, to_to, priority, subject, body, listFiles.ToArray(), host, port, userName, passWord, ssl, ref emailError);

                            wait.Hide();
                            wait.Dispose();

                            if (emailError != "")
                                MessageBox.Show(emailError, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // No send was attempted on this branch; Yes opens the settings editor
                            // and false is returned.
                            if (host == string.Empty || userName == string.Empty || passWord == string.Empty)
                            {
                                if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                                   "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                {
                                    AppProperties.EditDlg(1);
                                }
                            }
                            else if (emailSent)
                            {
                                // Only a successful Send with complete settings sets result.
                                result = true;
                                MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            }

                        }

                    }

                    return result;
                }
            }
        }
        /// <summary>
        /// Payment-based documents; the tags are resolved from a payment record rather than a rent.
        /// </summary>
        public class Payment
        {
            /// <summary>
            /// Owner and tenant are reached through the payment's lease, and the other values come
            /// from the payment itself; the TelreRio. prefix avoids the nested SendEmail.Payment.
            /// %montant% is the amount formatted with the string from
            /// CommonLib.Culture.Format.CurrencyString(). Rent tags such as %datedebut% are not
            /// handled here and stay in the text as typed.
            /// </summary>
            public static string ReplaceTag(int AId, string AStr)
            {
                return AStr.
                    Replace("%propriétaire%", Owner.GetBDFormatString(Property.GetOwnerId(TelreRio.Lease.GetPropertyId(TelreRio.Payment.GetLeaseId(AId))))).
                    Replace("%locataire%", Tenant.GetBDFormatString(TelreRio.Lease.GetTenantId(TelreRio.Payment.GetLeaseId(AId)))).
                    Replace("%date%", TelreRio.Payment.GetDate(AId).ToShortDateString()).
                    Replace("%montant%", TelreRio.Payment.GetAmount(AId).ToString(CommonLib.Culture.Format.CurrencyString())).
                    Replace("%désignation%", TelreRio.Payment.GetTitle(AId)).
                    Replace("%référence%", TelreRio.Payment.GetReference(AId)).
                    Replace("%mode%", TelreRio.Payment.GetMethodOfPayment(AId));
            }
            public Payment()
            {

            }
            /// <summary>
            /// Payment certificate e-mail built from TelreRio.Reports.Payment.Receipt, whose calls
            /// take four arguments.
            /// </summary>
            public class Receipt
            {
                /// <summary>
                /// Fallback subject when SendEmail_PaymentReceipt holds no Subject; only %date% is
                /// filled in it.
                /// </summary>
                public static string DefaultSubject = "Attestation de paiement du %date%";
                /// <summary>
                /// Fallback body; %montant% and %date% come from the payment record.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint votre attestation de paiement de la somme de %montant% du %date%.\r\n\r\nCordialement,\r\n\r\n%propriétaire%";
                /// <summary>
                /// AId is a payment id. This method calls neither AppLib.Execute.OpenDlg nor the
                /// bart gate and starts exporting at once. It returns true only after the dialog
                /// answers true and Send reports success.
                /// </summary>
                public static bool Execute(int AId, Form AParentForm)
                {
                    bool result = false;

                    CommonLib.Messages.Wait wait = new CommonLib.Messages.Wait("Préparation du message ...", AParentForm);
                    string path = Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());
                    // Always exported, because path + fImg goes to the dialog.
                    string fImg = TelreRio.Reports.Payment.Receipt(AId, path, ReportLib.Export.Format.Image, false) + ".jpg";
                    wait.Hide();
                    wait.Dispose();

                    // Sender is the payment's owner; the recipient is the tenant of the payment's
                    // lease.
                    string from = Owner.GetFormatedEmailString(TelreRio.Payment.GetOwnerId(AId));
                    string to = Tenant.GetFormatedEmailString(TelreRio.Lease.GetTenantId(TelreRio.Payment.GetLeaseId(AId)));
                    string cc = "";
                    bool to_to = true;
                    MailPriority priority = (MailPriority)BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail", "Priority", 0);
                    // Templates come from SendEmail_PaymentReceipt; the other options come from
                    // the shared SendEmail section.
                    string subject = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Subject", DefaultSubject);
                    string body = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Body", DefaultBody);
                    bool attachPdf = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "PdfAttachment", true);
                    bool attachExcel = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ExcelAttachment", false);
                    bool attachImage = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ImageAttachment", false);
                    global::System.Collections.Specialized.StringCollection attachments = new global::System.Collections.Specialized.StringCollection();

                    // Payment.ReplaceTag is named in full here; the rent version would look up the
                    // wrong record kind.
                    subject = SendEmail.Payment.ReplaceTag(AId, subject);
                    body = SendEmail.Payment.ReplaceTag(AId, body);

                    // A false answer returns false without exporting anything more.
                    if (ReportLib.Email.Dialog(AParentForm, ref from, ref to, ref cc, ref to_to, ref priority, ref subject, ref body, ref attachments, ref attachPdf, ref attachExcel, ref attachImage, path + fImg))
                    {
                        wait = new CommonLib.Messages.Wait("Envoi du message ...", AParentForm);
                        List<string> listFiles = new List<string>();

                        string pdfFile = string.Empty;
                        if (attachPdf)
                        {
                            pdfFile = TelreRio.Reports.Payment.Receipt(AId, path, ReportLib.Export.Format.Pdf, false) + ".pdf";
                            listFiles.Add(path + pdfFile);
                        }

                        string excelFile = string.Empty;
                        if (attachExcel)
                        {
                            excelFile = TelreRio.Reports.Payment.Receipt(AId, path, ReportLib.Export.Format.Excel, false) + ".xlsx";
                            listFiles.Add(path + excelFile);
                        }

                        if (attachImage)
                            listFiles.Add(path + fImg);

                        if (attachments.Count > 0)
                        {
                            foreach (string file in attachments)
                                listFiles.Add(file);
                        }

                        string host = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
                        int port = BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
                        string userName = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
                        string passWord = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
                        bool ssl = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);

                        bool emailSent = false;
                        string emailError = "";

                        // Send needs host, user name and password; ForwardTo and emailError work
                        // as in the rent senders.
                        if (host != string.Empty && userName != string.Empty && passWord != string.Empty)
                            emailSent = ReportLib.Email.Send(from, to, BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail", "ForwardTo", ""),
                                cc, to_to, priority, subject, body, listFiles.ToArray(), host, port, userName, passWord, ssl, ref emailError);

                        wait.Hide();
                        wait.Dispose();

                        if (emailError != "")
                            MessageBox.Show(emailError, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // No send happened on this branch; the user may open the SMTP settings,
                        // and false is returned.
                        if (host == string.Empty || userName == string.Empty || passWord == string.Empty)
                        {
                            if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                               "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            {
                                AppProperties.EditDlg(1);
                            }
                        }
                        else if (emailSent)
                        {
                            // Set only when Send returned true with complete settings.
                            result = true;
                            MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        }

                    }

                    return result;
                }
            }
        }
        /// <summary>
        /// Inventory-based documents; owner and tenant are found through a reference id whose table
        /// depends on the application type.
        /// </summary>
        public class Inventory
        {
            /// <summary>
            /// When App.Type is App.Types.Manager, the reference id from
            /// TelreRio.Inventory.GetRefId is looked up in "LEASE", otherwise in "CONTRACT", once
            /// for the tenant and once for the property. GetRefId is called for each lookup.
            /// </summary>
            public static string ReplaceTag(int AId, string AStr)
            {
                int tenantId = Tenant.GetTenantIdInTable((App.Type == App.Types.Manager) ? "LEASE" : "CONTRACT",
                                       TelreRio.Inventory.GetRefId(AId));

                int propertyId = Property.GetPropertyIdInTable((App.Type == App.Types.Manager) ? "LEASE" : "CONTRACT",
                                       TelreRio.Inventory.GetRefId(AId));

                // Property fields fill %typebien%, %désignationbien% and %adressebien%. In the
                // address, each literal "#10" becomes a space before insertion; the template text
                // itself is left untouched.
                return AStr.
                    Replace("%propriétaire%", Owner.GetBDFormatString(Property.GetOwnerId(propertyId))).
                    Replace("%locataire%", Tenant.GetBDFormatString(tenantId)).
                    Replace("%date%", TelreRio.Inventory.GetDate(AId).ToShortDateString()).
                    Replace("%typebien%", Property.GetType(propertyId)).
                    Replace("%désignationbien%", Property.GetDesignation(propertyId)).
                    Replace("%adressebien%", Property.GetAddress(propertyId).Replace("#10", " "));
            }
            public Inventory()
            {

            }
            /// <summary>
            /// Because this class is named Form, a bare Form inside it means this class, so Execute
            /// spells out System.Windows.Forms.Form for its parent-form parameter.
            /// </summary>
            public class Form
            {
                public static string DefaultSubject = "Etat des lieux du %date%";
                /// <summary>
                /// Fallback body; %typebien% and %adressebien% are filled from the property found
                /// through the reference id.
                /// </summary>
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint l'état des lieux réalisé le %date% et concernant %typebien% situté %adressebien%.\r\n\r\nCordialement,\r\n\r\n%propriétaire%";
                /// <summary>
                /// AId is an inventory id. As in the rent senders, OpenDlg runs before the gate,
                /// and the method returns true only after a confirmed dialog and a successful Send.
                /// </summary>
                public static bool Execute(int AId, System.Windows.Forms.Form AParentForm)
                {
                    AppLib.Execute.OpenDlg();

                    bool result = false;

                    // Same gate as the rent senders; only the SQLiteConnection error is shown and
                    // false is returned.
                    if (AppLib.AppData.bart && Numeric.Random.Win1on3())
                    {
                        Msg.Error.SQLiteConnection();
                    }
                    else
                    {
                        CommonLib.Messages.Wait wait = new CommonLib.Messages.Wait("Préparation du message ...", AParentForm);
                        string path = Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());
                        // Exported through TelreRio.Reports.Inventory.Fich; the image is always
                        // produced for the dialog.
                        string fImg = TelreRio.Reports.Inventory.Fich(AId, path, ReportLib.Export.Format.Image, false, false) + ".jpg";
                        wait.Hide();
                        wait.Dispose();

                        string from = Owner.GetFormatedEmailString(TelreRio.Inventory.GetOwnerId(AId));
                        // The recipient comes from TelreRio.Inventory.GetTenantId, while
                        // %locataire% comes from the table-dependent lookup in ReplaceTag, so the
                        // two use separate lookups.
                        string to = Tenant.GetFormatedEmailString(TelreRio.Inventory.GetTenantId(AId));
                        string cc = "";
                        bool to_to = true;
                        MailPriority priority = (MailPriority)BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail", "Priority", 0);
                        // Templates come from SendEmail_InventoryForm; priority and attachment
                        // flags are shared under SendEmail.
                        string subject = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Subject", DefaultSubject);
                        string body = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Body", DefaultBody);
                        bool attachPdf = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "PdfAttachment", true);
                        bool attachExcel = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ExcelAttachment", false);
                        bool attachImage = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ImageAttachment", false);
                        global::System.Collections.Specialized.StringCollection attachments = new global::System.Collections.Specialized.StringCollection();

                        subject = SendEmail.Inventory.ReplaceTag(AId, subject);
                        body = SendEmail.Inventory.ReplaceTag(AId, body);

                        // A false answer from the dialog returns false.
                        if (ReportLib.Email.Dialog(AParentForm, ref from, ref to, ref cc, ref to_to, ref priority, ref subject, ref body, ref attachments, ref attachPdf, ref attachExcel, ref attachImage, path + fImg))
                        {
                            wait = new CommonLib.Messages.Wait("Envoi du message ...", AParentForm);
                            List<string> listFiles = new List<string>();

                            string pdfFile = string.Empty;
                            if (attachPdf)
                            {
                                // Same arguments as the image export apart from the format.
                                pdfFile = TelreRio.Reports.Inventory.Fich(AId, path, ReportLib.Export.Format.Pdf, false, false) + ".pdf";
                                listFiles.Add(path + pdfFile);
                            }

                            string excelFile = string.Empty;
                            if (attachExcel)
                            {
                                excelFile = TelreRio.Reports.Inventory.Fich(AId, path, ReportLib.Export.Format.Excel, false, false) + ".xlsx";
                                listFiles.Add(path + excelFile);
                            }

                            if (attachImage)
                                listFiles.Add(path + fImg);

                            if (attachments.Count > 0)
                            {
                                foreach (string file in attachments)
                                    listFiles.Add(file);
                            }

                            string host = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
                            int port = BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
                            string userName = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
                            string passWord = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
                            bool ssl = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);

                            bool emailSent = false;
                            string emailError = "";

                            // Send runs only with host, user name and password all set.
                            if (host != string.Empty && userName != string.Empty && passWord != string.Empty)
                                emailSent = ReportLib.Email.Send(from, to, BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail", "ForwardTo", ""),
                                    cc, to_to, priority, subject, body, listFiles.ToArray(), host, port, userName, passWord, ssl, ref emailError);

                            wait.Hide();
                            wait.Dispose();

                            if (emailError != "")
                                MessageBox.Show(emailError, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // This branch means no send was attempted; result stays false.
                            if (host == string.Empty || userName == string.Empty || passWord == string.Empty)
                            {
                                if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                                   "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                {
                                    AppProperties.EditDlg(1);
                                }
                            }
                            else if (emailSent)
                            {
                                // Only a true return from Send with complete settings sets result.
                                result = true;
                                MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            }

                        }
                    }

                    return result;
                }
            }
        }
        /// <summary>
        /// Holds only the Adjustement class; the tag replacement sits inside that class rather than
        /// at this level.
        /// </summary>
        public class Expense
        {
            public Expense()
            {
            }
            /// <summary>
            /// Charge adjustment e-mail; its ReplaceTag, default texts and Execute all live in this
            /// one class.
            /// </summary>
            public class Adjustement
            {
                /// <summary>
                /// Fallback subject when SendEmail_ExpenseAdjustement holds no Subject; it uses
                /// only the two period dates.
                /// </summary>
                public static string DefaultSubject = "Régularisation de charges (pour la période du %datedebut% au %datefin%)";
                public static string DefaultBody = "%locataire%,\r\n\r\nVous trouverez ci-joint votre régularisation de charges pour la période du %datedebut% au %datefin%.\r\n\r\nCordialement,\r\n\r\n%propriétaire%";
                /// <summary>
                /// Owner and tenant are reached through the adjustment's lease, while dates and
                /// %noregul% come from the adjustment. %dateéchéance% and %noregul% are filled even
                /// though neither default text uses them, so only stored templates show them.
                /// </summary>
                public static string ReplaceTag(int AId, string AStr)
                {
                    return AStr.
                        Replace("%propriétaire%", Owner.GetBDFormatString(Property.GetOwnerId(TelreRio.Lease.GetPropertyId(TelreRio.Expense.Adjustement.GetLeaseId(AId))))).
                        Replace("%locataire%", Tenant.GetBDFormatString(TelreRio.Lease.GetTenantId(TelreRio.Expense.Adjustement.GetLeaseId(AId)))).
                        Replace("%datedebut%", TelreRio.Expense.Adjustement.GetBeginDate(AId).ToShortDateString()).
                        Replace("%datefin%", TelreRio.Expense.Adjustement.GetEndDate(AId).ToShortDateString()).
                        Replace("%dateéchéance%", TelreRio.Expense.Adjustement.GetDueDate(AId).ToShortDateString()).
                        Replace("%noregul%", TelreRio.Expense.Adjustement.GetCode(AId));
                }
                /// <summary>
                /// AId is an adjustment id. Like Payment.Receipt, this method calls neither OpenDlg
                /// nor the bart gate. It returns true only after the dialog answers true and Send
                /// reports success.
                /// </summary>
                public static bool Execute(int AId, Form AParentForm)
                {
                    bool result = false;

                    CommonLib.Messages.Wait wait = new CommonLib.Messages.Wait("Préparation du message ...", AParentForm);
                    string path = Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());
                    // Exported through TelreRio.Reports.Expense.Adjustement.Fich and always
                    // produced, because the dialog receives path + fImg.
                    string fImg = TelreRio.Reports.Expense.Adjustement.Fich(AId, path, ReportLib.Export.Format.Image, false, true) + ".jpg";
                    wait.Hide();
                    wait.Dispose();

                    // Sender is the adjustment's owner; the recipient is the tenant of the
                    // adjustment's lease.
                    string from = Owner.GetFormatedEmailString(TelreRio.Expense.Adjustement.GetOwnerId(AId));
                    string to = Tenant.GetFormatedEmailString(TelreRio.Lease.GetTenantId(TelreRio.Expense.Adjustement.GetLeaseId(AId)));
                    string cc = "";
                    bool to_to = true;
                    MailPriority priority = (MailPriority)BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail", "Priority", 0);
                    // Templates come from SendEmail_ExpenseAdjustement; the other options come
                    // from the shared SendEmail section.
                    string subject = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Subject", DefaultSubject);
                    string body = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Body", DefaultBody);
                    bool attachPdf = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "PdfAttachment", true);
                    bool attachExcel = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ExcelAttachment", false);
                    bool attachImage = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ImageAttachment", false);
                    global::System.Collections.Specialized.StringCollection attachments = new global::System.Collections.Specialized.StringCollection();

                    // The unqualified call resolves to Adjustement.ReplaceTag, the method in this
                    // same class.
                    subject = ReplaceTag(AId, subject);
                    body = ReplaceTag(AId, body);

                    // A false answer ends the method with false.
                    if (ReportLib.Email.Dialog(AParentForm, ref from, ref to, ref cc, ref to_to, ref priority, ref subject, ref body, ref attachments, ref attachPdf, ref attachExcel, ref attachImage, path + fImg))
                    {
                        wait = new CommonLib.Messages.Wait("Envoi du message ...", AParentForm);
                        List<string> listFiles = new List<string>();

                        string pdfFile = string.Empty;
                        if (attachPdf)
                        {
                            // Same arguments as the image export apart from the format.
                            pdfFile = TelreRio.Reports.Expense.Adjustement.Fich(AId, path, ReportLib.Export.Format.Pdf, false, true) + ".pdf";
                            listFiles.Add(path + pdfFile);
                        }

                        string excelFile = string.Empty;
                        if (attachExcel)
                        {
                            excelFile = TelreRio.Reports.Expense.Adjustement.Fich(AId, path, ReportLib.Export.Format.Excel, false, true) + ".xlsx";
                            listFiles.Add(path + excelFile);
                        }

                        if (attachImage)
                            listFiles.Add(path + fImg);

                        if (attachments.Count > 0)
                        {
                            foreach (string file in attachments)
                                listFiles.Add(file);
                        }

                        string host = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
                        int port = BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
                        string userName = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
                        string passWord = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
                        bool ssl = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);

                        bool emailSent = false;
                        string emailError = "";

                        // Send runs only when host, user name and password are all non-empty.
                        if (host != string.Empty && userName != string.Empty && passWord != string.Empty)
                            emailSent = ReportLib.Email.Send(from, to, BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail", "ForwardTo", ""),
                                cc, to_to, priority, subject, body, listFiles.ToArray(), host, port, userName, passWord, ssl, ref emailError);

                        wait.Hide();
                        wait.Dispose();

                        if (emailError != "")
                            MessageBox.Show(emailError, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // No send was attempted on this branch; the user may open the SMTP
                        // settings, and false is returned.
                        if (host == string.Empty || userName == string.Empty || passWord == string.Empty)
                        {
                            if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?",
                               "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            {
                                AppProperties.EditDlg(1);
                            }
                        }
                        else if (emailSent)
                        {
                            // Set only when Send returned true with complete settings.
                            result = true;
                            MessageBox.Show("Votre message a bien été envoyé.", "Information", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        }

                    }

                    return result;
                }
            }
        }
    }
}
