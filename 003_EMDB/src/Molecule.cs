/*
 * Models a material as an ordered list of AtomsDetails components. It also holds the chosen
 * heat-of-formation and density methods, mixture-level values, an integer array P and many stored
 * result fields. Calculated results such as VOD or PCJ are strings that start as "Not Calculated",
 * while measured properties are Variable objects. The copy constructor rebuilds every component,
 * Param and Variable through their copy constructors. Equality comes in two strengths: the
 * operators compare only compositions and percentages, while Equals(Molecule) also compares
 * thermochemical, density, P and Variable data. CompareTo orders by component count, then
 * compositions, then names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EMDB
{
    public enum HeatUnit { kcal_mole, kJ_mole };
    /// <summary>
    /// Selects where the heat of formation comes from; the default constructor picks CondensePhase.
    /// </summary>
    public enum HFCalculationMethods { CondensePhase, MixCondensePhase, GasPhase, MixGasPhase, Calculated };
    /// <summary>
    /// The default constructor picks SeparateComponents.
    /// </summary>
    public enum DensityCalculationMethode { Mixture, SeparateComponents };

    /// <summary>
    /// Generic collections using EqualityComparer&lt;Molecule&gt;.Default call Equals(Molecule)
    /// below. object.Equals is not overridden here and keeps reference semantics.
    /// </summary>
    public class Molecule : IEquatable<Molecule>, IComparable<Molecule>
    {

        #region-Objects-
        private string _name;
        private string _abbreviationName;
        /// <summary>
        /// Component order matters: ==, Equals and CompareTo pair entries by list index, so the
        /// same components in another order compare as different.
        /// </summary>
        private List<AtomsDetails> _atomDet;
        private HFCalculationMethods _hfCalMethod;
        private DensityCalculationMethode _densCalMethod;
        private Param _mixHFc;
        private Param _mixHFg;
        private double _mixedRo;
        /// <summary>
        /// Fixed array of 120 integers. sP reads and writes it as text, and Equals compares every
        /// entry.
        /// </summary>
        private int[] _p;

        /// <summary>
        /// Each computed result is held as display text, which lets it hold "Not Calculated" until
        /// a value is written.
        /// </summary>
        private string _vod;
        private string _pcj;
        private string _detonationTemperature;
        private string _adiabaticExponent;
        private string _oxygenBalance;
        private string _heatOfDetonationLiquid;
        private string _heatOfDetonationVapour;
        private string _specificImpulse;
        private string _gurneyVelocity;
        private string _cooper;
        private string _berthelotMethod;

        private Variable _trazulLeadBlock;
        private Variable _sandCrush;
        private Variable _ballisticMortar;
        private Variable _activationEnergy;
        private Variable _sparkSensitivity;
        private Variable _shockSensitivity;
        private Variable _impactSensitivity;
        private Variable _frictionSensitivity;
        private Variable _deflagrationTemperation;
        private Variable _gibbsFree;
        private Variable _enthalpyOfSublimation;
        private Variable _enthalpyOfFusion;
        private Variable _enthalpyOfCombustion;
        private Variable _meltingPoint;
        #endregion

        #region-Constructor-
        public Molecule()
        {
            _name = "";
            _abbreviationName = "";
            _atomDet = new List<AtomsDetails>();
            _hfCalMethod = HFCalculationMethods.CondensePhase;
            _densCalMethod = DensityCalculationMethode.SeparateComponents;
            _mixHFc = new Param();
            _mixHFg = new Param();
            // Mixed density starts at 1, so an untouched molecule does not hold a zero here.
            _mixedRo = 1;

            _p = new int[120];
            // Repeats the zeros that new int[120] already provides.
            for (int i = 0; i < 120; i++)
                _p[i] = 0;
            _vod = "Not Calculated";
            _pcj = "Not Calculated";
            _detonationTemperature = "Not Calculated";
            _adiabaticExponent = "Not Calculated";
            _oxygenBalance = "Not Calculated";
            _heatOfDetonationLiquid = "Not Calculated";
            _heatOfDetonationVapour = "Not Calculated";
            _specificImpulse = "Not Calculated";
            _gurneyVelocity = "Not Calculated";
            _cooper = "Not Calculated";
            _berthelotMethod = "Not Calculated";

            // Each Variable gets its own constructor argument. BallisticMortar additionally
            // presets its first entry.
            _trazulLeadBlock = new Variable(7);
            _sandCrush = new Variable(7);
            _ballisticMortar = new Variable(1);
            _ballisticMortar.Var[0] = 3;
            _activationEnergy = new Variable(0);
            _sparkSensitivity = new Variable(0);
            _shockSensitivity = new Variable(0);
            _impactSensitivity = new Variable(0);
            _frictionSensitivity = new Variable(7);
            _deflagrationTemperation = new Variable(9);
            _gibbsFree = new Variable(3);
            _enthalpyOfSublimation = new Variable(15);
            _enthalpyOfFusion = new Variable(14);
            _enthalpyOfCombustion = new Variable(6);
            _meltingPoint = new Variable(15);
        }

        /// <summary>
        /// Each AtomsDetails goes through its own copy constructor, so the new list shares no
        /// component objects with the source. The result strings are shared, which cannot leak
        /// edits because strings are immutable.
        /// </summary>
        public Molecule(Molecule obj)
        {
            _name = obj.Name;
            _abbreviationName = obj.AbbreviationName;
            _atomDet = new List<AtomsDetails>();
            for (int i = 0; i < obj.AtomDet.Count; i++)
            {
                _atomDet.Add(new AtomsDetails(obj.AtomDet[i]));
            }
            _hfCalMethod = obj.HFCalMethod;
            _densCalMethod = obj.DensCalMethods;
            _mixHFc = new Param(obj.MixHFc);
            _mixHFg = new Param(obj.MixHFg);
            _mixedRo = obj.MixedRo;

            _p = new int[120];
            // Copies exactly 120 entries, so obj.P must hold at least 120.
            for (int i = 0; i < 120; i++)
                _p[i] = obj.P[i];
            _vod = obj.VOD;
            _pcj = obj.PCJ;
            _detonationTemperature = obj.DetonationTemperature;
            _adiabaticExponent = obj.AdiabaticExponent;
            _oxygenBalance = obj.OxygenBalance;
            _heatOfDetonationLiquid = obj.HeatOfDetonationLiquid;
            _heatOfDetonationVapour = obj.HeatOfDetonationVapour;
            _specificImpulse = obj.SpecificImpulse;
            _gurneyVelocity = obj.GurneyVelocity;
            _cooper = obj.Cooper;
            _berthelotMethod = obj.BerthelotMethod;

            _trazulLeadBlock = new Variable(obj.TrazulLeadBlock);
            _sandCrush = new Variable(obj.SandCrush);
            _ballisticMortar = new Variable(obj.BallisticMortar);
            _activationEnergy = new Variable(obj.ActivationEnergy);
            _sparkSensitivity = new Variable(obj.SparkSensitivity);
            _shockSensitivity = new Variable(obj.ShockSensitivity);
            _impactSensitivity = new Variable(obj.ImpactSensitivity);
            _frictionSensitivity = new Variable(obj.FrictionSensitivity);
            _deflagrationTemperation = new Variable(obj.DeflagrationTemperation);
            _gibbsFree = new Variable(obj.GibbsFree);
            _enthalpyOfSublimation = new Variable(obj.EnthalpyOfSublimation);
            _enthalpyOfFusion = new Variable(obj.EnthalpyOfFusion);
            _enthalpyOfCombustion = new Variable(obj.EnthalpyOfCombustion);
            _meltingPoint = new Variable(obj.MeltingPoint);
        }
        #endregion

        #region-Properties-

        #region-GeneralWhiteDefinitions-
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string AbbreviationName
        {
            get { return _abbreviationName; }
            set { _abbreviationName = value; }
        }
        public List<AtomsDetails> AtomDet
        {
            get { return _atomDet; }
            set { _atomDet = value; }
        }
        public HFCalculationMethods HFCalMethod
        {
            get { return _hfCalMethod; }
            set { _hfCalMethod = value; }
        }
        public DensityCalculationMethode DensCalMethods
        {
            get { return _densCalMethod; }
            set { _densCalMethod = value; }
        }
        public Param MixHFc
        {
            get { return _mixHFc; }
            set { _mixHFc = value; }
        }
        public Param MixHFg
        {
            get { return _mixHFg; }
            set { _mixHFg = value; }
        }
        public double MixedRo
        {
            get { return _mixedRo; }
            set { _mixedRo = value; }
        }

        public int[] P
        {
            get { return _p; }
            set { _p = value; }
        }
        /// <summary>
        /// Comma-joined P values with the trailing comma cut off: {3,0,...,0} becomes "3,0,...,0".
        /// An empty P array would make the Substring call throw.
        /// </summary>
        public string sP
        {
            get
            {
                string s = "";
                foreach (int i in _p)
                    s += i.ToString() + ",";
                return s.Substring(0, s.Length - 1);
            }

            // Parses fields left to right into P[0], P[1] and onward. An empty field skips its
            // index without changing it, and the text after the last comma fills the final index.
            // For "5,,7", P[0]=5, P[1] is unchanged and P[2]=7. More fields than P holds raise
            // IndexOutOfRangeException.
            set
            {
                int i = 0;
                while (value.Contains(','))
                {
                    int Count = value.IndexOf(',');
                    string Value = value.Substring(0, Count);
                    if (Value != "")
                        _p[i] = int.Parse(Value);
                    value = value.Substring(Count + 1);

                    i++;
                }
                if (value != "")
                    _p[i] = int.Parse(value);
            }
        }
        #endregion

        #region-MathematicalCalculations-
        public string VOD
        {
            get { return _vod; }
            set { _vod = value; }
        }
        public string PCJ
        {
            get { return _pcj; }
            set { _pcj = value; }
        }
        public string DetonationTemperature
        {
            get { return _detonationTemperature; }
            set { _detonationTemperature = value; }
        }
        public string AdiabaticExponent
        {
            get { return _adiabaticExponent; }
            set { _adiabaticExponent = value; }
        }
        public string OxygenBalance
        {
            get { return _oxygenBalance; }
            set { _oxygenBalance = value; }
        }
        public string HeatOfDetonationLiquid
        {
            get { return _heatOfDetonationLiquid; }
            set { _heatOfDetonationLiquid = value; }
        }
        public string HeatOfDetonationVapour
        {
            get { return _heatOfDetonationVapour; }
            set { _heatOfDetonationVapour = value; }
        }
        public string SpecificImpulse
        {
            get { return _specificImpulse; }
            set { _specificImpulse = value; }
        }
        public string GurneyVelocity
        {
            get { return _gurneyVelocity; }
            set { _gurneyVelocity = value; }
        }
        public string Cooper
        {
            get { return _cooper; }
            set { _cooper = value; }
        }
        public string BerthelotMethod
        {
            get { return _berthelotMethod; }
            set { _berthelotMethod = value; }
        }

        public Variable TrazulLeadBlock
        {
            get { return _trazulLeadBlock; }
            set { _trazulLeadBlock = value; }
        }
        public Variable SandCrush
        {
            get { return _sandCrush; }
            set { _sandCrush = value; }
        }
        public Variable BallisticMortar
        {
            get { return _ballisticMortar; }
            set { _ballisticMortar = value; }
        }
        public Variable ActivationEnergy
        {
            get { return _activationEnergy; }
            set { _activationEnergy = value; }
        }
        public Variable SparkSensitivity
        {
            get { return _sparkSensitivity; }
            set { _sparkSensitivity = value; }
        }
        public Variable ShockSensitivity
        {
            get { return _shockSensitivity; }
            set { _shockSensitivity = value; }
        }
        public Variable ImpactSensitivity
        {
            get { return _impactSensitivity; }
            set { _impactSensitivity = value; }
        }
        public Variable FrictionSensitivity
        {
            get { return _frictionSensitivity; }
            set { _frictionSensitivity = value; }
        }
        public Variable DeflagrationTemperation
        {
            get { return _deflagrationTemperation; }
            set { _deflagrationTemperation = value; }
        }
        public Variable GibbsFree
        {
            get { return _gibbsFree; }
            set { _gibbsFree = value; }
        }
        public Variable EnthalpyOfSublimation
        {
            get { return _enthalpyOfSublimation; }
            set { _enthalpyOfSublimation = value; }
        }
        public Variable EnthalpyOfFusion
        {
            get { return _enthalpyOfFusion; }
            set { _enthalpyOfFusion = value; }
        }
        public Variable EnthalpyOfCombustion
        {
            get { return _enthalpyOfCombustion; }
            set { _enthalpyOfCombustion = value; }
        }
        public Variable MeltingPoint
        {
            get { return _meltingPoint; }
            set { _meltingPoint = value; }
        }
        #endregion

        #region-Characterizations-
        /// <summary>
        /// Sums Per divided by MolecularWeight over all components. Components at 50% with weight
        /// 28.06 and 50% with weight 44.01 give 50/28.06 + 50/44.01 ≈ 1.782 + 1.136 = 2.918. A
        /// component whose counts are all zero has weight 0, so its term becomes infinity, or NaN
        /// when its Per is also 0.
        /// </summary>
        public double AverageSumationPercent
        {
            get
            {
                double AverageSumation = 0;
                foreach (AtomsDetails at in _atomDet)
                    AverageSumation += at.Per / at.MolecularWeight;
                return AverageSumation;
            }
        }
        #endregion
        #endregion

        #region-Implementation-

        /// <summary>
        /// Component counts must match, then each index pair must agree on mole counts and
        /// percentage. Names, methods, P and results are ignored. A null operand throws
        /// NullReferenceException as soon as AtomDet is read.
        /// </summary>
        public static bool operator ==(Molecule obj1, Molecule obj2)
        {
            if (obj1.AtomDet.Count != obj2.AtomDet.Count)
                return false;

            for (int i = 0; i < obj1.AtomDet.Count; i++)
            {
                // Uses the AtomsDetails operator, which compares mole counts only; the percentage
                // is checked on the next line.
                if (obj1.AtomDet[i] != obj2.AtomDet[i])
                    return false;
                if (obj1.AtomDet[i].Per != obj2.AtomDet[i].Per)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Exact negation of ==, returning at the first difference found.
        /// </summary>
        public static bool operator !=(Molecule obj1, Molecule obj2)
        {
            if (obj1.AtomDet.Count != obj2.AtomDet.Count)
                return true;

            for (int i = 0; i < obj1.AtomDet.Count; i++)
            {
                if (obj1.AtomDet[i] != obj2.AtomDet[i])
                    return true;
                if (obj1.AtomDet[i].Per != obj2.AtomDet[i].Per)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Orders first by number of components, then by the first component pair whose mole counts
        /// differ. Ties fall to Name and then AbbreviationName via string.CompareTo, which is
        /// culture-sensitive. Percentages do not affect the order.
        /// </summary>
        public int CompareTo(Molecule comparePart)
        {
            if (AtomDet.Count > comparePart.AtomDet.Count)
                return 1;
            else if (AtomDet.Count < comparePart.AtomDet.Count)
                return -1;
            else
            {
                for (int i = 0; i < AtomDet.Count; i++)
                {
                    // AtomsDetails.CompareTo returns only -1, 0 or 1, so these two checks cover
                    // every non-zero result; 0 moves on to the next pair.
                    if (AtomDet[i].CompareTo(comparePart.AtomDet[i]) == 1)
                        return 1;
                    else if (AtomDet[i].CompareTo(comparePart.AtomDet[i]) == -1)
                        return -1;
                }
                if (Name.CompareTo(comparePart.Name) != 0)
                    return Name.CompareTo(comparePart.Name);
                else
                    return AbbreviationName.CompareTo(comparePart.AbbreviationName);
            }
        }

        /// <summary>
        /// Stricter than ==. Beyond compositions and percentages, it compares each component's
        /// aromatic flag, enthalpy Variable, HFc, HFg, Density and Ro, then the methods, mixture
        /// values, every P entry and every measured Variable. Name, AbbreviationName and the string
        /// results are not compared. Param and Variable pairs use whatever != those types define,
        /// which is reference comparison if they define none.
        /// </summary>
        public bool Equals(Molecule other)
        {
            if (AtomDet.Count != other.AtomDet.Count)
                return false;

            for (int i = 0; i < AtomDet.Count; i++)
            {
                if (AtomDet[i] != other.AtomDet[i])
                    return false;

                if (AtomDet[i].Per != other.AtomDet[i].Per)
                    return false;
                if (AtomDet[i].AromaticRing != other.AtomDet[i].AromaticRing)
                    return false;
                if (AtomDet[i].EnthalpyOfFormation != other.AtomDet[i].EnthalpyOfFormation)
                    return false;
                if (AtomDet[i].HFc != other.AtomDet[i].HFc)
                    return false;
                if (AtomDet[i].HFg != other.AtomDet[i].HFg)
                    return false;

                //Density
                if (AtomDet[i].Density != other.AtomDet[i].Density)
                    return false;
                if (AtomDet[i].Ro != other.AtomDet[i].Ro)
                    return false;
            }

            // Molecule-level settings are checked only after every component pair has matched.
            if (HFCalMethod != other.HFCalMethod)
                return false;
            if (DensCalMethods != other.DensCalMethods)
                return false;
            if (MixHFc != other.MixHFc)
                return false;
            if (MixHFg != other.MixHFg)
                return false;
            if (MixedRo != other.MixedRo)
                return false;

            // Loops over this P's length and indexes other.P the same way.
            for (int i = 0; i < P.Length; i++)
            {
                if (P[i] != other.P[i])
                    return false;
            }

            if (TrazulLeadBlock != other.TrazulLeadBlock)
                return false;
            if (SandCrush != other.SandCrush)
                return false;
            if (BallisticMortar != other.BallisticMortar)
                return false;
            if (ActivationEnergy != other.ActivationEnergy)
                return false;
            if (SparkSensitivity != other.SparkSensitivity)
                return false;
            if (ShockSensitivity != other.ShockSensitivity)
                return false;
            if (ImpactSensitivity != other.ImpactSensitivity)
                return false;
            if (FrictionSensitivity != other.FrictionSensitivity)
                return false;
            if (DeflagrationTemperation != other.DeflagrationTemperation)
                return false;
            if (GibbsFree != other.GibbsFree)
                return false;
            if (EnthalpyOfSublimation != other.EnthalpyOfSublimation)
                return false;
            if (EnthalpyOfFusion != other.EnthalpyOfFusion)
                return false;
            if (EnthalpyOfCombustion != other.EnthalpyOfCombustion)
                return false;
            if (MeltingPoint != other.MeltingPoint)
                return false;
            return true;
        }
        #endregion
    }
}
