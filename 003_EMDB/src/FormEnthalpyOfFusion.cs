/*
 * Builds the enthalpy of fusion dialog. Every entry is read from and written to the estimate's own
 * Var array, and OK marks the estimate as calculated.
 */
namespace EMDB
{
    /// <summary>
    /// Asks for the structure entries of the enthalpy of fusion estimate.
    /// </summary>
    public class FormEnthalpyOfFusion : FormInputs
    {
        public Molecule _m;

        public FormEnthalpyOfFusion(Molecule M, Products P) : base("Enthalpy of Fusion")
        {
            _m = M;
            double[] var = _m.EnthalpyOfFusion.Var;
            // Count rows accept only whole numbers of 0 or more.
            Count("L", var, 0);
            // The class code 1 to 5 is stored in Var[1]; the rows below are labelled with the
            // class they apply to.
            Choice("Class", var, 1, 1, "1", "2", "3", "4", "5");
            Flag("Class 1: Var[2]", var, 2);
            Count("Class 2: Var[3]", var, 3);
            Flag("Class 2: Var[4]", var, 4);
            Choice("Class 3: Var[5]", var, 5, 1, "1", "2");
            Count("Class 3: Var[6]", var, 6);
            Count("Class 3: Var[7]", var, 7);
            Count("Class 4: Var[8]", var, 8);
            Choice("Class 5: Var[9]", var, 9, 1, "1", "2");
            Flag("Class 5: Var[10]", var, 10);
            Count("Class 5: Var[11]", var, 11);
            Flag("Class 5: Var[12]", var, 12);
            Flag("Class 5: Var[13]", var, 13);
            // On OK the values are written back in the order the rows were added, and then
            // EnthalpyOfFusion is marked calculated.
            Finish(_m.EnthalpyOfFusion);
        }
    }
}
