/*
 * Holds the scanner options in one shared ScannerSettings object and copies them to and from the
 * settings store through RegistryLib.Value, under a Scanner subkey of the key the caller passes
 * in. Load reads each option with a fixed default rather than the current value. A missing entry
 * therefore resets the option to 0, "", false, 5000 or 100. With the int and bool overloads, an
 * unreadable stored value also gives that default.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using GfxLib;
using RegistryLib;

namespace ScannerLib
{
	public class ScannerSettings
	{
		/// <summary>
		/// The Description attributes are on the private fields, not on the public properties.
		/// </summary>
		[System.ComponentModel.Description( "Index de la source" )]
		private int _TwainSource = 0;
		public int TwainSource
		{
			get { return _TwainSource; }
			set { _TwainSource = value; }
		}

		[System.ComponentModel.Description( "Nom de la source" )]
		private string _TwainSourceName = "";
		public string TwainSourceName
		{
			get { return _TwainSourceName; }
			set { _TwainSourceName = value; }
		}

		[System.ComponentModel.Description( "Voir la fenêtre de numérisation" )]
		private bool _ShowTwainUI = false;
		public bool ShowTwainUI
		{
			get { return _ShowTwainUI; }
			set { _ShowTwainUI = value; }
		}

		[System.ComponentModel.Description( "Taille maximale" )]
		private int _MaxWidth = 5000;
		public int MaxWidth
		{
			get { return _MaxWidth; }
			set { _MaxWidth = value; }
		}

		[System.ComponentModel.Description( "Qualité de compression" )]
		private int _JpegQuality = 100;
		public int JpegQuality
		{
			get { return _JpegQuality; }
			set { _JpegQuality = value; }
		}

		public ScannerSettings( int _TwainSource, string _TwainSourceName, bool _ShowTwainUI, int _MaxWidth, int _JpegQuality )
		{
			this.TwainSource = _TwainSource;
			this.TwainSourceName = _TwainSourceName;
			this.ShowTwainUI = _ShowTwainUI;
			this.MaxWidth = _MaxWidth;
			this.JpegQuality = _JpegQuality;
		}
	}

	public class Config
	{
		/// <summary>
		/// Starts with the same values as the field initializers and Load's defaults; change all
		/// three together.
		/// </summary>
		static public ScannerSettings AppScannerSettings = new ScannerSettings( 0, "", false, 5000, 100 );    

		/// <summary>
		/// Every read names the same fixed folder and key path as Save, so the two must stay in
		/// step.
		/// </summary>
		static public void Load( string _Key )
		{
			AppScannerSettings.TwainSource = Value.Read( @"VelviRel Software Development\" + _Key + @"\Scanner", "TwainSource", 0 );
			AppScannerSettings.TwainSourceName = Value.Read( @"VelviRel Software Development\" + _Key + @"\Scanner", "TwainSourceName", "" );
			AppScannerSettings.ShowTwainUI = Value.Read( @"VelviRel Software Development\" + _Key + @"\Scanner", "ShowTwainUI", false );
			AppScannerSettings.MaxWidth = Value.Read( @"VelviRel Software Development\" + _Key + @"\Scanner", "MaxWidth", 5000 );
			AppScannerSettings.JpegQuality = Value.Read( @"VelviRel Software Development\" + _Key + @"\Scanner", "JpegQuality", 100 );
		}

		static public void Save( string _Key )
		{
			Value.Write( @"VelviRel Software Development\" + _Key + @"\Scanner", "TwainSource", AppScannerSettings.TwainSource );
			Value.Write( @"VelviRel Software Development\" + _Key + @"\Scanner", "TwainSourceName", AppScannerSettings.TwainSourceName );
			Value.Write( @"VelviRel Software Development\" + _Key + @"\Scanner", "ShowTwainUI", AppScannerSettings.ShowTwainUI );
			Value.Write( @"VelviRel Software Development\" + _Key + @"\Scanner", "MaxWidth", AppScannerSettings.MaxWidth );
			Value.Write( @"VelviRel Software Development\" + _Key + @"\Scanner", "JpegQuality", AppScannerSettings.JpegQuality );
		}
	}
}
