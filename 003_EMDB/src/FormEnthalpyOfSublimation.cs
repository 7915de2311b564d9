/*
 * Collects structural-group inputs for one molecule through a five-panel wizard, keeps them in
 * _m.EnthalpyOfSublimation.Var, and shows an enthalpy of sublimation in kJ/mol. The constructor
 * stacks all panels at one spot and sizes the form around the largest. Clicking any check box or
 * radio button copies control states into Var and calls StepView, while leaving a numeric box
 * copies the text values. StepView then reloads every control from Var and recomputes the result.
 * Next and Back move along a recorded route of panels, and Close accepts the value only from the
 * last panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMDB
{
    /// <summary>
    /// This form requests input data from the user to find the Enthalpy of Sublimation of the molecule
    /// </summary>
    public partial class FormEnthalpyOfSublimation : Form
    {
        /// <summary>
        /// Number of the visible panel, 1 to 5; StepView compares it with the digit after "panel"
        /// in each panel's Name.
        /// </summary>
        private int ActivePanelNumber = 1;
        /// <summary>
        /// Count of entries in StepArray; the current panel is always StepArray[StepCounter - 1].
        /// </summary>
        private int StepCounter = 0;
        /// <summary>
        /// History of visited panels used by Back; the longest route (1, 2, 3 or 4, 5) fills four
        /// of the five slots.
        /// </summary>
        private int [] StepArray = new int[5];
        private Panel[] _pan;
        public Molecule _m;
        private Products _p;
        /// <summary>
        /// Rebuilt from zero on every StepView call.
        /// </summary>
        private double Calculated_EOS;

        // Panels
        private Panel panel1;
        private CodeVendor.Controls.Grouper grouper5;
        private NumericalTextBoxes.NumericalTextBox TxtNH;
        private NumericalTextBoxes.NumericalTextBox TxtNH2;
        private NumericalTextBoxes.NumericalTextBox TxtOH;
        private CheckBox ChkCOOH;
        private CheckBox ChkNHCONH;
        private CheckBox ChkNHCCNO2;
        private CheckBox ChkCOOC;
        private PictureBox pictureBox1;
        private NumericalTextBoxes.NumericalTextBox TxtFuraz;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private Panel panel2;
        private RadioButton OptionNitroarom;
        private RadioButton OptionNone;
        private RadioButton OptionNitramine;
        private RadioButton OptionNitroaliph;
        private Panel panel3;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private NumericalTextBoxes.NumericalTextBox TxtnNO2;
        private NumericalTextBoxes.NumericalTextBox TxtnbulkyR;
        private NumericalTextBoxes.NumericalTextBox TxtnsmallR;
        private Panel panel4;
        private RadioButton OpAcycl;
        private RadioButton OpCycl;
        private CheckBox ChkAcyclNitramine;
        private CheckBox ChkCyclNitramine;
        private Panel panel5;
        private Label label1;
        private PictureBox pictureBox10;
        private Button ButtonClose;
        private Button ButtonNext;
        private Button ButtonBack;

        /// <summary>
        /// This is the form constructor
        /// </summary>
        /// <param name="M">Molecule object to which the enthalpy of sublimation will be assigned</param>
        public FormEnthalpyOfSublimation(Molecule M, Products P)
        {
            InitializeComponent();

            _m = M;
            _p = P;

            // Visibility is not chosen by position in this array; StepView matches each panel's
            // Name instead.
            _pan = new Panel[] { panel1, panel2, panel3, panel4, panel5 };
            Point PanSize = new Point(0, 0);
            foreach (Panel pan in _pan)
            {
                pan.Visible = false;
                // Putting every panel on panel1's corner makes them share one spot, with only one
                // visible at a time.
                pan.Left = _pan[0].Left;
                pan.Top = _pan[0].Top;
                if (pan.Width > PanSize.X)
                    PanSize.X = pan.Width;
                if (pan.Height > PanSize.Y)
                    PanSize.Y = pan.Height;
            }

            // With the designer sizes the largest panel is 618 by 192 at (12, 12), so Close sits
            // at top 210 and left 555, Next at 474, Back at 393, and the form becomes 648 by 274.
            ButtonClose.Top = _pan[0].Top + PanSize.Y + 6;
            ButtonClose.Left = _pan[0].Left + PanSize.X - ButtonClose.Width;
            ButtonNext.Top = _pan[0].Top + PanSize.Y + 6;
            ButtonNext.Left = ButtonClose.Left - ButtonClose.Width - 6;
            ButtonBack.Top = _pan[0].Top + PanSize.Y + 6;
            ButtonBack.Left = ButtonNext.Left - ButtonClose.Width - 6;
            this.Width = ButtonClose.Left + ButtonClose.Width + 18;
            this.Height = ButtonClose.Top + ButtonClose.Height + 41;

            // Seeds the history with panel 1 so Back can return to it.
            StepArray[StepCounter] = ActivePanelNumber;
            StepCounter++;

            // First render, which also computes a result from whatever Var already holds.
            StepView();
        } //end of constructor

        /// <summary>
        /// This function does all the outputs on the form
        /// </summary>
        private void StepView()
        {
            foreach (Panel pan in _pan)
                pan.Visible = ActivePanelNumber == (int.Parse(pan.Name.Substring(5, pan.Name.Length - 5)));
            // Back is off on panel 1, which keeps StepCounter at 1 or more when ButtonBack_Click
            // reads StepArray[StepCounter - 1].
            ButtonBack.Enabled = ActivePanelNumber == 1 ? false : true;
            ButtonNext.Enabled = ActivePanelNumber == 5 ? false : true;
            // ButtonClose_Click tests this caption to decide whether to accept the result.
            ButtonClose.Text = ActivePanelNumber == 5 ? "Finished" : "Close";

            #region Panel "Panel1"

            // General Groups
            #region General Groups
            ChkCOOH.Checked = _m.EnthalpyOfSublimation.Var[0] == 1 ? true : false;
            ChkCOOC.Checked = _m.EnthalpyOfSublimation.Var[1] == 1 ? true : false;
            ChkNHCCNO2.Checked = _m.EnthalpyOfSublimation.Var[2] == 1 ? true : false;
            ChkNHCONH.Checked = _m.EnthalpyOfSublimation.Var[3] == 1 ? true : false;
            // These lines overwrite each box from Var, so text not yet stored by TextBox_Leave is
            // replaced.
            TxtOH.Text = _m.EnthalpyOfSublimation.Var[4].ToString();
            TxtNH2.Text = _m.EnthalpyOfSublimation.Var[5].ToString();
            TxtNH.Text = _m.EnthalpyOfSublimation.Var[6].ToString();
            TxtFuraz.Text = _m.EnthalpyOfSublimation.Var[7].ToString();
            #endregion

            #endregion // Panel "Panel1"
            #region Panel "Panel2"

            // Var[8] codes 0 none, 1 nitroaromatic, 2 nitroaliphatic, 3 nitramine; a value outside
            // 0 to 3 leaves all four unchecked.
            OptionNitroarom.Checked = _m.EnthalpyOfSublimation.Var[8] == 1 ? true : false;
            OptionNitroaliph.Checked = _m.EnthalpyOfSublimation.Var[8] == 2 ? true : false;
            OptionNitramine.Checked = _m.EnthalpyOfSublimation.Var[8] == 3 ? true : false;
            OptionNone.Checked = _m.EnthalpyOfSublimation.Var[8] == 0 ? true : false;

            #endregion // Panel "Panel2"
            #region Panel "Panel3"

            TxtnsmallR.Text = _m.EnthalpyOfSublimation.Var[9].ToString();
            TxtnNO2.Text = _m.EnthalpyOfSublimation.Var[10].ToString();
            TxtnbulkyR.Text = _m.EnthalpyOfSublimation.Var[11].ToString();

            #endregion //Panel "Panel3"
            #region Panel "Panel4"

            OpCycl.Checked = _m.EnthalpyOfSublimation.Var[12] == 1 ? true : false;
            OpAcycl.Checked = _m.EnthalpyOfSublimation.Var[12] == 0 ? true : false;
            ChkCyclNitramine.Checked = _m.EnthalpyOfSublimation.Var[13] == 1 ? true : false;
            ChkAcyclNitramine.Checked = _m.EnthalpyOfSublimation.Var[14] == 1 ? true : false;

            // Each nitramine check box can only be changed under its matching ring option.
            ChkCyclNitramine.Enabled = OpCycl.Checked ? true : false;
            ChkAcyclNitramine.Enabled = OpAcycl.Checked ? true : false;
            
            #endregion // Panel "Panel4"
            #region Panel "Panel5"

            Calculated_EOS = 0;
            // DeltaNH and DeltaNA are the two sums weighted by the final formula; each selected
            // group adds a fixed increment to one of them.
            double DeltaNH = 0;
            double DeltaNA = 0;
            // Atom counts come from _p.AtomDet; MW stays the full molecular weight unless a nitro
            // branch below replaces it.
            Double C = _p.AtomDet.C;
            Double H = _p.AtomDet.H;
            Double N = _p.AtomDet.N;
            Double O = _p.AtomDet.O;
            Double S = _p.AtomDet.S;
            Double F = _p.AtomDet.F;
            Double Cl = _p.AtomDet.Cl;
            Double Br = _p.AtomDet.Br;
            Double I = _p.AtomDet.I;
            Double MW = _p.AtomDet.MolecularWeight;

            // General Groups
            if (_m.EnthalpyOfSublimation.Var[0] == 1)
            {
                DeltaNH = DeltaNH + 2;
                
            }
            if (_m.EnthalpyOfSublimation.Var[3] == 1)
            {
                DeltaNH = DeltaNH + 4.7;
            }
            if (_m.EnthalpyOfSublimation.Var[1] == 1)
            {
                DeltaNA = DeltaNA + 2;
            }
            if (_m.EnthalpyOfSublimation.Var[2] == 1)
            {
                DeltaNA = DeltaNA + 0.5;
            }
            // Any count of 2 or more adds a single 2, not one per group; 0 or 1 adds nothing.
            if (_m.EnthalpyOfSublimation.Var[4] >= 2)
            {
                DeltaNH = DeltaNH + 2;
            }
            // These three counts go into DeltaNH one for one, so counts 1, 2 and 0 add 3.
            DeltaNH = DeltaNH + (_m.EnthalpyOfSublimation.Var[5] + _m.EnthalpyOfSublimation.Var[6] + _m.EnthalpyOfSublimation.Var[7]);

            // Nitro Compounds            
            if (_m.EnthalpyOfSublimation.Var[8] == 1) // In case nitroaromatics
            {
                MW = _p.AtomDet.MolecularWeight - (F * _p.AtomDet.At[4].AtomicWeight + Cl * _p.AtomDet.At[5].AtomicWeight + Br * _p.AtomDet.At[7].AtomicWeight + I * _p.AtomDet.At[8].AtomicWeight);                
                double nsmallR = _m.EnthalpyOfSublimation.Var[9];
                double nbulkyR = _m.EnthalpyOfSublimation.Var[11];
                double ring_R = nsmallR + nbulkyR;
                double nNO2 = _m.EnthalpyOfSublimation.Var[10];
                // With nsmallR 1, nbulkyR 0 and nNO2 1, ring_R 1 is not below 1 and adds 1; with
                // nbulkyR 1 it adds 2; if nNO2 exceeds ring_R nothing is added.
                if (ring_R >= nNO2)
                {
                    DeltaNA = DeltaNA + (nbulkyR > 0 ? 2 : 1);
                }
            }
            if (_m.EnthalpyOfSublimation.Var[8] == 2) // In case nitroaliphatics
            {
                // For nitroaliphatics the halogen mass is removed only when the molecule has no
                // hydrogen.
                if (H == 0)
                {
                    MW = _p.AtomDet.MolecularWeight - (F * _p.AtomDet.At[4].AtomicWeight + Cl * _p.AtomDet.At[5].AtomicWeight + Br * _p.AtomDet.At[7].AtomicWeight + I * _p.AtomDet.At[8].AtomicWeight);
                }
                DeltaNA = DeltaNA + 2.6;
            }
            if (_m.EnthalpyOfSublimation.Var[8] == 3) // In case nitramines
            {
                // Var[12] is 1 for cyclic; Var[13] is read only in the cyclic branch and Var[14]
                // only in the acyclic one.
                if (_m.EnthalpyOfSublimation.Var[12] == 1) // In case cyclic
                {
                    if (_m.EnthalpyOfSublimation.Var[13] == 1) // In case nitrogen atom of N-NO2 bonded to two ring atoms
                    {
                        DeltaNH = DeltaNH + 2;
                    }
                    else
                    {
                        // A cyclic nitramine without that flag contributes nothing.
                        DeltaNH = DeltaNH + 0;
                    }
                }
                else // In case acyclic
                {
                    if (_m.EnthalpyOfSublimation.Var[14] == 1) // In case non-N-heteroatoms
                    {
                        DeltaNH = DeltaNH + 1;
                    }
                    else
                    {
                        // An acyclic nitramine without the flag gets the same 2.6 on DeltaNA as a
                        // nitroaliphatic.
                        DeltaNA = DeltaNA + 2.6;
                    }
                }
            }   
            // With MW 100, DeltaNH 2 and DeltaNA 0: 52.89 + 26.89 + 30.26 = 110.04 kJ/mol.
            Calculated_EOS = 52.89 + 0.2689 * MW + 15.13 * DeltaNH - 13.29 * DeltaNA;

            // Output CEOS
            label1.Text = Math.Round(Calculated_EOS, 2).ToString() + " kJ/mol";

            #endregion  // Panel "Panel5"
        } //end of StepView


        #region General

        /// <summary>
        /// This function stores any value changes in the textboxes
        /// </summary>
        private void TextBox_Leave(object sender, EventArgs e)
        {
            // Every box is copied rather than just the sender, so one handler serves all seven;
            // there is no StepView call here, so the shown result updates on the next click-driven
            // refresh.
            _m.EnthalpyOfSublimation.Var[4] = TxtOH.NumericalText;
            _m.EnthalpyOfSublimation.Var[5] = TxtNH2.NumericalText;
            _m.EnthalpyOfSublimation.Var[6] = TxtNH.NumericalText;
            _m.EnthalpyOfSublimation.Var[7] = TxtFuraz.NumericalText;
            _m.EnthalpyOfSublimation.Var[9] = TxtnsmallR.NumericalText;
            _m.EnthalpyOfSublimation.Var[10] = TxtnNO2.NumericalText;
            _m.EnthalpyOfSublimation.Var[11] = TxtnbulkyR.NumericalText;
        }

        /// <summary>
        /// This function recalculates for any radiobutton changes 
        /// </summary>
        private void Option_Click(object sender, EventArgs e)
        {
            // General Groups
            _m.EnthalpyOfSublimation.Var[0] = ChkCOOH.Checked ? 1 : 0;
            // Every flag is rebuilt from the controls regardless of sender; Var[8] above takes the
            // first checked option in the order nitroaromatic, nitroaliphatic, nitramine,
            // otherwise 0.
            _m.EnthalpyOfSublimation.Var[1] = ChkCOOC.Checked ? 1  : 0;
            _m.EnthalpyOfSublimation.Var[2] = ChkNHCCNO2.Checked ? 1 : 0;
            _m.EnthalpyOfSublimation.Var[3] = ChkNHCONH.Checked ? 1 : 0;

            // Nitro Compounds
            _m.EnthalpyOfSublimation.Var[8] = OptionNitroarom.Checked ? 1 : OptionNitroaliph.Checked ? 2 : OptionNitramine.Checked ? 3 : 0;
             // Only OpCycl yields 1, so having neither ring option checked is stored as acyclic.
             _m.EnthalpyOfSublimation.Var[12] = OpCycl.Checked ? 1 : 0;
              _m.EnthalpyOfSublimation.Var[13] = ChkCyclNitramine.Checked ? 1 : 0;
               _m.EnthalpyOfSublimation.Var[14] = ChkAcyclNitramine.Checked ? 1 : 0;

            // Reloads all controls from the new Var values and recomputes the result.
            StepView();
        }

        #endregion


        #region ButtonClick

        /// <summary>
        /// User controls for NEXT button
        /// </summary>
        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // Panel 1 always leads to 2; from 2, Var[8] 1 goes to 3, 3 goes to 4 and any other
            // value to 5; panels 3 and 4 both lead to 5, and each move appends to StepArray.
            if (ActivePanelNumber == 1)
            {
                ActivePanelNumber = 2;
                StepArray[StepCounter] = ActivePanelNumber;
                StepCounter++;
            }
            else if (ActivePanelNumber == 2 && _m.EnthalpyOfSublimation.Var[8] == 1)
            {
                ActivePanelNumber = 3;
                StepArray[StepCounter] = ActivePanelNumber;
                StepCounter++;
            }
            else if (ActivePanelNumber == 2 && _m.EnthalpyOfSublimation.Var[8] == 3)
            {
                ActivePanelNumber = 4;
                StepArray[StepCounter] = ActivePanelNumber;
                StepCounter++;
            }
            else if (ActivePanelNumber == 2)
            {
                ActivePanelNumber = 5;
                StepArray[StepCounter] = ActivePanelNumber;
                StepCounter++;
            }
            else if (ActivePanelNumber == 3)
            {
                ActivePanelNumber = 5;
                StepArray[StepCounter] = ActivePanelNumber;
                StepCounter++;
            }
            else if (ActivePanelNumber == 4)
            {
                ActivePanelNumber = 5;
                StepArray[StepCounter] = ActivePanelNumber;
                StepCounter++;
            }
            // No branch handles panel 5, where Next is disabled anyway.
            StepView();
        } //end of ButtonNext_Click

        /// <summary>
        /// User controls for BACK button
        /// </summary>
        private void ButtonBack_Click(object sender, EventArgs e)
        {
            // After the route 1, 2, 3 with StepCounter 3, this sets StepCounter to 2 and shows
            // StepArray[1], panel 2.
            StepCounter--;
            ActivePanelNumber = StepArray[StepCounter - 1];
            StepView();
        } //end of ButtonBack_Click

        /// <summary>
        /// User controls for CLOSE button
        /// </summary>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // StepView sets this caption only while panel 5 is shown.
            if (ButtonClose.Text == "Finished")
            {
                // The Calculated flag and the OK result are set only here; closing from any other
                // panel sets neither.
                _m.EnthalpyOfSublimation.Calculated = true;
                DialogResult = DialogResult.OK;
            }

            Close();
        } //end of ButtonClose_Click

        #endregion  // ButtonClick
        
    }
}
