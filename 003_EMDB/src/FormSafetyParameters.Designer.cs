namespace EMDB
{
    partial class FormSafetyParameters
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.ButtonActivationEnergy = new System.Windows.Forms.Button();
            this.LabelActivationEnergy = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ButtonElectrostaticSparkSensitivity = new System.Windows.Forms.Button();
            this.LabelElectrostaticSparkSensitivity = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ButtonDeflagrationTemperature = new System.Windows.Forms.Button();
            this.LabelDeflagrationTemperature = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ButtonFrictionSensitivity = new System.Windows.Forms.Button();
            this.LabelFrictionSensitivity = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ButtonImpactSensitivity = new System.Windows.Forms.Button();
            this.LabelImpactSensitivity = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ComboBoxShockDensity = new System.Windows.Forms.ComboBox();
            this.ButtonShockSensitivity = new System.Windows.Forms.Button();
            this.LabelShockSensitivity = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.ButtonActivationEnergy);
            this.panel3.Controls.Add(this.LabelActivationEnergy);
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(289, 48);
            this.panel3.TabIndex = 6;
            // 
            // ButtonActivationEnergy
            // 
            this.ButtonActivationEnergy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonActivationEnergy.FlatAppearance.BorderSize = 0;
            this.ButtonActivationEnergy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonActivationEnergy.Image = global::EMDB.Properties.Resources.Activation_Energy_T_5;
            this.ButtonActivationEnergy.Location = new System.Drawing.Point(0, 2);
            this.ButtonActivationEnergy.Name = "ButtonActivationEnergy";
            this.ButtonActivationEnergy.Size = new System.Drawing.Size(288, 16);
            this.ButtonActivationEnergy.TabIndex = 3;
            this.ButtonActivationEnergy.UseVisualStyleBackColor = true;
            this.ButtonActivationEnergy.Click += new System.EventHandler(this.ButtonActivationEnergy_Click);
            // 
            // LabelActivationEnergy
            // 
            this.LabelActivationEnergy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelActivationEnergy.ForeColor = System.Drawing.Color.Red;
            this.LabelActivationEnergy.Location = new System.Drawing.Point(0, 24);
            this.LabelActivationEnergy.Name = "LabelActivationEnergy";
            this.LabelActivationEnergy.Size = new System.Drawing.Size(288, 16);
            this.LabelActivationEnergy.TabIndex = 4;
            this.LabelActivationEnergy.Text = "Not Calculated";
            this.LabelActivationEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelActivationEnergy.TextChanged += new System.EventHandler(this.Label_TextChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.ButtonElectrostaticSparkSensitivity);
            this.panel4.Controls.Add(this.LabelElectrostaticSparkSensitivity);
            this.panel4.Location = new System.Drawing.Point(12, 66);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(288, 48);
            this.panel4.TabIndex = 7;
            // 
            // ButtonElectrostaticSparkSensitivity
            // 
            this.ButtonElectrostaticSparkSensitivity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonElectrostaticSparkSensitivity.FlatAppearance.BorderSize = 0;
            this.ButtonElectrostaticSparkSensitivity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonElectrostaticSparkSensitivity.Image = global::EMDB.Properties.Resources.Electrostatic_Spark_Sensitivity_2;
            this.ButtonElectrostaticSparkSensitivity.Location = new System.Drawing.Point(0, 2);
            this.ButtonElectrostaticSparkSensitivity.Name = "ButtonElectrostaticSparkSensitivity";
            this.ButtonElectrostaticSparkSensitivity.Size = new System.Drawing.Size(288, 16);
            this.ButtonElectrostaticSparkSensitivity.TabIndex = 3;
            this.ButtonElectrostaticSparkSensitivity.UseVisualStyleBackColor = true;
            this.ButtonElectrostaticSparkSensitivity.Click += new System.EventHandler(this.ButtonElectrostaticSparkSensitivity_Click);
            // 
            // LabelElectrostaticSparkSensitivity
            // 
            this.LabelElectrostaticSparkSensitivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelElectrostaticSparkSensitivity.ForeColor = System.Drawing.Color.Red;
            this.LabelElectrostaticSparkSensitivity.Location = new System.Drawing.Point(0, 24);
            this.LabelElectrostaticSparkSensitivity.Name = "LabelElectrostaticSparkSensitivity";
            this.LabelElectrostaticSparkSensitivity.Size = new System.Drawing.Size(288, 16);
            this.LabelElectrostaticSparkSensitivity.TabIndex = 4;
            this.LabelElectrostaticSparkSensitivity.Text = "Not Calculated";
            this.LabelElectrostaticSparkSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelElectrostaticSparkSensitivity.TextChanged += new System.EventHandler(this.Label_TextChanged);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.ButtonDeflagrationTemperature);
            this.panel8.Controls.Add(this.LabelDeflagrationTemperature);
            this.panel8.Location = new System.Drawing.Point(12, 282);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(288, 48);
            this.panel8.TabIndex = 10;
            // 
            // ButtonDeflagrationTemperature
            // 
            this.ButtonDeflagrationTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonDeflagrationTemperature.FlatAppearance.BorderSize = 0;
            this.ButtonDeflagrationTemperature.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonDeflagrationTemperature.Image = global::EMDB.Properties.Resources.Deflagration_Temperature;
            this.ButtonDeflagrationTemperature.Location = new System.Drawing.Point(0, 2);
            this.ButtonDeflagrationTemperature.Name = "ButtonDeflagrationTemperature";
            this.ButtonDeflagrationTemperature.Size = new System.Drawing.Size(288, 16);
            this.ButtonDeflagrationTemperature.TabIndex = 3;
            this.ButtonDeflagrationTemperature.UseVisualStyleBackColor = true;
            this.ButtonDeflagrationTemperature.Click += new System.EventHandler(this.ButtonDeflagrationTemperature_Click);
            // 
            // LabelDeflagrationTemperature
            // 
            this.LabelDeflagrationTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelDeflagrationTemperature.ForeColor = System.Drawing.Color.Red;
            this.LabelDeflagrationTemperature.Location = new System.Drawing.Point(0, 24);
            this.LabelDeflagrationTemperature.Name = "LabelDeflagrationTemperature";
            this.LabelDeflagrationTemperature.Size = new System.Drawing.Size(288, 16);
            this.LabelDeflagrationTemperature.TabIndex = 4;
            this.LabelDeflagrationTemperature.Text = "Not Calculated";
            this.LabelDeflagrationTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelDeflagrationTemperature.TextChanged += new System.EventHandler(this.Label_TextChanged);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.ButtonFrictionSensitivity);
            this.panel7.Controls.Add(this.LabelFrictionSensitivity);
            this.panel7.Location = new System.Drawing.Point(12, 228);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(288, 48);
            this.panel7.TabIndex = 11;
            // 
            // ButtonFrictionSensitivity
            // 
            this.ButtonFrictionSensitivity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonFrictionSensitivity.FlatAppearance.BorderSize = 0;
            this.ButtonFrictionSensitivity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFrictionSensitivity.Image = global::EMDB.Properties.Resources.Friction_Sensitivity;
            this.ButtonFrictionSensitivity.Location = new System.Drawing.Point(0, 2);
            this.ButtonFrictionSensitivity.Name = "ButtonFrictionSensitivity";
            this.ButtonFrictionSensitivity.Size = new System.Drawing.Size(288, 16);
            this.ButtonFrictionSensitivity.TabIndex = 3;
            this.ButtonFrictionSensitivity.UseVisualStyleBackColor = true;
            this.ButtonFrictionSensitivity.Click += new System.EventHandler(this.ButtonFrictionSensitivity_Click);
            // 
            // LabelFrictionSensitivity
            // 
            this.LabelFrictionSensitivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelFrictionSensitivity.ForeColor = System.Drawing.Color.Red;
            this.LabelFrictionSensitivity.Location = new System.Drawing.Point(0, 24);
            this.LabelFrictionSensitivity.Name = "LabelFrictionSensitivity";
            this.LabelFrictionSensitivity.Size = new System.Drawing.Size(288, 16);
            this.LabelFrictionSensitivity.TabIndex = 4;
            this.LabelFrictionSensitivity.Text = "Not Calculated";
            this.LabelFrictionSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelFrictionSensitivity.TextChanged += new System.EventHandler(this.Label_TextChanged);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.ButtonImpactSensitivity);
            this.panel6.Controls.Add(this.LabelImpactSensitivity);
            this.panel6.Location = new System.Drawing.Point(12, 174);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(288, 48);
            this.panel6.TabIndex = 8;
            // 
            // ButtonImpactSensitivity
            // 
            this.ButtonImpactSensitivity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonImpactSensitivity.FlatAppearance.BorderSize = 0;
            this.ButtonImpactSensitivity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonImpactSensitivity.Image = global::EMDB.Properties.Resources.Impact_Sensitivity;
            this.ButtonImpactSensitivity.Location = new System.Drawing.Point(0, 2);
            this.ButtonImpactSensitivity.Name = "ButtonImpactSensitivity";
            this.ButtonImpactSensitivity.Size = new System.Drawing.Size(288, 16);
            this.ButtonImpactSensitivity.TabIndex = 3;
            this.ButtonImpactSensitivity.UseVisualStyleBackColor = true;
            this.ButtonImpactSensitivity.Click += new System.EventHandler(this.ButtonImpactSensitivity_Click);
            // 
            // LabelImpactSensitivity
            // 
            this.LabelImpactSensitivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelImpactSensitivity.ForeColor = System.Drawing.Color.Red;
            this.LabelImpactSensitivity.Location = new System.Drawing.Point(0, 24);
            this.LabelImpactSensitivity.Name = "LabelImpactSensitivity";
            this.LabelImpactSensitivity.Size = new System.Drawing.Size(288, 16);
            this.LabelImpactSensitivity.TabIndex = 4;
            this.LabelImpactSensitivity.Text = "Not Calculated";
            this.LabelImpactSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelImpactSensitivity.TextChanged += new System.EventHandler(this.Label_TextChanged);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.ComboBoxShockDensity);
            this.panel5.Controls.Add(this.ButtonShockSensitivity);
            this.panel5.Controls.Add(this.LabelShockSensitivity);
            this.panel5.Location = new System.Drawing.Point(12, 120);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(288, 48);
            this.panel5.TabIndex = 9;
            // 
            // ComboBoxShockDensity
            // 
            this.ComboBoxShockDensity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ComboBoxShockDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxShockDensity.FormattingEnabled = true;
            this.ComboBoxShockDensity.Items.AddRange(new object[] {
            "90%",
            "95%",
            "98%"});
            this.ComboBoxShockDensity.Location = new System.Drawing.Point(223, 22);
            this.ComboBoxShockDensity.Name = "ComboBoxShockDensity";
            this.ComboBoxShockDensity.Size = new System.Drawing.Size(49, 21);
            this.ComboBoxShockDensity.TabIndex = 6;
            this.ComboBoxShockDensity.Visible = false;
            this.ComboBoxShockDensity.SelectedIndexChanged += new System.EventHandler(this.ComboBoxShockDensity_SelectedIndexChanged);
            // 
            // ButtonShockSensitivity
            // 
            this.ButtonShockSensitivity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonShockSensitivity.FlatAppearance.BorderSize = 0;
            this.ButtonShockSensitivity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonShockSensitivity.Image = global::EMDB.Properties.Resources.Shock_Sensitivity;
            this.ButtonShockSensitivity.Location = new System.Drawing.Point(0, 2);
            this.ButtonShockSensitivity.Name = "ButtonShockSensitivity";
            this.ButtonShockSensitivity.Size = new System.Drawing.Size(288, 16);
            this.ButtonShockSensitivity.TabIndex = 3;
            this.ButtonShockSensitivity.UseVisualStyleBackColor = true;
            this.ButtonShockSensitivity.Click += new System.EventHandler(this.ButtonShockSensitivity_Click);
            // 
            // LabelShockSensitivity
            // 
            this.LabelShockSensitivity.AutoSize = true;
            this.LabelShockSensitivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelShockSensitivity.ForeColor = System.Drawing.Color.Red;
            this.LabelShockSensitivity.Location = new System.Drawing.Point(89, 24);
            this.LabelShockSensitivity.Name = "LabelShockSensitivity";
            this.LabelShockSensitivity.Size = new System.Drawing.Size(110, 16);
            this.LabelShockSensitivity.TabIndex = 4;
            this.LabelShockSensitivity.Text = "Not Calculated";
            this.LabelShockSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelShockSensitivity.TextChanged += new System.EventHandler(this.Label_TextChanged);
            // 
            // FormSafetyParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(452, 339);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSafetyParameters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Safety Parameters (for Pure CHNO Energetic Materials)";
            this.Load += new System.EventHandler(this.FormSafetyParameters_Load);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button ButtonActivationEnergy;
        private System.Windows.Forms.Label LabelActivationEnergy;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button ButtonElectrostaticSparkSensitivity;
        private System.Windows.Forms.Label LabelElectrostaticSparkSensitivity;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button ButtonDeflagrationTemperature;
        private System.Windows.Forms.Label LabelDeflagrationTemperature;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button ButtonFrictionSensitivity;
        private System.Windows.Forms.Label LabelFrictionSensitivity;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button ButtonImpactSensitivity;
        private System.Windows.Forms.Label LabelImpactSensitivity;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox ComboBoxShockDensity;
        private System.Windows.Forms.Button ButtonShockSensitivity;
        private System.Windows.Forms.Label LabelShockSensitivity;
    }
}
