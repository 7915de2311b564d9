/*
 * Holds one component's composition as mole counts in a fixed set of seventeen slots: fifteen
 * elements plus two salts, each salt counted as a single unit. It also keeps the component's
 * percentage share, an inert flag, and per-component thermochemical and density data. The default
 * constructor builds the Atom table in a fixed index order. The named mole properties, the
 * serialized string, the formula renderers and the comparisons all depend on that order.
 * FormulaWritable writes the counts, inert flag and percentage to a delimited string and reads
 * them back. The summary properties and FormulaDrawing render readable or TeX-style formulas, and
 * MolecularWeight sums moles times atomic weight.
 */
using System;


namespace EMDB
{
    /// <summary>
    /// Equality and ordering look only at mole counts, slot by slot. Two components with the same
    /// composition but different names, percentages or data therefore compare as equal.
    /// </summary>
    public class AtomsDetails : IComparable<AtomsDetails>
    {

        #region-Objects-
        private string _name;
        /// <summary>
        /// Slot i holds one Atom. Slots 0 to 14 are the elements in constructor order, and slots 15
        /// and 16 are the two salts. The C through NH4ClO4 properties address these indexes
        /// directly.
        /// </summary>
        private Atom[] _at;

        private bool _inertIngradients;
        /// <summary>
        /// Percentage share of this component. Molecule.AverageSumationPercent divides it by
        /// MolecularWeight.
        /// </summary>
        private double _per;
        private bool _aromaticRing;

        private Param _hfc;
        private Param _hfg;

        private Variable _enthalpyOfFormation;


        private double _ro;
        private double _roMax;
        private Variable _density;
        #endregion

        #region-Constructor-

        public AtomsDetails()
        {
            _name = "--";
            // The FormulaWritable setter always reads exactly seventeen comma fields, so this size
            // and that loop count must stay in step.
            _at = new Atom[17];
            _inertIngradients = false;
            _per = 0;
            _aromaticRing = false;

            _hfc = new Param();
            _hfg = new Param();

            _enthalpyOfFormation = new Variable(46);


            _ro = 0;
            _roMax = 0;
            // Only entries 0, 1 and 9 of the density Variable get a starting value here. The rest
            // keep whatever Variable(36) gives them.
            _density = new Variable(36);
            _density.Var[0] = 1;
            _density.Var[1] = 1;
            _density.Var[9] = 4;


            // Names and atomic weights in g/mol are parallel arrays, and index i of both feeds
            // _at[i]. Reordering one without the other mislabels every named property and every
            // molecular weight.
            string[] AtomName = new string[17];
            AtomName[0] = "C";
            AtomName[1] = "H";
            AtomName[2] = "N";
            AtomName[3] = "O";
            AtomName[4] = "F";
            AtomName[5] = "Cl";
            AtomName[6] = "Al";
            AtomName[7] = "Br";
            AtomName[8] = "I";
            AtomName[9] = "B";
            AtomName[10] = "S";
            AtomName[11] = "Si";
            AtomName[12] = "Mg";
            AtomName[13] = "Zr";
            AtomName[14] = "Ti";

            // The two salts are carried whole with their molar masses. A mole count of 1 in these
            // slots means one formula unit of the salt, not one atom.
            AtomName[15] = "NH4NO3";
            AtomName[16] = "NH4ClO4";

            double[] Weight = new double[17];
            Weight[0] = 12.01;
            Weight[1] = 1.01;
            Weight[2] = 14.01;
            Weight[3] = 16.00;
            Weight[4] = 19.00;
            Weight[5] = 35.45;
            Weight[6] = 26.98;
            Weight[7] = 79.9;
            Weight[8] = 126.9;
            Weight[9] = 10.81;
            Weight[10] = 32.06;
            Weight[11] = 28.09;
            Weight[12] = 24.31;
            Weight[13] = 91.22;
            Weight[14] = 47.87;
            Weight[15] = 80.04;
            Weight[16] = 117.49;

            for (int i = 0; i < _at.Length; i++)
            {
                _at[i] = new Atom(AtomName[i], Weight[i]);
            }
        }

