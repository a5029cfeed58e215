/*
 * Turns doubles into text with an SI prefix and unit symbol or in E notation, and parses such text
 * back into a plain double. Parse strips spaces and commas and splits the text with one anchored
 * regex into number, E-notation and prefix-plus-unit. It then multiplies the number by the
 * E-notation and prefix factors. The formatting paths pick a prefix from the magnitude within
 * bounds, rebase kilogram units to grams first, and take fraction digits either from the caller or
 * from a precision. The integer value of SIPrefix serves as its power of ten, scaled by
 * Unit.PrefixExponent.
 */
#region Using Directives

using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using Rendario.Common.Quantities;

#endregion Using Directives

namespace Rendario.Common.Types
{
    internal enum SIFormat
    {
        SI,
        Scientific,
    }

    class SIFormatter
    {
        #region Constants
        /// <summary>
        /// The regex must cover the whole text, optionally in parentheses. It holds either an
        /// Infinity group (∞ or -∞) or a Value group with an optional ENotation (e or E, PlusMinus,
        /// EValue digits). Optional PrefixAndUnit letters follow, including micro, degree and ohm
        /// characters, with an optional Exponent, caret or not. For 1.5e-3mV, Value is 1.5,
        /// ENotation e-3, EValue 3 and PrefixAndUnit mV.
        /// </summary>
        private static readonly Regex RegexForFindExponent =
            new Regex(@"^\(?((?<Infinity>[-]?[∞])|(?<Value>[-+]?([0-9]*\.)?[0-9]+)(?<ENotation>[eE](?<PlusMinus>[-+]?)(?<EValue>[0-9]+))?)((?<PrefixAndUnit>[a-zA-Zµ\u00B0\u03BC\u00B5\u03A9\u2126]+)(\^?(?<Exponent>[-+]?[0-9]+))?)?\)?$");
        
        private const string InfinitySign = "∞";

		/// <summary>
		/// Upper bound checked by the fraction-digit formatters, the cap in
		/// NumberOfFractionalDigitsRequired, and the significant-digit count the precision path
		/// uses to pick a prefix.
		/// </summary>
		private const int MaximumFractionDigits = 15;
		/// <summary>
		/// Default prefix bounds for Format; the precision path uses these even when the caller
		/// passes other bounds.
		/// </summary>
		private const SIPrefix MinimumSIPrefix = SIPrefix.Femto;
		private const SIPrefix MaximumSIPrefix = SIPrefix.Peta;
		#endregion

