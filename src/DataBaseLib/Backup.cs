/*
 * Saves and restores the application's data files as compressed .bkp archives, and keeps a history
 * of these operations in an XML file. BackupExe collects the database, PDF, image and .f files
 * through GetDataFiles, copies them flat into a Temp folder under the backup path, and compresses
 * that folder. RestoreExe first copies the current files into a Backup subfolder, then unpacks the
 * chosen archive into the same Temp folder. If the archive holds the expected database file, it
 * copies each file back to the data subfolder that matches its extension. For SQLite, the shared
 * DB.Connection is closed before files are touched and reopened in a finally block. Each
 * successful save or restore adds a row through Table.Xml.Add.
 */
using System;
using System.IO;
using AppLib;
using CommonLib;
using CompressLib;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Xml;

using CommonForm;
using Application = System.Windows.Forms.Application;
using Dialog = CommonLib.Dialog;

namespace DataBaseLib {

  public class Backup {

    /// <summary>
    /// Kind of operation written to the history file; Add maps each value to its French
    /// description.
    /// </summary>
    public enum Type {
      Save,
      Restore,
      Compact
    }; // End Type


    public class Update {

      /// <summary>
      /// Saves without the file dialog and without the progress form, to a timestamped file in the
      /// Update subfolder of the backup path.
      /// </summary>
      public static bool Execute() {

        string TmpFolder=Location.DataBackupPath()+"Update\\";

        Directories.CreateIfNotExist(TmpFolder);

        // Builds the name from the software name with accents replaced, uppercased and spaces
        // turned into underscores, so "Ma Base" gives "MA_BASE_BACKUP_". The short date and long
        // time follow, with the culture's date and time separators (such as '/' and ':') replaced
        // by '_' so the name holds no characters that are illegal in a path.
        TmpFolder=TmpFolder+Strings.AccentReplace(SoftwareDesc.SoftName).ToUpper().Replace(" ", "_")+"_BACKUP_"+DateTime.Now.ToString("d").Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, "_")+"_"+DateTime.Now.ToString("T").Replace(DateTimeFormatInfo.CurrentInfo.TimeSeparator, "_")+".bkp";

        // With false, true the dialog is never shown, but its FileName still carries this path
        // into compression and the history entry.
        return Backup.BackupExe(TmpFolder, false, true);

      }

    } // End Update


    /// <summary>
    /// The backup folder setting is stored as the Path value under the Data\Backup subkey of the
    /// application's registry key.
    /// </summary>
    public class Path {

      /// <summary>
      /// Lecture du chemin des sauvegardes dans la base de registre
      /// </summary>
      /// <returns>Chemin des sauvegardes</returns>
      public static string Get() {

        return RegistryLib.Value.Read(AppData.SoftwareRegKey+"\\Data\\Backup", "Path", "");
  		} // End Get



      /// <summary>
      /// Ecriture du chemin des sauvegardes dans la base de registre
      /// </summary>
      /// <param name="_Path">Chemin des sauvegardes</param>
      public static void Set(string _Path) {

        RegistryLib.Value.Write(AppData.SoftwareRegKey+"\\Data\\Backup", "Path", _Path);

      } // End Set

    } // End Path


    public class Table {

      /// <summary>
      /// History of backup operations, kept as a DataSet XML file with an inline schema so that
      /// ReadXml rebuilds the XMLTABLE columns and primary key.
      /// </summary>
      public class Xml {

        /// <summary>
        /// Recreates the file when it is missing or lacks the XmlDataSet root element, so Add
        /// always finds a table to read; recreating it discards any earlier rows.
        /// </summary>
        public static void Check() {

          if(!File.Exists(FileName())) CreateFile();
          if(Strings.LoadFromFile(FileName()).IndexOf("<XmlDataSet>")==-1) CreateFile();

        } // End Check


        public static string FileName() {

          return Location.DataXmlPath()+"Backup.xml";

        } // End FileName



