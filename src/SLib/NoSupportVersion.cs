/*
 * Stops use of a version older than the configured minimum. When the running version is below
 * AppData.NoSupportVersion, it shows a French warning asking the user to install the latest
 * update, opens _Url, and returns true.
 */
using AppLib;
using CommonLib;

namespace SLib
{
	public class NoSupportVersion
	{
		static public bool Check( string _Url )
		{
			bool Result = false;
			// An equal version passes; false is returned and nothing is shown.
			if( SoftwareDesc.GetVersionToInt() < AppData.NoSupportVersion ) {
				System.Windows.Forms.MessageBox.Show( "Vous devez télécharger et installer la dernière mise à jour si vous souhaitez continuer à utiliser ce logiciel.", "Cette version n'est plus supportée !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information );
				CommonLib.ProcessExe.Web( _Url );
				Result = true;
			}
			return Result;
		}
	}
}
