/*
 * Stores typed settings under a key path and a value name, either in the current user's Software
 * registry branch or in an XML file beside the executable. Source.Type selects the backend. Value
 * is the entry point: for the XML file it goes through XmlConfig, otherwise it calls the registry
 * directly and uses Key to create missing keys. Reading a missing entry with a default stores that
 * default. In the XML path this happens only on the read that finds the entry empty; in the
 * registry path any missing subkey is created on every read.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using XmlConfigLib;

namespace RegistryLib
{
	public class Source
	{
		/// <summary>
		/// Static switch read by every Value method; ConfigType.XmlFile chooses the XML file, and
		/// any other value uses the registry.
		/// </summary>
		static public ConfigType Type;
	}

	public class Key
	{
		static public bool Exists( string _Key )
		{
			bool Result = true;
			// Opens read-only; a null result means the key is absent, and an opened key is closed
			// at once.
			RegistryKey rk = Registry.CurrentUser.OpenSubKey( @"Software\" + _Key, false );
			if( rk == null )
				Result = false;
			else rk.Close();
			return Result;
		}

		static public void Create( string _Key )
		{
			// Opens Software with write access, which CreateSubKey needs, creating it when a new
			// registry has none yet. Nested paths in _Key are created in one call.
			RegistryKey rk = Registry.CurrentUser.CreateSubKey( @"Software\" );
			rk.CreateSubKey( _Key );
			rk.Close();
		}
	}

	public class XmlConfig
	{
		/// <summary>
		/// Builds the XML setting path. For example, "My App\Printer" with "Paper_Size" becomes
		/// "MyApp/Printer/PaperSize". Names that differ only in spaces or underscores therefore map
		/// to the same entry.
		/// </summary>
		static public string FormatKey( string aKey, string aKeyName )
		{
			return ( aKey + "/" + aKeyName ).Replace( @"\", "/" ).Replace( " ", "" ).Replace( "_", "" );
		}

		static public string FileName()
		{
			return Path.GetDirectoryName( Application.ExecutablePath ) + @"\" + "ConfigApp.xml";
		}

		public enum DataType : int { String, Bool, Int };

		static public object Read( DataType aDataType, string aKey, string aKeyName, object aKeyValue )
		{
			return Read( FileName(), aDataType, aKey, aKeyName, aKeyValue );
		}

		/// <summary>
		/// The file is loaded again on every call. An empty stored value counts as absent: the
		/// default is then written to the file and returned. A stored empty string therefore always
		/// reads back as the default.
		/// </summary>
		static public object Read( string _FileName, DataType aDataType, string aKey, string aKeyName, object aKeyValue )
		{
			object Result = aKeyValue;
			Xmlconfig cfgRegistry = new Xmlconfig();
			cfgRegistry.CleanUpOnSave = false;
			cfgRegistry.CommitOnUnload = false;
			cfgRegistry.LoadXmlFromFile( _FileName, true );

			if( cfgRegistry.Settings[FormatKey( aKey, aKeyName )].Value != "" ) {
				switch( aDataType ) {
					case DataType.String:
						Result = cfgRegistry.Settings[FormatKey( aKey, aKeyName )].Value;
						break;
					case DataType.Int:
						Result = cfgRegistry.Settings[FormatKey( aKey, aKeyName )].intValue;
						break;
					case DataType.Bool:
						Result = cfgRegistry.Settings[FormatKey( aKey, aKeyName )].boolValue;
						break;
				}
			}
			else Write( _FileName, aDataType, aKey, aKeyName, aKeyValue );
			cfgRegistry.Dispose();
			return Result;
		}

		static public void Write( DataType aDataType, string aKey, string aKeyName, object aKeyValue )
		{
			Write( FileName(), aDataType, aKey, aKeyName, aKeyValue );
		}

		/// <summary>
		/// Loads the whole file, sets the one typed entry and saves the whole file again.
		/// Convert.ToInt32 or Convert.ToBoolean throw if aKeyValue cannot be converted.
		/// </summary>
		static public void Write( string _FileName, DataType aDataType, string aKey, string aKeyName, object aKeyValue )
		{
			Xmlconfig cfgRegistry = new Xmlconfig();
			cfgRegistry.CleanUpOnSave = false;
			cfgRegistry.CommitOnUnload = false;
			cfgRegistry.LoadXmlFromFile( _FileName, true );

			switch( aDataType ) {
				case DataType.String:
					cfgRegistry.Settings[FormatKey( aKey, aKeyName )].Value = Convert.ToString( aKeyValue );
					break;
				case DataType.Int:
					cfgRegistry.Settings[FormatKey( aKey, aKeyName )].intValue = Convert.ToInt32( aKeyValue );
					break;
				case DataType.Bool:
					cfgRegistry.Settings[FormatKey( aKey, aKeyName )].boolValue = Convert.ToBoolean( aKeyValue );
					break;
			}
			cfgRegistry.Save( _FileName );
			cfgRegistry.Dispose();
		}
	}

	public class Value
	{
		static public string Read( string aKey, string aKeyName, string aKeyValue )
		{
			string Result = aKeyValue;
			if( Source.Type == ConfigType.XmlFile ) {
				Result = Convert.ToString( XmlConfig.Read( XmlConfig.DataType.String, aKey, aKeyName, aKeyValue ) );
			}
			else {
				// In the registry path even a read creates the key when it is missing. GetValue
				// then returns aKeyValue if the value name is absent. This string overload has no
				// catch, so its errors reach the caller.
				if( !Key.Exists( aKey ) ) {
					Key.Create( aKey );
				}
				RegistryKey rk = Registry.CurrentUser.OpenSubKey( @"Software\" + aKey, true );
				Result = Convert.ToString( rk.GetValue( aKeyName, aKeyValue ) );
				rk.Close();
			}
			return Result;
		}

		static public int Read( string aKey, string aKeyName, int aKeyValue )
		{
			int Result = aKeyValue;
			try {
				if( Source.Type == ConfigType.XmlFile ) {
					Result = Convert.ToInt32( XmlConfig.Read( XmlConfig.DataType.Int, aKey, aKeyName, aKeyValue ) );
				}
				else {
					if( !Key.Exists( aKey ) ) {
						Key.Create( aKey );
					}

					RegistryKey rk = Registry.CurrentUser.OpenSubKey( @"Software\" + aKey, true );
					Result = Convert.ToInt32( rk.GetValue( aKeyName, aKeyValue ) );
					rk.Close();
				}
			}
			catch( Exception ) {
				Result = aKeyValue;
			}
			return Result;
		}

		static public bool Read( string aKey, string aKeyName, bool aKeyValue )
		{
			bool Result = aKeyValue;
			try {
				if( Source.Type == ConfigType.XmlFile ) {
					Result = Convert.ToBoolean( XmlConfig.Read( XmlConfig.DataType.Bool, aKey, aKeyName, aKeyValue ) );
				}
				else {
					if( !Key.Exists( aKey ) ) {
						Key.Create( aKey );
					}

					RegistryKey rk = Registry.CurrentUser.OpenSubKey( @"Software\" + aKey, true );
					Result = Convert.ToBoolean( rk.GetValue( aKeyName, aKeyValue ) );
					rk.Close();
				}
			}
			catch( Exception ) {
				Result = aKeyValue;
			}
			return Result;
		}

		static public void Write( string aKey, string aKeyName, string aKeyValue )
		{
			if( Source.Type == ConfigType.XmlFile ) {
				XmlConfig.Write( XmlConfig.DataType.String, aKey, aKeyName, aKeyValue );
			}
			else {
				if( !Key.Exists( aKey ) ) {
					Key.Create( aKey );
				}

				RegistryKey rk = Registry.CurrentUser.OpenSubKey( @"Software\" + aKey, true );
				// SetValue infers the registry value kind from the argument's type.
				rk.SetValue( aKeyName, aKeyValue );
				rk.Close();
			}
		}

		static public void Write( string aKey, string aKeyName, int aKeyValue )
		{
			if( Source.Type == ConfigType.XmlFile ) {
				XmlConfig.Write( XmlConfig.DataType.Int, aKey, aKeyName, aKeyValue );
			}
			else {
				if( !Key.Exists( aKey ) ) {
					Key.Create( aKey );
				}

				RegistryKey rk = Registry.CurrentUser.OpenSubKey( @"Software\" + aKey, true );
				// An int argument is stored as a DWORD.
				rk.SetValue( aKeyName, aKeyValue );
				rk.Close();
			}
		}

		static public void Write( string aKey, string aKeyName, bool aKeyValue )
		{
			if( Source.Type == ConfigType.XmlFile ) {
				XmlConfig.Write( XmlConfig.DataType.Bool, aKey, aKeyName, aKeyValue );
			}
			else {
				if( !Key.Exists( aKey ) ) {
					Key.Create( aKey );
				}

				RegistryKey rk = Registry.CurrentUser.OpenSubKey( @"Software\" + aKey, true );
				// A bool argument has no registry kind of its own, so it is stored as its string
				// text "True" or "False". Convert.ToBoolean in the bool Read overload parses that
				// text back.
				rk.SetValue( aKeyName, aKeyValue );
				rk.Close();
			}
		}
	}
}