        public static void CreateFile() {

          // The schema defines one XMLTABLE table with an auto-increment long Id as primary key,
          // plus DateTime, Description and Path. Because of it, ReadXml creates Tables[0] even
          // when the file holds no rows yet.
          string MyXmlFile="<XmlDataSet>"+
            "<xs:schema id='XmlDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>"+
            "  <xs:element name='XmlDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>"+
            "    <xs:complexType>"+
            "      <xs:choice minOccurs='0' maxOccurs='unbounded'>"+
            "        <xs:element name='XMLTABLE'>"+
            "          <xs:complexType>"+
            "            <xs:sequence>"+
            "              <xs:element name='Id' msdata:AutoIncrement='true' msdata:AutoIncrementSeed='1' type='xs:long' />"+
            "              <xs:element name='DateTime' type='xs:dateTime' minOccurs='0' />"+
            "              <xs:element name='Description' type='xs:string' minOccurs='0' />"+
            "              <xs:element name='Path' type='xs:string' minOccurs='0' />"+
            "            </xs:sequence>"+
            "          </xs:complexType>"+
            "        </xs:element>"+
            "      </xs:choice>"+
            "    </xs:complexType>"+
            "    <xs:unique name='pk1' msdata:PrimaryKey='true'>"+
            "      <xs:selector xpath='.//XMLTABLE' />"+
            "      <xs:field xpath='Id' />"+
            "    </xs:unique>"+
            "  </xs:element>"+
            "</xs:schema>"+
            "</XmlDataSet>";

          File.WriteAllText(FileName(), MyXmlFile, System.Text.Encoding.UTF8);

        } // End CreateFile



        /// <summary>
        /// Appends one history row and rewrites the whole file. It returns true in every case that
        /// completes, and any exception from reading or writing the file goes to the caller.
        /// </summary>
        public static bool Add(DateTime _DateTime, Type _Type, string _Path) {

          bool RetVal=true;

          string MyDescription="";

          // A value outside the three members leaves the description empty.
          switch(_Type) {
            case Type.Save:
              MyDescription="Sauvegarde de la base de données";
              break;
            case Type.Restore:
              MyDescription="Restauration de la base de données";
              break;
            case Type.Compact:
              MyDescription="Compactage de la base de données";
              break;
          }

          // Check must run first so that ReadXml finds a file that carries the schema.
          Check();

          DataSet MyDataSet=new DataSet();
          MyDataSet.ReadXml(FileName());

          // With seed 1 and step 1, the new row receives an Id one above the highest Id already
          // loaded: rows 1 to 4 give 5, and an empty table gives 1.
          MyDataSet.Tables[0].Columns["Id"].AutoIncrementSeed=1;
          MyDataSet.Tables[0].Columns["Id"].AutoIncrementStep=1;

          // Sorting the default view does not reorder Rows, so rows are written back in insertion
          // order.
          MyDataSet.Tables[0].DefaultView.Sort="DateTime";

          DataRow MyDataRow=MyDataSet.Tables[0].NewRow();
          MyDataSet.Tables[0].Rows.Add(MyDataRow);

          // Rows.Add appends, so the new row is the last one.
          int RowIdx=MyDataSet.Tables[0].Rows.Count-1;

          // Stores the absolute value of the generated Id; with the seed and step above it is
          // already positive, so 5 stays 5.
          MyDataSet.Tables[0].Rows[RowIdx]["Id"]=Math.Abs(Convert.ToInt32(MyDataSet.Tables[0].Rows[RowIdx]["Id"]));
          MyDataSet.Tables[0].Rows[RowIdx]["DateTime"]=_DateTime;
          MyDataSet.Tables[0].Rows[RowIdx]["Description"]=MyDescription;
          MyDataSet.Tables[0].Rows[RowIdx]["Path"]=_Path;

      		// The names are set again before writing so the root stays XmlDataSet, which Check
      		// looks for, and the rows stay XMLTABLE, as the schema declares.
      		MyDataSet.DataSetName="XmlDataSet";
          MyDataSet.Tables[0].TableName="XMLTABLE";

          // Sauvegarde
          System.IO.MemoryStream stream=new System.IO.MemoryStream();
          // WriteSchema embeds the schema again, so the next ReadXml recreates the same columns
          // and key.
          MyDataSet.WriteXml(new XmlTextWriter(stream, System.Text.Encoding.UTF8), XmlWriteMode.WriteSchema);

          // Converting XML To string
          stream.Position=0;
          // The stream was rewound just before this, so ReadToEnd returns the whole document
          // instead of nothing.
          string sr=new StreamReader(stream).ReadToEnd();
          stream.Dispose();


          // Overwrites the history file with the full document: the old rows plus the new one.
          File.WriteAllText(FileName(), sr, System.Text.Encoding.UTF8);

          MyDataSet.Dispose();

          return RetVal;

        } // End Add

      } // End Xml

    } // End Table


