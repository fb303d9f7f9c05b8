/*
 * Keeps the application's process-wide settings in static fields and works out the folders it
 * reads and writes. SoftwareDesc.Initialize has to fill in the product description first, because
 * folder names, registry keys and version strings are built from it. Path.Data turns the chosen
 * data location into a base folder, creating the folder and a notice file on the way. That
 * location is AppData.DataLocationDir, which may come from the registry through AppData.Location
 * or from DataDir.ini. The other Path methods and the DataBase and AppData copy methods build on
 * that folder, and settings persist through RegistryLib under AppData.SoftwareRegKey. In a
 * development session, detected from the executable path, most folders point at the project tree
 * instead.
 */
using System.Windows.Forms;
using System.IO;

namespace AppLib
{
	public class GlobalVar
	{
        public GlobalVar()
		{
		}
	}

    /// <summary>
    /// Two process-wide flags that start false; nothing in this file reads or sets them.
    /// </summary>
    public class Application
    {
        public static bool FirstStart = false;
        public static bool FirstLaunch = false;
        public Application()
        {
        }
    }

    /// <summary>
    /// Product description shared by the whole program; every field is static, so Initialize sets
    /// it once per process and every later reader sees the same values.
    /// </summary>
    public class SoftwareDesc
    {
        public static string SoftRef = "";
        public static string SoftName = "";
        public static string SoftSubTitle = "";
        public static string SoftExeFileName = "";
        public static string SoftDataBaseFileName = "";
        public static string SoftLabel = "";
        public static string SoftVersion_ = "";
        public static string SoftPriceEuro = "";
        public static string SoftPriceUSD = "";
        public static string SoftPrixStr = "";
        public static TLicence SoftLicence = TLicence.Shareware;
        public static string WebSite = "www.softwarepublisher.example";
        public static string Email = "contact@softwarepublisher.example";
        /// <summary>
        /// Name of the product's own data folder; Initialize sets it equal to SoftName, and the
        /// Path methods pass it through AccentReplace before appending it below the shared data
        /// folder.
        /// </summary>
        public static string SoftDataDirName = "";
        public static string GString = "";
        public static string ProcessName = "";
        public static string AboutLicence = "";

        /// <summary>
        /// Shorter overload: hands an empty version file name to the full Initialize, so both
        /// overloads end with the same fields set.
        /// </summary>
        public static void Initialize(
                            string ASoftRef,
                            string ASoftName,
                            string ASoftSubTitle,
                            string ASoftExeFileName,
                            string ASoftDataBaseFileName,
                            string ASoftLabel,
                            string ASoftVersion,
                            string ASoftPriceEuro,
                            string ASoftPriceUSD,
                            string ASoftPrixStr,
                            TLicence ASoftLicence,
                            string AWebSite,
                            string AEmail)
        {
            Initialize(ASoftRef,"",ASoftName,ASoftSubTitle, ASoftExeFileName,ASoftDataBaseFileName,ASoftLabel,ASoftVersion, ASoftPriceEuro,ASoftPriceUSD,ASoftPrixStr,ASoftLicence, AWebSite, AEmail);
        }

        /// <summary>
        /// Copies each argument into its static field. AppData.SoftwareRegKey is built from
        /// SoftName only once, when AppData's static fields are initialized, so SoftName needs its
        /// value before AppData is first touched or the registry key will lack the product name.
        /// </summary>
        public static void Initialize(
                                    string ASoftRef,
                                    string AVersionFileName,
                                    string ASoftName,
                                    string ASoftSubTitle,
                                    string ASoftExeFileName,
                                    string ASoftDataBaseFileName,
                                    string ASoftLabel,
                                    string ASoftVersion,
                                    string ASoftPriceEuro,
                                    string ASoftPriceUSD,
                                    string ASoftPrixStr,
                                    TLicence ASoftLicence,
                                    string AWebSite,
                                    string AEmail)
        {
            SoftRef = ASoftRef;
            SoftName = ASoftName;
            SoftSubTitle = ASoftSubTitle;
            SoftExeFileName = ASoftExeFileName;
            SoftDataBaseFileName = ASoftDataBaseFileName;
            SoftLabel = ASoftLabel;
            SoftVersion_ = ASoftVersion;
            SoftPriceEuro = ASoftPriceEuro;
            SoftPriceUSD = ASoftPriceUSD;
            SoftPrixStr = ASoftPrixStr;
            SoftLicence = ASoftLicence;
            // Empty web site or email arguments leave the current values, the defaults above, in
            // place instead of clearing them.
            if (AWebSite != "") WebSite = AWebSite;
            if (AEmail != "") Email = AEmail;
            SoftDataDirName = ASoftName;
        }

        public static string GetTitle()
        {
            return GetTitle(false);
        }
        public static string GetTitle(bool aLongVersionString)
        {
            return GetTitle(aLongVersionString, true);
        }
        public static string GetTitle(bool aLongVersionString, bool aShowv)
        {
            return SoftName + " " + (aShowv ? "v" : "") + (aLongVersionString ? GetLongVersionString() : GetShortVersionString());
        }

