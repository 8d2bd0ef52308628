namespace Hydro_Control_VI.Forms.Recipes
{
    partial class FrmViewRecipe2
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
            this.GBViewRecipeTitle = new System.Windows.Forms.GroupBox();
            this.LblViewRecipe = new System.Windows.Forms.Label();
            this.GBMixControl = new System.Windows.Forms.GroupBox();
            this.LblPrewetTargetUnit = new System.Windows.Forms.Label();
            this.TBPrewetTarget = new System.Windows.Forms.TextBox();
            this.LblPrewetTarget = new System.Windows.Forms.Label();
            this.CBPrewetMode = new System.Windows.Forms.ComboBox();
            this.LblPrewetMode = new System.Windows.Forms.Label();
            this.CBControlMethod = new System.Windows.Forms.ComboBox();
            this.LblControlMethod = new System.Windows.Forms.Label();
            this.LblMoistureTargetUnit = new System.Windows.Forms.Label();
            this.TBMoistureTarget = new System.Windows.Forms.TextBox();
            this.LblMoistureTarget = new System.Windows.Forms.Label();
            this.LblMinusToleranceUnit = new System.Windows.Forms.Label();
            this.TBMinusTolerance = new System.Windows.Forms.TextBox();
            this.LblMinusTolerance = new System.Windows.Forms.Label();
            this.LblPlusToleranceUnit = new System.Windows.Forms.Label();
            this.TBPlusTolerance = new System.Windows.Forms.TextBox();
            this.LblPlusTolerance = new System.Windows.Forms.Label();
            this.LblInitialEnable = new System.Windows.Forms.Label();
            this.GBAutoTrack = new System.Windows.Forms.GroupBox();
            this.LblPrewetMixDeviationUnit = new System.Windows.Forms.Label();
            this.LblPrewetMixTimeUnit = new System.Windows.Forms.Label();
            this.TBPrewetMixTime = new System.Windows.Forms.TextBox();
            this.LblPrewetMixTime = new System.Windows.Forms.Label();
            this.TBPrewetMixDeviation = new System.Windows.Forms.TextBox();
            this.LblPrewetMixDeviation = new System.Windows.Forms.Label();
            this.LblInitialMixDeviationUnit = new System.Windows.Forms.Label();
            this.LblWetMixTime = new System.Windows.Forms.Label();
            this.TBWetMixTime = new System.Windows.Forms.TextBox();
            this.CHBWetEnable = new CustomControls.DalvevioCheckBox();
            this.LblWetMixTimeUnit = new System.Windows.Forms.Label();
            this.LblWetEnable = new System.Windows.Forms.Label();
            this.LblWetMixDeviation = new System.Windows.Forms.Label();
            this.LblInitialMixTimeUnit = new System.Windows.Forms.Label();
            this.TBWetMixDeviation = new System.Windows.Forms.TextBox();
            this.CHBDryMixEnable = new CustomControls.DalvevioCheckBox();
            this.CHBLocalAutotrackControl = new CustomControls.DalvevioCheckBox();
            this.LblLocalAutoTrackControl = new System.Windows.Forms.Label();
            this.LblWetMixDeviationUnit = new System.Windows.Forms.Label();
            this.LblInitialMixTime = new System.Windows.Forms.Label();
            this.TBInitialMixTime = new System.Windows.Forms.TextBox();
            this.LblDryEnable = new System.Windows.Forms.Label();
            this.LblInitialMixDeviation = new System.Windows.Forms.Label();
            this.CHBPrewetEnable = new CustomControls.DalvevioCheckBox();
            this.TBInitialMixDeviation = new System.Windows.Forms.TextBox();
            this.LblPrewetEnable = new System.Windows.Forms.Label();
            this.CHBInitialEnable = new CustomControls.DalvevioCheckBox();
            this.LblDryMixDeviationUnit = new System.Windows.Forms.Label();
            this.LblDryMixTimeUnit = new System.Windows.Forms.Label();
            this.TBDryMixTime = new System.Windows.Forms.TextBox();
            this.LblDryMixTime = new System.Windows.Forms.Label();
            this.TBDryMixDeviation = new System.Windows.Forms.TextBox();
            this.LblDryMixDeviation = new System.Windows.Forms.Label();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnRecipeOverview = new CustomControls.DalvevioButton();
            this.BtnSaveRecipe = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.LblUnscaledMode = new System.Windows.Forms.Label();
            this.LblUnscaledModeDAT = new System.Windows.Forms.Label();
            this.GBViewRecipeTitle.SuspendLayout();
            this.GBMixControl.SuspendLayout();
            this.GBAutoTrack.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBViewRecipeTitle
            // 
            this.GBViewRecipeTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBViewRecipeTitle.Controls.Add(this.LblViewRecipe);
            this.GBViewRecipeTitle.Location = new System.Drawing.Point(12, 12);
            this.GBViewRecipeTitle.Name = "GBViewRecipeTitle";
            this.GBViewRecipeTitle.Size = new System.Drawing.Size(776, 65);
            this.GBViewRecipeTitle.TabIndex = 213;
            this.GBViewRecipeTitle.TabStop = false;
            // 
            // LblViewRecipe
            // 
            this.LblViewRecipe.AutoSize = true;
            this.LblViewRecipe.BackColor = System.Drawing.Color.Transparent;
            this.LblViewRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblViewRecipe.Location = new System.Drawing.Point(193, 16);
            this.LblViewRecipe.Name = "LblViewRecipe";
            this.LblViewRecipe.Size = new System.Drawing.Size(379, 37);
            this.LblViewRecipe.TabIndex = 0;
            this.LblViewRecipe.Text = "Edit Recipe  - Page 2 of 3";
            // 
            // GBMixControl
            // 
            this.GBMixControl.BackColor = System.Drawing.Color.Transparent;
            this.GBMixControl.Controls.Add(this.LblUnscaledModeDAT);
            this.GBMixControl.Controls.Add(this.LblUnscaledMode);
            this.GBMixControl.Controls.Add(this.LblPrewetTargetUnit);
            this.GBMixControl.Controls.Add(this.TBPrewetTarget);
            this.GBMixControl.Controls.Add(this.LblPrewetTarget);
            this.GBMixControl.Controls.Add(this.CBPrewetMode);
            this.GBMixControl.Controls.Add(this.LblPrewetMode);
            this.GBMixControl.Controls.Add(this.CBControlMethod);
            this.GBMixControl.Controls.Add(this.LblControlMethod);
            this.GBMixControl.Controls.Add(this.LblMoistureTargetUnit);
            this.GBMixControl.Controls.Add(this.TBMoistureTarget);
            this.GBMixControl.Controls.Add(this.LblMoistureTarget);
            this.GBMixControl.Controls.Add(this.LblMinusToleranceUnit);
            this.GBMixControl.Controls.Add(this.TBMinusTolerance);
            this.GBMixControl.Controls.Add(this.LblMinusTolerance);
            this.GBMixControl.Controls.Add(this.LblPlusToleranceUnit);
            this.GBMixControl.Controls.Add(this.TBPlusTolerance);
            this.GBMixControl.Controls.Add(this.LblPlusTolerance);
            this.GBMixControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBMixControl.Location = new System.Drawing.Point(12, 80);
            this.GBMixControl.Name = "GBMixControl";
            this.GBMixControl.Size = new System.Drawing.Size(776, 166);
            this.GBMixControl.TabIndex = 214;
            this.GBMixControl.TabStop = false;
            this.GBMixControl.Text = "Moisture Control";
            // 
            // LblPrewetTargetUnit
            // 
            this.LblPrewetTargetUnit.AutoSize = true;
            this.LblPrewetTargetUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetTargetUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetTargetUnit.Location = new System.Drawing.Point(424, 61);
            this.LblPrewetTargetUnit.Name = "LblPrewetTargetUnit";
            this.LblPrewetTargetUnit.Size = new System.Drawing.Size(25, 24);
            this.LblPrewetTargetUnit.TabIndex = 243;
            this.LblPrewetTargetUnit.Text = "%";
            // 
            // TBPrewetTarget
            // 
            this.TBPrewetTarget.BackColor = System.Drawing.Color.White;
            this.TBPrewetTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetTarget.Location = new System.Drawing.Point(342, 62);
            this.TBPrewetTarget.Name = "TBPrewetTarget";
            this.TBPrewetTarget.ReadOnly = true;
            this.TBPrewetTarget.Size = new System.Drawing.Size(58, 29);
            this.TBPrewetTarget.TabIndex = 242;
            this.TBPrewetTarget.Click += new System.EventHandler(this.TBPrewetTarget_Click);
            // 
            // LblPrewetTarget
            // 
            this.LblPrewetTarget.AutoSize = true;
            this.LblPrewetTarget.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetTarget.Location = new System.Drawing.Point(6, 65);
            this.LblPrewetTarget.Name = "LblPrewetTarget";
            this.LblPrewetTarget.Size = new System.Drawing.Size(215, 24);
            this.LblPrewetTarget.TabIndex = 241;
            this.LblPrewetTarget.Text = "Pre-wet Moisture Target:";
            // 
            // CBPrewetMode
            // 
            this.CBPrewetMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBPrewetMode.FormattingEnabled = true;
            this.CBPrewetMode.Items.AddRange(new object[] {
            "Preset",
            "Auto"});
            this.CBPrewetMode.Location = new System.Drawing.Point(342, 24);
            this.CBPrewetMode.Name = "CBPrewetMode";
            this.CBPrewetMode.Size = new System.Drawing.Size(140, 32);
            this.CBPrewetMode.TabIndex = 240;
            this.CBPrewetMode.SelectedIndexChanged += new System.EventHandler(this.CBPrewetMode_SelectedIndexChanged);
            this.CBPrewetMode.Click += new System.EventHandler(this.CBPrewetMode_Click);
            // 
            // LblPrewetMode
            // 
            this.LblPrewetMode.AutoSize = true;
            this.LblPrewetMode.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMode.Location = new System.Drawing.Point(6, 27);
            this.LblPrewetMode.Name = "LblPrewetMode";
            this.LblPrewetMode.Size = new System.Drawing.Size(267, 24);
            this.LblPrewetMode.TabIndex = 239;
            this.LblPrewetMode.Text = "Pre-wet Water Control Method:";
            // 
            // CBControlMethod
            // 
            this.CBControlMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBControlMethod.FormattingEnabled = true;
            this.CBControlMethod.Items.AddRange(new object[] {
            "Preset",
            "Auto",
            "Calculation"});
            this.CBControlMethod.Location = new System.Drawing.Point(342, 97);
            this.CBControlMethod.Name = "CBControlMethod";
            this.CBControlMethod.Size = new System.Drawing.Size(140, 32);
            this.CBControlMethod.TabIndex = 238;
            this.CBControlMethod.Click += new System.EventHandler(this.CBControlMethod_Click);
            // 
            // LblControlMethod
            // 
            this.LblControlMethod.AutoSize = true;
            this.LblControlMethod.BackColor = System.Drawing.Color.Transparent;
            this.LblControlMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblControlMethod.Location = new System.Drawing.Point(6, 100);
            this.LblControlMethod.Name = "LblControlMethod";
            this.LblControlMethod.Size = new System.Drawing.Size(244, 24);
            this.LblControlMethod.TabIndex = 237;
            this.LblControlMethod.Text = "Main Water Control Method:";
            // 
            // LblMoistureTargetUnit
            // 
            this.LblMoistureTargetUnit.AutoSize = true;
            this.LblMoistureTargetUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblMoistureTargetUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoistureTargetUnit.Location = new System.Drawing.Point(424, 137);
            this.LblMoistureTargetUnit.Name = "LblMoistureTargetUnit";
            this.LblMoistureTargetUnit.Size = new System.Drawing.Size(25, 24);
            this.LblMoistureTargetUnit.TabIndex = 215;
            this.LblMoistureTargetUnit.Text = "%";
            // 
            // TBMoistureTarget
            // 
            this.TBMoistureTarget.BackColor = System.Drawing.Color.White;
            this.TBMoistureTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMoistureTarget.Location = new System.Drawing.Point(342, 134);
            this.TBMoistureTarget.Name = "TBMoistureTarget";
            this.TBMoistureTarget.ReadOnly = true;
            this.TBMoistureTarget.Size = new System.Drawing.Size(58, 29);
            this.TBMoistureTarget.TabIndex = 214;
            this.TBMoistureTarget.Click += new System.EventHandler(this.TBMoistureTarget_Click);
            // 
            // LblMoistureTarget
            // 
            this.LblMoistureTarget.AutoSize = true;
            this.LblMoistureTarget.BackColor = System.Drawing.Color.Transparent;
            this.LblMoistureTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoistureTarget.Location = new System.Drawing.Point(6, 137);
            this.LblMoistureTarget.Name = "LblMoistureTarget";
            this.LblMoistureTarget.Size = new System.Drawing.Size(192, 24);
            this.LblMoistureTarget.TabIndex = 213;
            this.LblMoistureTarget.Text = "Final Moisture Target:";
            // 
            // LblMinusToleranceUnit
            // 
            this.LblMinusToleranceUnit.AutoSize = true;
            this.LblMinusToleranceUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblMinusToleranceUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMinusToleranceUnit.Location = new System.Drawing.Point(742, 65);
            this.LblMinusToleranceUnit.Name = "LblMinusToleranceUnit";
            this.LblMinusToleranceUnit.Size = new System.Drawing.Size(25, 24);
            this.LblMinusToleranceUnit.TabIndex = 195;
            this.LblMinusToleranceUnit.Text = "%";
            // 
            // TBMinusTolerance
            // 
            this.TBMinusTolerance.BackColor = System.Drawing.Color.White;
            this.TBMinusTolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMinusTolerance.Location = new System.Drawing.Point(677, 63);
            this.TBMinusTolerance.Name = "TBMinusTolerance";
            this.TBMinusTolerance.ReadOnly = true;
            this.TBMinusTolerance.Size = new System.Drawing.Size(58, 29);
            this.TBMinusTolerance.TabIndex = 194;
            this.TBMinusTolerance.Click += new System.EventHandler(this.TBMinusTolerance_Click);
            // 
            // LblMinusTolerance
            // 
            this.LblMinusTolerance.AutoSize = true;
            this.LblMinusTolerance.BackColor = System.Drawing.Color.Transparent;
            this.LblMinusTolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMinusTolerance.Location = new System.Drawing.Point(493, 65);
            this.LblMinusTolerance.Name = "LblMinusTolerance";
            this.LblMinusTolerance.Size = new System.Drawing.Size(157, 24);
            this.LblMinusTolerance.TabIndex = 193;
            this.LblMinusTolerance.Text = "Minus Tolerance:";
            // 
            // LblPlusToleranceUnit
            // 
            this.LblPlusToleranceUnit.AutoSize = true;
            this.LblPlusToleranceUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPlusToleranceUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPlusToleranceUnit.Location = new System.Drawing.Point(741, 32);
            this.LblPlusToleranceUnit.Name = "LblPlusToleranceUnit";
            this.LblPlusToleranceUnit.Size = new System.Drawing.Size(25, 24);
            this.LblPlusToleranceUnit.TabIndex = 192;
            this.LblPlusToleranceUnit.Text = "%";
            // 
            // TBPlusTolerance
            // 
            this.TBPlusTolerance.BackColor = System.Drawing.Color.White;
            this.TBPlusTolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPlusTolerance.Location = new System.Drawing.Point(677, 29);
            this.TBPlusTolerance.Name = "TBPlusTolerance";
            this.TBPlusTolerance.ReadOnly = true;
            this.TBPlusTolerance.Size = new System.Drawing.Size(58, 29);
            this.TBPlusTolerance.TabIndex = 190;
            this.TBPlusTolerance.Click += new System.EventHandler(this.TBPlusTolerance_Click);
            // 
            // LblPlusTolerance
            // 
            this.LblPlusTolerance.AutoSize = true;
            this.LblPlusTolerance.BackColor = System.Drawing.Color.Transparent;
            this.LblPlusTolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPlusTolerance.Location = new System.Drawing.Point(493, 32);
            this.LblPlusTolerance.Name = "LblPlusTolerance";
            this.LblPlusTolerance.Size = new System.Drawing.Size(142, 24);
            this.LblPlusTolerance.TabIndex = 189;
            this.LblPlusTolerance.Text = "Plus Tolerance:";
            // 
            // LblInitialEnable
            // 
            this.LblInitialEnable.AutoSize = true;
            this.LblInitialEnable.BackColor = System.Drawing.Color.Transparent;
            this.LblInitialEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInitialEnable.Location = new System.Drawing.Point(6, 25);
            this.LblInitialEnable.Name = "LblInitialEnable";
            this.LblInitialEnable.Size = new System.Drawing.Size(156, 24);
            this.LblInitialEnable.TabIndex = 216;
            this.LblInitialEnable.Text = "Initial Mix Enable:";
            // 
            // GBAutoTrack
            // 
            this.GBAutoTrack.BackColor = System.Drawing.Color.Transparent;
            this.GBAutoTrack.Controls.Add(this.LblPrewetMixDeviationUnit);
            this.GBAutoTrack.Controls.Add(this.LblPrewetMixTimeUnit);
            this.GBAutoTrack.Controls.Add(this.TBPrewetMixTime);
            this.GBAutoTrack.Controls.Add(this.LblPrewetMixTime);
            this.GBAutoTrack.Controls.Add(this.TBPrewetMixDeviation);
            this.GBAutoTrack.Controls.Add(this.LblPrewetMixDeviation);
            this.GBAutoTrack.Controls.Add(this.LblInitialMixDeviationUnit);
            this.GBAutoTrack.Controls.Add(this.LblWetMixTime);
            this.GBAutoTrack.Controls.Add(this.TBWetMixTime);
            this.GBAutoTrack.Controls.Add(this.CHBWetEnable);
            this.GBAutoTrack.Controls.Add(this.LblWetMixTimeUnit);
            this.GBAutoTrack.Controls.Add(this.LblWetEnable);
            this.GBAutoTrack.Controls.Add(this.LblWetMixDeviation);
            this.GBAutoTrack.Controls.Add(this.LblInitialMixTimeUnit);
            this.GBAutoTrack.Controls.Add(this.TBWetMixDeviation);
            this.GBAutoTrack.Controls.Add(this.CHBDryMixEnable);
            this.GBAutoTrack.Controls.Add(this.CHBLocalAutotrackControl);
            this.GBAutoTrack.Controls.Add(this.LblLocalAutoTrackControl);
            this.GBAutoTrack.Controls.Add(this.LblWetMixDeviationUnit);
            this.GBAutoTrack.Controls.Add(this.LblInitialMixTime);
            this.GBAutoTrack.Controls.Add(this.TBInitialMixTime);
            this.GBAutoTrack.Controls.Add(this.LblDryEnable);
            this.GBAutoTrack.Controls.Add(this.LblInitialMixDeviation);
            this.GBAutoTrack.Controls.Add(this.CHBPrewetEnable);
            this.GBAutoTrack.Controls.Add(this.TBInitialMixDeviation);
            this.GBAutoTrack.Controls.Add(this.LblPrewetEnable);
            this.GBAutoTrack.Controls.Add(this.CHBInitialEnable);
            this.GBAutoTrack.Controls.Add(this.LblInitialEnable);
            this.GBAutoTrack.Controls.Add(this.LblDryMixDeviationUnit);
            this.GBAutoTrack.Controls.Add(this.LblDryMixTimeUnit);
            this.GBAutoTrack.Controls.Add(this.TBDryMixTime);
            this.GBAutoTrack.Controls.Add(this.LblDryMixTime);
            this.GBAutoTrack.Controls.Add(this.TBDryMixDeviation);
            this.GBAutoTrack.Controls.Add(this.LblDryMixDeviation);
            this.GBAutoTrack.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAutoTrack.Location = new System.Drawing.Point(12, 249);
            this.GBAutoTrack.Name = "GBAutoTrack";
            this.GBAutoTrack.Size = new System.Drawing.Size(776, 257);
            this.GBAutoTrack.TabIndex = 220;
            this.GBAutoTrack.TabStop = false;
            this.GBAutoTrack.Text = "Auto-Track Settings";
            // 
            // LblPrewetMixDeviationUnit
            // 
            this.LblPrewetMixDeviationUnit.AutoSize = true;
            this.LblPrewetMixDeviationUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMixDeviationUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMixDeviationUnit.Location = new System.Drawing.Point(350, 224);
            this.LblPrewetMixDeviationUnit.Name = "LblPrewetMixDeviationUnit";
            this.LblPrewetMixDeviationUnit.Size = new System.Drawing.Size(25, 24);
            this.LblPrewetMixDeviationUnit.TabIndex = 256;
            this.LblPrewetMixDeviationUnit.Text = "%";
            // 
            // LblPrewetMixTimeUnit
            // 
            this.LblPrewetMixTimeUnit.AutoSize = true;
            this.LblPrewetMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMixTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMixTimeUnit.Location = new System.Drawing.Point(350, 193);
            this.LblPrewetMixTimeUnit.Name = "LblPrewetMixTimeUnit";
            this.LblPrewetMixTimeUnit.Size = new System.Drawing.Size(19, 24);
            this.LblPrewetMixTimeUnit.TabIndex = 255;
            this.LblPrewetMixTimeUnit.Text = "s";
            // 
            // TBPrewetMixTime
            // 
            this.TBPrewetMixTime.BackColor = System.Drawing.Color.White;
            this.TBPrewetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetMixTime.Location = new System.Drawing.Point(286, 190);
            this.TBPrewetMixTime.Name = "TBPrewetMixTime";
            this.TBPrewetMixTime.ReadOnly = true;
            this.TBPrewetMixTime.Size = new System.Drawing.Size(61, 29);
            this.TBPrewetMixTime.TabIndex = 252;
            this.TBPrewetMixTime.Click += new System.EventHandler(this.TBPrewetMixTime_Click);
            // 
            // LblPrewetMixTime
            // 
            this.LblPrewetMixTime.AutoSize = true;
            this.LblPrewetMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMixTime.Location = new System.Drawing.Point(6, 193);
            this.LblPrewetMixTime.Name = "LblPrewetMixTime";
            this.LblPrewetMixTime.Size = new System.Drawing.Size(162, 24);
            this.LblPrewetMixTime.TabIndex = 251;
            this.LblPrewetMixTime.Text = "Pre-wet Mix Time:";
            // 
            // TBPrewetMixDeviation
            // 
            this.TBPrewetMixDeviation.BackColor = System.Drawing.Color.White;
            this.TBPrewetMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetMixDeviation.Location = new System.Drawing.Point(286, 222);
            this.TBPrewetMixDeviation.Name = "TBPrewetMixDeviation";
            this.TBPrewetMixDeviation.ReadOnly = true;
            this.TBPrewetMixDeviation.Size = new System.Drawing.Size(61, 29);
            this.TBPrewetMixDeviation.TabIndex = 254;
            this.TBPrewetMixDeviation.Click += new System.EventHandler(this.TBPrewetMixDeviation_Click);
            // 
            // LblPrewetMixDeviation
            // 
            this.LblPrewetMixDeviation.AutoSize = true;
            this.LblPrewetMixDeviation.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMixDeviation.Location = new System.Drawing.Point(6, 225);
            this.LblPrewetMixDeviation.Name = "LblPrewetMixDeviation";
            this.LblPrewetMixDeviation.Size = new System.Drawing.Size(196, 24);
            this.LblPrewetMixDeviation.TabIndex = 253;
            this.LblPrewetMixDeviation.Text = "Pre-wet Mix Deviation:";
            // 
            // LblInitialMixDeviationUnit
            // 
            this.LblInitialMixDeviationUnit.AutoSize = true;
            this.LblInitialMixDeviationUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblInitialMixDeviationUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInitialMixDeviationUnit.Location = new System.Drawing.Point(350, 161);
            this.LblInitialMixDeviationUnit.Name = "LblInitialMixDeviationUnit";
            this.LblInitialMixDeviationUnit.Size = new System.Drawing.Size(25, 24);
            this.LblInitialMixDeviationUnit.TabIndex = 250;
            this.LblInitialMixDeviationUnit.Text = "%";
            // 
            // LblWetMixTime
            // 
            this.LblWetMixTime.AutoSize = true;
            this.LblWetMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblWetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWetMixTime.Location = new System.Drawing.Point(398, 193);
            this.LblWetMixTime.Name = "LblWetMixTime";
            this.LblWetMixTime.Size = new System.Drawing.Size(131, 24);
            this.LblWetMixTime.TabIndex = 193;
            this.LblWetMixTime.Text = "Wet Mix Time:";
            // 
            // TBWetMixTime
            // 
            this.TBWetMixTime.BackColor = System.Drawing.Color.White;
            this.TBWetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBWetMixTime.Location = new System.Drawing.Point(677, 190);
            this.TBWetMixTime.Name = "TBWetMixTime";
            this.TBWetMixTime.ReadOnly = true;
            this.TBWetMixTime.Size = new System.Drawing.Size(61, 29);
            this.TBWetMixTime.TabIndex = 194;
            this.TBWetMixTime.Click += new System.EventHandler(this.TBWetMixTime_Click);
            // 
            // CHBWetEnable
            // 
            this.CHBWetEnable.BackColor = System.Drawing.Color.White;
            this.CHBWetEnable.Checked = false;
            this.CHBWetEnable.Location = new System.Drawing.Point(705, 58);
            this.CHBWetEnable.Name = "CHBWetEnable";
            this.CHBWetEnable.SideLength = 30;
            this.CHBWetEnable.Size = new System.Drawing.Size(30, 30);
            this.CHBWetEnable.TabIndex = 244;
            this.CHBWetEnable.Click += new System.EventHandler(this.CheckBox_Click);
            // 
            // LblWetMixTimeUnit
            // 
            this.LblWetMixTimeUnit.AutoSize = true;
            this.LblWetMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblWetMixTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWetMixTimeUnit.Location = new System.Drawing.Point(741, 193);
            this.LblWetMixTimeUnit.Name = "LblWetMixTimeUnit";
            this.LblWetMixTimeUnit.Size = new System.Drawing.Size(19, 24);
            this.LblWetMixTimeUnit.TabIndex = 195;
            this.LblWetMixTimeUnit.Text = "s";
            // 
            // LblWetEnable
            // 
            this.LblWetEnable.AutoSize = true;
            this.LblWetEnable.BackColor = System.Drawing.Color.Transparent;
            this.LblWetEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWetEnable.Location = new System.Drawing.Point(398, 58);
            this.LblWetEnable.Name = "LblWetEnable";
            this.LblWetEnable.Size = new System.Drawing.Size(148, 24);
            this.LblWetEnable.TabIndex = 243;
            this.LblWetEnable.Text = "Wet Mix Enable:";
            // 
            // LblWetMixDeviation
            // 
            this.LblWetMixDeviation.AutoSize = true;
            this.LblWetMixDeviation.BackColor = System.Drawing.Color.Transparent;
            this.LblWetMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWetMixDeviation.Location = new System.Drawing.Point(398, 225);
            this.LblWetMixDeviation.Name = "LblWetMixDeviation";
            this.LblWetMixDeviation.Size = new System.Drawing.Size(165, 24);
            this.LblWetMixDeviation.TabIndex = 196;
            this.LblWetMixDeviation.Text = "Wet Mix Deviation:";
            // 
            // LblInitialMixTimeUnit
            // 
            this.LblInitialMixTimeUnit.AutoSize = true;
            this.LblInitialMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblInitialMixTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInitialMixTimeUnit.Location = new System.Drawing.Point(350, 129);
            this.LblInitialMixTimeUnit.Name = "LblInitialMixTimeUnit";
            this.LblInitialMixTimeUnit.Size = new System.Drawing.Size(19, 24);
            this.LblInitialMixTimeUnit.TabIndex = 249;
            this.LblInitialMixTimeUnit.Text = "s";
            // 
            // TBWetMixDeviation
            // 
            this.TBWetMixDeviation.BackColor = System.Drawing.Color.White;
            this.TBWetMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBWetMixDeviation.Location = new System.Drawing.Point(677, 222);
            this.TBWetMixDeviation.Name = "TBWetMixDeviation";
            this.TBWetMixDeviation.ReadOnly = true;
            this.TBWetMixDeviation.Size = new System.Drawing.Size(61, 29);
            this.TBWetMixDeviation.TabIndex = 197;
            this.TBWetMixDeviation.Click += new System.EventHandler(this.TBWetMixDeviation_Click);
            // 
            // CHBDryMixEnable
            // 
            this.CHBDryMixEnable.BackColor = System.Drawing.Color.White;
            this.CHBDryMixEnable.Checked = false;
            this.CHBDryMixEnable.Location = new System.Drawing.Point(705, 25);
            this.CHBDryMixEnable.Name = "CHBDryMixEnable";
            this.CHBDryMixEnable.SideLength = 30;
            this.CHBDryMixEnable.Size = new System.Drawing.Size(30, 30);
            this.CHBDryMixEnable.TabIndex = 242;
            this.CHBDryMixEnable.Click += new System.EventHandler(this.CheckBox_Click);
            // 
            // CHBLocalAutotrackControl
            // 
            this.CHBLocalAutotrackControl.BackColor = System.Drawing.Color.White;
            this.CHBLocalAutotrackControl.Checked = false;
            this.CHBLocalAutotrackControl.Location = new System.Drawing.Point(317, 91);
            this.CHBLocalAutotrackControl.Name = "CHBLocalAutotrackControl";
            this.CHBLocalAutotrackControl.SideLength = 30;
            this.CHBLocalAutotrackControl.Size = new System.Drawing.Size(30, 30);
            this.CHBLocalAutotrackControl.TabIndex = 238;
            this.CHBLocalAutotrackControl.Click += new System.EventHandler(this.CheckBox_Click);
            // 
            // LblLocalAutoTrackControl
            // 
            this.LblLocalAutoTrackControl.AutoSize = true;
            this.LblLocalAutoTrackControl.BackColor = System.Drawing.Color.Transparent;
            this.LblLocalAutoTrackControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLocalAutoTrackControl.Location = new System.Drawing.Point(6, 95);
            this.LblLocalAutoTrackControl.Name = "LblLocalAutoTrackControl";
            this.LblLocalAutoTrackControl.Size = new System.Drawing.Size(222, 24);
            this.LblLocalAutoTrackControl.TabIndex = 209;
            this.LblLocalAutoTrackControl.Text = "Local Auto-Track Control:";
            // 
            // LblWetMixDeviationUnit
            // 
            this.LblWetMixDeviationUnit.AutoSize = true;
            this.LblWetMixDeviationUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblWetMixDeviationUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWetMixDeviationUnit.Location = new System.Drawing.Point(741, 224);
            this.LblWetMixDeviationUnit.Name = "LblWetMixDeviationUnit";
            this.LblWetMixDeviationUnit.Size = new System.Drawing.Size(25, 24);
            this.LblWetMixDeviationUnit.TabIndex = 198;
            this.LblWetMixDeviationUnit.Text = "%";
            // 
            // LblInitialMixTime
            // 
            this.LblInitialMixTime.AutoSize = true;
            this.LblInitialMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblInitialMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInitialMixTime.Location = new System.Drawing.Point(6, 129);
            this.LblInitialMixTime.Name = "LblInitialMixTime";
            this.LblInitialMixTime.Size = new System.Drawing.Size(139, 24);
            this.LblInitialMixTime.TabIndex = 245;
            this.LblInitialMixTime.Text = "Initial Mix Time:";
            // 
            // TBInitialMixTime
            // 
            this.TBInitialMixTime.BackColor = System.Drawing.Color.White;
            this.TBInitialMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBInitialMixTime.Location = new System.Drawing.Point(286, 126);
            this.TBInitialMixTime.Name = "TBInitialMixTime";
            this.TBInitialMixTime.ReadOnly = true;
            this.TBInitialMixTime.Size = new System.Drawing.Size(61, 29);
            this.TBInitialMixTime.TabIndex = 246;
            this.TBInitialMixTime.Click += new System.EventHandler(this.TBInitialMixTime_Click);
            // 
            // LblDryEnable
            // 
            this.LblDryEnable.AutoSize = true;
            this.LblDryEnable.BackColor = System.Drawing.Color.Transparent;
            this.LblDryEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryEnable.Location = new System.Drawing.Point(398, 25);
            this.LblDryEnable.Name = "LblDryEnable";
            this.LblDryEnable.Size = new System.Drawing.Size(143, 24);
            this.LblDryEnable.TabIndex = 241;
            this.LblDryEnable.Text = "Dry Mix Enable:";
            // 
            // LblInitialMixDeviation
            // 
            this.LblInitialMixDeviation.AutoSize = true;
            this.LblInitialMixDeviation.BackColor = System.Drawing.Color.Transparent;
            this.LblInitialMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInitialMixDeviation.Location = new System.Drawing.Point(6, 161);
            this.LblInitialMixDeviation.Name = "LblInitialMixDeviation";
            this.LblInitialMixDeviation.Size = new System.Drawing.Size(173, 24);
            this.LblInitialMixDeviation.TabIndex = 247;
            this.LblInitialMixDeviation.Text = "Initial Mix Deviation:";
            // 
            // CHBPrewetEnable
            // 
            this.CHBPrewetEnable.BackColor = System.Drawing.Color.White;
            this.CHBPrewetEnable.Checked = false;
            this.CHBPrewetEnable.Location = new System.Drawing.Point(317, 58);
            this.CHBPrewetEnable.Name = "CHBPrewetEnable";
            this.CHBPrewetEnable.SideLength = 30;
            this.CHBPrewetEnable.Size = new System.Drawing.Size(30, 30);
            this.CHBPrewetEnable.TabIndex = 240;
            this.CHBPrewetEnable.Click += new System.EventHandler(this.CheckBox_Click);
            // 
            // TBInitialMixDeviation
            // 
            this.TBInitialMixDeviation.BackColor = System.Drawing.Color.White;
            this.TBInitialMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBInitialMixDeviation.Location = new System.Drawing.Point(286, 158);
            this.TBInitialMixDeviation.Name = "TBInitialMixDeviation";
            this.TBInitialMixDeviation.ReadOnly = true;
            this.TBInitialMixDeviation.Size = new System.Drawing.Size(61, 29);
            this.TBInitialMixDeviation.TabIndex = 248;
            this.TBInitialMixDeviation.Click += new System.EventHandler(this.TBInitialMixDeviation_Click);
            // 
            // LblPrewetEnable
            // 
            this.LblPrewetEnable.AutoSize = true;
            this.LblPrewetEnable.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetEnable.Location = new System.Drawing.Point(6, 58);
            this.LblPrewetEnable.Name = "LblPrewetEnable";
            this.LblPrewetEnable.Size = new System.Drawing.Size(173, 24);
            this.LblPrewetEnable.TabIndex = 239;
            this.LblPrewetEnable.Text = "Prewet Mix Enable:";
            // 
            // CHBInitialEnable
            // 
            this.CHBInitialEnable.BackColor = System.Drawing.Color.White;
            this.CHBInitialEnable.Checked = false;
            this.CHBInitialEnable.Location = new System.Drawing.Point(317, 25);
            this.CHBInitialEnable.Name = "CHBInitialEnable";
            this.CHBInitialEnable.SideLength = 30;
            this.CHBInitialEnable.Size = new System.Drawing.Size(30, 30);
            this.CHBInitialEnable.TabIndex = 237;
            this.CHBInitialEnable.Click += new System.EventHandler(this.CheckBox_Click);
            // 
            // LblDryMixDeviationUnit
            // 
            this.LblDryMixDeviationUnit.AutoSize = true;
            this.LblDryMixDeviationUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblDryMixDeviationUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryMixDeviationUnit.Location = new System.Drawing.Point(744, 161);
            this.LblDryMixDeviationUnit.Name = "LblDryMixDeviationUnit";
            this.LblDryMixDeviationUnit.Size = new System.Drawing.Size(25, 24);
            this.LblDryMixDeviationUnit.TabIndex = 192;
            this.LblDryMixDeviationUnit.Text = "%";
            // 
            // LblDryMixTimeUnit
            // 
            this.LblDryMixTimeUnit.AutoSize = true;
            this.LblDryMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblDryMixTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryMixTimeUnit.Location = new System.Drawing.Point(741, 129);
            this.LblDryMixTimeUnit.Name = "LblDryMixTimeUnit";
            this.LblDryMixTimeUnit.Size = new System.Drawing.Size(19, 24);
            this.LblDryMixTimeUnit.TabIndex = 191;
            this.LblDryMixTimeUnit.Text = "s";
            // 
            // TBDryMixTime
            // 
            this.TBDryMixTime.BackColor = System.Drawing.Color.White;
            this.TBDryMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDryMixTime.Location = new System.Drawing.Point(677, 126);
            this.TBDryMixTime.Name = "TBDryMixTime";
            this.TBDryMixTime.ReadOnly = true;
            this.TBDryMixTime.Size = new System.Drawing.Size(61, 29);
            this.TBDryMixTime.TabIndex = 188;
            this.TBDryMixTime.Click += new System.EventHandler(this.TBDryMixTime_Click);
            // 
            // LblDryMixTime
            // 
            this.LblDryMixTime.AutoSize = true;
            this.LblDryMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblDryMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryMixTime.Location = new System.Drawing.Point(398, 129);
            this.LblDryMixTime.Name = "LblDryMixTime";
            this.LblDryMixTime.Size = new System.Drawing.Size(126, 24);
            this.LblDryMixTime.TabIndex = 187;
            this.LblDryMixTime.Text = "Dry Mix Time:";
            // 
            // TBDryMixDeviation
            // 
            this.TBDryMixDeviation.BackColor = System.Drawing.Color.White;
            this.TBDryMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDryMixDeviation.Location = new System.Drawing.Point(677, 158);
            this.TBDryMixDeviation.Name = "TBDryMixDeviation";
            this.TBDryMixDeviation.ReadOnly = true;
            this.TBDryMixDeviation.Size = new System.Drawing.Size(61, 29);
            this.TBDryMixDeviation.TabIndex = 190;
            this.TBDryMixDeviation.Click += new System.EventHandler(this.TBDryMixDeviation_Click);
            // 
            // LblDryMixDeviation
            // 
            this.LblDryMixDeviation.AutoSize = true;
            this.LblDryMixDeviation.BackColor = System.Drawing.Color.Transparent;
            this.LblDryMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryMixDeviation.Location = new System.Drawing.Point(398, 161);
            this.LblDryMixDeviation.Name = "LblDryMixDeviation";
            this.LblDryMixDeviation.Size = new System.Drawing.Size(160, 24);
            this.LblDryMixDeviation.TabIndex = 189;
            this.LblDryMixDeviation.Text = "Dry Mix Deviation:";
            // 
            // BtnNext
            // 
            this.BtnNext.BackColor = System.Drawing.Color.Transparent;
            this.BtnNext.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnNext.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnNext.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnNext.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNext.HoldDownRepeatAction = false;
            this.BtnNext.Location = new System.Drawing.Point(440, 512);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.RepeatActionSpeed = 0;
            this.BtnNext.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnNext.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnNext.Size = new System.Drawing.Size(137, 83);
            this.BtnNext.TabIndex = 212;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnRecipeOverview
            // 
            this.BtnRecipeOverview.BackColor = System.Drawing.Color.Transparent;
            this.BtnRecipeOverview.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnRecipeOverview.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnRecipeOverview.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnRecipeOverview.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnRecipeOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRecipeOverview.HoldDownRepeatAction = false;
            this.BtnRecipeOverview.Location = new System.Drawing.Point(224, 512);
            this.BtnRecipeOverview.Name = "BtnRecipeOverview";
            this.BtnRecipeOverview.RepeatActionSpeed = 0;
            this.BtnRecipeOverview.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnRecipeOverview.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnRecipeOverview.Size = new System.Drawing.Size(137, 83);
            this.BtnRecipeOverview.TabIndex = 211;
            this.BtnRecipeOverview.Click += new System.EventHandler(this.BtnRecipeOverview_Click);
            // 
            // BtnSaveRecipe
            // 
            this.BtnSaveRecipe.BackColor = System.Drawing.Color.Transparent;
            this.BtnSaveRecipe.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnSaveRecipe.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnSaveRecipe.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnSaveRecipe.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnSaveRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSaveRecipe.HoldDownRepeatAction = false;
            this.BtnSaveRecipe.Location = new System.Drawing.Point(12, 512);
            this.BtnSaveRecipe.Name = "BtnSaveRecipe";
            this.BtnSaveRecipe.RepeatActionSpeed = 0;
            this.BtnSaveRecipe.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnSaveRecipe.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnSaveRecipe.Size = new System.Drawing.Size(137, 83);
            this.BtnSaveRecipe.TabIndex = 210;
            this.BtnSaveRecipe.Click += new System.EventHandler(this.BtnSaveRecipe_Click);
            // 
            // BtnMenu
            // 
            this.BtnMenu.BackColor = System.Drawing.Color.Transparent;
            this.BtnMenu.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnMenu.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnMenu.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnMenu.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMenu.HoldDownRepeatAction = false;
            this.BtnMenu.Location = new System.Drawing.Point(653, 512);
            this.BtnMenu.Name = "BtnMenu";
            this.BtnMenu.RepeatActionSpeed = 0;
            this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMenu.Size = new System.Drawing.Size(137, 83);
            this.BtnMenu.TabIndex = 209;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // LblUnscaledMode
            // 
            this.LblUnscaledMode.AutoSize = true;
            this.LblUnscaledMode.BackColor = System.Drawing.Color.Transparent;
            this.LblUnscaledMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUnscaledMode.Location = new System.Drawing.Point(493, 137);
            this.LblUnscaledMode.Name = "LblUnscaledMode";
            this.LblUnscaledMode.Size = new System.Drawing.Size(148, 24);
            this.LblUnscaledMode.TabIndex = 244;
            this.LblUnscaledMode.Text = "Unscaled Mode:";
            // 
            // LblUnscaledModeDAT
            // 
            this.LblUnscaledModeDAT.AutoSize = true;
            this.LblUnscaledModeDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblUnscaledModeDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUnscaledModeDAT.Location = new System.Drawing.Point(673, 137);
            this.LblUnscaledModeDAT.Name = "LblUnscaledModeDAT";
            this.LblUnscaledModeDAT.Size = new System.Drawing.Size(22, 24);
            this.LblUnscaledModeDAT.TabIndex = 245;
            this.LblUnscaledModeDAT.Text = "F";
            // 
            // FrmViewRecipe2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.GBAutoTrack);
            this.Controls.Add(this.GBMixControl);
            this.Controls.Add(this.GBViewRecipeTitle);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnRecipeOverview);
            this.Controls.Add(this.BtnSaveRecipe);
            this.Controls.Add(this.BtnMenu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmViewRecipe2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmViewRecipe2";
            this.Load += new System.EventHandler(this.FrmViewRecipe2_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmViewRecipe2_Paint);
            this.GBViewRecipeTitle.ResumeLayout(false);
            this.GBViewRecipeTitle.PerformLayout();
            this.GBMixControl.ResumeLayout(false);
            this.GBMixControl.PerformLayout();
            this.GBAutoTrack.ResumeLayout(false);
            this.GBAutoTrack.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnRecipeOverview;
        private CustomControls.DalvevioButton BtnSaveRecipe;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.GroupBox GBViewRecipeTitle;
        private System.Windows.Forms.Label LblViewRecipe;
        private System.Windows.Forms.GroupBox GBMixControl;
        private System.Windows.Forms.Label LblMinusToleranceUnit;
        private System.Windows.Forms.TextBox TBMinusTolerance;
        private System.Windows.Forms.Label LblMinusTolerance;
        private System.Windows.Forms.Label LblPlusToleranceUnit;
        private System.Windows.Forms.TextBox TBPlusTolerance;
        private System.Windows.Forms.Label LblPlusTolerance;
        private System.Windows.Forms.GroupBox GBAutoTrack;
        private System.Windows.Forms.Label LblWetMixDeviationUnit;
        private System.Windows.Forms.TextBox TBWetMixDeviation;
        private System.Windows.Forms.Label LblWetMixDeviation;
        private System.Windows.Forms.Label LblWetMixTimeUnit;
        private System.Windows.Forms.TextBox TBWetMixTime;
        private System.Windows.Forms.Label LblWetMixTime;
        private System.Windows.Forms.Label LblDryMixDeviationUnit;
        private System.Windows.Forms.Label LblDryMixTimeUnit;
        private System.Windows.Forms.TextBox TBDryMixTime;
        private System.Windows.Forms.Label LblDryMixTime;
        private System.Windows.Forms.TextBox TBDryMixDeviation;
        private System.Windows.Forms.Label LblDryMixDeviation;
        private System.Windows.Forms.Label LblMoistureTargetUnit;
        private System.Windows.Forms.TextBox TBMoistureTarget;
        private System.Windows.Forms.Label LblMoistureTarget;
        private System.Windows.Forms.Label LblInitialEnable;
        private System.Windows.Forms.ComboBox CBControlMethod;
        private System.Windows.Forms.Label LblControlMethod;
        private System.Windows.Forms.Label LblPrewetTargetUnit;
        private System.Windows.Forms.TextBox TBPrewetTarget;
        private System.Windows.Forms.Label LblPrewetTarget;
        private System.Windows.Forms.ComboBox CBPrewetMode;
        private System.Windows.Forms.Label LblPrewetMode;
        private CustomControls.DalvevioCheckBox CHBLocalAutotrackControl;
        private CustomControls.DalvevioCheckBox CHBInitialEnable;
        private System.Windows.Forms.Label LblLocalAutoTrackControl;
        private CustomControls.DalvevioCheckBox CHBDryMixEnable;
        private System.Windows.Forms.Label LblDryEnable;
        private CustomControls.DalvevioCheckBox CHBPrewetEnable;
        private System.Windows.Forms.Label LblPrewetEnable;
        private System.Windows.Forms.Label LblPrewetMixDeviationUnit;
        private System.Windows.Forms.Label LblPrewetMixTimeUnit;
        private System.Windows.Forms.TextBox TBPrewetMixTime;
        private System.Windows.Forms.Label LblPrewetMixTime;
        private System.Windows.Forms.TextBox TBPrewetMixDeviation;
        private System.Windows.Forms.Label LblPrewetMixDeviation;
        private System.Windows.Forms.Label LblInitialMixDeviationUnit;
        private CustomControls.DalvevioCheckBox CHBWetEnable;
        private System.Windows.Forms.Label LblWetEnable;
        private System.Windows.Forms.Label LblInitialMixTimeUnit;
        private System.Windows.Forms.Label LblInitialMixTime;
        private System.Windows.Forms.TextBox TBInitialMixTime;
        private System.Windows.Forms.Label LblInitialMixDeviation;
        private System.Windows.Forms.TextBox TBInitialMixDeviation;
        private System.Windows.Forms.Label LblUnscaledModeDAT;
        private System.Windows.Forms.Label LblUnscaledMode;
    }
}
