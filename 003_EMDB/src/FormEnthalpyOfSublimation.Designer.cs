namespace EMDB
{
    partial class FormEnthalpyOfSublimation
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.grouper5 = new CodeVendor.Controls.Grouper();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ChkNHCONH = new System.Windows.Forms.CheckBox();
            this.ChkNHCCNO2 = new System.Windows.Forms.CheckBox();
            this.ChkCOOC = new System.Windows.Forms.CheckBox();
            this.ChkCOOH = new System.Windows.Forms.CheckBox();
            this.TxtFuraz = new NumericalTextBoxes.NumericalTextBox();
            this.TxtNH = new NumericalTextBoxes.NumericalTextBox();
            this.TxtNH2 = new NumericalTextBoxes.NumericalTextBox();
            this.TxtOH = new NumericalTextBoxes.NumericalTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.OptionNone = new System.Windows.Forms.RadioButton();
            this.OptionNitramine = new System.Windows.Forms.RadioButton();
            this.OptionNitroaliph = new System.Windows.Forms.RadioButton();
            this.OptionNitroarom = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.TxtnNO2 = new NumericalTextBoxes.NumericalTextBox();
            this.TxtnbulkyR = new NumericalTextBoxes.NumericalTextBox();
            this.TxtnsmallR = new NumericalTextBoxes.NumericalTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ChkAcyclNitramine = new System.Windows.Forms.CheckBox();
            this.ChkCyclNitramine = new System.Windows.Forms.CheckBox();
            this.OpAcycl = new System.Windows.Forms.RadioButton();
            this.OpCycl = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.ButtonNext = new System.Windows.Forms.Button();
            this.ButtonBack = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.grouper5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grouper5);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(618, 192);
            this.panel1.TabIndex = 0;
            // 
            // grouper5
            // 
            this.grouper5.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grouper5.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grouper5.BorderColor = System.Drawing.Color.Black;
            this.grouper5.BorderThickness = 1F;
            this.grouper5.Controls.Add(this.pictureBox6);
            this.grouper5.Controls.Add(this.pictureBox5);
            this.grouper5.Controls.Add(this.pictureBox4);
            this.grouper5.Controls.Add(this.pictureBox3);
            this.grouper5.Controls.Add(this.pictureBox2);
            this.grouper5.Controls.Add(this.pictureBox1);
            this.grouper5.Controls.Add(this.ChkNHCONH);
            this.grouper5.Controls.Add(this.ChkNHCCNO2);
            this.grouper5.Controls.Add(this.ChkCOOC);
            this.grouper5.Controls.Add(this.ChkCOOH);
            this.grouper5.Controls.Add(this.TxtFuraz);
            this.grouper5.Controls.Add(this.TxtNH);
            this.grouper5.Controls.Add(this.TxtNH2);
            this.grouper5.Controls.Add(this.TxtOH);
            this.grouper5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grouper5.GroupImage = null;
            this.grouper5.GroupTitle = "General groups:";
            this.grouper5.Location = new System.Drawing.Point(3, 3);
            this.grouper5.Name = "grouper5";
            this.grouper5.Padding = new System.Windows.Forms.Padding(10, 30, 15, 20);
            this.grouper5.PaintGroupBox = false;
            this.grouper5.RoundCorners = 10;
            this.grouper5.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper5.ShadowControl = false;
            this.grouper5.ShadowThickness = 3;
            this.grouper5.Size = new System.Drawing.Size(611, 185);
            this.grouper5.TabIndex = 2;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::EMDB.Properties.Resources._110;
            this.pictureBox6.Location = new System.Drawing.Point(453, 141);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(87, 14);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 5;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::EMDB.Properties.Resources._109;
            this.pictureBox5.Location = new System.Drawing.Point(373, 119);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(74, 56);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 5;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::EMDB.Properties.Resources._108;
            this.pictureBox4.Location = new System.Drawing.Point(266, 141);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(101, 14);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 5;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::EMDB.Properties.Resources._107;
            this.pictureBox3.Location = new System.Drawing.Point(266, 95);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(267, 18);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::EMDB.Properties.Resources._106;
            this.pictureBox2.Location = new System.Drawing.Point(266, 64);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(253, 18);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::EMDB.Properties.Resources._105;
            this.pictureBox1.Location = new System.Drawing.Point(266, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(245, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // ChkNHCONH
            // 
            this.ChkNHCONH.Image = global::EMDB.Properties.Resources._104;
            this.ChkNHCONH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChkNHCONH.Location = new System.Drawing.Point(13, 129);
            this.ChkNHCONH.Name = "ChkNHCONH";
            this.ChkNHCONH.Size = new System.Drawing.Size(229, 48);
            this.ChkNHCONH.TabIndex = 4;
            this.ChkNHCONH.UseVisualStyleBackColor = true;
            this.ChkNHCONH.Click += new System.EventHandler(this.Option_Click);
            // 
            // ChkNHCCNO2
            // 
            this.ChkNHCCNO2.Image = global::EMDB.Properties.Resources._103;
            this.ChkNHCCNO2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChkNHCCNO2.Location = new System.Drawing.Point(13, 95);
            this.ChkNHCCNO2.Name = "ChkNHCCNO2";
            this.ChkNHCCNO2.Size = new System.Drawing.Size(193, 28);
            this.ChkNHCCNO2.TabIndex = 4;
            this.ChkNHCCNO2.UseVisualStyleBackColor = true;
            this.ChkNHCCNO2.Click += new System.EventHandler(this.Option_Click);
            // 
            // ChkCOOC
            // 
            this.ChkCOOC.Image = global::EMDB.Properties.Resources._102;
            this.ChkCOOC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChkCOOC.Location = new System.Drawing.Point(13, 64);
            this.ChkCOOC.Name = "ChkCOOC";
            this.ChkCOOC.Size = new System.Drawing.Size(171, 25);
            this.ChkCOOC.TabIndex = 4;
            this.ChkCOOC.UseVisualStyleBackColor = true;
            this.ChkCOOC.Click += new System.EventHandler(this.Option_Click);
            // 
            // ChkCOOH
            // 
            this.ChkCOOH.Image = global::EMDB.Properties.Resources._101;
            this.ChkCOOH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChkCOOH.Location = new System.Drawing.Point(13, 33);
            this.ChkCOOH.Name = "ChkCOOH";
            this.ChkCOOH.Size = new System.Drawing.Size(90, 25);
            this.ChkCOOH.TabIndex = 4;
            this.ChkCOOH.UseVisualStyleBackColor = true;
            this.ChkCOOH.Click += new System.EventHandler(this.Option_Click);
            // 
            // TxtFuraz
            // 
            this.TxtFuraz.DecimalNumber = ((byte)(3));
            this.TxtFuraz.Discriminant = ',';
            this.TxtFuraz.Dot = false;
            this.TxtFuraz.Exponent = false;
            this.TxtFuraz.Location = new System.Drawing.Point(546, 136);
            this.TxtFuraz.MaxCheck = true;
            this.TxtFuraz.MaxValue = 1000D;
            this.TxtFuraz.MinCheck = true;
            this.TxtFuraz.MinValue = 0D;
            this.TxtFuraz.Name = "TxtFuraz";
            this.TxtFuraz.Negative = false;
            this.TxtFuraz.Size = new System.Drawing.Size(49, 21);
            this.TxtFuraz.TabIndex = 3;
            this.TxtFuraz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtFuraz.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // TxtNH
            // 
            this.TxtNH.DecimalNumber = ((byte)(3));
            this.TxtNH.Discriminant = ',';
            this.TxtNH.Dot = false;
            this.TxtNH.Exponent = false;
            this.TxtNH.Location = new System.Drawing.Point(546, 94);
            this.TxtNH.MaxCheck = true;
            this.TxtNH.MaxValue = 1000D;
            this.TxtNH.MinCheck = true;
            this.TxtNH.MinValue = 0D;
            this.TxtNH.Name = "TxtNH";
            this.TxtNH.Negative = false;
            this.TxtNH.Size = new System.Drawing.Size(49, 21);
            this.TxtNH.TabIndex = 3;
            this.TxtNH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtNH.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // TxtNH2
            // 
            this.TxtNH2.DecimalNumber = ((byte)(3));
            this.TxtNH2.Discriminant = ',';
            this.TxtNH2.Dot = false;
            this.TxtNH2.Exponent = false;
            this.TxtNH2.Location = new System.Drawing.Point(546, 63);
            this.TxtNH2.MaxCheck = true;
            this.TxtNH2.MaxValue = 1000D;
            this.TxtNH2.MinCheck = true;
            this.TxtNH2.MinValue = 0D;
            this.TxtNH2.Name = "TxtNH2";
            this.TxtNH2.Negative = false;
            this.TxtNH2.Size = new System.Drawing.Size(49, 21);
            this.TxtNH2.TabIndex = 2;
            this.TxtNH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtNH2.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // TxtOH
            // 
            this.TxtOH.DecimalNumber = ((byte)(3));
            this.TxtOH.Discriminant = ',';
            this.TxtOH.Dot = false;
            this.TxtOH.Exponent = false;
            this.TxtOH.Location = new System.Drawing.Point(546, 32);
            this.TxtOH.MaxCheck = true;
            this.TxtOH.MaxValue = 1000D;
            this.TxtOH.MinCheck = true;
            this.TxtOH.MinValue = 0D;
            this.TxtOH.Name = "TxtOH";
            this.TxtOH.Negative = false;
            this.TxtOH.Size = new System.Drawing.Size(49, 21);
            this.TxtOH.TabIndex = 1;
            this.TxtOH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtOH.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.OptionNone);
            this.panel2.Controls.Add(this.OptionNitramine);
            this.panel2.Controls.Add(this.OptionNitroaliph);
            this.panel2.Controls.Add(this.OptionNitroarom);
            this.panel2.Location = new System.Drawing.Point(12, 210);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 124);
            this.panel2.TabIndex = 1;
            // 
            // OptionNone
            // 
            this.OptionNone.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.OptionNone.Image = global::EMDB.Properties.Resources._114;
            this.OptionNone.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.OptionNone.Location = new System.Drawing.Point(3, 96);
            this.OptionNone.Name = "OptionNone";
            this.OptionNone.Size = new System.Drawing.Size(103, 25);
            this.OptionNone.TabIndex = 1;
            this.OptionNone.TabStop = true;
            this.OptionNone.UseVisualStyleBackColor = true;
            this.OptionNone.Click += new System.EventHandler(this.Option_Click);
            // 
            // OptionNitramine
            // 
            this.OptionNitramine.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.OptionNitramine.Image = global::EMDB.Properties.Resources._113;
            this.OptionNitramine.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.OptionNitramine.Location = new System.Drawing.Point(3, 65);
            this.OptionNitramine.Name = "OptionNitramine";
            this.OptionNitramine.Size = new System.Drawing.Size(153, 25);
            this.OptionNitramine.TabIndex = 1;
            this.OptionNitramine.TabStop = true;
            this.OptionNitramine.UseVisualStyleBackColor = true;
            this.OptionNitramine.Click += new System.EventHandler(this.Option_Click);
            // 
            // OptionNitroaliph
            // 
            this.OptionNitroaliph.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.OptionNitroaliph.Image = global::EMDB.Properties.Resources._112;
            this.OptionNitroaliph.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.OptionNitroaliph.Location = new System.Drawing.Point(3, 34);
            this.OptionNitroaliph.Name = "OptionNitroaliph";
            this.OptionNitroaliph.Size = new System.Drawing.Size(188, 25);
            this.OptionNitroaliph.TabIndex = 1;
            this.OptionNitroaliph.TabStop = true;
            this.OptionNitroaliph.UseVisualStyleBackColor = true;
            this.OptionNitroaliph.Click += new System.EventHandler(this.Option_Click);
            // 
            // OptionNitroarom
            // 
            this.OptionNitroarom.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.OptionNitroarom.Image = global::EMDB.Properties.Resources._111;
            this.OptionNitroarom.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.OptionNitroarom.Location = new System.Drawing.Point(3, 3);
            this.OptionNitroarom.Name = "OptionNitroarom";
            this.OptionNitroarom.Size = new System.Drawing.Size(188, 25);
            this.OptionNitroarom.TabIndex = 1;
            this.OptionNitroarom.TabStop = true;
            this.OptionNitroarom.UseVisualStyleBackColor = true;
            this.OptionNitroarom.Click += new System.EventHandler(this.Option_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox7);
            this.panel3.Controls.Add(this.pictureBox8);
            this.panel3.Controls.Add(this.pictureBox9);
            this.panel3.Controls.Add(this.TxtnNO2);
            this.panel3.Controls.Add(this.TxtnbulkyR);
            this.panel3.Controls.Add(this.TxtnsmallR);
            this.panel3.Location = new System.Drawing.Point(338, 210);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(367, 124);
            this.panel3.TabIndex = 2;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::EMDB.Properties.Resources._117;
            this.pictureBox7.Location = new System.Drawing.Point(3, 65);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(253, 18);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 9;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::EMDB.Properties.Resources._116;
            this.pictureBox8.Location = new System.Drawing.Point(3, 34);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(303, 18);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 10;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::EMDB.Properties.Resources._115;
            this.pictureBox9.Location = new System.Drawing.Point(3, 3);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(265, 18);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox9.TabIndex = 11;
            this.pictureBox9.TabStop = false;
            // 
            // TxtnNO2
            // 
            this.TxtnNO2.DecimalNumber = ((byte)(3));
            this.TxtnNO2.Discriminant = ',';
            this.TxtnNO2.Dot = false;
            this.TxtnNO2.Exponent = false;
            this.TxtnNO2.Location = new System.Drawing.Point(312, 64);
            this.TxtnNO2.MaxCheck = true;
            this.TxtnNO2.MaxValue = 1000D;
            this.TxtnNO2.MinCheck = true;
            this.TxtnNO2.MinValue = 0D;
            this.TxtnNO2.Name = "TxtnNO2";
            this.TxtnNO2.Negative = false;
            this.TxtnNO2.Size = new System.Drawing.Size(49, 20);
            this.TxtnNO2.TabIndex = 8;
            this.TxtnNO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtnNO2.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // TxtnbulkyR
            // 
            this.TxtnbulkyR.DecimalNumber = ((byte)(3));
            this.TxtnbulkyR.Discriminant = ',';
            this.TxtnbulkyR.Dot = false;
            this.TxtnbulkyR.Exponent = false;
            this.TxtnbulkyR.Location = new System.Drawing.Point(312, 33);
            this.TxtnbulkyR.MaxCheck = true;
            this.TxtnbulkyR.MaxValue = 1000D;
            this.TxtnbulkyR.MinCheck = true;
            this.TxtnbulkyR.MinValue = 0D;
            this.TxtnbulkyR.Name = "TxtnbulkyR";
            this.TxtnbulkyR.Negative = false;
            this.TxtnbulkyR.Size = new System.Drawing.Size(49, 20);
            this.TxtnbulkyR.TabIndex = 7;
            this.TxtnbulkyR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtnbulkyR.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // TxtnsmallR
            // 
            this.TxtnsmallR.DecimalNumber = ((byte)(3));
            this.TxtnsmallR.Discriminant = ',';
            this.TxtnsmallR.Dot = false;
            this.TxtnsmallR.Exponent = false;
            this.TxtnsmallR.Location = new System.Drawing.Point(312, 2);
            this.TxtnsmallR.MaxCheck = true;
            this.TxtnsmallR.MaxValue = 1000D;
            this.TxtnsmallR.MinCheck = true;
            this.TxtnsmallR.MinValue = 0D;
            this.TxtnsmallR.Name = "TxtnsmallR";
            this.TxtnsmallR.Negative = false;
            this.TxtnsmallR.Size = new System.Drawing.Size(49, 20);
            this.TxtnsmallR.TabIndex = 6;
            this.TxtnsmallR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtnsmallR.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ChkAcyclNitramine);
            this.panel4.Controls.Add(this.ChkCyclNitramine);
            this.panel4.Controls.Add(this.OpAcycl);
            this.panel4.Controls.Add(this.OpCycl);
            this.panel4.Location = new System.Drawing.Point(12, 340);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(618, 74);
            this.panel4.TabIndex = 3;
            // 
            // ChkAcyclNitramine
            // 
            this.ChkAcyclNitramine.Image = global::EMDB.Properties.Resources._120;
            this.ChkAcyclNitramine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChkAcyclNitramine.Location = new System.Drawing.Point(122, 37);
            this.ChkAcyclNitramine.Name = "ChkAcyclNitramine";
            this.ChkAcyclNitramine.Size = new System.Drawing.Size(492, 28);
            this.ChkAcyclNitramine.TabIndex = 6;
            this.ChkAcyclNitramine.UseVisualStyleBackColor = true;
            this.ChkAcyclNitramine.Click += new System.EventHandler(this.Option_Click);
            // 
            // ChkCyclNitramine
            // 
            this.ChkCyclNitramine.Image = global::EMDB.Properties.Resources._120;
            this.ChkCyclNitramine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChkCyclNitramine.Location = new System.Drawing.Point(122, 3);
            this.ChkCyclNitramine.Name = "ChkCyclNitramine";
            this.ChkCyclNitramine.Size = new System.Drawing.Size(492, 28);
            this.ChkCyclNitramine.TabIndex = 5;
            this.ChkCyclNitramine.UseVisualStyleBackColor = true;
            this.ChkCyclNitramine.Click += new System.EventHandler(this.Option_Click);
            // 
            // OpAcycl
            // 
            this.OpAcycl.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.OpAcycl.Image = global::EMDB.Properties.Resources._119;
            this.OpAcycl.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.OpAcycl.Location = new System.Drawing.Point(3, 38);
            this.OpAcycl.Name = "OpAcycl";
            this.OpAcycl.Size = new System.Drawing.Size(113, 25);
            this.OpAcycl.TabIndex = 3;
            this.OpAcycl.TabStop = true;
            this.OpAcycl.UseVisualStyleBackColor = true;
            this.OpAcycl.Click += new System.EventHandler(this.Option_Click);
            // 
            // OpCycl
            // 
            this.OpCycl.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.OpCycl.Image = global::EMDB.Properties.Resources._118;
            this.OpCycl.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.OpCycl.Location = new System.Drawing.Point(3, 4);
            this.OpCycl.Name = "OpCycl";
            this.OpCycl.Size = new System.Drawing.Size(103, 25);
            this.OpCycl.TabIndex = 2;
            this.OpCycl.TabStop = true;
            this.OpCycl.UseVisualStyleBackColor = true;
            this.OpCycl.Click += new System.EventHandler(this.Option_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.pictureBox10);
            this.panel5.Location = new System.Drawing.Point(12, 420);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(291, 63);
            this.panel5.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(3, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::EMDB.Properties.Resources._121;
            this.pictureBox10.Location = new System.Drawing.Point(3, 3);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(247, 18);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox10.TabIndex = 1;
            this.pictureBox10.TabStop = false;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(561, 423);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 23);
            this.ButtonClose.TabIndex = 14;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // ButtonNext
            // 
            this.ButtonNext.Location = new System.Drawing.Point(480, 423);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(75, 23);
            this.ButtonNext.TabIndex = 13;
            this.ButtonNext.Text = "Next";
            this.ButtonNext.UseVisualStyleBackColor = true;
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // ButtonBack
            // 
            this.ButtonBack.Location = new System.Drawing.Point(399, 423);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(75, 23);
            this.ButtonBack.TabIndex = 12;
            this.ButtonBack.Text = "Back";
            this.ButtonBack.UseVisualStyleBackColor = true;
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // FormEnthalpyOfSublimation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(719, 492);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonNext);
            this.Controls.Add(this.ButtonBack);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnthalpyOfSublimation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enthalpy of Sublimation";
            this.panel1.ResumeLayout(false);
            this.grouper5.ResumeLayout(false);
            this.grouper5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