        /// <summary>
        /// Parses the short version string as a decimal and returns -1 when
        /// CommonLib.Strings.IsNumeric rejects it.
        /// </summary>
        public static decimal GetVersion()
        {
            decimal lReturn = -1;
            string lString = GetShortVersionString();
            // Both '.' and ',' are swapped for the current culture's decimal separator, so
            // Convert.ToDecimal, which parses with the current culture, reads "1.23" as 1.23
            // whether that culture uses a dot or a comma.
            string lLocalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (CommonLib.Strings.IsNumeric(lString))
                lReturn = System.Convert.ToDecimal(lString.Replace(".", lLocalSeparator).Replace(",", lLocalSeparator));
            return lReturn;
        }

        public static int GetVersionToInt()
        {
            int lReturn = -1;
            // Strips the separators from the short version, so "1.23" becomes 123. When the file
            // version has fewer than four parts the short string is empty and Convert.ToInt32
            // throws FormatException.
            lReturn = System.Convert.ToInt32(GetShortVersionString().Replace(".", "").Replace(",", ""));
            return lReturn;
        }

        public static string GetShortVersionString()
        {
            string lReturn = string.Empty;
            // Reads the FileVersion resource of the file named by the first command-line argument,
            // which is the running program itself.
            string lVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Environment.GetCommandLineArgs()[0]).FileVersion;
            var lParts = lVersion.Split('.');
            if (lParts.Length > 3)
            {
                lReturn = (lParts.Length > 0 ? lParts[0] : "") + "." + (lParts.Length > 1 ? lParts[1] : "") + (lParts.Length > 2 ? lParts[2] : "");
            }
            return lReturn;
        }
        public static string GetLongVersionString()
        {
            string lReturn = string.Empty;
            string lVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Environment.GetCommandLineArgs()[0]).FileVersion;
            var lParts = lVersion.Split('.');
            lReturn = (lParts.Length > 0 ? lParts[0] : "") + "." + (lParts.Length > 1 ? lParts[1] : "") + (lParts.Length > 2 ? lParts[2] : "") + "." + (lParts.Length > 3 ? lParts[3] : "");
            return lReturn;
        }
        public static string GetCopyrightString()
        {
            // The year comes from the clock on each call, so the notice shows the current year
            // rather than a fixed one.
            return "© PeldeNex® Software, Copyright " + System.DateTime.Now.Year.ToString() + ".";
        }
        public static string GetPriceWithCurrencySymbol()
        {
            // Only the euro price is used; SoftPriceUSD and SoftPrixStr play no part in this
            // string.
            return SoftPriceEuro + " €";
        }
        public static bool IsFreeware()
        {
            return (SoftLicence == TLicence.Freeware);
        }
    }

    public class NoSupportVersion
    {
        public static void Get()
        {
            // Loads the stored value into AppData.NoSupportVersion, using 100 when nothing is
            // stored, which matches the field's own default.
            AppData.NoSupportVersion = RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\Properties","NoSupportVersion",100);
        }
        public static void Set(int _Value)
        {
            // Writes only to the registry; AppData.NoSupportVersion keeps its old value until Get
            // runs again.
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config\\Properties", "NoSupportVersion", _Value);
        }
    }

    public class Guid
    {
        public static string Value = "";

        /// <summary>
        /// Returns whether an identifier was already stored. On a fresh installation the first call
        /// creates and stores a new one and returns false; later calls read it back and return
        /// true. Either way Value holds the identifier afterwards.
        /// </summary>
        public static bool Exist()
        {
            bool lReturn = false;
            string lGuid = Get();
            if (lGuid == "")
            {
                Value = System.Guid.NewGuid().ToString();
                Set(Value);
            }
            else
            {
                lReturn = true;
                Value = lGuid;
            }
            return lReturn;
        }
        
        public static void Set(string _Value)
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\App", "guid", _Value);
        }
        public static string Get()
        {
            return RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\App", "guid","");
        }
    }

    public class DataBase
    {
        public static bool clem = false;
        public static bool DM = true;

        /// <summary>
        /// Seeds the data folder from shipped files when no database exists yet, and copies report
        /// templates on every call; it returns true on every path that does not throw.
        /// </summary>
        public static bool Prepare()
        {
            bool lReturn = true;
            #region Prepare database
                // Path.Backup creates the backup folder when it is missing, so its creation date
                // is always available here; "d" formats it as the current culture's short date.
                CommonLib.WinForm.Caption = System.IO.Directory.GetCreationTime(Path.Backup()).ToString("d");
                // Path.DataBase also creates the Images, Files, Pdf, Xml and engine subfolders, so
                // the copies below have existing targets.
                string lTargetDataBase = Path.DataBase() + Path.DataBaseSubDir() + SoftwareDesc.SoftDataBaseFileName;
                string lSourceDataBase = Path.Software() + "Ressources\\DB\\Data\\";
                string lLocalAppDataDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\VelviRel Software Development\\" + CommonLib.Strings.AccentReplace( SoftwareDesc.SoftDataDirName + "\\Data\\");
                // A database file found under the user's documents folder takes precedence over
                // the copy shipped with the program as the seed source, and its asset folders are
                // used with it.
                if (System.IO.File.Exists(lLocalAppDataDir + Path.DataBaseSubDir() + SoftwareDesc.SoftDataBaseFileName)) lSourceDataBase = lLocalAppDataDir;
                string lSourceDataBaseFile = lSourceDataBase + Path.DataBaseSubDir() + SoftwareDesc.SoftDataBaseFileName;
                // Seeding happens only when the target database is absent, so File.Copy with
                // overwrite false never meets an existing file here.
                if (!System.IO.File.Exists(lTargetDataBase))
                {
                    string lSourceFile = Path.Software() + "Ressources\\DB\\Data\\";
                    if (System.IO.File.Exists(lSourceDataBaseFile))
                    {
                        System.IO.File.Copy(lSourceDataBaseFile, lTargetDataBase, false);
                        // The asset folders are copied only together with a fresh database, each
                        // limited to its own file pattern.
                        if (System.IO.Directory.Exists(lSourceDataBase + "Images\\")) { CommonLib.Files.CopyAllFiles(lSourceDataBase + "Images\\", Path.DataBase() + "Images\\", "*.jpg", false); }
                        if (System.IO.Directory.Exists(lSourceDataBase + "Files\\")) CommonLib.Files.CopyAllFiles(lSourceDataBase + "Files\\", Path.DataBase() + "Files\\", "*.f", false);
                        if (System.IO.Directory.Exists(lSourceDataBase + "Pdf\\")) CommonLib.Files.CopyAllFiles(lSourceDataBase + "Pdf\\", Path.DataBase() + "Pdf\\", "*.zip", false);
                        if (System.IO.Directory.Exists(lSourceDataBase + "Xml\\")) CommonLib.Files.CopyAllFiles(lSourceDataBase + "Xml\\", Path.DataBase() + "Xml\\", "*.xml", false);
                    }
                }
                // Report templates are copied on every start-up call, not only on first setup.
                if (System.IO.Directory.Exists(Path.Software() + "Ressources\\Reports\\")) { CommonLib.Files.CopyAllFiles(Path.Software() + "Ressources\\Reports\\", Path.Reports(), "*.frx", false); }
            #endregion
            return lReturn;
        }

        /// <summary>
        /// Copies each data category from one data root to another, creating every destination
        /// folder even when its source folder is missing. Only files matching the category's
        /// pattern are copied.
        /// </summary>
        public static bool Copy(string aSourceDataDir, string aDestinationDataDir)
        {
            bool lReturn = false;
            try
            {
                // Copie de la dataBase
                string lSource = aSourceDataDir + "Data\\" + Path.DataBaseSubDir();
                string lDestination = aDestinationDataDir + "Data\\" + Path.DataBaseSubDir();
                CommonLib.Directories.CreateIfNotExist(lDestination);
                // DataBaseSubDir is "Access\\" only for .mdb files, so that case copies *.mdb; any
                // other value, "SQLite\\" or empty, copies *.db.
                if (System.IO.Directory.Exists(lSource)) CommonLib.Files.CopyAllFiles(lSource, lDestination, (Path.DataBaseSubDir() == "Access\\" ? "*.mdb" : "*.db"), false);
                // Xml
                string lSourceDir = aSourceDataDir + "Data\\Xml\\"; string lDestinationDir = aDestinationDataDir + "Data\\Xml\\";
                CommonLib.Directories.CreateIfNotExist(lDestinationDir);
                if (System.IO.Directory.Exists(lSourceDir)) CommonLib.Files.CopyAllFiles(lSourceDir, lDestinationDir, "*.xml", false);
                // Pdf
                string lSourceDirZip = aSourceDataDir + "Data\\Pdf\\"; string lDestinationDirZip = aDestinationDataDir + "Data\\Pdf\\";
                CommonLib.Directories.CreateIfNotExist(lDestinationDirZip);
                if (System.IO.Directory.Exists(lSourceDirZip)) CommonLib.Files.CopyAllFiles(lSourceDirZip, lDestinationDirZip, "*.zip", false);
                // Files
                string lSourceFilesDir = aSourceDataDir + "Data\\Files\\"; string lDestinationFilesDir = aDestinationDataDir + "Data\\Files\\";
                CommonLib.Directories.CreateIfNotExist(lDestinationFilesDir);
                if (System.IO.Directory.Exists(lSourceFilesDir)) CommonLib.Files.CopyAllFiles(lSourceFilesDir, lDestinationFilesDir, "*.f", false);
                // Images
                string lSourceImagesDir = aSourceDataDir + "Data\\Images\\"; string lDestinationImagesDir = aDestinationDataDir + "Data\\Images\\";
                CommonLib.Directories.CreateIfNotExist(lDestinationImagesDir);
                if (System.IO.Directory.Exists(lSourceImagesDir)) CommonLib.Files.CopyAllFiles(lSourceImagesDir, lDestinationImagesDir, "*.jpg", false);
                // Reports
                string lSourceReportsDir = aSourceDataDir + "Reports\\"; string lDestinationReportsDir = aDestinationDataDir + "Reports\\";
                CommonLib.Directories.CreateIfNotExist(lDestinationReportsDir);
                if (System.IO.Directory.Exists(lSourceReportsDir)) CommonLib.Files.CopyAllFiles(lSourceReportsDir, lDestinationReportsDir, "*.frx", false);
                // Historique de mises à jour
                string lSourceUpdateDir = aSourceDataDir + "Update\\"; string lDestinationUpdateDir = aDestinationDataDir + "Update\\";
                CommonLib.Directories.CreateIfNotExist(lDestinationUpdateDir);
                if (System.IO.Directory.Exists(lSourceUpdateDir)) CommonLib.Files.CopyAllFiles(lSourceUpdateDir, lDestinationUpdateDir, "*.log", false);
            }
            finally { lReturn = true; }
            // The finally block sets true, so the method returns true whenever it returns at all;
            // an exception from a copy still reaches the caller, with the earlier categories
            // already copied.
            return lReturn;
        }
    }
    /// <summary>
    /// Runtime state of the running application plus the registry-backed settings that decide where
    /// its data lives.
    /// </summary>
    public class AppData
    {
        public static bool bart = false;
        public static bool CloseBart = true;
        /// <summary>
        /// Replaced by the stored value when NoSupportVersion.Get runs.
        /// </summary>
        public static int NoSupportVersion = 100;
        public static int Click = 0;
        public static int ClickL = 5;
        public static int Id_File = -1;
        public static int Id_User = -1;
        /// <summary>
        /// Current data location; Path.Data may switch it to Root at run time when the chosen
        /// folder cannot be created or lies under Program Files (x86).
        /// </summary>
        public static Path.DataLocationDir DataLocationDir = Path.DataLocationDir.Application;
        /// <summary>
        /// Base folder used only when DataLocationDir is Directory; the product folder name is
        /// appended to it.
        /// </summary>
        public static string DataDirectory = "";
        /// <summary>
        /// Root registry key for every setting in this file. It is computed once from SoftName when
        /// AppData's statics are initialized; later changes to SoftName do not update it.
        /// </summary>
        public static string SoftwareRegKey = "VelviRel Software Development\\" + SoftwareDesc.SoftName;

        /// <summary>
        /// Copies a whole data root. DataBase.Copy runs first for the data, report and update
        /// categories; Backup, Reports and Update are then copied again with every file (*.*), and
        /// finally the ProductKey file.
        /// </summary>
        public static bool Copy(string _SourceAppDataDir, string _DestinationAppDataDir)
        {
            bool lReturn = false;
            try
            {
                DataBase.Copy(_SourceAppDataDir, _DestinationAppDataDir);
                // Backup
                string lSourceBackupDir = _SourceAppDataDir + "Backup\\"; string lDestinationBackupDir = _DestinationAppDataDir + "Backup\\";
                CommonLib.Directories.CreateIfNotExist(lDestinationBackupDir);
                if (System.IO.Directory.Exists(lSourceBackupDir)) CommonLib.Files.CopyAllFiles(lSourceBackupDir, lDestinationBackupDir, "*.*", false);
                // Reports
                string lSourceReportsDir = _SourceAppDataDir + "Reports\\"; string lDestinationReportsDir = _DestinationAppDataDir + "Reports\\";
                CommonLib.Directories.CreateIfNotExist(lDestinationReportsDir);
                if (System.IO.Directory.Exists(lSourceReportsDir)) CommonLib.Files.CopyAllFiles(lSourceReportsDir, lDestinationReportsDir, "*.*", false);
                // Update
                string lSourceUpdateDir = _SourceAppDataDir + "Update\\"; string lDestinationUpdateDir = _DestinationAppDataDir + "Update\\";
                CommonLib.Directories.CreateIfNotExist(lDestinationUpdateDir);
                if (System.IO.Directory.Exists(lSourceUpdateDir)) CommonLib.Files.CopyAllFiles(lSourceUpdateDir, lDestinationUpdateDir, "*.*", false);
                // ProductKey
                if (System.IO.File.Exists(_SourceAppDataDir + "ProductKey")) System.IO.File.Copy(_SourceAppDataDir + "ProductKey", _DestinationAppDataDir + "ProductKey", true);
            }
            finally { lReturn = true; }
            // Same return rule as DataBase.Copy: true on any normal return, while exceptions pass
            // to the caller.
            return lReturn;
        }

        /// <summary>
        /// Registry storage of the data location. Each overload given an empty key uses
        /// AppData.SoftwareRegKey; a non-empty key reads or writes under that key instead.
        /// </summary>
        public class Location
        {
            public static Path.DataLocationDir GetDataLoc()
            {
                return GetDataLoc("");
            }
            public static Path.DataLocationDir GetDataLoc(string _SoftwareRegKey)
            {
                // When nothing is stored, the location already set is kept (Root, or the one the
                // DataDir.ini file gives). The stored integer is cast straight to the enum, so the
                // order of the enum members must not change.
                Path.DataLocationDir lReturn = (Path.DataLocationDir)RegistryLib.Value.Read((_SoftwareRegKey != "" ? _SoftwareRegKey : AppData.SoftwareRegKey) + "\\Data", "DataLoc", System.Convert.ToInt32(AppData.DataLocationDir));
                // A stored Directory choice with no stored folder (empty or blank) is downgraded
                // to Root, so Directory is returned only when a folder name is stored with it.
                if (lReturn == Path.DataLocationDir.Directory)
                {
                    if (GetDataDir(_SoftwareRegKey).Trim() == "")
                    {
                        lReturn = Path.DataLocationDir.Root;
                    }
                }
                return lReturn;
            }
            public static void SetDataLoc(Path.DataLocationDir _DataLoc)
            {
                SetDataLoc(_DataLoc,"");
            }
            public static void SetDataLoc(Path.DataLocationDir _DataLoc,string _SoftwareRegKey)
            {
                // Stored as the enum's integer value, for example Root as 3, which GetDataLoc
                // casts back.
                RegistryLib.Value.Write((_SoftwareRegKey != "" ? _SoftwareRegKey : AppData.SoftwareRegKey) + "\\Data", "DataLoc", System.Convert.ToInt32(_DataLoc));
            }
            public static string GetDataDir()
            {
                return GetDataDir("");
            }
            public static string GetDataDir(string _SoftwareRegKey)
            {
                // Returns an empty string when no folder has been stored.
                return RegistryLib.Value.Read((_SoftwareRegKey != "" ? _SoftwareRegKey : AppData.SoftwareRegKey) + "\\Data", "DataDir", "");
            }
            public static void SetDataDir(string _DataDir)
            {
                SetDataDir(_DataDir,"");
            }
            public static void SetDataDir(string _DataDir, string _SoftwareRegKey)
            {
                RegistryLib.Value.Write((_SoftwareRegKey != "" ? _SoftwareRegKey : AppData.SoftwareRegKey) + "\\Data", "DataDir", _DataDir);
            }
            /// <summary>
            /// ReIndex flag, false when absent; unlike the location methods, these two always use
            /// AppData.SoftwareRegKey.
            /// </summary>
            public static bool GetDataReIndex()
            {
                return RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Data", "ReIndex", false);
            }
            public static void SetDataDirReIndex(bool aValue)
            {
                RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Data", "ReIndex", aValue);
            }
        }
    }
    public class Path
    {
        /// <summary>
        /// Integer values are None 0, Application 1, Documents 2, Root 3 and Directory 4. Data
        /// picks a base folder per value, and None matches no branch there, so it keeps the
        /// executable folder.
        /// </summary>
        public enum DataLocationDir { None, Application, Documents, Root, Directory };
        /// <summary>
        /// Shared parent folder created under Documents or the root drive; each product gets its
        /// own subfolder below it.
        /// </summary>
        public static string DataSubDirName = "Données VelviRel Software Development";

        public static string VelviRelTempDir()
        {
            // System temp folder with a fixed subfolder appended, created on each call when
            // missing.
            string lReturn = System.IO.Path.GetTempPath() + "VelviRelTempDir\\";
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string Software()
        {
            string lReturn = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            if (Misc.IsDevSession())
            {
                // In a development session the build output part of the path is cut off so
                // resources resolve against the project folder: "...\\App\\bin\\x86\\Debug"
                // becomes "...\\App".
                lReturn = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath).Replace("\\bin\\Debug", "").Replace("\\bin\\x86\\Debug", "").Replace("\\bin\\x86\\Release", "");
            }
            // Ends with a backslash because callers append subfolder names directly.
            return lReturn + "\\";
        }
        public static string Data()
        {
            return Data(AppData.DataLocationDir,AppData.DataDirectory,true);
        }
        public static string Data(bool aCreateIfNotExist)
        {
            return Data(AppData.DataLocationDir, AppData.DataDirectory, aCreateIfNotExist);
        }
        /// <summary>
        /// Resolves the data root for a location. aCreateIfNotExist controls whether folders and
        /// notice files are created; with false only the path is computed, except in a development
        /// session, where a notice file is written regardless.
        /// </summary>
        public static string Data(DataLocationDir aDataLoc, string aDataDir, bool aCreateIfNotExist)
        {
            string lReturn = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            if (Misc.IsDevSession())
            {
                // A development session ignores aDataLoc and keeps its data beside the project.
                lReturn = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath).Replace("\\bin\\Debug", "").Replace("\\bin\\x86\\Debug", "").Replace("\\bin\\x86\\Release", "")+"\\";
                // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                Misc.CreateWarnningTextFile(lReturn,"");
            }
            else if (aDataLoc == DataLocationDir.Application)
            {
                lReturn = Software();
            }
            else if (aDataLoc == DataLocationDir.Documents)
            {
                // Two levels are created: the shared parent folder, whose notice names no product,
                // and then the product folder, whose notice names SoftName.
                lReturn = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + DataSubDirName + "\\";
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(lReturn);
                    // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                    Misc.CreateWarnningTextFile(lReturn,"");
                }
                lReturn = lReturn + CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + "\\");
                if (aCreateIfNotExist) 
                { 
                    CommonLib.Directories.CreateIfNotExist(lReturn);
                    // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                    Misc.CreateWarnningTextFile(lReturn,SoftwareDesc.SoftName);
                }
            }
            else if (aDataLoc == DataLocationDir.Root)
            {
                // Same two-level layout as Documents, based on the drive that
                // CommonLib.Disk.GetRootDrive returns.
                lReturn = CommonLib.Disk.GetRootDrive() + DataSubDirName + "\\";
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(lReturn);
                    // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                    Misc.CreateWarnningTextFile(lReturn,"");
                }
                lReturn = lReturn + CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + "\\");
                if (aCreateIfNotExist) 
                { 
                    CommonLib.Directories.CreateIfNotExist(lReturn);
                    // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                    Misc.CreateWarnningTextFile(lReturn,SoftwareDesc.SoftName);
                }
            }
            else if (aDataLoc == DataLocationDir.Directory)
            {
                lReturn = aDataDir;
                // aDataDir gets a trailing backslash before the product folder is appended:
                // "E:\\Shared" becomes "E:\\Shared\\" followed by the product folder.
                if (lReturn[lReturn.Length - 1].ToString() != "\\") lReturn += "\\";
                lReturn += CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + "\\");
                if (aCreateIfNotExist) 
                {
                    bool lSuccess = CommonLib.Directories.CreateIfNotExist(lReturn);
                    // Checked only when creation is requested; with aCreateIfNotExist false, an
                    // unreachable folder is returned as it is.
                    if (!lSuccess)
                    {
                        string lLastDataDir = lReturn;
                        // The switch to Root is made both in memory and in the registry, so later
                        // calls and later runs also use the root drive; the user is then told
                        // where the data now goes.
                        AppData.DataLocationDir = DataLocationDir.Root;
                        AppData.Location.SetDataLoc(DataLocationDir.Root);
                        lReturn = CommonLib.Disk.GetRootDrive() + DataSubDirName + "\\";
                        if (aCreateIfNotExist)
                        {
                            CommonLib.Directories.CreateIfNotExist(lReturn);
                            // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                            Misc.CreateWarnningTextFile(lReturn,"");
                        }
                        lReturn = lReturn + CommonLib.Strings.AccentReplace( SoftwareDesc.SoftDataDirName + "\\");
                        if (aCreateIfNotExist)
                        {
                            CommonLib.Directories.CreateIfNotExist(lReturn);
                            // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                            Misc.CreateWarnningTextFile(lReturn,SoftwareDesc.SoftName);
                        }
                        // Affichage d'un message d'erreur informant l'utilisateur de ce qu'il se passe
                        Form lMyForm = new Form();
                        // A topmost owner form keeps the warning in front of other windows.
                        lMyForm.TopMost = true;
                        MessageBox.Show(lMyForm, "Le répertoire " + lLastDataDir + " n'est pas accessible : \r\n\r\n- Le répertoire a peut-être été supprimé ou déplacé\r\n- Vous ne possèdez peut-être pas les droits vous permettant d'accèder au répertoire\r\n\r\nVos données seront stockées dans le répertoire : " + lReturn, "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else Misc.CreateWarnningTextFile(lReturn, SoftwareDesc.SoftName);
                }
            }
            // Si le répertoire Data est dans Program Files (x86) --> Migration sur l'autre emplacement
            if (lReturn.IndexOf("\\Program Files (x86)\\") != -1)
            {
                // Any result under Program Files (x86), such as the Application location of a
                // program installed there, is moved to the Root layout. Only
                // AppData.DataLocationDir changes here; the registry keeps its stored value.
                AppData.DataLocationDir = DataLocationDir.Root;
                lReturn = CommonLib.Disk.GetRootDrive() + DataSubDirName + "\\";
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(lReturn);
                    // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                    Misc.CreateWarnningTextFile(lReturn, "");
                }
                lReturn = lReturn + CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + "\\");
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(lReturn);
                    // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                    Misc.CreateWarnningTextFile(lReturn, SoftwareDesc.SoftName);
                }
            }
            // Adds the missing trailing backslash in cases such as None, which keeps the bare
            // executable folder.
            if (lReturn[lReturn.Length - 1].ToString() != "\\")
            {
                lReturn = lReturn + "\\";
            }
            return lReturn;
        }
        public static string LocalData()
        {
            string lReturn = Data();
            // Data runs first, so an unreachable Directory folder has already fallen back to Root
            // and this branch is skipped. For a working Directory location, local files go to the
            // Documents layout instead of the chosen folder.
            if (AppData.DataLocationDir == DataLocationDir.Directory)
            {
                lReturn = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + DataSubDirName + "\\";
                CommonLib.Directories.CreateIfNotExist(lReturn);
                    // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                    Misc.CreateWarnningTextFile(lReturn,"");
                lReturn = lReturn + CommonLib.Strings.AccentReplace( SoftwareDesc.SoftDataDirName + "\\");
                    CommonLib.Directories.CreateIfNotExist(lReturn);
                    // Création d'un fichier texte explicatif dans le répertoire ou se trouvent les données
                    Misc.CreateWarnningTextFile(lReturn, SoftwareDesc.SoftName);
            }
            return lReturn;
        }
        public static string DataBase()
        {
            return DataBase(AppData.DataLocationDir,AppData.DataDirectory);
        }
        public static string DataBase(DataLocationDir aDataLoc, string aDataDir)
        {
            // Always requests folder creation, then makes sure the asset subfolders and the engine
            // subfolder exist; with an empty DataBaseSubDir the last call targets Data itself.
            string lReturn = Data(aDataLoc,aDataDir,true) + "Data\\";
            CommonLib.Directories.CreateIfNotExist(lReturn);
            CommonLib.Directories.CreateIfNotExist(lReturn + "Images");
            CommonLib.Directories.CreateIfNotExist(lReturn + "Files");
            CommonLib.Directories.CreateIfNotExist(lReturn + "Pdf");
            CommonLib.Directories.CreateIfNotExist(lReturn + "Xml");
            CommonLib.Directories.CreateIfNotExist(lReturn + DataBaseSubDir());
            return lReturn;
        }
        public static string DataBaseSubDir()
        {
            string lReturn = string.Empty;
            // Case-insensitive substring test: "Base.mdb" gives "Access\\", "Base.db" gives
            // "SQLite\\", and any other name gives an empty string, so that database sits directly
            // in Data.
            if (SoftwareDesc.SoftDataBaseFileName.ToUpper().IndexOf(".MDB") > -1) lReturn = "Access\\";
            else if (SoftwareDesc.SoftDataBaseFileName.ToUpper().IndexOf(".DB") > -1) lReturn = "SQLite\\";

            return lReturn;
        }
        public static string Backup()
        {
            // The default Backup folder under the data root is created every time, even when a
            // custom folder is used.
            string lReturn = Data() + "Backup\\";
            CommonLib.Directories.CreateIfNotExist(lReturn);
            // A registry path that exists as a folder replaces the default. An empty or vanished
            // path makes Directory.Exists false, so the default is used.
            if (System.IO.Directory.Exists(Registry.Backup.Get())) lReturn = Registry.Backup.Get();
            lReturn = CommonLib.Directories.AddAntiSlashAtEndPath(lReturn);
            return lReturn;
        }
        public static string Update()
        {
            string lReturn = Software() + "Update\\";
            if (Misc.IsDevSession())
            {
                // In development the project's Update folder is used only if it holds
                // dbUpdateScript, and Project\\Update otherwise; neither folder is created here.
                if (System.IO.File.Exists(Software() + "Update\\dbUpdateScript")) lReturn = Software() + "Update\\"; else lReturn = Software() + "Project\\Update\\";
            }
            return lReturn;
        }
        public static string Export()
        {
            string lReturn = Data() + "Export\\";
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string DataModel()
        {
            string lReturn = Software() + "Ressources\\DataModel\\";
            if (Misc.IsDevSession())
            {
                // Development sessions read the data model from the project tree instead of the
                // shipped resources.
                lReturn = Software() + "Project\\DataModel\\";
            }
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string Xml()
        {
            string lReturn = Software() + "Ressources\\Xml\\";
            if (Misc.IsDevSession())
            {
                // Development sessions prefer an Xml folder beside the project and fall back to
                // Project\\Xml.
                if (System.IO.Directory.Exists(Software() + "Xml\\")) lReturn = Software() + "Xml\\"; else lReturn = Software() + "Project\\Xml\\";
            }
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string Rtf()
        {
            string lReturn = Software() + "Ressources\\Rtf\\";
            if (Misc.IsDevSession())
            {
                if (System.IO.Directory.Exists(Software() + "Rtf\\")) lReturn = Software() + "Rtf\\"; else lReturn = Software() + "Project\\Rtf\\";
            }
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string DataDefault()
        {
            string lReturn = Software() + "DataDefault\\";
            // Installed copies use Ressources\\DataDefault when it exists; otherwise, and always
            // in development, the DataDefault folder beside the program is used and created if
            // missing.
            if (!Misc.IsDevSession() && System.IO.Directory.Exists(Software() + "Ressources\\DataDefault\\"))
            {
                lReturn = Software() + "Ressources\\DataDefault\\";
            }
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string Resources()
        {
            string lReturn = Software();
            // Falls back to the program folder itself when there is no Ressources folder or in
            // development.
            if (!Misc.IsDevSession() && System.IO.Directory.Exists(Software() + "Ressources\\"))
            {
                lReturn = Software() + "Ressources\\";
            }
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string ReportsResources()
        {
            string lReturn = Software() + "Ressources\\Reports\\";
            if (Misc.IsDevSession())
            {
                // Unlike Reports, this points at the shipped templates and creates nothing.
                if (System.IO.Directory.Exists(Software() + "Reports\\")) lReturn = Software() + "Reports\\"; else lReturn = Software() + "Project\\Reports\\";
            }
            return lReturn;
        }
        public static string SoundsResources()
        {
            string lReturn = Software() + "Sound\\";
            if (!Misc.IsDevSession() && System.IO.Directory.Exists(Software() + "Ressources\\Sound\\"))
            {
                lReturn = Software() + "Ressources\\Sound\\";
            }
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string ImagesResources()
        {
            // Development sessions, and installs that lack Ressources\\Image, use this fixed
            // absolute folder, which is created if missing.
            string lReturn = "D:\\PROJECTS\\Common\\Install\\Images\\";
            if (!Misc.IsDevSession() && System.IO.Directory.Exists(Software() + "Ressources\\Image\\"))
            {
                lReturn = Software() + "Ressources\\Image\\";
            }
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string ImagesSkinsResources()
        {
            return ImagesResources() + "Skins\\";
        }
        public static string Reports()
        {
            string lReturn = Data() + "Reports\\";
            if (Misc.IsDevSession())
            {
                // Installs keep reports under the data root, where DataBase.Prepare copies the
                // shipped *.frx templates; development sessions use the project's own report
                // folder.
                if (System.IO.Directory.Exists(Software() + "Reports\\")) lReturn = Software() + "Reports\\"; else lReturn = Software() + "Project\\Reports\\";
            }
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static string Charts()
        {
            string lReturn = Software() + "Charts\\";
            CommonLib.Directories.CreateIfNotExist(lReturn);
            return lReturn;
        }
        public static DataLocationDir GetDataLocationDirFromIniFile(DataLocationDir ADefault)
        {
            DataLocationDir lReturn = ADefault;
            string lFileName = Software() + "DataDir.ini";
            if (System.IO.File.Exists(lFileName))
            {
                CommonLib.StringsList lStrList = new CommonLib.StringsList(lFileName);
                string lStrDataLocationDir = lStrList.GetValue("DataLocationDir");
                // Only Application, Documents and Root are recognized, compared case-sensitively;
                // Directory, an unknown value or a missing file keeps ADefault.
                switch (lStrDataLocationDir)
                {
                    case "Application": lReturn = DataLocationDir.Application; break;
                    case "Documents": lReturn = DataLocationDir.Documents; break;
                    case "Root": lReturn = DataLocationDir.Root; break;
                }
                lStrList.Dispose();
            }
            return lReturn;
        }

        public class Registry
        {
            public class Backup
            {
                public static string Get()
                {
                    // Empty string when no custom backup folder is set, which Path.Backup treats
                    // as absent.
                    return RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Data\\Backup","Path","");
                }
                public static void Set(string _Path)
                {
                    RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Data\\Backup", "Path", _Path);
                }
            }
        }
    }
    public class Misc
    {
        public static void MyDebug(string _Text)
        {
            // Debug output is written only in development sessions, with a timestamp prefix.
            if (IsDevSession())
            {
                System.Diagnostics.Debug.WriteLine("###############[MYDEBUG:" + System.DateTime.Now.ToString() + "] => " + _Text);
            }
        }
        public static bool IsDevSession()
        {
            // Detection rests on the executable's path alone: a program started from bin\\Debug,
            // bin\\x86\\Debug or bin\\x86\\Release counts as a development session wherever it
            // lives.
            if (System.Windows.Forms.Application.ExecutablePath.IndexOf("\\bin\\Debug") != -1 || System.Windows.Forms.Application.ExecutablePath.IndexOf("\\bin\\x86\\Debug") != -1 || System.Windows.Forms.Application.ExecutablePath.IndexOf("\\bin\\x86\\Release") != -1)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Writes a three-line notice file asking users not to delete the folder. An empty
        /// _SoftName gives the wording for the shared parent folder, and a name gives the wording
        /// for one product's folder. _Path must end with a backslash because the file name is
        /// appended directly.
        /// </summary>
        public static void CreateWarnningTextFile(string _Path,string _SoftName)
        {
            CommonLib.StringsList lTxt = new CommonLib.StringsList();
            lTxt.Lines.Add("ATTENTION : NE SUPPRIMEZ PAS CE REPERTOIRE");
            string lReportText = "Ce répertoire contient les données ";
            if (_SoftName == string.Empty) lReportText += "des logiciels édités";
            else lReportText += "du logiciel " + _SoftName + " édité";
            lReportText += " par PeldeNex Software";
            lTxt.Lines.Add(lReportText);
            lTxt.Lines.Add("Site web : www.softwarepublisher.example");
            try
            {
                // An existing notice is never rewritten, and any exception while saving is
                // swallowed, so path resolution continues where the file cannot be written.
                if (!System.IO.File.Exists(_Path + "Avertissement.txt")) lTxt.SaveToFile(_Path + "Avertissement.txt");
            }
            catch (System.Exception) { }
            lTxt.Dispose();
        }
    }

    public class Version
    {
        public static int Get()
        {
            // Returns -1 when no version has been stored yet.
            return RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config", "Version", -1);
        }
        public static void Set()
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config", "Version", SoftwareDesc.GetVersionToInt());
        }
    }
}
