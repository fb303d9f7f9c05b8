namespace TelreRio
{
	partial class EnterProperty
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private SmartTabsControls.TabsPanels TabsPanelsCtrl;
		private SmartTabsControls.PageTab Général;
		private SmartTabsControls.PageTab Description;
		private SmartTabsControls.PageTab Equipements;
		private SmartTabsControls.PageTab Documents;
		private SmartTabsControls.PageTab Personnalisé;
		private System.Windows.Forms.TextBox Ed_Code;
		private System.Windows.Forms.TextBox Ed_Title;
		private System.Windows.Forms.ComboBox Cb_Owner;
		private Components.PropertyTypeCtrl PropertyTypeCtrl;
		private System.Windows.Forms.NumericUpDown Ed_RoomCount;
		private System.Windows.Forms.NumericUpDown Ed_Surface;
		private System.Windows.Forms.TextBox Ed_Address1;
		private System.Windows.Forms.TextBox Ed_Address2;
		private System.Windows.Forms.TextBox Ed_PostCode;
		private System.Windows.Forms.TextBox Ed_City;
		private System.Windows.Forms.TextBox Ed_Country;
		private System.Windows.Forms.Panel Pan_Description;
		private GlassCtrl.GlassBtn Btn_Desc_AddLocation;
		private GlassCtrl.GlassBtn Btn_Desc_AddItem;
		private GlassCtrl.GlassBtn Btn_Desc_Edit;
		private GlassCtrl.GlassBtn Btn_Desc_Delete;
		private GlassCtrl.GlassBtn Btn_Desc_Up;
		private GlassCtrl.GlassBtn Btn_Desc_Down;
		private System.Windows.Forms.NumericUpDown Ed_BedroomCount;
		private System.Windows.Forms.NumericUpDown Ed_BathroomCount;
		private System.Windows.Forms.NumericUpDown Ed_WCCount;
		private GlassCtrl.GlassBtn Btn_Wizard;
		private Components.PropertyDescriptionList PropertyDescription;
		private System.Windows.Forms.GroupBox GroupBox_Key;
		private System.Windows.Forms.DataGridView Grid_Key;
		private GlassCtrl.GlassBtn Btn_Key_Add;
		private GlassCtrl.GlassBtn Btn_Key_Edit;
		private GlassCtrl.GlassBtn Btn_Key_Delete;
		private System.Windows.Forms.GroupBox GroupBox_Meter;
		private System.Windows.Forms.DataGridView Grid_Meter;
		private GlassCtrl.GlassBtn Btn_Meter_Add;
		private GlassCtrl.GlassBtn Btn_Meter_Edit;
		private GlassCtrl.GlassBtn Btn_Meter_Delete;
		private MiscCtrl.Ged_Images Ged_Images;
		private System.Windows.Forms.Splitter splitter1;
		private MiscCtrl.Ged_Files Ged_Files;
		private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static void InitButton(GlassCtrl.GlassBtn ABtn, string AName, string AText, int ALeft, int ATop, int AWidth)
		{
			ABtn.BackColor = System.Drawing.Color.Transparent;
			ABtn.Cursor = System.Windows.Forms.Cursors.Hand;
			ABtn.Font = new System.Drawing.Font("Arial", 8.25F);
			ABtn.Location = new System.Drawing.Point(ALeft, ATop);
			ABtn.Name = AName;
			ABtn.Size = new System.Drawing.Size(AWidth, 22);
			ABtn.TabStop = false;
			ABtn.Text = AText;
			ABtn.TopColor1 = System.Drawing.Color.WhiteSmoke;
			ABtn.TopColor2 = System.Drawing.Color.LightGray;
		}

		private static void InitPage(SmartTabsControls.PageTab APage, string AText)
		{
			APage.BackColor = System.Drawing.Color.WhiteSmoke;
			APage.Name = AText;
			APage.TabText = AText;
			APage.TabTextColor = System.Drawing.Color.Black;
			APage.TabTextFont = new System.Drawing.Font("Arial", 10F);
			APage.TabVisible = true;
			APage.Text = AText;
		}

		/// <summary>
		/// Adds a caption and its edit control one below the other.
		/// </summary>
		private void AddField(System.Windows.Forms.Control AParent, System.Windows.Forms.Control AControl, string AName, string ACaption, int ALeft, int ATop, int AWidth)
		{
			System.Windows.Forms.Label lLabel = new System.Windows.Forms.Label();
			lLabel.Location = new System.Drawing.Point(ALeft, ATop);
			lLabel.Size = new System.Drawing.Size(AWidth, 15);
			lLabel.Text = ACaption;
			AControl.Location = new System.Drawing.Point(ALeft, ATop + 15);
			AControl.Name = AName;
			AControl.Size = new System.Drawing.Size(AWidth, 20);
			AParent.Controls.Add(lLabel);
			AParent.Controls.Add(AControl);
		}

		private static void InitGrid(System.Windows.Forms.DataGridView AGrid, string AName)
		{
			AGrid.AllowUserToAddRows = false;
			AGrid.AllowUserToDeleteRows = false;
			AGrid.AllowUserToResizeRows = false;
			AGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			AGrid.BackgroundColor = System.Drawing.Color.White;
			AGrid.Location = new System.Drawing.Point(10, 20);
			AGrid.MultiSelect = false;
			AGrid.Name = AName;
			AGrid.ReadOnly = true;
			AGrid.RowHeadersVisible = false;
			AGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			AGrid.Size = new System.Drawing.Size(840, 200);
		}

		#region Code généré par le Concepteur Windows Form

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
			this.Général = new SmartTabsControls.PageTab(this.components);
			this.Description = new SmartTabsControls.PageTab(this.components);
			this.Equipements = new SmartTabsControls.PageTab(this.components);
			this.Documents = new SmartTabsControls.PageTab(this.components);
			this.Personnalisé = new SmartTabsControls.PageTab(this.components);
			this.Ed_Code = new System.Windows.Forms.TextBox();
			this.Ed_Title = new System.Windows.Forms.TextBox();
			this.Cb_Owner = new System.Windows.Forms.ComboBox();
			this.PropertyTypeCtrl = new TelreRio.Components.PropertyTypeCtrl();
			this.Ed_RoomCount = new System.Windows.Forms.NumericUpDown();
			this.Ed_Surface = new System.Windows.Forms.NumericUpDown();
			this.Ed_Address1 = new System.Windows.Forms.TextBox();
			this.Ed_Address2 = new System.Windows.Forms.TextBox();
			this.Ed_PostCode = new System.Windows.Forms.TextBox();
			this.Ed_City = new System.Windows.Forms.TextBox();
			this.Ed_Country = new System.Windows.Forms.TextBox();
			this.Pan_Description = new System.Windows.Forms.Panel();
			this.Btn_Desc_AddLocation = new GlassCtrl.GlassBtn();
			this.Btn_Desc_AddItem = new GlassCtrl.GlassBtn();
			this.Btn_Desc_Edit = new GlassCtrl.GlassBtn();
			this.Btn_Desc_Delete = new GlassCtrl.GlassBtn();
			this.Btn_Desc_Up = new GlassCtrl.GlassBtn();
			this.Btn_Desc_Down = new GlassCtrl.GlassBtn();
			this.Ed_BedroomCount = new System.Windows.Forms.NumericUpDown();
			this.Ed_BathroomCount = new System.Windows.Forms.NumericUpDown();
			this.Ed_WCCount = new System.Windows.Forms.NumericUpDown();
			this.Btn_Wizard = new GlassCtrl.GlassBtn();
			this.PropertyDescription = new TelreRio.Components.PropertyDescriptionList();
			this.GroupBox_Key = new System.Windows.Forms.GroupBox();
			this.Grid_Key = new System.Windows.Forms.DataGridView();
			this.Btn_Key_Add = new GlassCtrl.GlassBtn();
			this.Btn_Key_Edit = new GlassCtrl.GlassBtn();
			this.Btn_Key_Delete = new GlassCtrl.GlassBtn();
			this.GroupBox_Meter = new System.Windows.Forms.GroupBox();
			this.Grid_Meter = new System.Windows.Forms.DataGridView();
			this.Btn_Meter_Add = new GlassCtrl.GlassBtn();
			this.Btn_Meter_Edit = new GlassCtrl.GlassBtn();
			this.Btn_Meter_Delete = new GlassCtrl.GlassBtn();
			this.Ged_Images = new MiscCtrl.Ged_Images();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.Ged_Files = new MiscCtrl.Ged_Files();
			this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
			((System.ComponentModel.ISupportInitialize)(this.Ed_RoomCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Surface)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_BedroomCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_BathroomCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_WCCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Key)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Meter)).BeginInit();
			this.Pan_BottomDlg.SuspendLayout();
			this.TabsPanelsCtrl.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(880, 20);
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			InitButton(this.Btn_Ok, "Btn_Ok", "Ok", 0, 0, 86);
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			InitButton(this.Btn_Cancel, "Btn_Cancel", "Annuler", 0, 0, 86);
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// TabsPanelsCtrl
			// 
			this.TabsPanelsCtrl.Controls.Add(this.Général);
			this.TabsPanelsCtrl.Controls.Add(this.Description);
			this.TabsPanelsCtrl.Controls.Add(this.Equipements);
			this.TabsPanelsCtrl.Controls.Add(this.Documents);
			this.TabsPanelsCtrl.Controls.Add(this.Personnalisé);
			this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
			this.TabsPanelsCtrl.PagesTabs.Add(this.Général);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Description);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Equipements);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Documents);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Personnalisé);
			this.TabsPanelsCtrl.PageIndex = 0;
			this.TabsPanelsCtrl.ShowTabs = true;
			this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
			this.TabsPanelsCtrl.TabStop = false;
			// 
			// Général
			// 
			InitPage(this.Général, "Général");
			AddField(this.Général, this.Ed_Code, "Ed_Code", "Code", 10, 10, 120);
			AddField(this.Général, this.Ed_Title, "Ed_Title", "Désignation", 140, 10, 420);
			this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			AddField(this.Général, this.Cb_Owner, "Cb_Owner", "Bailleur", 570, 10, 290);
			this.Cb_Owner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_Owner.SelectedIndexChanged += new System.EventHandler(this.Ed_TextChanged);
			this.PropertyTypeCtrl.Location = new System.Drawing.Point(10, 50);
			this.PropertyTypeCtrl.Name = "PropertyTypeCtrl";
			this.PropertyTypeCtrl.ShowNone = false;
			this.PropertyTypeCtrl.Size = new System.Drawing.Size(200, 38);
			this.PropertyTypeCtrl.Text = "Type";
			this.Général.Controls.Add(this.PropertyTypeCtrl);
			AddField(this.Général, this.Ed_RoomCount, "Ed_RoomCount", "Nombre de pièces", 220, 50, 110);
			this.Ed_RoomCount.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			AddField(this.Général, this.Ed_Surface, "Ed_Surface", "Surface (m2)", 340, 50, 110);
			this.Ed_Surface.DecimalPlaces = 2;
			this.Ed_Surface.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			AddField(this.Général, this.Ed_Address1, "Ed_Address1", "Adresse", 10, 95, 550);
			AddField(this.Général, this.Ed_Address2, "Ed_Address2", "Complément d'adresse", 10, 135, 550);
			AddField(this.Général, this.Ed_PostCode, "Ed_PostCode", "Code postal", 10, 175, 100);
			AddField(this.Général, this.Ed_City, "Ed_City", "Ville", 120, 175, 250);
			AddField(this.Général, this.Ed_Country, "Ed_Country", "Pays", 380, 175, 180);
			// 
			// Description
			// 
			InitPage(this.Description, "Description");
			this.Description.Controls.Add(this.PropertyDescription);
			this.Description.Controls.Add(this.Pan_Description);
			this.Pan_Description.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pan_Description.Name = "Pan_Description";
			this.Pan_Description.Size = new System.Drawing.Size(880, 45);
			InitButton(this.Btn_Desc_AddLocation, "Btn_Desc_AddLocation", "Localisation", 10, 17, 85);
			InitButton(this.Btn_Desc_AddItem, "Btn_Desc_AddItem", "Elément", 100, 17, 70);
			InitButton(this.Btn_Desc_Edit, "Btn_Desc_Edit", "Modifier", 175, 17, 70);
			InitButton(this.Btn_Desc_Delete, "Btn_Desc_Delete", "Supprimer", 250, 17, 70);
			InitButton(this.Btn_Desc_Up, "Btn_Desc_Up", "Monter", 325, 17, 60);
			InitButton(this.Btn_Desc_Down, "Btn_Desc_Down", "Descendre", 390, 17, 70);
			this.Pan_Description.Controls.Add(this.Btn_Desc_AddLocation);
			this.Pan_Description.Controls.Add(this.Btn_Desc_AddItem);
			this.Pan_Description.Controls.Add(this.Btn_Desc_Edit);
			this.Pan_Description.Controls.Add(this.Btn_Desc_Delete);
			this.Pan_Description.Controls.Add(this.Btn_Desc_Up);
			this.Pan_Description.Controls.Add(this.Btn_Desc_Down);
			AddField(this.Pan_Description, this.Ed_BedroomCount, "Ed_BedroomCount", "Chambres", 480, 2, 70);
			AddField(this.Pan_Description, this.Ed_BathroomCount, "Ed_BathroomCount", "Salles de bain", 555, 2, 80);
			AddField(this.Pan_Description, this.Ed_WCCount, "Ed_WCCount", "Toilettes", 640, 2, 70);
			this.Ed_BathroomCount.Value = 1;
			this.Ed_WCCount.Value = 1;
			InitButton(this.Btn_Wizard, "Btn_Wizard", "Assistant", 720, 17, 80);
			this.Btn_Wizard.Click += new System.EventHandler(this.Btn_Wizard_Click);
			this.Pan_Description.Controls.Add(this.Btn_Wizard);
			this.PropertyDescription.ControlAddLocation = this.Btn_Desc_AddLocation;
			this.PropertyDescription.ControlAddItem = this.Btn_Desc_AddItem;
			this.PropertyDescription.ControlEdit = this.Btn_Desc_Edit;
			this.PropertyDescription.ControlDelete = this.Btn_Desc_Delete;
			this.PropertyDescription.ControlMoveUp = this.Btn_Desc_Up;
			this.PropertyDescription.ControlMoveDown = this.Btn_Desc_Down;
			this.PropertyDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PropertyDescription.DoubleClickEdit = true;
			this.PropertyDescription.InventoryMode = false;
			this.PropertyDescription.Name = "PropertyDescription";
			// 
			// Equipements
			// 
			InitPage(this.Equipements, "Clés et compteurs");
			this.Equipements.Controls.Add(this.GroupBox_Key);
			this.Equipements.Controls.Add(this.GroupBox_Meter);
			this.GroupBox_Key.ForeColor = System.Drawing.Color.SteelBlue;
			this.GroupBox_Key.Location = new System.Drawing.Point(10, 10);
			this.GroupBox_Key.Name = "GroupBox_Key";
			this.GroupBox_Key.Size = new System.Drawing.Size(860, 260);
			this.GroupBox_Key.Text = "Clés ";
			InitGrid(this.Grid_Key, "Grid_Key");
			this.Grid_Key.SelectionChanged += new System.EventHandler(this.Ed_TextChanged);
			this.Grid_Key.DoubleClick += new System.EventHandler(this.Btn_Key_Edit_Click);
			InitButton(this.Btn_Key_Add, "Btn_Key_Add", "Ajouter", 10, 228, 80);
			this.Btn_Key_Add.Click += new System.EventHandler(this.Btn_Key_Add_Click);
			InitButton(this.Btn_Key_Edit, "Btn_Key_Edit", "Modifier", 95, 228, 80);
			this.Btn_Key_Edit.Click += new System.EventHandler(this.Btn_Key_Edit_Click);
			InitButton(this.Btn_Key_Delete, "Btn_Key_Delete", "Supprimer", 180, 228, 80);
			this.Btn_Key_Delete.Click += new System.EventHandler(this.Btn_Key_Delete_Click);
			this.GroupBox_Key.Controls.Add(this.Grid_Key);
			this.GroupBox_Key.Controls.Add(this.Btn_Key_Add);
			this.GroupBox_Key.Controls.Add(this.Btn_Key_Edit);
			this.GroupBox_Key.Controls.Add(this.Btn_Key_Delete);
			this.GroupBox_Meter.ForeColor = System.Drawing.Color.SteelBlue;
			this.GroupBox_Meter.Location = new System.Drawing.Point(10, 280);
			this.GroupBox_Meter.Name = "GroupBox_Meter";
			this.GroupBox_Meter.Size = new System.Drawing.Size(860, 260);
			this.GroupBox_Meter.Text = "Compteurs ";
			InitGrid(this.Grid_Meter, "Grid_Meter");
			this.Grid_Meter.SelectionChanged += new System.EventHandler(this.Ed_TextChanged);
			this.Grid_Meter.DoubleClick += new System.EventHandler(this.Btn_Meter_Edit_Click);
			InitButton(this.Btn_Meter_Add, "Btn_Meter_Add", "Ajouter", 10, 228, 80);
			this.Btn_Meter_Add.Click += new System.EventHandler(this.Btn_Meter_Add_Click);
			InitButton(this.Btn_Meter_Edit, "Btn_Meter_Edit", "Modifier", 95, 228, 80);
			this.Btn_Meter_Edit.Click += new System.EventHandler(this.Btn_Meter_Edit_Click);
			InitButton(this.Btn_Meter_Delete, "Btn_Meter_Delete", "Supprimer", 180, 228, 80);
			this.Btn_Meter_Delete.Click += new System.EventHandler(this.Btn_Meter_Delete_Click);
			this.GroupBox_Meter.Controls.Add(this.Grid_Meter);
			this.GroupBox_Meter.Controls.Add(this.Btn_Meter_Add);
			this.GroupBox_Meter.Controls.Add(this.Btn_Meter_Edit);
			this.GroupBox_Meter.Controls.Add(this.Btn_Meter_Delete);
			// 
			// Documents
			// 
			InitPage(this.Documents, "Documents");
			this.Documents.Controls.Add(this.Ged_Images);
			this.Documents.Controls.Add(this.splitter1);
			this.Documents.Controls.Add(this.Ged_Files);
			this.Ged_Images.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Ged_Images.Name = "Ged_Images";
			this.Ged_Images.ReadOnly = false;
			this.Ged_Images.ShowEmailButton = false;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(880, 3);
			this.Ged_Files.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Ged_Files.Name = "Ged_Files";
			this.Ged_Files.ReadOnly = false;
			this.Ged_Files.Size = new System.Drawing.Size(880, 244);
			// 
			// Personnalisé
			// 
			InitPage(this.Personnalisé, "Personnalisé");
			this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
			this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CustomFieldsPanel.Name = "CustomFieldsPanel";
			this.CustomFieldsPanel.ReadOnly = false;
			this.CustomFieldsPanel.UseFileId = false;
			// 
			// EnterProperty
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(880, 600);
			this.ControlBox = false;
			this.Controls.Add(this.TabsPanelsCtrl);
			this.Controls.Add(this.Pan_BottomDlg);
			this.Font = new System.Drawing.Font("Arial", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "EnterProperty";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Bien immobilier";
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.Ed_RoomCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Surface)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_BedroomCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_BathroomCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_WCCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Key)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Meter)).EndInit();
			this.Pan_BottomDlg.ResumeLayout(false);
			this.TabsPanelsCtrl.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
