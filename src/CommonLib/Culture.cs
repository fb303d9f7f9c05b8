/*
 * Holds culture-related constants and builds numeric format patterns. The currency suffix is read
 * once, when the type is first initialised, from the current culture's currency symbol.
 */
using System;
using System.Globalization;

namespace CommonLib
{
	public class Culture
	{
        public enum Language { English, French, German, Italian, Spanish }

		public static char[] Name = { 'p', 'r', 'o', 'd', 'u', 'c', 't', 'k', 'e', 'y'};
	
		public static string CurrencySymbolStr = 'e'.ToString().ToUpper();
	
		public static string CurrencySymbolString = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;


		public class Format
		{
		    /// <summary>
		    /// digit sets the number of decimals: 2 gives "0.00 " plus the symbol, while 0 or a
		    /// negative value gives "0 " plus the symbol.
		    /// </summary>
		    public static string CurrencyString(int digit) 
		    {
                string Res = "0";

		        if (digit > 0)
		        {
                    Res = Res + "." + Strings.Repeat("0",digit);
		        }
		            
		        return Res + " " + CurrencySymbolString;
            }
		
		    public static string CurrencyString() 
		    {
			    return "0.00 " + CurrencySymbolString;
            }
            
            public static string PercentString() 
		    {
			    return "0.00 \\%";
            }

		}
	
	}

}
