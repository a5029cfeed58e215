/*
 * Builds a few quantities from constructors and arithmetic operators, prints them under the
 * invariant culture, and parses a length from text.
 */
using System;
using System.Globalization;
using Rendario.Common.Quantities;
using Rendario.Common.Types;

namespace Example
{
    /// <summary>
    /// A short example of the quantities library: make, combine, print and parse quantities
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The invariant culture keeps the printed decimal separator a point on any machine.
            var culture = CultureInfo.InvariantCulture;

            Length width = new Length(2);
            Length depth = new Length(3000, SIPrefix.Milli);
            Area area = width * depth;
            Velocity speed = new Length(100) / new Time(8);
            Energy work = new Force(50) * new Length(3);
            Power power = work / new Time(0.1);

            Console.WriteLine("area:  " + area.ToString(culture));
            Console.WriteLine("speed: " + speed.ToString(culture));
            Console.WriteLine("power: " + power.ToString(culture));

            Length parsed;
            // When the text does not parse, TryParse returns false and nothing is printed.
            if (Length.TryParse("1.5 km", out parsed))
            {
                Console.WriteLine("1.5 km in metres: " + parsed.Value.ToString(culture));
            }
        }
    }
}
