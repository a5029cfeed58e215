/*
 * Checks that multiplying, dividing, inverting and raising quantities yields the expected class,
 * value and unit text. Products and quotients that have a named class must come back as that
 * class. Other combinations fall back to a DerivedQuantity whose unit symbol is built from the
 * operands. The AssertQuantity helper pins the runtime class, the value to 12 decimal places and
 * the invariant-culture text, so a change to the class mapping, the prefix choice or the symbol
 * composition fails here. Physical constants go through the same operators.
 */
using System;
using System.Globalization;
using Rendario.Common.Quantities;
using Rendario.Common.Types;
using Xunit;

namespace Rendario.Common.Quantities.Tests
{
    public class AlgebraTests
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// Assert.IsType checks the exact class, so a result that is only a subclass or base of T
        /// fails. The text uses the invariant culture so the decimal point does not depend on the
        /// machine.
        /// </summary>
        private static void AssertQuantity<T>(double value, string text, Quantity quantity)
        {
            Assert.IsType<T>(quantity);
            Assert.Equal(value, quantity.Value, 12);
            Assert.Equal(text, quantity.ToString(Inv));
        }

        [Fact]
        public void ProductsAndQuotientsComeBackAsTheirClass()
        {
            AssertQuantity<Area>(6, "6 m²", new Length(2) * new Length(3));
            AssertQuantity<Volume>(12, "12 m³", new Area(6) * new Length(2));
            AssertQuantity<Velocity>(5, "5 m/s", new Length(10) / new Time(2));
            AssertQuantity<Acceleration>(2, "2 m/s²", new Velocity(10) / new Time(5));
            AssertQuantity<Force>(4, "4 N", new Mass(2) * new Acceleration(2));
            AssertQuantity<Energy>(12, "12 J", new Force(4) * new Length(3));
            // 3000 J / 2 s = 1500 W, which ToString shows with the kilo prefix as 1.5 kW.
            AssertQuantity<Power>(1500, "1.5 kW", new Energy(3000) / new Time(2));
            AssertQuantity<ElectricResistance>(5, "5 Ω", new Voltage(10) / new Current(2));
            AssertQuantity<VolumeFlowRate>(6, "6 m³/s", new Area(2) * new Velocity(3));
            // A quotient can also land on a base class: 10 m / 5 m/s = 2 s.
            AssertQuantity<Time>(2, "2 s", new Length(10) / new Velocity(5));
            AssertQuantity<Time>(5, "5 s", new ElectricCharge(10) / new Current(2));
        }

        [Fact]
        public void CombinationsWithoutAClassComposeTheirUnit()
        {
            // Length times Mass has no class of its own, so the result is a DerivedQuantity whose
            // symbols are joined with a middle dot.
            AssertQuantity<DerivedQuantity>(6, "6 m·kg", new Length(2) * new Mass(3));
            AssertQuantity<DerivedQuantity>(6, "6 cd·m", new Luminosity(2) * new Length(3));

            // Repeated and cancelled symbols
            Quantity metre = new Length(1), kilogram = new Mass(1), ampere = new Current(1), second = new Time(1);
            // Equal symbols merge into one with a raised exponent, and symbols found above and
            // below the line cancel: in the kg·A/s case one kg below removes one of the two kg
            // above.
            Assert.Equal("kg²", (kilogram * kilogram).Unit.Symbol);
            Assert.Equal("m²·kg", (metre * kilogram * metre).Unit.Symbol);
            Assert.Equal("kg/A", (metre * kilogram / (metre * ampere)).Unit.Symbol);
            Assert.Equal("kg·A/s", (kilogram * kilogram * ampere / (kilogram * second)).Unit.Symbol);
            Assert.Equal("m·kg", (metre * metre * kilogram / metre).Unit.Symbol);

            // Dimensionless results name no class
            double ratio = new Length(6) / new Length(3);
            Assert.Equal(2, ratio);
        }

        [Fact]
        public void InvertAndPowWorkOnAnyQuantity()
        {
            // Invert keeps the class and flips the exponent, so a Length of 4 becomes 0.25 with
            // exponent -1.
            var inverted = new Length(4).Invert();
            Assert.IsType<Length>(inverted);
            Assert.Equal(0.25, inverted.Value);
            Assert.Equal(-1, inverted.Exponent);

            var slowness = new Velocity(4).Invert();
            Assert.Equal(0.25, slowness.Value);
            Assert.Equal("s/m", slowness.Unit.Symbol);

            // Pow does not map to a named class: 2 m cubed is a DerivedQuantity of 8 m³, not a
            // Volume. A negative power writes the unit as 1/m².
            AssertQuantity<DerivedQuantity>(8, "8 m³", new Length(2).Pow(3));
            var inverseSquare = new Length(2).Pow(-2);
            Assert.Equal(0.25, inverseSquare.Value);
            Assert.Equal("1/m²", inverseSquare.Unit.Symbol);

            // Scaling keeps the exponent, a power raises it
            var perMole = (AmountOfSubstance)new AmountOfSubstance(2).Invert();
            // Scaling by a plain number in either direction must keep exponent -1 rather than
            // reset it.
            Assert.Equal(-1, (perMole * 4).Exponent);
            Assert.Equal(-1, (perMole / 4).Exponent);
            Assert.Equal(-1, ((Length)inverted * 2).Exponent);
            // Power squares the value, from 2 to 4, and doubles the dimension.
            var squared = Luminosity.Power(new Luminosity(2), 2);
            Assert.Equal(4, squared.Value);
            Assert.Equal(new Luminosity(1).Dimension * 2, squared.Dimension);
        }

        [Fact]
        public void PhysicalConstantsTakePartInTheAlgebra()
        {
            Assert.Equal(Unit.Coulomb, PhysicalConstants.ElementaryCharge.Unit);
            Assert.Equal(1.60217646E-19, PhysicalConstants.ElementaryCharge.Value);
            Assert.Equal("m²·kg/s", PhysicalConstants.PlanckConstant.Unit.Symbol);

            // Electron mass times the speed of light squared must come back as Energy, close to
            // 8.187e-14 J.
            var restEnergy = PhysicalConstants.ElectronMass * PhysicalConstants.SpeedOfLight * PhysicalConstants.SpeedOfLight;
            Assert.IsType<Energy>(restEnergy);
            Assert.InRange(restEnergy.Value, 8.1865e-14, 8.1875e-14);
        }
    }
}
