/*
 * Keeps one shared PrinterSettings object for the application and copies its printer name, paper
 * size, paper source and orientation to and from the settings store through RegistryLib.Value.
 * Each entry lives under a Printer subkey of the key that the caller passes in. Paper size and
 * source are stored by name and turned back into objects by looking them up in the printer's own
 * lists. Load should run before the settings are used and Save after they change.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using RegistryLib;
using CommonForm;

namespace PrintersLib
{
	public class Config
	{
		/// <summary>
		/// Shared static instance that Load fills, Save persists and the other printer code reads.
		/// </summary>
		static public PrinterSettings AppPrinterSettings = new PrinterSettings();

		static public void Load( string AKey )
		{
			// Each read passes the current value as the default, so a missing entry leaves the
			// setting unchanged. The name is read first so that the paper lookups below search the
			// newly selected printer's lists.
			AppPrinterSettings.PrinterName = Value.Read( @"VelviRel Software Development\" + AKey + @"\Printer", "Name", AppPrinterSettings.PrinterName );

			AppPrinterSettings.DefaultPageSettings.PaperSize = GetPaperSize( AppPrinterSettings,
					Value.Read( @"VelviRel Software Development\" + AKey + @"\Printer", "PaperSize", AppPrinterSettings.DefaultPageSettings.PaperSize.PaperName )
			);
			AppPrinterSettings.DefaultPageSettings.PaperSource = GetPaperSource( AppPrinterSettings,
					Value.Read( @"VelviRel Software Development\" + AKey + @"\Printer", "PaperSource", AppPrinterSettings.DefaultPageSettings.PaperSource.SourceName )
			);
			AppPrinterSettings.DefaultPageSettings.Landscape =
					Value.Read( @"VelviRel Software Development\" + AKey + @"\Printer", "Landscape", AppPrinterSettings.DefaultPageSettings.Landscape );
		}

		static public void Save( string AKey )
		{
			Value.Write( @"VelviRel Software Development\" + AKey + @"\Printer", "Name", AppPrinterSettings.PrinterName );

			Value.Write( @"VelviRel Software Development\" + AKey + @"\Printer", "PaperSize", AppPrinterSettings.DefaultPageSettings.PaperSize.PaperName );
			Value.Write( @"VelviRel Software Development\" + AKey + @"\Printer", "PaperSource", AppPrinterSettings.DefaultPageSettings.PaperSource.SourceName );
			Value.Write( @"VelviRel Software Development\" + AKey + @"\Printer", "Landscape", AppPrinterSettings.DefaultPageSettings.Landscape );
		}

		/// <summary>
		/// Scans every paper size and keeps the last one whose name equals APaperName exactly. When
		/// none matches, the printer's current default size is returned, so an unknown stored name
		/// changes nothing.
		/// </summary>
		static public PaperSize GetPaperSize( PrinterSettings APrinterSettings, string APaperName )
		{
			PaperSize Result = APrinterSettings.DefaultPageSettings.PaperSize;
			int ii = APrinterSettings.PaperSizes.Count;
			for( int j = 0; j < ii; j++ ) {
				if( APrinterSettings.PaperSizes[j].PaperName == APaperName )
					Result = APrinterSettings.PaperSizes[j];
			}
			return Result;
		}

		/// <summary>
		/// Works the same way as GetPaperSize: last exact name match wins, otherwise the current
		/// default source is kept.
		/// </summary>
		static public PaperSource GetPaperSource( PrinterSettings APrinterSettings, string ASourceName )
		{
			PaperSource Result = APrinterSettings.DefaultPageSettings.PaperSource;
			int ii = APrinterSettings.PaperSources.Count;
			for( int j = 0; j < ii; j++ ) {
				if( APrinterSettings.PaperSources[j].SourceName == ASourceName )
					Result = APrinterSettings.PaperSources[j];
			}
			return Result;
		}

		static public void PrinterConfigDialog()
		{
			PrinterConfig frmPrinterConfig = new PrinterConfig();
			// The dialog result is not acted on here; the form is disposed whatever the user
			// chose.
			if( frmPrinterConfig.ShowDialog() == DialogResult.OK ) {
			}
			frmPrinterConfig.Dispose();
		}

		static public void Init()
		{
			// BtnText is set to "Ok" unless the shareware check is true while AppLib.AppData.bart
			// is false.
			if( SharewareLib.Key.IsShareware() && !AppLib.AppData.bart ) {
			}
			else {
				CommonLib.Dialog.BtnText = "Ok";
			}
		}
	}
}
