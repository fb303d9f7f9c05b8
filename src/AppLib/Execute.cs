namespace AppLib
{
    /// <summary>
    /// Nombre de lancements du logiciel et d'ouvertures de dialogues.
    /// </summary>
    public class Execute
    {
        public static int Get()
        {
            return RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config", "ExeCount", 0);
        }
        public static void Inc()
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config", "ExeCount", Get() + 1);
        }
        public static void Reset()
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config", "ExeCount", 0);
        }
        /// <summary>
        /// Compte les ouvertures de dialogue. Avec une clé illégale (bart), le message de licence
        /// paraît toutes les ClickL ouvertures.
        /// </summary>
        public static void OpenDlg()
        {
            AppData.Click++;
            if (AppData.bart && AppData.Click >= AppData.ClickL)
            {
                AppData.Click = 0;
                Msg.Error.SQLiteConnection();
            }
        }
    }
}
