namespace EMDB
{
    /// <summary>
    /// Asks for the compound class and structure entries of the shock sensitivity estimate.
    /// </summary>
    public class FormShockSensitivity : FormInputs
    {
        public Molecule _m;

        public FormShockSensitivity(Molecule M, Products P) : base("Shock Sensitivity")
        {
            _m = M;
            Choice("Compound class", _m.P, 0, 1, "1", "2", "3", "4");
            Count("P[84]", _m.P, 84);
            Count("P[30]", _m.P, 30);
            Flag("P[101]", _m.P, 101);
            Flag("P[102]", _m.P, 102);
            Finish(null);
        }
    }
}