        /// <summary>
        /// Copy constructor. The atom table, Param and Variable members are rebuilt through their
        /// own copy constructors rather than shared by reference. The new array takes the source's
        /// length instead of a fixed seventeen.
        /// </summary>
        public AtomsDetails(AtomsDetails obj)
        {
            _name = obj.Name;
            _at = new Atom[obj.At.Length];

            _inertIngradients = obj.InertIngradients;
            _per = obj.Per;
            _aromaticRing = obj.AromaticRing;

            _hfc = new Param(obj.HFc);
            _hfg = new Param(obj.HFg);

            _enthalpyOfFormation = new Variable(obj.EnthalpyOfFormation);

            _ro = obj.Ro;
            _roMax = obj.RoMax;
            _density = new Variable(obj.Density);

            for (int i = 0; i < obj.At.Length; i++)
            {
                _at[i] = new Atom(obj.At[i]);
            }
        }
        #endregion

        #region-Properties-

        #region-GeneralWhiteDefinitions-
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public Atom[] At
        {
            get { return _at; }
            set { _at = value; }
        }

        /// <summary>
        /// Each element property reads or writes the Moles of one fixed _at slot; C is slot 0.
        /// </summary>
        public double C {
            get { return _at[0].Moles; }
            set { _at[0].Moles = value; }
        }
        public double H
        {
            get { return _at[1].Moles; }
            set { _at[1].Moles = value; }
        }
        public double N
        {
            get { return _at[2].Moles; }
            set { _at[2].Moles = value; }
        }
        public double O
        {
            get { return _at[3].Moles; }
            set { _at[3].Moles = value; }
        }
        public double F
        {
            get { return _at[4].Moles; }
            set { _at[4].Moles = value; }
        }
        public double Cl {
            get { return _at[5].Moles; }
            set { _at[5].Moles = value; }
        }
        public double Al
        {
            get { return _at[6].Moles; }
            set { _at[6].Moles = value; }
        }
        public double Br
        {
            get { return _at[7].Moles; }
            set { _at[7].Moles = value; }
        }
        public double I
        {
            get { return _at[8].Moles; }
            set { _at[8].Moles = value; }
        }
        public double B
        {
            get { return _at[9].Moles; }
            set { _at[9].Moles = value; }
        }
        public double S
        {
            get { return _at[10].Moles; }
            set { _at[10].Moles = value; }
        }
        public double Si
        {
            get { return _at[11].Moles; }
            set { _at[11].Moles = value; }
        }
        public double Mg
        {
            get { return _at[12].Moles; }
            set { _at[12].Moles = value; }
        }
        public double Zr
        {
            get { return _at[13].Moles; }
            set { _at[13].Moles = value; }
        }
        public double Ti {
            get { return _at[14].Moles; }
            set { _at[14].Moles = value; }
        }

        public double NH4NO3
        {
            get { return _at[15].Moles; }
            set { _at[15].Moles = value; }
        }
        public double NH4ClO4
        {
            get { return _at[16].Moles; }
            set { _at[16].Moles = value; }
        }

        //Inert Ingradients
        public bool InertIngradients
        {
            get { return _inertIngradients; }
            set { _inertIngradients = value; }
        }
        public double Per
        {
            get { return _per; }
            set { _per = value; }
        }

