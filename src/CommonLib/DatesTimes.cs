using System;
using System.Globalization;

namespace CommonLib
{
    /// <summary>
    /// Dates et heures.
    /// </summary>
    public class DatesTimes
    {
        private static string[] MonthNames = { "Janvier", "Février", "Mars", "Avril", "Mai", "Juin", "Juillet", "Août", "Septembre", "Octobre", "Novembre", "Décembre" };
        private static string[] DayNames = { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" };

        /// <summary>
        /// Heure du jour (heures, minutes, secondes) ; Minutes la donne en minutes depuis 00:00,
        /// 510 vaut 08:30.
        /// </summary>
        public class Time
        {
            public int Hour = 0;
            public int Minute = 0;
            public int Second = 0;

            public Time() { }
            public Time(int aMinutes) { SetMinutes(aMinutes); }
            public Time(int aHour, int aMinute) { Set(aHour, aMinute, 0); }
            public Time(int aHour, int aMinute, int aSecond) { Set(aHour, aMinute, aSecond); }
            public Time(Time aTime) { Set(aTime); }
            public Time(DateTime aDate) { Set(aDate.Hour, aDate.Minute, aDate.Second); }

            public int Minutes { get { return Hour * 60 + Minute; } }

            public int TotalMinutes()
            {
                return Minutes;
            }
            /// <summary>
            /// 16 h 60 devient 17 h 00.
            /// </summary>
            public void Set(int aHour, int aMinute, int aSecond)
            {
                SetMinutes(aHour * 60 + aMinute);
                Second = aSecond;
            }
            public void Set(Time aTime)
            {
                Hour = aTime.Hour;
                Minute = aTime.Minute;
                Second = aTime.Second;
            }
            public void SetMinutes(int aMinutes)
            {
                Hour = aMinutes / 60;
                Minute = aMinutes % 60;
            }
            public void AddMinutes(int aMinutes)
            {
                SetMinutes(Minutes + aMinutes);
            }
            /// <summary>
            /// Durée de aStart à aEnd.
            /// </summary>
            public static Time Span(Time aStart, Time aEnd)
            {
                return new Time(aEnd.Minutes - aStart.Minutes);
            }
            /// <summary>
            /// "08:30".
            /// </summary>
            public string ToShortString()
            {
                return Hour.ToString("00") + ":" + Minute.ToString("00");
            }
            public override string ToString()
            {
                return ToShortString();
            }
        }

        public class Month
        {
            public static string FromInt(int aMonth)
            {
                return GetMonthStr(aMonth, 0);
            }
            /// <summary>
            /// 0 quand le nom n'est pas un mois.
            /// </summary>
            public static int ToInt(string aMonth)
            {
                return Array.IndexOf(MonthNames, aMonth) + 1;
            }
        }

        public class Quarter
        {
            /// <summary>
            /// 1 donne "1er trimestre", 2 donne "2ème trimestre".
            /// </summary>
            public static string FromInt(int aQuarter)
            {
                return aQuarter.ToString() + (aQuarter == 1 ? "er" : "ème") + " trimestre";
            }
            public static int ToInt(string aQuarter)
            {
                int lReturn = 0;
                if (aQuarter.Length > 0 && char.IsDigit(aQuarter[0])) lReturn = aQuarter[0] - '0';
                return lReturn;
            }
        }

        /// <summary>
        /// Nom du mois (1 à 12). aLength supérieur à 0 garde les aLength premières lettres, sinon le nom entier.
        /// </summary>
        public static string GetMonthStr(int aMonth, int aLength)
        {
            string lReturn = "";
            if (aMonth >= 1 && aMonth <= 12) lReturn = MonthNames[aMonth - 1];
            if (aLength > 0 && aLength < lReturn.Length) lReturn = lReturn.Substring(0, aLength);
            return lReturn;
        }
        /// <summary>
        /// Nom du jour, 1 pour lundi à 7 pour dimanche. aLength supérieur à 0 garde les aLength premières lettres.
        /// </summary>
        public static string GetDayStr(int aDay, int aLength)
        {
            string lReturn = "";
            if (aDay >= 1 && aDay <= 7) lReturn = DayNames[aDay - 1];
            if (aLength > 0 && aLength < lReturn.Length) lReturn = lReturn.Substring(0, aLength);
            return lReturn;
        }
        /// <summary>
        /// 1 pour lundi à 7 pour dimanche.
        /// </summary>
        public static int GetDayOfWeekNumber(DateTime aDate)
        {
            return aDate.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)aDate.DayOfWeek;
        }
        public static int GetWeekNumber(DateTime aDate)
        {
            return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(aDate, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }
        public static DateTime GetFirstDayOfWeek(DateTime aDate)
        {
            return aDate.Date.AddDays(1 - GetDayOfWeekNumber(aDate));
        }
        public static DateTime GetLastDayOfWeek(DateTime aDate)
        {
            return aDate.Date.AddDays(7 - GetDayOfWeekNumber(aDate));
        }
        public static DateTime GetFirstDayOfYear(int aYear)
        {
            return new DateTime(aYear, 1, 1);
        }
        public static DateTime GetLastDayOfYear(int aYear)
        {
            return new DateTime(aYear, 12, 31);
        }
        /// <summary>
        /// Trimestre de 1 à 4.
        /// </summary>
        public static int GetQuarter(DateTime aDate)
        {
            return (aDate.Month - 1) / 3 + 1;
        }
        /// <summary>
        /// Semestre, 1 de janvier à juin, 2 de juillet à décembre.
        /// </summary>
        public static int GetHalf(int aMonth)
        {
            return aMonth <= 6 ? 1 : 2;
        }
        public static int GetHalf(DateTime aDate)
        {
            return GetHalf(aDate.Month);
        }
        public static DateTime WithoutTime(DateTime aDate)
        {
            return aDate.Date;
        }
        /// <summary>
        /// Jours compris, heures ignorées.
        /// </summary>
        public static bool IsBetween2Date(DateTime aDate, DateTime aFirstDate, DateTime aLastDate)
        {
            return aDate.Date >= aFirstDate.Date && aDate.Date <= aLastDate.Date;
        }
        public static bool IsInSameWeek(DateTime aDate1, DateTime aDate2)
        {
            return GetFirstDayOfWeek(aDate1) == GetFirstDayOfWeek(aDate2);
        }
        /// <summary>
        /// Vrai si la chaîne se lit comme une date.
        /// </summary>
        public static bool TestDateStr(string aDate)
        {
            DateTime lDate;
            return DateTime.TryParse(aDate, out lDate);
        }
    }
}
