/*
 * Keeps application-wide settings in static fields that start with built-in values, and copies
 * them to and from registry values under AppData.SoftwareRegKey. Load reads the installer options
 * from the Config\Properties subkey and the main-window placement from Config\MainForm. Save
 * writes the same fields back under the same names. Until Load runs, every field holds its initial
 * value.
 */
using RegistryLib;
using AppLib;

namespace TelreRio
{
	/// <summary>
	/// Summary description for Config.
	/// </summary>
	public class Config
	{
		public static bool ShowAds = true;
		public static bool LaunchWebSite = true;
		public static bool HideDataBaseLocationInfoMsg = false;
		public static bool HideDataBaseBackupInfoMsg = false;
		/// <summary>
		/// Integer option stored under the name MainFormInfo; it is 1 until Load assigns it.
		/// </summary>
		public static int MainFormInfo = 1;
		public static bool SaveMainFormPosition = true;

		public static bool MainFormMaximized = false;
		/// <summary>
		/// Width and height start at 0 and keep that value until Load assigns them.
		/// </summary>
		public static int MainFormWidth = 0;
		public static int MainFormHeight = 0;

		//*********************************
		// Charger la configuration
		//*********************************
		public static void Load()
		{
			// Propriétés installateur
			ShowAds = Value.Read(AppData.SoftwareRegKey+"\\Config\\Properties","ShowAds",ShowAds);
			// Each Read call is passed the field's own current value as its third argument, of the
			// same type (bool or int) as the field being assigned.
			LaunchWebSite = Value.Read(AppData.SoftwareRegKey+"\\Config\\Properties","LaunchWebSite",LaunchWebSite);
			MainFormInfo = Value.Read(AppData.SoftwareRegKey+"\\Config\\Properties","MainFormInfo",MainFormInfo);

			// Position fenêtre principale
			MainFormMaximized = Value.Read(AppData.SoftwareRegKey+"\\Config\\MainForm","Maximized",MainFormMaximized);
			MainFormHeight = Value.Read(AppData.SoftwareRegKey+"\\Config\\MainForm","Height",MainFormHeight);
			MainFormWidth = Value.Read(AppData.SoftwareRegKey+"\\Config\\MainForm","Width",MainFormWidth);
			SaveMainFormPosition = Value.Read(AppData.SoftwareRegKey+"\\Config\\MainForm","SavePosition",SaveMainFormPosition);
		}
		//*********************************
		// Enregistrer la configuration
		//*********************************
		public static void Save()
		{
			// Propriétés installateur
			Value.Write(AppData.SoftwareRegKey+"\\Config\\Properties","ShowAds",ShowAds);
			// The subkeys and value names here match those in Load one for one, so renaming a
			// value means changing it in both methods.
			Value.Write(AppData.SoftwareRegKey+"\\Config\\Properties","LaunchWebSite",LaunchWebSite);
			Value.Write(AppData.SoftwareRegKey+"\\Config\\Properties","MainFormInfo",MainFormInfo);

			// Position fenêtre principale
			Value.Write(AppData.SoftwareRegKey+"\\Config\\MainForm","Maximized",MainFormMaximized);
			Value.Write(AppData.SoftwareRegKey+"\\Config\\MainForm","Height",MainFormHeight);
			Value.Write(AppData.SoftwareRegKey+"\\Config\\MainForm","Width",MainFormWidth);
			Value.Write(AppData.SoftwareRegKey+"\\Config\\MainForm","SavePosition",SaveMainFormPosition);

		}
	}
}