        /// <summary>
        /// Serialized form: each slot's moles followed by a comma, then 1 or 0 for the inert flag,
        /// a colon, the percentage and a semicolon. Example: C=2, H=4, all other slots 0, inert
        /// false and Per=50 give "2,4," followed by fifteen "0," and then "0:50;".
        /// </summary>
        public string FormulaWritable
        {
            get
            {
                //Overall Formula
                string Formula = "";
                foreach (Atom at in _at)
                    Formula += at.Moles + ",";

                Formula += _inertIngradients ? "1" : "0";
                Formula += ":";

                // ToString here and Double.Parse in the setter both use the current culture, so
                // the string reads back under the same culture settings.
                Formula += _per.ToString() + ";";

                return Formula;
            }
            set
            {
                //Overall Formula
                int i = 0;
                int Count;
                string Value;
                // Consumes one comma-terminated field per slot and shortens value after each one.
                // An empty field leaves that slot's moles unchanged, so ",,," style input keeps
                // existing counts.
                while (i < 17)
                {
                    Count = value.IndexOf(',');
                    Value = value.Substring(0, Count);
                    if (Value != "")
                        _at[i].Moles = Double.Parse(Value);
                    value = value.Substring(Count + 1);
                    i++;
                }

                // After the seventeen fields, the text up to ':' is the inert flag. Only "1" sets
                // it true; any other non-empty text sets it false, and empty text keeps the
                // current flag.
                Count = value.IndexOf(':');
                Value = value.Substring(0, Count);
                if (Value != "")
                    _inertIngradients = Value == "1";
                value = value.Substring(Count + 1);

                // The text up to ';' is the percentage; an empty field keeps the current _per.
                Count = value.IndexOf(';');
                Value = value.Substring(0, Count);
                if (Value != "")
                    _per = Double.Parse(Value);
            }
        }
        public string FormulaSummary
        {
            get
            {
                //Count Non-Zero Elemets
                int Count = 0;
                // Only positive counts are counted. The total decides whether a salt needs
                // parentheses below.
                foreach (Atom at in _at)
                {
                    if (at.Moles > 0)
                        Count += 1;
                }

                //Overall Formula
                string Formula = "";
                string FormulaName, FormulaElement;
                foreach (Atom at in _at)
                {
                    if (at.Moles > 0)
                    {
                        // A salt is wrapped in parentheses when other slots are present or its
                        // rounded count is not 1. For example, NH4NO3 alone at 1 prints NH4NO3, at
                        // 2 prints (NH4NO3)2, and with C=1 the result is C(NH4NO3).
                        FormulaName = (at.Name == "NH4NO3" || at.Name == "NH4ClO4") && (Count > 1 || Math.Round(at.Moles, 2) != 1) ? "(" + at.Name + ")" : at.Name;
                        // Counts are rounded to two decimals, and a rounded value of exactly 1
                        // prints no number. So C=1, H=1.004 renders as "CH".
                        FormulaElement = Math.Round(at.Moles, 2) == 1 ? "" : Math.Round(at.Moles, 2).ToString();
                        Formula += FormulaName + FormulaElement;
                    }

                }
                if (_inertIngradients)
                    Formula += "Inert ingradients";

                // Appends ':' then the percentage and '%;', giving for example "C2H4:50%;".
                Formula += ":" + _per.ToString() + "%;";

                return Formula;
            }
        }
        /// <summary>
        /// Same rendering as FormulaSummary but without the percentage suffix.
        /// </summary>
        public string FormulaSummaryPercentLess
        {
            get
            {
                //Count Non-Zero Elemets
                int Count = 0;
                foreach (Atom at in _at)
                {
                    if (at.Moles > 0)
                        Count += 1;
                }

                //Overall Formula
                string Formula = "";
                string FormulaName, FormulaElement;
                foreach (Atom at in _at)
                {
                    if (at.Moles > 0)
                    {
                        FormulaName = (at.Name == "NH4NO3" || at.Name == "NH4ClO4") && (Count > 1 || Math.Round(at.Moles, 2) != 1) ? "(" + at.Name + ")" : at.Name;
                        FormulaElement = Math.Round(at.Moles, 2) == 1 ? "" : Math.Round(at.Moles, 2).ToString();
                        Formula += FormulaName + FormulaElement;
                    }

                }
                if (_inertIngradients)
                    Formula += "Inert ingradients";


                return Formula;
            }
        }
        /// <summary>
        /// Builds TeX-style math markup: salts get braced subscripts, counts become _{n}, and
        /// escaped spaces keep words apart. FormulaString prepends "Formula = " and PercentString
        /// appends the percentage in parentheses with an escaped percent sign.
        /// </summary>
        public string FormulaDrawing(bool FormulaString, bool PercentString)
        {
            //Count Non-Zero Elemets
            int Count = 0;
            foreach (Atom at in _at)
            {
                if (at.Moles > 0)
                    Count += 1;
            }

            //Overall Formula
            string Formula = "";
            if (FormulaString)
                Formula = "Formula\\ =\\ ";
            else
                Formula = "";

            string FormulaName;
            string FormulaName2;
            string FormulaElement;
            foreach (Atom at in _at)
            {
                // Any non-zero count is drawn here, including a negative one. Count above still
                // includes only positive counts.
                if (at.Moles != 0)
                {
                    FormulaName = at.Name == "NH4NO3" ? "NH_{4}NO_{3}" :
                                  at.Name == "NH4ClO4" ? "NH_{4}ClO_{4}" : at.Name;
                    FormulaName2 = (at.Name == "NH4NO3" || at.Name == "NH4ClO4") && (Count > 1 || Math.Round(at.Moles, 2) != 1) ? "(" + FormulaName + ")" : FormulaName;
                    // C=2, H=4 with no flags renders as C_{2}H_{4}.
                    FormulaElement = Math.Round(at.Moles, 2) == 1 ? "" : "_{" + Math.Round(at.Moles, 2).ToString() + "}";
                    Formula += FormulaName2 + FormulaElement;
                }

            }

            if (PercentString)
                Formula += "\\ (" + _per.ToString() + "\\%)";

            return Formula;
        }
        #endregion

