/*
 * Starts the desktop application by registering its description and licence details, configuring
 * Windows Forms rendering, showing a splash screen, then running the main window until it closes.
 */
using System;
using System.Windows.Forms;

using AppLib;
using Application = System.Windows.Forms.Application;

namespace GaldaNix
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The version comes from the file metadata of the executable named by the first
            // command-line argument.
            SoftwareDesc.Initialize("122316", "TelreRio Etats des Lieux", "Gestion et suivi des états des lieux", 
                                     "galdanix.exe", "galdanix.db", "",
                                     System.Diagnostics.FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion, 
                                     "29,90", "", "", TLicence.Shareware, "www.vendor.example", "contact@vendor.example");

            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes before the splash.
            Application.SetCompatibleTextRenderingDefault(false);

            SplashLib.Splasher.Show(typeof(CommonForm.Splash));

            fMain mainForm = new fMain();
            Application.Run(mainForm);
        }
    }
}
