/*
 * Holds the inputs of one estimate in a double array, together with a Calculated flag and the
 * result string. The copy constructor gives the copy its own input array. Equality compares the
 * flag and each input in turn, and ignores Value.
 */
namespace EMDB
{
    /// <summary>
    /// The inputs of one estimate (Var), whether it was calculated, and its result as shown.
    /// </summary>
    public class Variable
    {
        private double[] _var;
        private bool _calculated;
        private string _value;

        public Variable(int n)
        {
            _var = new double[n];
            _calculated = false;
            _value = "";
        }

        public Variable(Variable obj)
        {
            // Clone makes a new array, so editing this copy's inputs leaves obj's unchanged.
            _var = (double[])obj.Var.Clone();
            _calculated = obj.Calculated;
            _value = obj.Value;
        }

        public double[] Var
        {
            get { return _var; }
            set { _var = value; }
        }
        public bool Calculated
        {
            get { return _calculated; }
            set { _calculated = value; }
        }
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Equal when the inputs and the Calculated flag agree; the shown result is not compared.
        /// </summary>
        public static bool operator ==(Variable obj1, Variable obj2)
        {
            // The lengths are checked first, so the loop never indexes past the shorter array.
            if (obj1._calculated != obj2._calculated || obj1._var.Length != obj2._var.Length)
                return false;
            for (int i = 0; i < obj1._var.Length; i++)
            {
                if (obj1._var[i] != obj2._var[i])
                    return false;
            }
            return true;
        }
        public static bool operator !=(Variable obj1, Variable obj2)
        {
            return !(obj1 == obj2);
        }

        public override bool Equals(object obj)
        {
            return obj is Variable && this == (Variable)obj;
        }

        public override int GetHashCode()
        {
            // Uses only the length and the flag, which == compares, so equal objects hash alike;
            // inputs {1,2} and {1,3} differ but share a hash.
            return _var.Length ^ _calculated.GetHashCode();
        }
    }
}
