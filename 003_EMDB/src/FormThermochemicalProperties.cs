/*
 * Shows five estimated thermochemical values for one molecule in a fixed dialog. Each value comes
 * from an empirical linear formula over atom counts in _p.AtomDet and numeric codes held in the
 * Var array of the matching Variable on _m. Load sizes the panels and calls Calculate, which runs
 * the five Calculate* methods in turn, each filling its label, and then writes every label's text
 * back into _m. Each button edits a copy in a child dialog, and only an OK result replaces the
 * Variable on _m and sets ChangesOccurence on the shared LibraryExistenceCheck. Calculate runs
 * again after the dialog closes, whatever the result, and a TextChanged handler colours each label
 * by its text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EMDB
{
    public class FormThermochemicalProperties : Form
    {
        /// <summary>
        /// The molecule whose Variables are read by the formulas and overwritten by the button
        /// handlers; the caller's object is changed in place, so the caller sees every edit.
        /// </summary>
        private Molecule _m;
        /// <summary>
        /// Supplies the atom counts, molecular weight, atom table and the Per value that decides
        /// whether any result is shown; it is handed unchanged to the child dialogs.
        /// </summary>
        private Products _p;
        /// <summary>
        /// Only ChangesOccurence is touched here, and it is set only when a child dialog returns
        /// OK.
        /// </summary>
        private LibraryExistenceCheck _inLibrary;

        private Panel panel15;
        private Button ButtonMeltingPoint;
        private Label LabelMeltingPoint;
        private Panel panel13;
        private Button ButtonEnthalpyOfCombustion;
        private Label LabelEnthalpyOfCombustion;
        private Panel panel12;
        private Button ButtonEnthalpyOfFusion;
        private Label LabelEnthalpyOfFusion;
        private Panel panel11;
        private Button ButtonEnthalpyOfSublimation;
        private Label LabelEnthalpyOfSublimation;
        private Panel panel9;
        private Button ButtonGibbsFreeEnergyOfFormation;
        private Label LabelGibbsFreeEnergyOfFormation;
        private Label LabelGibbsFreeEnergyOfFormationDescrip;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first, so the controls exist before Load; the fields are only
        /// read once Load fires and calls Calculate.
        /// </summary>
        public FormThermochemicalProperties(Molecule M, Products P, LibraryExistenceCheck InLibrary)
        {
            InitializeComponent();
            _m = M;
            _p = P;
            _inLibrary = InLibrary;
        }

        /// <summary>
        /// Panels are sized from the form width, and each docked button is one pixel narrower than
        /// its panel. Calculate must run after this because the label centring reads the panel
        /// widths.
        /// </summary>
        private void FormThermochemicalProperties_Load(object sender, EventArgs e)
        {
            panel9.Width = this.Width - 30;
            panel11.Width = this.Width - 30;
            panel12.Width = this.Width - 30;
            panel13.Width = this.Width - 30;
            panel15.Width = this.Width - 30;

            ButtonGibbsFreeEnergyOfFormation.Width = panel9.Width - 1;
            ButtonEnthalpyOfSublimation.Width = panel11.Width - 1;
            ButtonEnthalpyOfFusion.Width = panel12.Width - 1;
            ButtonEnthalpyOfCombustion.Width = panel13.Width - 1;
            ButtonMeltingPoint.Width = panel15.Width - 1;

            Calculate();
        }

        #region -------------- BUTTONS ---------------

        /// <summary>
        /// Only a copy of GibbsFree goes to the editor, so Cancel leaves _m untouched. On OK the
        /// edited value is copied again rather than shared with the disposed dialog, and the later
        /// Calculate then refreshes the label and the stored Value.
        /// </summary>
        private void ButtonGibbsFreeEnergyOfFormation_Click(object sender, EventArgs e)
        {
            Variable gibbsCopy = new Variable(_m.GibbsFree);
            FormGOF f = new FormGOF(gibbsCopy);
            if (f.ShowDialog() == DialogResult.OK)
            {
                _m.GibbsFree = new Variable(f._gibbsFree);
                _inLibrary.ChangesOccurence = true;
            }
            f.Dispose();

            Calculate();
        }

        /// <summary>
        /// The whole molecule is copied for the editor, but only EnthalpyOfSublimation is taken
        /// back on OK; any other change the dialog makes to its copy is dropped.
        /// </summary>
        private void ButtonEnthalpyOfSublimation_Click(object sender, EventArgs e)
        {
            Molecule mCopy = new Molecule(_m);
            FormEnthalpyOfSublimation f = new FormEnthalpyOfSublimation(mCopy, _p);
            if (f.ShowDialog() == DialogResult.OK)
            {
                _m.EnthalpyOfSublimation = new Variable(f._m.EnthalpyOfSublimation);
                _inLibrary.ChangesOccurence = true;
            }
            f.Dispose();

            Calculate();
        }

        /// <summary>
        /// Same pattern as sublimation: the editor gets a full Molecule copy, and only
        /// EnthalpyOfFusion is copied back on OK.
        /// </summary>
        private void ButtonEnthalpyOfFusion_Click(object sender, EventArgs e)
        {
            Molecule mCopy = new Molecule(_m);
            FormEnthalpyOfFusion f = new FormEnthalpyOfFusion(mCopy, _p);
            if (f.ShowDialog() == DialogResult.OK)
            {
                _m.EnthalpyOfFusion = new Variable(f._m.EnthalpyOfFusion);
                _inLibrary.ChangesOccurence = true;
            }
            f.Dispose();
            Calculate();
        }

        /// <summary>
        /// Like the Gibbs handler, this passes only a Variable copy, plus the shared products, and
        /// reads the result from the dialog's _enthalpyOfCombustion on OK.
        /// </summary>
        private void ButtonEnthalpyOfCombustion_Click(object sender, EventArgs e)
        {
            Variable combustionCopy = new Variable(_m.EnthalpyOfCombustion);
            FormEnthalpyofCombustion f = new FormEnthalpyofCombustion(combustionCopy, _p);
            if (f.ShowDialog() == DialogResult.OK)
            {
                _m.EnthalpyOfCombustion = new Variable(f._enthalpyOfCombustion);
                _inLibrary.ChangesOccurence = true;
            }
            f.Dispose();
            Calculate();
        }

        /// <summary>
        /// The editor works on a Molecule copy, and only MeltingPoint is taken back on OK. Dispose
        /// is called explicitly because a form shown with ShowDialog is not disposed when it
        /// closes.
        /// </summary>
        private void ButtonMeltingPoint_Click(object sender, EventArgs e)
        {
            Molecule mCopy = new Molecule(_m);
            FormMeltingPoint f = new FormMeltingPoint(mCopy, _p);
            if (f.ShowDialog() == DialogResult.OK)
            {
                _m.MeltingPoint = new Variable(f._m.MeltingPoint);
                _inLibrary.ChangesOccurence = true;
            }
            f.Dispose();

            Calculate();
        }

        #endregion

        #region --------------- METHODS ---------------

        private void ComboBoxMeltingPointUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateMeltingPoint();
        }

        /// <summary>
        /// Any text containing "Not", "No" or "&lt;&lt;" is styled bold italic red, and anything
        /// else bold blue; "Not Calculated" is therefore always red and a numeric result with its
        /// unit is blue. The font size is kept and only the style changes.
        /// </summary>
        private void Label_TextChanged(object sender, EventArgs e)
        {
            if (!(sender as Label).Text.Contains("Not") && !(sender as Label).Text.Contains("<<") && !(sender as Label).Text.Contains("No"))
            {
                (sender as Label).Font = new Font("Microsoft Sans Serif", (sender as Label).Font.Size, FontStyle.Bold);
                (sender as Label).ForeColor = Color.Blue;
            }
            else
            {
                (sender as Label).Font = new Font("Microsoft Sans Serif", (sender as Label).Font.Size, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
                (sender as Label).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// The five labels must be filled before the copy-back below, because each Value receives
        /// the label text itself: either the rounded number with its unit, or "Not Calculated".
        /// </summary>
        public void Calculate()
        {
            CalculateGibbsFree();
            CalculateEnthalpyOfSublimation();
            CalculateEnthalpyOfFusion();
            CalculateEnthalpyOfCombustion();
            CalculateMeltingPoint();

            _m.GibbsFree.Value = LabelGibbsFreeEnergyOfFormation.Text;
            _m.EnthalpyOfSublimation.Value = LabelEnthalpyOfSublimation.Text;
            _m.EnthalpyOfFusion.Value = LabelEnthalpyOfFusion.Text;
            _m.EnthalpyOfCombustion.Value = LabelEnthalpyOfCombustion.Text;
            _m.MeltingPoint.Value = LabelMeltingPoint.Text;
        }

        /// <summary>
        /// Adds the Cl count to N2 and the F count to N1 and N3, then applies the structural terms.
        /// Example with C=7, H=5, N=3, no F or Cl, Var[0]=1, Var[1]=0, Var[2]=0: 197.68 - 146.4 +
        /// 277.59 = 328.87, shown as "328.9 kJ/mol".
        /// </summary>
        private void CalculateGibbsFree()
        {
            double answer = 0;
            double C = _p.AtomDet.C;
            double H = _p.AtomDet.H;
            double N = _p.AtomDet.N;
            double O = _p.AtomDet.O;
            double F = _p.AtomDet.F;
            double Cl = _p.AtomDet.Cl;

            // N1 counts both halogens with weight one, while F also enters N3 at 0.3 per atom
            // below.
            double N1 = F + Cl;

            double N2 = Cl;

            //cyclic
            if (_m.GibbsFree.Var[0] > 0)
                 N2 = N2 + 0.8 * (_m.GibbsFree.Var[0] - 1);

            //ketone
            if (_m.GibbsFree.Var[2] == 1)
                N2 = N2 + 0.5;

            // Var[2] selects at most one term: exactly 1 adds 0.5 to N2 above, and any value above
            // 1 adds 2 to N3 here.
            double N3 = F * 0.3;

            //branching
            if (_m.GibbsFree.Var[1] > 0)
                N3 = N3 + 0.3 * (_m.GibbsFree.Var[1] - 1);

            //peroxide
            if (_m.GibbsFree.Var[2] > 1)
                N3 = N3 + 2;

            answer = 28.24 * C - 29.28 * H + 92.53 * N - 142.8 * N1 + 109.1 * N2 - 234 * N3;

            // The formula is always evaluated, but the number is shown only when AtomDet.Per is
            // exactly 100 and the Calculated flag is set; otherwise the label reads "Not
            // Calculated".
            LabelGibbsFreeEnergyOfFormation.Text = (_p.AtomDet.Per == 100 && _m.GibbsFree.Calculated) ? Math.Round(answer, 1).ToString() + " kJ/mol" : "Not Calculated";
            // Centres the label in the part of the panel to the right of the 68-pixel description
            // label, which starts at x=3, giving an offset of 71. Integer division can move it by
            // half a pixel.
            LabelGibbsFreeEnergyOfFormation.Left = 71 + (panel9.Width - 71 - LabelGibbsFreeEnergyOfFormation.Width) / 2;
        }

        /// <summary>
        /// N1 collects positive terms at weight 15.13 and N2 negative terms at weight 13.29.
        /// Example with MolWt=200, Var[5]=1 and no other flags: 52.89 + 53.78 + 15.13 = 121.80, and
        /// Math.Round(…, 2).ToString() prints "121.8 kJ/mol".
        /// </summary>
        private void CalculateEnthalpyOfSublimation()
        {
            double answer = 0;

            double N1 = 0;
            double N2 = 0;

            double C = _p.AtomDet.C;
            double H = _p.AtomDet.H;
            double N = _p.AtomDet.N;
            double O = _p.AtomDet.O;
            double S = _p.AtomDet.S;
            double F = _p.AtomDet.F;
            double Cl = _p.AtomDet.Cl;
            double Br = _p.AtomDet.Br;
            double I = _p.AtomDet.I;
            double MolWt = _p.AtomDet.MolecularWeight;

            if (_m.EnthalpyOfSublimation.Var[0] == 1)
                N1 += 2;

            if (_m.EnthalpyOfSublimation.Var[3] == 1)
                N1 += 4.7;

            if (_m.EnthalpyOfSublimation.Var[1] == 1)
                N2 += 2;

            if (_m.EnthalpyOfSublimation.Var[2] == 1)
                N2 += 0.5;

            if (_m.EnthalpyOfSublimation.Var[4] >= 2)
                N1 += 2;

            // Var[5], Var[6] and Var[7] add their raw values to N1 rather than acting as flags.
            N1 += (_m.EnthalpyOfSublimation.Var[5] + _m.EnthalpyOfSublimation.Var[6] + _m.EnthalpyOfSublimation.Var[7]);

            if (_m.EnthalpyOfSublimation.Var[8] == 1)
            {
                // When Var[8] is 1, the mass of F, Cl, Br and I (At entries 4, 5, 7 and 8) is
                // removed from the molecular weight before it enters the formula.
                MolWt = _p.AtomDet.MolecularWeight - (F * _p.AtomDet.At[4].AtomicWeight + Cl * _p.AtomDet.At[5].AtomicWeight + Br * _p.AtomDet.At[7].AtomicWeight + I * _p.AtomDet.At[8].AtomicWeight);
                double nsmallR = _m.EnthalpyOfSublimation.Var[9];
                double nbulkyR = _m.EnthalpyOfSublimation.Var[11];
                double ring_R = (nsmallR + nbulkyR);
                double nNO2 = _m.EnthalpyOfSublimation.Var[10];

                // When the ring count (Var[9] + Var[11]) is below Var[10], nothing is added.
                // Otherwise N2 gains 2 if Var[11] is positive and 1 if it is not.
                if (ring_R < nNO2)
                    N2 += 0;

                else
                    N2 += (nbulkyR > 0) ? 2 : 1;
            }

            // Var[8] picks at most one of the branches 1, 2 or 3. Here the halogen mass is taken
            // out only when the molecule has no hydrogen, and 2.6 is added to N2 in every case.
            if (_m.EnthalpyOfSublimation.Var[8] == 2)
            {
                if (H == 0)
                    MolWt = _p.AtomDet.MolecularWeight - (F * _p.AtomDet.At[4].AtomicWeight + Cl * _p.AtomDet.At[5].AtomicWeight + Br * _p.AtomDet.At[7].AtomicWeight + I * _p.AtomDet.At[8].AtomicWeight);

                N2 += 2.6;
            }

            // Var[12]=1 adds 2 to N1 only if Var[13]=1 as well. Otherwise Var[14]=1 adds 1 to N1,
            // and any other value adds 2.6 to N2.
            if (_m.EnthalpyOfSublimation.Var[8] == 3)
            {
                if (_m.EnthalpyOfSublimation.Var[12] == 1)
                {
                    N1 += (_m.EnthalpyOfSublimation.Var[13] == 1) ? 2 : 0;
                }
                else
                {
                    if (_m.EnthalpyOfSublimation.Var[14] == 1)
                        N1 += 1;
                    else
                        N2 += 2.6;
                }
            }

            answer = 52.89 + 0.2689 * MolWt + 15.13 * N1 - 13.29 * N2;

            LabelEnthalpyOfSublimation.Text = (_p.AtomDet.Per == 100 && _m.EnthalpyOfSublimation.Calculated) ? Math.Round(answer, 2).ToString() + " kJ/mol" : "Not Calculated";
            LabelEnthalpyOfSublimation.Left = 94 + (panel11.Width - 94 - LabelEnthalpyOfSublimation.Width) / 2;
        }

        /// <summary>
        /// N1 and N2 are assigned, not accumulated, so the last matching branch decides each one.
        /// Example with C=7, H=5, N=3, O=6, L=0 and no flags: 3.794 + 7.45 + 6.132 + 7.512 =
        /// 24.888, shown as "24.9 kJ/mol".
        /// </summary>
        private void CalculateEnthalpyOfFusion()
        {
            double answer = 0;

            double N1 = 0;
            double N2 = 0;

            double C = _p.AtomDet.C;
            double H = _p.AtomDet.H;
            double N = _p.AtomDet.N;
            double O = _p.AtomDet.O;
            double S = _p.AtomDet.S;

            double L = _m.EnthalpyOfFusion.Var[0];

            if (_m.EnthalpyOfFusion.Var[1] == 1 && _m.EnthalpyOfFusion.Var[2] == 1)
                N1 = 1.1;

            if (_m.EnthalpyOfFusion.Var[1] == 2 && _m.EnthalpyOfFusion.Var[3] > 1 && _m.EnthalpyOfFusion.Var[4] != 1)
                N2 = 0.5;

            // Leaves N2 at 0 when Var[4] is 1, but the Var[1]-specific branches below can still
            // set it.
            if (_m.EnthalpyOfFusion.Var[4] == 1)
                N2 = 0;

            // Var[1] values 3, 4 and 5 each select one block, and an inner branch that matches no
            // case leaves N1 and N2 as they were set above.
            if (_m.EnthalpyOfFusion.Var[1] == 3)
            {
                if (_m.EnthalpyOfFusion.Var[5] == 2 && _m.EnthalpyOfFusion.Var[7] > 3)
                    N1 = _m.EnthalpyOfFusion.Var[7] - 2;

                else if (_m.EnthalpyOfFusion.Var[5] == 1 && _m.EnthalpyOfFusion.Var[6] > 6)
                    N2 = (_m.EnthalpyOfFusion.Var[6] - 6) / 4 + 0.5;
            }

            if (_m.EnthalpyOfFusion.Var[1] == 4)
            {
                if (_m.EnthalpyOfFusion.Var[8] > 3)
                    N1 = 1.1;

                else
                    N2 = 0.4;
            }

            if (_m.EnthalpyOfFusion.Var[1] == 5)
            {
                if (_m.EnthalpyOfFusion.Var[9] == 1 && _m.EnthalpyOfFusion.Var[10] != 1)
                    N1 = 0.4;

                else if (_m.EnthalpyOfFusion.Var[9] == 2 && (_m.EnthalpyOfFusion.Var[11] == 1 || _m.EnthalpyOfFusion.Var[11] == 2) && _m.EnthalpyOfFusion.Var[13] == 1)
                    N1 = 0.7;

                else if (_m.EnthalpyOfFusion.Var[9] == 2 && _m.EnthalpyOfFusion.Var[11] > 2 && _m.EnthalpyOfFusion.Var[12] == 1)
                    N1 = 2.6;
            }

            answer = 0.542 * C + 1.49 * H + 2.044 * N + 1.252 * O + 1.839 * L + 9.848 * N1 - 11.675 * N2;

            LabelEnthalpyOfFusion.Text = (_p.AtomDet.Per == 100 && _m.EnthalpyOfFusion.Calculated) ? Math.Round(answer, 1).ToString() + " kJ/mol" : "Not Calculated";
            LabelEnthalpyOfFusion.Left = 94 + (panel12.Width - 94 - LabelEnthalpyOfFusion.Width) / 2;
        }

        /// <summary>
        /// I2 counts how many of Var[0], Var[1], Var[2] and Var[4] equal 1, each scaled by -237.2.
        /// I1 gains 0.8 only when Var[3] is 1 and all four of those are 0, and it gains 2 more when
        /// Var[5] is 1.
        /// </summary>
        private void CalculateEnthalpyOfCombustion()
        {
            double answer;

            double C = _p.AtomDet.C;
            double H = _p.AtomDet.H;
            double N = _p.AtomDet.N;
            double O = _p.AtomDet.O;

            double I1 = 0;
            double I2 = 0;

            if (_m.EnthalpyOfCombustion.Var[3] == 1 && _m.EnthalpyOfCombustion.Var[0] == 0 && _m.EnthalpyOfCombustion.Var[1] == 0
                && _m.EnthalpyOfCombustion.Var[2] == 0 && _m.EnthalpyOfCombustion.Var[4] == 0)
                I1 = I1 + 0.8;

            if (_m.EnthalpyOfCombustion.Var[5] == 1)
                I1 = I1 + 2;

            if (_m.EnthalpyOfCombustion.Var[0] == 1)
                I2 = I2 + 1;
            if (_m.EnthalpyOfCombustion.Var[1] == 1)
                I2 = I2 + 1;
            if (_m.EnthalpyOfCombustion.Var[2] == 1)
                I2 = I2 + 1;
            if (_m.EnthalpyOfCombustion.Var[4] == 1)
                I2 = I2 + 1;
            
            answer = 418.3 * C + 109.7 * H + 107.5 * N - 67.88 * O - 237.2 * I2 + 89.42 * I1;

            // The sum is negated and rounded to a whole number. Example with C=1, H=4 and no
            // flags: 418.3 + 438.8 = 857.1, shown as "-857 kJ/mol".
            LabelEnthalpyOfCombustion.Text = (_p.AtomDet.Per == 100 && _m.EnthalpyOfCombustion.Calculated) ? Math.Round(-answer, 0).ToString() + " kJ/mol" : "Not Calculated";
            LabelEnthalpyOfCombustion.Left = 53 + (panel13.Width - 53 - LabelEnthalpyOfCombustion.Width) / 2;
        }

        /// <summary>
        /// Uses the Moles of the first four At entries, so At must hold at least four items. Var[0]
        /// selects the branch: 4 uses D3 and D4 with the second formula, and any other value uses
        /// D1 and D2 with the first formula.
        /// </summary>
        private void CalculateMeltingPoint()
        {
            double answer = 0;

            double[] a = new double[_p.AtomDet.At.Length];
            for (int i = 0; i < a.Length; i++)
                a[i] = _p.AtomDet.At[i].Moles;

            double D1 = 0;
            double D2 = 0;
            double D3 = 0;
            double D4 = 0;

            if (_m.MeltingPoint.Var[0] == 1)
            {
                // The else binds to the inner if, so Var[4]=1 gives 0.5 and Var[4] above 1 gives
                // 2, both only when Var[3] is 1.
                if (_m.MeltingPoint.Var[3] == 1)
                    if (_m.MeltingPoint.Var[4] == 1)
                        D1 = 0.5;
                    else if (_m.MeltingPoint.Var[4] > 1)
                        D1 = 2;

                if (_m.MeltingPoint.Var[3] == 2 && _m.MeltingPoint.Var[4] == 1)
                    D1 = 1;

                if (_m.MeltingPoint.Var[3] == 3)
                    D1 = 0.75;

                if (_m.MeltingPoint.Var[3] == 4)
                    D1 = 0;

                if (_m.MeltingPoint.Var[3] == 5)
                    D1 = 1;

                if (_m.MeltingPoint.Var[3] == 6)
                {
                    if (_m.MeltingPoint.Var[6] / _m.MeltingPoint.Var[7] <= 1)
                        D2 = 1;

                    else
                        D2 = .5;
                }

                if (_m.MeltingPoint.Var[3] == 7)
                    D2 = .7 * _m.MeltingPoint.Var[8];

                if (_m.MeltingPoint.Var[3] == 8)
                    D2 = 1;
            }

            if (_m.MeltingPoint.Var[0] == 2)
            {
                if (_m.MeltingPoint.Var[9] == 1)
                    D1 = 1;

                if (_m.MeltingPoint.Var[9] == 2)
                {
                    // Var[12] is checked before each division. A ratio of at least 1 sets D1, a
                    // ratio in (0, 0.2] sets D2, and anything in between leaves both at 0.
                    if (_m.MeltingPoint.Var[12] != 0 && _m.MeltingPoint.Var[11] / _m.MeltingPoint.Var[12] >= 1)
                        D1 = .5;

                    else if (_m.MeltingPoint.Var[12] != 0 && _m.MeltingPoint.Var[11] / _m.MeltingPoint.Var[12] > 0 && _m.MeltingPoint.Var[11] / _m.MeltingPoint.Var[12] <= .2)
                        D2 = 1.2;
                }

                if (_m.MeltingPoint.Var[9] == 3)
                    if (_m.MeltingPoint.Var[10] == 1)
                        D2 = 2;

                    else if (_m.MeltingPoint.Var[10] == 2 || _m.MeltingPoint.Var[10] == 3)
                        D2 = 1;

                if (_m.MeltingPoint.Var[9] == 4)
                    if (_m.MeltingPoint.Var[13] == 1)
                        D1 = .5;

                    else if (_m.MeltingPoint.Var[13] > 1)
                        D1 = 2;
            }

            // Needs Var[1] to be non-zero and Var[2]/Var[1] to be at least 2.5. Then Var[1]=3 sets
            // D1 to 2 and Var[1]=4 sets D2 to 1.
            if (_m.MeltingPoint.Var[0] == 3)
                if (_m.MeltingPoint.Var[1] != 0 && _m.MeltingPoint.Var[2] / _m.MeltingPoint.Var[1] >= 2.5)
                    if (_m.MeltingPoint.Var[1] == 3)
                        D1 = 2;
                    else if (_m.MeltingPoint.Var[1] == 4)
                        D2 = 1;

            if (_m.MeltingPoint.Var[0] == 4)
            {
                if (_m.MeltingPoint.Var[14] == 1)
                    D3 = 2;

                if (_m.MeltingPoint.Var[14] == 2)
                    D3 = .5;

                if (_m.MeltingPoint.Var[14] == 3)
                    D4 = 1;

                if (_m.MeltingPoint.Var[14] == 4)
                    D4 = 1;
            }

            // Example with a = [7, 5, 3, 6] and all D at 0: HILF1 = 7 - 2.5245 + 7.929 - 2.3028 =
            // 10.1017, so 326.9 + 55.80 = 382.70, shown as "383 K".
            if (_m.MeltingPoint.Var[0] != 4)
            {
                double HILF1 = a[0] - 0.5049 * a[1] + 2.643 * a[2] - 0.3838 * a[3];
                double HILF2 = D1 - 0.6728 * D2;
                answer = 326.9 + 5.524 * HILF1 + 101.2 * HILF2;
            }

            else
            {
                // This branch does not use the third At entry at all.
                double HILF1 = a[0] - 0.556 * a[1] + 2.064 * a[3];
                double HILF2 = D3 - 1.345 * D4;
                answer = 280.5 + 5.159 * HILF1 + 38.9 * HILF2;
            }

            LabelMeltingPoint.Text = (_p.AtomDet.Per == 100 && _m.MeltingPoint.Calculated) ? Math.Round(answer, 0).ToString() + " K" : "Not Calculated";
            // The offset 53 is the 50-pixel "(CHNO)" label plus its x of 3, as in the combustion
            // panel.
            LabelMeltingPoint.Left = 53 + (panel15.Width - 53 - LabelMeltingPoint.Width) / 2;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each result label gets its initial "Not Calculated" text and red bold italic font here
        /// before its TextChanged handler is attached, so the handler first runs when Calculate
        /// assigns new text.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel15 = new Panel();
            this.label4 = new Label();
            this.ButtonMeltingPoint = new Button();
            this.LabelMeltingPoint = new Label();
            this.panel13 = new Panel();
            this.label3 = new Label();
            this.ButtonEnthalpyOfCombustion = new Button();
            this.LabelEnthalpyOfCombustion = new Label();
            this.panel12 = new Panel();
            this.label2 = new Label();
            this.ButtonEnthalpyOfFusion = new Button();
            this.LabelEnthalpyOfFusion = new Label();
            this.panel11 = new Panel();
            this.label1 = new Label();
            this.ButtonEnthalpyOfSublimation = new Button();
            this.LabelEnthalpyOfSublimation = new Label();
            this.panel9 = new Panel();
            this.LabelGibbsFreeEnergyOfFormationDescrip = new Label();
            this.ButtonGibbsFreeEnergyOfFormation = new Button();
            this.LabelGibbsFreeEnergyOfFormation = new Label();
            this.panel15.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel15
            // 
            this.panel15.BorderStyle = BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.label4);
            this.panel15.Controls.Add(this.ButtonMeltingPoint);
            this.panel15.Controls.Add(this.LabelMeltingPoint);
            this.panel15.Location = new Point(12, 228);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(360, 48);
            this.panel15.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(3, 22);
            this.label4.Name = "label4";
            this.label4.Size = new Size(50, 15);
            this.label4.TabIndex = 18;
            this.label4.Text = "(CHNO)";
            // 
            // ButtonMeltingPoint
            // 
            this.ButtonMeltingPoint.Cursor = Cursors.Hand;
            this.ButtonMeltingPoint.Dock = DockStyle.Top;
            this.ButtonMeltingPoint.FlatAppearance.BorderSize = 0;
            this.ButtonMeltingPoint.FlatStyle = FlatStyle.Flat;
            this.ButtonMeltingPoint.Image = global::EMDB.Properties.Resources.Melting_Point;
            this.ButtonMeltingPoint.Location = new Point(0, 0);
            this.ButtonMeltingPoint.Name = "ButtonMeltingPoint";
            this.ButtonMeltingPoint.Size = new Size(358, 16);
            this.ButtonMeltingPoint.TabIndex = 3;
            this.ButtonMeltingPoint.UseVisualStyleBackColor = true;
            this.ButtonMeltingPoint.Click += new EventHandler(this.ButtonMeltingPoint_Click);
            // 
            // LabelMeltingPoint
            // 
            this.LabelMeltingPoint.AutoSize = true;
            this.LabelMeltingPoint.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.LabelMeltingPoint.ForeColor = Color.Red;
            this.LabelMeltingPoint.Location = new Point(125, 24);
            this.LabelMeltingPoint.Name = "LabelMeltingPoint";
            this.LabelMeltingPoint.Size = new Size(110, 16);
            this.LabelMeltingPoint.TabIndex = 4;
            this.LabelMeltingPoint.Text = "Not Calculated";
            this.LabelMeltingPoint.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelMeltingPoint.TextChanged += new EventHandler(this.Label_TextChanged);
            // 
            // panel13
            // 
            this.panel13.BorderStyle = BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.label3);
            this.panel13.Controls.Add(this.ButtonEnthalpyOfCombustion);
            this.panel13.Controls.Add(this.LabelEnthalpyOfCombustion);
            this.panel13.Location = new Point(12, 174);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(360, 48);
            this.panel13.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(3, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(50, 15);
            this.label3.TabIndex = 18;
            this.label3.Text = "(CHNO)";
            // 
            // ButtonEnthalpyOfCombustion
            // 
            this.ButtonEnthalpyOfCombustion.Cursor = Cursors.Hand;
            this.ButtonEnthalpyOfCombustion.Dock = DockStyle.Top;
            this.ButtonEnthalpyOfCombustion.FlatAppearance.BorderSize = 0;
            this.ButtonEnthalpyOfCombustion.FlatStyle = FlatStyle.Flat;
            this.ButtonEnthalpyOfCombustion.Image = global::EMDB.Properties.Resources.Enthalpy_of_Combustion;
            this.ButtonEnthalpyOfCombustion.Location = new Point(0, 0);
            this.ButtonEnthalpyOfCombustion.Name = "ButtonEnthalpyOfCombustion";
            this.ButtonEnthalpyOfCombustion.Size = new Size(358, 16);
            this.ButtonEnthalpyOfCombustion.TabIndex = 3;
            this.ButtonEnthalpyOfCombustion.UseVisualStyleBackColor = true;
            this.ButtonEnthalpyOfCombustion.Click += new EventHandler(this.ButtonEnthalpyOfCombustion_Click);
            // 
            // LabelEnthalpyOfCombustion
            // 
            this.LabelEnthalpyOfCombustion.AutoSize = true;
            this.LabelEnthalpyOfCombustion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.LabelEnthalpyOfCombustion.ForeColor = Color.Red;
            this.LabelEnthalpyOfCombustion.Location = new Point(125, 24);
            this.LabelEnthalpyOfCombustion.Name = "LabelEnthalpyOfCombustion";
            this.LabelEnthalpyOfCombustion.Size = new Size(110, 16);
            this.LabelEnthalpyOfCombustion.TabIndex = 4;
            this.LabelEnthalpyOfCombustion.Text = "Not Calculated";
            this.LabelEnthalpyOfCombustion.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelEnthalpyOfCombustion.TextChanged += new EventHandler(this.Label_TextChanged);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.label2);
            this.panel12.Controls.Add(this.ButtonEnthalpyOfFusion);
            this.panel12.Controls.Add(this.LabelEnthalpyOfFusion);
            this.panel12.Location = new Point(12, 120);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(360, 48);
            this.panel12.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(3, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(91, 15);
            this.label2.TabIndex = 18;
            this.label2.Text = "(CHNOSFClBrI)";
            // 
            // ButtonEnthalpyOfFusion
            // 
            this.ButtonEnthalpyOfFusion.Cursor = Cursors.Hand;
            this.ButtonEnthalpyOfFusion.Dock = DockStyle.Top;
            this.ButtonEnthalpyOfFusion.FlatAppearance.BorderSize = 0;
            this.ButtonEnthalpyOfFusion.FlatStyle = FlatStyle.Flat;
            this.ButtonEnthalpyOfFusion.Image = global::EMDB.Properties.Resources.Enthalpy_of_Fusion;
            this.ButtonEnthalpyOfFusion.Location = new Point(0, 0);
            this.ButtonEnthalpyOfFusion.Name = "ButtonEnthalpyOfFusion";
            this.ButtonEnthalpyOfFusion.Size = new Size(358, 16);
            this.ButtonEnthalpyOfFusion.TabIndex = 3;
            this.ButtonEnthalpyOfFusion.UseVisualStyleBackColor = true;
            this.ButtonEnthalpyOfFusion.Click += new EventHandler(this.ButtonEnthalpyOfFusion_Click);
            // 
            // LabelEnthalpyOfFusion
            // 
            this.LabelEnthalpyOfFusion.AutoSize = true;
            this.LabelEnthalpyOfFusion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.LabelEnthalpyOfFusion.ForeColor = Color.Red;
            this.LabelEnthalpyOfFusion.Location = new Point(125, 24);
            this.LabelEnthalpyOfFusion.Name = "LabelEnthalpyOfFusion";
            this.LabelEnthalpyOfFusion.Size = new Size(110, 16);
            this.LabelEnthalpyOfFusion.TabIndex = 4;
            this.LabelEnthalpyOfFusion.Text = "Not Calculated";
            this.LabelEnthalpyOfFusion.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelEnthalpyOfFusion.TextChanged += new EventHandler(this.Label_TextChanged);
            // 
            // panel11
            // 
            this.panel11.BorderStyle = BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.label1);
            this.panel11.Controls.Add(this.ButtonEnthalpyOfSublimation);
            this.panel11.Controls.Add(this.LabelEnthalpyOfSublimation);
            this.panel11.Location = new Point(12, 66);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(360, 48);
            this.panel11.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 15);
            this.label1.TabIndex = 18;
            this.label1.Text = "(CHNOSFClBrI)";
            // 
            // ButtonEnthalpyOfSublimation
            // 
            this.ButtonEnthalpyOfSublimation.Cursor = Cursors.Hand;
            this.ButtonEnthalpyOfSublimation.Dock = DockStyle.Top;
            this.ButtonEnthalpyOfSublimation.FlatAppearance.BorderSize = 0;
            this.ButtonEnthalpyOfSublimation.FlatStyle = FlatStyle.Flat;
            this.ButtonEnthalpyOfSublimation.Image = global::EMDB.Properties.Resources.Enthalpy_of_Sublimation;
            this.ButtonEnthalpyOfSublimation.Location = new Point(0, 0);
            this.ButtonEnthalpyOfSublimation.Name = "ButtonEnthalpyOfSublimation";
            this.ButtonEnthalpyOfSublimation.Size = new Size(358, 16);
            this.ButtonEnthalpyOfSublimation.TabIndex = 3;
            this.ButtonEnthalpyOfSublimation.UseVisualStyleBackColor = true;
            this.ButtonEnthalpyOfSublimation.Click += new EventHandler(this.ButtonEnthalpyOfSublimation_Click);
            // 
            // LabelEnthalpyOfSublimation
            // 
            this.LabelEnthalpyOfSublimation.AutoSize = true;
            this.LabelEnthalpyOfSublimation.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.LabelEnthalpyOfSublimation.ForeColor = Color.Red;
            this.LabelEnthalpyOfSublimation.Location = new Point(125, 24);
            this.LabelEnthalpyOfSublimation.Name = "LabelEnthalpyOfSublimation";
            this.LabelEnthalpyOfSublimation.Size = new Size(110, 16);
            this.LabelEnthalpyOfSublimation.TabIndex = 4;
            this.LabelEnthalpyOfSublimation.Text = "Not Calculated";
            this.LabelEnthalpyOfSublimation.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelEnthalpyOfSublimation.TextChanged += new EventHandler(this.Label_TextChanged);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.LabelGibbsFreeEnergyOfFormationDescrip);
            this.panel9.Controls.Add(this.ButtonGibbsFreeEnergyOfFormation);
            this.panel9.Controls.Add(this.LabelGibbsFreeEnergyOfFormation);
            this.panel9.Location = new Point(12, 12);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(360, 48);
            this.panel9.TabIndex = 8;
            // 
            // LabelGibbsFreeEnergyOfFormationDescrip
            // 
            this.LabelGibbsFreeEnergyOfFormationDescrip.AutoSize = true;
            this.LabelGibbsFreeEnergyOfFormationDescrip.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.LabelGibbsFreeEnergyOfFormationDescrip.Location = new Point(3, 22);
            this.LabelGibbsFreeEnergyOfFormationDescrip.Name = "LabelGibbsFreeEnergyOfFormationDescrip";
            this.LabelGibbsFreeEnergyOfFormationDescrip.Size = new Size(68, 15);
            this.LabelGibbsFreeEnergyOfFormationDescrip.TabIndex = 17;
            this.LabelGibbsFreeEnergyOfFormationDescrip.Text = "(CHNOFCl)";
            // 
            // ButtonGibbsFreeEnergyOfFormation
            // 
            this.ButtonGibbsFreeEnergyOfFormation.Cursor = Cursors.Hand;
            this.ButtonGibbsFreeEnergyOfFormation.Dock = DockStyle.Top;
            this.ButtonGibbsFreeEnergyOfFormation.FlatAppearance.BorderSize = 0;
            this.ButtonGibbsFreeEnergyOfFormation.FlatStyle = FlatStyle.Flat;
            this.ButtonGibbsFreeEnergyOfFormation.Image = global::EMDB.Properties.Resources.Gibbs_Free_Energy_of_Formation;
            this.ButtonGibbsFreeEnergyOfFormation.Location = new Point(0, 0);
            this.ButtonGibbsFreeEnergyOfFormation.Name = "ButtonGibbsFreeEnergyOfFormation";
            this.ButtonGibbsFreeEnergyOfFormation.Size = new Size(358, 16);
            this.ButtonGibbsFreeEnergyOfFormation.TabIndex = 3;
            this.ButtonGibbsFreeEnergyOfFormation.UseVisualStyleBackColor = true;
            this.ButtonGibbsFreeEnergyOfFormation.Click += new EventHandler(this.ButtonGibbsFreeEnergyOfFormation_Click);
            // 
            // LabelGibbsFreeEnergyOfFormation
            // 
            this.LabelGibbsFreeEnergyOfFormation.AutoSize = true;
            this.LabelGibbsFreeEnergyOfFormation.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(178)));
            this.LabelGibbsFreeEnergyOfFormation.ForeColor = Color.Red;
            this.LabelGibbsFreeEnergyOfFormation.Location = new Point(125, 24);
            this.LabelGibbsFreeEnergyOfFormation.Name = "LabelGibbsFreeEnergyOfFormation";
            this.LabelGibbsFreeEnergyOfFormation.Size = new Size(110, 16);
            this.LabelGibbsFreeEnergyOfFormation.TabIndex = 4;
            this.LabelGibbsFreeEnergyOfFormation.Text = "Not Calculated";
            this.LabelGibbsFreeEnergyOfFormation.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelGibbsFreeEnergyOfFormation.TextChanged += new EventHandler(this.Label_TextChanged);
            // 
            // FormThermochemicalProperties
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 192, 128);
            this.ClientSize = new Size(386, 288);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel9);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormThermochemicalProperties";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Thermochemical Properties (for Pure Energetic Materials)";
            this.Load += new EventHandler(this.FormThermochemicalProperties_Load);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
