/*
 * Checks conversions between units and between quantity classes, traced in both directions. It
 * then requires XmlSerializer and BinaryFormatter round trips to keep the value, the class and the
 * unit. This includes NaN values and empty XML elements.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;
using Rendario.Common.Quantities;
using Rendario.Common.Types;
using Xunit;

namespace Rendario.Common.Quantities.Tests
{
    public class ConversionTests
    {
        [Fact]
        public void UnitConversions()
        {
            Assert.Equal(Math.PI / 2, new Angle(90, AngleUnit.Degrees).Value, 12);
            Assert.Equal(180, new Angle(Math.PI).GetValue(AngleUnit.Degrees), 12);
            // 25 °C plus 273.15 gives the held value of 298.15 K.
            Assert.Equal(298.15, new Temperature(25, TemperatureUnit.DegreesCelsius).Value, 12);
            Assert.Equal(25, new Temperature(298.15).GetValue(TemperatureUnit.DegreesCelsius), 12);
            // At 133.3224 Pa per Torr, 760 Torr is 101325.024 Pa.
            Assert.Equal(101325.024, new Pressure(760, PressureUnit.Torr).Value, 9);
            Assert.Equal(760, new Pressure(101325.024).GetValue(PressureUnit.Torr), 9);
            Assert.Equal(101325.024, ConvertHelper.ConvertPressureFromTorrToPascal(760), 9);

            // The implicit conversions scale by the elementary charge: 2 × 1.60217646E-19 =
            // 3.20435292E-19 J.
            Energy joules = new ElectronVolt(2);
            Assert.Equal(3.20435292E-19, joules.Value, 1e-30);
            ElectronVolt electronVolts = new Energy(3.20435292E-19);
            Assert.Equal(2, electronVolts.Value, 12);
        }

        [Fact]
        public void FromQuantityTakesOnlyTheClassesUnit()
        {
            // FromQuantity accepts a plain Quantity only when its unit is the class's own unit,
            // here the metre.
            var length = Length.FromQuantity(new Quantity(3, Unit.Meter));
            Assert.Equal(3, length.Value);
            Assert.Throws<ArgumentException>(() => Length.FromQuantity(new Quantity(3, Unit.Kilogram)));
        }

        [Fact]
        public void XmlSerializerRoundTrip()
        {
            Assert.Equal(2.5, XmlRoundTrip(new Length(2.5)).Value);

            var plain = XmlRoundTrip(new Quantity(2.5, Unit.Meter));
            Assert.Equal(2.5, plain.Value);
            Assert.Equal(Unit.Meter, plain.Unit);

            // NaN is written as an empty element
            Assert.Equal(Unit.Meter, XmlRoundTrip(new Quantity(double.NaN, Unit.Meter)).Unit);
            // Every Quantity subclass with a parameterless constructor must come back as NaN from
            // a default instance. The type name is passed as the message to point at the class
            // that fails.
            foreach (var type in typeof(Quantity).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Quantity)) && t.GetConstructor(Type.EmptyTypes) != null))
            {
                Assert.True(double.IsNaN(XmlRoundTrip((Quantity)Activator.CreateInstance(type)).Value), type.Name);
            }

            // ReadXml of an empty element has to consume it and leave the reader on the next
            // sibling. Otherwise a reader that contains it would lose its place.
            var percent = new Percent();
            using (var reader = XmlReader.Create(new StringReader("<r><p /><q /></r>")))
            {
                reader.ReadToFollowing("p");
                percent.ReadXml(reader);
                Assert.Equal("q", reader.LocalName);
            }
        }

        [Fact]
        public void BinaryFormatterRoundTrip()
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, new Velocity(2.5));
                stream.Position = 0;
                // The formatter must restore the Velocity class and its composed unit symbol.
                var velocity = Assert.IsType<Velocity>(formatter.Deserialize(stream));
                Assert.Equal(2.5, velocity.Value);
                Assert.Equal("m/s", velocity.Unit.Symbol);
            }
        }

        private static T XmlRoundTrip<T>(T quantity)
        {
            // Serializing by the runtime type rather than T lets a subclass held in a base-typed
            // variable round-trip as itself.
            var serializer = new XmlSerializer(quantity.GetType());
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, quantity);
                return (T)serializer.Deserialize(new StringReader(writer.ToString()));
            }
        }
    }
}
