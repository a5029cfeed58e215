using Rendario.Common.Types;
using System;
#if !SILVERLIGHT
#endif
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Rendario.Common.Quantities
{
    [Serializable()]
    public class ElectricCapacitance : DerivedQuantity
    {

        public static Unit FixedUnit = Unit.Farad;

        public ElectricCapacitance()
            : this(double.NaN, 1) { }

        internal ElectricCapacitance(int exponent)
            : this(double.NaN, exponent) { }

        public ElectricCapacitance(double value)
            : this(value, 1) { }

        public ElectricCapacitance(double value, SIPrefix prefix)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), 1) { }

        internal ElectricCapacitance(double value, SIPrefix prefix, int exponent)
            : this(ConvertHelper.ConvertToMainUnit(value, prefix), exponent) { }

        internal ElectricCapacitance(double value, int exponent) :
            base(value, ElectricCapacitance.FixedUnit, exponent, new Quantity[] { new global::Rendario.Common.Quantities.ElectricCharge(exponent), new global::Rendario.Common.Quantities.Voltage(((exponent * (-1)))) }) { }

        public ElectricCapacitance(SerializationInfo info, StreamingContext context) :
            this(GetSerializationValue(info), Quantity.GetSerializationExponent(info)) { }

        public static explicit operator ElectricCapacitance(double value)
        {
            return new ElectricCapacitance(value);
        }

        public static ElectricCapacitance Add(ElectricCapacitance quantityA, ElectricCapacitance quantityB)
        {
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");
            if (quantityA == null)
                throw new ArgumentNullException("quantityA");
            return new ElectricCapacitance((quantityA.Value + quantityB.Value));
        }

        public static ElectricCapacitance operator +(ElectricCapacitance quantityA, ElectricCapacitance quantityB)
        {
            return ElectricCapacitance.Add(quantityA, quantityB);
        }

        public static ElectricCapacitance operator ++(ElectricCapacitance value)
        {
            return new ElectricCapacitance((value.Value + 1));
        }

        public static ElectricCapacitance Subtract(ElectricCapacitance quantityA, ElectricCapacitance quantityB)
        {
            if (quantityB == null)
                throw new ArgumentNullException("quantityB");
            if (quantityA == null)
                throw new ArgumentNullException("quantityA");
            return new ElectricCapacitance((quantityA.Value - quantityB.Value));
        }

        public static ElectricCapacitance operator -(ElectricCapacitance quantityA, ElectricCapacitance quantityB)
        {
            return ElectricCapacitance.Subtract(quantityA, quantityB);
        }

        public static ElectricCapacitance operator -(ElectricCapacitance value)
        {
            return new ElectricCapacitance((-value.Value));
        }

        public static ElectricCapacitance operator --(ElectricCapacitance value)
        {
            return new ElectricCapacitance((value.Value - 1));
        }

        public static ElectricCapacitance Multiply(ElectricCapacitance quantity, double value)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");
            return new ElectricCapacitance((quantity.Value * value), quantity.Exponent);
        }

        public static ElectricCapacitance operator *(ElectricCapacitance quantity, double value)
        {
            return ElectricCapacitance.Multiply(quantity, value);
        }

        public static ElectricCapacitance operator *(double value, ElectricCapacitance quantity)
        {
            return ElectricCapacitance.Multiply(quantity, value);
        }

        public static Quantity operator *(ElectricCapacitance quantity, Quantity value)
        {
            return Quantity.Multiply(quantity, value);
        }

        public static Quantity operator *(ElectricCapacitance left, AmountOfSubstance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Current right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Luminosity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Temperature right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Mass right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Length right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Time right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, ElectricCapacitance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, ElectricCharge right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, ElectricConductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Time operator *(ElectricCapacitance left, ElectricResistance right)
        {
            return ((Time)(Quantity.Multiply(left, right)));
        }

        public static Quantity operator *(ElectricCapacitance left, Energy right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Force right)
        {
            return Quantity.Multiply(left, right);
        }

        public static ElectricConductance operator *(ElectricCapacitance left, Frequency right)
        {
            return ((ElectricConductance)(Quantity.Multiply(left, right)));
        }

        public static Quantity operator *(ElectricCapacitance left, Inductance right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, MagneticFlux right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, MagneticFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Power right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Pressure right)
        {
            return Quantity.Multiply(left, right);
        }

        public static ElectricCharge operator *(ElectricCapacitance left, Voltage right)
        {
            return ((ElectricCharge)(Quantity.Multiply(left, right)));
        }

        public static Quantity operator *(ElectricCapacitance left, Acceleration right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Area right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, ElectricFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, ElectricFluxDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Exposure right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, MagneticFieldStrength right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Momentum right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, SurfaceCurrentDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, SurfaceTension right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Velocity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Volume right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, VolumeChargeDensity right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, VolumeFlowRate right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Magnitude right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, Angle right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, SolidAngle right)
        {
            return Quantity.Multiply(left, right);
        }

        public static Quantity operator *(ElectricCapacitance left, ElectronVolt right)
        {
            return Quantity.Multiply(left, right);
        }

        public static ElectricCapacitance Divide(ElectricCapacitance quantity, double value)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");
            return new ElectricCapacitance((quantity.Value / value), quantity.Exponent);
        }

        public static Quantity Divide(double value, ElectricCapacitance quantity)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");
            return new Quantity((value / quantity.Value), new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent));
        }

        public static ElectricCapacitance operator /(ElectricCapacitance quantity, double value)
        {
            return ElectricCapacitance.Divide(quantity, value);
        }

        public static Quantity operator /(double value, ElectricCapacitance quantity)
        {
            return ElectricCapacitance.Divide(value, quantity);
        }

        public static Quantity operator /(ElectricCapacitance left, Quantity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, AmountOfSubstance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Current right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Luminosity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Temperature right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Mass right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Length right)
        {
            return Quantity.Divide(left, right);
        }

        public static ElectricConductance operator /(ElectricCapacitance left, Time right)
        {
            return ((ElectricConductance)(Quantity.Divide(left, right)));
        }


        public static double operator /(ElectricCapacitance left, ElectricCapacitance right)
        {
            return ((double)(Quantity.Divide(left, right)));
        }

        public static Quantity operator /(ElectricCapacitance left, ElectricCharge right)
        {
            return Quantity.Divide(left, right);
        }

        public static Time operator /(ElectricCapacitance left, ElectricConductance right)
        {
            return ((Time)(Quantity.Divide(left, right)));
        }

        public static Quantity operator /(ElectricCapacitance left, ElectricResistance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Energy right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Force right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Frequency right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Inductance right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, MagneticFlux right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, MagneticFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Power right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Pressure right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Voltage right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Acceleration right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Area right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, ElectricFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, ElectricFluxDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Exposure right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, MagneticFieldStrength right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Momentum right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, SurfaceCurrentDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, SurfaceTension right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Velocity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Volume right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, VolumeChargeDensity right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, VolumeFlowRate right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Magnitude right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, Angle right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, SolidAngle right)
        {
            return Quantity.Divide(left, right);
        }

        public static Quantity operator /(ElectricCapacitance left, ElectronVolt right)
        {
            return Quantity.Divide(left, right);
        }

        public static bool operator >(ElectricCapacitance lhs, ElectricCapacitance rhs)
        {
            return (((Quantity)lhs) > rhs);
        }

        public static bool operator >=(ElectricCapacitance lhs, ElectricCapacitance rhs)
        {
            return (((Quantity)lhs) >= rhs);
        }

        public static bool operator <(ElectricCapacitance lhs, ElectricCapacitance rhs)
        {
            return (((Quantity)lhs) < rhs);
        }

        public static bool operator <=(ElectricCapacitance lhs, ElectricCapacitance rhs)
        {
            return (((Quantity)lhs) <= rhs);
        }

        public static bool operator ==(ElectricCapacitance lhs, ElectricCapacitance rhs)
        {
            return (((Quantity)lhs) == rhs);
        }

        public static bool operator !=(ElectricCapacitance lhs, ElectricCapacitance rhs)
        {
            return (((Quantity)lhs) != rhs);
        }


        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static ElectricCapacitance FromQuantity(Quantity quantity)
        {
            if (quantity == null)
                throw new ArgumentNullException("quantity");
            if ((quantity.Unit == new ElectricCapacitance().Unit))
                return new ElectricCapacitance(quantity.Value);
            else
                throw new ArgumentException("The unit of the quantity is not in ElectricCapacitance.");
        }

        #region IXmlSerializable Members

        public override void ReadXml(XmlReader reader)
        {
            if (reader == null)
                return;
            string val = reader.ReadString();
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.ReadEndElement();
            if (string.IsNullOrEmpty(val))
                return;
            this.Value = double.Parse(val, CultureInfo.InvariantCulture);
        }

        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");
            if (!double.IsNaN(this.Value))
                writer.WriteString(this.Value.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        #region  Parsing 

        public static bool TryParse(string quantity, out ElectricCapacitance qty)
        {
            Quantity baseQuantity;
            var success = Quantity.TryParse(quantity, new ElectricCapacitance().Unit, out baseQuantity);
            qty = baseQuantity as ElectricCapacitance;
            return success;
        }

        #endregion
    }
}
