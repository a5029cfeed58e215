/*
 * Converts between integer exponents and the superscript or caret text that follows a unit symbol,
 * and splits such text back into base symbol and exponent. GetExponentString writes what
 * GetExponentFromString and GetSymbolFromString read, so both readers accept the superscript form
 * for -3 to 3 and the caret form for other exponents.
 */
namespace Rendario.Common.Quantities
{
	using System.Linq;

	internal static class StringHelper
    {
        #region Constants
        public const string MiddleDot = "·";
        public const string SuperscriptMinus = "¯";
        public const string SuperscriptOne = "¹";
        public const string SuperscriptTwo = "²";
        public const string SuperscriptThree = "³";

		public static char[] NumberArray;
		public static char[] PrefixArray;
		#endregion

		#region Static constructor
		static StringHelper()
		{
			NumberArray = new[] { '¹', '²', '³', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
			// Overwrites the first three entries from the constants so the searched superscripts
			// match those GetExponentString writes; '0' is absent, so text such as m^0 counts as
			// having no exponent.
			NumberArray[0] = SuperscriptOne.ToCharArray()[0];
			NumberArray[1] = SuperscriptTwo.ToCharArray()[0];
			NumberArray[2] = SuperscriptThree.ToCharArray()[0];

			PrefixArray = new[] { 'P', 'T', 'G', 'M', 'k', 'm', 'n', 'p', 'f', 'μ', 'u', 'µ' };
		}

		#endregion

        #region Public Methods
        
		/// <summary>
		/// Exponents 0 and 1 give empty text, -3 to 3 give superscripts with ¯ as the minus (-2
		/// gives ¯²), and any other value gives a caret form such as ^5 or ^-4.
		/// </summary>
		public static string GetExponentString(int exponent)
		{
			string exponentString = string.Empty;

			switch (exponent)
			{
				case (-3):
					exponentString = string.Format("{0}{1}", SuperscriptMinus, SuperscriptThree);
					break;
				case (-2):
					exponentString = string.Format("{0}{1}", SuperscriptMinus, SuperscriptTwo);
					break;
				case (-1):
					exponentString = string.Format("{0}{1}", SuperscriptMinus, SuperscriptOne);
					break;
				case (1):
					break;
				case (2):
					exponentString = SuperscriptTwo;
					break;
				case (3):
					exponentString = SuperscriptThree;
					break;

				case (0):
					break;

				default:
					exponentString = string.Format("^{0}", exponent);
					break;
			}

			return exponentString;
		}

		public static int GetExponentFromString(string symbol)
		{
			int exponent;

			if (symbol.Length == 1)
			{
				return 1;
			}

			var lastChar = symbol.ToCharArray().Last();
			switch (lastChar.ToString())
			{
				case SuperscriptOne:
					exponent = 1;
					break;
				case SuperscriptTwo:
					exponent = 2;
					break;
				case SuperscriptThree:
					exponent = 3;
					break;

				default:
					// Without a '^', LastIndexOf returns -1, so the whole symbol is tried; m^-2
					// gives -2, while m2 does not parse and falls back to 1.
					if (!int.TryParse(symbol.Substring(symbol.LastIndexOf('^') + 1), out exponent))
					{
						exponent = 1;
					}
					break;
			}

			// Only the superscript form needs this step, since m¯² reads 2 from ² and the
			// preceding ¯ negates it.
			if (symbol.EndsWith(SuperscriptMinus + lastChar))
			{
				exponent = -exponent;
			}

			return exponent;                                              
		}

		public static string GetSymbolFromString(string symbol)
		{
			if (symbol.IndexOfAny(NumberArray) == -1)
			{
				return symbol;
			}

			string retVal;
            var lastChar = symbol.ToCharArray().Last();
            switch (lastChar.ToString())
			{
				case SuperscriptOne:
				case SuperscriptTwo:
				case SuperscriptThree:
					// m¯² loses ² and then every trailing ¯, leaving m; the caret branch turns m^2
					// into m.
					retVal = symbol.Substring(0, symbol.Length - 1).TrimEnd(SuperscriptMinus[0]);
					break;

				default:
					retVal = symbol.Split('^')[0];
					break;
			}

			return retVal;
		}

        #endregion
    }
}
