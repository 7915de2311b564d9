/*
 * Builds one AtomsDetails, using the second argument as its formula when one is given, and shares
 * it between a new Molecule and a new Products. It then runs the window named by the first
 * argument, or prints usage.
 */
using System;
using System.Windows.Forms;

namespace EMDB
{
    /// <summary>
    /// Starts one window: "thermo" or "safety" on the compound given second, in FormulaWritable
    /// form, or "anap", which prints the two percentages entered.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            AtomsDetails atomDet = new AtomsDetails();
            // With only one argument, the formula keeps its default.
            if (args.Length > 1)
                atomDet.FormulaWritable = args[1];
            Molecule m = new Molecule();
            m.AtomDet.Add(atomDet);
            Products p = new Products();
            // This is the same AtomsDetails object added to the molecule, so a change made through
            // either one shows in the other.
            p.AtomDet = atomDet;
            LibraryExistenceCheck inLibrary = new LibraryExistenceCheck();

            string window = args.Length > 0 ? args[0] : "";
            // Names are matched exactly and are case-sensitive.
            if (window == "thermo")
                Application.Run(new FormThermochemicalProperties(m, p, inLibrary));
            else if (window == "safety")
                Application.Run(new FormSafetyParameters(m, p, inLibrary));
            else if (window == "anap")
            {
                FormANAPPercent f = new FormANAPPercent();
                // The two percentages are printed only when the dialog closes with OK.
                if (f.ShowDialog() == DialogResult.OK)
                    Console.WriteLine(f._an + " " + f._ap);
            }
            else
                Console.Error.WriteLine("usage: EMDB thermo|safety FORMULA | anap");
        }
    }
}
