/*
 * Opens the shared forms of the CommonForm library. Show opens CommonForm.Dialog.Form1
 * non-modally, and only when its text argument equals one fixed string. The other three methods
 * each create a registration form, show it modally and dispose it once it closes.
 */
using AppLib;
using DataBaseLib;
using CommonLib;
using GfxLib;

namespace SLib
{
	public class Dialog
	{
		static public void Show( string _Text )
		{
			// Any other text does nothing.
			if( _Text == "1234" ) CommonForm.Dialog.Form1.Show();
		}

		static public void Msg()
		{
			CommonForm.RegistrationMsg frmRegistration = new CommonForm.RegistrationMsg();
			frmRegistration.ShowDialog();
			frmRegistration.Dispose();
		}

		static public void Order()
		{
			CommonForm.RegistrationOrder frmRegistration = new CommonForm.RegistrationOrder();
			frmRegistration.ShowDialog();
			frmRegistration.Dispose();
		}

		static public void SRK()
		{
			CommonForm.RegistrationEnterSerialKey frmRegistration = new CommonForm.RegistrationEnterSerialKey();
			frmRegistration.ShowDialog();
			frmRegistration.Dispose();
		}
	}
}
