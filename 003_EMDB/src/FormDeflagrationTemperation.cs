/*
 * Builds the deflagration temperature dialog from FormInputs rows. The compound class is read from
 * and written to the molecule's P array; every other entry goes to the estimate's own Var array.
 * OK marks that estimate as calculated.
 */
namespace EMDB
{
    /// <summary>
    /// Asks for the compound class and structure entries of the deflagration temperature
    /// estimate.
    /// </summary>
    public class FormDeflagrationTemperation : FormInputs
    {
        public Molecule _m;

        public FormDeflagrationTemperation(Molecule M, Products P) : base("Deflagration Temperature")
        {
            _m = M;
            // This is the estimate's own array, not a copy, so OK writes straight into it.
            double[] var = _m.DeflagrationTemperation.Var;
            Choice("Compound class", _m.P, 0, 1, "1", "2", "3", "4");
            // With first 1, button "3" starts checked when Var[0] is 3; a code outside 1 to 9
            // checks no button and is kept when OK is pressed.
            Choice("Category", var, 0, 1, "1", "2", "3", "4", "5", "6", "7", "8", "9");
            Flag("Category 1: Var[1]", var, 1);
            Choice("Category 2: Var[2]", var, 2, 1, "1", "2");
            Count("Category 2: Var[3]", var, 3);
            Choice("Category 9: Var[4]", var, 4, 1, "1", "2");
            Count("Category 9: Var[5]", var, 5);
            Count("Category 9: Var[6]", var, 6);
            Choice("Category 9: Var[7]", var, 7, 1, "1", "2", "3", "4");
            Count("Category 9: Var[8]", var, 8);
            Finish(_m.DeflagrationTemperation);
        }
    }
}
