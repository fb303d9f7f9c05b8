using System.Windows.Forms;

namespace BradaTra.Win32
{
    public static class Api
    {
        /// <summary>
        /// Affiche une fenêtre (bulle d'aide) au premier plan, à la position qu'elle porte déjà.
        /// </summary>
        public static void ShowInactiveTopmost(Form aForm)
        {
            aForm.TopMost = true;
            aForm.Show();
        }
    }
}
