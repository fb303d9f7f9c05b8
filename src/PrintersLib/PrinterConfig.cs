/*
 * Dialog that edits the application's shared printer settings in Config.AppPrinterSettings. Load
 * reads the saved settings and lists the installed printers. Choosing a printer rebuilds its paper
 * size and tray lists and preselects the saved names. Ok writes the four choices back and saves
 * them, and it is enabled only while a printer is selected.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintersLib
{
	/// <summary>
	/// Choix de l'imprimante, du format, du bac et de l'orientation. Ok les garde dans
	/// Config.AppPrinterSettings et les enregistre sous la clé du logiciel.
	/// </summary>
	public class PrinterConfig : System.Windows.Forms.Form
	{
		private Label Lab_Printer;
		private ComboBox Cb_Printer;
		private Label Lab_PaperSize;
		private ComboBox Cb_PaperSize;
		private Label Lab_PaperSource;
		private ComboBox Cb_PaperSource;
		private CheckBox Check_Landscape;
		private Button Btn_Ok;
		private Button Btn_Cancel;

		public PrinterConfig()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Without an installed printer the lists stay empty, since a printer's page settings cannot
		/// be read then.
		/// </summary>
		private void PrinterConfig_Load( object sender, EventArgs e )
		{
			if( PrinterSettings.InstalledPrinters.Count > 0 ) {
				Config.Load( AppLib.SoftwareDesc.SoftName );
				foreach( string lName in PrinterSettings.InstalledPrinters ) Cb_Printer.Items.Add( lName );
				// Setting the selection raises SelectedIndexChanged, which fills the size and tray
				// lists; a saved name that is no longer installed leaves nothing selected and Ok
				// disabled.
				Cb_Printer.SelectedItem = Config.AppPrinterSettings.PrinterName;
				Check_Landscape.Checked = Config.AppPrinterSettings.DefaultPageSettings.Landscape;
			}
			ControlsState();
		}

		/// <summary>
		/// Formats and trays belong to the chosen printer, so both lists are rebuilt for it.
		/// </summary>
		private void Cb_Printer_SelectedIndexChanged( object sender, EventArgs e )
		{
			// A fresh PrinterSettings with the chosen name reads that printer's own formats and
			// trays, not those of the saved settings.
			PrinterSettings lSettings = new PrinterSettings();
			lSettings.PrinterName = Cb_Printer.Text;
			Cb_PaperSize.Items.Clear();
			foreach( PaperSize lPaperSize in lSettings.PaperSizes ) Cb_PaperSize.Items.Add( lPaperSize.PaperName );
			Cb_PaperSource.Items.Clear();
			foreach( PaperSource lPaperSource in lSettings.PaperSources ) Cb_PaperSource.Items.Add( lPaperSource.SourceName );
			// The lists were just cleared, so a saved name this printer lacks leaves the list with
			// no selection.
			Cb_PaperSize.SelectedItem = Config.AppPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
			Cb_PaperSource.SelectedItem = Config.AppPrinterSettings.DefaultPageSettings.PaperSource.SourceName;
			ControlsState();
		}

		private void ControlsState()
		{
			Btn_Ok.Enabled = Cb_Printer.SelectedIndex != -1;
		}

		private void Btn_Ok_Click( object sender, EventArgs e )
		{
			// The printer name is set first so that the lookups below run against the chosen
			// printer.
			Config.AppPrinterSettings.PrinterName = Cb_Printer.Text;
			Config.AppPrinterSettings.DefaultPageSettings.PaperSize = Config.GetPaperSize( Config.AppPrinterSettings, Cb_PaperSize.Text );
			Config.AppPrinterSettings.DefaultPageSettings.PaperSource = Config.GetPaperSource( Config.AppPrinterSettings, Cb_PaperSource.Text );
			Config.AppPrinterSettings.DefaultPageSettings.Landscape = Check_Landscape.Checked;
			Config.Save( AppLib.SoftwareDesc.SoftName );
			// Setting DialogResult closes the form when it was shown with ShowDialog.
			DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			this.Lab_Printer = new System.Windows.Forms.Label();
			this.Cb_Printer = new System.Windows.Forms.ComboBox();
			this.Lab_PaperSize = new System.Windows.Forms.Label();
			this.Cb_PaperSize = new System.Windows.Forms.ComboBox();
			this.Lab_PaperSource = new System.Windows.Forms.Label();
			this.Cb_PaperSource = new System.Windows.Forms.ComboBox();
			this.Check_Landscape = new System.Windows.Forms.CheckBox();
			this.Btn_Ok = new System.Windows.Forms.Button();
			this.Btn_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Lab_Printer
			// 
			this.Lab_Printer.Location = new System.Drawing.Point( 10, 10 );
			this.Lab_Printer.Size = new System.Drawing.Size( 300, 15 );
			this.Lab_Printer.Text = "Imprimante";
			// 
			// Cb_Printer
			// 
			this.Cb_Printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_Printer.Location = new System.Drawing.Point( 10, 26 );
			this.Cb_Printer.Size = new System.Drawing.Size( 300, 21 );
			this.Cb_Printer.TabIndex = 0;
			this.Cb_Printer.SelectedIndexChanged += new System.EventHandler( this.Cb_Printer_SelectedIndexChanged );
			// 
			// Lab_PaperSize
			// 
			this.Lab_PaperSize.Location = new System.Drawing.Point( 10, 55 );
			this.Lab_PaperSize.Size = new System.Drawing.Size( 300, 15 );
			this.Lab_PaperSize.Text = "Format du papier";
			// 
			// Cb_PaperSize
			// 
			this.Cb_PaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_PaperSize.Location = new System.Drawing.Point( 10, 71 );
			this.Cb_PaperSize.Size = new System.Drawing.Size( 300, 21 );
			this.Cb_PaperSize.TabIndex = 1;
			// 
			// Lab_PaperSource
			// 
			this.Lab_PaperSource.Location = new System.Drawing.Point( 10, 100 );
			this.Lab_PaperSource.Size = new System.Drawing.Size( 300, 15 );
			this.Lab_PaperSource.Text = "Alimentation";
			// 
			// Cb_PaperSource
			// 
			this.Cb_PaperSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_PaperSource.Location = new System.Drawing.Point( 10, 116 );
			this.Cb_PaperSource.Size = new System.Drawing.Size( 300, 21 );
			this.Cb_PaperSource.TabIndex = 2;
			// 
			// Check_Landscape
			// 
			this.Check_Landscape.Location = new System.Drawing.Point( 10, 145 );
			this.Check_Landscape.Size = new System.Drawing.Size( 300, 20 );
			this.Check_Landscape.TabIndex = 3;
			this.Check_Landscape.Text = "Paysage";
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Location = new System.Drawing.Point( 154, 175 );
			this.Btn_Ok.Size = new System.Drawing.Size( 75, 23 );
			this.Btn_Ok.TabIndex = 4;
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Click += new System.EventHandler( this.Btn_Ok_Click );
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Location = new System.Drawing.Point( 235, 175 );
			this.Btn_Cancel.Size = new System.Drawing.Size( 75, 23 );
			this.Btn_Cancel.TabIndex = 5;
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Click += new System.EventHandler( this.Btn_Cancel_Click );
			// 
			// PrinterConfig
			// 
			this.AcceptButton = this.Btn_Ok;
			this.CancelButton = this.Btn_Cancel;
			this.ClientSize = new System.Drawing.Size( 320, 208 );
			this.Controls.Add( this.Lab_Printer );
			this.Controls.Add( this.Cb_Printer );
			this.Controls.Add( this.Lab_PaperSize );
			this.Controls.Add( this.Cb_PaperSize );
			this.Controls.Add( this.Lab_PaperSource );
			this.Controls.Add( this.Cb_PaperSource );
			this.Controls.Add( this.Check_Landscape );
			this.Controls.Add( this.Btn_Ok );
			this.Controls.Add( this.Btn_Cancel );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuration de l'imprimante";
			this.Load += new System.EventHandler( this.PrinterConfig_Load );
			this.ResumeLayout( false );
		}
	}
}
