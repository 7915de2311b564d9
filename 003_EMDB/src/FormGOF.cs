namespace EMDB
{
    /// <summary>
    /// Asks for the structure entries of the Gibbs free energy of formation estimate.
    /// </summary>
    public class FormGOF : FormInputs
    {
        public Variable _gibbsFree;

        public FormGOF(Variable GibbsFree) : base("Gibbs Free Energy of Formation")
        {
            _gibbsFree = GibbsFree;
            Count("Number of rings (cyclic)", _gibbsFree.Var, 0);
            Count("Number of branches", _gibbsFree.Var, 1);
            Choice("Group", _gibbsFree.Var, 2, 0, "None", "Ketone", "Peroxide");
            Finish(_gibbsFree);
        }
    }
}
