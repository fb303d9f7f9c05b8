// Stand-in for Saraff.Twain: the TWAIN source manager the scanning dialogs call. There is no
// scanner here, so it offers one source whose acquisition hands back a blank page image.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Saraff.Twain
{
    public enum TwCountry
    {
        USA
    }

    public enum TwLanguage
    {
        FRENCH
    }

    public class TwainException : Exception
    {
        public TwainException(string message) : base(message)
        {
        }
    }

    public class Twain32 : Component
    {
        [Flags]
        public enum TwainStateFlag
        {
            DSOpen = 1,
            DSEnabled = 2
        }

        public class TwainStateEventArgs : EventArgs
        {
            public TwainStateEventArgs(TwainStateFlag state)
            {
                TwainState = state;
            }

            public TwainStateFlag TwainState { get; private set; }
        }

        private const string SourceName = "Scanner virtuel (page blanche)";
        private readonly List<Image> _Images = new List<Image>();
        private bool _DsmOpen;

        public Twain32(IContainer container)
        {
            container.Add(this);
        }

        public string AppProductName { get; set; }
        public TwCountry Country { get; set; }
        public TwLanguage Language { get; set; }
        public IWin32Window Parent { get; set; }
        public bool ShowUI { get; set; }
        public int SourceIndex { get; set; }

        public int SourcesCount
        {
            // Reports one source whenever OpenDSM has been called and none otherwise, whatever is
            // installed; Saraff.Twain counts the sources the TWAIN manager finds.
            get { return _DsmOpen ? 1 : 0; }
        }

        public int ImageCount
        {
            get { return _Images.Count; }
        }

        public event EventHandler AcquireCompleted;
        public event EventHandler<TwainStateEventArgs> TwainStateChanged;

        public void OpenDSM()
        {
            _DsmOpen = true;
        }

        public void CloseDSM()
        {
            _DsmOpen = false;
        }

        public string GetSourceProductName(int index)
        {
            // The index is ignored here and the same name comes back for any value; Saraff.Twain
            // gives the product name of the source at that index.
            return SourceName;
        }

        public Image GetImage(int index)
        {
            return _Images[index];
        }

        /// <summary>Scans one blank A4 page at 100 dpi, then raises AcquireCompleted.</summary>
        public void Acquire()
        {
            if (!_DsmOpen) throw new TwainException("Le gestionnaire de sources TWAIN n'est pas ouvert.");
            _Images.Clear();
            OnStateChanged(TwainStateFlag.DSOpen | TwainStateFlag.DSEnabled);
            Bitmap page = new Bitmap(827, 1169);
            page.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(page)) g.Clear(Color.White);
            _Images.Add(page);
            OnStateChanged(TwainStateFlag.DSOpen);
            if (AcquireCompleted != null) AcquireCompleted(this, EventArgs.Empty);
            OnStateChanged(0);
        }

        private void OnStateChanged(TwainStateFlag state)
        {
            if (TwainStateChanged != null) TwainStateChanged(this, new TwainStateEventArgs(state));
        }
    }
}
