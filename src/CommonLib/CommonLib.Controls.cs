using System.Windows.Forms;
using System.Drawing;

namespace CommonLib
{
	/// <summary>
	/// Description résumée de Controls.
	/// </summary>
	public class Controls
    {
		/// <summary>
		/// Retourne la position à l'écran d'un composant.
		/// </summary>
		public static System.Drawing.Rectangle GetScreenBounds( System.Windows.Forms.Control aCtrl, Form aForm )
		{
            // Converts the control location to client coordinates of its form, then adds the given
            // form's position and border widths to reach screen coordinates.
            int tmpXBeg = aForm.Left + WinForm.GetLeftBorderWidth( aForm ) + aCtrl.FindForm().PointToClient(aCtrl.Parent.PointToScreen(aCtrl.Location)).X;
            int tmpYBeg = aForm.Top + WinForm.GetTopBorderWidth( aForm ) + aCtrl.FindForm().PointToClient(aCtrl.Parent.PointToScreen(aCtrl.Location)).Y;
            return new Rectangle(tmpXBeg, tmpYBeg, aCtrl.Width, aCtrl.Height);
		}
	}
}
