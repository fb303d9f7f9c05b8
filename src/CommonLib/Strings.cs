/*
 * String helpers for searching and cutting out substrings, counting and filtering characters,
 * loose validation, and accent and special-character replacement. They also cover French ordinals,
 * text file reading and writing through StringsList, and identity labels. IsEmpty reads a file
 * from the local data folder, decrypts its first line with CryptoString and checks where its
 * dashes fall. Most lookups return an empty string or -1 when the text is not found instead of
 * throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;

using CommonForm;
using EncryptionLib;
using AppLib;

namespace CommonLib
{
	public class Strings
	{
		/// <summary>
		/// Identifier le fichier de licence
		/// </summary>
		public static bool IsEmpty(string chaine)
		{
			bool RetourBool = false;

			StringsList List = new StringsList();
   
			// The file name is the first ten characters of CommonLib.Culture.Name added to the
			// local data path; a shorter name throws IndexOutOfRangeException.
			char[] Country = CommonLib.Culture.Name;

			List.LoadFromFile(AppLib.Path.LocalData() + Country[ 0] + Country[ 1] + Country[ 2] + Country[ 3] + Country[ 4] + Country[ 5] + Country[ 6] + Country[ 7] + Country[ 8] + Country[ 9] );

   
			// The result is true when the file has no lines, when its first line is not 23
			// characters long, or when the decrypted text lacks a '-' at any of positions 5, 11
			// and 17; otherwise it is false. The decrypted text must be at least 18 characters
			// long for those checks.
			if (List.Lines.Count == 0)
				RetourBool = true;

			if ((List.Lines.Count > 0) && (List.Lines[0].Length != 23))
				RetourBool = true;

			if ((List.Lines.Count > 0) && (List.Lines[0].Length == 23))
			{
				string TestStr = CryptoString.UnCrypt(List.Lines[0]);

				if ((TestStr[5].ToString() != "-") || (TestStr[11].ToString() != "-") || (TestStr[17].ToString() != "-"))
					RetourBool = true;
			}

			List.Dispose();

			return RetourBool;
		}

		/// <summary>
		/// Récupére la chaine comprise entre les deux "|" 
		/// </summary>
		public static string GetStringBetween(string aValue, string aStr)
		{
			string RetourStr = string.Empty;
			if (aValue.IndexOf(aStr) > -1)
			{
				// Removes the text up to the first separator, so the separator must
				// be one character for the +1 to fit.
				string s = aValue.Substring(aValue.IndexOf(aStr) + 1);

				if (s.IndexOf(aStr) > -1)
				{
					// Everything from the second separator on is removed: "a|b|c" with "|" leaves
					// "b|c" and then "b". Without a second separator the result is empty.
					s = s.Replace(s.Substring(s.IndexOf(aStr), s.Length - s.IndexOf(aStr)), "");

					RetourStr = s;
				}
			}

			return RetourStr;
		}

		public static string GetStringBetween(string aStr, string aStr1, string aStr2)
		{
			string RetourStr = string.Empty;

			// Only first occurrences count, and aStr1 must start before aStr2: "x[ab]y" with "["
			// and "]" gives "ab".
			if ((aStr.IndexOf(aStr1) > -1) && (aStr.IndexOf(aStr2) > -1) && (aStr.IndexOf(aStr1) < aStr.IndexOf(aStr2)))
			{
				int First = aStr.IndexOf(aStr1) + aStr1.Length;
				int Last = aStr.IndexOf(aStr2);
				RetourStr = aStr.Substring(First, Last - First);
			}

			return RetourStr;
		}

		/// <summary>
		/// Compte le nombre d'occurence de ACar dans AStr
		/// </summary>
		public static int CharCountInString(string aStr, char aChr)
		{
			int RetourInt = 0;

			try
			{
				// A null aStr throws inside the try and gives 0.
				for (int i = 0; i < aStr.Length; i++)
					if (aStr[i] == aChr)
						RetourInt += 1;
			}
			catch (Exception)
			{
				RetourInt = 0;
			}
			return RetourInt;
		}

		/// <summary>
		/// Compte le nombre d'occurence de ACar dans AStr
		/// </summary>
		public static int CharCountEndOfString(string _Str, char _Chr)
		{
			int RetourInt = 0;

			try
			{
				// Counts the run of _Chr at the end and stops at the first other character: "abcc"
				// with 'c' gives 2.
				for (int i = _Str.Length - 1; i > 0; i--)
				{
					if (_Str[i] == _Chr)
						RetourInt += 1;
					else
						break;
				}
			}
			catch (Exception)
			{
				RetourInt = 0;
			}
			return RetourInt;
		}

		public static bool IsBool(string _Str)
		{
			bool RetourBool = false;
			// Case is ignored, so "True" and "FALSE" both pass.
			if (_Str.ToUpper() == "TRUE" || _Str.ToUpper() == "FALSE")
				RetourBool = true;
			return RetourBool;
		}

		public static bool IsNumeric(string AStr)
		{
			bool RetourBool = false;

			// True needs at least one digit and every character taken from "-0123456789.,": "-1,5"
			// passes, while "-" alone and an empty string fail.
			for (int i = 0; i <= 9; i++)
				if (AStr.IndexOf(i.ToString()[ 0]) > -1)
					RetourBool = true;

			string ValidateStr = "-0123456789.,";

			foreach (char aChr in AStr)
			{
				if (ValidateStr.IndexOf(aChr) == -1)
					RetourBool = false;
			}

			return RetourBool;
		}

		/// <summary>
		/// Repete un caractère un nombre de fois défini
		/// </summary>
		public static string Repeat(string AStr, int ACount)
		{
			string RetourStr = string.Empty;

			try
			{
				// A count of 0 or less returns an empty string.
				for (int i = 1; i <= ACount; i++)
				{
					RetourStr += AStr;
				}
			}
			catch (Exception)
			{
				RetourStr = string.Empty;
			}
			return RetourStr;
		}

		public static string ReplaceChar(string aStr, int aIndx, string aChar)
		{
			string RetourStr = aStr;
				
			// The character at aIndx is swapped for aChar, which may be longer than one character:
			// "abc", 1, "X" gives "aXc".
			RetourStr = RetourStr.Remove(aIndx, 1);

			if (aIndx == 0)
				RetourStr = aChar + RetourStr;
			else if (aIndx == aStr.Length - 1)
				RetourStr += aChar;
			else 
				RetourStr = RetourStr.Insert(aIndx, aChar);

			return RetourStr;
		}

		public static string AccentReplace(string chaine)
		{
			string accentList = "ÀÁÂÃÄÅàáâãäåÒÓÔÕÖØòóôõöøÈÉÊËèéêëÌÍÎÏìíîïÙÚÛÜùúûüÿÑñÇç";
			string accentRepList = "AAAAAAaaaaaaOOOOOOooooooEEEEeeeeIIIIiiiiUUUUuuuuyNnCc";
			char[] accentRepListChar = accentRepList.ToCharArray();
			char[] accentListChar = accentList.ToCharArray();
			// Each character of accentList maps to the one at the same position in accentRepList,
			// so both strings must keep the same length.
			for (int i = 0; i < accentList.Length; i++)
			{
				chaine = chaine.Replace(accentListChar[ i].ToString(), accentRepListChar[ i].ToString());
			}

			return chaine;
		}

		public static string ReplaceStringList(string aStr, string[] aStrList, string aReplace)
		{
			string RetourStr = aStr;
			foreach( string s in aStrList )
			{
				// Replacements run in list order, so later patterns also see text produced by
				// earlier ones.
				RetourStr = RetourStr.Replace(s, aReplace);
			}

			return RetourStr;
		}

		public static int FindStringList(string aStr, string[] aStrList)
		{
			int RetourInt = -1;

			foreach( string s in aStrList )
			{
				// Returns the position of the first pattern in list order that occurs, not the
				// earliest position in the text: "abc" with {"c", "a"} gives 2; -1 when none
				// occurs.
				if( aStr.IndexOf( s ) > - 1 )
				{
					RetourInt = aStr.IndexOf(s);
					break;
				}
			}
			return RetourInt;
		}

		public static bool IsLetter(string _Str)
		{
			bool RetourBool = false;

			// The whole text is looked up in " abcdefghijklmnopqrstuvwxyz" after accents are
			// removed, so "é" and "ab" give true, and so do a single space and an empty string,
			// both found at index 0.
			if (Strings.GetIndexFromAlphaChar(AccentReplace(_Str)) > -1)
				RetourBool = true;

			return RetourBool;
		}

		public static string DeleteNumber(string AStr)
		{
			string NumList = "0123456789";

			char[] arNumList = NumList.ToCharArray();

			for (int i = 0; i < NumList.Length; i++)
			{
				AStr = AStr.Replace(arNumList[ i].ToString(), "");
			}

			return AStr;
		}

		public static string ExtractNumeric(string AStr)
		{
			string RetourStr = "";

			string NumList = "0123456789";

			for (int i = 0; i < AStr.Length; i++)
			{
				if (NumList.IndexOf(AStr[ i]) > -1)
					RetourStr += AStr[ i].ToString();
			}
			return RetourStr;
		}

		/// <summary>
		/// Extrait les nombres nombres d'une chaine
		/// </summary>
		public static string ExtractNumber(string AStr)
		{
			string RetourStr = "";

			string NumList = "0123456789.,-";

			for (int i = 0; i < AStr.Length; i++)
			{
				// Signs and separators stay where they are: "a-1.5b" gives "-1.5".
				if (NumList.IndexOf(AStr[ i]) > -1)
					RetourStr += AStr[ i].ToString();
			}
			return RetourStr;
		}

		public static string ExtractChar(string _Str, string _Char)
		{
			string RetourStr = "";

			for (int i = 0; i < _Str.Length; i++)
			{
				if (_Char.IndexOf(_Str[ i]) > -1)
					RetourStr += _Str[ i].ToString();
			}
			return RetourStr;
		}

		public static int NumberSum(string aStr)
		{
			int RetourInt = 0;
			for (int i = 0; i < aStr.Length; i++)
			{
				// Adds up the digits and skips every other character: "a1b23" gives 6.
				if (IsNumeric(aStr[ i].ToString()))
					RetourInt += Convert.ToInt32(aStr[ i].ToString());
			}
			return RetourInt;
		}

		public static string SpecCharReplaceByUnderScore(string AStr)
		{
			string ValidateStr = "/\\:*?'<>|-";

			char[] arValidateStr = ValidateStr.ToCharArray();

			for (int i = 0; i < ValidateStr.Length; i++)
			{
				// Each of / \ : * ? ' < > | - becomes an underscore.
				AStr = AStr.Replace(arValidateStr[ i].ToString(), "_");
			}
			return AStr;
		}

		public static string ReplaceAmpersand(string AStr)
		{
			string ValidateStr = "&";

			char[] arValidateStr = ValidateStr.ToCharArray();

			for (int i = 0; i < ValidateStr.Length; i++)
			{
				AStr = AStr.Replace(arValidateStr[ i].ToString(), "et");
			}
			return AStr;
		}

		public static string DoubleQuote(string AStr)
		{
			// Doubles each single quote, the escaping used inside SQL string literals: "l'eau"
			// becomes "l''eau".
			return AStr.Replace("'", "''");
		}

		/// <summary>
		/// Retourne un format d'affichage décimal en fonction du nombre de decimales
		/// </summary>
		public static string DecimalFormat(int ADecimal)
		{
			string RetourStr = "0";

			// Example: 2 gives "0.00"; 0 or less gives "0".
			if (ADecimal > 0)
				RetourStr = RetourStr + "." + Repeat("0", ADecimal);

			return RetourStr;
		}

		public static string GetValue(string AStr, string ASep, int AIndex)
		{
			string RetourStr = "";

			// Every character of ASep is a separator and AIndex counts from 1: "a;b;c", ";", 2
			// gives "b". An index past the end gives an empty string, while 0 or less throws.
			string[] StrList = AStr.Split(ASep.ToCharArray());

			if (StrList.Length - 1 >= AIndex - 1)
				RetourStr = StrList[ AIndex - 1];

			return RetourStr;
		}

		public static string FromArray(string[] AStringList)
		{
			string RetourStr = string.Empty;

			try
			{
				foreach (string Str in AStringList)
				{
					// The line break is added only once the text is non-empty, so leading empty
					// elements leave no blank line: {"", "a"} gives "a".
					if (RetourStr != string.Empty)	
						RetourStr += "\r\n";
					RetourStr += Str;
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show("Erreur: " + Ex.Message);
			}
			return RetourStr;
		}

		public static string[] ToArray(string AString)
		{
			string StrFmt = AString;
			string[] RetourStr = new string[1];
			RetourStr.SetValue( "", 0);

			try
			{
				if (StrFmt.Length > 0)
				{
					// All CR and LF characters at each end are trimmed, not just one pair;
					// "\r\na\r\nb\r\n" gives {"a", "b"}, and an empty input returns one empty
					// element.
					if (StrFmt.StartsWith("\r\n"))
					{
						StrFmt = StrFmt.TrimStart("\r\n".ToCharArray());
					}
					if (StrFmt.EndsWith("\r\n"))
					{
						StrFmt = StrFmt.TrimEnd("\r\n".ToCharArray());
					}

					RetourStr = StrFmt.Replace("\r\n", "\n").Split('\n');
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show("Erreur: " + Ex.Message);
			}
			return RetourStr;
		}

		public static string GetAlphaCharFromIndex(int ANum)
		{
			string AlphaStr = " abcdefghIjklmnopqrstuvwxyz";

			// Index 0 maps to the space, which Trim turns into an empty string, and 1 gives "a";
			// an index above 26 throws.
			return AlphaStr[ ANum].ToString().Trim();
		}

		public static int GetIndexFromAlphaChar(string aChar)
		{
			return GetIndexFromAlphaChar(aChar, true);
		}
		public static int GetIndexFromAlphaChar(string aChar, bool aSpace)
		{
			int RetourInt = -1;

			// With the leading space 'a' is 1, without it 0; input is lowercased first, and -1
			// means not found.
			string AlphaStr = (aSpace ? " " : "") + "abcdefghijklmnopqrstuvwxyz";

			RetourInt = AlphaStr.IndexOf(aChar.ToLower());
			return RetourInt;
		}

		public static string FirstCharToUpper(string AStr)
		{
			string RetourStr = "";

			// The rest is lowercased: "jEAN" gives "Jean".
			if (AStr.Length > 0)
				RetourStr = AStr[ 0].ToString().ToUpper() + AStr.Substring(1).ToLower();

			return RetourStr;
		}

		public enum EnumFormatGender
		{ Masculine, Feminine };
		public static string EnumFormat(int ANum, EnumFormatGender AGender, bool ASpace)
		{
			string RetourStr = ANum.ToString();

			if (ASpace)
				RetourStr += " ";

			// French ordinal suffix: 1 gives "1er" or "1ère", every other number "ème", and ASpace
			// puts a space before the suffix.
			if (ANum == 1)
			{
				switch (AGender)
				{
					case EnumFormatGender.Masculine:
						RetourStr += "er";
						break;
					case EnumFormatGender.Feminine:
						RetourStr += "ère";
						break;
				}
			}
			else
				RetourStr += "ème";

			return RetourStr;
		}

		/// <summary>
		/// Sauvegarde une chaine dans un fichier texte
		/// </summary>
		public static bool SaveToFile(string AStr, string AFileName, Encoding AEncoding)
		{
			// RetourBool is never changed, so every call returns true.
			bool RetourBool = true;

			StringsList FLIST = new StringsList();
			FLIST.Lines.Add( AStr );
			FLIST.SaveToFile( AFileName, AEncoding );
			FLIST.Dispose();

			return RetourBool;
		}

		public static bool SaveToFile(string AStr, string AFileName)
		{
			bool RetourBool = true;

			StringsList FLIST = new StringsList();
			FLIST.Lines.Add( AStr );
			FLIST.SaveToFile( AFileName );
			FLIST.Dispose();

			return RetourBool;
		}

		public static string LoadFromFile(string AFileName, Encoding AEncoding)
		{
			string RetourStr = "";

			StringsList FList = new StringsList();
			FList.LoadFromFile(AFileName, AEncoding);

			RetourStr = FList.ToString();

			FList.Dispose();

			return RetourStr;
		}

		public static string LoadFromFile(string _FileName)
		{
			string RetourStr = "";

			StringsList FList = new StringsList();
			// Unlike the overload with an encoding, a missing file is skipped and the text of an
			// empty StringsList is returned.
			if (File.Exists(_FileName))
				FList.LoadFromFile(_FileName);

			RetourStr = FList.ToString();

			FList.Dispose();

			return RetourStr;
		}

		public static void RemoveLineInListBox(ListBox AListBox1, ListBox AListBox2)
		{
			if (AListBox1.Items.Count > 0) 
			{
				for (int i = 0; i < AListBox1.Items.Count; i++)
				{
					// For each item of the first box, only the first equal item in the second box
					// is removed; each box that still has items then selects its first one.
					int j = AListBox2.Items.IndexOf(AListBox1.Items[ i]);

					if (j > -1)
					{
						AListBox2.Items.RemoveAt(j);
					}
				}
			}

			if (AListBox1.Items.Count > 0) 
				AListBox1.SelectedIndex = 0;
			if (AListBox2.Items.Count > 0) 
				AListBox2.SelectedIndex = 0;
		}

		public static string GetCharFromStr1ToStr2(string aValue, string aStr1, string aStr2)
		{
			string RetourStr = "";

			// Maps by position: "b" found at index 1 of "abc" returns index 1 of "xyz", so "y";
			// aStr2 must be at least as long as aStr1.
			if (aStr1.IndexOf(aValue) != -1)
				RetourStr = aStr2[ aStr1.IndexOf(aValue)].ToString();

			return RetourStr;
		}

		public static string SingularPlural(int _Value, string _Singular, string _Plural)
		{
			// Only exactly 1 takes the singular, so 0 gives the plural.
			return _Value == 1 ? _Singular : _Plural;
		}

		public class NameValue
		{
			public static string GetName(string AStr)
			{
				string RetourStr = "";

				// The name is everything before the first '=' with every '*' removed: "*key=val"
				// gives "key".
				RetourStr = AStr.Split('=')[ 0].Replace("*", "");

				return RetourStr;
			}

			public static string GetValue(string AStr)
			{
				string RetourStr = "";

				// Everything after the first '=' is kept: "a=b=c" gives "b=c"; without '=' the
				// result is empty.
				if (AStr.IndexOf("=") > -1)
					RetourStr = AStr.Remove(0, AStr.IndexOf("=") + 1);

				return RetourStr;
			}
		}

		public class Format
		{
			public static string Size(string aStr, int aSize, string aChar)
			{
				string RetourStr = aStr;

				// Longer text is cut and shorter text padded with aChar repeated, then spaces are
				// trimmed at both ends, so padding with " " gives back the trimmed text: "abc", 5,
				// "." gives "abc..".
				if (aStr.Length > aSize)
					RetourStr = RetourStr.Substring(0, aSize);
				else if (aStr.Length < aSize)
					RetourStr += Strings.Repeat(aChar, aSize - aStr.Length);

				return RetourStr.Trim();
			}

			public static string Identity(string _Code, string _CompanyName, string _Civility, string _Name, string _ForeName)
			{
				string RetourStr = string.Empty;

				if (_Code != string.Empty)
				{
					RetourStr += _Code;

					if (RetourStr != string.Empty)
						RetourStr += " - ";
				}

				RetourStr += _CompanyName;

				if (_Name + _ForeName != string.Empty)
				{
					if (_CompanyName != string.Empty)
						RetourStr += " (";
					string ContactStr = _Name + " " + _ForeName;

					// The civility goes before the names when a "(" is already in the text and in
					// brackets after them otherwise: code "C1", company "Alpha" and civility "M."
					// give "C1 - Alpha (M. Name Forename)", and with no company "C1 - Name
					// Forename (M.)".
					if (_Civility != string.Empty)
					{
						if (RetourStr.IndexOf("(") > -1)
							ContactStr = _Civility + " " + ContactStr;
						else
							ContactStr = ContactStr + " (" + _Civility + ")";
					}
				
					RetourStr += ContactStr;
					if (_CompanyName != string.Empty)
						RetourStr += ")";
				}

				return RetourStr.Trim();
			}
		}
	}
}
