/*
 * Main window of a rental inventory application. On load it decides where data and settings live,
 * reads the registration key, prepares the SQLite database and fills the inventory list, whose
 * selected item is shown as a FastReport preview. Setup runs in the Load handler while the form is
 * almost transparent. A one-shot Timer_Start tick then shows first-run messages, builds the first
 * preview, starts the fade-in and schedules the version check. Until that tick clears the Start
 * flag, preview building and selection events are ignored. Menu items and toolbar buttons open
 * dialogs and then call RefreshMainForm to reload the list.
 */
namespace GaldaNix {
	using System;
	using System.IO;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using CommonLib;

	using FastReport;
	using System.Diagnostics;

	/// <summary>
	/// Both toolbar buttons and menu items are wired to the same handlers, so a change to a handler
	/// affects every control that calls it.
	/// </summary>
	public class fMain : System.Windows.Forms.Form {
		private System.Windows.Forms.StatusStrip StatusStrip_Bottom;
		private System.Windows.Forms.ToolStripStatusLabel Lab_StatusBar_Copyright;
		/// <summary>
		/// One-shot timer enabled at the end of fMain_Load, so its tick runs after the form is
		/// shown rather than inside Load.
		/// </summary>
		private System.Windows.Forms.Timer Timer_Start;
		private GlassCtrl.GlassBtn Btn_Property;
		private System.Windows.Forms.Panel Pan_ButtonBar;
		private GlassCtrl.GlassBtn Btn_Owner;
		private GlassCtrl.GlassBtn glassBtn1;
		/// <summary>
		/// Drives the periodic registration reminder; its interval also serves as a first-tick
		/// marker, as Timer_Shareware_Tick explains.
		/// </summary>
		private System.Windows.Forms.Timer Timer_Shareware;
		private GlassCtrl.GlassPanel glassPanel1;
		private GlassCtrl.GlassBtn Btn_Table;
		private GlassCtrl.GlassBtn Btn_Reports;
		private GlassCtrl.GlassBtn Btn_Tenant;
		private GlassCtrl.GlassBtn Btn_Sales;
		private GlassCtrl.GlassBtn Btn_Charts;
		private System.Windows.Forms.ToolStripMenuItem Menu_File;
		private System.Windows.Forms.ToolStripMenuItem Menu_File_Properties;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem Menu_File_Printer;
		private System.Windows.Forms.ToolStripMenuItem Menu_File_Scanner;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem Menu_File_Exit;
		private System.Windows.Forms.ToolStripMenuItem Menu_Parameters;
		private System.Windows.Forms.ToolStripMenuItem Menu_Parameters_Owner;
		private System.Windows.Forms.ToolStripMenuItem Menu_Parameters_Tenant;
		private System.Windows.Forms.ToolStripMenuItem Menu_Charts;
		private System.Windows.Forms.ToolStripMenuItem Menu_Reports;
		private System.Windows.Forms.ToolStripMenuItem Menu_Tools;
		private System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup;
		private System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup_Save;
		private System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup_Restore;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup_Repare;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup_Log;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem Menu_Tools_Import;
		private System.Windows.Forms.ToolStripMenuItem Menu_Tools_Export;
		private System.Windows.Forms.ToolStripMenuItem Menu_Registration;
		private System.Windows.Forms.ToolStripMenuItem Menu_Registration_OnLine;
		private System.Windows.Forms.ToolStripMenuItem Menu_Registration_Mail;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem Menu_Registration_Key;
		private System.Windows.Forms.ToolStripMenuItem Menu_Help;
		private System.Windows.Forms.ToolStripMenuItem Menu_Help_Doc;
		private System.Windows.Forms.ToolStripMenuItem Menu_Help_WebSite;
		private System.Windows.Forms.ToolStripMenuItem Menu_Help_About;
		private System.Windows.Forms.MenuStrip MainMenu;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private ContextMenuStrip MenuStrip_Charts;
		private System.Windows.Forms.ToolStripMenuItem Menu_Charts_PurchasesEvolution;
		private System.Windows.Forms.ToolStripMenuItem Menu_Charts_SalesEvolution;
		private System.Windows.Forms.ToolStripMenuItem Menu_Charts_ResultEvolution;
		private System.Windows.Forms.ToolStripMenuItem Menu_Charts_PurchasesDistribution;
		private System.Windows.Forms.ToolStripMenuItem Menu_Charts_SalesDistribution;
		private System.Windows.Forms.ToolStripMenuItem Menu_Parameters_Property;

		private System.Windows.Forms.ToolStripMenuItem Menu_Inventory;
		private System.Windows.Forms.ToolStripMenuItem Menu_Inventory_List;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
		private System.Windows.Forms.ToolStripMenuItem Menu_Inventory_Model;
		private System.Windows.Forms.ToolStripMenuItem Menu_Inventory_MeterType;
		private System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_List;
		private System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_List;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem Menu_Reports_Custom;
		private ContextMenuStrip MenuStrip_Reports;
		private GlassCtrl.GlassBtn Btn_Express_NewLease;
		private MiscCtrl.PanelWithShadowBorder Pan_RentList;
		private MiscCtrl.PanelWithShadowBorder Pan_Left;
		private MiscCtrl.PanelWithShadowBorder Pan_RentToCall;
		private ToolStripSeparator toolStripMenuItem6;
		private ToolStripMenuItem Menu_Tools_Data_EraseAll;
		private ToolStripMenuItem Menu_Reports_Contract_List;
		private ToolStripMenuItem Menu_Reports_Inventory_List;
		/// <summary>
		/// Left-hand list whose current Id selects which record the preview control renders.
		/// </summary>
		private TelreRio.Components.InventoryListCtrl List_Inventory;
		private GlassCtrl.GlassBtn Btn_Contract;
		private FastReport.Preview.PreviewControl FRPreviewControl;
		private GlassCtrl.GlassPanel Pan_InventoryList_Top;
		private GlassCtrl.GlassBtn Btn_InventoryList_Email;
		private GlassCtrl.GlassBtn Btn_InventoryList_Report;
		private MiscCtrl.LabelPlus labelPlus3;
		private GlassCtrl.GlassBtn glassBtn2;
		private ToolStripMenuItem Menu_Contract;
		private ToolStripMenuItem Menu_Contract_List;
		private ToolStripSeparator toolStripMenuItem7;
		private ToolStripMenuItem Menu_Contract_Close;
		private ContextMenuStrip Menu_InventoryList_Report;
		private ToolStripMenuItem Menu_InventoryList_Report_List;
		private ToolStripMenuItem Menu_InventoryList_Report_Fich_Full;
		private ToolStripMenuItem Menu_InventoryList_Report_Fich_Empty;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem Menu_Help_Update;
		private ToolStripSeparator Menu_Help_Update_Separator;
		/// <summary>
		/// Shares the top-right slot of the menu bar with UpdateVersionBtnCtrl; it may only be
		/// shown while that control is hidden.
		/// </summary>
		private GlassCtrl.GlassBtn Btn_Erase_Demo_Data;
		private MiscCtrl.UpdateVersionBtnCtrl UpdateVersionBtnCtrl;
		/// <summary>
		/// Fires once, 2000 ms after Timer_Start, to run the online version check.
		/// </summary>
		private Timer Timer_CheckVersion;
		/// <summary>
		/// Raises Opacity from the designer value 0.01 until the form is fully opaque.
		/// </summary>
		private Timer Timer_Opacity;
		private ToolStripSeparator Menu_Tools_Data_SepLocation;
		private ToolStripMenuItem Menu_Tools_Data_Location;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem Menu_Tools_Agenda;
		private ToolStripMenuItem Menu_Tools_Calendar;
		private ToolStripSeparator toolStripMenuItem15;
		private ToolStripMenuItem Menu_Tools_NumberToWords;
		private ToolStripMenuItem Menu_Tools_Calc;
		private GlassCtrl.GlassBtn Btn_Agenda;

		#region PRIVATE
		/// <summary>
		/// Counts timer ticks that elapse while a form of this application is active, compared with
		/// SharewareLib.Data.TimeCount.
		/// </summary>
		private int SecondCount = 0;
		/// <summary>
		/// True from construction until the first Timer_Start tick; while set, PrepareReportPreview
		/// only clears the preview and selection changes are ignored.
		/// </summary>
		private bool Start = true;
		/// <summary>
		/// Re-entrance guard so a selection change raised during a report build does not start a
		/// second build.
		/// </summary>
		private bool PreparingReport = false;
		/// <summary>
		/// Single report instance reused for every preview and disposed in OnFormClosing.
		/// </summary>
		private FastReport.Report FReport = new FastReport.Report();
		#endregion

		private System.ComponentModel.IContainer components = null;

		public fMain() {
			InitializeComponent();		
			// Closing is hooked here in code, not in InitializeComponent, so settings are saved
			// whatever closes the form.
			FormClosing += new FormClosingEventHandler(this.OnFormClosing);
			Lab_StatusBar_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString(); 
			CommonLib.Event.LastClick = System.DateTime.Now;
		}

		private void fMain_Load(object sender, System.EventArgs e) {
			// Must be set before any TelreRio call below, since the shared library code can read
			// it.
			TelreRio.App.Type = TelreRio.App.Types.Inventory;
			// SQLite data base provider registration
			FastReport.Utils.RegisteredObjects.AddConnection(typeof(FastReport.Data.SQLiteDataConnection));
			// Data location
			AppLib.AppData.DataLocationDir = AppLib.Path.DataLocationDir.Root;
			// The ini file may override the default Root choice; the USB test that follows
			// overrides both.
			AppLib.AppData.DataLocationDir = AppLib.Path.GetDataLocationDirFromIniFile(AppLib.AppData.DataLocationDir);
			// Only the first character of the software path, the drive letter, is tested; running
			// from a USB drive forces data to sit beside the application.
			if (CommonLib.Disk.IsUsb(AppLib.Path.Software()[0].ToString())) {
				AppLib.AppData.DataLocationDir = AppLib.Path.DataLocationDir.Application;
			}
			// For any location other than Application, the stored location and directory replace
			// the value chosen so far.
			if (AppLib.AppData.DataLocationDir != AppLib.Path.DataLocationDir.Application) {
				AppLib.AppData.DataLocationDir = AppLib.AppData.Location.GetDataLoc();
				AppLib.AppData.DataDirectory = AppLib.AppData.Location.GetDataDir();
			}
			// Registry source
			RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
			// Settings go to an XML file when data travels with the application, and to the
			// registry otherwise.
			if (AppLib.AppData.DataLocationDir == AppLib.Path.DataLocationDir.Application)
				RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;
			TelreRio.Shareware.Init();
			//Shareware
			this.Tag = "";
			try {
				this.Tag = SharewareLib.Key.Load();
				// A 23-character value is passed through UnCrypt; any other length is kept as
				// read.
				if (this.Tag.ToString().Length == 23)
					this.Tag = EncryptionLib.CryptoString.UnCrypt(this.Tag.ToString());
			} catch (System.Exception) { }
			PrintersLib.Config.Init();
			if (SharewareLib.Key.IsShareware()) {
				Menu_Registration.Visible = true;
			}
			TelreRio.Config.Load();
			this.Text = AppLib.SoftwareDesc.GetTitle();
			// Database type must be set before Prepare and Initialization; UpDate.Execute then
			// brings the schema up to date before any table is read.
			DataBaseLib.DB.DataBaseType = DataBaseLib.TDataBaseType.dbt_Sqlite;
			AppLib.DataBase.Prepare();
			DataBaseLib.DB.Initialization();
			DataBaseLib.UpDate.Execute();
			if (!SLib.DownTable.Exist()) SLib.DownTable.CreateTable();
			if (!TelreRio.Property.Description.AsDefault()) TelreRio.Property.Description.AddDefault();
			TelreRio.AppProperties.Set();
			ScannerLib.Config.Load(AppLib.SoftwareDesc.SoftName);
			// The menu bar entries reuse the context menus shown by the toolbar buttons, so both
			// list the same items.
			Menu_Reports.DropDown = MenuStrip_Reports;
			Menu_Charts.DropDown = MenuStrip_Charts;
			this.ControlsState();
			if ((TelreRio.Config.SaveMainFormPosition) || (CommonLib.SystemMisc.IsNetBookDisplayFormat()))
				WinForm.MainFormPosition(this, TelreRio.Config.MainFormMaximized, TelreRio.Config.MainFormWidth, TelreRio.Config.MainFormHeight);
			this.ControlsPosition();
			SplashLib.Splasher.Close();
			RefreshMainForm();
			// Lock state and an Id of -1 are set before the first fill, so the list loads without
			// a preselected record.
			List_Inventory.LockState = CommonType.Logical.Item.No;
			List_Inventory.RefreshList(-1);
			// The WhiteSmoke main colour is checked again in Timer_Start_Tick as one of the
			// conditions for the key check.
			if (!Menu_Registration.Visible) WinForm.MainColor = System.Drawing.Color.WhiteSmoke;
			AppLib.DataBase.DM = Data.IsDemoDataBase();
			// Started last so its tick runs only after every step above has finished.
			Timer_Start.Enabled = true;
		}

		#region MainForm
		private void OnFormClosing(object sender, System.EventArgs e) {
			// A version check still running on its thread is aborted so it does not outlive the
			// form.
			if (UpdateVersionBtnCtrl.CheckThread != null) 
				if (UpdateVersionBtnCtrl.CheckThread.ThreadState == System.Threading.ThreadState.Running)
					UpdateVersionBtnCtrl.CheckThread.Abort();		
			// When maximized, the stored Height and Width are the maximized size; the flag lets
			// the next start restore the maximized state.
			if (this.WindowState == FormWindowState.Maximized) TelreRio.Config.MainFormMaximized = true; else TelreRio.Config.MainFormMaximized = false;
			TelreRio.Config.MainFormHeight = this.Height;
			TelreRio.Config.MainFormWidth = this.Width;
			// The report is disposed before the config is saved; no preview may be built after
			// this point.
			FReport.Dispose();
			TelreRio.Config.Save();
			ScannerLib.Config.Save(AppLib.SoftwareDesc.SoftName);
			// Cleaning in SystemTempDirectory
			DataBaseLib.Common.DeleteDocFilesInSystemTempDirectory();
			Dialog.DataBaseBackupInfoMsg();
		}
		
