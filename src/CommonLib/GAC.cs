/*
 * Walks a directory tree to gather .dll names or full paths, finds the assembly folder under the
 * Windows directory, and tests whether a DLL with a given name and version sits there.
 * InstallAssemblies ties these together. When the reference DLL is absent, it copies gacutil.exe,
 * a list file and every DLL named in that list from the software's Ressources\Assemblies folder to
 * the temp folder. It then writes and runs a batch file that hands the list to gacutil.
 * ReportViewer.Install runs that install for the bundled report viewer DLL and checks again
 * afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;

using CommonForm;
using AppLib;
using CommonLib;

namespace CommonLib
{
	public class GAC
	{
		/// <summary>
		/// Récupére la liste des assemblages installé dans le GAC
		/// </summary>
		public static void GetGACAssemblyList(DirectoryInfo ADirectories, StringsList AFiles)
		{
			// Subfolders are walked before this folder's own DLLs, so deeper names are added
			// first; only the file name is kept, so a DLL stored in several version folders is
			// added once per folder.
			foreach (DirectoryInfo x in ADirectories.GetDirectories())
			{
				GetGACAssemblyList(x, AFiles);
			}

			foreach (FileInfo f in ADirectories.GetFiles("*.dll"))
			{
				AFiles.Lines.Add(f.Name);
			}				
		}

		/// <summary>
		/// Récupére la liste des assemblages installé dans le GAC
		/// </summary>
		public static void GetGACAssemblyFullNameList(DirectoryInfo ADirectories, StringsList AFiles)
		{
			// Same walk as GetGACAssemblyList, but it keeps full paths, which AssemblyExist needs
			// in order to read each file's version.
			foreach (DirectoryInfo x in ADirectories.GetDirectories())
			{
				GetGACAssemblyFullNameList(x, AFiles);
			}

			foreach (FileInfo f in ADirectories.GetFiles("*.dll"))
			{
  				AFiles.Lines.Add(f.FullName);
			}				
		}

		/// <summary>
		/// Récupére le chemin du GAC
		/// </summary>
		public static string GetassemblyPath()
		{
			string RetourString = string.Empty;

			// With a windir variable the result is windir\assembly. Otherwise the system folder
			// path is edited: C:\Windows\system32 becomes C:\Windows\assembly\gac32 and then, with
			// "32" dropped, C:\Windows\assembly\gac. Replace is case-sensitive, so only a
			// lowercase "system" is changed.
			if (Environment.GetEnvironmentVariables().Contains("windir"))
			{
				RetourString = System.IO.Path.Combine(Environment.GetEnvironmentVariable("windir"), @"assembly");
			}
			else
			{
				RetourString = Environment.GetFolderPath(Environment.SpecialFolder.System).Replace("system", "assembly\\gac").Replace("32", string.Empty);
			}
  
			return RetourString;
		}

		public static bool AssemblyExist(string AVersion, string AFileName, DirectoryInfo ADirectories)
		{
			// In a development session the folder is not searched and the assembly counts as
			// present.
			bool RetourBool = true;
  
			if (!AppLib.Misc.IsDevSession())
			{
				RetourBool = false;

				StringsList FilesList = new StringsList();

				GAC.GetGACAssemblyFullNameList(ADirectories, FilesList);

				// l'assemblage demandé existe t'il dans le GAC
				for (int i = 0; i < FilesList.Lines.Count; i++)
				{
					// A file matches when its full path contains AFileName, ignoring case;
					// characters 1 to 5 of both version strings are then compared, so both must be
					// at least six characters long or Substring throws. A later match can set true
					// but nothing resets it.
					if (FilesList.Lines[i].ToUpper().IndexOf(AFileName.ToUpper()) != -1)
					{
						// la version demandée existe t'elle ?
						if (CommonLib.Files.GetVersionStr(FilesList.Lines[i]).Substring(1, 5) == AVersion.Substring(1, 5))
							RetourBool = true;
					}
				}

				FilesList.Dispose();
			}

			return RetourBool;
		}

		/// <summary>
		/// Installe les assemblages manquants du GAC
		/// </summary>
		public static void InstallAssemblies(string AAssemblyName, string ARefAssemblyFileName, string ARefAssemblyVersion, string AScriptFileName)
		{
			// Outside a development session only; otherwise the method does nothing.
			if (!AppLib.Misc.IsDevSession())
			{
				// L'application s'execute t'il en mode 'poste de developpement'
     
				StringsList FilesList = new StringsList();

				try
				{  
					string gAssemblyPath = GAC.GetassemblyPath(); // chemin du gac

					GAC.GetGACAssemblyList(new DirectoryInfo(gAssemblyPath), FilesList);

					bool IsCopyOk = true;

					// Copying and installing happen only when AssemblyExist finds no file with
					// this name and version in the assembly folder.
					if (!GAC.AssemblyExist(ARefAssemblyVersion, ARefAssemblyFileName, new DirectoryInfo(gAssemblyPath)))
					{
						if (File.Exists(AppLib.Path.Software() + @"Ressources\Assemblies\gacutil.exe"))
						{
							// gacutil.exe and the list file <AScriptFileName>.txt are both copied
							// to the temp folder, which is where the batch file runs.
							IsCopyOk = CommonLib.Files.Copy(AppLib.Path.Software() + @"Ressources\Assemblies\gacutil.exe", System.IO.Path.GetTempPath() + @"gacutil.exe", true);

							IsCopyOk = CommonLib.Files.Copy(AppLib.Path.Software() + @"Ressources\Assemblies\" + AAssemblyName + @"\" + AScriptFileName + ".txt", System.IO.Path.GetTempPath() + AScriptFileName + ".txt", true);
       
							if (IsCopyOk)
							{
								StringsList gacList = new StringsList();

								try
								{
									// Each line of the list file names a file in the assembly's
									// resource folder; every one is copied to the temp folder, and
									// any failed copy turns IsCopyOk false so the batch step is
									// skipped.
									gacList.LoadFromFile(System.IO.Path.GetTempPath() + AScriptFileName + ".txt");

									foreach (string gacEntry in gacList.ToArray())
									{
										if (!CommonLib.Files.Copy(AppLib.Path.Software() + @"Ressources\Assemblies\" + AAssemblyName + @"\" + gacEntry, System.IO.Path.GetTempPath() + gacEntry, true))
											IsCopyOk = false;
									}
								}
								finally
								{
									gacList.Dispose();
								}
							}
         
							if (IsCopyOk)
							{
								StringsList list = new StringsList();
           
								// The batch file moves to the temp folder and passes the list file
								// to gacutil /il, which installs each assembly it names, so those
								// names must match the DLLs just copied.
								list.Lines.Add(@"cd " + System.IO.Path.GetTempPath());
								list.Lines.Add(@"gacutil.exe /il " + AScriptFileName + ".txt");
								list.SaveToFile(System.IO.Path.GetTempPath() + AScriptFileName + ".bat");
           
								list.Dispose();
           
								System.Diagnostics.Process p = new System.Diagnostics.Process();
           
								// The .bat is started by name with the temp folder as working
								// directory; WaitForExit blocks the caller until it ends, and
								// SystemProc.Wait(3000) adds a further pause before returning.
								p.StartInfo.WorkingDirectory = System.IO.Path.GetTempPath();
								p.StartInfo.FileName = AScriptFileName + ".bat";
           
								try
								{
									p.Start();
									p.WaitForExit();
									p.Close();
				
									SystemProc.Wait(3000);
								}
								catch (Exception ex)
								{
									// A failure to start the batch is shown in a message box, not
									// thrown, so the caller gets no error; ReportViewer.Install
									// checks the result afterwards instead.
									MessageBox.Show(ex.Message, "Erreur",
										MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
						}
						else
						{
							MessageBox.Show("Les ressources nécessaires à l'installation des assemblages sont introuvables.", "Erreur",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				catch (Exception ex)
				{
					// Any other exception, such as one from the directory walk, is shown and
					// swallowed; FilesList is disposed either way.
					MessageBox.Show(ex.Message, "Erreur",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					FilesList.Dispose();
				}
			}
		}

		/// <summary>
		/// Installe les composants Rapport Viewer
		/// </summary>
		public class ReportViewer
		{
			/// <summary>
			/// The version read from the bundled Microsoft.ReportViewer.WinForms.dll is both the
			/// install target and the version checked afterwards. The warning appears only if no
			/// file with that name and version is then found. In a development session both steps
			/// return at once and no warning shows, because AssemblyExist reports true.
			/// </summary>
			public static void Install()
			{
				string AssemblieFileName = "Microsoft.ReportViewer.WinForms.dll";
				string Version = CommonLib.Files.GetVersionStr(AppLib.Path.Software() + @"Ressources\Assemblies\ReportViewer\" + AssemblieFileName);

				GAC.InstallAssemblies("ReportViewer", AssemblieFileName, Version, "ReportViewer_InstallAssembly");
   
				if (!GAC.AssemblyExist(Version, AssemblieFileName, new DirectoryInfo(GetassemblyPath())))
				{
					MessageBox.Show("Le module d'impression n'a pas pu être installé sur votre station. Il ne sera donc pas possible d'effectuer des impressions avec ce logiciel. " + "\r\n\r\n" 
						+ "Pour résoudre ce problème, relancer le logiciel en mode 'Administrateur'. Sous Windows Vista ou Windows 7, désactivez le contrôles des comptes utilisateurs.", "Erreur",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
	}
}
