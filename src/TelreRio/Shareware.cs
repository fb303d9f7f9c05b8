/*
 * Fills the static SharewareLib.Data settings, taking price, name, version and registration site
 * from AppLib.SoftwareDesc. One limitation entry caps the INVENTORY table at 10 records and
 * carries the text describing the restriction. The key characters are copied one by one from
 * CskPlaceholder into csk indexes 0 to 16. That constant therefore needs at least 17 characters,
 * or an IndexOutOfRangeException is thrown. The stored serial key is loaded last.
 */
using SharewareLib;
using AppLib;

namespace TelreRio
{
	/// <summary>
	/// Summary description for Shareware.
	/// </summary>
	public class Shareware
	{
		private const string CskPlaceholder = "<CSK_PLACEHOLDER>";

		public static void Init()
		{
			// shareware soft properties
            SharewareLib.Data.Price = AppLib.SoftwareDesc.GetPriceWithCurrencySymbol();
            SharewareLib.Data.SoftwareName = AppLib.SoftwareDesc.SoftName;
            SharewareLib.Data.SoftwareVersion = AppLib.SoftwareDesc.GetShortVersionString();
			SharewareLib.Data.RegistrationUrl = AppLib.SoftwareDesc.WebSite;

			// The array has length 1, so index 0 is the only limitation slot; adding another limit
			// means enlarging the array first.
			SharewareLib.Data.Limitation = new LimitationStruct[1];

			SharewareLib.Data.Limitation[0].MaxRecord = 10;
			SharewareLib.Data.Limitation[0].TableName = "INVENTORY";
			SharewareLib.Data.Limitation[0].Text = "états des lieux et un filigrane apparaitra sur les impressions";

			// Clé générée par le logiciel KeyGen
			SharewareLib.Data.csk[0] = CskPlaceholder[0];
			SharewareLib.Data.csk[1] = CskPlaceholder[1];
			SharewareLib.Data.csk[2] = CskPlaceholder[2];
			SharewareLib.Data.csk[3] = CskPlaceholder[3];
			SharewareLib.Data.csk[4] = CskPlaceholder[4];
			SharewareLib.Data.csk[5] = CskPlaceholder[5];
			SharewareLib.Data.csk[6] = CskPlaceholder[6];
			SharewareLib.Data.csk[7] = CskPlaceholder[7];
			SharewareLib.Data.csk[8] = CskPlaceholder[8];
			SharewareLib.Data.csk[9] = CskPlaceholder[9];
			SharewareLib.Data.csk[10] = CskPlaceholder[10];
			SharewareLib.Data.csk[11] = CskPlaceholder[11];
			SharewareLib.Data.csk[12] = CskPlaceholder[12];
			SharewareLib.Data.csk[13] = CskPlaceholder[13];
			SharewareLib.Data.csk[14] = CskPlaceholder[14];
			SharewareLib.Data.csk[15] = CskPlaceholder[15];
			SharewareLib.Data.csk[16] = CskPlaceholder[16];

			// Runs after csk has been filled, within the same Init call.
			SharewareLib.Data.SerialKey = Key.Load();
		}
	}
}
