/*
 * Builds the melting point dialog. All entries are read from and written to the estimate's Var
 * array, and OK marks MeltingPoint as calculated.
 */
namespace EMDB
{
    /// <summary>
    /// Asks for the structure entries of the melting point estimate.
    /// </summary>
    public class FormMeltingPoint : FormInputs
    {
        public Molecule _m;

        public FormMeltingPoint(Molecule M, Products P) : base("Melting Point")
        {
            _m = M;
            double[] var = _m.MeltingPoint.Var;
            Choice("Category", var, 0, 1, "1", "2", "3", "4");
            // Rows are ordered by category rather than by index. Var[5] gets no row, so OK leaves
            // it unchanged.
            Choice("Category 1: Var[3]", var, 3, 1, "1", "2", "3", "4", "5", "6", "7", "8");
            Count("Category 1: Var[4]", var, 4);
            Count("Category 1: Var[6]", var, 6);
            Count("Category 1: Var[7]", var, 7);
            Count("Category 1: Var[8]", var, 8);
            Choice("Category 2: Var[9]", var, 9, 1, "1", "2", "3", "4");
            Choice("Category 2: Var[10]", var, 10, 1, "1", "2", "3");
            Count("Category 2: Var[11]", var, 11);
            Count("Category 2: Var[12]", var, 12);
            Count("Category 2: Var[13]", var, 13);
            // With first 3, "3" stores 3 and "4" stores 4; a Var[1] of 1 or 2 checks neither
            // button and is kept.
            Choice("Category 3: Var[1]", var, 1, 3, "3", "4");
            Count("Category 3: Var[2]", var, 2);
            Choice("Category 4: Var[14]", var, 14, 1, "1", "2", "3", "4");
            Finish(_m.MeltingPoint);
        }
    }
}
