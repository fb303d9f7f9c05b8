namespace MiscCtrl
{
    partial class EventsModule
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventsModule));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Pan_Main_Btn = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Delete = new GlassCtrl.GlassBtn();
            this.Btn_Edit = new GlassCtrl.GlassBtn();
            this.Btn_Add = new GlassCtrl.GlassBtn();
            this.Grid_Event = new System.Windows.Forms.DataGridView();
            this.ContextMenu_Event = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Pan_Main_Btn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Event)).BeginInit();
            this.ContextMenu_Event.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Main_Btn
            // 
            this.Pan_Main_Btn.BackColor = System.Drawing.SystemColors.Control;
            this.Pan_Main_Btn.Controls.Add(this.Pan_Space);
            this.Pan_Main_Btn.Controls.Add(this.Btn_Delete);
            this.Pan_Main_Btn.Controls.Add(this.Btn_Edit);
            this.Pan_Main_Btn.Controls.Add(this.Btn_Add);
            this.Pan_Main_Btn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Main_Btn.Location = new System.Drawing.Point(0, 273);
            this.Pan_Main_Btn.Name = "Pan_Main_Btn";
            this.Pan_Main_Btn.Size = new System.Drawing.Size(526, 20);
            this.Pan_Main_Btn.TabIndex = 2;
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Space.BorderInnerWidth = 0;
            this.Pan_Space.BorderMargin = 5;
            this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
            this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Pan_Space.BorderOuterWidth = 1;
            this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
            this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Space.CornerAngle = 0;
            this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.Location = new System.Drawing.Point(90, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(436, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 42;
            this.Pan_Space.Tag = "BottomForm";
            this.Pan_Space.Text2SubTextSpacing = 0;
            this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerWidth = 0;
            this.Btn_Delete.BorderMargin = 5;
            this.Btn_Delete.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Delete.BorderOuterWidth = 1;
            this.Btn_Delete.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Delete.CornerAngle = 0;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.Image2TextSpacing = 2;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.Location = new System.Drawing.Point(60, 0);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Delete.Size = new System.Drawing.Size(30, 20);
            this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Delete.SubText = "";
            this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Delete.TabIndex = 41;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.Tag = "BottomForm";
            this.Btn_Delete.Text2SubTextSpacing = 0;
            this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 0;
            this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Delete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Edit.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Edit.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Edit.BorderInnerWidth = 0;
            this.Btn_Edit.BorderMargin = 5;
            this.Btn_Edit.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Edit.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Edit.BorderOuterWidth = 1;
            this.Btn_Edit.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Edit.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Edit.CornerAngle = 0;
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Edit.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
            this.Btn_Edit.Image2TextSpacing = 2;
            this.Btn_Edit.ImageBlink = false;
            this.Btn_Edit.ImageBlinkInterval = 700;
            this.Btn_Edit.Location = new System.Drawing.Point(30, 0);
            this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Edit.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Edit.Size = new System.Drawing.Size(30, 20);
            this.Btn_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Edit.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Edit.SubText = "";
            this.Btn_Edit.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Edit.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Edit.TabIndex = 40;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.Tag = "BottomForm";
            this.Btn_Edit.Text2SubTextSpacing = 0;
            this.Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.TextShadowDepth = 0;
            this.Btn_Edit.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Edit.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Edit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Add.BorderInnerWidth = 0;
            this.Btn_Add.BorderMargin = 5;
            this.Btn_Add.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Add.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Add.BorderOuterWidth = 1;
            this.Btn_Add.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Add.CornerAngle = 0;
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.Image2TextSpacing = 2;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.Location = new System.Drawing.Point(0, 0);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Add.Size = new System.Drawing.Size(30, 20);
            this.Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Add.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Add.SubText = "";
            this.Btn_Add.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Add.TabIndex = 39;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.Tag = "BottomForm";
            this.Btn_Add.Text2SubTextSpacing = 0;
            this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = 0;
            this.Btn_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Add.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Add.Click += new System.EventHandler(this.MenuStrip_Add_Click);
            // 
            // Grid_Event
            // 
            this.Grid_Event.AllowUserToAddRows = false;
            this.Grid_Event.AllowUserToDeleteRows = false;
            this.Grid_Event.AllowUserToResizeColumns = false;
            this.Grid_Event.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            this.Grid_Event.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_Event.BackgroundColor = System.Drawing.Color.White;
            this.Grid_Event.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_Event.CausesValidation = false;
            this.Grid_Event.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Grid_Event.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_Event.ContextMenuStrip = this.ContextMenu_Event;
            this.Grid_Event.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Event.GridColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_Event.Location = new System.Drawing.Point(0, 0);
            this.Grid_Event.MultiSelect = false;
            this.Grid_Event.Name = "Grid_Event";
            this.Grid_Event.ReadOnly = true;
            this.Grid_Event.RowHeadersWidth = 20;
            this.Grid_Event.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_Event.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_Event.Size = new System.Drawing.Size(526, 273);
            this.Grid_Event.TabIndex = 21;
            this.Grid_Event.DoubleClick += new System.EventHandler(this.MenuStrip_Edit_Click);
            // 
            // ContextMenu_Event
            // 
            this.ContextMenu_Event.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Add,
            this.MenuStrip_Edit,
            this.MenuStrip_Delete});
            this.ContextMenu_Event.Name = "ContextMenu_Img";
            this.ContextMenu_Event.Size = new System.Drawing.Size(130, 70);
            this.ContextMenu_Event.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Event_Opening);
            // 
            // MenuStrip_Add
            // 
            this.MenuStrip_Add.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Add.Image")));
            this.MenuStrip_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Add.Name = "MenuStrip_Add";
            this.MenuStrip_Add.Size = new System.Drawing.Size(129, 22);
            this.MenuStrip_Add.Text = "&Ajouter";
            this.MenuStrip_Add.Click += new System.EventHandler(this.MenuStrip_Add_Click);
            // 
            // MenuStrip_Edit
            // 
            this.MenuStrip_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Edit.Image")));
            this.MenuStrip_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Edit.Name = "MenuStrip_Edit";
            this.MenuStrip_Edit.Size = new System.Drawing.Size(129, 22);
            this.MenuStrip_Edit.Text = "&Modifier";
            this.MenuStrip_Edit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
            // 
            // MenuStrip_Delete
            // 
            this.MenuStrip_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Delete.Image")));
            this.MenuStrip_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Delete.Name = "MenuStrip_Delete";
            this.MenuStrip_Delete.Size = new System.Drawing.Size(129, 22);
            this.MenuStrip_Delete.Text = "S&upprimer";
            this.MenuStrip_Delete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
            // 
            // EventsModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Grid_Event);
            this.Controls.Add(this.Pan_Main_Btn);
            this.Name = "EventsModule";
            this.Size = new System.Drawing.Size(526, 293);
            this.Pan_Main_Btn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Event)).EndInit();
            this.ContextMenu_Event.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
