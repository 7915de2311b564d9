/*
 * Shows six estimated safety properties of a molecule and lets the user refine the inputs of each
 * one in its own sub-dialog. Calculate is the hub: it clears some Calculated flags by the value of
 * _m.P[0], has each Calculate* method rebuild its label from the atom mole counts in _p.AtomDet
 * and the flags in _m.P or the property's Var array, then copies every label text back into the
 * matching Value on _m. Each button opens a sub-dialog on a copy of _m, copies results into _m
 * only on OK, sets _inLibrary.ChangesOccurence, and reruns Calculate. Label_TextChanged recolours
 * a label whenever its text changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NumericalTextBoxes;

namespace EMDB
{
    public partial class FormSafetyParameters : Form
    {
        /// <summary>
        /// The live molecule. Handlers write dialog results straight into it, and Calculate
        /// overwrites its six property Values on every run.
        /// </summary>
        private Molecule _m;
        private Products _p;
        /// <summary>
        /// Receives ChangesOccurence = true whenever any sub-dialog closes with OK, so the caller
        /// can tell that _m was changed.
        /// </summary>
        private LibraryExistenceCheck _inLibrary;

        // ---------
        // INSTANCES
        // ---------
        public FormSafetyParameters(Molecule M, Products P, LibraryExistenceCheck InLibrary)
        {
            // Controls must exist before the fields are set, because Load later sizes them and
            // calls Calculate, which reads _m and _p.
            InitializeComponent();
            this._m = M;
            this._p = P;
            this._inLibrary = InLibrary;
        }

        /// <summary>
        /// Stretches the panels, buttons and labels to the form's width, then fills in every label
        /// once through Calculate.
        /// </summary>
        private void FormSafetyParameters_Load(object sender, EventArgs e)
        {
            // Each panel is set to 30 pixels narrower than the form, which leaves a margin around
            // the 12-pixel left offset set in the designer.
            panel3.Width = this.Width - 30; 
            panel4.Width = this.Width - 30; 
            panel5.Width = this.Width - 30; 
            panel6.Width = this.Width - 30; 
            panel7.Width = this.Width - 30; 
            panel8.Width = this.Width - 30; 

            ButtonActivationEnergy.Width = panel3.Width - 1;
            ButtonElectrostaticSparkSensitivity.Width = panel4.Width - 1;
            ButtonShockSensitivity.Width = panel5.Width - 1;
            ButtonImpactSensitivity.Width = panel6.Width - 1;
            ButtonFrictionSensitivity.Width = panel7.Width - 1;
            ButtonDeflagrationTemperature.Width = panel8.Width - 1;

            LabelActivationEnergy.Width = panel3.Width - 1;
            LabelElectrostaticSparkSensitivity.Width = panel4.Width - 1;
            // The shock label is AutoSize and shares its panel with the density combo, so it is
            // centred instead of stretched.
            LabelShockSensitivity.Left = (panel5.Width - LabelShockSensitivity.Width) / 2;
            LabelImpactSensitivity.Width = panel6.Width - 1;
            LabelFrictionSensitivity.Width = panel7.Width - 1;
            LabelDeflagrationTemperature.Width = panel8.Width - 1;

            // Label_TextChanged fires as each label text is set, so the colours are right when the
            // form first shows.
            Calculate();
        }

        /// <summary>
        /// The sub-dialog edits a copy, so Cancel leaves _m untouched. On OK every entry of P is
        /// copied back from the dialog's molecule.
        /// </summary>
        private void ButtonActivationEnergy_Click(object sender, EventArgs e)
        {
            // Make Copy
            Molecule MolecularCopy = new Molecule(_m);

            FormActivationEnergy F = new FormActivationEnergy(MolecularCopy, _p);
            if (F.ShowDialog() == DialogResult.OK)
            {
                for (int x = 0; x < _m.P.Length; x++)
                    _m.P[x] = F._m.P[x];
                // Calculate prints the activation energy only while this flag is true, so the flag
                // is set here after a confirmed edit.
                _m.ActivationEnergy.Calculated = true;
                _inLibrary.ChangesOccurence = true;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly once its results have been read.
            F.Dispose();
            // Runs on Cancel too. It then only repaints the labels and reapplies the _m.P[0] flag
            // resets.
            Calculate();
        }

        /// <summary>
        /// Same copy, confirm and write-back pattern as the activation energy button, but it sets
        /// the spark sensitivity flag.
        /// </summary>
        private void ButtonElectrostaticSparkSensitivity_Click(object sender, EventArgs e)
        {
            Molecule MolecularCopy = new Molecule(_m);

            FormSparkSensitivity F = new FormSparkSensitivity(MolecularCopy, _p);
            if (F.ShowDialog() == DialogResult.OK)
            {
                for (int x = 0; x < _m.P.Length; x++)
                    _m.P[x] = F._m.P[x];
                _inLibrary.ChangesOccurence = true;
                _m.SparkSensitivity.Calculated = true;
            }
            F.Dispose();
            Calculate();
        }

        /// <summary>
        /// Same pattern. A confirmed edit turns on the shock flag, and that lets the density combo
        /// appear.
        /// </summary>
        private void ButtonShockSensitivity_Click(object sender, EventArgs e)
        {
            Molecule MolecularCopy = new Molecule(_m);

            FormShockSensitivity F = new FormShockSensitivity(MolecularCopy, _p);
            if (F.ShowDialog() == DialogResult.OK)
            {
                for (int x = 0; x < _m.P.Length; x++)
                    _m.P[x] = F._m.P[x];
                _inLibrary.ChangesOccurence = true;
                _m.ShockSensitivity.Calculated = true;
            }
            F.Dispose();
            Calculate();
        }

        /// <summary>
        /// Same pattern. It sets the impact sensitivity flag after a confirmed edit.
        /// </summary>
        private void ButtonImpactSensitivity_Click(object sender, EventArgs e)
        {
            Molecule MolecularCopy = new Molecule(_m);

            FormImpactSensitivity F = new FormImpactSensitivity(MolecularCopy, _p);
            if (F.ShowDialog() == DialogResult.OK)
            {
                for (int x = 0; x < _m.P.Length; x++)
                    _m.P[x] = F._m.P[x];
                _inLibrary.ChangesOccurence = true;
                _m.ImpactSensitivity.Calculated = true;
            }
            F.Dispose();
            Calculate();
        }

        /// <summary>
        /// Unlike the first four buttons, only the whole FrictionSensitivity Variable and P[0] are
        /// taken from the copy. The other entries of P stay as they were.
        /// </summary>
        private void ButtonFrictionSensitivity_Click(object sender, EventArgs e)
        {
            Molecule MolecularCopy = new Molecule(_m);

            FormFrictionSensitivity F = new FormFrictionSensitivity(MolecularCopy, _p);
            if (F.ShowDialog() == DialogResult.OK)
            {
                // A new Variable is built from the copy's, so it carries whatever Calculated state
                // and Var inputs the dialog left there.
                _m.FrictionSensitivity = new Variable(MolecularCopy.FrictionSensitivity);
                _m.P[0] = MolecularCopy.P[0];
                _inLibrary.ChangesOccurence = true;
            }
            F.Dispose();
            Calculate();
        }

        /// <summary>
        /// Takes only the DeflagrationTemperation Variable and P[0] back from the dialog, like the
        /// friction button.
        /// </summary>
        private void ButtonDeflagrationTemperature_Click(object sender, EventArgs e)
        {
            Molecule MolecularCopy = new Molecule(_m);

            FormDeflagrationTemperation F = new FormDeflagrationTemperation(MolecularCopy, _p);
            if (F.ShowDialog() == DialogResult.OK)
            {
                this._m.DeflagrationTemperation = new Variable(F._m.DeflagrationTemperation);
                _m.P[0] = MolecularCopy.P[0];
                _inLibrary.ChangesOccurence = true;
            }
            F.Dispose();
            Calculate();
        }

        private void ComboBoxShockDensity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Calculate also stores the shock value with the newly chosen density.
            Calculate();
        }

        private void ComboBoxDeflagrationTemperatureUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateDeflagrationTemperature();
        }

        /// <summary>
        /// Shared by all six labels. Text containing "Not", "&lt;&lt;" or "No" is drawn red in bold
        /// italic, and any other text is drawn blue in bold. For example "Not Calculated" matches
        /// "Not" and turns red, while "6.71 J" turns blue.
        /// </summary>
        private void Label_TextChanged(object sender, EventArgs e)
        {
            if (!((Label)sender).Text.Contains("Not") && !((Label)sender).Text.Contains("<<") && !((Label)sender).Text.Contains("No"))
            {
                ((Label)sender).Font = new Font("Microsoft Sans Serif", ((Label)sender).Font.Size, FontStyle.Bold);
                ((Label)sender).ForeColor = Color.Blue;
            }
            else
            {
                ((Label)sender).Font = new Font("Microsoft Sans Serif", ((Label)sender).Font.Size, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
                ((Label)sender).ForeColor = Color.Red;
            }
        }

        // ------
        // METHOD
        // ------
        public void Calculate()
        {
            // The _m.P[0] value switches properties off before they are computed. With 2 or 3,
            // activation energy and spark are cleared; with 2, 3 or 4, friction; with 2 alone,
            // impact as well. A cleared property shows "Not Calculated" even if the user confirmed
            // it earlier.
            if (_m.P[0] == 2 || _m.P[0] == 3)
            {
                _m.ActivationEnergy.Calculated = false;
                _m.SparkSensitivity.Calculated = false;
            }

            if (_m.P[0] == 2 || _m.P[0] == 3 || _m.P[0] == 4)
                _m.FrictionSensitivity.Calculated = false;

            if (_m.P[0] == 2) _m.ImpactSensitivity.Calculated = false;

            // The labels must be rebuilt before the write-back below, because each stored Value is
            // the label text itself, not the raw number.
            CalculateActivationEnergy();
            CalculateSparkSensitivity();
            CalculateShockSensitivity();
            CalculateImpactSensitivity();
            CalculateFrictionSensitivity();
            CalculateDeflagrationTemperature();

            _m.ActivationEnergy.Value = LabelActivationEnergy.Text;
            _m.SparkSensitivity.Value = LabelElectrostaticSparkSensitivity.Text;
            // The chosen density is appended, giving for example "19.05 kbar 90%". The else branch
            // of CalculateShockSensitivity does not clear the combo selection, so an earlier
            // choice can still follow "Not Calculated".
            _m.ShockSensitivity.Value = LabelShockSensitivity.Text + " " + ComboBoxShockDensity.Text;
            _m.ImpactSensitivity.Value = LabelImpactSensitivity.Text;
            _m.FrictionSensitivity.Value = LabelFrictionSensitivity.Text;
            _m.DeflagrationTemperation.Value = LabelDeflagrationTemperature.Text;
        }

        /// <summary>
        /// With _m.P[0] == 1 the result is an exponential of the first four atom mole counts plus
        /// 0.1698 when _m.P[103] is 1. With _m.P[0] == 4 it is a power of ten. Any other value
        /// leaves 0, which is shown only as "Not Calculated" unless the flag is set.
        /// </summary>
        private void CalculateActivationEnergy()
        {
            double ActivationEnergy = 0.0;
            // The mole counts are read by position, so _p.AtomDet.At needs at least four entries.
            double[] Atom = new double[_p.AtomDet.At.Length];
            for (int x = 0; x < Atom.Length; x++) Atom[x] = _p.AtomDet.At[x].Moles;

            if (_m.P[0] == 1)
            {
                double a1;
                if (_m.P[103] == 1) a1 = 1.0; else a1 = 0.0;
                // Worked case: with all four counts at 0 and a1 = 0, the exponent is 0.5385 +
                // 0.8951 × 5.0123 ≈ 5.025, and the label shows about "152.17 kJ/mol".
                ActivationEnergy = Math.Exp(0.5385 + 0.8951 * (5.0123 - 0.0367 * Atom[0] + 0.0255 * Atom[1] - 0.0304 * Atom[2] + 0.0407 * Atom[3])
                                                   + 0.1698 * a1);
            }
            else if (_m.P[0] == 4)
            {
                double p = _m.P[104] + _m.P[84];
                double f = _m.P[105];
                ActivationEnergy = Math.Pow(10, 2.25 + 0.0337 * (2.74 * Atom[0] - 1.48 * Atom[1] - 2.31 * Atom[2] - Atom[3]) + 0.146 * p - 0.124 * f);
            }

            // The number is shown only when _p.AtomDet.Per is exactly 100.0 and the user has
            // confirmed this property.
            LabelActivationEnergy.Text = _p.AtomDet.Per == 100.0 && _m.ActivationEnergy.Calculated == true ? Math.Round(ActivationEnergy, 2).ToString() + " kJ/mol" : "Not Calculated";
        }

        private void CalculateSparkSensitivity()
        {
            double SparkSensitivity = 0.0;
            double[] Atom = new double[_p.AtomDet.At.Length];
            for (int x = 0; x < Atom.Length; x++) Atom[x] = _p.AtomDet.At[x].Moles;

            // Both formulas divide by Atom[3], so with Atom[3] equal to zero the value stays 0.
            if (Atom[3] != 0)
            {
                if (_m.P[0] == 1)
                {
                    double a1;
                    if (_m.P[96] == 1 && _m.P[98] == 1) a1 = 1.0; else if (_m.P[97] == 1) a1 = -1.0; else a1 = 0.0;
                    // Worked case: Atom[0] = 2, Atom[3] = 4 and a1 = 0 give 3.4601 + 6.5043 × 0.5
                    // = 6.71225, shown as "6.71 J".
                    SparkSensitivity = 3.4601 + 6.5043 * (Atom[0] / Atom[3])
                                              - 4.0594 * a1;
                }
                else
                {
                    // _m.P[99] is tested first, so it wins when both flags are 1.
                    double a3 = _m.P[99] == 1 ? 1.0
                                                          : _m.P[100] == 1 ? -2.0
                                                          : 0.0;
                    SparkSensitivity = 4.6009 - 0.7329 * Atom[0]
                                              + 0.7238 * Atom[3]
                                              + 9.159 * (Atom[1] / Atom[3])
                                              - 5.1399 * a3;
                }
            }

            LabelElectrostaticSparkSensitivity.Text = _p.AtomDet.Per == 100.0 && _m.SparkSensitivity.Calculated == true ? Math.Round(SparkSensitivity, 2).ToString() + " J" : "Not Calculated";
        }
        private void CalculateShockSensitivity()
        {
            double ShockSensitivity90 = 0.0;
            double ShockSensitivity95 = 0.0;
            double ShockSensitivity98 = 0.0;

            double[] Atom = new double[_p.AtomDet.At.Length];
            for (int x = 0; x < Atom.Length; x++) Atom[x] = _p.AtomDet.At[x].Moles;

            // The extra term is 1.93 × _m.P[84] minus _m.P[30], clamped to 0 when negative or when
            // _m.P[101] is 0. For example, _m.P[84] = 1 and _m.P[30] = 1 give 0.93, which adds
            // 17.719 × 0.93 ≈ 16.48 kbar at 90%.
            double p = 1.93 * _m.P[84] - _m.P[30];
            double a1 = (_m.P[0] == 1 || _m.P[102] == 1) ? 1.0 : 0.0;
            p = (_m.P[101] == 0 || p < 0) ? 0.0 : p;

            // All three density variants are always computed, and the combo index only chooses
            // which one to show. Worked case: a mole term of 1 with a1 = 0 and p = 0 gives 16.79 +
            // 2.2625 = 19.0525, shown as "19.05 kbar".
            ShockSensitivity90 = 16.79 + 2.2625 * (Atom[0] + (Atom[1] / 2) - Atom[3])
                                       - 6.3142 * a1
                                       + 17.719 * p;

            ShockSensitivity95 = 21.964 + 2.4792 * (Atom[0] + (Atom[1] / 2) - Atom[3])
                                        - 6.3677 * a1
                                        + 32.921 * p;

            ShockSensitivity98 = 25.449 + 2.2106 * (Atom[0] + (Atom[1] / 2) - Atom[3])
                                        - 4.162 * a1
                                        + 46.392 * p;

            // Set Value to ComboBox
            if (_m.ShockSensitivity.Calculated == true && _p.AtomDet.Per == 100.0)
            {
                // The combo starts with no selection (−1), so it falls back to 90% here. That first
                // change raises SelectedIndexChanged, which runs Calculate once more from inside
                // this method. The code below gives the same labels and values again, so the
                // nested run is harmless.
                ComboBoxShockDensity.SelectedIndex = ComboBoxShockDensity.SelectedIndex < 0 ? 0 : ComboBoxShockDensity.SelectedIndex;

                ComboBoxShockDensity.Visible = true;

                if (ComboBoxShockDensity.SelectedIndex == 0)
                    LabelShockSensitivity.Text = Math.Round(ShockSensitivity90, 2).ToString() + " kbar";
                if (ComboBoxShockDensity.SelectedIndex == 1)
                    LabelShockSensitivity.Text = Math.Round(ShockSensitivity95, 2).ToString() + " kbar";
                if (ComboBoxShockDensity.SelectedIndex == 2)
                    LabelShockSensitivity.Text = Math.Round(ShockSensitivity98, 2).ToString() + " kbar";

                // The label and the combo are centred together as one unit. The combo is then
                // placed right after the label's auto-sized width.
                LabelShockSensitivity.Left = (panel5.Width - (LabelShockSensitivity.Width + ComboBoxShockDensity.Width)) / 2;
                ComboBoxShockDensity.Left = LabelShockSensitivity.Left + LabelShockSensitivity.Width;
            }
            else
            {
                ComboBoxShockDensity.Visible = false;
                LabelShockSensitivity.Text = "Not Calculated";
                // With the combo hidden, only the label is centred.
                LabelShockSensitivity.Left = (panel5.Width - LabelShockSensitivity.Width) / 2;
            }
        }
        private void CalculateImpactSensitivity()
        {
            double ImpactSensitivity = 0.0;

            double[] Atom = new double[_p.AtomDet.At.Length];
            for (int x = 0; x < Atom.Length; x++) Atom[x] = _p.AtomDet.At[x].Moles;

            // With _m.P[0] == 4 and _m.P[58] == 1, one of two formulas is chosen by _m.P[59].
            // Every other case uses the general formula in the outer else branch. Each exponent is
            // divided by the molecular weight, and a zero weight leaves the result 0.
            if (_m.P[0] == 4 && _m.P[58] == 1)
            {
                if (_m.P[59] == 1)
                {
                    if (_p.AtomDet.MolecularWeight != 0.0)
                        ImpactSensitivity = Math.Pow(10, (48.81 * Atom[0] + 25.94 * Atom[1] + 13.73 * Atom[2] - 4.786 * Atom[3] + 66.96) / _p.AtomDet.MolecularWeight);
                }
                else
                {
                    double a1;
                    // In this chain the first flag that is 1 sets a1. When _m.P[60] is 1, the
                    // inner chain over _m.P[72] to _m.P[78] decides instead, and its final else
                    // binds to that inner chain.
                    if (_m.P[60] == 1)
                        if (_m.P[72] == 1 || _m.P[73] == 1 || _m.P[74] == 1) a1 = 0.0;
                        else if (_m.P[75] == 1) a1 = 0.5;
                        else if (_m.P[76] == 1) a1 = 0.6;
                        else if (_m.P[77] == 1) a1 = 2.5;
                        else if (_m.P[78] == 1) a1 = 2.0;
                        else a1 = 0.0;
                    else if (_m.P[61] == 1)
                        a1 = 1.0;
                    else if (_m.P[62] == 1)
                        a1 = 1.2;
                    else if (_m.P[63] == 1)
                        a1 = 1.7;
                    else if (_m.P[64] == 1)
                        a1 = 2.0;
                    else if (_m.P[65] == 1)
                        a1 = 1.0;
                    else if (_m.P[66] == 1)
                        a1 = 0.6;
                    else if (_m.P[67] == 1)
                        a1 = 0.7;
                    else if (_m.P[68] == 1)
                        a1 = 0.8;
                    else if (_m.P[69] == 1)
                        a1 = 0.6;
                    else if (_m.P[70] == 1)
                        a1 = 1.0;
                    else if (_m.P[71] == 1)
                        a1 = -1.0;
                    else
                        a1 = 0.0;

                    if (_p.AtomDet.MolecularWeight != 0.0)
                        ImpactSensitivity = Math.Pow(10, (52.1311 * Atom[0] + 31.8006 * Atom[1] + 117.6397 * a1) / _p.AtomDet.MolecularWeight);
                }
            }
            else
            {
                double a1, a2;

                if (_m.P[0] == 4)
                {
                    a2 = _m.P[79] == 1 ? 0.5 : _m.P[80] == 1 ? 0.7 : 0.0;

                    // When _m.P[84] > 0, a1 comes from _m.P[91], then _m.P[92] in 1 to 3 with
                    // _m.P[85] choosing 0.7, 1.2 or 1.7. Otherwise the _m.P[86] to _m.P[90] chain
                    // is used, and its first matching flag wins.
                    if (_m.P[84] > 0)
                        if (_m.P[91] == 1)
                            a1 = 1.2;
                        else if (_m.P[92] > 0 && _m.P[92] <= 3)
                            if (_m.P[85] == 1)
                                a1 = 0.7;
                            else if (_m.P[85] == 2)
                                a1 = 1.2;
                            else
                                a1 = 1.7;
                        else
                            a1 = 0.0;
                    else
                        if (_m.P[86] == 1)
                            a1 = _m.P[30] == _m.P[21] ? 0.9 : 0.0;
                        else if (_m.P[87] == 1)
                            a1 = 0.7;
                        else if (_m.P[88] == 1)
                            a1 = 0.5;
                        else if (_m.P[89] == 1)
                            a1 = _m.P[92] >= 3 ? 1.0 : _m.P[93] == 1 ? 2.0 : 0.0;
                        else if (_m.P[90] == 1)
                            a1 = _m.P[94] == 1 ? 0.8 : 0.0;
                        else
                            a1 = 0.0;
                }
                else if (_m.P[0] == 1 || _m.P[0] == 3)
                {
                    a2 = _m.P[95] == 1 ? 0.5 : 0.0;

                    if (_m.P[0] == 1)
                        a1 = _m.P[81] == 1 ? 0.45 : 0.0;
                    else if (_m.P[0] == 3)
                        a1 = _m.P[82] == 1 ? _m.P[83] : 0;
                    else
                        a1 = 0.0;
                }
                else
                {
                    a2 = 0.0;
                    a1 = 0.0;
                }

                if (_p.AtomDet.MolecularWeight != 0.0)
                    ImpactSensitivity = Math.Pow(10, (48.81 * Atom[0] + 25.94 * Atom[1] + 13.73 * Atom[2] - 4.786 * Atom[3] + 111.6 * a1 - 132.3 * a2) / _p.AtomDet.MolecularWeight);
            }

            // The impact result is rounded to whole centimetres, unlike the two-decimal rounding
            // used by the other properties.
            LabelImpactSensitivity.Text = _p.AtomDet.Per == 100.0 && _m.ImpactSensitivity.Calculated == true ? Math.Round(ImpactSensitivity, 0).ToString() + " cm" : "Not Calculated";
        }
        private void CalculateFrictionSensitivity()
        {
            double FrictionSensitivity = 0.0;
            double C = _p.AtomDet.C;
            double H = _p.AtomDet.H;
            double N = _p.AtomDet.N;
            double O = _p.AtomDet.O;

            double a1 = 0.0;
            double a2 = 0.0;

            // The Var entries add to two correction terms. Var[2] = 1 adds 5 − 2 = 3 to a1 and
            // Var[2] = 2 adds 1. Var[5] = 1 adds 1.25 to a2, while any larger value adds 0.75.
            if (_m.FrictionSensitivity.Var[0] > 0) a2 += 0.5;
            if (_m.FrictionSensitivity.Var[1] > 1) a1++;
            if (_m.FrictionSensitivity.Var[2] == 1 || _m.FrictionSensitivity.Var[2] == 2) a1 += (5.0 - 2.0 * _m.FrictionSensitivity.Var[2]);
            if (_m.FrictionSensitivity.Var[3] > 0 && _m.FrictionSensitivity.Var[3] == _m.FrictionSensitivity.Var[4]) a1++;
            if (_m.FrictionSensitivity.Var[5] == 1) a2 += 1.25;
            else if (_m.FrictionSensitivity.Var[5] > 1) a2 += 0.75;
            if (_m.FrictionSensitivity.Var[6] == 1) a2 += 1.25;
            if (_m.FrictionSensitivity.Var[6] == 2) a1 += 0.5;
            if (_m.FrictionSensitivity.Var[6] == 3) a2 += 0.5;

            // Only the H, N and O counts enter, each divided by the molecular weight. With a
            // weight of 0 the value stays 0, and it is still printed as "0 N" when both gates
            // pass.
            if (_p.AtomDet.MolecularWeight > 0)
                FrictionSensitivity = 600.8 - 2428.6 * (H / _p.AtomDet.MolecularWeight) - 6481.4 * (N / _p.AtomDet.MolecularWeight) - 9560.9 * (O / _p.AtomDet.MolecularWeight) + 54.5 * a1 - 77.8 * a2;

            LabelFrictionSensitivity.Text = _p.AtomDet.Per == 100.0 && _m.FrictionSensitivity.Calculated == true ? Math.Round(FrictionSensitivity, 2).ToString() + " N" : "Not Calculated";
        }
        private void CalculateDeflagrationTemperature()
        {
            double DFTValue = 0.0;

            double[] Atom = new double[_p.AtomDet.At.Length];
            for (int x = 0; x < Atom.Length; x++) Atom[x] = _p.AtomDet.At[x].Moles;

            double a3 = 0.0;
            double a4 = 0.0;

            // Var[0] picks the branch, and the nested Var entries set a3 or a4. Worked case:
            // Var[0] = 2, Var[2] = 2 and Var[3] = 3 give a3 = 0.5, which adds 51.85 K.
            if (_m.DeflagrationTemperation.Var[0] == 1 && _m.DeflagrationTemperation.Var[1] == 1) a3 = 1.0;
            else if (_m.DeflagrationTemperation.Var[0] == 2)
            {
                if (_m.DeflagrationTemperation.Var[2] == 1) a4 = 1.0;
                if (_m.DeflagrationTemperation.Var[2] == 2)
                {
                    if (_m.DeflagrationTemperation.Var[3] == 1) a4 = 1.0;
                    if (_m.DeflagrationTemperation.Var[3] > 1) a3 = 0.5;
                }
            }
            else if (_m.DeflagrationTemperation.Var[0] == 3) a3 = 0.5;
            else if (_m.DeflagrationTemperation.Var[0] == 4) a3 = 0.8;
            else if (_m.DeflagrationTemperation.Var[0] == 5) a4 = 0.7;
            else if (_m.DeflagrationTemperation.Var[0] == 6) a4 = 0.5;
            else if (_m.DeflagrationTemperation.Var[0] == 7) a4 = 0.3;
            else if (_m.DeflagrationTemperation.Var[0] == 8) a4 = 1.0;
            else if (_m.DeflagrationTemperation.Var[0] == 9)
            {
                if (_m.DeflagrationTemperation.Var[4] == 1)
                    if (_m.DeflagrationTemperation.Var[5] / _m.DeflagrationTemperation.Var[6] >= 0 && _m.DeflagrationTemperation.Var[5] / _m.DeflagrationTemperation.Var[6] <= 1)
                        a3 = 1.0;
                if (_m.DeflagrationTemperation.Var[4] == 2)
                {
                    if (_m.DeflagrationTemperation.Var[7] == 1) a3 = 0.5;
                    if (_m.DeflagrationTemperation.Var[7] == 2) a4 = 1.0;
                    if (_m.DeflagrationTemperation.Var[7] == 3) a4 = 0.5;
                    if (_m.DeflagrationTemperation.Var[7] == 4)
                    {
                        if (_m.DeflagrationTemperation.Var[8] == 1) a3 = 0.5;
                        if (_m.DeflagrationTemperation.Var[8] > 1) a4 = 0.5;
                    }
                }
            }

            // Worked case: with zero mole counts and a3 = a4 = 0 the value is 476.6, shown as
            // "476.6 K".
            DFTValue = 476.6 + 13.08 * Atom[0]
                            - 6.21 * Atom[3]
                            + 103.7 * a3
                            - 103.1 * a4;

            LabelDeflagrationTemperature.Text = _p.AtomDet.Per == 100 && _m.DeflagrationTemperation.Calculated == true ? Math.Round(DFTValue, 2).ToString() + " K" : "Not Calculated";
        }
    }
}
