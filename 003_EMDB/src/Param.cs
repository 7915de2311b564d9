/*
 * An enthalpy value paired with its heat unit. A new Param is zero in kJ_mole. Two Params are
 * equal when both the value and the unit match.
 */
namespace EMDB
{
    /// <summary>
    /// An enthalpy value with its heat unit.
    /// </summary>
    public class Param
    {
        private double _value;
        private HeatUnit _unit;

        public Param()
        {
            _value = 0;
            _unit = HeatUnit.kJ_mole;
        }

        public Param(Param obj)
        {
            _value = obj._value;
            _unit = obj._unit;
        }

        public static bool operator ==(Param obj1, Param obj2)
        {
            // The fields are read directly, so a null operand throws NullReferenceException.
            return obj1._value == obj2._value && obj1._unit == obj2._unit;
        }
        public static bool operator !=(Param obj1, Param obj2)
        {
            return !(obj1 == obj2);
        }

        public override bool Equals(object obj)
        {
            return obj is Param && this == (Param)obj;
        }

        public override int GetHashCode()
        {
            // Equal Params have the same value and unit, so they always get the same hash.
            return _value.GetHashCode() ^ _unit.GetHashCode();
        }
    }
}