		/// <summary>
		/// The timer is disabled on entry, so no further tick runs while the reminder dialog is
		/// open, and it is re-enabled only while the key is still shareware. The first tick,
		/// recognised by the 1000 ms interval, switches the interval to 1001 and sets SecondCount
		/// to TimeCount, so the reminder appears at once. With TimeCount 300, later reminders then
		/// come after every 300 ticks counted while the application has an active form.
		/// </summary>
		private void Timer_Shareware_Tick(object sender, EventArgs e) {
			Timer_Shareware.Enabled = false;
			if (Form.ActiveForm != null) SecondCount++;
			if (Timer_Shareware.Interval == 1000) {
				Timer_Shareware.Interval = 1001;
				SecondCount = SharewareLib.Data.TimeCount;
			}
			if (SharewareLib.Key.IsShareware()) {
				if (SecondCount == SharewareLib.Data.TimeCount) {
					SecondCount = 0;
					SharewareLib.Dialog.Message();
					SharewareLib.Demo.Menu(Menu_Registration);
				}
				Timer_Shareware.Enabled = true;
			}
		}
		#endregion

		private void Menu_Registration_OnLine_Click(object sender, EventArgs e) {
			SharewareLib.OnLine.Registration();
		}

		private void Menu_Registration_Mail_Click(object sender, EventArgs e) {
			SharewareLib.Dialog.Order();
		}
				
		private void Menu_Registration_Key_Click(object sender, EventArgs e) {
			// The reminder is paused while the key is entered; if the new key is valid, the next
			// tick finds IsShareware false and leaves the timer stopped.
			Timer_Shareware.Enabled = false;
			SharewareLib.Dialog.SerialKey();
			SharewareLib.Demo.Menu(Menu_Registration);
			Timer_Shareware.Enabled = true;
		}
		
		/// <summary>
		/// Shows the erase button only for demo data and only when the update control no longer
		/// occupies the shared slot.
		/// </summary>
		private void BtnEraseDemoDataState() {
			if (!UpdateVersionBtnCtrl.Visible)
				Btn_Erase_Demo_Data.Visible = Data.IsDemoDataBase();
		}
		
		/// <summary>
		/// Only a visible erase button is re-evaluated, so this can hide it but never show it; only
		/// direct calls to BtnEraseDemoDataState can show it.
		/// </summary>
		private void ControlsState() {
			if (Btn_Erase_Demo_Data.Visible)
				BtnEraseDemoDataState();
		}

		/// <summary>
		/// Callers pair false and true in try/finally so the window is re-enabled even when the
		/// operation throws.
		/// </summary>
		private void EnableFormControls(bool AState) {
			MainMenu.Enabled = AState;
			Pan_ButtonBar.Enabled = AState;
			Pan_Left.Enabled = AState;
			Menu_Tools_Agenda.Enabled = AState;
			Menu_Tools_Calendar.Enabled = AState;
		}
		
		/// <summary>
		/// Right-aligns both slot controls to the menu bar; with a 1008-pixel menu, the 328-pixel
		/// erase button gets Left 680 and the 230-pixel update control gets Left 778.
		/// </summary>
		private void ControlsPosition() {
			Btn_Erase_Demo_Data.Left = this.MainMenu.Width - Btn_Erase_Demo_Data.Width;
			UpdateVersionBtnCtrl.Left =  this.MainMenu.Width - UpdateVersionBtnCtrl.Width;
		}
		
		private void fMain_Resize(object sender, System.EventArgs e) {
			ControlsPosition();			
		}

		private void fMain_Activated(object sender, System.EventArgs e) {
			// Before the first Timer_Start tick, the layout may not be final, so positions are
			// recomputed on activation until Start is cleared.
			if (Start) ControlsPosition();			
		}
		
		private void Timer_Start_Tick(object sender, System.EventArgs e) {
			Timer_Start.Enabled = false;
			// The data-location message is shown once per run, and Start is cleared before
			// PrepareReportPreview so the first preview is actually built.
			if (Start) {
				Dialog.DataBaseLocationInfoMsg();
				Start = false;
			}
			// When the owner table was empty and a record was entered, the list and layout are
			// refreshed.
			if (TelreRio.Owner.OpenEditDlgIfTableEmpty()) {
				RefreshMainForm();
				ControlsPosition();				
			}
			PrepareReportPreview();
			FRPreviewControl.ZoomWholePage();
			Timer_Opacity.Enabled = true;
			AppLib.Execute.Inc();
			Data.SetGString();
			// The tag is reset to 0 and becomes 1 only when SLib.sk.Check fails;
			// Timer_CheckVersion_Tick then reads it to set AppLib.AppData.bart.
			UpdateVersionBtnCtrl.Tag = "0";
			// The check runs for a registered key, an Ok dialog result or the WhiteSmoke colour,
			// and only when the re-index flag is not yet set; a passing check sets the flag only
			// when online.
			if ((!SharewareLib.Key.IsShareware() || (CommonLib.Dialog.BtnText == "Ok")) || (CommonLib.WinForm.MainColor == System.Drawing.Color.WhiteSmoke))
				if (!AppLib.AppData.Location.GetDataReIndex()) 
				    if (SLib.sk.Check(this.Tag.ToString(), false)) {
				       	if (NetLib.Internet.IsConnected()) 
				       		AppLib.AppData.Location.SetDataDirReIndex(true); 
				    } else {UpdateVersionBtnCtrl.Tag = "1"; }
			// Offline, the update button is hidden and the erase-demo button may take its slot; the
			// update menu stays, so the user can ask and be told no check could be made. Online,
			// Timer_CheckVersion (2000 ms) runs the check, and its AfterCheck handler hides the
			// button when there is no new version.
			if (!NetLib.Internet.IsConnected()){
				UpdateVersionBtnCtrl.Visible = false;
				BtnEraseDemoDataState();
			}else Timer_CheckVersion.Enabled = true;
			// The reminder timer starts last with its initial 1000 ms interval, so its first tick
			// takes the first-tick branch.
			Timer_Shareware.Enabled = true;
		}
		
		private void Timer_Opacity_Tick(object sender, System.EventArgs e) {
			// Starting at 0.01 with 0.2 per tick, Opacity reaches 0.21, 0.41, 0.61, 0.81 and then
			// is capped at 1, so the fade takes five ticks.
			Application.DoEvents();
			Opacity = Opacity + 0.2;
			if (Opacity >= 1) Timer_Opacity.Enabled = false;
		}

		private void Btn_Erase_Demo_Data_Click(object sender, System.EventArgs e) {
			if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données de démonstration (Propriétaire bailleur, locataires, biens immobilier, états des lieux, ...)")) {
				// After deletion, the owner dialog opens because the owner table is now empty,
				// then the list and slot layout are refreshed.
				Data.DeleteAll();
				TelreRio.Owner.OpenEditDlgIfTableEmpty();
				RefreshMainForm();
				ControlsPosition();				
			}
		}

		// FILE MENU
		private void Menu_File_Printer_Click(object sender, EventArgs e) {
			PrintersLib.Config.PrinterConfigDialog();
		}

		private void Menu_File_Scanner_Click(object sender, EventArgs e) {
			CommonForm.Dialog.ScannerConfig.Show();
		}
		
		private void Menu_File_Properties_Click(object sender, EventArgs e) {
			TelreRio.AppProperties.EditDlg(0);
		}
		
		private void Menu_File_Exit_Click(object sender, EventArgs e) {
			this.Close();
		}

		// OPTION MENU
		private void Menu_Parameters_Owner_Click(object sender, System.EventArgs e) {
			AppLib.Execute.OpenDlg();
			// The owner dialog always edits the record with the highest Id in OWNER.
			int Id = DataBaseLib.DB.Command.GetLastId("[OWNER]", "");
			TelreRio.Owner.EditDlg(ref Id);
			RefreshMainForm();
			ControlsPosition();
		}
		
		private void Menu_Parameters_Tenant_Click(object sender, System.EventArgs e) {
			AppLib.Execute.OpenDlg();
			TelreRio.Tenant.ListDlg();
			RefreshMainForm();
		}
		
		private void Menu_Parameters_Property_Click(object sender, System.EventArgs e) {
			AppLib.Execute.OpenDlg();
			TelreRio.Property.ListDlg();
			RefreshMainForm();
		}
		
		private void Menu_Contract_List_Click(object sender, EventArgs e) {
			AppLib.Execute.OpenDlg();
			Contract.ListDlg(GaldaNix.Components.ContractListState.Current);
			RefreshMainForm();
		}
		
		private void Menu_Contract_Close_Click(object sender, EventArgs e) {
			// Unlike the other list handlers, this one does not call AppLib.Execute.OpenDlg before
			// opening the dialog.
			Contract.ListDlg(GaldaNix.Components.ContractListState.Closed);
			RefreshMainForm();
		}
		
		private void Menu_Inventory_List_Click(object sender, EventArgs e) {
			AppLib.Execute.OpenDlg();
			TelreRio.Inventory.ListDlg();
			RefreshMainForm();
		}
		
		private void Menu_Inventory_Model_Click(object sender, EventArgs e) {
			TelreRio.Property.Description.DefaultDescListDlg();
		}
		
		private void Menu_Inventory_MeterType_Click(object sender, EventArgs e) {
			TelreRio.Property.Description.Meter.Type.EditDlg(-1);
		}
				
		// HELP MENU

		private void Menu_Help_WebSite_Click(object sender, EventArgs e) {
			ProcessExe.Web(AppLib.SoftwareDesc.WebSite);
		}
		
		private void Menu_Help_Doc_Click(object sender, EventArgs e) {
			CommonLib.ProcessExe.Doc();
		}
		
		private void Menu_Help_About_Click(object sender, EventArgs e) {
			Dialog.AboutBox();
		}
		
		private void Menu_Help_Update_Click(object sender, EventArgs e) {
			AppLib.Update.Data UpdateData = new AppLib.Update.Data();
			// When an update is found, its page is opened and the application closes; this handler
			// is also wired to the update control's ClickToUpdate event.
			if (AppLib.Update.SearchUpdateDlg(ref UpdateData)) {
				CommonLib.ProcessExe.Web(UpdateData.Url);
				this.Close();
			}
		}
		
