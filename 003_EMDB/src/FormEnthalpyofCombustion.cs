namespace EMDB
{
    /// <summary>
    /// Asks for the structure flags of the enthalpy of combustion estimate.
    /// </summary>
    public class FormEnthalpyofCombustion : FormInputs
    {
        public Variable _enthalpyOfCombustion;

        public FormEnthalpyofCombustion(Variable EnthalpyOfCombustion, Products P) : base("Enthalpy of Combustion")
        {
            _enthalpyOfCombustion = EnthalpyOfCombustion;
            for (int i = 0; i < 6; i++)
                Flag("Var[" + i + "]", _enthalpyOfCombustion.Var, i);
            Finish(_enthalpyOfCombustion);
        }
    }
}
