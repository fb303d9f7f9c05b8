// Stand-in for SplashLib: shows the program's splash form while the program loads, then closes it.
using System;
using System.Windows.Forms;

namespace SplashLib
{
    /// <summary>What a splash form offers to the loading code.</summary>
    public interface ISplashForm
    {
        void SetGaugeMin(int _Value);
        void SetGaugeMax(int _Value);
        void SetGaugeValue(int _Value);
        void SetGaugeUpdateMin(int _Value);
        void SetGaugeUpdateMax(int _Value);
        void SetGaugeUpdateValue(int _Value);
        void SetInfoText(string _Value);
    }

    public static class Splasher
    {
        private static Form _Splash;

        /// <summary>Creates the splash form of the given type and shows it on the calling thread.</summary>
        public static void Show(Type _FormType)
        {
            Close();
            _Splash = (Form)Activator.CreateInstance(_FormType);
            _Splash.Show();
            Application.DoEvents();
        }

        public static void Close()
        {
            if (_Splash == null) return;
            _Splash.Close();
            _Splash.Dispose();
            _Splash = null;
        }
    }
}
