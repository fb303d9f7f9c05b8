namespace AppLib
{
    /// <summary>
    /// Type de licence du logiciel.
    /// </summary>
    public enum TLicence { Shareware, Freeware, Interne };
}
