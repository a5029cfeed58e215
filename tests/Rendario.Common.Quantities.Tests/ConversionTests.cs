using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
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
            Assert.Equal(298.15, new Temperature(25, TemperatureUnit.DegreesCelsius).Value, 12);
            Assert.Equal(25, new Temperature(298.15).GetValue(TemperatureUnit.DegreesCelsius), 12);
            Assert.Equal(101325.024, new Pressure(760, PressureUnit.Torr).Value, 9);
            Assert.Equal(760, new Pressure(101325.024).GetValue(PressureUnit.Torr), 9);
            Assert.Equal(101325.024, ConvertHelper.ConvertPressureFromTorrToPascal(760), 9);
        }

        [Fact]
        public void FromQuantityTakesOnlyTheClassesUnit()
        {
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
        }

        [Fact]
        public void BinaryFormatterRoundTrip()
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, new Velocity(2.5));
                stream.Position = 0;
                var velocity = Assert.IsType<Velocity>(formatter.Deserialize(stream));
                Assert.Equal(2.5, velocity.Value);
                Assert.Equal("m/s", velocity.Unit.Symbol);
            }
        }

        private static T XmlRoundTrip<T>(T quantity)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, quantity);
                return (T)serializer.Deserialize(new StringReader(writer.ToString()));
            }
        }
    }
}
