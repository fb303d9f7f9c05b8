/*
 * Shows in a label the text the database holds for a date: the saint of the day or the day's
 * information, chosen by Type.
 */
using System;
using System.ComponentModel;

namespace AgendaCtrl
{
    /// <summary>
    /// Texte du jour affiché : saint du jour ou information du jour
    /// </summary>
    public enum DayStringType
    {
        SaintsDays,
        InfosDays
    }

    public class DayStringLabel : MiscCtrl.LabelPlus
    {
        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        [Description("Type de texte")]
        private DayStringType _Type = DayStringType.SaintsDays;
        /// <summary>
        /// Type is read on each Set call, so changing it takes effect at the next Set.
        /// </summary>
        public DayStringType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public void Set(DateTime aDate)
        {
            Date = aDate;

            // In design mode or with the database closed, Text keeps its previous value and only
            // the date changes.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Type == DayStringType.SaintsDays)
                    Text = BradaTra.Agenda.SaintsDays.Get(Date);
                else
                    Text = BradaTra.Agenda.InfosDays.Get(Date);
            }
            Invalidate();
        }
    }
}
