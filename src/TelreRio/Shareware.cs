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
            Data.Price = AppLib.SoftwareDesc.GetPriceWithCurrencySymbol();
            Data.SoftwareName = AppLib.SoftwareDesc.SoftName;
            Data.SoftwareVersion = AppLib.SoftwareDesc.GetShortVersionString();
			Data.RegistrationUrl = AppLib.SoftwareDesc.WebSite;

			// A single limitation entry: the INVENTORY table is capped at 10 records in the trial.
			Data.Limitation = new LimitationStruct[1];

			Data.Limitation[0].MaxRecord = 10;
			Data.Limitation[0].TableName = "INVENTORY";
			Data.Limitation[0].Text = "états des lieux et un filigrane apparaitra sur les impressions";

			// Clé générée par le logiciel KeyGen
			Data.csk[0] = CskPlaceholder[0];
			Data.csk[1] = CskPlaceholder[1];
			Data.csk[2] = CskPlaceholder[2];
			Data.csk[3] = CskPlaceholder[3];
			Data.csk[4] = CskPlaceholder[4];
			Data.csk[5] = CskPlaceholder[5];
			Data.csk[6] = CskPlaceholder[6];
			Data.csk[7] = CskPlaceholder[7];
			Data.csk[8] = CskPlaceholder[8];
			Data.csk[9] = CskPlaceholder[9];
			Data.csk[10] = CskPlaceholder[10];
			Data.csk[11] = CskPlaceholder[11];
			Data.csk[12] = CskPlaceholder[12];
			Data.csk[13] = CskPlaceholder[13];
			Data.csk[14] = CskPlaceholder[14];
			Data.csk[15] = CskPlaceholder[15];
			Data.csk[16] = CskPlaceholder[16];

			Data.SerialKey = Key.Load();
		}
	}
}
