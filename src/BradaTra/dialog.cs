/*
 * Wraps each of several modal Windows Forms dialogs behind a static Show method in a nested class,
 * so callers can open a form with one call. Each wrapper creates the form, sets its input
 * properties, shows it modally, reads the outcome from the dialog result or the form's properties,
 * disposes the form, and returns. Most nested classes share their form's name, so the form type is
 * qualified with BradaTra.
 */
using System;
using System.Windows.Forms;
using static BradaTra.Alarm;
using BradaTra;
using CommonLib;

namespace BradaTra
{
    public class Dialog
    {
        public Dialog()
        {

        }

        #region AgendaAnniversary

        public class AgendaAnniversary
        {
            public static bool Show()
            {
                bool result = false;
                // The form is named with BradaTra because this nested class has the same name and
                // would otherwise be picked.
                BradaTra.AgendaAnniversary frm = new BradaTra.AgendaAnniversary();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    result = true;
                }
                // Forms shown with ShowDialog are not disposed when they close, so each wrapper
                // disposes its form only after reading the values it needs.
                frm.Dispose();
                return result;
            }
        }

        #endregion

        #region AgendaCalandar

        public class AgendaCalandar
        {
            /// <summary>
            /// Returns the date chosen in the calendar when the user confirms with OK, and
            /// System.DateTime.MinValue otherwise, so callers can test for that value to detect a
            /// cancel.
            /// </summary>
            public static DateTime Show(bool aShowAnniversary)
            {
                System.DateTime result = System.DateTime.MinValue;
                // No BradaTra qualifier is needed here, because this nested class is spelled
                // AgendaCalandar and so does not hide the AgendaCalendar form.
                AgendaCalendar frm = new AgendaCalendar();
                frm.ShowAnniversary = aShowAnniversary;
                // The calendar opens on the half-year and year of the current local date.
                frm.HalfYear = DatesTimes.GetHalf(System.DateTime.Now.Month);
                frm.Year = System.DateTime.Now.Year;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    result = frm.Date;
                }
                frm.Dispose();
                return result;
            }
        }

        #endregion

        #region AgendaWeek

        public class AgendaWeek
        {
            public static bool Show(bool aShowAnniversary, bool aConfigEnabled)
            {
                bool result = false;
                BradaTra.AgendaWeek frm = new BradaTra.AgendaWeek();
                frm.ShowAnniversary = aShowAnniversary;
                frm.ConfigEnabled = aConfigEnabled;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    result = true;
                }
                frm.Dispose();
                return result;
            }
        }

        #endregion

        #region AlarmList

        public class AlarmList
        {
            public static bool Show(DateTime _Date, ref bool _AlarmChanged, ref int _Id, ref Alarm.Source.Item _Source)
            {
                bool _result = false;

                BradaTra.AlarmList frm = new BradaTra.AlarmList();
                frm.Date = _Date;
                // The dialog result is not checked, so AlarmChanged, Id and Source are copied into
                // the ref arguments however the dialog was closed.
                frm.ShowDialog();
                _AlarmChanged = frm.AlarmChanged;
                _Id = frm.Id;
                _Source = frm.Source;
                frm.Dispose();

                return _result;
            }

            
        }

        #endregion



        #region AgendaConfig

        public class AgendaConfig
        {
            public static bool Show()
            {
                bool result = false;
                BradaTra.AgendaConfig frm = new BradaTra.AgendaConfig();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    result = true;
                }
                frm.Dispose();

                return result;
            }

           
        }

        #endregion

        
    }
}
