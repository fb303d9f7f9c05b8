/*
 * Reads fields from a string packed as an id followed by numbered markers "%-1-%", "%-2-%", and so
 * on, and classifies text as String or Numeric.
 */
using System;
using System.Windows.Forms;
using CommonLib;

namespace DataBaseLib
{
    public enum TDataType
    {
        String,
        Numeric
    }

    public class DataString
    {
        public static int GetId(string AStr)
        {
            // Example: "42%-1-%abc%-2-%" gives 42.
            return Convert.ToInt32(AStr.Substring(0, AStr.IndexOf("%-1-%")));
        }
        public static string GetValue(string AStr, int AIndx)
        {
            string vStrStart = "%-" + Convert.ToString(AIndx) + "-%";
            string vStrEnd = "%-" + Convert.ToString(AIndx + 1) + "-%";
            // Takes the text between marker n and marker n+1, so the last field needs a closing
            // marker. GetValue(s, 1) on the string above gives "abc".
            return AStr.Substring(AStr.IndexOf(vStrStart) + vStrStart.Length,
                AStr.IndexOf(vStrEnd) - AStr.IndexOf(vStrStart) - vStrStart.Length);
        }
        public static TDataType GetType(string AStr)
        {

            TDataType result = TDataType.String;
            if (Strings.IsNumeric(AStr))
                result = TDataType.Numeric;
            return result;
        }
    }
}
