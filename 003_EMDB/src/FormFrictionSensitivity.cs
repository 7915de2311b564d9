/*
 * Builds the friction sensitivity dialog. The compound class goes to the molecule's P array and
 * the other entries go to the estimate's Var array.
 */
namespace EMDB
{
    /// <summary>
    /// Asks for the compound class and structure entries of the friction sensitivity estimate.
    /// </summary>
    public class FormFrictionSensitivity : FormInputs
    {
        public Molecule _m;

        public FormFrictionSensitivity(Molecule M, Products P) : base("Friction Sensitivity")
        {
            _m = M;
            double[] var = _m.FrictionSensitivity.Var;
            Choice("Compound class", _m.P, 0, 1, "1", "2", "3", "4");
            Count("Var[0]", var, 0);
            Count("Var[1]", var, 1);
            // With first 0, "none" stores 0, "1" stores 1 and "2" stores 2.
            Choice("Var[2]", var, 2, 0, "none", "1", "2");
            Count("Var[3]", var, 3);
            Count("Var[4]", var, 4);
            Count("Var[5]", var, 5);
            Choice("Var[6]", var, 6, 0, "none", "1", "2", "3");
            Finish(_m.FrictionSensitivity);
        }
    }
}
