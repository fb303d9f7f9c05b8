/*
 * Shows an image that is enabled only when the current file has at least one anniversary on Date,
 * with the count in its tooltip. Set recounts through BradaTra.Anniversary for a date. A click
 * opens the list dialog for that date, recounts, then raises AnniversaryChanged so the host can
 * update other views.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AgendaCtrl
{
    /// <summary>
    /// Image des anniversaires du jour : active s'il y en a au moins un, un clic ouvre leur liste
    /// </summary>
    public class AnniversaryImage : MiscCtrl.SimpleImage
    {
        private ToolTip toolTip = new ToolTip();

        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        public delegate void AnniversaryChangedEventHandler(object sender, EventArgs e);
        public event AnniversaryChangedEventHandler AnniversaryChanged;

        protected virtual void OnAnniversaryChanged(EventArgs e)
        {
            if (AnniversaryChanged != null)
                AnniversaryChanged(this, e);
        }

        public void Set(DateTime aDate)
        {
            Date = aDate;

            int Nb = 0;
            // The count stays 0 in design mode, with the database closed, or with no file selected
            // (Id_File below 0), which leaves the image disabled.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && AppLib.AppData.Id_File > -1)
                Nb = BradaTra.Anniversary.Count(Date, Date, false, false);

            // Sans anniversaire l'image est grisée (DisableContrast)
            Enabled = Nb > 0;
            // The text is singular for 0 and 1 and plural from 2: 0 gives "0 anniversaire", 3
            // gives "3 anniversaires".
            toolTip.SetToolTip(this, Nb > 1 ? Nb.ToString() + " anniversaires" : Nb.ToString() + " anniversaire");
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            BradaTra.Anniversary.ListDlg(Date, true, false);

            // The dialog may have added or removed anniversaries, so the state is recounted before
            // the event fires. The event fires on every click, whether or not anything changed.
            Set(Date);
            OnAnniversaryChanged(new EventArgs());
        }
    }
}
