/*
 * Counts, dismisses and describes due alarms for agenda entries and tasks of the current file
 * (AppData.Id_File). Each section builds one SQL filter in GetWhereLine and shares it between
 * Count, which reads matching rows, and DeleteAll, which updates them. Dismissing only clears the
 * Alarm_Active flag, so the rows themselves remain. The Term helpers turn the gap between two
 * dates into French display text.
 */
using System;
using static DataBaseLib.DB;
using AppLib;

namespace BradaTra
{
    public class Alarm
    {
        public class Source
        {
            /// <summary>
            /// Planning and Tasks are aliases of Address (all value 3), so any switch case for
            /// Address also matches them; Bank through Photos follow as 4 to 7.
            /// </summary>
            public enum Item { None, Agenda = 2, Address, Planning = Address, Tasks = Address, Bank, Documents, Notes, Photos };

            public static string ToString(Item _Type)
            {
                string S = string.Empty;

                // Only None, Agenda and the value 3 have labels; any other item returns an empty
                // string.
                switch(_Type)
                {
                    case Item.None: { S = ""; break; }
                    case Item.Agenda: { S = "Agenda"; break; }
                    case Item.Address: { S = "Tâche"; break; }
                }

                return S;
            }
        }

        public class Agenda
        {
            /// <summary>
            /// Matches active alarms of the current file whose Alarm_Date is at or before the given
            /// moment.
            /// </summary>
            public static string GetWhereLine(DateTime _DateTime)
            {
                return "[AGENDA].[Id_File]=" + AppData.Id_File.ToString() + " AND [AGENDA].[Alarm_Active]=1 AND " + DataBaseLib.Sql.SQLite.Date.Time.CompareExpression("[AGENDA].[Alarm_Date]", "<=", _DateTime);
            }

            public static int Count(DateTime _DateTime)
            {
                int I = 0;

                // A missing AGENDA table yields 0 instead of a query error, as does a null or
                // DBNull scalar result.
                if (DataBaseLib.DB.Tools.TableExistInDataBase("AGENDA"))
                {
                    object o = Command.ExeScalar("COUNT([AGENDA].[Id])", "[AGENDA]", GetWhereLine(_DateTime), "");
                    if ((o != DBNull.Value) && (o != null)) I = Convert.ToInt32(o);
                }

                return I;
            }

            public static bool Delete(int _Id)
            {
                bool Out = false;

                // Clears the alarm flag rather than removing the agenda row.
                Command.ExecuteNonQuery("UPDATE [AGENDA] SET [Alarm_Active]=0 WHERE Id=" + _Id.ToString());

                return Out;
            }

            public static bool DeleteAll(DateTime _DateTime)
            {
                bool Out = false;

                // Uses the same filter as Count, so afterwards Count for the same moment finds
                // none of those rows.
                Command.ExecuteNonQuery("UPDATE [AGENDA] SET [Alarm_Active]=0 WHERE " + GetWhereLine(_DateTime));

                return Out;
            }

            public class Information
            {
                public class Term
                {
                    public static string ToString(DateTime _StartDate, DateTime _Date)
                    {
                        // This text is kept only when _Date is later than _StartDate.
                        string S = "Evènement dépassé";

                        if (_Date <= _StartDate)
                        {
                            S = "";
                            TimeSpan Ts = (_StartDate - _Date);
                            // Zero parts are skipped and each part goes on its own line. For
                            // example, a gap of 2 days and 30 minutes gives "2 jours\r\n30
                            // minutes". Equal dates or a gap under one minute give an empty
                            // string.
                            if (Ts.Days > 0) { S += Ts.Days.ToString() + " jour" + (Ts.Days > 1 ? "s" : ""); }
                            if (Ts.Hours > 0) { if (S != "") S += "\r\n"; S += Ts.Hours.ToString() + " heure" + (Ts.Hours > 1 ? "s" : ""); }
                            if (Ts.Minutes > 0) { if (S != "") S += "\r\n"; S += Ts.Minutes.ToString() + " minute" + (Ts.Minutes > 1 ? "s" : ""); }
                        }

                        return S;
                    }
                }
            }
        }

        public class Tasks
        {
            public static string GetWhereLine(DateTime _DateTime)
            {
                // Same shape as the agenda filter, but it is built with DataBaseLib's Date helper
                // instead of Date.Time.
                return "[TASKS].[Id_File]=" + AppData.Id_File.ToString() + " AND [TASKS].[Alarm_Active]=1 AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[TASKS].[Alarm_Date]", "<=", _DateTime);
            }

            public static int Count(DateTime _DateTime)
            {
                int I = 0;

                // A missing TASKS table yields 0, as does a null or DBNull scalar.
                if (DataBaseLib.DB.Tools.TableExistInDataBase("TASKS"))
                {
                    object o = Command.ExeScalar("COUNT([TASKS].[Id])", "[TASKS]", GetWhereLine(_DateTime), "");
                    if ((o != DBNull.Value) && (o != null)) I = Convert.ToInt32(o);
                }

                return I;
            }

            public static bool Delete(int _Id)
            {
                bool Out = false;

                Command.ExecuteNonQuery("UPDATE [TASKS] SET [Alarm_Active]=0 WHERE Id=" + _Id.ToString());

                return Out;
            }

            public static bool DeleteAll(DateTime _DateTime)
            {
                bool Out = false;

                Command.ExecuteNonQuery("UPDATE [TASKS] SET [Alarm_Active]=0 WHERE " + GetWhereLine(_DateTime));

                return Out;
            }

            public class Information
            {
                public class Term
                {
                    public static string ToString(DateTime _TermDate, DateTime _Date)
                    {
                        string S = "";

                        // Exactly one of the three comparisons below holds, so this text is always
                        // replaced.
                        S += "Evènement dépassé";

                        TimeSpan Ts = _TermDate - _Date;
                        if (_Date < _TermDate)
                        {
                            S = "Dans ";
                            // TimeSpan.Days truncates, so a gap shorter than one day leaves just
                            // "Dans ".
                            if (Ts.Days > 0) { S += Math.Abs(Ts.Days).ToString() + " jour" + (Math.Abs(Ts.Days) > 1 ? "s" : ""); }
                        }
                        else if (_Date > _TermDate)
                        {
                            S = "Dépassé de ";
                            // Days is negative when overdue, so 30 hours late gives -1 and the
                            // text "Dépassé de 1 jour". Less than a day late leaves only "Dépassé
                            // de ".
                            if (Ts.Days < 0) { S += Math.Abs(Ts.Days).ToString() + " jour" + (Math.Abs(Ts.Days) > 1 ? "s" : ""); }
                        }
                        else if (_Date == _TermDate)
                            S = "Aujourd'hui";

                        return S;
                    }
                }
            }
        }
    }
}
