/*
 * Helpers for string arrays. Joining, filtering and deduplication work on the array itself, while
 * the name/value lookups copy it into a temporary StringsList and use its "name=value" parsing.
 */
using System;

namespace CommonLib
{
	/// <summary>
	/// Description résumée de Strings.
	/// </summary>
	public class StringsArray
    {
		public static string ToString(string[] AStrList)
		{
			string Result = string.Empty;

			if(AStrList.Length>0)
			{
				foreach(string i in AStrList)
				{
					// The separator is added only once Result is non-empty, so leading empty items
					// vanish: {"", "a", "", "b"} gives "a\r\n\r\nb".
					if(Result!=string.Empty) Result += "\r\n";
					Result += i;
				}
			}

			return Result ;
		}

		public static string[] RemoveEmptyString(string[] AStrList)
		{
			System.Collections.Generic.List<string> Temp = new System.Collections.Generic.List<string>();

			if(AStrList.Length>0)
			{
				foreach(string i in AStrList)
				{
					// Only exact empty strings are dropped; null items are kept.
					if(i!=string.Empty) Temp.Add (i);
				}
			}

			return Temp.ToArray();
		}

		public static string GetValue(string[] AStrList, string AName)
		{
			string Result = "";
            StringsList tmpSL = new StringsList();

			tmpSL.Lines.AddRange(AStrList);
			// Returns the text after the first "=" of the first line whose name, with "*" removed,
			// equals AName, or "" when no line matches.
			Result = tmpSL.GetValue( AName );
            tmpSL.Dispose();

            return Result;
		}

		public static string GetName(string[] AStrList, string AValue)
		{
			string Result = "";
            StringsList tmpSL = new StringsList();

			tmpSL.Lines.AddRange(AStrList);
			Result = tmpSL.GetName( AValue );
            tmpSL.Dispose();

            return Result;
		}

		public static int Find(string[] AStrList, string AString)
		{
			int Result = -1;
            StringsList tmpSL = new StringsList();

			tmpSL.Lines.AddRange(AStrList);
			Result = tmpSL.Lines.IndexOf( AString );
            tmpSL.Dispose();

            return Result;
		}

        public static string[] RemoveDuplicatedItems(string[] array)
        {
            if (array != null)
            {
                if (array.Length > 0)
                {
                    System.Collections.Generic.List<string> list =
                        new System.Collections.Generic.List<string>(array);
                    // Sorting puts equal strings side by side, and walking back from the end lets
                    // RemoveAt run without shifting items not yet visited. The result comes back
                    // sorted; a null or empty input returns null.
                    list.Sort();
                    for (int j = list.Count - 1; j > 0; j--)
                    {
                        if (0 == list[j].CompareTo(list[j - 1]))
                            list.RemoveAt(j);
                    }
                    return list.ToArray();
                }
                else
                    return null;
            }
            else
                return null;
        }
	}
}
