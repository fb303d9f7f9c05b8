/*
 * Releases designer components when disposed, and handles two events of the week agenda: scrolling
 * the time scale copies its first visible slot to the seven day controls and refreshes each one,
 * and an Enabled change refreshes the two button controls.
 */
using System;
using System.Windows.Forms;

namespace BradaTra.Components
{
    public partial class AgendaWeekEventsCtrl : UserControl
    {
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true and the designer
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region EVENT
        private void DaysEventsCtrl_ChangeFirstVisibleTimeSlot(object sender, AgendaDayTimeScaleCtrl.CtrlVisibleTimeEventArgs e)
        {
            // Day controls are found by name, DaysEventsCtrl1 through DaysEventsCtrl7, searching
            // nested children and taking the first match.
            for (int i = 1; i <= 7; i++)
            {
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).FirstVisibleTimeSlot = DayTimeScaleCtrl.FirstVisibleTimeSlot;
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).RefreshCtrl();
            }
        }

        private void AgendaWeekEventsCtrl_EnabledChanged(object sender, EventArgs e)
        {
            AlarmBtnCtrl.RefreshCtrl();
            AnniversaryBtnCtrl.RefreshCtrl();
        }
        #endregion
    }
}