		// SHOWMENU
		private void Btn_Reports_MouseClick(object sender, MouseEventArgs e) {
			WinForm.ShowMenu(0, Btn_Reports.Height, this, MenuStrip_Reports, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}

		private void Menu_Reports_Custom_Click(object sender, EventArgs e) {
			ReportLib.FastReportCtrl.ReportsTree.Dialog();
		}
		
		private void Menu_Reports_Tenant_List_Click(object sender, EventArgs e) {
			TelreRio.Reports.Tenant.List("", "");
		}
		
		private void Menu_Reports_Property_List_Click(object sender, EventArgs e) {
			TelreRio.Reports.Property.List("", "");
		}

		private void Menu_Reports_Contract_List_Click(object sender, EventArgs e) {
			Reports.Contract.List("", "");
		}
		
		private void Menu_Reports_Inventory_List_Click(object sender, EventArgs e) {
			TelreRio.Reports.Inventory.List("", "");
		}

		// TOOLS MENU
		private void Menu_Tools_Backup_Save_Click(object sender, EventArgs e) {
			// The file name is the software name with accents replaced, upper-cased and spaces
			// turned to underscores, then _BACKUP_, then the short date with its separator turned
			// to underscores, then .bkp. A day/month/year date becomes day_month_year, so two
			// backups made on the same day get the same name.
			string BackupDestination = DataBaseLib.Location.DataBackupPath() + Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") + "_BACKUP_" + System.DateTime.Now.ToString("d").Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + ".bkp";
			this.EnableFormControls(false);
			try {
				DataBaseLib.Backup.BackupExe(BackupDestination);
			} finally {
				this.EnableFormControls(true);
			}
		}
		
		private void Menu_Tools_Backup_Restore_Click(object sender, EventArgs e) {
			this.EnableFormControls(false);
			try {
				// A restored file goes through the same schema update and default checks as at
				// startup, since it may come from an older database.
				if (DataBaseLib.Backup.RestoreExe()) {
					DataBaseLib.UpDate.Execute();
					if (!TelreRio.Property.Description.AsDefault())
						TelreRio.Property.Description.AddDefault();
					TelreRio.Owner.OpenEditDlgIfTableEmpty();
					RefreshMainForm();
					ControlsPosition();
				}
			} finally {
				this.EnableFormControls(true);
			}
		}
		
		private void Menu_Tools_Backup_Log_Click(object sender, EventArgs e) {
			CommonForm.BackupLog BackupLogDialog = new CommonForm.BackupLog();
			BackupLogDialog.ShowDialog();
			BackupLogDialog.Dispose();
		}
		
		private void Menu_Tools_Backup_Repare_Click(object sender, EventArgs e) {
			if (MessageBox.Show("Confirmez-vous le compactage de la base de données ?", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
				this.EnableFormControls(false);
				try {
					// Only SQLite is compacted; the OleDb case does nothing.
					switch (DataBaseLib.DB.DataBaseType) {
						case DataBaseLib.TDataBaseType.dbt_OleDb:
							break;
						case DataBaseLib.TDataBaseType.dbt_Sqlite:
							DataBaseLib.DB.Tools.CompactSQLiteDataBase(true);
							break;
					}
					// bart is set by Timer_CheckVersion_Tick when the update control's tag is 1,
					// that is, when SLib.sk.Check failed at startup.
					if (AppLib.AppData.bart) {
						SLib.sk.Delete();
					}
				} finally {
					this.EnableFormControls(true);
				}
			}
		}

		private void Menu_Tools_Data_Location_Click(object sender, EventArgs e) {
			this.EnableFormControls(false);
			try {
				// The erase button is re-evaluated only when the dialog reports a change of
				// location.
				if (CommonForm.Dialog.DataLocation.Show()) {
					BtnEraseDemoDataState();
				}
			} finally {
				this.EnableFormControls(true);
			}
		}

		private void Menu_Tools_Data_EraseAll_Click(object sender, EventArgs e) {
			if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données (Propriétaire bailleur, locataires, biens immobilier, états des lieux, ...)")) {
				Data.DeleteAll();
				TelreRio.Owner.OpenEditDlgIfTableEmpty();
				RefreshMainForm();
				ControlsPosition();
			}
		}
		
		private void Menu_Tools_Agenda_Click(object sender, EventArgs e) {
			AppLib.Execute.OpenDlg();
			BradaTra.Dialog.AgendaWeek.Show(false, true);
		}

		private void Menu_Tools_Calendar_Click(object sender, EventArgs e) {
			BradaTra.Dialog.AgendaCalandar.Show(false);
		}

		private void Menu_Tools_NumberToWords_Click(object sender, EventArgs e) {
			CommonForm.Dialog.NumberToWords.Show();
		}

		private void Menu_Tools_Calc_Click(object sender, EventArgs e) {
			System.Diagnostics.Process.Start("calc");

		}
		#region FastReport

		private void List_Inventory_SelectionChanged(object sender, TelreRio.Components.InventoryListCtrl.SelectionChangedEventArgs e) {
			// While startup is still running, selection events from filling the list are ignored;
			// Timer_Start_Tick builds the first preview itself.
			if (!Start) PrepareReportPreview();
		}
		
		private void Btn_InventoryList_Report_MouseClick(object sender, MouseEventArgs e) {
			WinForm.ShowMenu(-(Btn_InventoryList_Report.Width - Btn_InventoryList_Report.Width), Btn_InventoryList_Report.Height, this, Menu_InventoryList_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}
		
		/// <summary>
		/// The selected record is rendered into the shared report and shown in the embedded preview
		/// at whole-page zoom. When a build is already running, startup is unfinished, or nothing
		/// is selected (Id -1), the report is cleared and an empty preview is shown instead.
		/// </summary>
		private void PrepareReportPreview() {
			int tId = List_Inventory.GetId();
			if (!PreparingReport && !Start && (tId != -1)) {
				PreparingReport = true;
				TelreRio.Reports.Inventory.Fich(FReport, tId);
				FReport.Preview = FRPreviewControl;
				FReport.Show();
				FRPreviewControl.ZoomWholePage();
				PreparingReport = false;
			} else {
				FReport.Clear();
				FReport.Show();
			}
		}
		#endregion
		
		private void Btn_Express_NewContract_Click(object sender, System.EventArgs e) {
			// An Id of -1 asks the dialog for a new contract; the list is reloaded only when the
			// dialog reports a save.
			int Id = -1;
			if (Contract.EditDlg(ref Id)) {
				RefreshMainForm();
			}
		}
		
		private void RefreshMainForm() {
			// Reloading with the current Id keeps the same record selected after a dialog has
			// changed the data.
			List_Inventory.RefreshList(List_Inventory.GetId());
			ControlsState();
		}
		
		private void Timer_CheckVersion_Tick(object sender, EventArgs e) {
			// Disabled first so the version check runs only once per start.
			Timer_CheckVersion.Enabled = false;
			UpdateVersionBtnCtrl.Check();
			if (UpdateVersionBtnCtrl.Tag != null)
				if (UpdateVersionBtnCtrl.Tag.ToString() == "1") AppLib.AppData.bart = true;
		}

		private void UpdateVersionBtnCtrl_AfterCheck(object sender, EventArgs e) {
			// When no newer version exists, the update control is hidden and the erase button may
			// take its slot.
			if (!UpdateVersionBtnCtrl.IsNewVersion) {
				UpdateVersionBtnCtrl.Visible = false;
				BtnEraseDemoDataState();
			}
		}

		/// <summary>
		/// The container holds the timers, tooltip and context menus created with it; child
		/// controls are disposed by the base form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires every control. It sets the starting Opacity of 0.01 used by the fade,
		/// the 1 ms start timer, the 1000 ms reminder interval read as a first-tick marker and the
		/// 2000 ms version-check delay. It also links List_Inventory to the report menu items and
		/// email button it enables, and routes toolbar buttons to the same handlers as the menu
		/// items.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
			this.StatusStrip_Bottom = new System.Windows.Forms.StatusStrip();
			this.Lab_StatusBar_Copyright = new System.Windows.Forms.ToolStripStatusLabel();
			this.Timer_Start = new System.Windows.Forms.Timer(this.components);
			this.Pan_ButtonBar = new System.Windows.Forms.Panel();
			this.Timer_Shareware = new System.Windows.Forms.Timer(this.components);
			this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_File_Properties = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_File_Printer = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_File_Scanner = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters_Owner = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters_Tenant = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters_Property = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Charts = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Reports = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Tools = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Tools_Backup = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Tools_Backup_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Tools_Backup_Restore = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Tools_Backup_Repare = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Tools_Data_SepLocation = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Tools_Data_Location = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Tools_Backup_Log = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Tools_Data_EraseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Tools_Import = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Tools_Export = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Tools_Agenda = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Tools_Calendar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Tools_NumberToWords = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Tools_Calc = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Registration = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Registration_OnLine = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Registration_Mail = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Registration_Key = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Help_Doc = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Help_WebSite = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Help_Update = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Help_Update_Separator = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Help_About = new System.Windows.Forms.ToolStripMenuItem();
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.Menu_Contract = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Contract_List = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Contract_Close = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Inventory = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Inventory_List = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Inventory_Model = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Inventory_MeterType = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.MenuStrip_Charts = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Charts_PurchasesEvolution = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Charts_SalesEvolution = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Charts_ResultEvolution = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Charts_PurchasesDistribution = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Charts_SalesDistribution = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Reports_Tenant_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Reports_Property_List = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Reports_Custom = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Reports = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Reports_Contract_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Reports_Inventory_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_InventoryList_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_InventoryList_Report_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_InventoryList_Report_Fich_Full = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_InventoryList_Report_Fich_Empty = new System.Windows.Forms.ToolStripMenuItem();
			this.Timer_CheckVersion = new System.Windows.Forms.Timer(this.components);
			this.Timer_Opacity = new System.Windows.Forms.Timer(this.components);
			this.UpdateVersionBtnCtrl = new MiscCtrl.UpdateVersionBtnCtrl();
			this.Btn_Erase_Demo_Data = new GlassCtrl.GlassBtn();
			this.Pan_RentToCall = new MiscCtrl.PanelWithShadowBorder();
			this.FRPreviewControl = new FastReport.Preview.PreviewControl();
			this.Pan_RentList = new MiscCtrl.PanelWithShadowBorder();
			this.Pan_Left = new MiscCtrl.PanelWithShadowBorder();
			this.List_Inventory = new TelreRio.Components.InventoryListCtrl();
			this.Btn_InventoryList_Email = new GlassCtrl.GlassBtn();
			this.Pan_InventoryList_Top = new GlassCtrl.GlassPanel();
			this.Btn_InventoryList_Report = new GlassCtrl.GlassBtn();
			this.labelPlus3 = new MiscCtrl.LabelPlus();
			this.Btn_Express_NewLease = new GlassCtrl.GlassBtn();
			this.glassPanel1 = new GlassCtrl.GlassPanel();
			this.Btn_Agenda = new GlassCtrl.GlassBtn();
			this.Btn_Reports = new GlassCtrl.GlassBtn();
			this.Btn_Charts = new GlassCtrl.GlassBtn();
			this.Btn_Table = new GlassCtrl.GlassBtn();
			this.Btn_Sales = new GlassCtrl.GlassBtn();
			this.glassBtn2 = new GlassCtrl.GlassBtn();
			this.Btn_Contract = new GlassCtrl.GlassBtn();
			this.Btn_Property = new GlassCtrl.GlassBtn();
			this.Btn_Tenant = new GlassCtrl.GlassBtn();
			this.Btn_Owner = new GlassCtrl.GlassBtn();
			this.glassBtn1 = new GlassCtrl.GlassBtn();
			this.StatusStrip_Bottom.SuspendLayout();
			this.Pan_ButtonBar.SuspendLayout();
			this.MainMenu.SuspendLayout();
			this.MenuStrip_Charts.SuspendLayout();
			this.MenuStrip_Reports.SuspendLayout();
			this.Menu_InventoryList_Report.SuspendLayout();
			this.Pan_RentToCall.SuspendLayout();
			this.Pan_Left.SuspendLayout();
			this.Pan_InventoryList_Top.SuspendLayout();
			this.glassPanel1.SuspendLayout();
			this.SuspendLayout();
			// StatusStrip_Bottom
			this.StatusStrip_Bottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Lab_StatusBar_Copyright});
			this.StatusStrip_Bottom.Location = new System.Drawing.Point(0, 708);
			this.StatusStrip_Bottom.Name = "StatusStrip_Bottom";
			this.StatusStrip_Bottom.Size = new System.Drawing.Size(1008, 22);
			this.StatusStrip_Bottom.TabIndex = 5;
			this.StatusStrip_Bottom.Text = "statusStrip1";
			// Lab_StatusBar_Copyright
			this.Lab_StatusBar_Copyright.BackColor = System.Drawing.SystemColors.Control;
			this.Lab_StatusBar_Copyright.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lab_StatusBar_Copyright.ImageTransparentColor = System.Drawing.Color.White;
			this.Lab_StatusBar_Copyright.Name = "Lab_StatusBar_Copyright";
			this.Lab_StatusBar_Copyright.Size = new System.Drawing.Size(208, 17);
			this.Lab_StatusBar_Copyright.Text = "VelviRel Software Development, 2008.";
			// Timer_Start
			this.Timer_Start.Interval = 1;
			this.Timer_Start.Tick += new System.EventHandler(this.Timer_Start_Tick);
			// Pan_ButtonBar
			this.Pan_ButtonBar.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Pan_ButtonBar.Controls.Add(this.glassPanel1);
			this.Pan_ButtonBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pan_ButtonBar.Location = new System.Drawing.Point(0, 24);
			this.Pan_ButtonBar.Name = "Pan_ButtonBar";
			this.Pan_ButtonBar.Size = new System.Drawing.Size(1008, 50);
			this.Pan_ButtonBar.TabIndex = 32;
			// Timer_Shareware
			this.Timer_Shareware.Interval = 1000;
			this.Timer_Shareware.Tick += new System.EventHandler(this.Timer_Shareware_Tick);
			// Menu_File
			this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_File_Properties,
				this.toolStripMenuItem2,
				this.Menu_File_Printer,
				this.Menu_File_Scanner,
				this.toolStripMenuItem4,
				this.Menu_File_Exit});
			this.Menu_File.Name = "Menu_File";
			this.Menu_File.Size = new System.Drawing.Size(54, 20);
			this.Menu_File.Text = "&Fichier";
			// Menu_File_Properties
			this.Menu_File_Properties.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Properties.Image")));
			this.Menu_File_Properties.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_File_Properties.Name = "Menu_File_Properties";
			this.Menu_File_Properties.Size = new System.Drawing.Size(235, 22);
			this.Menu_File_Properties.Text = "&Propriétés";
			this.Menu_File_Properties.Click += new System.EventHandler(this.Menu_File_Properties_Click);
			// toolStripMenuItem2
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(232, 6);
			// Menu_File_Printer
			this.Menu_File_Printer.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Printer.Image")));
			this.Menu_File_Printer.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_File_Printer.Name = "Menu_File_Printer";
			this.Menu_File_Printer.Size = new System.Drawing.Size(235, 22);
			this.Menu_File_Printer.Text = "Configuration de l'&imprimante";
			this.Menu_File_Printer.Visible = false;
			this.Menu_File_Printer.Click += new System.EventHandler(this.Menu_File_Printer_Click);
			// Menu_File_Scanner
			this.Menu_File_Scanner.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Scanner.Image")));
			this.Menu_File_Scanner.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_File_Scanner.Name = "Menu_File_Scanner";
			this.Menu_File_Scanner.Size = new System.Drawing.Size(235, 22);
			this.Menu_File_Scanner.Text = "Configuration du &scanner";
			this.Menu_File_Scanner.Click += new System.EventHandler(this.Menu_File_Scanner_Click);
			// toolStripMenuItem4
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(232, 6);
			// Menu_File_Exit
			this.Menu_File_Exit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Exit.Image")));
			this.Menu_File_Exit.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_File_Exit.Name = "Menu_File_Exit";
			this.Menu_File_Exit.Size = new System.Drawing.Size(235, 22);
			this.Menu_File_Exit.Text = "&Quitter";
			this.Menu_File_Exit.Click += new System.EventHandler(this.Menu_File_Exit_Click);
			// Menu_Parameters
			this.Menu_Parameters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_Parameters_Owner,
				this.Menu_Parameters_Tenant,
				this.Menu_Parameters_Property});
			this.Menu_Parameters.Name = "Menu_Parameters";
			this.Menu_Parameters.Size = new System.Drawing.Size(78, 20);
			this.Menu_Parameters.Text = "&Paramètres";
			// Menu_Parameters_Owner
			this.Menu_Parameters_Owner.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_Owner.Image")));
			this.Menu_Parameters_Owner.Name = "Menu_Parameters_Owner";
			this.Menu_Parameters_Owner.Size = new System.Drawing.Size(127, 22);
			this.Menu_Parameters_Owner.Text = "&Bailleur";
			this.Menu_Parameters_Owner.Click += new System.EventHandler(this.Menu_Parameters_Owner_Click);
			// Menu_Parameters_Tenant
			this.Menu_Parameters_Tenant.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_Tenant.Image")));
			this.Menu_Parameters_Tenant.Name = "Menu_Parameters_Tenant";
			this.Menu_Parameters_Tenant.Size = new System.Drawing.Size(127, 22);
			this.Menu_Parameters_Tenant.Text = "&Locataires";
			this.Menu_Parameters_Tenant.Click += new System.EventHandler(this.Menu_Parameters_Tenant_Click);
			// Menu_Parameters_Property
			this.Menu_Parameters_Property.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_Property.Image")));
			this.Menu_Parameters_Property.Name = "Menu_Parameters_Property";
			this.Menu_Parameters_Property.Size = new System.Drawing.Size(127, 22);
			this.Menu_Parameters_Property.Text = "&Biens";
			this.Menu_Parameters_Property.Click += new System.EventHandler(this.Menu_Parameters_Property_Click);
			// Menu_Charts
			this.Menu_Charts.Name = "Menu_Charts";
			this.Menu_Charts.Size = new System.Drawing.Size(79, 20);
			this.Menu_Charts.Text = "&Statistiques";
			this.Menu_Charts.Visible = false;
			// Menu_Reports
			this.Menu_Reports.Name = "Menu_Reports";
			this.Menu_Reports.Size = new System.Drawing.Size(82, 20);
			this.Menu_Reports.Text = "&Impressions";
			// Menu_Tools
			this.Menu_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_Tools_Backup,
				this.toolStripMenuItem9,
				this.Menu_Tools_Import,
				this.Menu_Tools_Export,
				this.toolStripSeparator2,
				this.Menu_Tools_Agenda,
				this.Menu_Tools_Calendar,
				this.toolStripMenuItem15,
				this.Menu_Tools_NumberToWords,
				this.Menu_Tools_Calc});
			this.Menu_Tools.Name = "Menu_Tools";
			this.Menu_Tools.Size = new System.Drawing.Size(50, 20);
			this.Menu_Tools.Text = "&Outils";
			// Menu_Tools_Backup
			this.Menu_Tools_Backup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_Tools_Backup_Save,
				this.Menu_Tools_Backup_Restore,
				this.toolStripMenuItem3,
				this.Menu_Tools_Backup_Repare,
				this.Menu_Tools_Data_SepLocation,
				this.Menu_Tools_Data_Location,
				this.toolStripSeparator1,
				this.Menu_Tools_Backup_Log,
				this.toolStripMenuItem6,
				this.Menu_Tools_Data_EraseAll});
			this.Menu_Tools_Backup.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup.Image")));
			this.Menu_Tools_Backup.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Tools_Backup.Name = "Menu_Tools_Backup";
			this.Menu_Tools_Backup.Size = new System.Drawing.Size(262, 22);
			this.Menu_Tools_Backup.Text = "&Base de données";
			// Menu_Tools_Backup_Save
			this.Menu_Tools_Backup_Save.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Save.Image")));
			this.Menu_Tools_Backup_Save.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Tools_Backup_Save.Name = "Menu_Tools_Backup_Save";
			this.Menu_Tools_Backup_Save.Size = new System.Drawing.Size(230, 22);
			this.Menu_Tools_Backup_Save.Text = "&Sauvegarde";
			this.Menu_Tools_Backup_Save.Click += new System.EventHandler(this.Menu_Tools_Backup_Save_Click);
			// Menu_Tools_Backup_Restore
			this.Menu_Tools_Backup_Restore.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Restore.Image")));
			this.Menu_Tools_Backup_Restore.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Tools_Backup_Restore.Name = "Menu_Tools_Backup_Restore";
			this.Menu_Tools_Backup_Restore.Size = new System.Drawing.Size(230, 22);
			this.Menu_Tools_Backup_Restore.Text = "&Restauration";
			this.Menu_Tools_Backup_Restore.Click += new System.EventHandler(this.Menu_Tools_Backup_Restore_Click);
			// toolStripMenuItem3
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(227, 6);
			// Menu_Tools_Backup_Repare
			this.Menu_Tools_Backup_Repare.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Repare.Image")));
			this.Menu_Tools_Backup_Repare.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Tools_Backup_Repare.Name = "Menu_Tools_Backup_Repare";
			this.Menu_Tools_Backup_Repare.Size = new System.Drawing.Size(230, 22);
			this.Menu_Tools_Backup_Repare.Text = "&Compacter/Réparer";
			this.Menu_Tools_Backup_Repare.Click += new System.EventHandler(this.Menu_Tools_Backup_Repare_Click);
			// Menu_Tools_Data_SepLocation
			this.Menu_Tools_Data_SepLocation.Name = "Menu_Tools_Data_SepLocation";
			this.Menu_Tools_Data_SepLocation.Size = new System.Drawing.Size(227, 6);
			// Menu_Tools_Data_Location
			this.Menu_Tools_Data_Location.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Data_Location.Image")));
			this.Menu_Tools_Data_Location.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Tools_Data_Location.Name = "Menu_Tools_Data_Location";
			this.Menu_Tools_Data_Location.Size = new System.Drawing.Size(230, 22);
			this.Menu_Tools_Data_Location.Text = "&Localisation de données";
			this.Menu_Tools_Data_Location.Click += new System.EventHandler(this.Menu_Tools_Data_Location_Click);
			// toolStripSeparator1
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
			// Menu_Tools_Backup_Log
			this.Menu_Tools_Backup_Log.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Log.Image")));
			this.Menu_Tools_Backup_Log.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Tools_Backup_Log.Name = "Menu_Tools_Backup_Log";
			this.Menu_Tools_Backup_Log.Size = new System.Drawing.Size(230, 22);
			this.Menu_Tools_Backup_Log.Text = "&Journal";
			this.Menu_Tools_Backup_Log.Click += new System.EventHandler(this.Menu_Tools_Backup_Log_Click);
			// toolStripMenuItem6
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(227, 6);
			// Menu_Tools_Data_EraseAll
			this.Menu_Tools_Data_EraseAll.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Data_EraseAll.Image")));
			this.Menu_Tools_Data_EraseAll.Name = "Menu_Tools_Data_EraseAll";
			this.Menu_Tools_Data_EraseAll.Size = new System.Drawing.Size(230, 22);
			this.Menu_Tools_Data_EraseAll.Text = "Supprimer toutes les données";
			this.Menu_Tools_Data_EraseAll.Click += new System.EventHandler(this.Menu_Tools_Data_EraseAll_Click);
			// toolStripMenuItem9
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(259, 6);
			this.toolStripMenuItem9.Visible = false;
			// Menu_Tools_Import
			this.Menu_Tools_Import.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Import.Image")));
			this.Menu_Tools_Import.Name = "Menu_Tools_Import";
			this.Menu_Tools_Import.Size = new System.Drawing.Size(262, 22);
			this.Menu_Tools_Import.Text = "&Importation d'articles (format texte)";
			this.Menu_Tools_Import.Visible = false;
			// Menu_Tools_Export
			this.Menu_Tools_Export.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Export.Image")));
			this.Menu_Tools_Export.Name = "Menu_Tools_Export";
			this.Menu_Tools_Export.Size = new System.Drawing.Size(262, 22);
			this.Menu_Tools_Export.Text = "&Exportation d'articles (format texte)";
			this.Menu_Tools_Export.Visible = false;
			// toolStripSeparator2
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(259, 6);
			// Menu_Tools_Agenda
			this.Menu_Tools_Agenda.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Agenda.Image")));
			this.Menu_Tools_Agenda.Name = "Menu_Tools_Agenda";
			this.Menu_Tools_Agenda.Size = new System.Drawing.Size(262, 22);
			this.Menu_Tools_Agenda.Text = "&Agenda";
			this.Menu_Tools_Agenda.Click += new System.EventHandler(this.Menu_Tools_Agenda_Click);
			// Menu_Tools_Calendar
			this.Menu_Tools_Calendar.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Calendar.Image")));
			this.Menu_Tools_Calendar.Name = "Menu_Tools_Calendar";
			this.Menu_Tools_Calendar.Size = new System.Drawing.Size(262, 22);
			this.Menu_Tools_Calendar.Text = "&Calendrier";
			this.Menu_Tools_Calendar.Click += new System.EventHandler(this.Menu_Tools_Calendar_Click);
			// toolStripMenuItem15
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new System.Drawing.Size(259, 6);
			// Menu_Tools_NumberToWords
			this.Menu_Tools_NumberToWords.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_NumberToWords.Image")));
			this.Menu_Tools_NumberToWords.Name = "Menu_Tools_NumberToWords";
			this.Menu_Tools_NumberToWords.Size = new System.Drawing.Size(262, 22);
			this.Menu_Tools_NumberToWords.Text = "C&onversion de chiffres en lettres";
			this.Menu_Tools_NumberToWords.Click += new System.EventHandler(this.Menu_Tools_NumberToWords_Click);
			// Menu_Tools_Calc
			this.Menu_Tools_Calc.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Calc.Image")));
			this.Menu_Tools_Calc.Name = "Menu_Tools_Calc";
			this.Menu_Tools_Calc.Size = new System.Drawing.Size(262, 22);
			this.Menu_Tools_Calc.Text = "C&alculatrice";
			this.Menu_Tools_Calc.Click += new System.EventHandler(this.Menu_Tools_Calc_Click);
			// Menu_Registration
			this.Menu_Registration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_Registration_OnLine,
				this.Menu_Registration_Mail,
				this.toolStripMenuItem1,
				this.Menu_Registration_Key});
			this.Menu_Registration.Name = "Menu_Registration";
			this.Menu_Registration.Size = new System.Drawing.Size(99, 20);
			this.Menu_Registration.Text = "&Enregistrement";
			this.Menu_Registration.Visible = false;
			// Menu_Registration_OnLine
			this.Menu_Registration_OnLine.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Registration_OnLine.Image")));
			this.Menu_Registration_OnLine.Name = "Menu_Registration_OnLine";
			this.Menu_Registration_OnLine.Size = new System.Drawing.Size(280, 22);
			this.Menu_Registration_OnLine.Text = "En ligne (Carte bleu ou compte Paypal)";
			this.Menu_Registration_OnLine.Click += new System.EventHandler(this.Menu_Registration_OnLine_Click);
			// Menu_Registration_Mail
			this.Menu_Registration_Mail.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Registration_Mail.Image")));
			this.Menu_Registration_Mail.Name = "Menu_Registration_Mail";
			this.Menu_Registration_Mail.Size = new System.Drawing.Size(280, 22);
			this.Menu_Registration_Mail.Text = "Par courrier (Chèque ou Mandat)";
			this.Menu_Registration_Mail.Visible = false;
			this.Menu_Registration_Mail.Click += new System.EventHandler(this.Menu_Registration_Mail_Click);
			// toolStripMenuItem1
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(277, 6);
			// Menu_Registration_Key
			this.Menu_Registration_Key.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Registration_Key.Image")));
			this.Menu_Registration_Key.Name = "Menu_Registration_Key";
			this.Menu_Registration_Key.Size = new System.Drawing.Size(280, 22);
			this.Menu_Registration_Key.Text = "Saisie de la clé de déblocage";
			this.Menu_Registration_Key.Click += new System.EventHandler(this.Menu_Registration_Key_Click);
			// Menu_Help
			this.Menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_Help_Doc,
				this.Menu_Help_WebSite,
				this.toolStripSeparator4,
				this.Menu_Help_Update,
				this.Menu_Help_Update_Separator,
				this.Menu_Help_About});
			this.Menu_Help.Name = "Menu_Help";
			this.Menu_Help.Size = new System.Drawing.Size(24, 20);
			this.Menu_Help.Text = "?";
			// Menu_Help_Doc
			this.Menu_Help_Doc.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_Doc.Image")));
			this.Menu_Help_Doc.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Help_Doc.Name = "Menu_Help_Doc";
			this.Menu_Help_Doc.Size = new System.Drawing.Size(273, 22);
			this.Menu_Help_Doc.Text = "&Documentation";
			this.Menu_Help_Doc.Click += new System.EventHandler(this.Menu_Help_Doc_Click);
			// Menu_Help_WebSite
			this.Menu_Help_WebSite.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_WebSite.Image")));
			this.Menu_Help_WebSite.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Help_WebSite.Name = "Menu_Help_WebSite";
			this.Menu_Help_WebSite.Size = new System.Drawing.Size(273, 22);
			this.Menu_Help_WebSite.Text = "&Site web";
			this.Menu_Help_WebSite.Click += new System.EventHandler(this.Menu_Help_WebSite_Click);
			// toolStripSeparator4
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(270, 6);
			// Menu_Help_Update
			this.Menu_Help_Update.BackColor = System.Drawing.Color.Transparent;
			this.Menu_Help_Update.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_Update.Image")));
			this.Menu_Help_Update.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Help_Update.Name = "Menu_Help_Update";
			this.Menu_Help_Update.Size = new System.Drawing.Size(273, 22);
			this.Menu_Help_Update.Text = "&Vérifier la disponibilité de mises à jour";
			this.Menu_Help_Update.Click += new System.EventHandler(this.Menu_Help_Update_Click);
			// Menu_Help_Update_Separator
			this.Menu_Help_Update_Separator.Name = "Menu_Help_Update_Separator";
			this.Menu_Help_Update_Separator.Size = new System.Drawing.Size(270, 6);
			// Menu_Help_About
			this.Menu_Help_About.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_About.Image")));
			this.Menu_Help_About.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Help_About.Name = "Menu_Help_About";
			this.Menu_Help_About.Size = new System.Drawing.Size(273, 22);
			this.Menu_Help_About.Text = "&A propos";
			this.Menu_Help_About.Click += new System.EventHandler(this.Menu_Help_About_Click);
			// MainMenu
			this.MainMenu.BackColor = System.Drawing.Color.WhiteSmoke;
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_File,
				this.Menu_Parameters,
				this.Menu_Contract,
				this.Menu_Inventory,
				this.Menu_Charts,
				this.Menu_Reports,
				this.Menu_Tools,
				this.Menu_Registration,
				this.Menu_Help});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(1008, 24);
			this.MainMenu.TabIndex = 4;
			this.MainMenu.Text = "menuStrip1";
			// Menu_Contract
			this.Menu_Contract.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_Contract_List,
				this.toolStripMenuItem7,
				this.Menu_Contract_Close});
			this.Menu_Contract.Name = "Menu_Contract";
			this.Menu_Contract.Size = new System.Drawing.Size(64, 20);
			this.Menu_Contract.Text = "Contrats";
			// Menu_Contract_List
			this.Menu_Contract_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Contract_List.Image")));
			this.Menu_Contract_List.Name = "Menu_Contract_List";
			this.Menu_Contract_List.Size = new System.Drawing.Size(211, 22);
			this.Menu_Contract_List.Text = "Liste des contrats";
			this.Menu_Contract_List.Click += new System.EventHandler(this.Menu_Contract_List_Click);
			// toolStripMenuItem7
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(208, 6);
			// Menu_Contract_Close
			this.Menu_Contract_Close.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Contract_Close.Image")));
			this.Menu_Contract_Close.Name = "Menu_Contract_Close";
			this.Menu_Contract_Close.Size = new System.Drawing.Size(211, 22);
			this.Menu_Contract_Close.Text = "Liste des contrats archivés";
			this.Menu_Contract_Close.Click += new System.EventHandler(this.Menu_Contract_Close_Click);
			// Menu_Inventory
			this.Menu_Inventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_Inventory_List,
				this.toolStripMenuItem10,
				this.Menu_Inventory_Model,
				this.Menu_Inventory_MeterType});
			this.Menu_Inventory.Name = "Menu_Inventory";
			this.Menu_Inventory.Size = new System.Drawing.Size(92, 20);
			this.Menu_Inventory.Text = "Etats des lieux";
			// Menu_Inventory_List
			this.Menu_Inventory_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Inventory_List.Image")));
			this.Menu_Inventory_List.Name = "Menu_Inventory_List";
			this.Menu_Inventory_List.Size = new System.Drawing.Size(195, 22);
			this.Menu_Inventory_List.Text = "Liste des états des lieux";
			this.Menu_Inventory_List.Click += new System.EventHandler(this.Menu_Inventory_List_Click);
			// toolStripMenuItem10
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(192, 6);
			// Menu_Inventory_Model
			this.Menu_Inventory_Model.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Inventory_Model.Image")));
			this.Menu_Inventory_Model.Name = "Menu_Inventory_Model";
			this.Menu_Inventory_Model.Size = new System.Drawing.Size(195, 22);
			this.Menu_Inventory_Model.Text = "Définitions type";
			this.Menu_Inventory_Model.Click += new System.EventHandler(this.Menu_Inventory_Model_Click);
			// Menu_Inventory_MeterType
			this.Menu_Inventory_MeterType.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Inventory_MeterType.Image")));
			this.Menu_Inventory_MeterType.Name = "Menu_Inventory_MeterType";
			this.Menu_Inventory_MeterType.Size = new System.Drawing.Size(195, 22);
			this.Menu_Inventory_MeterType.Text = "Types de compteurs";
			this.Menu_Inventory_MeterType.Click += new System.EventHandler(this.Menu_Inventory_MeterType_Click);
			// MenuStrip_Charts
			this.MenuStrip_Charts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_Charts_PurchasesEvolution,
				this.Menu_Charts_SalesEvolution,
				this.Menu_Charts_ResultEvolution,
				this.Menu_Charts_PurchasesDistribution,
				this.Menu_Charts_SalesDistribution});
			this.MenuStrip_Charts.Name = "ContextMenu_Img";
			this.MenuStrip_Charts.Size = new System.Drawing.Size(206, 114);
			// Menu_Charts_PurchasesEvolution
			this.Menu_Charts_PurchasesEvolution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_PurchasesEvolution.Image")));
			this.Menu_Charts_PurchasesEvolution.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Charts_PurchasesEvolution.Name = "Menu_Charts_PurchasesEvolution";
			this.Menu_Charts_PurchasesEvolution.Size = new System.Drawing.Size(205, 22);
			this.Menu_Charts_PurchasesEvolution.Tag = "1";
			this.Menu_Charts_PurchasesEvolution.Text = "Evolution des dépenses";
			// Menu_Charts_SalesEvolution
			this.Menu_Charts_SalesEvolution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_SalesEvolution.Image")));
			this.Menu_Charts_SalesEvolution.Name = "Menu_Charts_SalesEvolution";
			this.Menu_Charts_SalesEvolution.Size = new System.Drawing.Size(205, 22);
			this.Menu_Charts_SalesEvolution.Tag = "2";
			this.Menu_Charts_SalesEvolution.Text = "Evolution des recettes";
			// Menu_Charts_ResultEvolution
			this.Menu_Charts_ResultEvolution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_ResultEvolution.Image")));
			this.Menu_Charts_ResultEvolution.Name = "Menu_Charts_ResultEvolution";
			this.Menu_Charts_ResultEvolution.Size = new System.Drawing.Size(205, 22);
			this.Menu_Charts_ResultEvolution.Tag = "3";
			this.Menu_Charts_ResultEvolution.Text = "Evolution du résultat";
			// Menu_Charts_PurchasesDistribution
			this.Menu_Charts_PurchasesDistribution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_PurchasesDistribution.Image")));
			this.Menu_Charts_PurchasesDistribution.Name = "Menu_Charts_PurchasesDistribution";
			this.Menu_Charts_PurchasesDistribution.Size = new System.Drawing.Size(205, 22);
			this.Menu_Charts_PurchasesDistribution.Tag = "4";
			this.Menu_Charts_PurchasesDistribution.Text = "Répartition des dépenses";
			// Menu_Charts_SalesDistribution
			this.Menu_Charts_SalesDistribution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_SalesDistribution.Image")));
			this.Menu_Charts_SalesDistribution.Name = "Menu_Charts_SalesDistribution";
			this.Menu_Charts_SalesDistribution.Size = new System.Drawing.Size(205, 22);
			this.Menu_Charts_SalesDistribution.Tag = "8";
			this.Menu_Charts_SalesDistribution.Text = "Répartition des recettes";
			// Menu_Reports_Tenant_List
			this.Menu_Reports_Tenant_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Tenant_List.Image")));
			this.Menu_Reports_Tenant_List.Name = "Menu_Reports_Tenant_List";
			this.Menu_Reports_Tenant_List.Size = new System.Drawing.Size(216, 22);
			this.Menu_Reports_Tenant_List.Text = "Liste des &locataires";
			this.Menu_Reports_Tenant_List.Click += new System.EventHandler(this.Menu_Reports_Tenant_List_Click);
			// Menu_Reports_Property_List
			this.Menu_Reports_Property_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Property_List.Image")));
			this.Menu_Reports_Property_List.Name = "Menu_Reports_Property_List";
			this.Menu_Reports_Property_List.Size = new System.Drawing.Size(216, 22);
			this.Menu_Reports_Property_List.Text = "Liste des biens im&mobiliers";
			this.Menu_Reports_Property_List.Click += new System.EventHandler(this.Menu_Reports_Property_List_Click);
			// toolStripMenuItem5
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(213, 6);
			// Menu_Reports_Custom
			this.Menu_Reports_Custom.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Custom.Image")));
			this.Menu_Reports_Custom.Name = "Menu_Reports_Custom";
			this.Menu_Reports_Custom.Size = new System.Drawing.Size(216, 22);
			this.Menu_Reports_Custom.Text = "&Personnaliser les rapports";
			this.Menu_Reports_Custom.Click += new System.EventHandler(this.Menu_Reports_Custom_Click);
			// MenuStrip_Reports
			this.MenuStrip_Reports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_Reports_Tenant_List,
				this.Menu_Reports_Property_List,
				this.Menu_Reports_Contract_List,
				this.Menu_Reports_Inventory_List,
				this.toolStripMenuItem5,
				this.Menu_Reports_Custom});
			this.MenuStrip_Reports.Name = "ContextMenu_Img";
			this.MenuStrip_Reports.Size = new System.Drawing.Size(217, 120);
			// Menu_Reports_Contract_List
			this.Menu_Reports_Contract_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Contract_List.Image")));
			this.Menu_Reports_Contract_List.Name = "Menu_Reports_Contract_List";
			this.Menu_Reports_Contract_List.Size = new System.Drawing.Size(216, 22);
			this.Menu_Reports_Contract_List.Text = "Liste des &contrats";
			this.Menu_Reports_Contract_List.Click += new System.EventHandler(this.Menu_Reports_Contract_List_Click);
			// Menu_Reports_Inventory_List
			this.Menu_Reports_Inventory_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Inventory_List.Image")));
			this.Menu_Reports_Inventory_List.Name = "Menu_Reports_Inventory_List";
			this.Menu_Reports_Inventory_List.Size = new System.Drawing.Size(216, 22);
			this.Menu_Reports_Inventory_List.Text = "Liste des inventaires";
			this.Menu_Reports_Inventory_List.Click += new System.EventHandler(this.Menu_Reports_Inventory_List_Click);
			// Menu_InventoryList_Report
			this.Menu_InventoryList_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Menu_InventoryList_Report_List,
				this.Menu_InventoryList_Report_Fich_Full,
				this.Menu_InventoryList_Report_Fich_Empty});
			this.Menu_InventoryList_Report.Name = "ContextMenu_Img";
			this.Menu_InventoryList_Report.Size = new System.Drawing.Size(246, 70);
			// Menu_InventoryList_Report_List
			this.Menu_InventoryList_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_InventoryList_Report_List.Name = "Menu_InventoryList_Report_List";
			this.Menu_InventoryList_Report_List.Size = new System.Drawing.Size(245, 22);
			this.Menu_InventoryList_Report_List.Text = "&Liste des états des lieux";
			// Menu_InventoryList_Report_Fich_Full
			this.Menu_InventoryList_Report_Fich_Full.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_InventoryList_Report_Fich_Full.Name = "Menu_InventoryList_Report_Fich_Full";
			this.Menu_InventoryList_Report_Fich_Full.Size = new System.Drawing.Size(245, 22);
			this.Menu_InventoryList_Report_Fich_Full.Text = "Formulaire d'état des lieux";
			// Menu_InventoryList_Report_Fich_Empty
			this.Menu_InventoryList_Report_Fich_Empty.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_InventoryList_Report_Fich_Empty.Name = "Menu_InventoryList_Report_Fich_Empty";
			this.Menu_InventoryList_Report_Fich_Empty.Size = new System.Drawing.Size(245, 22);
			this.Menu_InventoryList_Report_Fich_Empty.Text = "Formulaire d'état des lieux (vide)";
			// Timer_CheckVersion
			this.Timer_CheckVersion.Interval = 2000;
			this.Timer_CheckVersion.Tick += new System.EventHandler(this.Timer_CheckVersion_Tick);
			// Timer_Opacity
			this.Timer_Opacity.Interval = 1;
			this.Timer_Opacity.Tick += new System.EventHandler(this.Timer_Opacity_Tick);
			// UpdateVersionBtnCtrl
			this.UpdateVersionBtnCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.UpdateVersionBtnCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.UpdateVersionBtnCtrl.IsNewVersion = false;
			this.UpdateVersionBtnCtrl.Location = new System.Drawing.Point(950, 0);
			this.UpdateVersionBtnCtrl.Name = "UpdateVersionBtnCtrl";
			this.UpdateVersionBtnCtrl.Size = new System.Drawing.Size(230, 24);
			this.UpdateVersionBtnCtrl.TabIndex = 62;
			this.UpdateVersionBtnCtrl.VersionChecked = false;
			this.UpdateVersionBtnCtrl.AfterCheck += new MiscCtrl.UpdateVersionBtnCtrl.AfterCheckHandler(this.UpdateVersionBtnCtrl_AfterCheck);
			this.UpdateVersionBtnCtrl.ClickToUpdate += new MiscCtrl.UpdateVersionBtnCtrl.ClickToUpdateHandler(this.Menu_Help_Update_Click);
			// Btn_Erase_Demo_Data
			this.Btn_Erase_Demo_Data.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Erase_Demo_Data.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Erase_Demo_Data.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Erase_Demo_Data.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Erase_Demo_Data.BorderInnerWidth = 0;
			this.Btn_Erase_Demo_Data.BorderMargin = 0;
			this.Btn_Erase_Demo_Data.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Btn_Erase_Demo_Data.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Btn_Erase_Demo_Data.BorderOuterWidth = 0;
			this.Btn_Erase_Demo_Data.BottomColor1 = System.Drawing.Color.LightGray;
			this.Btn_Erase_Demo_Data.BottomColor2 = System.Drawing.Color.Silver;
			this.Btn_Erase_Demo_Data.BottomRound = true;
			this.Btn_Erase_Demo_Data.Checked = true;
			this.Btn_Erase_Demo_Data.CheckedToolTip = "";
			this.Btn_Erase_Demo_Data.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Erase_Demo_Data.CornerAngle = 0;
			this.Btn_Erase_Demo_Data.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Erase_Demo_Data.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Erase_Demo_Data.DisableImage = null;
			this.Btn_Erase_Demo_Data.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Erase_Demo_Data.ForeColor = System.Drawing.Color.RoyalBlue;
			this.Btn_Erase_Demo_Data.GlowColor = System.Drawing.Color.FromArgb(255, 255, 230);
			this.Btn_Erase_Demo_Data.Image = null;
			this.Btn_Erase_Demo_Data.Image2TextSpacing = 0;
			this.Btn_Erase_Demo_Data.ImageBlink = false;
			this.Btn_Erase_Demo_Data.ImageBlinkInterval = 700;
			this.Btn_Erase_Demo_Data.Location = new System.Drawing.Point(930, 0);
			this.Btn_Erase_Demo_Data.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Btn_Erase_Demo_Data.Name = "Btn_Erase_Demo_Data";
			this.Btn_Erase_Demo_Data.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Erase_Demo_Data.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Erase_Demo_Data.Size = new System.Drawing.Size(328, 24);
			this.Btn_Erase_Demo_Data.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Erase_Demo_Data.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Erase_Demo_Data.SubText = "";
			this.Btn_Erase_Demo_Data.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Erase_Demo_Data.SubTextFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Erase_Demo_Data.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Erase_Demo_Data.SubTextShadowDepth = 0;
			this.Btn_Erase_Demo_Data.TabIndex = 61;
			this.Btn_Erase_Demo_Data.TabStop = false;
			this.Btn_Erase_Demo_Data.Text = "Cliquez-ici pour supprimer les données de démonstration";
			this.Btn_Erase_Demo_Data.Text2SubTextSpacing = 0;
			this.Btn_Erase_Demo_Data.TextBlink = false;
			this.Btn_Erase_Demo_Data.TextBlinkInterval = 700;
			this.Btn_Erase_Demo_Data.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Erase_Demo_Data.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Erase_Demo_Data.TextShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
			this.Btn_Erase_Demo_Data.TextShadowDepth = 1;
			this.Btn_Erase_Demo_Data.TopColor1 = System.Drawing.Color.White;
			this.Btn_Erase_Demo_Data.TopColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Erase_Demo_Data.TopRound = true;
			this.Btn_Erase_Demo_Data.UnCheckedToolTip = "";
			this.Btn_Erase_Demo_Data.UnChekedImage = null;
			this.Btn_Erase_Demo_Data.Visible = false;
			this.Btn_Erase_Demo_Data.Click += new System.EventHandler(this.Btn_Erase_Demo_Data_Click);
			// Pan_RentToCall
			this.Pan_RentToCall.BackColor = System.Drawing.Color.White;
			this.Pan_RentToCall.Controls.Add(this.FRPreviewControl);
			this.Pan_RentToCall.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_RentToCall.DrawGlow = false;
			this.Pan_RentToCall.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_RentToCall.GlowColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.Pan_RentToCall.ImageBottomBorder = null;
			this.Pan_RentToCall.ImageBottomLeftCorner = null;
			this.Pan_RentToCall.ImageBottomRightCorner = null;
			this.Pan_RentToCall.ImageLeftBorder = null;
			this.Pan_RentToCall.ImageRightBorder = null;
			this.Pan_RentToCall.ImageTopBorder = null;
			this.Pan_RentToCall.ImageTopLeftCorner = null;
			this.Pan_RentToCall.ImageTopRightCorner = null;
			this.Pan_RentToCall.Location = new System.Drawing.Point(444, 269);
			this.Pan_RentToCall.Name = "Pan_RentToCall";
			this.Pan_RentToCall.Padding = new System.Windows.Forms.Padding(5);
			this.Pan_RentToCall.PanelColor = System.Drawing.Color.WhiteSmoke;
			this.Pan_RentToCall.Size = new System.Drawing.Size(564, 439);
			this.Pan_RentToCall.TabIndex = 55;
			// FRPreviewControl
			this.FRPreviewControl.ActivePageBorderColor = System.Drawing.Color.Gold;
			this.FRPreviewControl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.FRPreviewControl.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Save | FastReport.PreviewButtons.Find | FastReport.PreviewButtons.Zoom | FastReport.PreviewButtons.PageSetup | FastReport.PreviewButtons.Watermark | FastReport.PreviewButtons.Navigator;
			this.FRPreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FRPreviewControl.FastScrolling = true;
			this.FRPreviewControl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FRPreviewControl.Location = new System.Drawing.Point(5, 5);
			this.FRPreviewControl.Name = "FRPreviewControl";
			this.FRPreviewControl.Size = new System.Drawing.Size(554, 429);
			this.FRPreviewControl.TabIndex = 8;
			this.FRPreviewControl.ToolbarVisible = false;
			this.FRPreviewControl.UIStyle = FastReport.Utils.UIStyle.VisualStudio2012Light;
			// Pan_RentList
			this.Pan_RentList.BackColor = System.Drawing.Color.White;
			this.Pan_RentList.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pan_RentList.DrawGlow = false;
			this.Pan_RentList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_RentList.GlowColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.Pan_RentList.ImageBottomBorder = null;
			this.Pan_RentList.ImageBottomLeftCorner = null;
			this.Pan_RentList.ImageBottomRightCorner = null;
			this.Pan_RentList.ImageLeftBorder = null;
			this.Pan_RentList.ImageRightBorder = null;
			this.Pan_RentList.ImageTopBorder = null;
			this.Pan_RentList.ImageTopLeftCorner = null;
			this.Pan_RentList.ImageTopRightCorner = null;
			this.Pan_RentList.Location = new System.Drawing.Point(444, 74);
			this.Pan_RentList.Name = "Pan_RentList";
			this.Pan_RentList.Padding = new System.Windows.Forms.Padding(5);
			this.Pan_RentList.PanelColor = System.Drawing.Color.WhiteSmoke;
			this.Pan_RentList.Size = new System.Drawing.Size(564, 195);
			this.Pan_RentList.TabIndex = 53;
			this.Pan_RentList.Visible = false;
			// Pan_Left
			this.Pan_Left.BackColor = System.Drawing.Color.White;
			this.Pan_Left.Controls.Add(this.List_Inventory);
			this.Pan_Left.Controls.Add(this.Pan_InventoryList_Top);
			this.Pan_Left.Controls.Add(this.Btn_Express_NewLease);
			this.Pan_Left.Dock = System.Windows.Forms.DockStyle.Left;
			this.Pan_Left.DrawGlow = true;
			this.Pan_Left.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_Left.GlowColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.Pan_Left.ImageBottomBorder = null;
			this.Pan_Left.ImageBottomLeftCorner = null;
			this.Pan_Left.ImageBottomRightCorner = null;
			this.Pan_Left.ImageLeftBorder = null;
			this.Pan_Left.ImageRightBorder = null;
			this.Pan_Left.ImageTopBorder = null;
			this.Pan_Left.ImageTopLeftCorner = null;
			this.Pan_Left.ImageTopRightCorner = null;
			this.Pan_Left.Location = new System.Drawing.Point(0, 74);
			this.Pan_Left.Name = "Pan_Left";
			this.Pan_Left.Padding = new System.Windows.Forms.Padding(5);
			this.Pan_Left.PanelColor = System.Drawing.Color.FromArgb(234, 234, 255);
			this.Pan_Left.Size = new System.Drawing.Size(444, 634);
			this.Pan_Left.TabIndex = 54;
			// List_Inventory
			this.List_Inventory.AdjustedColumnSize = "TenantProperty";
			this.List_Inventory.BackColor = System.Drawing.Color.Transparent;
			this.List_Inventory.ControlDelete = null;
			this.List_Inventory.ControlEdit = null;
			this.List_Inventory.ControlLock = null;
			this.List_Inventory.ControlPrintFichEmpty = this.Menu_InventoryList_Report_Fich_Empty;
			this.List_Inventory.ControlPrintFichFull = this.Menu_InventoryList_Report_Fich_Full;
			this.List_Inventory.ControlPrintList = this.Menu_InventoryList_Report_List;
			this.List_Inventory.ControlSendEmailFich = this.Btn_InventoryList_Email;
			this.List_Inventory.Date1 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
			this.List_Inventory.Date2 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
			this.List_Inventory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.List_Inventory.DoubleClickEdit = true;
			this.List_Inventory.ForeColor = System.Drawing.Color.Black;
			this.List_Inventory.Id = -1;
			this.List_Inventory.Location = new System.Drawing.Point(5, 26);
			this.List_Inventory.LockState = CommonType.Logical.Item.None;
			this.List_Inventory.Name = "List_Inventory";
			this.List_Inventory.OwnerId = -1;
			this.List_Inventory.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.List_Inventory.PropertyId = -1;
			this.List_Inventory.RefId = -1;
			this.List_Inventory.ShowContextMenuStrip = true;
			this.List_Inventory.Size = new System.Drawing.Size(434, 543);
			this.List_Inventory.TabIndex = 51;
			this.List_Inventory.TenantId = -1;
			this.List_Inventory.Type = TelreRio.Inventory.Type.Item.None;
			this.List_Inventory.VisibleColumns = new string[] {
				"InventoryDate",
				"InventoryLocked",
				"TenantProperty"};
			this.List_Inventory.Year = 0;
			this.List_Inventory.YearPeriod = true;
			this.List_Inventory.SelectionChanged += new TelreRio.Components.InventoryListCtrl.SelectionChangedEventHandler(this.List_Inventory_SelectionChanged);
			// Btn_InventoryList_Email
			this.Btn_InventoryList_Email.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.Btn_InventoryList_Email.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_InventoryList_Email.BackColor = System.Drawing.Color.Transparent;
			this.Btn_InventoryList_Email.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_InventoryList_Email.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_InventoryList_Email.BorderInnerWidth = 0;
			this.Btn_InventoryList_Email.BorderMargin = 5;
			this.Btn_InventoryList_Email.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_InventoryList_Email.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_InventoryList_Email.BorderOuterWidth = 1;
			this.Btn_InventoryList_Email.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_InventoryList_Email.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_InventoryList_Email.BottomRound = true;
			this.Btn_InventoryList_Email.Checked = true;
			this.Btn_InventoryList_Email.CheckedToolTip = "";
			this.Btn_InventoryList_Email.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_InventoryList_Email.CornerAngle = 3;
			this.Btn_InventoryList_Email.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_InventoryList_Email.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_InventoryList_Email.DisableImage = null;
			this.Btn_InventoryList_Email.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_InventoryList_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_InventoryList_Email.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_InventoryList_Email.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_InventoryList_Email.Image")));
			this.Btn_InventoryList_Email.Image2TextSpacing = 2;
			this.Btn_InventoryList_Email.ImageBlink = false;
			this.Btn_InventoryList_Email.ImageBlinkInterval = 200;
			this.Btn_InventoryList_Email.Location = new System.Drawing.Point(374, 0);
			this.Btn_InventoryList_Email.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_InventoryList_Email.Name = "Btn_InventoryList_Email";
			this.Btn_InventoryList_Email.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_InventoryList_Email.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_InventoryList_Email.Size = new System.Drawing.Size(30, 21);
			this.Btn_InventoryList_Email.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_InventoryList_Email.Style = GlassCtrl.TStyle.Vista;
			this.Btn_InventoryList_Email.SubText = "";
			this.Btn_InventoryList_Email.SubTextColor = System.Drawing.Color.Black;
			this.Btn_InventoryList_Email.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_InventoryList_Email.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_InventoryList_Email.SubTextShadowDepth = 0;
			this.Btn_InventoryList_Email.TabIndex = 50;
			this.Btn_InventoryList_Email.TabStop = false;
			this.Btn_InventoryList_Email.Tag = "BottomForm";
			this.Btn_InventoryList_Email.Text2SubTextSpacing = 0;
			this.Btn_InventoryList_Email.TextBlink = false;
			this.Btn_InventoryList_Email.TextBlinkInterval = 700;
			this.Btn_InventoryList_Email.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_InventoryList_Email.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_InventoryList_Email.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_InventoryList_Email.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_InventoryList_Email, "Envoie par email");
			this.Btn_InventoryList_Email.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_InventoryList_Email.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_InventoryList_Email.TopRound = true;
			this.Btn_InventoryList_Email.UnCheckedToolTip = "";
			this.Btn_InventoryList_Email.UnChekedImage = null;
			// Pan_InventoryList_Top
			this.Pan_InventoryList_Top.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Pan_InventoryList_Top.BackColor = System.Drawing.Color.Transparent;
			this.Pan_InventoryList_Top.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Pan_InventoryList_Top.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Pan_InventoryList_Top.BorderInnerWidth = 0;
			this.Pan_InventoryList_Top.BorderMargin = 5;
			this.Pan_InventoryList_Top.BorderOuterColor1 = System.Drawing.Color.White;
			this.Pan_InventoryList_Top.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Pan_InventoryList_Top.BorderOuterWidth = 0;
			this.Pan_InventoryList_Top.BottomColor1 = System.Drawing.Color.Silver;
			this.Pan_InventoryList_Top.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Pan_InventoryList_Top.BottomRound = true;
			this.Pan_InventoryList_Top.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_InventoryList_Top.Controls.Add(this.Btn_InventoryList_Email);
			this.Pan_InventoryList_Top.Controls.Add(this.Btn_InventoryList_Report);
			this.Pan_InventoryList_Top.Controls.Add(this.labelPlus3);
			this.Pan_InventoryList_Top.CornerAngle = 0;
			this.Pan_InventoryList_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pan_InventoryList_Top.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_InventoryList_Top.Image = null;
			this.Pan_InventoryList_Top.Image2TextSpacing = 0;
			this.Pan_InventoryList_Top.ImageBlink = false;
			this.Pan_InventoryList_Top.ImageBlinkInterval = 700;
			this.Pan_InventoryList_Top.Location = new System.Drawing.Point(5, 5);
			this.Pan_InventoryList_Top.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_InventoryList_Top.Name = "Pan_InventoryList_Top";
			this.Pan_InventoryList_Top.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_InventoryList_Top.Size = new System.Drawing.Size(434, 21);
			this.Pan_InventoryList_Top.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_InventoryList_Top.Style = GlassCtrl.TStyle.Vista;
			this.Pan_InventoryList_Top.SubText = "";
			this.Pan_InventoryList_Top.SubTextColor = System.Drawing.Color.Black;
			this.Pan_InventoryList_Top.SubTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_InventoryList_Top.TabIndex = 57;
			this.Pan_InventoryList_Top.Tag = "BottomForm";
			this.Pan_InventoryList_Top.Text2SubTextSpacing = 0;
			this.Pan_InventoryList_Top.TextBlink = false;
			this.Pan_InventoryList_Top.TextBlinkInterval = 700;
			this.Pan_InventoryList_Top.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_InventoryList_Top.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_InventoryList_Top.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Pan_InventoryList_Top.TextShadowDepth = 0;
			this.Pan_InventoryList_Top.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_InventoryList_Top.TopColor2 = System.Drawing.Color.LightGray;
			this.Pan_InventoryList_Top.TopRound = true;
			// Btn_InventoryList_Report
			this.Btn_InventoryList_Report.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_InventoryList_Report.BackColor = System.Drawing.Color.Transparent;
			this.Btn_InventoryList_Report.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_InventoryList_Report.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_InventoryList_Report.BorderInnerWidth = 0;
			this.Btn_InventoryList_Report.BorderMargin = 5;
			this.Btn_InventoryList_Report.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_InventoryList_Report.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_InventoryList_Report.BorderOuterWidth = 1;
			this.Btn_InventoryList_Report.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_InventoryList_Report.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_InventoryList_Report.BottomRound = true;
			this.Btn_InventoryList_Report.Checked = true;
			this.Btn_InventoryList_Report.CheckedToolTip = "";
			this.Btn_InventoryList_Report.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_InventoryList_Report.CornerAngle = 3;
			this.Btn_InventoryList_Report.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_InventoryList_Report.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_InventoryList_Report.DisableImage = null;
			this.Btn_InventoryList_Report.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_InventoryList_Report.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_InventoryList_Report.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_InventoryList_Report.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_InventoryList_Report.Image")));
			this.Btn_InventoryList_Report.Image2TextSpacing = 2;
			this.Btn_InventoryList_Report.ImageBlink = false;
			this.Btn_InventoryList_Report.ImageBlinkInterval = 200;
			this.Btn_InventoryList_Report.Location = new System.Drawing.Point(404, 0);
			this.Btn_InventoryList_Report.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_InventoryList_Report.Name = "Btn_InventoryList_Report";
			this.Btn_InventoryList_Report.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_InventoryList_Report.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_InventoryList_Report.Size = new System.Drawing.Size(30, 21);
			this.Btn_InventoryList_Report.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_InventoryList_Report.Style = GlassCtrl.TStyle.Vista;
			this.Btn_InventoryList_Report.SubText = "";
			this.Btn_InventoryList_Report.SubTextColor = System.Drawing.Color.Black;
			this.Btn_InventoryList_Report.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_InventoryList_Report.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_InventoryList_Report.SubTextShadowDepth = 0;
			this.Btn_InventoryList_Report.TabIndex = 49;
			this.Btn_InventoryList_Report.TabStop = false;
			this.Btn_InventoryList_Report.Tag = "BottomForm";
			this.Btn_InventoryList_Report.Text2SubTextSpacing = 0;
			this.Btn_InventoryList_Report.TextBlink = false;
			this.Btn_InventoryList_Report.TextBlinkInterval = 700;
			this.Btn_InventoryList_Report.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_InventoryList_Report.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_InventoryList_Report.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_InventoryList_Report.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_InventoryList_Report, "Impressions");
			this.Btn_InventoryList_Report.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_InventoryList_Report.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_InventoryList_Report.TopRound = true;
			this.Btn_InventoryList_Report.UnCheckedToolTip = "";
			this.Btn_InventoryList_Report.UnChekedImage = null;
			this.Btn_InventoryList_Report.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_InventoryList_Report_MouseClick);
			// labelPlus3
			this.labelPlus3.BackColor = System.Drawing.Color.Transparent;
			this.labelPlus3.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus3.BorderWidth = 1;
			this.labelPlus3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPlus3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPlus3.ForeColor = System.Drawing.Color.SteelBlue;
			this.labelPlus3.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus3.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus3.GradientBackground.Enabled = false;
			this.labelPlus3.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus3.LinkActive = false;
			this.labelPlus3.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPlus3.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus3.Location = new System.Drawing.Point(0, 0);
			this.labelPlus3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.labelPlus3.Name = "labelPlus3";
			this.labelPlus3.ShowBottomBorder = false;
			this.labelPlus3.ShowLeftBorder = false;
			this.labelPlus3.ShowRightBorder = false;
			this.labelPlus3.ShowTopBorder = false;
			this.labelPlus3.Size = new System.Drawing.Size(434, 21);
			this.labelPlus3.TabIndex = 57;
			this.labelPlus3.Text = "  ETATS DES LIEUX EN-COURS";
			this.labelPlus3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPlus3.TextBlink = false;
			this.labelPlus3.TextBlinkInterval = 700;
			this.labelPlus3.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.labelPlus3.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.labelPlus3.TextShadowDepth = 1;
			this.labelPlus3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			// Btn_Express_NewLease
			this.Btn_Express_NewLease.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Express_NewLease.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Express_NewLease.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Express_NewLease.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Express_NewLease.BorderInnerWidth = 0;
			this.Btn_Express_NewLease.BorderMargin = 5;
			this.Btn_Express_NewLease.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Btn_Express_NewLease.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Btn_Express_NewLease.BorderOuterWidth = 0;
			this.Btn_Express_NewLease.BottomColor1 = System.Drawing.Color.LightGray;
			this.Btn_Express_NewLease.BottomColor2 = System.Drawing.Color.Silver;
			this.Btn_Express_NewLease.BottomRound = true;
			this.Btn_Express_NewLease.Checked = true;
			this.Btn_Express_NewLease.CheckedToolTip = "";
			this.Btn_Express_NewLease.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Express_NewLease.CornerAngle = 0;
			this.Btn_Express_NewLease.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Express_NewLease.DisableImage = null;
			this.Btn_Express_NewLease.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Btn_Express_NewLease.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Express_NewLease.ForeColor = System.Drawing.Color.YellowGreen;
			this.Btn_Express_NewLease.GlowColor = System.Drawing.Color.FromArgb(255, 255, 230);
			this.Btn_Express_NewLease.Image = null;
			this.Btn_Express_NewLease.Image2TextSpacing = 5;
			this.Btn_Express_NewLease.ImageBlink = true;
			this.Btn_Express_NewLease.ImageBlinkInterval = 700;
			this.Btn_Express_NewLease.Location = new System.Drawing.Point(5, 569);
			this.Btn_Express_NewLease.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Btn_Express_NewLease.Name = "Btn_Express_NewLease";
			this.Btn_Express_NewLease.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Express_NewLease.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Express_NewLease.Size = new System.Drawing.Size(434, 60);
			this.Btn_Express_NewLease.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Express_NewLease.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Express_NewLease.SubText = "         Etats des lieux d'entrée et de sortie";
			this.Btn_Express_NewLease.SubTextColor = System.Drawing.Color.SteelBlue;
			this.Btn_Express_NewLease.SubTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Express_NewLease.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Express_NewLease.SubTextShadowDepth = 1;
			this.Btn_Express_NewLease.TabIndex = 52;
			this.Btn_Express_NewLease.TabStop = false;
			this.Btn_Express_NewLease.Text = "CREER UN NOUVEAU CONTRAT";
			this.Btn_Express_NewLease.Text2SubTextSpacing = 0;
			this.Btn_Express_NewLease.TextBlink = false;
			this.Btn_Express_NewLease.TextBlinkInterval = 700;
			this.Btn_Express_NewLease.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Express_NewLease.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Express_NewLease.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Express_NewLease.TextShadowDepth = 1;
			this.Btn_Express_NewLease.TopColor1 = System.Drawing.Color.White;
			this.Btn_Express_NewLease.TopColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Express_NewLease.TopRound = true;
			this.Btn_Express_NewLease.UnCheckedToolTip = "";
			this.Btn_Express_NewLease.UnChekedImage = null;
			this.Btn_Express_NewLease.Click += new System.EventHandler(this.Btn_Express_NewContract_Click);
			// glassPanel1
			this.glassPanel1.Alignment = GlassCtrl.TAlignment.MiddleRight;
			this.glassPanel1.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
			this.glassPanel1.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.glassPanel1.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.glassPanel1.BorderInnerWidth = 0;
			this.glassPanel1.BorderMargin = 10;
			this.glassPanel1.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.glassPanel1.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.glassPanel1.BorderOuterWidth = 0;
			this.glassPanel1.BottomColor1 = System.Drawing.Color.FromArgb(224, 237, 255);
			this.glassPanel1.BottomColor2 = System.Drawing.Color.FromArgb(204, 217, 255);
			this.glassPanel1.BottomRound = true;
			this.glassPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassPanel1.Controls.Add(this.Btn_Agenda);
			this.glassPanel1.Controls.Add(this.Btn_Reports);
			this.glassPanel1.Controls.Add(this.Btn_Charts);
			this.glassPanel1.Controls.Add(this.Btn_Table);
			this.glassPanel1.Controls.Add(this.Btn_Sales);
			this.glassPanel1.Controls.Add(this.glassBtn2);
			this.glassPanel1.Controls.Add(this.Btn_Contract);
			this.glassPanel1.Controls.Add(this.Btn_Property);
			this.glassPanel1.Controls.Add(this.Btn_Tenant);
			this.glassPanel1.Controls.Add(this.Btn_Owner);
			this.glassPanel1.Controls.Add(this.glassBtn1);
			this.glassPanel1.CornerAngle = 0;
			this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.glassPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassPanel1.Image = null;
			this.glassPanel1.Image2TextSpacing = 0;
			this.glassPanel1.ImageBlink = false;
			this.glassPanel1.ImageBlinkInterval = 700;
			this.glassPanel1.Location = new System.Drawing.Point(0, 0);
			this.glassPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.glassPanel1.Name = "glassPanel1";
			this.glassPanel1.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.glassPanel1.Size = new System.Drawing.Size(1008, 50);
			this.glassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassPanel1.Style = GlassCtrl.TStyle.Vista;
			this.glassPanel1.SubText = "";
			this.glassPanel1.SubTextColor = System.Drawing.Color.Black;
			this.glassPanel1.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.glassPanel1.TabIndex = 33;
			this.glassPanel1.Text2SubTextSpacing = 0;
			this.glassPanel1.TextBlink = false;
			this.glassPanel1.TextBlinkInterval = 700;
			this.glassPanel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.glassPanel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.glassPanel1.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassPanel1.TextShadowDepth = 0;
			this.glassPanel1.TopColor1 = System.Drawing.Color.FromArgb(247, 252, 255);
			this.glassPanel1.TopColor2 = System.Drawing.Color.FromArgb(234, 247, 255);
			this.glassPanel1.TopRound = true;
			// Btn_Agenda
			this.Btn_Agenda.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Agenda.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Agenda.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Agenda.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Agenda.BorderInnerWidth = 1;
			this.Btn_Agenda.BorderMargin = 5;
			this.Btn_Agenda.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Agenda.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Agenda.BorderOuterWidth = 1;
			this.Btn_Agenda.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.Btn_Agenda.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.Btn_Agenda.BottomRound = true;
			this.Btn_Agenda.Checked = true;
			this.Btn_Agenda.CheckedToolTip = "";
			this.Btn_Agenda.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Agenda.CornerAngle = 5;
			this.Btn_Agenda.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_Agenda.DisableImage = null;
			this.Btn_Agenda.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Agenda.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Agenda.GlowColor = System.Drawing.Color.White;
			this.Btn_Agenda.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Agenda.Image")));
			this.Btn_Agenda.Image2TextSpacing = 0;
			this.Btn_Agenda.ImageBlink = false;
			this.Btn_Agenda.ImageBlinkInterval = 200;
			this.Btn_Agenda.Location = new System.Drawing.Point(810, 0);
			this.Btn_Agenda.Name = "Btn_Agenda";
			this.Btn_Agenda.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Agenda.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_Agenda.Size = new System.Drawing.Size(90, 50);
			this.Btn_Agenda.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Agenda.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Agenda.SubText = "";
			this.Btn_Agenda.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Agenda.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Agenda.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Agenda.SubTextShadowDepth = 0;
			this.Btn_Agenda.TabIndex = 40;
			this.Btn_Agenda.TabStop = false;
			this.Btn_Agenda.Text = "Agenda";
			this.Btn_Agenda.Text2SubTextSpacing = 0;
			this.Btn_Agenda.TextBlink = false;
			this.Btn_Agenda.TextBlinkInterval = 700;
			this.Btn_Agenda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Btn_Agenda.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Agenda.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Agenda.TextShadowDepth = 0;
			this.Btn_Agenda.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.Btn_Agenda.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.Btn_Agenda.TopRound = true;
			this.Btn_Agenda.UnCheckedToolTip = "";
			this.Btn_Agenda.UnChekedImage = null;
			this.Btn_Agenda.Click += new System.EventHandler(this.Menu_Tools_Agenda_Click);
			// Btn_Reports
			this.Btn_Reports.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Reports.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Reports.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Reports.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Reports.BorderInnerWidth = 1;
			this.Btn_Reports.BorderMargin = 5;
			this.Btn_Reports.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Reports.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Reports.BorderOuterWidth = 1;
			this.Btn_Reports.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.Btn_Reports.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.Btn_Reports.BottomRound = true;
			this.Btn_Reports.Checked = true;
			this.Btn_Reports.CheckedToolTip = "";
			this.Btn_Reports.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Reports.CornerAngle = 5;
			this.Btn_Reports.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_Reports.DisableImage = null;
			this.Btn_Reports.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Reports.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Reports.GlowColor = System.Drawing.Color.White;
			this.Btn_Reports.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Reports.Image")));
			this.Btn_Reports.Image2TextSpacing = 0;
			this.Btn_Reports.ImageBlink = false;
			this.Btn_Reports.ImageBlinkInterval = 700;
			this.Btn_Reports.Location = new System.Drawing.Point(720, 0);
			this.Btn_Reports.Name = "Btn_Reports";
			this.Btn_Reports.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Reports.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_Reports.Size = new System.Drawing.Size(90, 50);
			this.Btn_Reports.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Reports.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Reports.SubText = "";
			this.Btn_Reports.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Reports.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Reports.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Reports.SubTextShadowDepth = 0;
			this.Btn_Reports.TabIndex = 34;
			this.Btn_Reports.TabStop = false;
			this.Btn_Reports.Text = "Impressions";
			this.Btn_Reports.Text2SubTextSpacing = 0;
			this.Btn_Reports.TextBlink = false;
			this.Btn_Reports.TextBlinkInterval = 700;
			this.Btn_Reports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Btn_Reports.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Reports.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Reports.TextShadowDepth = 0;
			this.Btn_Reports.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.Btn_Reports.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.Btn_Reports.TopRound = true;
			this.Btn_Reports.UnCheckedToolTip = "";
			this.Btn_Reports.UnChekedImage = null;
			this.Btn_Reports.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Reports_MouseClick);
			// Btn_Charts
			this.Btn_Charts.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Charts.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Charts.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Charts.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Charts.BorderInnerWidth = 1;
			this.Btn_Charts.BorderMargin = 5;
			this.Btn_Charts.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Charts.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Charts.BorderOuterWidth = 1;
			this.Btn_Charts.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.Btn_Charts.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.Btn_Charts.BottomRound = true;
			this.Btn_Charts.Checked = true;
			this.Btn_Charts.CheckedToolTip = "";
			this.Btn_Charts.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Charts.CornerAngle = 5;
			this.Btn_Charts.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_Charts.DisableImage = null;
			this.Btn_Charts.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Charts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Charts.GlowColor = System.Drawing.Color.White;
			this.Btn_Charts.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Charts.Image")));
			this.Btn_Charts.Image2TextSpacing = 0;
			this.Btn_Charts.ImageBlink = false;
			this.Btn_Charts.ImageBlinkInterval = 700;
			this.Btn_Charts.Location = new System.Drawing.Point(630, 0);
			this.Btn_Charts.Name = "Btn_Charts";
			this.Btn_Charts.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Charts.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_Charts.Size = new System.Drawing.Size(90, 50);
			this.Btn_Charts.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Charts.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Charts.SubText = "";
			this.Btn_Charts.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Charts.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Charts.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Charts.SubTextShadowDepth = 0;
			this.Btn_Charts.TabIndex = 37;
			this.Btn_Charts.TabStop = false;
			this.Btn_Charts.Tag = "0";
			this.Btn_Charts.Text = "Statistiques";
			this.Btn_Charts.Text2SubTextSpacing = 0;
			this.Btn_Charts.TextBlink = false;
			this.Btn_Charts.TextBlinkInterval = 700;
			this.Btn_Charts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Btn_Charts.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Charts.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Charts.TextShadowDepth = 0;
			this.Btn_Charts.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.Btn_Charts.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.Btn_Charts.TopRound = true;
			this.Btn_Charts.UnCheckedToolTip = "";
			this.Btn_Charts.UnChekedImage = null;
			this.Btn_Charts.Visible = false;
			// Btn_Table
			this.Btn_Table.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Table.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Table.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Table.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Table.BorderInnerWidth = 1;
			this.Btn_Table.BorderMargin = 5;
			this.Btn_Table.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Table.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Table.BorderOuterWidth = 1;
			this.Btn_Table.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.Btn_Table.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.Btn_Table.BottomRound = true;
			this.Btn_Table.Checked = true;
			this.Btn_Table.CheckedToolTip = "";
			this.Btn_Table.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Table.CornerAngle = 5;
			this.Btn_Table.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_Table.DisableImage = null;
			this.Btn_Table.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Table.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Table.GlowColor = System.Drawing.Color.White;
			this.Btn_Table.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Table.Image")));
			this.Btn_Table.Image2TextSpacing = 0;
			this.Btn_Table.ImageBlink = false;
			this.Btn_Table.ImageBlinkInterval = 700;
			this.Btn_Table.Location = new System.Drawing.Point(540, 0);
			this.Btn_Table.Name = "Btn_Table";
			this.Btn_Table.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Table.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_Table.Size = new System.Drawing.Size(90, 50);
			this.Btn_Table.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Table.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Table.SubText = "";
			this.Btn_Table.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Table.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Table.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Table.SubTextShadowDepth = 0;
			this.Btn_Table.TabIndex = 33;
			this.Btn_Table.TabStop = false;
			this.Btn_Table.Tag = "0";
			this.Btn_Table.Text = "Synthèse";
			this.Btn_Table.Text2SubTextSpacing = 0;
			this.Btn_Table.TextBlink = false;
			this.Btn_Table.TextBlinkInterval = 700;
			this.Btn_Table.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Btn_Table.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Table.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Table.TextShadowDepth = 0;
			this.Btn_Table.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.Btn_Table.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.Btn_Table.TopRound = true;
			this.Btn_Table.UnCheckedToolTip = "";
			this.Btn_Table.UnChekedImage = null;
			this.Btn_Table.Visible = false;
			// Btn_Sales
			this.Btn_Sales.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Sales.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Sales.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Sales.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Sales.BorderInnerWidth = 1;
			this.Btn_Sales.BorderMargin = 5;
			this.Btn_Sales.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Sales.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Sales.BorderOuterWidth = 1;
			this.Btn_Sales.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.Btn_Sales.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.Btn_Sales.BottomRound = true;
			this.Btn_Sales.Checked = true;
			this.Btn_Sales.CheckedToolTip = "";
			this.Btn_Sales.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Sales.CornerAngle = 5;
			this.Btn_Sales.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_Sales.DisableImage = null;
			this.Btn_Sales.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Sales.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Sales.GlowColor = System.Drawing.Color.White;
			this.Btn_Sales.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Sales.Image")));
			this.Btn_Sales.Image2TextSpacing = 0;
			this.Btn_Sales.ImageBlink = false;
			this.Btn_Sales.ImageBlinkInterval = 700;
			this.Btn_Sales.Location = new System.Drawing.Point(450, 0);
			this.Btn_Sales.Name = "Btn_Sales";
			this.Btn_Sales.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Sales.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_Sales.Size = new System.Drawing.Size(90, 50);
			this.Btn_Sales.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Sales.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Sales.SubText = "";
			this.Btn_Sales.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Sales.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Sales.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Sales.SubTextShadowDepth = 0;
			this.Btn_Sales.TabIndex = 36;
			this.Btn_Sales.TabStop = false;
			this.Btn_Sales.Text = "Indices";
			this.Btn_Sales.Text2SubTextSpacing = 0;
			this.Btn_Sales.TextBlink = false;
			this.Btn_Sales.TextBlinkInterval = 700;
			this.Btn_Sales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Btn_Sales.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Sales.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Sales.TextShadowDepth = 0;
			this.Btn_Sales.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.Btn_Sales.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.Btn_Sales.TopRound = true;
			this.Btn_Sales.UnCheckedToolTip = "";
			this.Btn_Sales.UnChekedImage = null;
			this.Btn_Sales.Visible = false;
			// glassBtn2
			this.glassBtn2.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.glassBtn2.BackColor = System.Drawing.Color.Transparent;
			this.glassBtn2.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.glassBtn2.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.glassBtn2.BorderInnerWidth = 1;
			this.glassBtn2.BorderMargin = 5;
			this.glassBtn2.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.glassBtn2.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.glassBtn2.BorderOuterWidth = 1;
			this.glassBtn2.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.glassBtn2.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.glassBtn2.BottomRound = true;
			this.glassBtn2.Checked = true;
			this.glassBtn2.CheckedToolTip = "";
			this.glassBtn2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassBtn2.CornerAngle = 5;
			this.glassBtn2.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.glassBtn2.DisableImage = null;
			this.glassBtn2.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassBtn2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassBtn2.GlowColor = System.Drawing.Color.White;
			this.glassBtn2.Image = ((System.Drawing.Bitmap)(resources.GetObject("glassBtn2.Image")));
			this.glassBtn2.Image2TextSpacing = 0;
			this.glassBtn2.ImageBlink = false;
			this.glassBtn2.ImageBlinkInterval = 700;
			this.glassBtn2.Location = new System.Drawing.Point(360, 0);
			this.glassBtn2.Name = "glassBtn2";
			this.glassBtn2.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.glassBtn2.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.glassBtn2.Size = new System.Drawing.Size(90, 50);
			this.glassBtn2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassBtn2.Style = GlassCtrl.TStyle.Vista;
			this.glassBtn2.SubText = "";
			this.glassBtn2.SubTextColor = System.Drawing.Color.Black;
			this.glassBtn2.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.glassBtn2.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassBtn2.SubTextShadowDepth = 0;
			this.glassBtn2.TabIndex = 39;
			this.glassBtn2.TabStop = false;
			this.glassBtn2.Text = "Etats des lieux";
			this.glassBtn2.Text2SubTextSpacing = 0;
			this.glassBtn2.TextBlink = false;
			this.glassBtn2.TextBlinkInterval = 700;
			this.glassBtn2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.glassBtn2.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.glassBtn2.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassBtn2.TextShadowDepth = 0;
			this.glassBtn2.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.glassBtn2.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.glassBtn2.TopRound = true;
			this.glassBtn2.UnCheckedToolTip = "";
			this.glassBtn2.UnChekedImage = null;
			this.glassBtn2.Click += new System.EventHandler(this.Menu_Inventory_List_Click);
			// Btn_Contract
			this.Btn_Contract.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Contract.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Contract.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Contract.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Contract.BorderInnerWidth = 1;
			this.Btn_Contract.BorderMargin = 5;
			this.Btn_Contract.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Contract.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Contract.BorderOuterWidth = 1;
			this.Btn_Contract.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.Btn_Contract.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.Btn_Contract.BottomRound = true;
			this.Btn_Contract.Checked = true;
			this.Btn_Contract.CheckedToolTip = "";
			this.Btn_Contract.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Contract.CornerAngle = 5;
			this.Btn_Contract.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_Contract.DisableImage = null;
			this.Btn_Contract.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Contract.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Contract.GlowColor = System.Drawing.Color.White;
			this.Btn_Contract.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Contract.Image")));
			this.Btn_Contract.Image2TextSpacing = 0;
			this.Btn_Contract.ImageBlink = false;
			this.Btn_Contract.ImageBlinkInterval = 700;
			this.Btn_Contract.Location = new System.Drawing.Point(270, 0);
			this.Btn_Contract.Name = "Btn_Contract";
			this.Btn_Contract.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Contract.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_Contract.Size = new System.Drawing.Size(90, 50);
			this.Btn_Contract.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Contract.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Contract.SubText = "";
			this.Btn_Contract.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Contract.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Contract.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Contract.SubTextShadowDepth = 0;
			this.Btn_Contract.TabIndex = 38;
			this.Btn_Contract.TabStop = false;
			this.Btn_Contract.Text = "Contrats";
			this.Btn_Contract.Text2SubTextSpacing = 0;
			this.Btn_Contract.TextBlink = false;
			this.Btn_Contract.TextBlinkInterval = 700;
			this.Btn_Contract.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Btn_Contract.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Contract.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Contract.TextShadowDepth = 0;
			this.Btn_Contract.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.Btn_Contract.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.Btn_Contract.TopRound = true;
			this.Btn_Contract.UnCheckedToolTip = "";
			this.Btn_Contract.UnChekedImage = null;
			this.Btn_Contract.Click += new System.EventHandler(this.Menu_Contract_List_Click);
			// Btn_Property
			this.Btn_Property.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Property.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Property.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Property.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Property.BorderInnerWidth = 1;
			this.Btn_Property.BorderMargin = 5;
			this.Btn_Property.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Property.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Property.BorderOuterWidth = 1;
			this.Btn_Property.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.Btn_Property.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.Btn_Property.BottomRound = true;
			this.Btn_Property.Checked = true;
			this.Btn_Property.CheckedToolTip = "";
			this.Btn_Property.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Property.CornerAngle = 5;
			this.Btn_Property.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_Property.DisableImage = null;
			this.Btn_Property.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Property.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Property.GlowColor = System.Drawing.Color.White;
			this.Btn_Property.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Property.Image")));
			this.Btn_Property.Image2TextSpacing = 0;
			this.Btn_Property.ImageBlink = false;
			this.Btn_Property.ImageBlinkInterval = 700;
			this.Btn_Property.Location = new System.Drawing.Point(180, 0);
			this.Btn_Property.Name = "Btn_Property";
			this.Btn_Property.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Property.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_Property.Size = new System.Drawing.Size(90, 50);
			this.Btn_Property.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Property.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Property.SubText = "";
			this.Btn_Property.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Property.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Property.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Property.SubTextShadowDepth = 0;
			this.Btn_Property.TabIndex = 20;
			this.Btn_Property.TabStop = false;
			this.Btn_Property.Text = "  Biens";
			this.Btn_Property.Text2SubTextSpacing = 0;
			this.Btn_Property.TextBlink = false;
			this.Btn_Property.TextBlinkInterval = 700;
			this.Btn_Property.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Btn_Property.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Property.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Property.TextShadowDepth = 0;
			this.Btn_Property.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.Btn_Property.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.Btn_Property.TopRound = true;
			this.Btn_Property.UnCheckedToolTip = "";
			this.Btn_Property.UnChekedImage = null;
			this.Btn_Property.Click += new System.EventHandler(this.Menu_Parameters_Property_Click);
			// Btn_Tenant
			this.Btn_Tenant.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Tenant.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Tenant.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Tenant.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Tenant.BorderInnerWidth = 1;
			this.Btn_Tenant.BorderMargin = 5;
			this.Btn_Tenant.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Tenant.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Tenant.BorderOuterWidth = 1;
			this.Btn_Tenant.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.Btn_Tenant.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.Btn_Tenant.BottomRound = true;
			this.Btn_Tenant.Checked = true;
			this.Btn_Tenant.CheckedToolTip = "";
			this.Btn_Tenant.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Tenant.CornerAngle = 5;
			this.Btn_Tenant.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_Tenant.DisableImage = null;
			this.Btn_Tenant.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Tenant.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Tenant.GlowColor = System.Drawing.Color.White;
			this.Btn_Tenant.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Tenant.Image")));
			this.Btn_Tenant.Image2TextSpacing = 0;
			this.Btn_Tenant.ImageBlink = false;
			this.Btn_Tenant.ImageBlinkInterval = 700;
			this.Btn_Tenant.Location = new System.Drawing.Point(90, 0);
			this.Btn_Tenant.Name = "Btn_Tenant";
			this.Btn_Tenant.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Tenant.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_Tenant.Size = new System.Drawing.Size(90, 50);
			this.Btn_Tenant.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Tenant.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Tenant.SubText = "";
			this.Btn_Tenant.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Tenant.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Tenant.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Tenant.SubTextShadowDepth = 0;
			this.Btn_Tenant.TabIndex = 35;
			this.Btn_Tenant.TabStop = false;
			this.Btn_Tenant.Text = "Locataires";
			this.Btn_Tenant.Text2SubTextSpacing = 0;
			this.Btn_Tenant.TextBlink = false;
			this.Btn_Tenant.TextBlinkInterval = 700;
			this.Btn_Tenant.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Btn_Tenant.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Tenant.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Tenant.TextShadowDepth = 0;
			this.Btn_Tenant.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.Btn_Tenant.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.Btn_Tenant.TopRound = true;
			this.Btn_Tenant.UnCheckedToolTip = "";
			this.Btn_Tenant.UnChekedImage = null;
			this.Btn_Tenant.Click += new System.EventHandler(this.Menu_Parameters_Tenant_Click);
			// Btn_Owner
			this.Btn_Owner.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Owner.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Owner.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Owner.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Owner.BorderInnerWidth = 1;
			this.Btn_Owner.BorderMargin = 5;
			this.Btn_Owner.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Owner.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.Btn_Owner.BorderOuterWidth = 1;
			this.Btn_Owner.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.Btn_Owner.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.Btn_Owner.BottomRound = true;
			this.Btn_Owner.Checked = true;
			this.Btn_Owner.CheckedToolTip = "";
			this.Btn_Owner.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Owner.CornerAngle = 5;
			this.Btn_Owner.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.Btn_Owner.DisableImage = null;
			this.Btn_Owner.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Owner.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Owner.GlowColor = System.Drawing.Color.White;
			this.Btn_Owner.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Owner.Image")));
			this.Btn_Owner.Image2TextSpacing = 0;
			this.Btn_Owner.ImageBlink = false;
			this.Btn_Owner.ImageBlinkInterval = 700;
			this.Btn_Owner.Location = new System.Drawing.Point(0, 0);
			this.Btn_Owner.Name = "Btn_Owner";
			this.Btn_Owner.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Owner.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.Btn_Owner.Size = new System.Drawing.Size(90, 50);
			this.Btn_Owner.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Owner.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Owner.SubText = "";
			this.Btn_Owner.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Owner.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Owner.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Owner.SubTextShadowDepth = 0;
			this.Btn_Owner.TabIndex = 23;
			this.Btn_Owner.TabStop = false;
			this.Btn_Owner.Text = "Bailleur";
			this.Btn_Owner.Text2SubTextSpacing = 0;
			this.Btn_Owner.TextBlink = false;
			this.Btn_Owner.TextBlinkInterval = 700;
			this.Btn_Owner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Btn_Owner.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Owner.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Owner.TextShadowDepth = 0;
			this.Btn_Owner.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.Btn_Owner.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.Btn_Owner.TopRound = true;
			this.Btn_Owner.UnCheckedToolTip = "";
			this.Btn_Owner.UnChekedImage = null;
			this.Btn_Owner.Click += new System.EventHandler(this.Menu_Parameters_Owner_Click);
			// glassBtn1
			this.glassBtn1.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.glassBtn1.BackColor = System.Drawing.Color.Transparent;
			this.glassBtn1.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.glassBtn1.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.glassBtn1.BorderInnerWidth = 1;
			this.glassBtn1.BorderMargin = 5;
			this.glassBtn1.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.glassBtn1.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
			this.glassBtn1.BorderOuterWidth = 1;
			this.glassBtn1.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
			this.glassBtn1.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
			this.glassBtn1.BottomRound = true;
			this.glassBtn1.Checked = true;
			this.glassBtn1.CheckedToolTip = "";
			this.glassBtn1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassBtn1.CornerAngle = 5;
			this.glassBtn1.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
			this.glassBtn1.DisableImage = null;
			this.glassBtn1.Dock = System.Windows.Forms.DockStyle.Right;
			this.glassBtn1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassBtn1.GlowColor = System.Drawing.Color.White;
			this.glassBtn1.Image = ((System.Drawing.Bitmap)(resources.GetObject("glassBtn1.Image")));
			this.glassBtn1.Image2TextSpacing = 0;
			this.glassBtn1.ImageBlink = false;
			this.glassBtn1.ImageBlinkInterval = 700;
			this.glassBtn1.Location = new System.Drawing.Point(962, 0);
			this.glassBtn1.Name = "glassBtn1";
			this.glassBtn1.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.glassBtn1.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
			this.glassBtn1.Size = new System.Drawing.Size(46, 50);
			this.glassBtn1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassBtn1.Style = GlassCtrl.TStyle.Vista;
			this.glassBtn1.SubText = "";
			this.glassBtn1.SubTextColor = System.Drawing.Color.Black;
			this.glassBtn1.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.glassBtn1.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassBtn1.SubTextShadowDepth = 0;
			this.glassBtn1.TabIndex = 32;
			this.glassBtn1.TabStop = false;
			this.glassBtn1.Text = "Aide";
			this.glassBtn1.Text2SubTextSpacing = 0;
			this.glassBtn1.TextBlink = false;
			this.glassBtn1.TextBlinkInterval = 700;
			this.glassBtn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.glassBtn1.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.glassBtn1.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassBtn1.TextShadowDepth = 0;
			this.glassBtn1.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
			this.glassBtn1.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
			this.glassBtn1.TopRound = true;
			this.glassBtn1.UnCheckedToolTip = "";
			this.glassBtn1.UnChekedImage = null;
			this.glassBtn1.Click += new System.EventHandler(this.Menu_Help_Doc_Click);
			// fMain
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1008, 730);
			this.Controls.Add(this.UpdateVersionBtnCtrl);
			this.Controls.Add(this.Btn_Erase_Demo_Data);
			this.Controls.Add(this.Pan_RentToCall);
			this.Controls.Add(this.Pan_RentList);
			this.Controls.Add(this.Pan_Left);
			this.Controls.Add(this.Pan_ButtonBar);
			this.Controls.Add(this.StatusStrip_Bottom);
			this.Controls.Add(this.MainMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "fMain";
			this.Opacity = 0.01D;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.fMain_Load);
			this.Activated += new System.EventHandler(this.fMain_Activated);
			this.Resize += new System.EventHandler(this.fMain_Resize);
			this.StatusStrip_Bottom.ResumeLayout(false);
			this.StatusStrip_Bottom.PerformLayout();
			this.Pan_ButtonBar.ResumeLayout(false);
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.MenuStrip_Charts.ResumeLayout(false);
			this.MenuStrip_Reports.ResumeLayout(false);
			this.Menu_InventoryList_Report.ResumeLayout(false);
			this.Pan_RentToCall.ResumeLayout(false);
			this.Pan_Left.ResumeLayout(false);
			this.Pan_InventoryList_Top.ResumeLayout(false);
			this.glassPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
