using System;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Provides extension methods for converting values to main units, adding SI-Prefixes or converting angles
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// Converts the given value for the specified Si-Prefix, to the main unit of the value
        /// </summary>
        /// <param name="value">The given value, e.g. 4.3 with prefix mm (4.3 mm == 0.00043 m)</param>
        /// <param name="prefix">The unit prefix</param>
        /// <returns>The value in main unit without si prefixes</returns>
        public static double ConvertToMainUnit(double value, SIPrefix prefix)
        {
            // Exponent 1 means a plain prefixed unit such as mm, not mm².
            return ConvertToMainUnit(value, prefix, 1);
        }

        /// <summary>
        /// Converts the given value for the specified Si-Prefix, to the main unit of the value
        /// </summary>
        /// <param name="value">The given value, e.g. 4.3 with prefix mm (4.3 mm == 0.00043 m)</param>
        /// <param name="prefix">The unit prefix</param>
        /// <param name="exponent">The exponent of the prefix used for the conversion. If the unit prefix is [mm^3], then exponent would be 3.</param>
        /// <returns>The value in main unit without si prefixes</returns>
        public static double ConvertToMainUnit(double value, SIPrefix prefix, int exponent)
        {
            // No and Unknown leave the value unscaled. Otherwise the enum's integer value is used
            // directly as a power of ten, so 3 with milli (-3) and exponent 2 gives 3 * 10^-6.
            if (prefix == SIPrefix.No || prefix == SIPrefix.Unknown)
            {
                return value;
            }

            // Since we want to convert to a si unit without prefix
            // We want to multiply the value with the prefixmultiplier
            // Example: x = 12 mm => 0.012 m => 0.012 = 12 * 10^-3, so we multiply with 10^-3
            return Math.Pow(10, (int)prefix * exponent) * value;
        }

        /// <summary>
        /// Converts the given value to the given si prefix
        /// </summary>
        /// <param name="value">The value, e.g. 3.5</param>
        /// <param name="prefix">The prefix to use, e.g. milli</param>
        /// <returns>The value with prefix, e.g. 3.5 would have been 3.5 [m], values with prefix milli are for example 3500 [mm]</returns>
        public static double ConvertToSiPrefix(double value, SIPrefix prefix)
        {
            return ConvertToSiPrefix(value, prefix, 1);
        }

        /// <summary>
        /// Converts the given value to the given si prefix
        /// </summary>
        /// <param name="value">The value, e.g. 3.5</param>
        /// <param name="prefix">The prefix to use, e.g. milli</param>
        /// <param name="exponent">The exponent of the prefix used for the conversion. If the unit prefix is [mm^3], then exponent would be 3.</param>
        /// <returns>The value with prefix, e.g. 3.5 would have been 3.5 [m], values with prefix milli are for example 3500 [mm]</returns>
        public static double ConvertToSiPrefix(double value, SIPrefix prefix, int exponent)
        {
            // This divides by the same power of ten that ConvertToMainUnit multiplies by: 0.012
            // with milli and exponent 1 gives 0.012 / 10^-3 = 12. Values that CompareTo(0, 3)
            // treats as zero skip the division.
            if (value.CompareTo(0, 3) != 0)
            {
                // We want to convert to the right unit with prefix
                // To do this we divide by the multiplyer
                // Example: convert to prefix milli (10^-3) so we need to multiply with 10^-3 => divide by 10^+3
                // units = v * m^prefix
                // 12 m^3 = 12 * (10^3) mm^3 => 12000

                return value / Math.Pow(10, (int)prefix * exponent);
            }

            return value;
        }

        /// <summary>
        /// Converts an angle given in degree (°) to radians rad
        /// </summary>
        /// <param name="value">The degrees, e.g. (°359.9)</param>
        /// <returns>The angle in radians, following the equation: [x in rad] = ([x in °] * PI) / 180°</returns>
        public static double ConvertAngleDegreesToRadian(double value)
        {
            // 180 gives π and 90 gives π/2.
            return value * (Math.PI / 180);
        }

        /// <summary>
        /// Converts an angle given in radian (rad) to the [unit]
        /// </summary>
        /// <param name="value">The angle in radian</param>
        /// <param name="unit">The unit used, e.g. rad or °</param>
        /// <returns>
        /// The angle in radians, following the equation: [x in rad] = ([x in °] * PI) / 180°
        /// or if specified in degree: [x in °] = ([x in rad] * 180°) / PI
        /// </returns>
        public static double ConvertAngleFromRadian(double value, AngleUnit unit)
        {
            // Only Radians and Degrees are handled; any other unit throws NotSupportedException. π
            // radians gives 180 in degrees.
            switch (unit)
            {
                case AngleUnit.Radians:
                    return value;
                case AngleUnit.Degrees:
                    return value * (180 / Math.PI);
                default:
                    throw new System.NotSupportedException($"Conversion to unit: {unit} is not supported");
            }
        }

        /// <summary>
        /// Tries to convert a value in kelvin to the specified unit
        /// </summary>
        /// <param name="value">The temperature in kelvin</param>
        /// <param name="unit">The conversion unit for the temperature</param>
        /// <returns>The temperature converted in the specified unit</returns>
        public static double ConvertTemperatureFromKelvin(double value, TemperatureUnit unit)
        {
            // Only kelvin and degrees Celsius are handled; anything else throws
            // NotSupportedException. 300 K gives 26.85 °C.
            switch (unit)
            {
                case TemperatureUnit.Kelvin:
                    return value;
                case TemperatureUnit.DegreesCelsius:
                    return value - 273.15;
                default:
                    throw new System.NotSupportedException($"Conversion to unit: {unit} is not supported");
            }
        }

        /// <summary>
        /// Converts a value in degrees celsius to kelvin
        /// </summary>
        /// <param name="value">The temperature in celsius</param>
        /// <returns>The temperature converted to kelvin</returns>
        public static double ConvertTemperatureFromCelsiusToKelvin(double value)
        {
            // This is the inverse of the Celsius branch above: 0 °C gives 273.15 K.
            return value + 273.15;
        }

        /// <summary>
        /// Converts a pressure value in torr to pascal
        /// </summary>
        /// <param name="value">The pressure in torr</param>
        /// <returns>The pressure in pascal</returns>
        public static double ConvertPressureFromTorrToPascal(double value)
        {
            // With this factor, 760 torr gives 101325.024 Pa.
            return value * 133.3224;
        }

        /// <summary>
        /// Converts a pressure value in pascal to the specified unit
        /// </summary>
        /// <param name="value">The pressure in pascal</param>
        /// <param name="unit">The pressure conversion unit</param>
        /// <returns>The pressure converted in the specified unit</returns>
        public static double ConvertPressureFromPascal(double value, PressureUnit unit)
        {
            switch (unit)
            {
                case PressureUnit.Pascal:
                    return value;
                case PressureUnit.Torr:
                    // The factor matches ConvertPressureFromTorrToPascal, so the two round-trip.
                    // Units other than Pascal and Torr throw NotSupportedException.
                    return value / 133.3224;
                default:
                    throw new System.NotSupportedException($"Conversion to unit: {unit} is not supported");
            }
        }
    }
}
