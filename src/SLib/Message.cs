/*
 * Shows a fixed French notice that a licence must be bought to use the feature.
 */
using CommonLib;

namespace SLib
{
	public class Message
	{
		static public void Show()
		{   
			System.Windows.Forms.MessageBox.Show( "Vous devez acquérir la licence de ce logiciel pour accèder à cette fonctionalité.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
		}
	}
}
