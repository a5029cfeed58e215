/*
 * Represents volume charge density as a derived quantity whose value is a double and whose
 * dimension is built from an electric charge raised to an exponent and a volume raised to the
 * negated exponent. Every constructor funnels into the internal (value, exponent) constructor,
 * which hands the value, the shared FixedUnit and the component quantities to DerivedQuantity.
 * Arithmetic with plain doubles and with another VolumeChargeDensity is done here on the raw
 * Value, while products and quotients with other quantity types are passed to Quantity.Multiply
 * and Quantity.Divide. Comparisons and equality defer to the Quantity operators, and XML reading
 * and writing store only the number, in invariant culture, leaving NaN out.
 */
using System;
using System.Linq;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

using Rendario.Common;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
  [Serializable()]
  public class VolumeChargeDensity : DerivedQuantity
  {
    /// <summary>
    /// Unit passed to the base constructor by every instance, so each VolumeChargeDensity starts
    /// with this same unit object.
    /// </summary>
    public static Unit FixedUnit = Unit.None;

    #region Constructors

    /// <summary>
    /// A default instance has a NaN value and exponent 1; FromQuantity and TryParse build one of
    /// these only to read its Unit.
    /// </summary>
    public VolumeChargeDensity()
      : this(Double.NaN, 1)
    { }
    /// <summary>
    /// Builds a NaN-valued instance with a chosen exponent, which ElectricCharge and Volume mirror
    /// in their own exponent constructors.
    /// </summary>
    internal VolumeChargeDensity(int exponent)
      : this(Double.NaN, exponent)
    { }
    public VolumeChargeDensity(double value)
      : this(value, 1)
    { }
    /// <summary>
    /// The component list describes the dimension: charge to the given exponent and volume to its
    /// negation, so exponent 2 gives charge squared over volume squared.
    /// </summary>
    internal VolumeChargeDensity(double value, int exponent)
      : base(value, FixedUnit, exponent, new Quantity[] { new ElectricCharge(exponent), new Volume((-1 * exponent)) })
    { }
    /// <summary>
    /// Deserialization path that rebuilds the value and exponent stored in the SerializationInfo,
    /// so a deserialized instance keeps its exponent, unlike the value-only constructor.
    /// </summary>
    public VolumeChargeDensity(SerializationInfo info, StreamingContext context)
      : this(Quantity.GetSerializationValue(info), Quantity.GetSerializationExponent(info))
    { }

    #endregion

    #region Operator Overloads

    /// <summary>
    /// Wraps a bare double as a density with exponent 1; it is explicit because a plain number
    /// carries no unit.
    /// </summary>
    public static explicit operator VolumeChargeDensity(Double value)
    {
      return new VolumeChargeDensity(value);
    }

    #region +

    /// <summary>
    /// Sums the raw values and builds the result through the value-only constructor, so the result
    /// has exponent 1 whatever the operands carried; for example 2.5 + 1.5 gives a density of 4.
    /// </summary>
    public static VolumeChargeDensity Add(VolumeChargeDensity quantityA, VolumeChargeDensity quantityB)
    {
      // The second operand is checked first, so when both are null the exception names quantityB.
      if (quantityB == null)
        throw new ArgumentNullException("quantityB");
      if (quantityA == null)
        throw new ArgumentNullException("quantityA");
      return (new VolumeChargeDensity(quantityA.Value + quantityB.Value));
    }

    public static VolumeChargeDensity operator +(VolumeChargeDensity quantityA, VolumeChargeDensity quantityB)
    {
      return Add(quantityA, quantityB);
    }

    /// <summary>
    /// Adds one to the raw value and returns a new instance; the operand object is not changed.
    /// </summary>
    public static VolumeChargeDensity operator ++(VolumeChargeDensity value)
    {
      return (new VolumeChargeDensity(value.Value + 1));
    }

    #endregion

    #region -

    /// <summary>
    /// Same shape as Add: values are subtracted, operands are checked for null in reverse order,
    /// and the result is rebuilt with exponent 1.
    /// </summary>
    public static VolumeChargeDensity Subtract(VolumeChargeDensity quantityA, VolumeChargeDensity quantityB)
    {
      if (quantityB == null)
        throw new ArgumentNullException("quantityB");
      if (quantityA == null)
        throw new ArgumentNullException("quantityA");
      return (new VolumeChargeDensity(quantityA.Value - quantityB.Value));
    }

    public static VolumeChargeDensity operator -(VolumeChargeDensity quantityA, VolumeChargeDensity quantityB)
    {
      return Subtract(quantityA, quantityB);
    }

    /// <summary>
    /// Negation flips only the sign of the value; the result is rebuilt through the value-only
    /// constructor with exponent 1.
    /// </summary>
    public static VolumeChargeDensity operator -(VolumeChargeDensity value)
    {
      return (new VolumeChargeDensity(-value.Value));
    }

    public static VolumeChargeDensity operator --(VolumeChargeDensity value)
    {
      return (new VolumeChargeDensity(value.Value - 1));
    }

    #endregion

    #region * (Multiply)

    /// <summary>
    /// Scaling by a double keeps the operand's exponent, so a density of 3 with exponent 2 times 4
    /// gives 12 with exponent 2.
    /// </summary>
    public static VolumeChargeDensity Multiply(VolumeChargeDensity quantity, double value)
    {
      if (quantity == null)
        throw new ArgumentNullException("quantity");
      return (new VolumeChargeDensity(quantity.Value * value, quantity.Exponent));
    }

    public static VolumeChargeDensity operator *(VolumeChargeDensity quantity, double value)
    {
      return Multiply(quantity, value);
    }

    /// <summary>
    /// Lets the scalar come first; both orders end in the same Multiply.
    /// </summary>
    public static VolumeChargeDensity operator *(double value, VolumeChargeDensity quantity)
    {
      return Multiply(quantity, value);
    }



    /// <summary>
    /// Fallback for a right operand only known as Quantity; the combined dimension is left to
    /// Quantity.Multiply.
    /// </summary>
    public static Quantity operator *(VolumeChargeDensity quantity, Quantity value)
    {
      return Quantity.Multiply(quantity, value);
    }


    public static Quantity operator *(VolumeChargeDensity left, AmountOfSubstance right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Current right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Luminosity right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Temperature right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Mass right)
    {
      return Quantity.Multiply(left, right);
    }

    /// <summary>
    /// Charge per volume times length reduces to charge per area, so the general product is cast to
    /// ElectricFluxDensity; the cast depends on Quantity.Multiply yielding a value convertible to
    /// that type.
    /// </summary>
    public static ElectricFluxDensity operator *(VolumeChargeDensity left, Length right)
    {
      return (ElectricFluxDensity)(Quantity.Multiply(left, right));
    }

    public static Quantity operator *(VolumeChargeDensity left, Time right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, ElectricCapacitance right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, ElectricCharge right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, ElectricConductance right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, ElectricResistance right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Energy right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Force right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Frequency right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Inductance right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, MagneticFlux right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, MagneticFluxDensity right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Power right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Pressure right)
    {
      return Quantity.Multiply(left, right);
    }

    /// <summary>
    /// Charge per volume times voltage reduces to energy per volume, which shares its dimension
    /// with pressure, hence the Pressure return type.
    /// </summary>
    public static Pressure operator *(VolumeChargeDensity left, Voltage right)
    {
      return (Pressure)(Quantity.Multiply(left, right));
    }

    public static Quantity operator *(VolumeChargeDensity left, Acceleration right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Area right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, ElectricFieldStrength right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, ElectricFluxDensity right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Exposure right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, MagneticFieldStrength right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Momentum right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, SurfaceCurrentDensity right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, SurfaceTension right)
    {
      return Quantity.Multiply(left, right);
    }

    /// <summary>
    /// Charge per volume times velocity is charge per area per second, that is current per length,
    /// returned as SurfaceCurrentDensity.
    /// </summary>
    public static SurfaceCurrentDensity operator *(VolumeChargeDensity left, Velocity right)
    {
      return (SurfaceCurrentDensity)(Quantity.Multiply(left, right));
    }

    /// <summary>
    /// Multiplying by a volume cancels the volume component and leaves ElectricCharge; for example
    /// a density of 2 times a volume of 3 is a charge of 6 in the base units.
    /// </summary>
    public static ElectricCharge operator *(VolumeChargeDensity left, Volume right)
    {
      return (ElectricCharge)(Quantity.Multiply(left, right));
    }

    public static Quantity operator *(VolumeChargeDensity left, VolumeChargeDensity right)
    {
      return Quantity.Multiply(left, right);
    }

    /// <summary>
    /// Volume flow rate is volume per time, so the volume cancels and charge per time remains,
    /// which is why a Current is returned.
    /// </summary>
    public static Current operator *(VolumeChargeDensity left, VolumeFlowRate right)
    {
      return (Current)(Quantity.Multiply(left, right));
    }


    public static Quantity operator *(VolumeChargeDensity left, Magnitude right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, Angle right)
    {
      return Quantity.Multiply(left, right);
    }

    public static Quantity operator *(VolumeChargeDensity left, SolidAngle right)
    {
      return Quantity.Multiply(left, right);
    }


    public static Quantity operator *(VolumeChargeDensity left, ElectronVolt right)
    {
      return Quantity.Multiply(left, right);
    }

    #endregion

    #region / (Divide)

    /// <summary>
    /// Dividing by a double keeps the exponent, as Multiply does; dividing by zero follows double
    /// rules and gives infinity or NaN, not an exception.
    /// </summary>
    public static VolumeChargeDensity Divide(VolumeChargeDensity quantity, double value)
    {
      if (quantity == null)
        throw new ArgumentNullException("quantity");
      return (new VolumeChargeDensity(quantity.Value / value, quantity.Exponent));
    }

    /// <summary>
    /// A number over a density is no longer a density, so a plain Quantity is built with value
    /// value / quantity.Value (10 over a density of 2 gives 5), and its unit reuses the density's
    /// symbol with the exponent taken from the inverted quantity.
    /// </summary>
    public static Quantity Divide(double value, VolumeChargeDensity quantity)
    {
      if (quantity == null)
        throw new ArgumentNullException("quantity");
      return (new Quantity(value / quantity.Value, new Unit(quantity.Unit.Symbol, quantity.Invert().Exponent)));
    }


    public static VolumeChargeDensity operator /(VolumeChargeDensity quantity, double value)
    {
      return Divide(quantity, value);
    }

    public static Quantity operator /(double value, VolumeChargeDensity quantity)
    {
      return Divide(value, quantity);
    }



    /// <summary>
    /// General fallback for any Quantity divisor; the specific overloads below all reach the same
    /// Quantity.Divide, and only the same-type quotient narrows its return type.
    /// </summary>
    public static Quantity operator /(VolumeChargeDensity left, Quantity right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, AmountOfSubstance right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Current right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Luminosity right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Temperature right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Mass right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Length right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Time right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, ElectricCapacitance right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, ElectricCharge right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, ElectricConductance right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, ElectricResistance right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Energy right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Force right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Frequency right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Inductance right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, MagneticFlux right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, MagneticFluxDensity right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Power right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Pressure right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Voltage right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Acceleration right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Area right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, ElectricFieldStrength right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, ElectricFluxDensity right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Exposure right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, MagneticFieldStrength right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Momentum right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, SurfaceCurrentDensity right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, SurfaceTension right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Velocity right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Volume right)
    {
      return Quantity.Divide(left, right);
    }

    /// <summary>
    /// Two densities of the same kind give a dimensionless ratio, so the Quantity result is cast to
    /// Double; a density of 6 over a density of 2 yields 3.
    /// </summary>
    public static Double operator /(VolumeChargeDensity left, VolumeChargeDensity right)
    {
      return (Double)(Quantity.Divide(left, right));
    }

    public static Quantity operator /(VolumeChargeDensity left, VolumeFlowRate right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Magnitude right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, Angle right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, SolidAngle right)
    {
      return Quantity.Divide(left, right);
    }

    public static Quantity operator /(VolumeChargeDensity left, ElectronVolt right)
    {
      return Quantity.Divide(left, right);
    }

    #endregion

    #region Compare

    /// <summary>
    /// Casting both operands to Quantity selects the base class operator; without the casts this
    /// operator would call itself.
    /// </summary>
    public static bool operator >(VolumeChargeDensity lhs, VolumeChargeDensity rhs)
    {
      return ((Quantity)lhs > (Quantity)rhs);
    }

    public static bool operator >=(VolumeChargeDensity lhs, VolumeChargeDensity rhs)
    {
      return ((Quantity)lhs >= (Quantity)rhs);
    }

    public static bool operator <(VolumeChargeDensity lhs, VolumeChargeDensity rhs)
    {
      return ((Quantity)lhs < (Quantity)rhs);
    }

    public static bool operator <=(VolumeChargeDensity lhs, VolumeChargeDensity rhs)
    {
      return ((Quantity)lhs <= (Quantity)rhs);
    }

    /// <summary>
    /// Equality follows the same cast pattern, so how values, units and null operands compare is
    /// decided entirely by Quantity's operators.
    /// </summary>
    public static bool operator ==(VolumeChargeDensity lhs, VolumeChargeDensity rhs)
    {
      return ((Quantity)lhs == (Quantity)rhs);
    }

    public static bool operator !=(VolumeChargeDensity lhs, VolumeChargeDensity rhs)
    {
      return ((Quantity)lhs != (Quantity)rhs);
    }

    /// <summary>
    /// Overridden together with == and != so Equals and hashing use the base rules rather than
    /// reference identity.
    /// </summary>
    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    #endregion

    #endregion

    #region Public Methods

    // this method is used to create a new VolumeChargeDensity object using Quantity 
    // information (like extracting data from a Quantity datasource).
    public static VolumeChargeDensity FromQuantity(Quantity quantity)
    {
      // The unit test compares against the Unit of a fresh default instance, and on a match only
      // the value is copied, so the result always has exponent 1.
      if (quantity == null)
        throw new ArgumentNullException("quantity");
      if (quantity.Unit == (new VolumeChargeDensity()).Unit)
      {
        return (new VolumeChargeDensity(quantity.Value));
      }
      else
      {
        // Any other unit is rejected instead of converted, so a caller must bring the quantity
        // into this unit first.
        throw new ArgumentException("The unit of the quantity is not in VolumeChargeDensity.");
      }
    }


    #endregion

    #region XmlSerializable Members

    /// <summary>
    /// A null reader is ignored instead of rejected, unlike WriteXml, which throws for a null
    /// writer.
    /// </summary>
    public override void ReadXml(XmlReader reader)
    {
      if (reader == null)
        return;
      // The element text is read first, then the reader is moved past the element, reading past it
      // when empty or consuming its end tag otherwise, so the next sibling can be read.
      String str = reader.ReadString();
      if (reader.IsEmptyElement)
          reader.Read();
      else
          reader.ReadEndElement();
      // Empty content leaves Value as it was; an element written for a NaN instance therefore
      // reads back without changing the target, which stays NaN if it came from the default
      // constructor.
      if (String.IsNullOrEmpty(str))
        return;
      // Invariant culture makes "1.5" parse the same under every locale; text that is not a number
      // raises FormatException from Double.Parse.
      this.Value = Double.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Only the number is written, in invariant culture to match ReadXml; unit and exponent are not
    /// stored, so a reader gets them from the type's constructor.
    /// </summary>
    public override void WriteXml(XmlWriter writer)
    {
      if (writer == null)
        throw new ArgumentNullException("writer");
      // NaN marks a density with no value, so such an instance writes an empty element instead of
      // the text "NaN".
      if (!Double.IsNaN(this.Value))
      {
        writer.WriteString(Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
      }
    }
    #endregion

    #region Try Parse

    /// <summary>
    /// Parsing is handed to Quantity.TryParse with this type's unit from a default instance.
    /// </summary>
    public static bool TryParse(string quantity, out VolumeChargeDensity qty)
    {
      Quantity temp;
      Boolean retval = Quantity.TryParse(quantity, (new VolumeChargeDensity()).Unit, out temp);
      // The as cast gives null whenever the parsed Quantity is not a VolumeChargeDensity, so qty
      // can be null even when the method returns true; callers should check both.
      qty = temp as VolumeChargeDensity;
      return retval;
    }

    #endregion
  }
}
