namespace CommonForm
{
    partial class FastReportPreview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            FastReport.Design.DesignerSettings designerSettings1 = new FastReport.Design.DesignerSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FastReportPreview));
            FastReport.Design.DesignerRestrictions designerRestrictions1 = new FastReport.Design.DesignerRestrictions();
            FastReport.Export.Email.EmailSettings emailSettings1 = new FastReport.Export.Email.EmailSettings();
            FastReport.PreviewSettings previewSettings1 = new FastReport.PreviewSettings();
            FastReport.ReportSettings reportSettings1 = new FastReport.ReportSettings();
            this.FRPreviewControl = new FastReport.Preview.PreviewControl();
            this.button1 = new System.Windows.Forms.Button();
            this.FREnvironmentSettings = new FastReport.EnvironmentSettings();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Search = new System.Windows.Forms.ToolStripButton();
            this.Btn_Tools = new System.Windows.Forms.ToolStripButton();
            this.Btn_Filigrame = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_First = new System.Windows.Forms.ToolStripButton();
            this.Btn_Prior = new System.Windows.Forms.ToolStripButton();
            this.Ed_CurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.Lab_TotalPage = new System.Windows.Forms.ToolStripLabel();
            this.Btn_Next = new System.Windows.Forms.ToolStripButton();
            this.Btn_Last = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Save = new System.Windows.Forms.ToolStripDropDownButton();
            this.Menu_Save_PDF = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Save_RTF = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Save_XLS = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Save_HTM = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Designer = new System.Windows.Forms.ToolStripButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FRPreviewControl
            // 
            this.FRPreviewControl.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.FRPreviewControl.Buttons = ((FastReport.PreviewButtons)((((((((FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Save)
                        | FastReport.PreviewButtons.Find)
                        | FastReport.PreviewButtons.Zoom)
                        | FastReport.PreviewButtons.PageSetup)
                        | FastReport.PreviewButtons.Watermark)
                        | FastReport.PreviewButtons.Navigator))));
            this.FRPreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FRPreviewControl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FRPreviewControl.Location = new System.Drawing.Point(0, 25);
            this.FRPreviewControl.Name = "FRPreviewControl";
            this.FRPreviewControl.PageOffset = new System.Drawing.Point(10, 10);
            this.FRPreviewControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FRPreviewControl.SaveInitialDirectory = null;
            this.FRPreviewControl.Size = new System.Drawing.Size(1134, 639);
            this.FRPreviewControl.TabIndex = 7;
            this.FRPreviewControl.ToolbarVisible = false;
            this.FRPreviewControl.UIStyle = FastReport.Utils.UIStyle.VisualStudio2012Light;
            this.FRPreviewControl.PageChanged += new System.EventHandler(this.FRPreviewControl_PageChanged);
            this.FRPreviewControl.Click += new System.EventHandler(this.FRPreviewControl_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(592, 187);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 21);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FREnvironmentSettings
            // 
            designerSettings1.ApplicationConnection = null;
            designerSettings1.DefaultFont = new System.Drawing.Font("Arial", 10F);
            designerSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject("designerSettings1.Icon")));
            designerSettings1.Restrictions = designerRestrictions1;
            designerSettings1.Text = "Modification d'un rapport - ";
            this.FREnvironmentSettings.DesignerSettings = designerSettings1;
            emailSettings1.Address = "";
            emailSettings1.Host = "";
            emailSettings1.MessageTemplate = "";
            emailSettings1.Name = "";
            emailSettings1.Password = "";
            emailSettings1.UserName = "";
            this.FREnvironmentSettings.EmailSettings = emailSettings1;
            previewSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject("previewSettings1.Icon")));
            previewSettings1.SaveInitialDirectory = null;
            previewSettings1.ShowInTaskbar = true;
            previewSettings1.Text = "";
            this.FREnvironmentSettings.PreviewSettings = previewSettings1;
            reportSettings1.ImageLocationRoot = null;
            reportSettings1.ShowProgress = false;
            this.FREnvironmentSettings.ReportSettings = reportSettings1;
            this.FREnvironmentSettings.UIStyle = FastReport.Utils.UIStyle.VisualStudio2012Light;
            this.FREnvironmentSettings.UseRibbonUI = false;
            this.FREnvironmentSettings.DatabaseLogin += new FastReport.DatabaseLoginEventHandler(this.FREnvironmentSettings_DatabaseLogin);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Print,
            this.toolStripSeparator2,
            this.Btn_Search,
            this.Btn_Tools,
            this.Btn_Filigrame,
            this.toolStripSeparator1,
            this.Btn_First,
            this.Btn_Prior,
            this.Ed_CurrentPage,
            this.Lab_TotalPage,
            this.Btn_Next,
            this.Btn_Last,
            this.toolStripSeparator3,
            this.Btn_Save,
            this.Btn_Designer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1134, 25);
            this.toolStrip1.TabIndex = 45;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Print
            // 
            this.Btn_Print.AutoToolTip = false;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Size = new System.Drawing.Size(70, 22);
            this.Btn_Print.Text = " Imprimer";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Btn_Search
            // 
            this.Btn_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Search.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Search.Image")));
            this.Btn_Search.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(23, 22);
            this.Btn_Search.ToolTipText = "Chercher";
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // Btn_Tools
            // 
            this.Btn_Tools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Tools.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Tools.Image")));
            this.Btn_Tools.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Tools.Name = "Btn_Tools";
            this.Btn_Tools.Size = new System.Drawing.Size(23, 22);
            this.Btn_Tools.ToolTipText = "Mise en page";
            this.Btn_Tools.Click += new System.EventHandler(this.Btn_Tools_Click);
            // 
            // Btn_Filigrame
            // 
            this.Btn_Filigrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Filigrame.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Filigrame.Image")));
            this.Btn_Filigrame.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Filigrame.Name = "Btn_Filigrame";
            this.Btn_Filigrame.Size = new System.Drawing.Size(23, 22);
            this.Btn_Filigrame.ToolTipText = "Filligrane";
            this.Btn_Filigrame.Click += new System.EventHandler(this.Btn_Filigrame_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Btn_First
            // 
            this.Btn_First.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_First.Image = ((System.Drawing.Image)(resources.GetObject("Btn_First.Image")));
            this.Btn_First.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_First.Name = "Btn_First";
            this.Btn_First.Size = new System.Drawing.Size(23, 22);
            this.Btn_First.ToolTipText = "Première page";
            this.Btn_First.Click += new System.EventHandler(this.Btn_First_Click);
            // 
            // Btn_Prior
            // 
            this.Btn_Prior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Prior.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Prior.Image")));
            this.Btn_Prior.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Prior.Name = "Btn_Prior";
            this.Btn_Prior.Size = new System.Drawing.Size(23, 22);
            this.Btn_Prior.ToolTipText = "Page précédente";
            this.Btn_Prior.Click += new System.EventHandler(this.Btn_Prior_Click);
            // 
            // Ed_CurrentPage
            // 
            this.Ed_CurrentPage.AutoSize = false;
            this.Ed_CurrentPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed_CurrentPage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CurrentPage.Name = "Ed_CurrentPage";
            this.Ed_CurrentPage.Size = new System.Drawing.Size(40, 20);
            this.Ed_CurrentPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ed_CurrentPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ed_CurrentPage_KeyPress);
            // 
            // Lab_TotalPage
            // 
            this.Lab_TotalPage.Name = "Lab_TotalPage";
            this.Lab_TotalPage.Size = new System.Drawing.Size(35, 22);
            this.Lab_TotalPage.Text = " sur 1";
            // 
            // Btn_Next
            // 
            this.Btn_Next.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Next.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Next.Image")));
            this.Btn_Next.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Next.Name = "Btn_Next";
            this.Btn_Next.Size = new System.Drawing.Size(23, 22);
            this.Btn_Next.ToolTipText = "Page suivante";
            this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
            // 
            // Btn_Last
            // 
            this.Btn_Last.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Last.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Last.Image")));
            this.Btn_Last.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Last.Name = "Btn_Last";
            this.Btn_Last.Size = new System.Drawing.Size(23, 22);
            this.Btn_Last.ToolTipText = "Dernière page";
            this.Btn_Last.Click += new System.EventHandler(this.Btn_Last_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // Btn_Save
            // 
            this.Btn_Save.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Save_PDF,
            this.Menu_Save_RTF,
            this.Menu_Save_XLS,
            this.Menu_Save_HTM});
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(29, 22);
            this.Btn_Save.ToolTipText = "Exporter";
            // 
            // Menu_Save_PDF
            // 
            this.Menu_Save_PDF.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Save_PDF.Image")));
            this.Menu_Save_PDF.Name = "Menu_Save_PDF";
            this.Menu_Save_PDF.Size = new System.Drawing.Size(208, 22);
            this.Menu_Save_PDF.Text = "Fichier Adobe Acrobat (pdf)";
            this.Menu_Save_PDF.Click += new System.EventHandler(this.Menu_Save_PDF_Click);
            // 
            // Menu_Save_RTF
            // 
            this.Menu_Save_RTF.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Save_RTF.Image")));
            this.Menu_Save_RTF.Name = "Menu_Save_RTF";
            this.Menu_Save_RTF.Size = new System.Drawing.Size(208, 22);
            this.Menu_Save_RTF.Text = "Fichier texte formaté (rtf)";
            this.Menu_Save_RTF.Click += new System.EventHandler(this.Menu_Save_RTF_Click);
            // 
            // Menu_Save_XLS
            // 
            this.Menu_Save_XLS.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Save_XLS.Image")));
            this.Menu_Save_XLS.Name = "Menu_Save_XLS";
            this.Menu_Save_XLS.Size = new System.Drawing.Size(208, 22);
            this.Menu_Save_XLS.Text = "Fichier Excel 2007 (xlsx)";
            this.Menu_Save_XLS.Click += new System.EventHandler(this.Menu_Save_XLS_Click);
            // 
            // Menu_Save_HTM
            // 
            this.Menu_Save_HTM.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Save_HTM.Image")));
            this.Menu_Save_HTM.Name = "Menu_Save_HTM";
            this.Menu_Save_HTM.Size = new System.Drawing.Size(208, 22);
            this.Menu_Save_HTM.Text = "Fichier HTML (htm)";
            this.Menu_Save_HTM.Click += new System.EventHandler(this.Menu_Save_HTM_Click);
            // 
            // Btn_Designer
            // 
            this.Btn_Designer.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Designer.AutoSize = false;
            this.Btn_Designer.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Designer.Image")));
            this.Btn_Designer.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Designer.Name = "Btn_Designer";
            this.Btn_Designer.Size = new System.Drawing.Size(80, 22);
            this.Btn_Designer.Text = " Modifier";
            this.Btn_Designer.ToolTipText = "Modifier la disposition\r\net personnaliser le rapport";
            this.Btn_Designer.Visible = false;
            this.Btn_Designer.Click += new System.EventHandler(this.Btn_Designer_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(446, 187);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(140, 20);
            this.textBox1.TabIndex = 0;
            // 
            // FastReportPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1134, 664);
            this.Controls.Add(this.FRPreviewControl);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.toolStrip1);
            this.MinimizeBox = false;
            this.Name = "FastReportPreview";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prévisualisation du rapport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FastReportPreview_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.FastReportPreview_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet FDataSet;
        private FastReport.Preview.PreviewControl FRPreviewControl;
        private System.Windows.Forms.Button button1;
        private FastReport.EnvironmentSettings FREnvironmentSettings;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Print;
        private System.Windows.Forms.ToolStripDropDownButton Btn_Save;
        private System.Windows.Forms.ToolStripMenuItem Menu_Save_PDF;
        private System.Windows.Forms.ToolStripButton Btn_Search;
        private System.Windows.Forms.ToolStripButton Btn_Tools;
        private System.Windows.Forms.ToolStripButton Btn_Filigrame;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Btn_First;
        private System.Windows.Forms.ToolStripButton Btn_Prior;
        private System.Windows.Forms.ToolStripTextBox Ed_CurrentPage;
        private System.Windows.Forms.ToolStripLabel Lab_TotalPage;
        private System.Windows.Forms.ToolStripButton Btn_Next;
        private System.Windows.Forms.ToolStripButton Btn_Last;
        private System.Windows.Forms.ToolStripMenuItem Menu_Save_RTF;
        private System.Windows.Forms.ToolStripMenuItem Menu_Save_XLS;
        private System.Windows.Forms.ToolStripMenuItem Menu_Save_HTM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.ToolStripButton Btn_Designer;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