    /// <summary>
    /// Obtenir les fichiers contenant les données de l'application
    /// </summary>
    /// <returns>Tableau com contenant les noms des fichiers</returns>
    public static string[] GetDataFiles(string ADir, bool ASubDir) {

      // Collects full paths in this order: database files, then .zip, .pdf, .jpg and .f files,
      // each search covering the top folder only. With ASubDir true, each group comes from its own
      // subfolder of ADir (Access or SQLite, Pdf, Images, Files); otherwise all come from ADir
      // itself. ADir is joined by plain concatenation, so it must end with a backslash.
      StringCollection MyArray=new StringCollection();

  		// Les fichiers de données
			string MyPath=ADir;
      string MySubDir="";
      string MyEXT="";

      // Only OleDb (Access, *.mdb) and SQLite (SQLite, *.db) are mapped; any other type leaves
      // both strings empty.
      switch(DB.DataBaseType) {
        case TDataBaseType.dbt_OleDb:
          MySubDir="Access\\";
          MyEXT="*.mdb";
          break;
        case TDataBaseType.dbt_Sqlite:
          MySubDir="SQLite\\";
          MyEXT="*.db";
          break;
      }


			if(ASubDir) {
  			MyPath=MyPath+MySubDir;
  		}

			// Recherche tout fichier ".db" dans le répertoire
			string[] MyDataFiles=System.IO.Directory.GetFiles(MyPath, MyEXT, System.IO.SearchOption.TopDirectoryOnly);
			if(MyDataFiles!=null) {
			  // The test looks at the file name only: "a b.db" is skipped, while "ab.db" is kept.
			  foreach(string MyFile in MyDataFiles) {
  				// On ne copie pas les fichiers temporaire créés lors de la restauration
			    if(System.IO.Path.GetFileName(MyFile).IndexOf(' ')==-1) MyArray.Add(MyFile);
				}
			}

  		// Les fichiers pdf
			MyPath=ADir;
			// The .zip and .pdf files share the Pdf folder; GED stores documents there as
			// "<Id>.pdf" and "pdf<Id>.zip".
			if(ASubDir) {
  			MyPath=MyPath+"Pdf\\";
  		}

			// Recherche tout fichier ".zip" dans le répertoire
			string[] MyDataFilesZIP=System.IO.Directory.GetFiles(MyPath, "*.zip", System.IO.SearchOption.TopDirectoryOnly);
			if(MyDataFilesZIP!=null) {
				foreach(string MyFile in MyDataFilesZIP) {
          MyArray.Add(MyFile);
				}
			}

			// Recherche tout fichier ".pdf" dans le répertoire
			string[] MyDataFilesPDF=System.IO.Directory.GetFiles(MyPath, "*.pdf", System.IO.SearchOption.TopDirectoryOnly);
			if(MyDataFilesPDF!=null) {
				foreach(string MyFile in MyDataFilesPDF) {
          MyArray.Add(MyFile);
				}
			}


  		// Les fichiers images
			MyPath=ADir;
			if(ASubDir) {
  			// GED.Delete names image documents "Doc<Id>.jpg" in this folder.
  			MyPath=MyPath+"Images\\";
  		}

			// Recherche tout fichier ".jpg" dans le répertoire
			string[] MyDataFilesJPG=System.IO.Directory.GetFiles(MyPath, "*.jpg", System.IO.SearchOption.TopDirectoryOnly);
			if(MyDataFilesJPG!=null) {
				foreach(string MyFile in MyDataFilesJPG) {
          MyArray.Add(MyFile);
				}
			}


  		// Copie des autres fichiers de données à sauvegarder
			MyPath=ADir;
			if(ASubDir) {
  			// GED.Delete names other documents "file<Id>.f" in this folder.
  			MyPath=MyPath+"Files\\";
  		}

			// Recherche tout fichier ".f" dans le répertoire des fichiers
			string[] MyDataFilesF=System.IO.Directory.GetFiles(MyPath, "*.f", System.IO.SearchOption.TopDirectoryOnly);
			if(MyDataFilesF!=null) {
				foreach(string MyFile in MyDataFilesF) {
			    MyArray.Add(MyFile);
				}
			}

      string[] retValue=new string[MyArray.Count];
      MyArray.CopyTo(retValue, 0);

      return retValue;

        } // End GetDataFiles


