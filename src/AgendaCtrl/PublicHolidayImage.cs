using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AgendaCtrl
{
    /// <summary>
    /// Image du jour férié : active si la date est fériée, son nom en infobulle
    /// </summary>
    public class PublicHolidayImage : MiscCtrl.SimpleImage
    {
        private ToolTip toolTip = new ToolTip();

        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        public void Set(DateTime aDate)
        {
            Date = aDate;

            bool Holiday = false;
            string Title = "";
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                Holiday = BradaTra.Agenda.PublicHolidays.Is(Date);
                Title = BradaTra.Agenda.PublicHolidays.Get(Date);
            }

            // Jour ordinaire : l'image est grisée (DisableContrast)
            Enabled = Holiday;
            toolTip.SetToolTip(this, Title);
            Invalidate();
        }
    }
}
