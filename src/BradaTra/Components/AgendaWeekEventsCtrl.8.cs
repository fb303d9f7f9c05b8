using System;
using System.Windows.Forms;

namespace BradaTra.Components
{
    public partial class AgendaWeekEventsCtrl : UserControl
    {
        /// <summary>
        /// Handlers receive the control that raised the change as sender and no extra data beyond
        /// the plain EventArgs.
        /// </summary>
        public delegate void WeekChangedEventHandler(object sender, EventArgs e);
    }
}
