/*
 * Numeric helpers cover parity, fraction tests and extraction, text-based rounding and truncation,
 * a random draw, an array maximum, and spelling integers and euro amounts in French words.
 * Rounding and truncation split the value's text at the current culture's decimal separator. They
 * then rebuild the number from the integer part plus the kept decimals divided by GetMultiple. The
 * word conversion cuts a number into three-digit groups from billions down, spells each with
 * GetUniteAndDizaineWords and appends the group name from m_CentMille.
 */
using System;

namespace CommonLib
{
    public class Numeric
    {
		/// <summary>
		/// Detecter Paire ou Impaire
		/// </summary>
		public static bool IsEven(int n)
        {
            // Tests the lowest bit, which also works for negatives: -3 & 1 is 1, so -3 is odd.
            return (n & 1) == 0;
        }

		/// <summary>
		/// Récupére les decimales en entier
		/// </summary>
		public static int GetFrac(decimal _value)
        {
            int RetourInt = 0;
            // The fraction is taken as text, zeros are trimmed from both ends and the separator
            // removed: 12.305 gives "0.305", then ".305", then 305, and 1.50 gives 5. A fraction
            // too long for an int lands in the catch and yields 0.
            string ValueStr = (_value - (int)_value).ToString().Trim('0').Replace(",", "").Replace(".", "");

            try
            {
                if (ValueStr != "")
                    RetourInt = Convert.ToInt32(ValueStr);
            }
            catch (Exception)
            {
                RetourInt = 0;
            }

            return RetourInt;
        }

		/// <summary>
		/// Détecter la partie décimale
		/// </summary>
		public static bool IsFrac(decimal n)
		{
			bool RetourBool = false;
			decimal x = n;
			// Convert.ToInt32 rounds instead of truncating, but any non-zero difference still
			// means a fraction: 2.7 becomes 3, leaving -0.3. Values beyond the int range throw
			// OverflowException.
			int t = Convert.ToInt32(n);
			decimal f = x - t;

			if (f != decimal.Zero)
				RetourBool = true;

			return RetourBool;
		}

		public class Math
		{
			/// <summary>
			/// Arrondi
			/// </summary>
			public static decimal RoundUp__x(decimal aValue, int aDecimales)
			{
				string aValueStr = aValue.ToString();

				string decimalSeparator =
					System.Globalization.CultureInfo.CurrentCulture.
					NumberFormat.NumberDecimalSeparator;

				// A value whose text has no decimal separator, or fewer decimals than aDecimales,
				// is returned unchanged.
				if (aValueStr.IndexOf(decimalSeparator) != -1)
				{
					string InStr = aValueStr.Split(decimalSeparator.ToCharArray() [0])[ 0];
					string DecimalStr = aValueStr.Split(decimalSeparator.ToCharArray() [0])[ 1];

					if (DecimalStr.Length >= aDecimales)
					{
						DecimalStr = DecimalStr.Substring(0, aDecimales);

						int DecimalStrInt = Convert.ToInt32(DecimalStr);
						int LastNum = Convert.ToInt32(DecimalStr[DecimalStr.Length - 1].ToString());

						// The last kept digit, if not zero, is pushed up to the next ten: with 2
						// decimals, 1.234 keeps 23, adds 7 to reach 30 and gives 1.30.
						if (LastNum != 0)
							DecimalStrInt += (10 - (LastNum));

						// A digit carried out of the decimals is added to the integer part, so
						// 1.96 with 2 decimals gives 2.
						decimal Frac = Convert.ToDecimal(DecimalStrInt) / GetMultiple(1, aDecimales);
						// The sign is applied to the fraction on its own because the integer text
						// of a value like -0.5 is "-0", which converts to 0.
						aValueStr = (Convert.ToDecimal(InStr) + (aValue < 0 ? -Frac : Frac)).ToString();
					}
				}
				return Convert.ToDecimal(aValueStr);
			}

