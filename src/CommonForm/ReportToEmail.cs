/*
 * Shows a modal email form beside a scaled preview of a report image, and collects the sender,
 * recipient, copy, subject, body, priority, read-receipt flag, attachment formats and extra
 * attachment files. The caller fills the public fields and ImageAttachmentPath before showing the
 * form, and List_Load copies them into the controls. The send button validates the inputs. Only
 * when every check passes are the controls written back into the public fields and DialogResult
 * set to OK, which closes the modal form. The attachment list box drives the delete button's
 * enabled state through ControlsState and the group box caption through
 * Refresh_GroupBoxAttachement_Title.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlassCtrl;
using GfxLib;
using NetLib;

namespace CommonForm
{
  public class ReportToEmail : Form
  {
    /// <summary>
    /// These public fields carry data both ways: List_Load reads them, and Btn_SendEmail_Click
    /// writes them back only after a successful validation.
    /// </summary>
    public string From;
    public string To;
    public string CC;
    public bool   Notification;
    /// <summary>
    /// The priority is stored in the combo box by numeric index, so the item order normal, low,
    /// high must match MailPriority's values 0, 1 and 2.
    /// </summary>
    public System.Net.Mail.MailPriority Priority;
    public string Subject;
    public string Body;
    public bool   PdfAttachment;
    public bool   ImageAttachment;
    public bool   ExcelAttachment;
    /// <summary>
    /// This must name a readable image file before the form loads, because List_Load opens it with
    /// new Bitmap.
    /// </summary>
    public string ImageAttachmentPath;
    /// <summary>
    /// Assigned only when the list holds files at send time; otherwise it keeps the value the
    /// caller set.
    /// </summary>
    public string[] AttachmentFiles;

    private System.Windows.Forms.OpenFileDialog OpenFileDialog_Attachement;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Ok;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Close;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private MiscCtrl.CheckImage CheckBox_PdfAttachment;
    private MiscCtrl.CheckImage CheckBox_ImageAttachment;
    private MiscCtrl.CheckImage CheckBox_ExcelAttachment;
    private MiscCtrl.SimpleImage simpleImage1;
    private GlassCtrl.GlassBtn Btn_Attachement_Delete;
    private GlassCtrl.GlassBtn Btn_Attachement_Add;
    private System.Windows.Forms.ListBox ListBox_Attachement;
    private System.Windows.Forms.GroupBox GroupBox_Attachement;
    private MiscCtrl.SimpleImage Img_Report;
    private GlassCtrl.GlassBtn Btn_SendEmail;
    private System.Windows.Forms.PictureBox pictureBox1;
    private MiscCtrl.RectangleShadow RectangleShadow_Image;
    private System.Windows.Forms.Panel Pan_Image;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.TextBox Ed_Body;
    private System.Windows.Forms.Label Lab_Misc11;
    private System.Windows.Forms.TextBox Ed_Subject;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox Ed_CC;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox Ed_To;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox Ed_From;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.ComboBox ComboBox_Priority;
    private System.Windows.Forms.CheckBox CheckBox_Notification;
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public ReportToEmail()
    {
      //
      // Requis pour la prise en charge du Concepteur Windows Forms
      //
      InitializeComponent();
    }

    /// <summary>
    /// The image is copied and the file bitmap is disposed at once, so the preview does not keep
    /// the file open.
    /// </summary>
    private void List_Load(object sender, EventArgs e)
    {
      // Aligne l'image sur la zone réservée avec un marge de 20 pixels
      System.Drawing.Bitmap img = new System.Drawing.Bitmap(ImageAttachmentPath);
      // The fit area is the panel minus 20 pixels per side, 360x370 for the 400x410 panel. A
      // 300x370 result gives Left (400-300)/2-1 = 49 and Top (410-370)/2-1 = 19.
      System.Drawing.Rectangle rect = FormatImage.InRect(Pan_Image.Width-40, Pan_Image.Height-40, img.Width, img.Height);
      Img_Report.Image = new System.Drawing.Bitmap(img);
      img.Dispose();
      Img_Report.Width  = rect.Width;
      Img_Report.Height = rect.Height;
      Img_Report.Left = ((Pan_Image.Width-Img_Report.Width)/2)-1;
      Img_Report.Top = ((Pan_Image.Height-Img_Report.Height)/2)-1;
      // The shadow sits one pixel right and below the image and is 5 pixels larger, matching its
      // ShadowSize of 5.
      RectangleShadow_Image.Left = (Pan_Image.Width-rect.Width)/2;
      RectangleShadow_Image.Top =  (Pan_Image.Height-rect.Height)/2;
      RectangleShadow_Image.Width = rect.Width+5;
      RectangleShadow_Image.Height= rect.Height+5;
      Ed_From.Text = From;
      Ed_To.Text   = To;
      Ed_CC.Text   = CC;
      CheckBox_Notification.Checked = Notification;
      ComboBox_Priority.SelectedIndex = Convert.ToInt32(Priority);
      Ed_Subject.Text = Subject;
      Ed_Body.Text = Body;
      CheckBox_PdfAttachment.Checked = PdfAttachment;
      CheckBox_ExcelAttachment.Checked = ExcelAttachment;
      CheckBox_ImageAttachment.Checked = ImageAttachment;
      // This removes the placeholder paths added in the designer, so the list starts empty and
      // ControlsState then disables delete.
      ListBox_Attachement.Items.Clear();
      ControlsState();
    }

    /// <summary>
    /// Activated fires each time the form regains focus, so the sender field takes focus every
    /// time.
    /// </summary>
    private void ReportToEmail_Activated(object sender, EventArgs e)
    {
      Ed_From.Focus();
    }

    /// <summary>
    /// Delete is enabled only when a list item is selected, and an empty list never has a
    /// selection.
    /// </summary>
    private void ControlsState()
    {
      if (ListBox_Attachement.Items.Count>0)
      {
        if (ListBox_Attachement.SelectedItem!=null)
          Btn_Attachement_Delete.Enabled = true;
        else
          Btn_Attachement_Delete.Enabled = false;
      }
      else
      {
        Btn_Attachement_Delete.Enabled = false;
      }
    }

    /// <summary>
    /// Closing a modal form this way leaves DialogResult as Cancel.
    /// </summary>
    private void Btn_Close_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void Btn_SendEmail_Click(object sender, EventArgs e)
    {
      bool envoi = true;

      if (!Email.IsValid(Ed_From.Text.Split(';')[0]))
      {
        envoi = false;
        MessageBox.Show(
          "L'adresse email de l'expéditeur n'est pas valide.",
          "Envoi impossible",
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);
      }

      if (!Email.IsValid(Ed_To.Text))
      {
        envoi = false;
        MessageBox.Show(
          "L'adresse email du destinataire n'est pas valide.",
          "Envoi impossible",
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);
      }

      // Only an empty subject is rejected, so a subject of spaces passes.
      if (Ed_Subject.Text==string.Empty)
      {
        envoi = false;
        MessageBox.Show(
          "Vous devez saisir un sujet pour ce message.",
          "Envoi impossible",
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);
      }

      if (envoi)
      {
        From              = Ed_From.Text;
        To                = Ed_To.Text;
        CC                = Ed_CC.Text;
        Notification      = CheckBox_Notification.Checked;
        // The reverse of the mapping in List_Load: for example, index 2, "Priorité haute", becomes
        // MailPriority.High.
        Priority          = (System.Net.Mail.MailPriority)ComboBox_Priority.SelectedIndex;
        Subject           = Ed_Subject.Text;
        Body              = Ed_Body.Text;
        PdfAttachment     = CheckBox_PdfAttachment.Checked;
        ExcelAttachment   = CheckBox_ExcelAttachment.Checked;
        ImageAttachment   = CheckBox_ImageAttachment.Checked;
        if (ListBox_Attachement.Items.Count>0)
        {
          AttachmentFiles = (new string[ListBox_Attachement.Items.Count]);
          ListBox_Attachement.Items.CopyTo(AttachmentFiles,0);
        }
        DialogResult     = DialogResult.OK;
      }
    }

    /// <summary>
    /// With 3 files the caption becomes the Tag text followed by "(3 fichiers) ". With 0 files the
    /// caption is the Tag alone.
    /// </summary>
    private void Refresh_GroupBoxAttachement_Title()
    {
      int count = ListBox_Attachement.Items.Count;
      GroupBox_Attachement.Text =
      GroupBox_Attachement.Tag.ToString()+
      (count>0 ? "("+count.ToString()+" fichier"+(count>1 ? "s" : "")+") " : "");
    }

    /// <summary>
    /// The dialog reopens in the user's documents folder each time. Multiselect lets several paths
    /// be added at once, and duplicates are not filtered.
    /// </summary>
    private void Btn_Attachement_Add_Click(object sender, EventArgs e)
    {
      OpenFileDialog_Attachement.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      if (OpenFileDialog_Attachement.ShowDialog()==DialogResult.OK)
      {
        ListBox_Attachement.Items.AddRange(OpenFileDialog_Attachement.FileNames);
        Refresh_GroupBoxAttachement_Title();
        if (ListBox_Attachement.SelectedItem==null)
          ListBox_Attachement.SelectedIndex = 0;
      }
      ControlsState();
    }

    /// <summary>
    /// The selection stays at the same index after removal, or moves to the new last item. For
    /// example, removing index 2 of 3 selects index 1.
    /// </summary>
    private void Btn_Attachement_Delete_Click(object sender, EventArgs e)
    {
      if (ListBox_Attachement.SelectedItem!=null)
      {
        int id = ListBox_Attachement.SelectedIndex;
        ListBox_Attachement.Items.RemoveAt(id);
        if (ListBox_Attachement.Items.Count>0)
        {
          if (id<ListBox_Attachement.Items.Count)
            ListBox_Attachement.SelectedIndex=id;
          else
            ListBox_Attachement.SelectedIndex=ListBox_Attachement.Items.Count-1;
        }
      }
      ControlsState();
      Refresh_GroupBoxAttachement_Title();
    }

    private void ListBox_Attachement_SelectedIndexChanged(object sender, EventArgs e)
    {
      ControlsState();
    }
    
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The OK and Cancel buttons are created hidden, so the visible ways out are Close and the send
    /// button.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportToEmail));
      this.Pan_Image = new System.Windows.Forms.Panel();
      this.Img_Report = new MiscCtrl.SimpleImage();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.RectangleShadow_Image = new MiscCtrl.RectangleShadow();
      this.panel2 = new System.Windows.Forms.Panel();
      this.Btn_SendEmail = new GlassCtrl.GlassBtn();
      this.ComboBox_Priority = new System.Windows.Forms.ComboBox();
      this.CheckBox_Notification = new System.Windows.Forms.CheckBox();
      this.Ed_Body = new System.Windows.Forms.TextBox();
      this.Lab_Misc11 = new System.Windows.Forms.Label();
      this.Ed_Subject = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.Ed_CC = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.Ed_To = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.Ed_From = new System.Windows.Forms.TextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.CheckBox_ImageAttachment = new MiscCtrl.CheckImage();
      this.CheckBox_ExcelAttachment = new MiscCtrl.CheckImage();
      this.CheckBox_PdfAttachment = new MiscCtrl.CheckImage();
      this.label6 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.GroupBox_Attachement = new System.Windows.Forms.GroupBox();
      this.Btn_Attachement_Delete = new GlassCtrl.GlassBtn();
      this.Btn_Attachement_Add = new GlassCtrl.GlassBtn();
      this.ListBox_Attachement = new System.Windows.Forms.ListBox();
      this.simpleImage1 = new MiscCtrl.SimpleImage();
      this.OpenFileDialog_Attachement = new System.Windows.Forms.OpenFileDialog();
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Pan_BottomDlg = new MiscCtrl.ModPanel();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      this.Pan_Image.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.panel2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.GroupBox_Attachement.SuspendLayout();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Image
      // 
      this.Pan_Image.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
      this.Pan_Image.Controls.Add(this.Img_Report);
      this.Pan_Image.Controls.Add(this.pictureBox1);
      this.Pan_Image.Controls.Add(this.RectangleShadow_Image);
      this.Pan_Image.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Pan_Image.Location = new System.Drawing.Point(10, 10);
      this.Pan_Image.Name = "Pan_Image";
      this.Pan_Image.Size = new System.Drawing.Size(400, 410);
      this.Pan_Image.TabIndex = 19;
      // 
      // Img_Report
      // 
      this.Img_Report.BackColor = System.Drawing.Color.Transparent;
      this.Img_Report.BlinkStateHideContrast = -180;
      this.Img_Report.DisableContrast = -150;
      this.Img_Report.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Img_Report.Image = null;
      this.Img_Report.ImageBlink = false;
      this.Img_Report.ImageBlinkInterval = 700;
      this.Img_Report.Location = new System.Drawing.Point(38, 40);
      this.Img_Report.Name = "Img_Report";
      this.Img_Report.Opacity = 100;
      this.Img_Report.Size = new System.Drawing.Size(302, 297);
      this.Img_Report.TabIndex = 2;
      // 
      // pictureBox1
      // 
      this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureBox1.Location = new System.Drawing.Point(10, 10);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(380, 390);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.Visible = false;
      // 
      // RectangleShadow_Image
      // 
      this.RectangleShadow_Image.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.RectangleShadow_Image.BackColor = System.Drawing.Color.Transparent;
      this.RectangleShadow_Image.BorderColor = System.Drawing.Color.Empty;
      this.RectangleShadow_Image.Location = new System.Drawing.Point(10, 10);
      this.RectangleShadow_Image.Name = "RectangleShadow_Image";
      this.RectangleShadow_Image.PanelColor = System.Drawing.Color.Empty;
      this.RectangleShadow_Image.ShadowDown = ((System.Drawing.Bitmap)(resources.GetObject("RectangleShadow_Image.ShadowDown")));
      this.RectangleShadow_Image.ShadowDownLeft = ((System.Drawing.Bitmap)(resources.GetObject("RectangleShadow_Image.ShadowDownLeft")));
      this.RectangleShadow_Image.ShadowDownRight = ((System.Drawing.Bitmap)(resources.GetObject("RectangleShadow_Image.ShadowDownRight")));
      this.RectangleShadow_Image.ShadowMargin = 2;
      this.RectangleShadow_Image.ShadowRight = ((System.Drawing.Bitmap)(resources.GetObject("RectangleShadow_Image.ShadowRight")));
      this.RectangleShadow_Image.ShadowSize = 5;
      this.RectangleShadow_Image.ShadowTopRight = ((System.Drawing.Bitmap)(resources.GetObject("RectangleShadow_Image.ShadowTopRight")));
      this.RectangleShadow_Image.Size = new System.Drawing.Size(387, 397);
      this.RectangleShadow_Image.TabIndex = 1;
      this.RectangleShadow_Image.TabStop = false;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.Btn_SendEmail);
      this.panel2.Controls.Add(this.ComboBox_Priority);
      this.panel2.Controls.Add(this.CheckBox_Notification);
      this.panel2.Controls.Add(this.Ed_Body);
      this.panel2.Controls.Add(this.Lab_Misc11);
      this.panel2.Controls.Add(this.Ed_Subject);
      this.panel2.Controls.Add(this.label3);
      this.panel2.Controls.Add(this.Ed_CC);
      this.panel2.Controls.Add(this.label2);
      this.panel2.Controls.Add(this.Ed_To);
      this.panel2.Controls.Add(this.label1);
      this.panel2.Controls.Add(this.Ed_From);
      this.panel2.Controls.Add(this.label20);
      this.panel2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.panel2.Location = new System.Drawing.Point(420, 10);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(461, 540);
      this.panel2.TabIndex = 20;
      // 
      // Btn_SendEmail
      // 
      this.Btn_SendEmail.Alignment = GlassCtrl.TAlignment.MiddleLeft;
      this.Btn_SendEmail.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_SendEmail.BackColor = System.Drawing.Color.Transparent;
      this.Btn_SendEmail.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_SendEmail.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_SendEmail.BorderInnerWidth = 0;
      this.Btn_SendEmail.BorderMargin = 15;
      this.Btn_SendEmail.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
      this.Btn_SendEmail.BorderOuterColor2 = System.Drawing.Color.LightGray;
      this.Btn_SendEmail.BorderOuterWidth = 1;
      this.Btn_SendEmail.BottomColor1 = System.Drawing.Color.LightGray;
      this.Btn_SendEmail.BottomColor2 = System.Drawing.Color.Silver;
      this.Btn_SendEmail.BottomRound = true;
      this.Btn_SendEmail.Checked = true;
      this.Btn_SendEmail.CheckedToolTip = "";
      this.Btn_SendEmail.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_SendEmail.CornerAngle = 8;
      this.Btn_SendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_SendEmail.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_SendEmail.DisableImage = null;
      this.Btn_SendEmail.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold);
      this.Btn_SendEmail.ForeColor = System.Drawing.Color.Green;
      this.Btn_SendEmail.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
      this.Btn_SendEmail.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_SendEmail.Image")));
      this.Btn_SendEmail.Image2TextSpacing = 5;
      this.Btn_SendEmail.ImageBlink = false;
      this.Btn_SendEmail.ImageBlinkInterval = 700;
      this.Btn_SendEmail.Location = new System.Drawing.Point(91, 474);
      this.Btn_SendEmail.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
      this.Btn_SendEmail.Name = "Btn_SendEmail";
      this.Btn_SendEmail.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_SendEmail.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_SendEmail.Size = new System.Drawing.Size(278, 54);
      this.Btn_SendEmail.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_SendEmail.Style = GlassCtrl.TStyle.Vista;
      this.Btn_SendEmail.SubText = "Expédition de la pièce comptable";
      this.Btn_SendEmail.SubTextColor = System.Drawing.Color.SteelBlue;
      this.Btn_SendEmail.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_SendEmail.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_SendEmail.SubTextShadowDepth = 0;
      this.Btn_SendEmail.TabIndex = 89;
      this.Btn_SendEmail.TabStop = false;
      this.Btn_SendEmail.Text = "Envoyer le message";
      this.Btn_SendEmail.Text2SubTextSpacing = 0;
      this.Btn_SendEmail.TextBlink = false;
      this.Btn_SendEmail.TextBlinkInterval = 700;
      this.Btn_SendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_SendEmail.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.Btn_SendEmail.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_SendEmail.TextShadowDepth = 1;
      this.Btn_SendEmail.TopColor1 = System.Drawing.Color.White;
      this.Btn_SendEmail.TopColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_SendEmail.TopRound = true;
      this.Btn_SendEmail.UnCheckedToolTip = "";
      this.Btn_SendEmail.UnChekedImage = null;
      this.Btn_SendEmail.Click += new System.EventHandler(Btn_SendEmail_Click);
      // 
      // ComboBox_Priority
      // 
      this.ComboBox_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ComboBox_Priority.FormattingEnabled = true;
      this.ComboBox_Priority.Items.AddRange(new object[] {
            "Priorité normale",
            "Priorité basse",
            "Priorité haute"});
      this.ComboBox_Priority.Location = new System.Drawing.Point(1, 431);
      this.ComboBox_Priority.Name = "ComboBox_Priority";
      this.ComboBox_Priority.Size = new System.Drawing.Size(225, 22);
      this.ComboBox_Priority.TabIndex = 5;
      // 
      // CheckBox_Notification
      // 
      this.CheckBox_Notification.AutoSize = true;
      this.CheckBox_Notification.Location = new System.Drawing.Point(241, 435);
      this.CheckBox_Notification.Name = "CheckBox_Notification";
      this.CheckBox_Notification.Size = new System.Drawing.Size(177, 18);
      this.CheckBox_Notification.TabIndex = 6;
      this.CheckBox_Notification.Text = "Demander un accusé réception";
      this.CheckBox_Notification.UseVisualStyleBackColor = true;
      // 
      // Ed_Body
      // 
      this.Ed_Body.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_Body.Location = new System.Drawing.Point(1, 199);
      this.Ed_Body.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Body.Multiline = true;
      this.Ed_Body.Name = "Ed_Body";
      this.Ed_Body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.Ed_Body.Size = new System.Drawing.Size(460, 215);
      this.Ed_Body.TabIndex = 4;
      // 
      // Lab_Misc11
      // 
      this.Lab_Misc11.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Lab_Misc11.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Lab_Misc11.Location = new System.Drawing.Point(1, 184);
      this.Lab_Misc11.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Misc11.Name = "Lab_Misc11";
      this.Lab_Misc11.Size = new System.Drawing.Size(270, 13);
      this.Lab_Misc11.TabIndex = 87;
      this.Lab_Misc11.Text = "Message :";
      this.Lab_Misc11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Subject
      // 
      this.Ed_Subject.AcceptsReturn = true;
      this.Ed_Subject.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_Subject.Location = new System.Drawing.Point(1, 154);
      this.Ed_Subject.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Subject.Name = "Ed_Subject";
      this.Ed_Subject.Size = new System.Drawing.Size(460, 20);
      this.Ed_Subject.TabIndex = 3;
      // 
      // label3
      // 
      this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label3.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label3.Location = new System.Drawing.Point(1, 139);
      this.label3.Margin = new System.Windows.Forms.Padding(0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(177, 13);
      this.label3.TabIndex = 85;
      this.label3.Text = "Sujet :";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_CC
      // 
      this.Ed_CC.AcceptsReturn = true;
      this.Ed_CC.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_CC.Location = new System.Drawing.Point(1, 107);
      this.Ed_CC.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_CC.Name = "Ed_CC";
      this.Ed_CC.Size = new System.Drawing.Size(460, 20);
      this.Ed_CC.TabIndex = 2;
      // 
      // label2
      // 
      this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label2.Location = new System.Drawing.Point(1, 92);
      this.label2.Margin = new System.Windows.Forms.Padding(0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(177, 13);
      this.label2.TabIndex = 83;
      this.label2.Text = "Copie à :";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_To
      // 
      this.Ed_To.AcceptsReturn = true;
      this.Ed_To.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_To.Location = new System.Drawing.Point(1, 62);
      this.Ed_To.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_To.Name = "Ed_To";
      this.Ed_To.Size = new System.Drawing.Size(460, 20);
      this.Ed_To.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label1.Location = new System.Drawing.Point(1, 47);
      this.label1.Margin = new System.Windows.Forms.Padding(0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(177, 13);
      this.label1.TabIndex = 81;
      this.label1.Text = "Destinataire :";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_From
      // 
      this.Ed_From.AcceptsReturn = true;
      this.Ed_From.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_From.Location = new System.Drawing.Point(1, 16);
      this.Ed_From.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_From.Name = "Ed_From";
      this.Ed_From.Size = new System.Drawing.Size(460, 20);
      this.Ed_From.TabIndex = 0;
      // 
      // label20
      // 
      this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label20.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label20.Location = new System.Drawing.Point(1, 1);
      this.label20.Margin = new System.Windows.Forms.Padding(0);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(177, 13);
      this.label20.TabIndex = 79;
      this.label20.Text = "Expéditeur :";
      this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.CheckBox_ImageAttachment);
      this.groupBox1.Controls.Add(this.CheckBox_ExcelAttachment);
      this.groupBox1.Controls.Add(this.CheckBox_PdfAttachment);
      this.groupBox1.Controls.Add(this.label6);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Location = new System.Drawing.Point(10, 430);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(166, 120);
      this.groupBox1.TabIndex = 7;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Formats des pièces jointes ";
      // 
      // CheckBox_ImageAttachment
      // 
      this.CheckBox_ImageAttachment.BackColor = System.Drawing.Color.Transparent;
      this.CheckBox_ImageAttachment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CheckBox_ImageAttachment.BackgroundImage")));
      this.CheckBox_ImageAttachment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.CheckBox_ImageAttachment.CenterImage = false;
      this.CheckBox_ImageAttachment.Checked = true;
      this.CheckBox_ImageAttachment.CheckedToolTip = "";
      this.CheckBox_ImageAttachment.Cursor = System.Windows.Forms.Cursors.Hand;
      this.CheckBox_ImageAttachment.DisableImage = null;
      this.CheckBox_ImageAttachment.Font = new System.Drawing.Font("Arial", 8.25F);
      this.CheckBox_ImageAttachment.GreyScaleContrast = -50;
      this.CheckBox_ImageAttachment.Image = ((System.Drawing.Bitmap)(resources.GetObject("CheckBox_ImageAttachment.Image")));
      this.CheckBox_ImageAttachment.ImageLocation = new System.Drawing.Point(28, 34);
      this.CheckBox_ImageAttachment.Location = new System.Drawing.Point(110, 28);
      this.CheckBox_ImageAttachment.Name = "CheckBox_ImageAttachment";
      this.CheckBox_ImageAttachment.NotClickable = false;
      this.CheckBox_ImageAttachment.Size = new System.Drawing.Size(48, 52);
      this.CheckBox_ImageAttachment.StretchImage = false;
      this.CheckBox_ImageAttachment.TabIndex = 101;
      this.CheckBox_ImageAttachment.UnCheckedToolTip = "";
      this.CheckBox_ImageAttachment.UnChekedImage = null;
      // 
      // CheckBox_ExcelAttachment
      // 
      this.CheckBox_ExcelAttachment.BackColor = System.Drawing.Color.Transparent;
      this.CheckBox_ExcelAttachment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CheckBox_ExcelAttachment.BackgroundImage")));
      this.CheckBox_ExcelAttachment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.CheckBox_ExcelAttachment.CenterImage = false;
      this.CheckBox_ExcelAttachment.Checked = true;
      this.CheckBox_ExcelAttachment.CheckedToolTip = "";
      this.CheckBox_ExcelAttachment.Cursor = System.Windows.Forms.Cursors.Hand;
      this.CheckBox_ExcelAttachment.DisableImage = null;
      this.CheckBox_ExcelAttachment.Font = new System.Drawing.Font("Arial", 8.25F);
      this.CheckBox_ExcelAttachment.GreyScaleContrast = -50;
      this.CheckBox_ExcelAttachment.Image = ((System.Drawing.Bitmap)(resources.GetObject("CheckBox_ExcelAttachment.Image")));
      this.CheckBox_ExcelAttachment.ImageLocation = new System.Drawing.Point(28, 34);
      this.CheckBox_ExcelAttachment.Location = new System.Drawing.Point(60, 28);
      this.CheckBox_ExcelAttachment.Name = "CheckBox_ExcelAttachment";
      this.CheckBox_ExcelAttachment.NotClickable = false;
      this.CheckBox_ExcelAttachment.Size = new System.Drawing.Size(48, 52);
      this.CheckBox_ExcelAttachment.StretchImage = false;
      this.CheckBox_ExcelAttachment.TabIndex = 100;
      this.CheckBox_ExcelAttachment.UnCheckedToolTip = "";
      this.CheckBox_ExcelAttachment.UnChekedImage = null;
      // 
      // CheckBox_PdfAttachment
      // 
      this.CheckBox_PdfAttachment.BackColor = System.Drawing.Color.Transparent;
      this.CheckBox_PdfAttachment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CheckBox_PdfAttachment.BackgroundImage")));
      this.CheckBox_PdfAttachment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.CheckBox_PdfAttachment.CenterImage = false;
      this.CheckBox_PdfAttachment.Checked = true;
      this.CheckBox_PdfAttachment.CheckedToolTip = "";
      this.CheckBox_PdfAttachment.Cursor = System.Windows.Forms.Cursors.Hand;
      this.CheckBox_PdfAttachment.DisableImage = null;
      this.CheckBox_PdfAttachment.Font = new System.Drawing.Font("Arial", 8.25F);
      this.CheckBox_PdfAttachment.GreyScaleContrast = -50;
      this.CheckBox_PdfAttachment.Image = ((System.Drawing.Bitmap)(resources.GetObject("CheckBox_PdfAttachment.Image")));
      this.CheckBox_PdfAttachment.ImageLocation = new System.Drawing.Point(28, 34);
      this.CheckBox_PdfAttachment.Location = new System.Drawing.Point(10, 28);
      this.CheckBox_PdfAttachment.Name = "CheckBox_PdfAttachment";
      this.CheckBox_PdfAttachment.NotClickable = false;
      this.CheckBox_PdfAttachment.Size = new System.Drawing.Size(48, 52);
      this.CheckBox_PdfAttachment.StretchImage = false;
      this.CheckBox_PdfAttachment.TabIndex = 99;
      this.CheckBox_PdfAttachment.UnCheckedToolTip = "";
      this.CheckBox_PdfAttachment.UnChekedImage = null;
      // 
      // label6
      // 
      this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label6.Font = new System.Drawing.Font("Arial", 6.75F);
      this.label6.Location = new System.Drawing.Point(110, 83);
      this.label6.Margin = new System.Windows.Forms.Padding(0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(48, 30);
      this.label6.TabIndex = 98;
      this.label6.Text = "Image\r\nJpeg";
      this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label5
      // 
      this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label5.Font = new System.Drawing.Font("Arial", 6.75F);
      this.label5.Location = new System.Drawing.Point(60, 83);
      this.label5.Margin = new System.Windows.Forms.Padding(0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(48, 30);
      this.label5.TabIndex = 97;
      this.label5.Text = "Microsoft\r\nExcel";
      this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label4
      // 
      this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label4.Font = new System.Drawing.Font("Arial", 6.75F);
      this.label4.Location = new System.Drawing.Point(10, 83);
      this.label4.Margin = new System.Windows.Forms.Padding(0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(48, 30);
      this.label4.TabIndex = 96;
      this.label4.Text = "Acrobat\r\nReader";
      this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // GroupBox_Attachement
      // 
      this.GroupBox_Attachement.Controls.Add(this.Btn_Attachement_Delete);
      this.GroupBox_Attachement.Controls.Add(this.Btn_Attachement_Add);
      this.GroupBox_Attachement.Controls.Add(this.ListBox_Attachement);
      this.GroupBox_Attachement.Controls.Add(this.simpleImage1);
      this.GroupBox_Attachement.Location = new System.Drawing.Point(182, 430);
      this.GroupBox_Attachement.Name = "GroupBox_Attachement";
      this.GroupBox_Attachement.Padding = new System.Windows.Forms.Padding(5, 5, 30, 8);
      this.GroupBox_Attachement.Size = new System.Drawing.Size(228, 120);
      this.GroupBox_Attachement.TabIndex = 21;
      this.GroupBox_Attachement.TabStop = false;
      this.GroupBox_Attachement.Tag = "Autres pièces jointes ";
      this.GroupBox_Attachement.Text = "Autres pièces jointes ";
      // 
      // Btn_Attachement_Delete
      // 
      this.Btn_Attachement_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Attachement_Delete.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Attachement_Delete.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Attachement_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Attachement_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Attachement_Delete.BorderInnerWidth = 0;
      this.Btn_Attachement_Delete.BorderMargin = 1;
      this.Btn_Attachement_Delete.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Attachement_Delete.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Attachement_Delete.BorderOuterWidth = 1;
      this.Btn_Attachement_Delete.BottomColor1 = System.Drawing.Color.LightGray;
      this.Btn_Attachement_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Attachement_Delete.BottomRound = true;
      this.Btn_Attachement_Delete.Checked = true;
      this.Btn_Attachement_Delete.CheckedToolTip = "";
      this.Btn_Attachement_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Attachement_Delete.CornerAngle = 5;
      this.Btn_Attachement_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Attachement_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
      this.Btn_Attachement_Delete.DisableImage = null;
      this.Btn_Attachement_Delete.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Btn_Attachement_Delete.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Attachement_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Attachement_Delete.Image")));
      this.Btn_Attachement_Delete.Image2TextSpacing = 0;
      this.Btn_Attachement_Delete.ImageBlink = false;
      this.Btn_Attachement_Delete.ImageBlinkInterval = 700;
      this.Btn_Attachement_Delete.Location = new System.Drawing.Point(202, 47);
      this.Btn_Attachement_Delete.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Attachement_Delete.Name = "Btn_Attachement_Delete";
      this.Btn_Attachement_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Attachement_Delete.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
      this.Btn_Attachement_Delete.Size = new System.Drawing.Size(20, 20);
      this.Btn_Attachement_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Attachement_Delete.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Attachement_Delete.SubText = "";
      this.Btn_Attachement_Delete.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Attachement_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Attachement_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Attachement_Delete.SubTextShadowDepth = 0;
      this.Btn_Attachement_Delete.TabIndex = 65;
      this.Btn_Attachement_Delete.TabStop = false;
      this.Btn_Attachement_Delete.Tag = "BottomForm";
      this.Btn_Attachement_Delete.Text2SubTextSpacing = 0;
      this.Btn_Attachement_Delete.TextBlink = false;
      this.Btn_Attachement_Delete.TextBlinkInterval = 700;
      this.Btn_Attachement_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.Btn_Attachement_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Attachement_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Attachement_Delete.TextShadowDepth = 0;
      this.ToolTip_Std.SetToolTip(this.Btn_Attachement_Delete, "Retirer un fichier");
      this.Btn_Attachement_Delete.TopColor1 = System.Drawing.Color.White;
      this.Btn_Attachement_Delete.TopColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Attachement_Delete.TopRound = true;
      this.Btn_Attachement_Delete.UnCheckedToolTip = "";
      this.Btn_Attachement_Delete.UnChekedImage = null;
      this.Btn_Attachement_Delete.Click += new System.EventHandler(this.Btn_Attachement_Delete_Click);
      // 
      // Btn_Attachement_Add
      // 
      this.Btn_Attachement_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Attachement_Add.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Attachement_Add.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Attachement_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Attachement_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Attachement_Add.BorderInnerWidth = 0;
      this.Btn_Attachement_Add.BorderMargin = 5;
      this.Btn_Attachement_Add.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Attachement_Add.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Attachement_Add.BorderOuterWidth = 1;
      this.Btn_Attachement_Add.BottomColor1 = System.Drawing.Color.LightGray;
      this.Btn_Attachement_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Attachement_Add.BottomRound = true;
      this.Btn_Attachement_Add.Checked = true;
      this.Btn_Attachement_Add.CheckedToolTip = "";
      this.Btn_Attachement_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Attachement_Add.CornerAngle = 5;
      this.Btn_Attachement_Add.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Attachement_Add.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
      this.Btn_Attachement_Add.DisableImage = null;
      this.Btn_Attachement_Add.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Btn_Attachement_Add.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Attachement_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Attachement_Add.Image")));
      this.Btn_Attachement_Add.Image2TextSpacing = 1;
      this.Btn_Attachement_Add.ImageBlink = false;
      this.Btn_Attachement_Add.ImageBlinkInterval = 700;
      this.Btn_Attachement_Add.Location = new System.Drawing.Point(202, 18);
      this.Btn_Attachement_Add.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Attachement_Add.Name = "Btn_Attachement_Add";
      this.Btn_Attachement_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Attachement_Add.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
      this.Btn_Attachement_Add.Size = new System.Drawing.Size(20, 20);
      this.Btn_Attachement_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Attachement_Add.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Attachement_Add.SubText = "";
      this.Btn_Attachement_Add.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Attachement_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Attachement_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Attachement_Add.SubTextShadowDepth = 0;
      this.Btn_Attachement_Add.TabIndex = 66;
      this.Btn_Attachement_Add.TabStop = false;
      this.Btn_Attachement_Add.Tag = "BottomForm";
      this.Btn_Attachement_Add.Text2SubTextSpacing = 0;
      this.Btn_Attachement_Add.TextBlink = false;
      this.Btn_Attachement_Add.TextBlinkInterval = 700;
      this.Btn_Attachement_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.Btn_Attachement_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Attachement_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Attachement_Add.TextShadowDepth = 0;
      this.ToolTip_Std.SetToolTip(this.Btn_Attachement_Add, "Ajouter des fichiers\r\nà joindre au message");
      this.Btn_Attachement_Add.TopColor1 = System.Drawing.Color.White;
      this.Btn_Attachement_Add.TopColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Attachement_Add.TopRound = true;
      this.Btn_Attachement_Add.UnCheckedToolTip = "";
      this.Btn_Attachement_Add.UnChekedImage = null;
      this.Btn_Attachement_Add.Click += new System.EventHandler(this.Btn_Attachement_Add_Click);
      // 
      // ListBox_Attachement
      // 
      this.ListBox_Attachement.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ListBox_Attachement.Font = new System.Drawing.Font("Arial", 6.75F);
      this.ListBox_Attachement.FormattingEnabled = true;
      this.ListBox_Attachement.IntegralHeight = false;
      this.ListBox_Attachement.ItemHeight = 12;
      this.ListBox_Attachement.Items.AddRange(new object[] {
            "c:\\fdsvddfs\\dsffvsdfvs\\dfsfvsdf_vsdfv",
            "d:\\sdffvsdffvsdvfv\\dvsdffvs\\dffvsdffvsdf_v"});
      this.ListBox_Attachement.Location = new System.Drawing.Point(5, 18);
      this.ListBox_Attachement.Name = "ListBox_Attachement";
      this.ListBox_Attachement.Size = new System.Drawing.Size(193, 94);
      this.ListBox_Attachement.TabIndex = 0;
      this.ListBox_Attachement.SelectedIndexChanged += new System.EventHandler(this.ListBox_Attachement_SelectedIndexChanged);
      // 
      // simpleImage1
      // 
      this.simpleImage1.BackColor = System.Drawing.Color.Transparent;
      this.simpleImage1.BlinkStateHideContrast = -180;
      this.simpleImage1.DisableContrast = -150;
      this.simpleImage1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.simpleImage1.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage1.Image")));
      this.simpleImage1.ImageBlink = false;
      this.simpleImage1.ImageBlinkInterval = 700;
      this.simpleImage1.Location = new System.Drawing.Point(114, 11);
      this.simpleImage1.Name = "simpleImage1";
      this.simpleImage1.Opacity = 100;
      this.simpleImage1.Size = new System.Drawing.Size(39, 32);
      this.simpleImage1.TabIndex = 22;
      this.simpleImage1.Visible = false;
      // 
      // OpenFileDialog_Attachement
      // 
      this.OpenFileDialog_Attachement.Filter = "Tous les fichiers|*.*";
      this.OpenFileDialog_Attachement.Multiselect = true;
      this.OpenFileDialog_Attachement.Title = "Séléectionnez les fichiers à joindre";
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
      this.Pan_BottomDlg.AutoHide = false;
      this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
      this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.BottomVisible = false;
      this.Pan_BottomDlg.Borders.BottomWidth = 1;
      this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.LeftVisible = false;
      this.Pan_BottomDlg.Borders.LeftWidth = 1;
      this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.RightVisible = false;
      this.Pan_BottomDlg.Borders.RightWidth = 1;
      this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.TopVisible = false;
      this.Pan_BottomDlg.Borders.TopWidth = 1;
      this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
      this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Pan_BottomDlg.GradientBackground.Enabled = false;
      this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 559);
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
      this.Pan_BottomDlg.ShadowBottomImage = null;
      this.Pan_BottomDlg.ShadowBottomIntensity = 0;
      this.Pan_BottomDlg.ShadowBottomLeftImage = null;
      this.Pan_BottomDlg.ShadowBottomRightImage = null;
      this.Pan_BottomDlg.ShadowLeftBottomImage = null;
      this.Pan_BottomDlg.ShadowLeftImage = null;
      this.Pan_BottomDlg.ShadowLeftIntensity = 0;
      this.Pan_BottomDlg.ShadowLeftTopImage = null;
      this.Pan_BottomDlg.ShadowRightBottomImage = null;
      this.Pan_BottomDlg.ShadowRightImage = null;
      this.Pan_BottomDlg.ShadowRightIntensity = 0;
      this.Pan_BottomDlg.ShadowRightTopImage = null;
      this.Pan_BottomDlg.ShadowTopImage = null;
      this.Pan_BottomDlg.ShadowTopIntensity = 0;
      this.Pan_BottomDlg.ShadowTopLeftImage = null;
      this.Pan_BottomDlg.ShadowTopRightImage = null;
      this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
      this.Pan_BottomDlg.ShapeBorder = false;
      this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
      this.Pan_BottomDlg.ShapeBorderWidth = 1;
      this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
      this.Pan_BottomDlg.Size = new System.Drawing.Size(891, 30);
      this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_BottomDlg.TabIndex = 208;
      this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerWidth = 0;
      this.Btn_Ok.BorderMargin = 5;
      this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Ok.BorderOuterWidth = 1;
      this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Ok.BottomRound = true;
      this.Btn_Ok.Checked = true;
      this.Btn_Ok.CheckedToolTip = "";
      this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Ok.CornerAngle = 8;
      this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Ok.DisableImage = null;
      this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
      this.Btn_Ok.Image2TextSpacing = 2;
      this.Btn_Ok.ImageBlink = false;
      this.Btn_Ok.ImageBlinkInterval = 700;
      this.Btn_Ok.Location = new System.Drawing.Point(613, 5);
      this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
      this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Ok.SubText = "";
      this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.SubTextShadowDepth = 0;
      this.Btn_Ok.TabIndex = 35;
      this.Btn_Ok.TabStop = false;
      this.Btn_Ok.Tag = "BottomForm";
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Text2SubTextSpacing = 0;
      this.Btn_Ok.TextBlink = false;
      this.Btn_Ok.TextBlinkInterval = 700;
      this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.TextShadowDepth = 0;
      this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Ok.TopRound = true;
      this.Btn_Ok.UnCheckedToolTip = "";
      this.Btn_Ok.UnChekedImage = null;
      this.Btn_Ok.Visible = false;
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // emptyCtrl1
      // 
      this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
      this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
      this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.emptyCtrl1.Location = new System.Drawing.Point(699, 5);
      this.emptyCtrl1.Name = "emptyCtrl1";
      this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
      this.emptyCtrl1.TabIndex = 36;
      this.emptyCtrl1.Visible = false;
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerWidth = 0;
      this.Btn_Cancel.BorderMargin = 5;
      this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BorderOuterWidth = 1;
      this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Cancel.BottomRound = true;
      this.Btn_Cancel.Checked = true;
      this.Btn_Cancel.CheckedToolTip = "";
      this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Cancel.CornerAngle = 8;
      this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Cancel.DisableImage = null;
      this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
      this.Btn_Cancel.Image2TextSpacing = 2;
      this.Btn_Cancel.ImageBlink = false;
      this.Btn_Cancel.ImageBlinkInterval = 700;
      this.Btn_Cancel.Location = new System.Drawing.Point(709, 5);
      this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
      this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Cancel.SubText = "";
      this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.SubTextShadowDepth = 0;
      this.Btn_Cancel.TabIndex = 34;
      this.Btn_Cancel.TabStop = false;
      this.Btn_Cancel.Tag = "BottomForm";
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Text2SubTextSpacing = 0;
      this.Btn_Cancel.TextBlink = false;
      this.Btn_Cancel.TextBlinkInterval = 700;
      this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.TextShadowDepth = 0;
      this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Cancel.TopRound = true;
      this.Btn_Cancel.UnCheckedToolTip = "";
      this.Btn_Cancel.UnChekedImage = null;
      this.Btn_Cancel.Visible = false;
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Close
      // 
      this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerWidth = 0;
      this.Btn_Close.BorderMargin = 5;
      this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Close.BorderOuterWidth = 1;
      this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Close.BottomRound = true;
      this.Btn_Close.Checked = true;
      this.Btn_Close.CheckedToolTip = "";
      this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Close.CornerAngle = 8;
      this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Close.DisableImage = null;
      this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
      this.Btn_Close.Image2TextSpacing = 2;
      this.Btn_Close.ImageBlink = false;
      this.Btn_Close.ImageBlinkInterval = 700;
      this.Btn_Close.Location = new System.Drawing.Point(795, 5);
      this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Close.Size = new System.Drawing.Size(86, 20);
      this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Close.SubText = "";
      this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.SubTextShadowDepth = 0;
      this.Btn_Close.TabIndex = 35;
      this.Btn_Close.TabStop = false;
      this.Btn_Close.Tag = "BottomForm";
      this.Btn_Close.Text = "Fermer";
      this.Btn_Close.Text2SubTextSpacing = 0;
      this.Btn_Close.TextBlink = false;
      this.Btn_Close.TextBlinkInterval = 700;
      this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.TextShadowDepth = 0;
      this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Close.TopRound = true;
      this.Btn_Close.UnCheckedToolTip = "";
      this.Btn_Close.UnChekedImage = null;
      this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
      // 
      // ReportToEmail
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(891, 589);
      this.Controls.Add(this.Pan_BottomDlg);
      this.Controls.Add(this.GroupBox_Attachement);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.Pan_Image);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ReportToEmail";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Envoi d\'un email";
      this.Activated += new System.EventHandler(this.ReportToEmail_Activated);
      this.Load += new System.EventHandler(this.List_Load);
      this.Pan_Image.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.GroupBox_Attachement.ResumeLayout(false);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