        #region-MathematicalCalculations-
        public bool AromaticRing
        {
            get { return _aromaticRing; }
            set { _aromaticRing = value; }
        }
        public Param HFc
        {
            get { return _hfc; }
            set { _hfc = value; }
        }
        public Param HFg
        {
            get { return _hfg; }
            set { _hfg = value; }
        }

        public Variable EnthalpyOfFormation
        {
            get { return _enthalpyOfFormation; }
            set { _enthalpyOfFormation = value; }
        }

        public double Ro
        {
            get { return _ro; }
            set { _ro = value; }
        }
        public double RoMax
        {
            get { return _roMax; }
            set { _roMax = value; }
        }
        public Variable Density
        {
            get { return _density; }
            set { _density = value; }
        }

        /// <summary>
        /// Sums moles times atomic weight over every slot. C=2, H=4 gives 2*12.01 + 4*1.01 = 28.06.
        /// The result is 0 when every count is 0, which Products.MolesPerGram checks before
        /// dividing.
        /// </summary>
        public double MolecularWeight
        {
            get
            {
                double MolecularWeight = 0;
                foreach (Atom at in _at)
                    MolecularWeight += at.Moles * at.AtomicWeight;
                return MolecularWeight;
            }
        }
        #endregion
        #endregion

        #region-Implementation-

        /// <summary>
        /// Compares only the mole counts; name, percentage and thermochemical data are ignored. A
        /// null operand equals only another null.
        /// </summary>
        public static bool operator ==(AtomsDetails obj1, AtomsDetails obj2)
        {
            if ((object)obj1 == null || (object)obj2 == null)
                return (object)obj1 == (object)obj2;
            bool flag = true;
            // Stops at the first differing slot. The loop runs over obj1's length and indexes obj2
            // the same way, so both tables must be at least that long.
            for (int i = 0; i < obj1.At.Length && flag; i++)
            {
                if (obj1.At[i].Moles != obj2.At[i].Moles)
                    flag = false;
            }
            return flag;
        }
        public static bool operator !=(AtomsDetails obj1, AtomsDetails obj2)
        {
            if ((object)obj1 == null || (object)obj2 == null)
                return (object)obj1 != (object)obj2;
            bool flag = true;
            for (int i = 0; i < obj1.At.Length && flag; i++)
            {
                if (obj1.At[i].Moles != obj2.At[i].Moles)
                    flag = false;
            }
            // Returns the exact negation of the == result, so the two operators always disagree.
            return !flag;
        }

        public override bool Equals(object obj)
        {
            // True only for another AtomsDetails with the same mole counts, decided by the
            // operator above.
            return obj is AtomsDetails && this == (AtomsDetails)obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Lexicographic on mole counts in slot order, so the first differing slot decides and
        /// carbon outranks everything after it. For example, C=2, H=0 sorts after C=1, H=10.
        /// Returns only -1, 0 or 1.
        /// </summary>
        public int CompareTo(AtomsDetails other)
        {
            for (int i = 0; i < At.Length; i++)
            {
                if (At[i].Moles > other.At[i].Moles)
                    return 1;
                else if (At[i].Moles < other.At[i].Moles)
                    return -1;
            }
            return 0;
        }

        #endregion
    }
}
