using System;
using CommonLib;

namespace DataBaseLib
{
	/// <summary>
	/// Running document numbers per item, all stored under the attribute "Counter". The on/off flag
	/// and the number do not collide because the attribute lookup also matches on type.
	/// </summary>
	public class CodeCounter
	{
		public static bool Enabled(string _Item)
		{
			// Возвращает признак того, нужно ли использовать автонумерацию для данного C_ITEM
			return BDObject.GetBoolValue(AppLib.AppData.Id_File, _Item, "Counter", false);
		}

        public static int CurrentNumber(string _Item)
        {
            // Возвращает текущее значение счетчика
            return BDObject.GetIntValue(AppLib.AppData.Id_File, _Item, "Counter", 1);
        }

        public static string CurrentString(string _Item)
        {
            // Возвращает текущее значение счетчика в виде строки
            return CurrentString(-1, _Item, "", DateTime.Now.Year, DateTime.Now.Month);
        }

        public static string CurrentString_(int _Number, string _Item, string _Prefix)
        {
            // Возвращает текущее значение счетчика в виде строки
            return CurrentString(_Number, _Item, _Prefix, DateTime.Now.Year, DateTime.Now.Month);
        }

		/// <summary>
		/// The stored Prefix template is filled in and the padded number is appended to it.
		/// Example: prefix "INV-%A%/" has no zeros, so the width comes from CounterSize 4; with
		/// year 2024, month 3 and counter 7 the result is "INV-2024/0007". %a% takes characters 2–3
		/// of the year text, so the year must have at least four digits.
		/// </summary>
		public static string CurrentString(int _Number, string _Item, string _Prefix, int _Year, int _Month)
		{
			// Возвращает текущее значение счетчика в виде строки
			string StrPrefix = BDObject.GetStringValue(AppLib.AppData.Id_File, _Item, "Prefix", "");
			int intCounterSize = BDObject.GetIntValue(AppLib.AppData.Id_File, _Item, "CounterSize", 4);
			int CSize = CommonLib.Strings.CharCountInString(StrPrefix, '0');
			// Zeros in the raw template, counted before the placeholders are replaced, set the
			// width only when there are at least four of them. Fewer zeros fall back to
			// CounterSize.
			if (CSize < 4) CSize = intCounterSize;
            int CNumb = CurrentNumber(_Item);
            // -1 means "use the stored counter". Any other value is formatted instead of the
            // stored one.
            if (_Number != -1) CNumb = _Number;
            return StrPrefix.Replace("%A%", _Year.ToString()).Replace("%a%", _Year.ToString().Substring(2, 2)).Replace("%M%", _Month.ToString("00")).Replace("%m%", _Month.ToString()) +
                CNumb.ToString(Strings.Repeat("0", CSize));
		}

		/// <summary>
		/// Reads the counter and writes it back plus one in two separate calls.
		/// </summary>
		public static void IncInDataBase(string _Item)
		{
			// Наращивает счетчик на 1 в базе данных
			BDObject.SetIntValue(AppLib.AppData.Id_File, _Item, "Counter", CurrentNumber(_Item) + 1);
		}

		public static void ResetInDataBase(string _Item)
		{
			// Сбрасывает счетчик в базе данных на 1
			BDObject.SetIntValue(AppLib.AppData.Id_File, _Item, "Counter", 1);
		}
	}
}