        /// <summary>
        /// Returns the number with its E-notation but without prefix or unit, or empty text when
        /// nothing matches. Trace: (1,234.5e3 kV) becomes (1234.5e3kV); Value ends at index 6,
        /// ENotation adds 3, and the substring through index 9 without the parenthesis is 1234.5e3.
        /// </summary>
        public static string ExtractNumericPart(string text)
        {
            text = Regex.Replace(text.Trim(), " ", "");
            text = Regex.Replace(text, ",", "");
                                                    
            Match match;
            var lastIndexOfNumber = LastIndexOfNumberInString(text, out match);
            if (lastIndexOfNumber >= 0)
            {
                // The Value group ends before the E-notation, so the E-notation's length is added
                // to keep the exponent in the result.
                lastIndexOfNumber += match.Groups["ENotation"].Length;
                return text.Substring(0, lastIndexOfNumber + 1).TrimStart('(');
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads the number and multiplies it by up to three factors. The first is a prefix derived
        /// from the E-notation exponent. The second is the prefix written before the unit, or the
        /// caller's prefix argument when none is read. The third is a power of ten for the part of
        /// the exponent that the first prefix leaves. Commas are removed outright, so they only
        /// ever act as group separators.
        /// </summary>
        public static double Parse(string text, Unit expectedUnit, SIPrefix prefix = SIPrefix.None)
        {
            double result;
            var isNegative = false;
            var exponentBeyondPrefix = 0;
            double factor = 0.0;
            SIPrefix exponentPrefix = SIPrefix.None;

            if (string.IsNullOrEmpty(text))
            {
                throw new ArgumentNullException(text, "The input string is invalid");
            }

            text = Regex.Replace(text.Trim(), " ", "");
            text = Regex.Replace(text, ",", "");

            Match match;
            // Zero when the regex fails; the empty number text then fails to parse below and
            // surfaces as FormatException.
            var numberLength = LastIndexOfNumberInString(text, out match) + 1;
            string remainingString;
            if (numberLength < text.Length)
            {
                // The remainder starts with any E-notation, since the Value group ends before it,
                // e.g. e4kV.
                remainingString = text.Substring(numberLength).Trim().TrimEnd(')');

                if(match.Groups["EValue"].Success)
                {
                    var eValue = int.Parse(match.Groups["EValue"].Value);
                    isNegative = match.Groups["PlusMinus"].Value.Equals("-");
                    // For 2.5e4: eValue 4, not negative, factor 10.
                    factor = isNegative ? 0.1 : 10.0;

                    exponentPrefix = SIPrefixFromENotation(isNegative, eValue);
                    // Kilo covers 3 of the 4 powers, leaving 1; for 5e-7, Micro covers 6 of 7 and
                    // factor 0.1 applies the last one. Math.Abs lets a small prefix's negative
                    // value count as covered powers.
                    exponentBeyondPrefix = eValue - Math.Abs((int)exponentPrefix);

                    // For 2.5e4kV the group is kV, longer than one character, so k sets the prefix
                    // to Kilo; otherwise the caller's prefix stays unless Unit.ContainsSymbol is
                    // false.
                    if (!Unit.ContainsSymbol(expectedUnit) || expectedUnit != Unit.None && match.Groups["PrefixAndUnit"].Value.Length > 1)
                    {
                        prefix = PrefixFromString(match.Groups["PrefixAndUnit"].Value, expectedUnit.Symbol);
                    }
                }
                else
                {
                    // 3mA with expected A leaves mA and gives Milli; 3A equals the unit and gives
                    // None.
                    prefix = PrefixFromString(remainingString, expectedUnit.Symbol);
                }
            }

            // Only the digits are parsed here; the E-notation takes effect through the factors
            // below.
            var stringToParse = text.Substring(0, numberLength).TrimStart('(');

            try
            {
                result = ParseExtendedWithInfinity(stringToParse);
                result = result * FactorFromPrefix(exponentPrefix, 1);
                result = result * FactorFromPrefix(prefix, expectedUnit.PrefixExponent);
                // Without E-notation, factor stays 0.0 but exponentBeyondPrefix is 0, and
                // Math.Pow(0, 0) is 1, so the product is unchanged. Trace for 5e-7: 5 × 10^-6 ×
                // 0.1^1.
                result = result * Math.Pow(factor, exponentBeyondPrefix);
            }
            catch
            {
                // Any failure in parsing or scaling, including empty number text, is reported as
                // FormatException.
                throw new FormatException("The string can not be parsed.");
            }

            return result;
        }

        /// <summary>
        /// Every exception from Parse, including the one for empty text, becomes false with result
        /// 0.
        /// </summary>
        public static bool TryParse(string text, Unit expectedUnit, SIPrefix prefix, out double result)
        {
            try
            {
                result = Parse(text, expectedUnit, prefix);
                return true;
            }
            catch
            {
                result = 0;
                return false;
            }
        }

        public static bool TryParse(string text, Unit expectedUnit, out double result)
        {
            return TryParse(text, expectedUnit, SIPrefix.None, out result);
        }

        /// <summary>
        /// A precision other than NaN replaces numberOfFractionDigits in either style; other
        /// SIFormat values throw ArgumentOutOfRangeException.
        /// </summary>
        public static string Format(double value, Unit unit, SIFormat siFormat, SIPrefix minimumPrefix = MinimumSIPrefix, SIPrefix maximumPrefix = MaximumSIPrefix, int numberOfFractionDigits = 3, double precision = double.NaN, double maximumMagnitude = double.NaN)
        {
            switch (siFormat)
            {
                case SIFormat.Scientific:
                    return ToScientificFormat(value, unit, numberOfFractionDigits, precision);
                case SIFormat.SI:
                    return ToSIFormat(value, unit, minimumPrefix, maximumPrefix, numberOfFractionDigits, precision, maximumMagnitude);
                default:
                    throw new ArgumentOutOfRangeException("SIFormat" + siFormat + " is not supported");
            }
        }

        private static string ToScientificFormat(double value, Unit unit, int numberOfFractionDigits, double precision)
        {
            string returnValue;

            if (double.IsNaN(precision))
            {
                returnValue = ToScientificFormatUsingFractionDigits(value, unit, numberOfFractionDigits);
            }
            else
            {
                returnValue = ToScientificFormatUsingPrecision(value, unit, precision);
            }
            return returnValue;
        }

        private static string ToSIFormat(double value, Unit unit, SIPrefix minimumPrefix, SIPrefix maximumPrefix, int numberOfFractionDigits, double precision, double maximumMagnitude)
        {
            string returnValue;

            if (double.IsNaN(precision))
            {
                returnValue = ToSIFormatUsingFractionDigits(value, unit, minimumPrefix, maximumPrefix, numberOfFractionDigits);
            }
            else
            {
                if (double.IsNaN(maximumMagnitude))
                {
                    // Without an explicit maximum magnitude, the value itself picks the prefix.
                    maximumMagnitude = value;
                }
                // This branch ignores minimumPrefix and maximumPrefix.
                returnValue = ToSIFormatUsingPrecision(value, unit, maximumMagnitude, precision);
            }
            return returnValue;
        }

        /// <summary>
        /// Aims at significantDigits digits in total and formats with the current culture, unlike
        /// the other paths. Trace for 1234 with PrefixExponent 1: prefix Kilo, value 1.234,
        /// floor(log10) 0, so |3 - 0 - 1| = 2 fraction digits, giving 1.23 kV.
        /// </summary>
        public static string Format(double value, Unit unit, int significantDigits = 3)
        {
			if (IsNaNOrInfinity(value))
			{
				return ToNaNOrInfinity(value, unit);
			}

            value = value * CorrectForKilogram(ref unit);

			// Tera, not Peta, is the upper bound on this path.
			var siPrefix = FindSIPrefix(unit, value, MinimumSIPrefix, SIPrefix.Tera, significantDigits);
			string siPrefixAsString = SymbolFromPrefix(siPrefix);
			value = value / FactorFromPrefix(siPrefix, unit.PrefixExponent);
			// Zero is treated as 1 to keep Log10 finite. Math.Abs turns a negative count into
			// digits: 5e15 clamped at Tera is 5000, floor(log10) is 3, so |3 - 3 - 1| gives 1
			// digit, 5000.0 T.
			var numberOfFractionalDigits = Math.Abs(significantDigits - (int)Math.Floor(Math.Log10((value.CompareTo(0.0) == 0) ? 1 : Math.Abs(value))) - 1);
			return string.Format("{0:F" + numberOfFractionalDigits + "} ", value) + siPrefixAsString + unit.Symbol;
		}

		/// <summary>
		/// Micro is written as the Greek mu, one of the three characters SIPrefixFromChar reads
		/// back; unlisted prefixes give empty text, as None does.
		/// </summary>
		internal static string SymbolFromPrefix(SIPrefix prefix)
		{
			switch (prefix)
			{
				case SIPrefix.Peta:
					return "P";
				case SIPrefix.Tera:
					return "T";
				case SIPrefix.Giga:
					return "G";
				case SIPrefix.Mega:
					return "M";
				case SIPrefix.Kilo:
					return "k";
				case SIPrefix.None:
					return string.Empty;
				case SIPrefix.Milli:
					return "m";
				case SIPrefix.Micro:
					return "μ";
				case SIPrefix.Nano:
					return "n";
				case SIPrefix.Pico:
					return "p";
				case SIPrefix.Femto:
					return "f";
			}
			return string.Empty;
		}

		/// <summary>
		/// The last '.' or ',' becomes the decimal point and every other separator is dropped:
		/// 1.234,5 turns into 1 234. 5 and then 1234.5.
		/// </summary>
		private static string CleanNumericSeparators(string valueString)
		{
		    var indexOfFracSeparator = valueString.LastIndexOfAny(new []{',','.'});
            if (indexOfFracSeparator != -1)
            {
                valueString = valueString.Replace(',', ' ');
                valueString = valueString.Replace('.', ' ');
                valueString = valueString.Insert(indexOfFracSeparator, ".");
                valueString = valueString.Replace(" ", string.Empty);
            }
			return valueString;
		}

		/// <summary>
		/// The regex admits only - before ∞, so these two checks cover every Infinity match.
		/// </summary>
		private static double ParseExtendedWithInfinity(string textToParse)
		{
		    textToParse = CleanNumericSeparators(textToParse);

			if (textToParse.StartsWith(InfinitySign))
			{
				return double.PositiveInfinity;
			}
			if (textToParse.StartsWith("-" + InfinitySign))
			{
				return double.NegativeInfinity;
			}
			return double.Parse(textToParse, NumberFormatInfo.InvariantInfo);
		}

		/// <summary>
		/// Scales precision to the prefix and counts how many tenfold steps bring it to at least 1,
		/// capped at 15. A precision of 0.005 at Milli becomes 5, giving 0 digits; 0.0002 with no
		/// prefix needs 4 steps.
		/// </summary>
		private static int NumberOfFractionalDigitsRequired(double precision, int exponent, int prefixPower)
		{
			int numberOfFractionalDigitsRequiredForPrecision = 0;
			precision = precision / Math.Pow(10, exponent * prefixPower);
			while (precision < 1 && numberOfFractionalDigitsRequiredForPrecision < MaximumFractionDigits)
			{
				precision *= 10;
				numberOfFractionalDigitsRequiredForPrecision++;
			}
			return numberOfFractionalDigitsRequiredForPrecision;
		}

		/// <summary>
		/// Text equal to the unit, or with the same base symbol once exponents are stripped (m^2
		/// versus m²), gives None. Otherwise the first character decides, so km² against m² gives
		/// Kilo, and empty text gives None.
		/// </summary>
		private static SIPrefix PrefixFromString(string text, string expectedUnit)
		{
			SIPrefix prefix = SIPrefix.None;
			text = text.Trim();
			if (text == expectedUnit || StringHelper.GetSymbolFromString(text) == StringHelper.GetSymbolFromString(expectedUnit))
			{
				return SIPrefix.None;
			}
		    if (text.Length > 0)
		    {
		        prefix = SIPrefixFromChar(text[0]);
		    }

            return prefix;
		}

        /// <summary>
        /// Three characters mean micro: Greek mu, ASCII u and the micro sign; any other leading
        /// character gives None and a factor of 1.
        /// </summary>
        private static SIPrefix SIPrefixFromChar(char charachter)
        {
            switch(charachter)
            {
                case 'f':
                    return SIPrefix.Femto;
                case 'p':
                    return SIPrefix.Pico;
                case 'n':
                    return SIPrefix.Nano;
                case 'μ':
                case 'u':
                case 'µ':
                    return SIPrefix.Micro;
                case 'm':
                    return SIPrefix.Milli;
                case 'k':
                    return SIPrefix.Kilo;
                case 'M':
                    return SIPrefix.Mega;
                case 'G':
                    return SIPrefix.Giga;
                case 'T':
                    return SIPrefix.Tera;
                case 'P':
                    return SIPrefix.Peta;
                default:
                    return SIPrefix.None;
            }
        }

		/// <summary>
		/// Maps an E-notation exponent to the largest prefix it covers, in steps of three. 3 to 5
		/// give Kilo or Milli, 6 to 8 Mega or Micro, and 15 or more Peta or Femto. Below 3 gives
		/// None, leaving the whole exponent to Parse's factor.
		/// </summary>
		private static SIPrefix SIPrefixFromENotation(bool isNegative, int value)
		{
			switch (value)
			{
				case (3): 
				case (4): 
				case (5):
					return isNegative ? SIPrefix.Milli : SIPrefix.Kilo;
				case (6): 
				case (7): 
				case (8):
					return isNegative ? SIPrefix.Micro : SIPrefix.Mega;
				case (9): 
				case (10): 
				case (11):
					return isNegative ? SIPrefix.Nano : SIPrefix.Giga;
				case (12): 
				case (13): 
				case (14):
					return isNegative ? SIPrefix.Pico : SIPrefix.Tera;

				default:
					if (value > 14)
					{
						return isNegative ? SIPrefix.Femto : SIPrefix.Peta;
					}
					return SIPrefix.None;
			}
		}

		/// <summary>
		/// With prefixPower 2, Kilo yields 10^6, so a unit with PrefixExponent 2 scales its prefix
		/// by the square.
		/// </summary>
		private static double FactorFromPrefix(SIPrefix prefix, int prefixPower)
		{
			return Math.Pow(10, (int)prefix * prefixPower);
		}

        /// <summary>
        /// Clamps to the bounds, then truncates toward zero to a multiple of three: 7 gives 6 and
        /// -7 gives -6, since the C# remainder keeps the dividend's sign.
        /// </summary>
        private static SIPrefix PrefixFromExponent(int exponent, SIPrefix minimumPrefix, SIPrefix maximumPrefix)
		{
			if (exponent < (int)minimumPrefix)
			{
				return minimumPrefix;
			}

			if (exponent > (int)maximumPrefix)
			{
				return maximumPrefix;
			}

			return (SIPrefix)(exponent - (exponent % 3));
		}

		/// <summary>
		/// Index of the last character of the Infinity or Value group, excluding E-notation and
		/// unit; -1 with Match.Empty for null or non-matching text.
		/// </summary>
		private static int LastIndexOfNumberInString(string originalString, out Match match)
		{
		    int lastIndex = -1;
		    match = Match.Empty;
		    if (originalString != null)
		    {
		        match = RegexForFindExponent.Match(originalString);
		        if (match.Success)
		        {
		            if (match.Groups["Infinity"].Success)
		            {
		                lastIndex = match.Groups["Infinity"].Index + match.Groups["Infinity"].Length - 1;
		            }
		            else
		            {
		                lastIndex = match.Groups["Value"].Index + match.Groups["Value"].Length - 1;
		            }
		        }
		    }

		    return lastIndex;
		}

	    /// <summary>
	    /// Picks the prefix whose power times PrefixExponent is the largest step of
	    /// 3·PrefixExponent at or below the magnitude. Trace for 0.00123 with PrefixExponent 1:
	    /// log10 -2.91 divided by 3 floors to -1, exponent -3, Milli.
	    /// </summary>
	    internal static SIPrefix FindSIPrefix(Unit unit, double value, SIPrefix minimumPrefix, SIPrefix maximumPrefix, int significantDigits = 15)
		{
			// These three units never take a prefix.
			if (unit == Unit.DegreeAngle || unit == Unit.Percent || unit == Unit.None)
			{
				return SIPrefix.None;
			}

			value = (value.CompareTo(0.0) == 0) ? 1 : Math.Abs(value);
			var quantityExponent = 3 * unit.PrefixExponent;
			double factor = 1.0;
			// When fewer significant digits are wanted than one prefix step spans, the magnitude
			// is scaled up first. With PrefixExponent 2 and 3 digits, 5e5 becomes 5e8, and log10
			// divided by 6 floors to 1, giving exponent 6 and Kilo instead of None.
			if (significantDigits < Math.Abs(quantityExponent))
			{
				factor = Math.Pow(10.0, Math.Abs(quantityExponent - significantDigits));
			}
			int exponent = (int)Math.Floor(Math.Log10(value * factor) / quantityExponent) * quantityExponent;
			// Dividing by PrefixExponent turns the step back into a prefix power; 6 with
			// PrefixExponent 2 gives 3.
			return PrefixFromExponent(exponent / unit.PrefixExponent, minimumPrefix, maximumPrefix);
		}

		private static bool IsNaNOrInfinity(double value)
		{
			return double.IsInfinity(value) || double.IsNaN(value);
		}

        /// <summary>
        /// Trace for 0.00123 with 3 fraction digits and PrefixExponent 1: prefix Milli, value 1.23,
        /// output 1.230 m plus the symbol. The prefix and symbol get a leading space only when at
        /// least one of them is non-empty.
        /// </summary>
        private static string ToSIFormatUsingFractionDigits(double value, Unit unit, SIPrefix minimumPrefix, SIPrefix maximumPrefix, int numberOfFractionDigits)
		{
			if (IsNaNOrInfinity(value))
			{
				return ToNaNOrInfinity(value, unit);
			}

			if (numberOfFractionDigits < 0 || numberOfFractionDigits > MaximumFractionDigits)
			{
				throw new ArgumentOutOfRangeException("numberOfFractionDigits must be between 0 and 15");
			}

			string formatString = "{0:F" + numberOfFractionDigits + "} ";
		    value = value * CorrectForKilogram(ref unit);

		    var siPrefix = FindSIPrefix(unit, value, minimumPrefix, maximumPrefix);
			value = value / FactorFromPrefix(siPrefix, unit.PrefixExponent);

            var siPrefixAsString = SymbolFromPrefix(siPrefix) + unit.Symbol;
            if (!string.IsNullOrEmpty(siPrefixAsString))
            {
                siPrefixAsString = " " + siPrefixAsString;
            }
			return string.Format(SIFormatInfo, formatString.Trim(), value).Trim() + siPrefixAsString;
        }

	    /// <summary>
	    /// A symbol starting with kg is rebased to grams so the prefix search does not put a second
	    /// prefix on the kilo. The unit is replaced through ref, and the value factor is
	    /// 10^(3·|PrefixExponent|), so 2.5 kg becomes 2500 g and formats back as 2.500 kg.
	    /// </summary>
	    internal static double CorrectForKilogram(ref Unit unit)
	    {
            string unitSymbol = unit.Symbol;
	        double factor = 1.0;
            if (unit.Symbol.StartsWith("kg"))
            {
                unitSymbol = unitSymbol.Substring(1, unitSymbol.Length - 1);
                unit = new Unit(unitSymbol, unit.PrefixExponent);
                factor = Math.Pow(10, 3 * Math.Abs(unit.PrefixExponent));
            }
	        return factor;
	    }

		/// <summary>
		/// Trace with PrefixExponent 1: value 0.0123, maximum 0.5, precision 0.001. The maximum
		/// picks Milli, the precision scaled to Milli is 1, giving 0 digits, so the output is 12
		/// mV-style text.
		/// </summary>
		private static string ToSIFormatUsingPrecision(double value, Unit unit, double maximumValue, double precision)
		{
		    var returnValue = ToNaNOrInfinity(value, unit);
			if (!string.IsNullOrEmpty(returnValue))
			{
				return returnValue;
			}

			maximumValue = Math.Abs(maximumValue);
			precision = Math.Abs(precision);

		    var factor = CorrectForKilogram(ref unit);
            maximumValue = maximumValue * factor;
            precision = precision * factor;
            value = value * factor;

            var siPrefix = FindSIPrefix(unit, maximumValue, MinimumSIPrefix, MaximumSIPrefix, MaximumFractionDigits);
		    var numberOfFractionDigits = NumberOfFractionalDigitsRequired(precision, (int)siPrefix, unit.PrefixExponent);

		    // Passing siPrefix as both bounds forces that prefix; the unit is already in grams
		    // here, so the kilogram correction inside changes nothing.
		    return ToSIFormatUsingFractionDigits(value, unit, siPrefix, siPrefix, numberOfFractionDigits);
		}

        private static string ToScientificFormatUsingFractionDigits(double value, Unit unit, int numberOfFractionDigits)
		{
		    var returnValue = ToNaNOrInfinity(value, unit);
			if (!string.IsNullOrEmpty(returnValue))
			{
				return returnValue;
			}

			if (numberOfFractionDigits < 0 || numberOfFractionDigits > MaximumFractionDigits)
			{
				throw new ArgumentOutOfRangeException("numberOfFractionDigits");
			}

			// For 3 digits the format is {0:#.000E+0}, so 12340 becomes 1.234E+4.
			var stringBuilder = new StringBuilder("{0:#.");
			var fractionDigits = new string('0', numberOfFractionDigits);
			stringBuilder.Append(fractionDigits);
			stringBuilder.Append("E+0}");
            var unitSymbol = unit.Symbol;
            if (!string.IsNullOrEmpty(unitSymbol))
            {
                unitSymbol = " " + unitSymbol;
            }
			return string.Format(SIFormatInfo, stringBuilder.ToString(), value) + unitSymbol;
		}

        private static string ToScientificFormatUsingPrecision(double value, Unit unit, double precision)
		{
			// Trace: 12340 with precision 10 gives exponent 4; 10 / 10^4 is 0.001, so 3 fraction
			// digits, giving 1.234E+4.
			var exponent = (int)Math.Floor(Math.Log10(Math.Abs(value)));
			var numberOfFractionDigits = NumberOfFractionalDigitsRequired(precision, exponent, 1);
			return ToScientificFormatUsingFractionDigits(value, unit, numberOfFractionDigits);
		}

        private static NumberFormatInfo SIFormatInfo
        {
            // A fresh NumberFormatInfo has invariant defaults, so output uses '.' and no group
            // separator whatever the current culture.
            get { return new NumberFormatInfo { NumberGroupSeparator = string.Empty }; }
            
        }

        /// <summary>
        /// Finite values give empty text, which callers test before formatting further.
        /// </summary>
        private static string ToNaNOrInfinity(double value, Unit unit)
        {
            string unitSymbol = unit.Symbol;
            if (double.IsNaN(value))
            {
                return "- " + unitSymbol; 
            }
            if (double.IsPositiveInfinity(value))
            {
                return string.Format("{0} {1}", InfinitySign, unitSymbol);
            }
            if (double.IsNegativeInfinity(value))
            {
                return string.Format("-{0} {1}", InfinitySign, unitSymbol);
            }

            return string.Empty;
        }

		#region Class Methods

		#endregion
	}
}