			/// <summary>
			/// Arrondi, possibilité d'arrondir le .5 par défaut
			/// </summary>
			public static decimal Round(decimal _Value, int _Decimales, bool _DownFive, bool _UpFive)
			{
				string aValueStr = _Value.ToString();

				string decimalSeparator =
					System.Globalization.CultureInfo.CurrentCulture.
					NumberFormat.NumberDecimalSeparator;

				if (aValueStr.IndexOf(decimalSeparator) != -1)
				{
					string InStr = aValueStr.Split(decimalSeparator.ToCharArray() [0])[ 0];
					string DecimalStr = aValueStr.Split(decimalSeparator.ToCharArray() [0])[ 1];

					if (DecimalStr.Length >= _Decimales)
					{
						// _Decimales must be at least 1: with 0 the kept text is empty and
						// Convert.ToInt32 throws.
						DecimalStr = DecimalStr.Substring(0, _Decimales);

						int DecimalStrInt = Convert.ToInt32(DecimalStr) + 1000000000;
						int LastNum = Convert.ToInt32(DecimalStr[DecimalStr.Length - 1].ToString());

						// The last kept digit goes down to the ten below when under 5, or at 5
						// with _DownFive, and otherwise up to the next ten. With 2 decimals, 2.345
						// keeps 34 and gives 2.30, 2.36 gives 2.40, and 2.35 gives 2.40 or, with
						// _DownFive, 2.30. The 1000000000 added above is taken off again before
						// Frac is formed.
						if ((LastNum < 5) || (_DownFive && (LastNum <= 5)))
							DecimalStrInt -= LastNum;
						else
							DecimalStrInt += (10 - (LastNum));

						// Adds the kept decimals to the integer part, so a carry reaches it.
						decimal Frac = Convert.ToDecimal(DecimalStrInt - 1000000000) / GetMultiple(1, _Decimales);
						aValueStr = (Convert.ToDecimal(InStr) + (_Value < 0 ? -Frac : Frac)).ToString();
					}
				}
				return Convert.ToDecimal(aValueStr);
			}

			public static decimal RoundToInt(decimal _Value)
			{
				// System.Math.Round uses banker's rounding by default, so 2.5 gives 2 and 3.5
				// gives 4.
				return System.Math.Round(_Value);
			}

			private static int DigitExtract(decimal value, int digits)
			{
				if (AsFrac(value))
				{
					// Example: 3.14159 with 3 digits reads "14159" from "0.14159", cuts it to
					// "141" and returns 141; 3.5 with 4 digits pads "5" to "5000". With digits 0
					// or less, the whole fraction text is converted.
					decimal dec = System.Math.Abs(value - System.Math.Truncate(value));

					// Skips the leading "0." of the fraction text; the fraction is read without
					// its sign, which is applied to the result.
					if (dec.ToString().Length > 2)
					{
						string voir = dec.ToString().Substring(2, dec.ToString().Length - 2);

						if (digits > 0)
						{
							if (voir.Length > digits)
							{
								voir = voir.Substring(0, digits);
							}
							if (voir.Length < digits)
							{
								voir += Strings.Repeat("0", digits - voir.Length);
							}
						}
						return value < 0 ? -Convert.ToInt32(voir) : Convert.ToInt32(voir);
					}
				}
				return 0;
			}

			private static int GetMultiple(int value, int multiple)
			{
				// Returns value times ten to the power multiple, e.g. GetMultiple(1, 3) is 1000; a
				// multiple of 0 or less returns value.
				int RetourInt = value;

				for (int i = 1; i <= multiple; i++)
				{
					RetourInt *= 10;
				}
				return RetourInt;
			}

			public static bool AsFrac(decimal n)
			{
				bool RetourBool = false;
				decimal x = n;
				int t = Convert.ToInt32(n);
				decimal f = x - t;

				if (f != decimal.Zero)
					RetourBool = true;

				return RetourBool;
			}

			/// <summary>
			/// Tronquer
			/// </summary>
			public static decimal TruncDigits(decimal value, int digit)
			{
				decimal Result = value;
   
				if (AsFrac(value))
				{
					// Example: 3.14159 with 2 digits gives 14, so 0.14, and 3 + 0.14 = 3.14; for
					// -3.14159 DigitExtract gives -14, so -3 - 0.14 = -3.14. With digit 0 only the
					// truncated integer is left.
					decimal dec = digit > 0 ? Convert.ToDecimal(DigitExtract(Result, digit)) / Convert.ToDecimal(GetMultiple(1, digit)) : decimal.Zero;

					Result = System.Math.Truncate(value) + dec;
				}
				return Result;
			}
		}

