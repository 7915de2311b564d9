/*
 * Builds the impact sensitivity dialog. Every entry is read from and written to the molecule's P
 * array. Finish(null) means OK writes the values back but marks no estimate as calculated.
 */
namespace EMDB
{
    /// <summary>
    /// Asks for the compound class and structure entries of the impact sensitivity estimate.
    /// </summary>
    public class FormImpactSensitivity : FormInputs
    {
        public Molecule _m;

        public FormImpactSensitivity(Molecule M, Products P) : base("Impact Sensitivity")
        {
            _m = M;
            Choice("Compound class", _m.P, 0, 1, "1", "2", "3", "4");
            // Adds 23 flag rows, for P[58] to P[80].
            for (int i = 58; i <= 80; i++)
                Flag("Class 4: P[" + i + "]", _m.P, i);
            Count("Class 4: P[84]", _m.P, 84);
            // With first 1, "other" stores 3.
            Choice("Class 4: P[85]", _m.P, 85, 1, "1", "2", "other");
            // Adds six flag rows, for P[86] to P[91].
            for (int i = 86; i <= 91; i++)
                Flag("Class 4: P[" + i + "]", _m.P, i);
            Count("Class 4: P[92]", _m.P, 92);
            Flag("Class 4: P[93]", _m.P, 93);
            Flag("Class 4: P[94]", _m.P, 94);
            Count("Class 4: P[21]", _m.P, 21);
            Count("Class 4: P[30]", _m.P, 30);
            Flag("Class 1: P[81]", _m.P, 81);
            Flag("Class 3: P[82]", _m.P, 82);
            Count("Class 3: P[83]", _m.P, 83);
            Flag("Classes 1 and 3: P[95]", _m.P, 95);
            Finish(null);
        }
    }
}
