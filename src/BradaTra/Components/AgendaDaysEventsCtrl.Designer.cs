namespace BradaTra.Components
{
    partial class AgendaDaysEventsCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DlgTips.Dispose();
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgendaDaysEventsCtrl));
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Parameters = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Category = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Anniversary = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_SaintsDays = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_PublicHolidays = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_FrenchScoolHolidays = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_InfosDays = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Timer_Minute = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Timer_NoMove = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.Timer_Scroll = new System.Windows.Forms.Timer(this.components);
            this.Timer_Add = new System.Windows.Forms.Timer(this.components);
            this.ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.toolStripSeparator1,
            this.Menu_Parameters,
            this.toolStripMenuItem1,
            this.Menu_Report_List,
            this.Menu_Report_Fich});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(165, 148);
            this.ContextMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.ContextMenu_Closed);
            this.ContextMenu.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.ContextMenu_Closing);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(164, 22);
            this.Menu_Add.Text = "&Ajouter ";
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(164, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(164, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(161, 6);
            // 
            // Menu_Parameters
            // 
            this.Menu_Parameters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Parameters_Category,
            this.Menu_Parameters_Anniversary,
            this.Menu_Parameters_SaintsDays,
            this.Menu_Parameters_PublicHolidays,
            this.Menu_Parameters_FrenchScoolHolidays,
            this.Menu_Parameters_InfosDays});
            this.Menu_Parameters.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters.Image")));
            this.Menu_Parameters.Name = "Menu_Parameters";
            this.Menu_Parameters.Size = new System.Drawing.Size(164, 22);
            this.Menu_Parameters.Text = "&Paramètrage";
            // 
            // Menu_Parameters_Category
            // 
            this.Menu_Parameters_Category.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_Category.Image")));
            this.Menu_Parameters_Category.Name = "Menu_Parameters_Category";
            this.Menu_Parameters_Category.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_Category.Tag = "1";
            this.Menu_Parameters_Category.Text = "&Catégories";
            this.Menu_Parameters_Category.Click += new System.EventHandler(this.Menu_Parameters_Category_Click);
            // 
            // Menu_Parameters_Anniversary
            // 
            this.Menu_Parameters_Anniversary.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_Anniversary.Image")));
            this.Menu_Parameters_Anniversary.Name = "Menu_Parameters_Anniversary";
            this.Menu_Parameters_Anniversary.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_Anniversary.Tag = "1";
            this.Menu_Parameters_Anniversary.Text = "&Anniversaires";
            this.Menu_Parameters_Anniversary.Click += new System.EventHandler(this.Menu_Parameters_Anniversary_Click);
            // 
            // Menu_Parameters_SaintsDays
            // 
            this.Menu_Parameters_SaintsDays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_SaintsDays.Image")));
            this.Menu_Parameters_SaintsDays.Name = "Menu_Parameters_SaintsDays";
            this.Menu_Parameters_SaintsDays.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_SaintsDays.Tag = "1";
            this.Menu_Parameters_SaintsDays.Text = "&Saints du jour";
            this.Menu_Parameters_SaintsDays.Click += new System.EventHandler(this.Menu_Parameters_SaintsDays_Click);
            // 
            // Menu_Parameters_PublicHolidays
            // 
            this.Menu_Parameters_PublicHolidays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_PublicHolidays.Image")));
            this.Menu_Parameters_PublicHolidays.Name = "Menu_Parameters_PublicHolidays";
            this.Menu_Parameters_PublicHolidays.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_PublicHolidays.Tag = "1";
            this.Menu_Parameters_PublicHolidays.Text = "&Jours fériés";
            this.Menu_Parameters_PublicHolidays.Click += new System.EventHandler(this.Menu_Parameters_PublicHolidays_Click);
            // 
            // Menu_Parameters_FrenchScoolHolidays
            // 
            this.Menu_Parameters_FrenchScoolHolidays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_FrenchScoolHolidays.Image")));
            this.Menu_Parameters_FrenchScoolHolidays.Name = "Menu_Parameters_FrenchScoolHolidays";
            this.Menu_Parameters_FrenchScoolHolidays.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_FrenchScoolHolidays.Tag = "1";
            this.Menu_Parameters_FrenchScoolHolidays.Text = "&Vacances scolaires";
            this.Menu_Parameters_FrenchScoolHolidays.Click += new System.EventHandler(this.Menu_Parameters_FrenchScoolHolidays_Click);
            // 
            // Menu_Parameters_InfosDays
            // 
            this.Menu_Parameters_InfosDays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_InfosDays.Image")));
            this.Menu_Parameters_InfosDays.Name = "Menu_Parameters_InfosDays";
            this.Menu_Parameters_InfosDays.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_InfosDays.Tag = "1";
            this.Menu_Parameters_InfosDays.Text = "&Informations du jour";
            this.Menu_Parameters_InfosDays.Click += new System.EventHandler(this.Menu_Parameters_InfosDays_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            this.Menu_Report_List.Visible = false;
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_Fich.Text = "Imprimer la &fiche";
            this.Menu_Report_Fich.Visible = false;
            // 
            // Timer_Minute
            // 
            this.Timer_Minute.Enabled = true;
            this.Timer_Minute.Interval = 1000;
            this.Timer_Minute.Tick += new System.EventHandler(this.Timer_Minute_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Timer_NoMove
            // 
            this.Timer_NoMove.Tick += new System.EventHandler(this.Timer_NoMove_Tick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(19, 10);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // Timer_Scroll
            // 
            this.Timer_Scroll.Interval = 1;
            this.Timer_Scroll.Tick += new System.EventHandler(this.Timer_Scroll_Tick);
            // 
            // Timer_Add
            // 
            this.Timer_Add.Tick += new System.EventHandler(this.Timer_Add_Tick);
            // 
            // AgendaDaysEventsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.ContextMenu;
            this.Controls.Add(this.button1);
            this.Name = "AgendaDaysEventsCtrl";
            this.Size = new System.Drawing.Size(435, 151);
            this.Click += new System.EventHandler(this.OnClick);
            this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            this.Enter += new System.EventHandler(this.OnEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.Leave += new System.EventHandler(this.OnLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.Timer Timer_Minute;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer Timer_NoMove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Parameters;
        private System.Windows.Forms.ToolStripMenuItem Menu_Parameters_Category;
        private System.Windows.Forms.ToolStripMenuItem Menu_Parameters_Anniversary;
        private System.Windows.Forms.ToolStripMenuItem Menu_Parameters_SaintsDays;
        private System.Windows.Forms.ToolStripMenuItem Menu_Parameters_PublicHolidays;
        private System.Windows.Forms.ToolStripMenuItem Menu_Parameters_FrenchScoolHolidays;
        private System.Windows.Forms.ToolStripMenuItem Menu_Parameters_InfosDays;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Timer Timer_Scroll;
        private System.Windows.Forms.Timer Timer_Add;
    }
}