		public class Random
		{
			public static bool Win1on3()
			{
				// Seeded from the current millisecond, so draws made within the same millisecond
				// repeat; Next(0, 4) yields 0 to 3, and only 1 returns true.
				System.Random rnd = new System.Random(DateTime.Now.Millisecond);
				int nWin = rnd.Next(0, 4);
				return nWin == 1;
			}
		}

		public class Array
		{
			public static int MaxValue(int[] _IntArray, bool _Abs)
			{
				// Starting from 0 means an empty array, or one holding only negatives without
				// _Abs, returns 0; {-7, 3} gives 7 with _Abs and 3 without.
				int RetourInt = 0;
   
				foreach (int Int in _IntArray)
				{
					if ((_Abs ? System.Math.Abs(Int) : Int) > RetourInt)
						RetourInt = _Abs ? System.Math.Abs(Int) : Int;
				}

				return RetourInt;
			}
		}

		/// <summary>
		/// Nombre en lettre
		/// </summary>
		public class NumberToWords
		{
			/// <summary>
			/// Nombre de chiffre possible
			/// </summary>
			public static string IntegerToFrenchWords(long p_Number)
			{
				if (p_Number == 0) return m_Unite[0];
				bool isNegatif = false;
				if (p_Number < 0)
				{
					isNegatif = true;
					p_Number = -p_Number;
					if (p_Number == int.MinValue) throw new ArgumentException("Impossible de convertir en lettres le nombre "
						+ p_Number.ToString(), "p_Number");
				}
				long dizaineCentaine, centaine, dizaine, unite, remainder;
				bool is10Or70Or90 = false;
				string result = string.Empty;

				remainder = p_Number;
				// Three-digit groups are read from billions down to units, and remainder drops
				// each group once spelled: 1234 is the group 1 at power 1000 and 234 at power 1,
				// giving "mille deux cent trente quatre ".
				for (int power = 1000000000; power >= 1; power = power / 1000)
				{
					dizaineCentaine = remainder / power;
					if (dizaineCentaine != 0)
					{
						centaine = dizaineCentaine / 100;
						dizaine = (dizaineCentaine - centaine * 100) / 10;
						unite = dizaineCentaine - centaine * 100 - dizaine * 10;
						if (centaine == 1)
							result += m_CentMille[0];
						else if (centaine > 1)
						{
							result += m_Unite[centaine];
							// "cents" takes the plural only when nothing follows in the group and the
							// group is not followed by "mille": 200 is "deux cents", 201 is "deux cent
							// un", 200000 is "deux cent mille".
							if (dizaine == 0 && unite == 0 && power != 1000)
								result += m_CentMille[1];
							else
								result += m_CentMille[0];
						}

						result += GetUniteAndDizaineWords(dizaine, unite, ref is10Or70Or90, power == 1000);
						switch (power)
						{
							case 1000000000:
								// A group of exactly 1 takes "milliard" or "million"; any larger
								// group takes the plural.
								if (dizaineCentaine > 1)
									result += m_CentMille[6];
								else
									result += m_CentMille[5];
								break;
							case 1000000:
								if (dizaineCentaine > 1)
									result += m_CentMille[4];
								else
									result += m_CentMille[3];
								break;
							case 1000:
								// A lone 1 before "mille" is dropped, so 1000 reads "mille " and
								// not "un mille "; Remove cuts off the "un " just added.
								result = dizaineCentaine == 1 ? result.Remove(result.Length - m_Unite[1].Length) + m_CentMille[2] : result + m_CentMille[2];
								break;
						}
					}
					remainder -= dizaineCentaine * power;
					// The flag is reset per group because GetUniteAndDizaineWords sets it from the
					// tens digit and then reads it for the units.
					is10Or70Or90 = false;
				}

				if (isNegatif) result = "moins " + result;
				return result;
			}

