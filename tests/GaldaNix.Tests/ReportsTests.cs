/*
 * Drives the running application through its forms and menu handlers to check the report features.
 * Each test seeds shared records through Seed, opens a window by calling a handler by name, and
 * reads the prepared report back as text, either through an HTML export or from the strings a PDF
 * draws. Preview and Messages register their handlers before the opening action runs, so they are
 * in place when the window or box appears. The e-mail tests start SmtpListener before the app runs
 * and point the SMTP settings at its port. They then parse the recorded session to recover the PDF
 * attachment and read it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using Xunit;

namespace GaldaNix.Tests
{
  // Reports: the lists, an inspection's report in the preview and the main window, the
  // custom reports tree, the PDF export and the inspection sent by e-mail.
  [Collection("App")]
  public class ReportsTests
  {
    private readonly App App;
    public ReportsTests(App AApp) { App = AApp; }

    // One owner, tenant, property with a room, contract and entry inspection, made once.
    private static int Inventory;
    /// <summary>
    /// Returns the id of the seeded inspection. Because Inventory is static and zero means not yet
    /// seeded, the records are added only by the first call, and every later test in the process
    /// reuses them.
    /// </summary>
    private static int Seed()
    {
      if (Inventory != 0) return Inventory;
      // Records.Add takes a table name and then field name and value pairs; each returned id is
      // passed as a link field of the next record.
      int owner = Records.Add("OWNER", "Name", "Rapport", "ForeName", "Paul", "Email1", "paul@example.org");
      int tenant = Records.Add("TENANT", "Code", "LRAP", "Name1", "Rapport", "ForeName1", "Anne", "Email1", "anne@example.org", "City", "Lyon");
      int property = Records.Add("PROPERTY", "Id_Owner", owner, "Code", "BRAP", "Title", "Maison Rapport", "City", "Nantes");
      int room = Records.Add("PROPERTYDESCLOCATION", "Id_Property", property, "Pos", 1, "Title", "Salon");
      int item = Records.Add("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation", room, "Pos", 1, "Title", "Parquet");
      int contract = Records.Add("CONTRACT", "Id_Property", property, "Id_Tenant", tenant, "Code", "CRAP", "Contract_Date", new DateTime(2024, 3, 1), "Closed", false);
      Inventory = Records.Add("INVENTORY", "Id_Ref", contract, "InventoryType", 1, "InventoryDate", new DateTime(2024, 3, 1), "InventoryRef", "EDLRAP", "Comment", "Commentaire general");
      // The detail row carries the EM flag and a comment. The full inspection report prints them;
      // the empty form must leave them out.
      Records.Add("INVENTORYDETAIL", "Id_Inventory", Inventory, "Id_Item", item, "EM", true, "Comment", "Rayure au sol");
      return Inventory;
    }

    // The text of a prepared report, line by line, through its HTML export.
    private static string Text(FastReport.Report AReport)
    {
      // HtmlDecode turns entities such as encoded accents back into characters, so assertions
      // compare plain text.
      string file = Path.GetTempFileName();
      AReport.Export(new FastReport.Export.Html.HTMLExport(), file);
      return System.Net.WebUtility.HtmlDecode(File.ReadAllText(file));
    }

    // Opens a preview window with AOpen and returns its report's text; ADo runs in the window first.
    private static string Preview(Action AOpen, Action<CommonForm.FastReportPreview> ADo = null)
    {
      string text = null;
      // Runs inside the window when it opens. It waits until at least one page is prepared,
      // because an export taken earlier would hold no text. If no preview opens, Preview returns
      // null.
      Ui.WhenOpened<CommonForm.FastReportPreview>(f =>
      {
        FastReport.Report report = Ui.Field<FastReport.Report>(f, "FReport");
        Ui.PumpUntil(() => report.PreparedPages.Count > 0, 10);
        ADo?.Invoke(f);
        text = Text(report);
        f.Close();
      });
      AOpen();
      return text;
    }

    // Answers with AButton (or the only button, OK) the message boxes opened while ABody runs, and
    // returns their titles.
    private static string[] Messages(string AButton, Action ABody)
    {
      var titles = new System.Collections.Generic.List<string>();
      // Three handlers are queued, so at most three boxes are answered. Each box is answered with
      // the first non-null button whose text is AButton or OK. The returned titles are in the
      // order the boxes appeared, so a test comparing the exact array also fails on any extra box.
      for (int i = 0; i < 3; i++)
        Ui.WhenMessage(f =>
        {
          titles.Add(f.Text);
          Ui.Field<Button[]>(f, "buttons").First(b => b != null && (b.Text == AButton || b.Text == "OK")).PerformClick();
        });
      ABody();
      return titles.ToArray();
    }

    // The words of a PDF file: the strings its pages show.
    private static string PdfText(string AFile)
    {
      StringBuilder text = new StringBuilder();
      // Import mode only reads the file. Only Tj operators are matched, one line per shown string,
      // so text drawn with other operators, such as TJ, is not collected.
      using (var pdf = PdfSharp.Pdf.IO.PdfReader.Open(AFile, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
        foreach (PdfSharp.Pdf.PdfPage page in pdf.Pages)
          foreach (COperator op in ContentReader.ReadContent(page).OfType<COperator>().Where(o => o.OpCode.Name == "Tj"))
            text.AppendLine(((CString)op.Operands[0]).Value);
      return text.ToString();
    }

    // True when the first page image of a PDF holds grey pixels between 55 and 65% of its height,
    // below the short report's text: only the evaluation watermark, across the page's middle, is drawn there.
    private static bool Watermarked(string AFile)
    {
      using (var pdf = PdfSharp.Pdf.IO.PdfReader.Open(AFile, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
      {
        // Takes the first XObject on page 0 as the page image and decodes its stream into a
        // bitmap.
        var images = pdf.Pages[0].Resources.Elements.GetDictionary("/XObject");
        var image = (PdfSharp.Pdf.PdfDictionary)((PdfSharp.Pdf.Advanced.PdfReference)images.Elements.Values.First()).Value;
        using (var page = new System.Drawing.Bitmap(new MemoryStream(image.Stream.Value)))
          for (int y = page.Height * 55 / 100; y < page.Height * 65 / 100; y += 3)
            for (int x = 0; x < page.Width; x += 3)
              if (page.GetPixel(x, y).R < 240) return true;
      }
      return false;
    }

    [Fact]
    public void ReportsMenu_PrintsTheTenantPropertyContractAndInspectionLists()
    {
      App.Run(() =>
      {
        Seed();
        // Each menu handler is invoked with a null sender. The preview text must hold a value from
        // the seeded records.
        Assert.Contains("Rapport Anne", Preview(() => Ui.Call(App.Main, "Menu_Reports_Tenant_List_Click", null, EventArgs.Empty)));
        Assert.Contains("Maison Rapport", Preview(() => Ui.Call(App.Main, "Menu_Reports_Property_List_Click", null, EventArgs.Empty)));
        Assert.Contains("CRAP", Preview(() => Ui.Call(App.Main, "Menu_Reports_Contract_List_Click", null, EventArgs.Empty)));
        Assert.Contains("EDLRAP", Preview(() => Ui.Call(App.Main, "Menu_Reports_Inventory_List_Click", null, EventArgs.Empty)));
      });
    }

    [Fact]
    public void InspectionReport_FullFormShowsTheStates_EmptyFormLeavesThemBlank()
    {
      App.Run(() =>
      {
        int id = Seed();
        // Refreshes the inventory list on the seeded inspection so that the report menu items act
        // on it.
        Ui.Field<TelreRio.Components.InventoryListCtrl>(App.Main, "List_Inventory").RefreshList(id);
        string full = Preview(() => Ui.Field<ToolStripMenuItem>(App.Main, "Menu_InventoryList_Report_Fich_Full").PerformClick());
        string file = Path.Combine(Path.GetTempPath(), "galdanix-empty-" + Guid.NewGuid().ToString("N") + ".pdf");
        // The watermark is read inside the preview handler, because the window is closed before
        // the assertions run.
        FastReport.Watermark watermark = null;
        string empty = Preview(() => Ui.Field<ToolStripMenuItem>(App.Main, "Menu_InventoryList_Report_Fich_Empty").PerformClick(), f =>
        {
          watermark = Ui.Field<FastReport.Report>(f, "FReport").PreparedPages.GetPage(0).Watermark;
          // The file dialog's answer is registered before Save is clicked, so the dialog receives
          // the temp path.
          Ui.AnswerFileDialog(file);
          Ui.Call(f, "Menu_Save_PDF_Click", null, EventArgs.Empty);
        });

        Assert.Contains("Parquet", full);
        Assert.Contains("Rayure au sol", full);
        Assert.Contains("Commentaire general", full);
        // " X " marks a state in the full report. The empty form keeps the room, item and
        // reference but has no mark and no comment.
        Assert.Contains(" X ", full);
        Assert.Contains("Salon   Parquet", empty);
        Assert.Contains("EDLRAP", empty);
        Assert.DoesNotContain("Rayure au sol", empty);
        Assert.DoesNotContain("Commentaire general", empty);
        Assert.DoesNotContain(" X ", empty);
        // The evaluation copy's watermark, in the preview and drawn in the PDF's page image.
        Assert.True(watermark.Enabled);
        Assert.Equal("DEMONSTRATION", watermark.Text);
        Assert.True(Watermarked(file));
        Assert.Contains("Parquet", PdfText(file));
        Assert.DoesNotContain("Rayure au sol", PdfText(file));
      });
    }

    [Fact]
    public void MainWindowPreview_ShowsTheSelectedInspection()
    {
      App.Run(() =>
      {
        int id = Seed();
        Ui.Field<TelreRio.Components.InventoryListCtrl>(App.Main, "List_Inventory").RefreshList(id);
        // Prepares the main window's own FReport without a preview form, so Text exports it
        // directly.
        Ui.Call(App.Main, "PrepareReportPreview");
        string text = Text(Ui.Field<FastReport.Report>(App.Main, "FReport"));
        Assert.Contains("EDLRAP", text);
        Assert.Contains("Rayure au sol", text);
      });
    }

    [Fact]
    public void ReportsTree_ListsTheReportsAndRestoresAnOriginal()
    {
      App.Run(() =>
      {
        string userCopy = (AppLib.Path.Reports() + "TenantList.frx").Replace('\\', '/');
        // Overwrites the user copy with a bare report, so that Restore has something to replace.
        File.WriteAllText(userCopy, "<Report/>");
        string[] titles = null;
        // Closes a WarningInfoMsg window if one is shown while the tree opens.
        Ui.When(f => f.GetType().Name == "WarningInfoMsg", f => f.Close());
        Ui.WhenOpened<CommonForm.ReportsTree>(f =>
        {
          TreeView tree = Ui.Field<TreeView>(f, "TreeView");
          // Collects the texts of second-level nodes, the report entries under each top-level
          // node.
          titles = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text).ToArray();
          // Find searches all levels for a node keyed TenantList.
          tree.SelectedNode = tree.Nodes.Find("TenantList", true)[0];
          // Queues Yes and then OK for the message boxes the restore opens.
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.AnswerMessage(DialogResult.OK);
          Ui.Call(f, "MenuStrip_Restore_Click", null, EventArgs.Empty);
          f.Close();
        });
        Ui.Call(App.Main, "Menu_Reports_Custom_Click", null, EventArgs.Empty);

        Assert.Contains("Etat des lieux", titles);
        Assert.Contains("Formulaire d'état des lieux (vide)", titles);
        Assert.Contains("Liste des locataires", titles);
        // After the restore, the user copy must equal the shipped resource file byte for byte as
        // text.
        Assert.Equal(File.ReadAllText((AppLib.Path.ReportsResources() + "TenantList.frx").Replace('\\', '/')), File.ReadAllText(userCopy));
      });
    }

    [Fact]
    public void PreviewExport_WritesAPdfHoldingTheReport()
    {
      App.Run(() =>
      {
        Seed();
        // A Guid in the name keeps runs from colliding on the same file.
        string file = Path.Combine(Path.GetTempPath(), "galdanix-tenants-" + Guid.NewGuid().ToString("N") + ".pdf");
        string proposed = null;
        Preview(() => Ui.Call(App.Main, "Menu_Reports_Tenant_List_Click", null, EventArgs.Empty), f =>
        {
          // The save dialog: its file name box holds the report's name, Save writes the file.
          Ui.AnswerFileDialog(file, n => proposed = n);
          Ui.Call(f, "Menu_Save_PDF_Click", null, EventArgs.Empty);
        });
        Assert.EndsWith(".pdf", proposed);

        string text = PdfText(file);
        Assert.Contains("LISTE DES LOCATAIRES", text);
        Assert.Contains("Rapport Anne", text);
      });
    }

    // A one-message SMTP server on 127.0.0.1 that keeps what the client sends.
    private class SmtpListener
    {
      /// <summary>
      /// Port 0 lets the system choose a free port; Port reads the chosen one from the listener's
      /// endpoint.
      /// </summary>
      private readonly System.Net.Sockets.TcpListener Listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
      private readonly System.Threading.Thread Thread;
      private readonly StringBuilder Session = new StringBuilder();
      public int Port { get { return ((System.Net.IPEndPoint)Listener.LocalEndpoint).Port; } }

      public SmtpListener()
      {
        Listener.Start();
        // A background thread does not keep the test process alive if no client ever connects.
        Thread = new System.Threading.Thread(Serve) { IsBackground = true };
        Thread.Start();
      }

      public string Received()
      {
        // Waits up to ten seconds for the session to end, then returns whatever has been recorded
        // so far.
        Thread.Join(10000);
        return Session.ToString();
      }

      private void Serve()
      {
        // Accepts a single client; the listener is stopped after that session ends.
        using (var client = Listener.AcceptTcpClient())
        using (var reader = new StreamReader(client.GetStream()))
        using (var writer = new StreamWriter(client.GetStream()) { NewLine = "\r\n", AutoFlush = true })
        {
          writer.WriteLine("220 localhost");
          bool data = false;
          // Every line, including the message body, is appended to Session, so tests can parse
          // headers and base64 parts from it. After DATA, lines are only recorded until a lone "."
          // line.
          for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
          {
            Session.AppendLine(line);
            string cmd = line.ToUpperInvariant();
            if (data) { if (line == ".") { data = false; writer.WriteLine("250 OK"); } }
            else if (cmd.StartsWith("EHLO")) writer.WriteLine("250-localhost\r\n250 AUTH LOGIN");
            else if (cmd == "AUTH LOGIN") { writer.WriteLine("334 VXNlcm5hbWU6"); reader.ReadLine(); writer.WriteLine("334 UGFzc3dvcmQ6"); reader.ReadLine(); writer.WriteLine("235 OK"); }
            else if (cmd == "DATA") { data = true; writer.WriteLine("354 Go"); }
            else if (cmd == "QUIT") { writer.WriteLine("221 Bye"); break; }
            else writer.WriteLine("250 OK");
          }
        }
        Listener.Stop();
      }
    }

    private static void SetSmtp(string AHost, int APort)
    {
      // Writes the host, port and fixed credentials into the SMTP settings of the current file.
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", AHost);
      DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", APort);
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "user");
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "secret");
    }

    // The main window's e-mail button on the selected inspection, the message dialog sent with
    // the Excel file asked for besides the PDF.
    private void SendSelectedInspection()
    {
      Ui.Field<TelreRio.Components.InventoryListCtrl>(App.Main, "List_Inventory").RefreshList(Seed());
      // The handler ticks the Excel attachment and sends; the main window's e-mail button then
      // opens the dialog.
      Ui.WhenOpened<CommonForm.ReportToEmail>(f =>
      {
        Ui.Field<MiscCtrl.CheckImage>(f, "CheckBox_ExcelAttachment").Checked = true;
        Ui.Call(f, "Btn_SendEmail_Click", null, EventArgs.Empty);
      });
      Ui.Press(App.Main, "Btn_InventoryList_Email");
    }

    [Fact]
    public void InspectionEmail_SendsTheMessageWithItsPdfThroughTheSmtpSettings()
    {
      // The listener starts outside App.Run, so its port is known when the settings are written
      // and it outlives the app run.
      var smtp = new SmtpListener();
      App.Run(() =>
      {
        SetSmtp("127.0.0.1", smtp.Port);
        // The attachments are written in the temp folder: none may be left from an earlier run.
        foreach (string old in Directory.GetFiles(Path.GetTempPath(), "Etat des lieux*(Maison Rapport).*")) File.Delete(old);
        // Exactly one box, titled Information, must appear during the send.
        Assert.Equal(new[] { "Information" }, Messages("OK", SendSelectedInspection));
      });
      string session = smtp.Received();

      Assert.Contains("RCPT TO:<anne@example.org>", session);
      Assert.Contains("Subject: Etat des lieux du ", session);
      Assert.Contains("content-type: application/pdf", session);
      Assert.Contains("(Maison Rapport).xlsx\"", session);
      // The PDF part's body is taken from after its headers up to the next boundary. Its line
      // breaks are removed and it is base64-decoded to a file for PdfText.
      string attachment = session.Substring(session.IndexOf("filename=\"Etat des lieux d_entree"));
      attachment = attachment.Substring(attachment.IndexOf("\n\n") + 2);
      attachment = attachment.Substring(0, attachment.IndexOf("--")).Replace("\n", "");
      string file = Path.GetTempFileName();
      File.WriteAllBytes(file, Convert.FromBase64String(attachment));
      Assert.Contains("Rayure au sol", PdfText(file));
    }

    [Fact]
    public void EmailSend_ToAListEndingWithASemicolon_SendsToItsAddress()
    {
      var smtp = new SmtpListener();
      bool sent = false;
      string error = "";
      // The recipient list ends with a semicolon; the empty entry after it must not stop the send.
      // Send reports failure text through error, which is used as the assertion message.
      App.Run(() => sent = ReportLib.Email.Send("paul@example.org", "anne@example.org;", "", "", false, System.Net.Mail.MailPriority.Normal,
        "Etat des lieux", "Bonjour", new string[0], "127.0.0.1", smtp.Port, "user", "secret", false, ref error));

      Assert.True(sent, error);
      Assert.Contains("RCPT TO:<anne@example.org>", smtp.Received());
    }

    [Fact]
    public void InspectionEmail_WithoutSmtpServer_SendsNothingAndOffersTheSettings()
    {
      App.Run(() =>
      {
        // An empty host means no SMTP server. The single box is answered No, which declines the
        // settings it offers.
        SetSmtp("", 25);
        Assert.Equal(new[] { "Défaut de paramètrage" }, Messages("No", SendSelectedInspection));
      });
    }

    [Fact]
    public void RequestClauses_ReplaceOnlyTheDescriptionLinesThatStartWithThem()
    {
      var select = new CommonLib.StringsList();
      // The description has indented select, FROM and WHERE lines. The select line contains WHERE
      // inside a CASE, but not at its start.
      select.FromString("        SELECT [T].[Id], CASE WHEN [T].[A]=1 THEN 'WHERE' END AS W\r\n        FROM [T]\r\n        WHERE [T].[Id]=-1\r\n");
      // Only a line starting with the keyword is replaced. As the expected string shows, the lines
      // come back without their indentation.
      DataBaseLib.DB.Tools.ReplaceSqlCommandLine(select, "WHERE", "WHERE [T].[Id]=7");
      // A description without an ORDER BY line keeps its order: the request's clause is dropped.
      DataBaseLib.DB.Tools.ReplaceSqlCommandLine(select, "ORDER BY", "ORDER BY [T].[Id]");

      // TrimEnd drops the final line break before comparing.
      Assert.Equal("SELECT [T].[Id], CASE WHEN [T].[A]=1 THEN 'WHERE' END AS W\r\nFROM [T]\r\nWHERE [T].[Id]=7", select.ToString().TrimEnd());
    }

    [Fact]
    public void ReportFiles_TreeReportsLoadFromTheUserCopy_OthersFromTheShippedFiles()
    {
      App.Run(() =>
      {
        var report = new ReportLib.FastReportCtrl.Report();
        // The tree lookup is given a lower-case name and must still find the report, while
        // SoftwareOrderForm is not in the tree.
        Assert.True(ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree("inventoryfich"));
        Assert.False(ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree("SoftwareOrderForm"));
        // GetFrxFilepath returns a folder: the user reports folder for tree reports and the
        // shipped resources folder for the others.
        Assert.Equal(AppLib.Path.Reports(), report.GetFrxFilepath("InventoryFichEmpty.frx"));
        Assert.Equal(AppLib.Path.ReportsResources(), report.GetFrxFilepath("SoftwareOrderForm.frx"));
        Assert.True(File.Exists((AppLib.Path.Reports() + "InventoryFichEmpty.frx").Replace('\\', '/')));
      });
    }

    [Fact]
    public void IndexChart_WithOneIndex_LabelsTheTopOfItsValueScale()
    {
      App.Run(() =>
      {
        // The rent-index chart as the index list fills it, with a single index row.
        var chart = new ChartCtrl.GraphChartControl { Size = new System.Drawing.Size(400, 300) };
        chart.XAxis.Title.Visible = false;
        chart.XAxis.Type = ChartCtrl.TAxisType.Text;
        chart.YAxis.Title.Visible = false;
        chart.YAxis.Format = "0.00";
        var serie = new ChartCtrl.Data.PointSerieList();
        // A single point at x 0 with value 125.5 and a text label.
        serie.AddValues(0, 125.5, "T1-2024");
        chart.ClearSeries();
        chart.AddSerie("Index", serie, System.Drawing.Color.YellowGreen);

        using (var image = new System.Drawing.Bitmap(400, 300))
        {
          chart.DrawToBitmap(image, new System.Drawing.Rectangle(0, 0, 400, 300));
          // The scale's top label is written left of the plot's top corner, beside the title.
          int dark = 0;
          // Counts pixels with brightness below 0.3 in the top-left 45 by 75 area; any one of them
          // counts as a drawn label.
          for (int x = 0; x < 45; x++)
            for (int y = 0; y < 75; y++)
              if (image.GetPixel(x, y).GetBrightness() < 0.3f) dark++;
          Assert.True(dark > 0, "no label at the top of the value scale");
        }
      });
    }
  }
}
