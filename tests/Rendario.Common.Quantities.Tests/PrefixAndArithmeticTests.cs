/*
 * Checks that prefixed input is stored in the main unit and that arithmetic operators keep the
 * quantity class. Increment and decrement run over many classes to show that they return new
 * values and leave the operand unchanged. Operations through the Quantity base class must still
 * return the operand's class. Plain and composed quantities keep their unit, and null or
 * mismatched operands throw.
 */
using System;
using System.Globalization;
using Rendario.Common.Quantities;
using Rendario.Common.Types;
using Xunit;

namespace Rendario.Common.Quantities.Tests
{
    public class PrefixAndArithmeticTests
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        [Fact]
        public void PrefixedValuesAreHeldInTheMainUnit()
        {
            // The prefix scales the given number into metres, 5 × 10^-3 = 0.005, and GetValue
            // turns it back into 5.
            var length = new Length(5, SIPrefix.Milli);
            Assert.Equal(0.005, length.Value, 15);
            Assert.Equal(5, length.GetValue(SIPrefix.Milli), 12);
            // Area's prefix is raised to its exponent 2, so 3 mm² is 3 × 10^(-3·2) = 3e-6 m².
            Assert.Equal(3e-6, new Area(3, SIPrefix.Milli).Value, 1e-18);

            // Mass prefixes count from the gram
            var mass = new Mass(5, SIPrefix.Kilo);
            // The main unit is the kilogram, so 5 kg is held as 5. GetValue with no prefix gives
            // 5000 g.
            Assert.Equal(5, mass.Value);
            Assert.Equal(5000, mass.GetValue(SIPrefix.None), 9);
        }

        [Fact]
        public void OperatorsKeepTheQuantityClass()
        {
            Assert.Equal(5, (new Length(2) + new Length(3)).Value);
            Assert.Equal(-1, (new Length(2) - new Length(3)).Value);
            // Scaling works with the number on either side of the operator.
            Assert.Equal(6, (new Length(2) * 3).Value);
            Assert.Equal(4, (2 * new Length(2)).Value);
            Assert.Equal(2, (new Length(6) / 3).Value);
            Assert.Equal(-2, (-new Length(2)).Value);

            var length = new Length(1);
            // ++ and -- step by one main unit.
            length++;
            Assert.Equal(2, length.Value);
            length--;
            Assert.Equal(1, length.Value);
        }

        [Fact]
        public void IncrementAndDecrementLeaveTheOperand()
        {
            var length = new Length(1);
            // Postfix increment yields the old value while the variable moves on.
            var old = length++;
            Assert.Equal(1, old.Value);
            Assert.Equal(2, length.Value);

            // Each class has its own operators, so every class is listed. The lambdas apply ++ and
            // -- to their parameter only, and the operand must still hold 1 afterwards, which an
            // operator that changed its operand in place would break.
            AssertStepsLeaveOperand(new Quantity(1, Unit.Meter), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Angle(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new AmountOfSubstance(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Current(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new ElectricCapacitance(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new ElectricCharge(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new ElectricConductance(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new ElectricFieldStrength(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new ElectricFluxDensity(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new ElectricResistance(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new ElectronVolt(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Force(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Frequency(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Inductance(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Length(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Luminosity(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new MagneticFieldStrength(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new MagneticFluxDensity(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Magnitude(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Mass(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Momentum(1), x => ++x, x => --x);
            // Percent is built with PercentType.ZeroToOne, and with it a step of one also gives 2
            // and 0.
            AssertStepsLeaveOperand(new Percent(1, PercentType.ZeroToOne), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Power(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Pressure(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new SolidAngle(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new SurfaceCurrentDensity(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new SurfaceTension(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Voltage(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new Volume(1), x => ++x, x => --x);
            AssertStepsLeaveOperand(new VolumeChargeDensity(1), x => ++x, x => --x);
        }

        private static void AssertStepsLeaveOperand<T>(T quantity, Func<T, T> increment, Func<T, T> decrement) where T : Quantity
        {
            Assert.Equal(2, increment(quantity).Value, 9);
            Assert.Equal(0, decrement(quantity).Value, 9);
            Assert.Equal(1, quantity.Value);
        }

        [Fact]
        public void ArithmeticOnTheBaseClassReturnsTheOperandsClass()
        {
            // Even when typed as Quantity, the difference of two lengths comes back as a Length.
            var difference = (Quantity)new Length(3) - (Quantity)new Length(1);
            Assert.IsType<Length>(difference);
            Assert.Equal(2, difference.Value);

            var velocity = Quantity.Multiply(new Velocity(2), 3);
            Assert.IsType<Velocity>(velocity);
            Assert.Equal(6, velocity.Value);

            // A plain Quantity stays exactly a Quantity with the metre unit and is not turned into
            // a Length.
            var plain = new Quantity(1, Unit.Meter) + new Quantity(2, Unit.Meter);
            Assert.Equal(typeof(Quantity), plain.GetType());
            Assert.Equal(Unit.Meter, plain.Unit);

            var composed = new Length(2) * new Mass(3);
            // Adding two composed m·kg quantities keeps the composed unit: 6 + 6 = 12 m·kg.
            var sum = composed + composed;
            Assert.Equal(12, sum.Value);
            Assert.Equal("12 m·kg", sum.ToString(Inv));
        }

        [Fact]
        public void InvalidOperandsThrow()
        {
            // A null operand throws ArgumentNullException. Mismatched operands throw
            // ArgumentException, even a plain metre Quantity against a Length.
            Assert.Throws<ArgumentNullException>(() => new Length(1) + (Length)null);
            Assert.Throws<ArgumentNullException>(() => Quantity.Multiply(null, 2.0));
            Assert.Throws<ArgumentException>(() => Quantity.Add(new Length(1), new Mass(1)));
            Assert.Throws<ArgumentException>(() => Quantity.Multiply(new Quantity(1, Unit.Meter), new Length(2)));
        }
    }
}
