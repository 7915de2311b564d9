namespace EMDB
{
    /// <summary>
    /// Asks for the compound class and structure entries of the activation energy estimate.
    /// </summary>
    public class FormActivationEnergy : FormInputs
    {
        public Molecule _m;

        public FormActivationEnergy(Molecule M, Products P) : base("Activation Energy")
        {
            _m = M;
            Choice("Compound class", _m.P, 0, 1, "1", "2", "3", "4");
            Flag("Class 1: P[103]", _m.P, 103);
            Count("Class 4: P[104]", _m.P, 104);
            Count("Class 4: P[84]", _m.P, 84);
            Count("Class 4: P[105]", _m.P, 105);
            Finish(null);
        }
    }
}
