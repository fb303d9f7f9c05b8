/*
 * Opens the properties dialog on a chosen page and, only when the user confirms with OK, refreshes
 * the currency symbol from the database. The return value tells the caller whether a confirmed
 * edit happened.
 */
using CommonLib;

namespace TelreRio
{
	/// <summary>
	/// Summary description for AppProperties.
	/// </summary>
	public class AppProperties
	{
		public static bool EditDlg(int APageIndex)
		{
			bool			True_Change = false;
			GaldaNix.EnterProperties		EnterP = new GaldaNix.EnterProperties(APageIndex);

			if (EnterP.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Set runs only on OK and before the dialog is disposed, so Cancel leaves
				// Culture.CurrencySymbolString as it was.
				Set();
				True_Change = true;
			}
			// Libération de la mémoire
			EnterP.Dispose();
			return(True_Change);
		}

		public static void Set()
		{
			Culture.CurrencySymbolString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File,"Properties","CurrencySymbol",
				System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
		}
	}
}
