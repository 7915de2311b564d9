namespace EMDB
{
    /// <summary>
    /// Asks for the compound class and structure flags of the electrostatic spark sensitivity
    /// estimate.
    /// </summary>
    public class FormSparkSensitivity : FormInputs
    {
        public Molecule _m;

        public FormSparkSensitivity(Molecule M, Products P) : base("Electrostatic Spark Sensitivity")
        {
            _m = M;
            Choice("Compound class", _m.P, 0, 1, "1", "2", "3", "4");
            Flag("Class 1: P[96]", _m.P, 96);
            Flag("Class 1: P[97]", _m.P, 97);
            Flag("Class 1: P[98]", _m.P, 98);
            Flag("Other classes: P[99]", _m.P, 99);
            Flag("Other classes: P[100]", _m.P, 100);
            Finish(null);
        }
    }
}
