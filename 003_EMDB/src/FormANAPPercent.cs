/*
 * A dialog that asks for two percentages, each text box set with bounds 0 and 100, and returns
 * them through the public fields _an and _ap. OK parses both boxes, stores them and closes with
 * DialogResult.OK. Close dismisses with Cancel and leaves the fields untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMDB
{
    public class FormANAPPercent : Form
    {
        private Label label1;
        private Label label2;
        private Panel PanelANPercent;
        private NumericalTextBoxes.NumericalTextBox TextBoxANPercent;
        private Panel PanelAPPercent;
        private NumericalTextBoxes.NumericalTextBox TextBoxAPPercent;
        private Button ButtonClose;
        private Button ButtonOK;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// On a new form these stay 0 unless OK is pressed.
        /// </summary>
        public double _an = 0;
        public double _ap = 0;
        
        public FormANAPPercent()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            PanelANPercent = new Panel();
            TextBoxANPercent = new NumericalTextBoxes.NumericalTextBox();
            PanelAPPercent = new Panel();
            TextBoxAPPercent = new NumericalTextBoxes.NumericalTextBox();
            ButtonClose = new Button();
            ButtonOK = new Button();
            PanelANPercent.SuspendLayout();
            PanelAPPercent.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(12, 13);
            label1.Name = "label1";
            label1.Size = new Size(195, 16);
            label1.TabIndex = 0;
            label1.Text = "Percent of AN component =";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label2.Location = new Point(12, 39);
            label2.Name = "label2";
            label2.Size = new Size(194, 16);
            label2.TabIndex = 1;
            label2.Text = "Percent of AP component =";
            // 
            // PanelANPercent
            // 
            PanelANPercent.BackColor = SystemColors.Window;
            PanelANPercent.BorderStyle = BorderStyle.FixedSingle;
            PanelANPercent.Controls.Add(TextBoxANPercent);
            PanelANPercent.Location = new Point(213, 12);
            PanelANPercent.Name = "PanelANPercent";
            PanelANPercent.Size = new Size(58, 20);
            PanelANPercent.TabIndex = 16;
            PanelANPercent.TabStop = true;
            // 
            // TextBoxANPercent
            // 
            TextBoxANPercent.BorderStyle = BorderStyle.None;
            TextBoxANPercent.DecimalNumber = 4;
            TextBoxANPercent.Discriminant = ',';
            TextBoxANPercent.Dot = true;
            TextBoxANPercent.Exponent = false;
            TextBoxANPercent.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBoxANPercent.Location = new Point(3, 2);
            TextBoxANPercent.MaxCheck = true;
            TextBoxANPercent.MaxValue = 100D;
            TextBoxANPercent.MinCheck = true;
            TextBoxANPercent.MinValue = 0D;
            TextBoxANPercent.Name = "TextBoxANPercent";
            TextBoxANPercent.Negative = false;
            TextBoxANPercent.Size = new Size(50, 13);
            TextBoxANPercent.TabIndex = 17;
            TextBoxANPercent.Text = "0";
            TextBoxANPercent.TextAlign = HorizontalAlignment.Center;
            // 
            // PanelAPPercent
            // 
            PanelAPPercent.BackColor = SystemColors.Window;
            PanelAPPercent.BorderStyle = BorderStyle.FixedSingle;
            PanelAPPercent.Controls.Add(TextBoxAPPercent);
            PanelAPPercent.Location = new Point(213, 38);
            PanelAPPercent.Name = "PanelAPPercent";
            PanelAPPercent.Size = new Size(58, 20);
            PanelAPPercent.TabIndex = 17;
            PanelAPPercent.TabStop = true;
            // 
            // TextBoxAPPercent
            // 
            TextBoxAPPercent.BorderStyle = BorderStyle.None;
            TextBoxAPPercent.DecimalNumber = 4;
            TextBoxAPPercent.Discriminant = ',';
            TextBoxAPPercent.Dot = true;
            TextBoxAPPercent.Exponent = false;
            TextBoxAPPercent.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBoxAPPercent.Location = new Point(3, 2);
            TextBoxAPPercent.MaxCheck = true;
            TextBoxAPPercent.MaxValue = 100D;
            TextBoxAPPercent.MinCheck = true;
            TextBoxAPPercent.MinValue = 0D;
            TextBoxAPPercent.Name = "TextBoxAPPercent";
            TextBoxAPPercent.Negative = false;
            TextBoxAPPercent.Size = new Size(50, 13);
            TextBoxAPPercent.TabIndex = 17;
            TextBoxAPPercent.Text = "0";
            TextBoxAPPercent.TextAlign = HorizontalAlignment.Center;
            // 
            // ButtonClose
            // 
            ButtonClose.DialogResult = DialogResult.Cancel;
            ButtonClose.Location = new Point(143, 64);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(75, 23);
            ButtonClose.TabIndex = 19;
            ButtonClose.Text = "Close";
            ButtonClose.UseVisualStyleBackColor = true;
            ButtonClose.Click += new EventHandler(ButtonClose_Click);
            // 
            // ButtonOK
            // 
            ButtonOK.Location = new Point(62, 64);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new Size(75, 23);
            ButtonOK.TabIndex = 18;
            ButtonOK.Text = "OK";
            ButtonOK.UseVisualStyleBackColor = true;
            ButtonOK.Click += new EventHandler(ButtonOK_Click);
            // 
            // FormANAPPercent
            // 
            AcceptButton = ButtonOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(283, 99);
            Controls.Add(ButtonClose);
            Controls.Add(ButtonOK);
            Controls.Add(PanelAPPercent);
            Controls.Add(PanelANPercent);
            Controls.Add(label2);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormANAPPercent";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Percent of AN and AP components";
            PanelANPercent.ResumeLayout(false);
            PanelANPercent.PerformLayout();
            PanelAPPercent.ResumeLayout(false);
            PanelAPPercent.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Both values are parsed before DialogResult is set, so a parse error throws before
            // the dialog reports OK.
            _an = Convert.ToDouble(TextBoxANPercent.NumericalText);
            _ap = Convert.ToDouble(TextBoxAPPercent.NumericalText);

            DialogResult = DialogResult.OK;

            Close();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // ButtonClose already carries DialogResult.Cancel, so a modal caller sees Cancel.
            Close();
        }
    }
}