			public static string CurrencyNumberToFrenchWords(decimal _Value)
			{
				return CurrencyNumberToFrenchWords(_Value, m_Devise);
			}
			public static string CurrencyNumberToFrenchWords(decimal _Value, string[] _Devise)
			{
				if (_Value == decimal.Zero) return m_Unite[0];
				long dizaine, unite;
				bool is10Or70Or90 = false;
				string result = string.Empty;
				// Parties entieres
				long integerPart = (long)_Value;
				// The currency word is plural only above one unit, and _Devise must hold the
				// singular at index 0 and the plural at index 1.
				string currency = integerPart > 1 ? _Devise[1] : _Devise[0];
				result = IntegerToFrenchWords(integerPart);

				// Centimes
				decimal hundredDecimalPart = (_Value * 100) % 100;
				dizaine = (long)hundredDecimalPart / 10;
				unite = (long)hundredDecimalPart - (dizaine * 10);
				string cents = GetUniteAndDizaineWords(dizaine, unite, ref is10Or70Or90);
				// si aucun centime
				if (cents == string.Empty) return result + currency;
				else if (dizaine == 0 && unite == 1)
					return string.Format("{0}{1} et {2}{3}", result, currency, cents, m_Centime[0]);
				else return string.Format("{0}{1} et {2}{3}", result, currency, cents, m_Centime[1]);
			}

			private static string GetUniteAndDizaineWords(long p_Dizaine, long p_Unite, ref bool p_Is10or70or90, bool p_BeforeMille = false)
			{
				string result = string.Empty;

				// Tens of 1, 7 and 9 set the flag so the units come from the "onze".."dix-neuf"
				// list: 17 gives "dix-sept ", 71 "soixante et onze ", 91 "quatre-vingt onze ", and
				// 70 "soixante dix ".
				if (p_Dizaine == 1)
				{
					p_Is10or70or90 = true;
				}
				else if (p_Dizaine > 1)
				{
					// 80 takes the plural when nothing follows it, as 200 does: "quatre-vingts";
					// before "mille" it stays singular: "quatre-vingt mille".
					result += (p_Dizaine == 8 && p_Unite == 0 && !p_BeforeMille) ? "quatre-vingts " : m_Dizaine[p_Dizaine];
					if (p_Dizaine == 7 || p_Dizaine == 9) p_Is10or70or90 = true;
				}

				if (p_Unite == 0 & p_Is10or70or90)
				{
					result += m_Dizaine[1];
				}
				else if (p_Unite == 1)
				{
					// A unit of 1 joins with "et" after the tens from 20 to 60, as in "vingt et un
					// ", but not after 80 ("quatre-vingt un ") or with no tens ("un ").
					if (p_Dizaine == 7)
						result += m_PrefixAnd + m_FirstDizaine[p_Unite];
					else if (p_Is10or70or90)
						result += m_FirstDizaine[p_Unite];
					else if (p_Dizaine == 8)
						result += m_Unite[p_Unite];
					else if (p_Dizaine > 1)
						result += m_PrefixAnd + m_Unite[p_Unite];
					else result += m_Unite[1];
				}
				else if (p_Unite > 1)
				{
					if (p_Is10or70or90)
						result += m_FirstDizaine[p_Unite];
					else
						result += m_Unite[p_Unite];
				}
				return result;
			}

			#region Attributes
			/// <summary>
			/// All arrays are indexed by a single digit. Entries 7 and 9 of m_Dizaine repeat the
			/// tens below because the rest comes from m_FirstDizaine or "dix ". m_CentMille holds
			/// cent, cents, mille, million, millions, milliard and milliards, in the order the
			/// indices above use.
			/// </summary>
			private static string[] m_Unite = new[] { "zero ", "un ", "deux ", "trois ", "quatre ", "cinq ", "six ", "sept ", "huit ", "neuf " };
			private static string[] m_FirstDizaine = new[] { string.Empty, "onze ", "douze ", "treize ", "quatorze ", "quinze ", "seize ", "dix-sept ", "dix-huit ", "dix-neuf " };
			private static string[] m_Dizaine = new[] { string.Empty, "dix ", "vingt ", "trente ", "quarante ", "cinquante ", "soixante ", "soixante ", "quatre-vingt ", "quatre-vingt " };
			private static string[] m_CentMille = new[] { "cent ", "cents ", "mille ", "million ", "millions ", "milliard ", "milliards " };
			private static string m_PrefixAnd = "et ";
			private static string[] m_Devise = new[] { "euro", "euros" };
			private static string[] m_Centime = new[] { "centime", "centimes" };
			#endregion
		}
	}
}
