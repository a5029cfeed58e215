using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Rendario.Common.Types
{
    /// <summary>
    /// Represents the unit of a quantity by its symbol, e.g. "m" or "m²", and the exponent that
    /// an SI prefix of the unit is raised to, e.g. 2 for "m²" (1 mm² = 10^(-3 * 2) m²)
    /// </summary>
    [Serializable]
    public class Unit : IEquatable<Unit>
    {
        /// <summary>
        /// No unit (empty symbol)
        /// </summary>
        public static readonly Unit None = new Unit(string.Empty);

        /// <summary>
        /// Meter [m]
        /// </summary>
        public static readonly Unit Meter = new Unit("m");

        /// <summary>
        /// Kilogram [kg]
        /// </summary>
        public static readonly Unit Kilogram = new Unit("kg");

        /// <summary>
        /// Second [s]
        /// </summary>
        public static readonly Unit Second = new Unit("s");

        /// <summary>
        /// Ampere [A]
        /// </summary>
        public static readonly Unit Ampere = new Unit("A");

        /// <summary>
        /// Kelvin [K]
        /// </summary>
        public static readonly Unit Kelvin = new Unit("K");

        /// <summary>
        /// Mole [mol]
        /// </summary>
        public static readonly Unit Mole = new Unit("mol");

        /// <summary>
        /// Candela [cd]
        /// </summary>
        public static readonly Unit Candela = new Unit("cd");

        /// <summary>
        /// Radian [rad]
        /// </summary>
        public static readonly Unit Radian = new Unit("rad");

        /// <summary>
        /// Degree of an angle [°]
        /// </summary>
        public static readonly Unit DegreeAngle = new Unit("°");

        /// <summary>
        /// Steradian [sr]
        /// </summary>
        public static readonly Unit Steradian = new Unit("sr");

        /// <summary>
        /// Percent [%]
        /// </summary>
        public static readonly Unit Percent = new Unit("%");

        /// <summary>
        /// Decibel [dB]
        /// </summary>
        public static readonly Unit Decibel = new Unit("dB");

        /// <summary>
        /// Electronvolt [eV]
        /// </summary>
        public static readonly Unit ElectronVolt = new Unit("eV");

        /// <summary>
        /// Newton [N]
        /// </summary>
        public static readonly Unit Newton = new Unit("N");

        /// <summary>
        /// Joule [J]
        /// </summary>
        public static readonly Unit Joule = new Unit("J");

        /// <summary>
        /// Watt [W]
        /// </summary>
        public static readonly Unit Watt = new Unit("W");

        /// <summary>
        /// Pascal [Pa]
        /// </summary>
        public static readonly Unit Pascal = new Unit("Pa");

        /// <summary>
        /// Torr [Torr]
        /// </summary>
        public static readonly Unit Torr = new Unit("Torr");

        /// <summary>
        /// Hertz [Hz]
        /// </summary>
        public static readonly Unit Hertz = new Unit("Hz");

        /// <summary>
        /// Coulomb [C]
        /// </summary>
        public static readonly Unit Coulomb = new Unit("C");

        /// <summary>
        /// Volt [V]
        /// </summary>
        public static readonly Unit Volt = new Unit("V");

        /// <summary>
        /// Ohm [Ω]
        /// </summary>
        public static readonly Unit Ohm = new Unit("Ω");

        /// <summary>
        /// Siemens [S]
        /// </summary>
        public static readonly Unit Siemens = new Unit("S");

        /// <summary>
        /// Farad [F]
        /// </summary>
        public static readonly Unit Farad = new Unit("F");

        /// <summary>
        /// Weber [Wb]
        /// </summary>
        public static readonly Unit Weber = new Unit("Wb");

        /// <summary>
        /// Tesla [T]
        /// </summary>
        public static readonly Unit Tesla = new Unit("T");

        /// <summary>
        /// Henry [H]
        /// </summary>
        public static readonly Unit Henry = new Unit("H");

        /// <summary>
        /// Degree Celsius [°C]
        /// </summary>
        public static readonly Unit DegreeCelsius = new Unit("°C");

        /// <summary>
        /// The symbols of the named units above
        /// </summary>
        private static readonly HashSet<string> NamedSymbols = new HashSet<string>(
            typeof(Unit).GetFields(BindingFlags.Public | BindingFlags.Static).Select(field => ((Unit)field.GetValue(null)).Symbol));

        /// <summary>
        /// Initializes a new instance of the <see cref="Unit"/> class.
        /// </summary>
        /// <param name="symbol">The symbol of the unit, e.g. "m"</param>
        public Unit(string symbol) : this(symbol, 1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Unit"/> class.
        /// </summary>
        /// <param name="symbol">The symbol of the unit, e.g. "m²"</param>
        /// <param name="prefixExponent">The exponent of an SI prefix of the unit, e.g. 2 for "m²"</param>
        public Unit(string symbol, int prefixExponent)
        {
            Symbol = symbol ?? string.Empty;
            PrefixExponent = prefixExponent;
        }

        /// <summary>
        /// Gets the symbol of the unit, e.g. "m"
        /// </summary>
        public string Symbol { get; }

        /// <summary>
        /// Gets the exponent that an SI prefix of the unit is raised to, e.g. 2 for "m²"
        /// </summary>
        public int PrefixExponent { get; }

        /// <summary>
        /// Determines whether the symbol of the given unit is the symbol of one of the named units
        /// </summary>
        /// <param name="unit">The unit to look for</param>
        /// <returns>True if a named unit has the symbol of the given unit; otherwise false</returns>
        public static bool ContainsSymbol(Unit unit)
        {
            return unit != null && NamedSymbols.Contains(unit.Symbol);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>True if both units have the same symbol and prefix exponent; otherwise false</returns>
        public static bool operator ==(Unit left, Unit right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>True if the units differ in symbol or prefix exponent; otherwise false</returns>
        public static bool operator !=(Unit left, Unit right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Compares the symbols of both units and, if they are equal, their prefix exponents
        /// </summary>
        /// <param name="other">The unit to compare to</param>
        /// <returns>Less than zero if this unit orders before the other, zero if both are equal, greater than zero otherwise</returns>
        public int CompareTo(Unit other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }

            int result = string.CompareOrdinal(Symbol, other.Symbol);
            return result != 0 ? result : PrefixExponent.CompareTo(other.PrefixExponent);
        }

        /// <summary>
        /// Indicates whether this unit has the same symbol and prefix exponent as the other.
        /// </summary>
        /// <param name="other">The unit to compare with</param>
        /// <returns>True if both units are equal; otherwise false</returns>
        public bool Equals(Unit other)
        {
            return !ReferenceEquals(other, null) && Symbol == other.Symbol && PrefixExponent == other.PrefixExponent;
        }

        /// <summary>
        /// Determines whether the specified object is a unit equal to this one.
        /// </summary>
        /// <param name="obj">The object to compare with</param>
        /// <returns>True if the object is an equal unit; otherwise false</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as Unit);
        }

        /// <summary>
        /// Returns a hash code for this unit.
        /// </summary>
        /// <returns>A hash code of the symbol and the prefix exponent</returns>
        public override int GetHashCode()
        {
            return Symbol.GetHashCode() ^ PrefixExponent;
        }

        /// <summary>
        /// Returns the symbol of the unit.
        /// </summary>
        /// <returns>The symbol, e.g. "m"</returns>
        public override string ToString()
        {
            return Symbol;
        }
    }
}