    /// <summary>
    /// Copier les données logicielles existantes pour une sauvegarde exe
    /// </summary>
    /// <param name="_FileName">Nom du fichier de sauvegarde par défaut</param>
    /// <returns>true si la copie s'est bien déroulée, false sinon</returns>
  	public static bool BackupExe(string _FileName) {

  		// Shows both the save dialog and the progress form.
  		return Backup.BackupExe(_FileName, true);
  	}


    /// <summary>
    /// Copier les données logicielles existantes pour une sauvegarde exe
    /// </summary>
    /// <param name="_FileName">Nom du fichier de sauvegarde par défaut</param>
    /// <param name="_SaveDialog">false pour ne pas afficher la boîte de choix du nom de sauvegarde</param>
    /// <returns>true si la copie s'est bien déroulée, false sinon</returns>
  	public static bool BackupExe(string _FileName, bool _SaveDialog) {

  		// Shows the progress form.
  		return Backup.BackupExe(_FileName, _SaveDialog, false);
  	}

    /// <summary>
    /// Copier les données logicielles existantes pour une sauvegarde exe
    /// </summary>
    /// <param name="_FileName">Nom du fichier de sauvegarde</param>
    /// <param name="_SaveDialog">Active la boite de dialogue de sauvegarde (true par défaut)</param>
    /// <param name="_SilentMode">Affiche les interfaces graphiques (false par défaut)</param>
    /// <returns>true si la copie s'est bien déroulée, false sinon</returns>
  	public static bool BackupExe(string _FileName, bool _SaveDialog, bool _SilentMode) {

  		// Holds the result of compression, which also decides whether the save is written to the
  		// history file.
  		bool RetVal=true;

  		// Choix des données de l'utilisateur
  		SaveFileDialog saveFileDialog=new SaveFileDialog();
  		saveFileDialog.Title="Localisation de la sauvegarde ...";
  		saveFileDialog.Filter="Sauvegarde base de donnée|*.bkp";

  		// Nom du fichier de sauvegarde par défaut
  		saveFileDialog.FileName=_FileName;

  		saveFileDialog.FilterIndex=1;
  		saveFileDialog.RestoreDirectory=true;

  		// Répertoire de sauvegarde par défaut
  		saveFileDialog.InitialDirectory=Location.DataBackupPath();

  		bool SaveOk=true;
  		// When _SaveDialog is false, the dialog is skipped and FileName keeps _FileName. When it
  		// is shown, anything but OK skips the whole save and shows the cancel message.
  		if(_SaveDialog) if(saveFileDialog.ShowDialog()!=DialogResult.OK) SaveOk=false;

  		if(SaveOk) {

  			try {

					// An SQLite connection is closed before its database file is copied; an OleDb
					// connection is left open. The finally block reopens SQLite.
					switch(DB.DataBaseType) {
						case TDataBaseType.dbt_OleDb:
						  break;
						case TDataBaseType.dbt_Sqlite:
  				  	DB.Connection.DBClose();
						  break;
					}

  				string TmpPath=Location.DataBackupPath()+"Temp\\";
  				Directories.CreateIfNotExist(TmpPath);
  				// Temp is emptied first so that the archive holds only the files copied below;
  				// RestoreExe reuses the same folder.
  				Files.DeleteAllFilesInDir(TmpPath, "*.*");

  				// Les fichiers de données
  				string[] MyDataFiles=GetDataFiles(Location.DataPath(), true);

  				// Gestion de la jauge
  				GaugeForm MyFormJauge=new GaugeForm();

  				// On affiche une fenêtre informative
  				if(!_SilentMode) {
  					MyFormJauge.Text="Préparation de la sauvegarde";

  					MyFormJauge.Pan_Top.Visible=true;
  					MyFormJauge.Lab_Info1.Visible=true;
  					MyFormJauge.Lab_Info2.Visible=false;

  					MyFormJauge.Pan_ProgressBar1.Visible=true;

  					MyFormJauge.Pan_Middle.Visible=false;

  					MyFormJauge.Pan_ProgressBar2.Visible=false;
  					MyFormJauge.Lab_Info3.Visible=true;
  					MyFormJauge.Lab_Info4.Visible=false;

  					MyFormJauge.ProgressBar1.Minimum=0;
  					// One progress step per collected file: 12 files give Maximum 12.
  					MyFormJauge.ProgressBar1.Maximum=MyDataFiles.Length;
  					MyFormJauge.ProgressBar1.Value=0;

  					MyFormJauge.Show();
  					MyFormJauge.Refresh();
  				}


  				// Files are flattened into Temp by name only, so the archive keeps no folder
  				// layout; RestoreExe puts each file back according to its extension.
  				foreach(string MyDataFile in MyDataFiles) {
  					// DoEvents lets the progress form repaint while files are copied on the UI
  					// thread.
  					Application.DoEvents();
  					if(File.Exists(MyDataFile)) File.Copy(MyDataFile, TmpPath+System.IO.Path.GetFileName(MyDataFile), true);
  					// The bound check keeps Value from passing Maximum, which a ProgressBar
  					// rejects with an exception.
  					if(!_SilentMode) if(MyFormJauge.ProgressBar1.Value<MyFormJauge.ProgressBar1.Maximum) MyFormJauge.ProgressBar1.Value=MyFormJauge.ProgressBar1.Value+1;
  					Application.DoEvents();
  				}

  				if(!_SilentMode) MyFormJauge.Close();
  				// Disposed whether or not it was shown.
  				MyFormJauge.Dispose();


          string[] MyFilesToSave=Directory.GetFiles(TmpPath, "*.*", System.IO.SearchOption.TopDirectoryOnly);

          // Every file in Temp is archived at level 5 under the chosen name; the last argument
          // follows _SilentMode.
          RetVal=CompressLib.Zip.CompressFiles(MyFilesToSave, 5, saveFileDialog.FileName, !_SilentMode);

  			}
  			finally {

  				// Reopens SQLite even when copying or compression threw, then logs the save only
  				// if compression reported success.
  				switch(DB.DataBaseType) {
  					case TDataBaseType.dbt_OleDb:
  						break;
  					case TDataBaseType.dbt_Sqlite:
  				  	DB.Connection.DBOpen();
  						break;
  				}
  				if(RetVal) Backup.Table.Xml.Add(DateTime.Now, Backup.Type.Save, saveFileDialog.FileName);
  			}

  		}
  		else {
  			// A cancelled dialog returns false after the cancel message.
  			RetVal=false;
  			System.Windows.Forms.MessageBox.Show("Sauvegarde annulée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);
  		}

  		return RetVal;

  	}


    /// <summary>
    /// Restaurer les données logicielles dans les fichiers des données
    /// </summary>
    /// <returns>true si la restauration s'est bien déroulée, false sinon</returns>
  	public static bool RestoreExe() {

  		// Stays false unless a file is chosen and, outside a dev session, the overwrite is
  		// confirmed; only then does the restore run.
  		bool RetVal=false;

  		// Choix des données par l'utilisateur
  		OpenFileDialog openFileDialog=new OpenFileDialog();
  		openFileDialog.Title="Localisation de la sauvegarde ...";
  		openFileDialog.Filter="Sauvegarde base de donnée|*.bkp";
  		openFileDialog.FileName="*.bkp";
  		openFileDialog.FilterIndex=1;
  		openFileDialog.RestoreDirectory=true;
  		openFileDialog.InitialDirectory=Location.DataBackupPath();
  		if(openFileDialog.ShowDialog()==DialogResult.OK) {

  			// Obtenir la date de création du fichier réel
  			FileInfo MyFileInfo=new FileInfo(openFileDialog.FileName);

  			// En phase de dev, pas de message
  			if(Misc.IsDevSession()) {
  				RetVal=true;
  			}
  			else {
  				// Confirmation de la restauration
  				if(Dialog.ConfirmMsg("Avertissement !!", "ATTENTION !! Toutes vos données seront écrasées par la sauvegarde du "+MyFileInfo.CreationTime.ToString("g")+".\r\nConfirmez-vous la restauration ?", true)) {
  					RetVal=true;
  				}
  			}
  		}

  		if(RetVal) {

  			try {

  				switch(DB.DataBaseType) {
  					case TDataBaseType.dbt_OleDb:
  						break;
  					case TDataBaseType.dbt_Sqlite:
  				  	// Closed so the SQLite database file can be overwritten; reopened in the
  				  	// finally block.
  				  	DB.Connection.DBClose();
  						break;
  				}

  				// On crée le répertoire s'il n'existe pas
  				Directories.CreateIfNotExist(Location.DataBackupPath()+"Temp\\");


  				// Les fichiers de données sont copiés dans le répertoire de sauvegarde

  				// Les fichiers de données
  				string[] MyDataFiles=GetDataFiles(Location.DataPath(), true);


  				// One progress form serves both copy phases: first the safety copy of the current
  				// files, then the restored files.
  				GaugeForm MyFormJauge=new GaugeForm();

    		  MyFormJauge.Text="Copie de sauvegarde des données actuelles";

    			MyFormJauge.Pan_Top.Visible=true;
    			MyFormJauge.Lab_Info1.Visible=true;
    			MyFormJauge.Lab_Info2.Visible=false;

    			MyFormJauge.Pan_ProgressBar1.Visible=true;

    			MyFormJauge.Pan_Middle.Visible=false;

    			MyFormJauge.Pan_ProgressBar2.Visible=false;
    			MyFormJauge.Lab_Info3.Visible=true;
    			MyFormJauge.Lab_Info4.Visible=false;

    			MyFormJauge.ProgressBar1.Minimum=0;
    			MyFormJauge.ProgressBar1.Maximum=MyDataFiles.Length;
    			MyFormJauge.ProgressBar1.Value=0;

    			MyFormJauge.Show();
    			MyFormJauge.Refresh();


          // Target folder for each file, chosen from its extension in the loops below.
          string MyPath="";

          switch(DB.DataBaseType) {
				    case TDataBaseType.dbt_OleDb:
            	// Safety copies go under Backup\<subfolder> of the backup path, mirroring the data
            	// layout. Each restore overwrites copies that have the same name.
            	Directories.CreateIfNotExist(Location.DataBackupPath()+"Backup\\Access");
				      break;
				    case TDataBaseType.dbt_Sqlite:
            	Directories.CreateIfNotExist(Location.DataBackupPath()+"Backup\\SQLite");
				      break;
				  }

      	Directories.CreateIfNotExist(Location.DataBackupPath()+"Backup\\Pdf");
      	Directories.CreateIfNotExist(Location.DataBackupPath()+"Backup\\Images");
      	Directories.CreateIfNotExist(Location.DataBackupPath()+"Backup\\Files");

               
    			foreach(string MyDataFile in MyDataFiles) {
    			  if(MyFormJauge.ProgressBar1.Value<MyFormJauge.ProgressBar1.Maximum) {
    				  MyFormJauge.ProgressBar1.Value=MyFormJauge.ProgressBar1.Value+1;
    				}

    				MyFormJauge.Lab_Info3.Text="  "+System.IO.Path.GetFileName(MyDataFile);
    				Application.DoEvents();


            // ToUpper makes the match case-insensitive, so "X.Pdf" goes to Backup\Pdf. As in the
            // data layout, .zip and .pdf share that folder.
            if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".MDB") {
              MyPath=Location.DataBackupPath()+"Backup\\Access\\";
            }
            else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".DB") {
              MyPath=Location.DataBackupPath()+"Backup\\SQLite\\";
            }
            else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".ZIP") {
              MyPath=Location.DataBackupPath()+"Backup\\Pdf\\";
            }
            else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".PDF") {
              MyPath=Location.DataBackupPath()+"Backup\\Pdf\\";
            }
            else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".JPG") {
              MyPath=Location.DataBackupPath()+"Backup\\Images\\";
            }
            else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".F") {
              MyPath=Location.DataBackupPath()+"Backup\\Files\\";
            }
            

            if(MyPath!=string.Empty) {
              Application.DoEvents();
              File.Copy(MyDataFile, MyPath+System.IO.Path.GetFileName(MyDataFile), true);
              Application.DoEvents();
            }
    			}

  				MyFormJauge.Hide();


          // Temp is emptied before unpacking so that only files from the chosen archive are
          // checked and restored.
          Files.DeleteAllFilesInDir(Location.DataBackupPath()+"Temp\\", "*.*");
          // A false result from unpacking leads to the "incompatible" message below.
          RetVal=CompressLib.Zip.UnCompressFiles(openFileDialog.FileName, Location.DataBackupPath()+"Temp\\", true);
          if(RetVal) {

            string[] MyFiles=Directory.GetFiles(Location.DataBackupPath()+"Temp\\", "*.*", System.IO.SearchOption.TopDirectoryOnly);

            // Conversion du nom de la BDD de l'ancien moteur Sqlite
            if(StringsArray.Find(MyFiles, Location.DataBackupPath()+"Temp\\maxicompte.db")>-1 && SoftwareDesc.SoftDataBaseFileName=="pim.db") {
              // Renamed inside Temp, and the list is read again so the check below sees the new
              // name.
              File.Move(Location.DataBackupPath()+"Temp\\maxicompte.db", Location.DataBackupPath()+"Temp\\pim.db");
              MyFiles=Directory.GetFiles(Location.DataBackupPath()+"Temp\\", "*.*", System.IO.SearchOption.TopDirectoryOnly);
            }
            // Under Mono GetFiles joins with '/' ("...\\Temp\\/name"): spell the names as the lines below do
            MyFiles=Array.ConvertAll(MyFiles, f => Location.DataBackupPath()+"Temp\\"+System.IO.Path.GetFileName(f));
            bool Ok=false;
  			    // The archive is accepted when it contains the current database file name. When
  			    // that name is inventaires.db, invperso.db is accepted too. Because && binds
  			    // tighter than ||, the alternate applies only to that name.
  			    if(StringsArray.Find(MyFiles, Location.DataBackupPath()+"Temp\\"+SoftwareDesc.SoftDataBaseFileName)>-1 || SoftwareDesc.SoftDataBaseFileName=="inventaires.db" && StringsArray.Find(MyFiles, Location.DataBackupPath()+"Temp\\invperso.db")>-1) {
              Ok=true;
            }
						if(Ok) {
						
  			      // Existing PDF, image and .f files are deleted so that no document absent from
  			      // the archive remains. Database files are not deleted, only overwritten by name.
  			      Files.DeleteAllFilesInDir(Location.DataPdfFilesPath(), "*.*");
      			Files.DeleteAllFilesInDir(Location.DataImagesPath(), "*.*");
            Files.DeleteAllFilesInDir(Location.DataFilesPath(), "*.*");

    				// Les fichiers de données sont copiés dans le répertoire de sauvegarde

    				// Les fichiers de données
    				MyDataFiles=GetDataFiles(Location.DataBackupPath()+"Temp\\", false);

    				// This phase lists the unpacked files in Temp itself (ASubDir false), so the
    				// same filters apply, including skipping names that contain a space.
    				MyFormJauge.Text="Copie des fichiers de restauration";

    				MyFormJauge.ProgressBar1.Minimum=0;
    				MyFormJauge.ProgressBar1.Maximum=MyDataFiles.Length;
    				MyFormJauge.ProgressBar1.Value=0;

    				MyFormJauge.Show();

    				foreach(string MyDataFile in MyDataFiles) {
    				  if(MyFormJauge.ProgressBar1.Value<MyFormJauge.ProgressBar1.Maximum) {
    					  MyFormJauge.ProgressBar1.Value=MyFormJauge.ProgressBar1.Value+1;
    					}

    					MyFormJauge.Lab_Info3.Text="  "+System.IO.Path.GetFileName(MyDataFile);
    					Application.DoEvents();

              // Each extension goes back to the data subfolder it came from: "pdf7.zip" to Pdf and
              // "Doc3.jpg" to Images.
              if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".MDB") {
                MyPath=Location.DataPath()+"Access\\";
              }
              else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".DB") {
                MyPath=Location.DataPath()+"SQLite\\";
              }
              else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".PDF") {
                MyPath=Location.DataPath()+"Pdf\\";
              }
              else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".ZIP") {
                MyPath=Location.DataPath()+"Pdf\\";
              }
              else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".JPG") {
                MyPath=Location.DataPath()+"Images\\";
              }
              else if(System.IO.Path.GetExtension(MyDataFile).ToUpper()==".F") {
                MyPath=Location.DataPath()+"Files\\";
              }


              
              if(MyPath!=string.Empty) {
                Application.DoEvents();
                string MyName=System.IO.Path.GetFileName(MyDataFile);
                // invperso.db is written as inventaires.db, matching the alternate accepted by the
                // check above.
                if(MyName=="invperso.db") MyName="inventaires.db";
                File.Copy(MyDataFile, MyPath+MyName, true);
                Application.DoEvents();
              }
    				}
  					MyFormJauge.Dispose();
      			}
      			else {
        			RetVal=false;
        			System.Windows.Forms.MessageBox.Show("Le fichier ne correspond pas à une sauvegarde de ce logiciel.", "Restauration impossible", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      			}
          }
          else {
            RetVal=false;
            System.Windows.Forms.MessageBox.Show("Le fichier de sauvegarde est imcompatible avec ce logiciel.", "Restauration impossible", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }

          // Temp is cleared after both success and the two rejection messages; an exception skips
          // this line.
          Files.DeleteAllFilesInDir(Location.DataBackupPath()+"Temp\\", "*.*");

  			}
  			catch(Exception AE) {
  				// An exception shows its message and turns the result into false; files copied
  				// before it stay in place.
  				RetVal=false;
  				System.Windows.Forms.MessageBox.Show(AE.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
  			}
  			finally {

  				// Runs in every outcome, so the result message and the history entry come only
  				// after the SQLite connection is back.
  				switch(DB.DataBaseType) {
  					case TDataBaseType.dbt_OleDb:
  						break;
  					case TDataBaseType.dbt_Sqlite:
  				  	DB.Connection.DBOpen();
  						break;
  				}

  				if(RetVal) {
  					Backup.Table.Xml.Add(DateTime.Now, Backup.Type.Restore, openFileDialog.FileName);
  					System.Windows.Forms.MessageBox.Show("Restauration effectuée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						
  	  			UpDate.Execute();
  				}
  				else System.Windows.Forms.MessageBox.Show("Restauration non effectuée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

  			}

  		}
  		else System.Windows.Forms.MessageBox.Show("Restauration annulée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);

  		return RetVal;

  	} // End RestoreExe



  } // End Backup

} // End
