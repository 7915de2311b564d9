/*
 * Holds one element's name and atomic weight, both fixed at construction, plus a mole count that
 * starts at 0 and can be changed. The copy constructor copies all three values.
 */
namespace EMDB
{
    /// <summary>
    /// One slot of the element table: its name, atomic weight and mole count.
    /// </summary>
    public class Atom
    {
        private string _name;
        private double _atomicWeight;
        private double _moles;

        public Atom(string name, double atomicWeight)
        {
            _name = name;
            _atomicWeight = atomicWeight;
            _moles = 0;
        }

        /// <summary>
        /// A null obj throws NullReferenceException.
        /// </summary>
        public Atom(Atom obj)
        {
            _name = obj.Name;
            _atomicWeight = obj.AtomicWeight;
            _moles = obj.Moles;
        }

        public string Name
        {
            get { return _name; }
        }
        public double AtomicWeight
        {
            get { return _atomicWeight; }
        }
        public double Moles
        {
            get { return _moles; }
            // Any double is accepted, negative values included.
            set { _moles = value; }
        }
    }
}
