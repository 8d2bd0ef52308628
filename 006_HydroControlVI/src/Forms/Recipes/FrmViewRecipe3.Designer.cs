namespace Hydro_Control_VI.Forms.Recipes
{
    partial class FrmViewRecipe3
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
            this.GBCalcModeSettings = new System.Windows.Forms.GroupBox();
            this.BtnViewCalibration = new CustomControls.DalvevioButton();
            this.CHBUsePrewetCalc = new CustomControls.DalvevioCheckBox();
            this.LblUsePrewetCalc = new System.Windows.Forms.Label();
            this.TBPrewetMoistureOffset = new System.Windows.Forms.TextBox();
            this.LblPrewetMoistureOffset = new System.Windows.Forms.Label();
            this.TBPrewetMoistureGain = new System.Windows.Forms.TextBox();
            this.LblPrewetMoistureGain = new System.Windows.Forms.Label();
            this.BtnResetCalibration = new CustomControls.DalvevioButton();
            this.TBMoistureGain2 = new System.Windows.Forms.TextBox();
            this.LblMoistureGain2 = new System.Windows.Forms.Label();
            this.TBMoistureOffset2 = new System.Windows.Forms.TextBox();
            this.LblMoistureOffset2 = new System.Windows.Forms.Label();
            this.TBMoistureOffset1 = new System.Windows.Forms.TextBox();
            this.LblMoistureOffset1 = new System.Windows.Forms.Label();
            this.TBMoistureGain1 = new System.Windows.Forms.TextBox();
            this.LblMoistureGain1 = new System.Windows.Forms.Label();
            this.GBViewRecipeTitle = new System.Windows.Forms.GroupBox();
            this.LblViewRecipe = new System.Windows.Forms.Label();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnRecipeOverview = new CustomControls.DalvevioButton();
            this.BtnSaveRecipe = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.GBAutoModeSettings = new System.Windows.Forms.GroupBox();
            this.TBIntegralGain = new System.Windows.Forms.TextBox();
            this.LblIntegralGain = new System.Windows.Forms.Label();
            this.CHBLocalAutoControl = new CustomControls.DalvevioCheckBox();
            this.LblLocalAutoControl = new System.Windows.Forms.Label();
            this.TBProportionalGain = new System.Windows.Forms.TextBox();
            this.LblProportionalGain = new System.Windows.Forms.Label();
            this.TBDerivativeGain = new System.Windows.Forms.TextBox();
            this.LblDerivativeGain = new System.Windows.Forms.Label();
            this.GBAdmixSettings = new System.Windows.Forms.GroupBox();
            this.LblAdmixAmountUnit = new System.Windows.Forms.Label();
            this.LblAdmixEnableUnit = new System.Windows.Forms.Label();
            this.TBAdmixEnable = new System.Windows.Forms.TextBox();
            this.LblAdmixEnable = new System.Windows.Forms.Label();
            this.TBAdmixAmount = new System.Windows.Forms.TextBox();
            this.LblAdmixAmount = new System.Windows.Forms.Label();
            this.GBTempCorrectionSettings = new System.Windows.Forms.GroupBox();
            this.LblTempCoeffUnit = new System.Windows.Forms.Label();
            this.LblTempSetPointUnit = new System.Windows.Forms.Label();
            this.TBTempSetPoint = new System.Windows.Forms.TextBox();
            this.LblTempSetPoint = new System.Windows.Forms.Label();
            this.TBTempCoefficient = new System.Windows.Forms.TextBox();
            this.LblTempCoefficient = new System.Windows.Forms.Label();
            this.GBCalcModeSettings.SuspendLayout();
            this.GBViewRecipeTitle.SuspendLayout();
            this.GBAutoModeSettings.SuspendLayout();
            this.GBAdmixSettings.SuspendLayout();
            this.GBTempCorrectionSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBCalcModeSettings
            // 
            this.GBCalcModeSettings.BackColor = System.Drawing.Color.Transparent;
            this.GBCalcModeSettings.Controls.Add(this.BtnViewCalibration);
            this.GBCalcModeSettings.Controls.Add(this.CHBUsePrewetCalc);
            this.GBCalcModeSettings.Controls.Add(this.LblUsePrewetCalc);
            this.GBCalcModeSettings.Controls.Add(this.TBPrewetMoistureOffset);
            this.GBCalcModeSettings.Controls.Add(this.LblPrewetMoistureOffset);
            this.GBCalcModeSettings.Controls.Add(this.TBPrewetMoistureGain);
            this.GBCalcModeSettings.Controls.Add(this.LblPrewetMoistureGain);
            this.GBCalcModeSettings.Controls.Add(this.BtnResetCalibration);
            this.GBCalcModeSettings.Controls.Add(this.TBMoistureGain2);
            this.GBCalcModeSettings.Controls.Add(this.LblMoistureGain2);
            this.GBCalcModeSettings.Controls.Add(this.TBMoistureOffset2);
            this.GBCalcModeSettings.Controls.Add(this.LblMoistureOffset2);
            this.GBCalcModeSettings.Controls.Add(this.TBMoistureOffset1);
            this.GBCalcModeSettings.Controls.Add(this.LblMoistureOffset1);
            this.GBCalcModeSettings.Controls.Add(this.TBMoistureGain1);
            this.GBCalcModeSettings.Controls.Add(this.LblMoistureGain1);
            this.GBCalcModeSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBCalcModeSettings.Location = new System.Drawing.Point(12, 83);
            this.GBCalcModeSettings.Name = "GBCalcModeSettings";
            this.GBCalcModeSettings.Size = new System.Drawing.Size(380, 424);
            this.GBCalcModeSettings.TabIndex = 196;
            this.GBCalcModeSettings.TabStop = false;
            this.GBCalcModeSettings.Text = "Calculation Mode Settings";
            // 
            // BtnViewCalibration
            // 
            this.BtnViewCalibration.BackColor = System.Drawing.Color.Transparent;
            this.BtnViewCalibration.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnViewCalibration.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnViewCalibration.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnViewCalibration.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnViewCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnViewCalibration.HoldDownRepeatAction = false;
            this.BtnViewCalibration.Location = new System.Drawing.Point(197, 335);
            this.BtnViewCalibration.Name = "BtnViewCalibration";
            this.BtnViewCalibration.RepeatActionSpeed = 0;
            this.BtnViewCalibration.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnViewCalibration.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnViewCalibration.Size = new System.Drawing.Size(177, 83);
            this.BtnViewCalibration.TabIndex = 244;
            this.BtnViewCalibration.Click += new System.EventHandler(this.BtnViewCalibration_Click);
            // 
            // CHBUsePrewetCalc
            // 
            this.CHBUsePrewetCalc.BackColor = System.Drawing.Color.White;
            this.CHBUsePrewetCalc.Checked = false;
            this.CHBUsePrewetCalc.Location = new System.Drawing.Point(344, 289);
            this.CHBUsePrewetCalc.Name = "CHBUsePrewetCalc";
            this.CHBUsePrewetCalc.SideLength = 30;
            this.CHBUsePrewetCalc.Size = new System.Drawing.Size(30, 30);
            this.CHBUsePrewetCalc.TabIndex = 243;
            this.CHBUsePrewetCalc.Click += new System.EventHandler(this.CHBUsePrewetCalc_Click);
            // 
            // LblUsePrewetCalc
            // 
            this.LblUsePrewetCalc.BackColor = System.Drawing.Color.Transparent;
            this.LblUsePrewetCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUsePrewetCalc.Location = new System.Drawing.Point(6, 290);
            this.LblUsePrewetCalc.Name = "LblUsePrewetCalc";
            this.LblUsePrewetCalc.Size = new System.Drawing.Size(343, 29);
            this.LblUsePrewetCalc.TabIndex = 242;
            this.LblUsePrewetCalc.Text = "Use Prewet Value For Main Water:";
            // 
            // TBPrewetMoistureOffset
            // 
            this.TBPrewetMoistureOffset.BackColor = System.Drawing.Color.White;
            this.TBPrewetMoistureOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetMoistureOffset.Location = new System.Drawing.Point(291, 31);
            this.TBPrewetMoistureOffset.Name = "TBPrewetMoistureOffset";
            this.TBPrewetMoistureOffset.ReadOnly = true;
            this.TBPrewetMoistureOffset.Size = new System.Drawing.Size(83, 29);
            this.TBPrewetMoistureOffset.TabIndex = 219;
            this.TBPrewetMoistureOffset.Click += new System.EventHandler(this.TBPrewetMoistureOffset_Click);
            // 
            // LblPrewetMoistureOffset
            // 
            this.LblPrewetMoistureOffset.AutoSize = true;
            this.LblPrewetMoistureOffset.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMoistureOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMoistureOffset.Location = new System.Drawing.Point(6, 34);
            this.LblPrewetMoistureOffset.Name = "LblPrewetMoistureOffset";
            this.LblPrewetMoistureOffset.Size = new System.Drawing.Size(202, 24);
            this.LblPrewetMoistureOffset.TabIndex = 218;
            this.LblPrewetMoistureOffset.Text = "Prewet Moisture Offset:";
            // 
            // TBPrewetMoistureGain
            // 
            this.TBPrewetMoistureGain.BackColor = System.Drawing.Color.White;
            this.TBPrewetMoistureGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetMoistureGain.Location = new System.Drawing.Point(291, 73);
            this.TBPrewetMoistureGain.Name = "TBPrewetMoistureGain";
            this.TBPrewetMoistureGain.ReadOnly = true;
            this.TBPrewetMoistureGain.Size = new System.Drawing.Size(83, 29);
            this.TBPrewetMoistureGain.TabIndex = 221;
            this.TBPrewetMoistureGain.Click += new System.EventHandler(this.TBPrewetMoistureGain_Click);
            // 
            // LblPrewetMoistureGain
            // 
            this.LblPrewetMoistureGain.AutoSize = true;
            this.LblPrewetMoistureGain.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMoistureGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMoistureGain.Location = new System.Drawing.Point(6, 76);
            this.LblPrewetMoistureGain.Name = "LblPrewetMoistureGain";
            this.LblPrewetMoistureGain.Size = new System.Drawing.Size(194, 24);
            this.LblPrewetMoistureGain.TabIndex = 220;
            this.LblPrewetMoistureGain.Text = "Prewet Moisture Gain:";
            // 
            // BtnResetCalibration
            // 
            this.BtnResetCalibration.BackColor = System.Drawing.Color.Transparent;
            this.BtnResetCalibration.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnResetCalibration.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnResetCalibration.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnResetCalibration.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnResetCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnResetCalibration.HoldDownRepeatAction = false;
            this.BtnResetCalibration.Location = new System.Drawing.Point(6, 335);
            this.BtnResetCalibration.Name = "BtnResetCalibration";
            this.BtnResetCalibration.RepeatActionSpeed = 0;
            this.BtnResetCalibration.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnResetCalibration.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnResetCalibration.Size = new System.Drawing.Size(177, 83);
            this.BtnResetCalibration.TabIndex = 217;
            this.BtnResetCalibration.Click += new System.EventHandler(this.BtnResetCalibration_Click);
            // 
            // TBMoistureGain2
            // 
            this.TBMoistureGain2.BackColor = System.Drawing.Color.White;
            this.TBMoistureGain2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMoistureGain2.Location = new System.Drawing.Point(291, 243);
            this.TBMoistureGain2.Name = "TBMoistureGain2";
            this.TBMoistureGain2.ReadOnly = true;
            this.TBMoistureGain2.Size = new System.Drawing.Size(83, 29);
            this.TBMoistureGain2.TabIndex = 197;
            this.TBMoistureGain2.Click += new System.EventHandler(this.TBMoistureGain2_Click);
            // 
            // LblMoistureGain2
            // 
            this.LblMoistureGain2.AutoSize = true;
            this.LblMoistureGain2.BackColor = System.Drawing.Color.Transparent;
            this.LblMoistureGain2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoistureGain2.Location = new System.Drawing.Point(6, 246);
            this.LblMoistureGain2.Name = "LblMoistureGain2";
            this.LblMoistureGain2.Size = new System.Drawing.Size(146, 24);
            this.LblMoistureGain2.TabIndex = 196;
            this.LblMoistureGain2.Text = "Moisture Gain 2:";
            // 
            // TBMoistureOffset2
            // 
            this.TBMoistureOffset2.BackColor = System.Drawing.Color.White;
            this.TBMoistureOffset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMoistureOffset2.Location = new System.Drawing.Point(291, 201);
            this.TBMoistureOffset2.Name = "TBMoistureOffset2";
            this.TBMoistureOffset2.ReadOnly = true;
            this.TBMoistureOffset2.Size = new System.Drawing.Size(83, 29);
            this.TBMoistureOffset2.TabIndex = 194;
            this.TBMoistureOffset2.Click += new System.EventHandler(this.TBMoistureOffset2_Click);
            // 
            // LblMoistureOffset2
            // 
            this.LblMoistureOffset2.AutoSize = true;
            this.LblMoistureOffset2.BackColor = System.Drawing.Color.Transparent;
            this.LblMoistureOffset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoistureOffset2.Location = new System.Drawing.Point(6, 204);
            this.LblMoistureOffset2.Name = "LblMoistureOffset2";
            this.LblMoistureOffset2.Size = new System.Drawing.Size(154, 24);
            this.LblMoistureOffset2.TabIndex = 193;
            this.LblMoistureOffset2.Text = "Moisture Offset 2:";
            // 
            // TBMoistureOffset1
            // 
            this.TBMoistureOffset1.BackColor = System.Drawing.Color.White;
            this.TBMoistureOffset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMoistureOffset1.Location = new System.Drawing.Point(291, 117);
            this.TBMoistureOffset1.Name = "TBMoistureOffset1";
            this.TBMoistureOffset1.ReadOnly = true;
            this.TBMoistureOffset1.Size = new System.Drawing.Size(83, 29);
            this.TBMoistureOffset1.TabIndex = 188;
            this.TBMoistureOffset1.Click += new System.EventHandler(this.TBMoistureOffset1_Click);
            // 
            // LblMoistureOffset1
            // 
            this.LblMoistureOffset1.AutoSize = true;
            this.LblMoistureOffset1.BackColor = System.Drawing.Color.Transparent;
            this.LblMoistureOffset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoistureOffset1.Location = new System.Drawing.Point(6, 120);
            this.LblMoistureOffset1.Name = "LblMoistureOffset1";
            this.LblMoistureOffset1.Size = new System.Drawing.Size(154, 24);
            this.LblMoistureOffset1.TabIndex = 187;
            this.LblMoistureOffset1.Text = "Moisture Offset 1:";
            // 
            // TBMoistureGain1
            // 
            this.TBMoistureGain1.BackColor = System.Drawing.Color.White;
            this.TBMoistureGain1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMoistureGain1.Location = new System.Drawing.Point(291, 159);
            this.TBMoistureGain1.Name = "TBMoistureGain1";
            this.TBMoistureGain1.ReadOnly = true;
            this.TBMoistureGain1.Size = new System.Drawing.Size(83, 29);
            this.TBMoistureGain1.TabIndex = 190;
            this.TBMoistureGain1.Click += new System.EventHandler(this.TBMoistureGain1_Click);
            // 
            // LblMoistureGain1
            // 
            this.LblMoistureGain1.AutoSize = true;
            this.LblMoistureGain1.BackColor = System.Drawing.Color.Transparent;
            this.LblMoistureGain1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoistureGain1.Location = new System.Drawing.Point(6, 162);
            this.LblMoistureGain1.Name = "LblMoistureGain1";
            this.LblMoistureGain1.Size = new System.Drawing.Size(146, 24);
            this.LblMoistureGain1.TabIndex = 189;
            this.LblMoistureGain1.Text = "Moisture Gain 1:";
            // 
            // GBViewRecipeTitle
            // 
            this.GBViewRecipeTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBViewRecipeTitle.Controls.Add(this.LblViewRecipe);
            this.GBViewRecipeTitle.Location = new System.Drawing.Point(12, 12);
            this.GBViewRecipeTitle.Name = "GBViewRecipeTitle";
            this.GBViewRecipeTitle.Size = new System.Drawing.Size(776, 65);
            this.GBViewRecipeTitle.TabIndex = 195;
            this.GBViewRecipeTitle.TabStop = false;
            // 
            // LblViewRecipe
            // 
            this.LblViewRecipe.AutoSize = true;
            this.LblViewRecipe.BackColor = System.Drawing.Color.Transparent;
            this.LblViewRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblViewRecipe.Location = new System.Drawing.Point(193, 16);
            this.LblViewRecipe.Name = "LblViewRecipe";
            this.LblViewRecipe.Size = new System.Drawing.Size(370, 37);
            this.LblViewRecipe.TabIndex = 0;
            this.LblViewRecipe.Text = "Edit Recipe - Page 3 of 3";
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
            this.BtnNext.TabIndex = 216;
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
            this.BtnRecipeOverview.TabIndex = 215;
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
            this.BtnSaveRecipe.TabIndex = 214;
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
            this.BtnMenu.TabIndex = 213;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // GBAutoModeSettings
            // 
            this.GBAutoModeSettings.BackColor = System.Drawing.Color.Transparent;
            this.GBAutoModeSettings.Controls.Add(this.TBIntegralGain);
            this.GBAutoModeSettings.Controls.Add(this.LblIntegralGain);
            this.GBAutoModeSettings.Controls.Add(this.CHBLocalAutoControl);
            this.GBAutoModeSettings.Controls.Add(this.LblLocalAutoControl);
            this.GBAutoModeSettings.Controls.Add(this.TBProportionalGain);
            this.GBAutoModeSettings.Controls.Add(this.LblProportionalGain);
            this.GBAutoModeSettings.Controls.Add(this.TBDerivativeGain);
            this.GBAutoModeSettings.Controls.Add(this.LblDerivativeGain);
            this.GBAutoModeSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAutoModeSettings.Location = new System.Drawing.Point(398, 83);
            this.GBAutoModeSettings.Name = "GBAutoModeSettings";
            this.GBAutoModeSettings.Size = new System.Drawing.Size(390, 195);
            this.GBAutoModeSettings.TabIndex = 198;
            this.GBAutoModeSettings.TabStop = false;
            this.GBAutoModeSettings.Text = "Auto Mode Settings";
            // 
            // TBIntegralGain
            // 
            this.TBIntegralGain.BackColor = System.Drawing.Color.White;
            this.TBIntegralGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBIntegralGain.Location = new System.Drawing.Point(301, 115);
            this.TBIntegralGain.Name = "TBIntegralGain";
            this.TBIntegralGain.ReadOnly = true;
            this.TBIntegralGain.Size = new System.Drawing.Size(83, 29);
            this.TBIntegralGain.TabIndex = 243;
            this.TBIntegralGain.Click += new System.EventHandler(this.TBIntegralGain_Click);
            // 
            // LblIntegralGain
            // 
            this.LblIntegralGain.AutoSize = true;
            this.LblIntegralGain.BackColor = System.Drawing.Color.Transparent;
            this.LblIntegralGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIntegralGain.Location = new System.Drawing.Point(6, 119);
            this.LblIntegralGain.Name = "LblIntegralGain";
            this.LblIntegralGain.Size = new System.Drawing.Size(170, 24);
            this.LblIntegralGain.TabIndex = 242;
            this.LblIntegralGain.Text = "Local Integral Gain:";
            // 
            // CHBLocalAutoControl
            // 
            this.CHBLocalAutoControl.BackColor = System.Drawing.Color.White;
            this.CHBLocalAutoControl.Checked = false;
            this.CHBLocalAutoControl.Location = new System.Drawing.Point(301, 28);
            this.CHBLocalAutoControl.Name = "CHBLocalAutoControl";
            this.CHBLocalAutoControl.SideLength = 30;
            this.CHBLocalAutoControl.Size = new System.Drawing.Size(30, 30);
            this.CHBLocalAutoControl.TabIndex = 241;
            this.CHBLocalAutoControl.Click += new System.EventHandler(this.CHBLocalAutoControl_Click);
            // 
            // LblLocalAutoControl
            // 
            this.LblLocalAutoControl.BackColor = System.Drawing.Color.Transparent;
            this.LblLocalAutoControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLocalAutoControl.Location = new System.Drawing.Point(6, 32);
            this.LblLocalAutoControl.Name = "LblLocalAutoControl";
            this.LblLocalAutoControl.Size = new System.Drawing.Size(307, 29);
            this.LblLocalAutoControl.TabIndex = 240;
            this.LblLocalAutoControl.Text = "Local Auto Control:";
            this.LblLocalAutoControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LblLocalAutoControl_MouseDown);
            // 
            // TBProportionalGain
            // 
            this.TBProportionalGain.BackColor = System.Drawing.Color.White;
            this.TBProportionalGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBProportionalGain.Location = new System.Drawing.Point(301, 73);
            this.TBProportionalGain.Name = "TBProportionalGain";
            this.TBProportionalGain.ReadOnly = true;
            this.TBProportionalGain.Size = new System.Drawing.Size(83, 29);
            this.TBProportionalGain.TabIndex = 188;
            this.TBProportionalGain.Click += new System.EventHandler(this.TBProportionalGain_Click);
            // 
            // LblProportionalGain
            // 
            this.LblProportionalGain.AutoSize = true;
            this.LblProportionalGain.BackColor = System.Drawing.Color.Transparent;
            this.LblProportionalGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProportionalGain.Location = new System.Drawing.Point(6, 77);
            this.LblProportionalGain.Name = "LblProportionalGain";
            this.LblProportionalGain.Size = new System.Drawing.Size(210, 24);
            this.LblProportionalGain.TabIndex = 187;
            this.LblProportionalGain.Text = "Local Proportional Gain:";
            // 
            // TBDerivativeGain
            // 
            this.TBDerivativeGain.BackColor = System.Drawing.Color.White;
            this.TBDerivativeGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDerivativeGain.Location = new System.Drawing.Point(301, 157);
            this.TBDerivativeGain.Name = "TBDerivativeGain";
            this.TBDerivativeGain.ReadOnly = true;
            this.TBDerivativeGain.Size = new System.Drawing.Size(83, 29);
            this.TBDerivativeGain.TabIndex = 190;
            this.TBDerivativeGain.Click += new System.EventHandler(this.TBDerivativeGain_Click);
            // 
            // LblDerivativeGain
            // 
            this.LblDerivativeGain.AutoSize = true;
            this.LblDerivativeGain.BackColor = System.Drawing.Color.Transparent;
            this.LblDerivativeGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDerivativeGain.Location = new System.Drawing.Point(6, 161);
            this.LblDerivativeGain.Name = "LblDerivativeGain";
            this.LblDerivativeGain.Size = new System.Drawing.Size(190, 24);
            this.LblDerivativeGain.TabIndex = 189;
            this.LblDerivativeGain.Text = "Local Derivative Gain:";
            // 
            // GBAdmixSettings
            // 
            this.GBAdmixSettings.BackColor = System.Drawing.Color.Transparent;
            this.GBAdmixSettings.Controls.Add(this.LblAdmixAmountUnit);
            this.GBAdmixSettings.Controls.Add(this.LblAdmixEnableUnit);
            this.GBAdmixSettings.Controls.Add(this.TBAdmixEnable);
            this.GBAdmixSettings.Controls.Add(this.LblAdmixEnable);
            this.GBAdmixSettings.Controls.Add(this.TBAdmixAmount);
            this.GBAdmixSettings.Controls.Add(this.LblAdmixAmount);
            this.GBAdmixSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAdmixSettings.Location = new System.Drawing.Point(398, 284);
            this.GBAdmixSettings.Name = "GBAdmixSettings";
            this.GBAdmixSettings.Size = new System.Drawing.Size(386, 103);
            this.GBAdmixSettings.TabIndex = 222;
            this.GBAdmixSettings.TabStop = false;
            this.GBAdmixSettings.Text = "Admix Settings";
            // 
            // LblAdmixAmountUnit
            // 
            this.LblAdmixAmountUnit.AutoSize = true;
            this.LblAdmixAmountUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblAdmixAmountUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAdmixAmountUnit.Location = new System.Drawing.Point(353, 74);
            this.LblAdmixAmountUnit.Name = "LblAdmixAmountUnit";
            this.LblAdmixAmountUnit.Size = new System.Drawing.Size(14, 24);
            this.LblAdmixAmountUnit.TabIndex = 192;
            this.LblAdmixAmountUnit.Text = "l";
            // 
            // LblAdmixEnableUnit
            // 
            this.LblAdmixEnableUnit.AutoSize = true;
            this.LblAdmixEnableUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblAdmixEnableUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAdmixEnableUnit.Location = new System.Drawing.Point(353, 32);
            this.LblAdmixEnableUnit.Name = "LblAdmixEnableUnit";
            this.LblAdmixEnableUnit.Size = new System.Drawing.Size(25, 24);
            this.LblAdmixEnableUnit.TabIndex = 191;
            this.LblAdmixEnableUnit.Text = "%";
            // 
            // TBAdmixEnable
            // 
            this.TBAdmixEnable.BackColor = System.Drawing.Color.White;
            this.TBAdmixEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAdmixEnable.Location = new System.Drawing.Point(289, 29);
            this.TBAdmixEnable.Name = "TBAdmixEnable";
            this.TBAdmixEnable.ReadOnly = true;
            this.TBAdmixEnable.Size = new System.Drawing.Size(58, 29);
            this.TBAdmixEnable.TabIndex = 188;
            this.TBAdmixEnable.Click += new System.EventHandler(this.TBAdmixEnable_Click);
            // 
            // LblAdmixEnable
            // 
            this.LblAdmixEnable.AutoSize = true;
            this.LblAdmixEnable.BackColor = System.Drawing.Color.Transparent;
            this.LblAdmixEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAdmixEnable.Location = new System.Drawing.Point(6, 35);
            this.LblAdmixEnable.Name = "LblAdmixEnable";
            this.LblAdmixEnable.Size = new System.Drawing.Size(134, 24);
            this.LblAdmixEnable.TabIndex = 187;
            this.LblAdmixEnable.Text = "Admix Enable:";
            // 
            // TBAdmixAmount
            // 
            this.TBAdmixAmount.BackColor = System.Drawing.Color.White;
            this.TBAdmixAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAdmixAmount.Location = new System.Drawing.Point(289, 71);
            this.TBAdmixAmount.Name = "TBAdmixAmount";
            this.TBAdmixAmount.ReadOnly = true;
            this.TBAdmixAmount.Size = new System.Drawing.Size(58, 29);
            this.TBAdmixAmount.TabIndex = 190;
            this.TBAdmixAmount.Click += new System.EventHandler(this.TBAdmixAmount_Click);
            // 
            // LblAdmixAmount
            // 
            this.LblAdmixAmount.AutoSize = true;
            this.LblAdmixAmount.BackColor = System.Drawing.Color.Transparent;
            this.LblAdmixAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAdmixAmount.Location = new System.Drawing.Point(6, 77);
            this.LblAdmixAmount.Name = "LblAdmixAmount";
            this.LblAdmixAmount.Size = new System.Drawing.Size(140, 24);
            this.LblAdmixAmount.TabIndex = 189;
            this.LblAdmixAmount.Text = "Admix Amount:";
            // 
            // GBTempCorrectionSettings
            // 
            this.GBTempCorrectionSettings.BackColor = System.Drawing.Color.Transparent;
            this.GBTempCorrectionSettings.Controls.Add(this.LblTempCoeffUnit);
            this.GBTempCorrectionSettings.Controls.Add(this.LblTempSetPointUnit);
            this.GBTempCorrectionSettings.Controls.Add(this.TBTempSetPoint);
            this.GBTempCorrectionSettings.Controls.Add(this.LblTempSetPoint);
            this.GBTempCorrectionSettings.Controls.Add(this.TBTempCoefficient);
            this.GBTempCorrectionSettings.Controls.Add(this.LblTempCoefficient);
            this.GBTempCorrectionSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBTempCorrectionSettings.Location = new System.Drawing.Point(396, 393);
            this.GBTempCorrectionSettings.Name = "GBTempCorrectionSettings";
            this.GBTempCorrectionSettings.Size = new System.Drawing.Size(386, 114);
            this.GBTempCorrectionSettings.TabIndex = 223;
            this.GBTempCorrectionSettings.TabStop = false;
            this.GBTempCorrectionSettings.Text = "Temperature Correction Settings";
            // 
            // LblTempCoeffUnit
            // 
            this.LblTempCoeffUnit.AutoSize = true;
            this.LblTempCoeffUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblTempCoeffUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTempCoeffUnit.Location = new System.Drawing.Point(333, 75);
            this.LblTempCoeffUnit.Name = "LblTempCoeffUnit";
            this.LblTempCoeffUnit.Size = new System.Drawing.Size(49, 24);
            this.LblTempCoeffUnit.TabIndex = 203;
            this.LblTempCoeffUnit.Text = "%/°C";
            // 
            // LblTempSetPointUnit
            // 
            this.LblTempSetPointUnit.AutoSize = true;
            this.LblTempSetPointUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblTempSetPointUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTempSetPointUnit.Location = new System.Drawing.Point(333, 35);
            this.LblTempSetPointUnit.Name = "LblTempSetPointUnit";
            this.LblTempSetPointUnit.Size = new System.Drawing.Size(29, 24);
            this.LblTempSetPointUnit.TabIndex = 202;
            this.LblTempSetPointUnit.Text = "°C";
            // 
            // TBTempSetPoint
            // 
            this.TBTempSetPoint.BackColor = System.Drawing.Color.White;
            this.TBTempSetPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBTempSetPoint.Location = new System.Drawing.Point(257, 32);
            this.TBTempSetPoint.Name = "TBTempSetPoint";
            this.TBTempSetPoint.ReadOnly = true;
            this.TBTempSetPoint.Size = new System.Drawing.Size(58, 29);
            this.TBTempSetPoint.TabIndex = 188;
            this.TBTempSetPoint.Click += new System.EventHandler(this.TBTempSetPoint_Click);
            // 
            // LblTempSetPoint
            // 
            this.LblTempSetPoint.AutoSize = true;
            this.LblTempSetPoint.BackColor = System.Drawing.Color.Transparent;
            this.LblTempSetPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTempSetPoint.Location = new System.Drawing.Point(6, 35);
            this.LblTempSetPoint.Name = "LblTempSetPoint";
            this.LblTempSetPoint.Size = new System.Drawing.Size(203, 24);
            this.LblTempSetPoint.TabIndex = 187;
            this.LblTempSetPoint.Text = "Temperature Set Point:";
            // 
            // TBTempCoefficient
            // 
            this.TBTempCoefficient.BackColor = System.Drawing.Color.White;
            this.TBTempCoefficient.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBTempCoefficient.Location = new System.Drawing.Point(257, 72);
            this.TBTempCoefficient.Name = "TBTempCoefficient";
            this.TBTempCoefficient.ReadOnly = true;
            this.TBTempCoefficient.Size = new System.Drawing.Size(58, 29);
            this.TBTempCoefficient.TabIndex = 190;
            this.TBTempCoefficient.Click += new System.EventHandler(this.TBTempCoefficient_Click);
            // 
            // LblTempCoefficient
            // 
            this.LblTempCoefficient.AutoSize = true;
            this.LblTempCoefficient.BackColor = System.Drawing.Color.Transparent;
            this.LblTempCoefficient.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTempCoefficient.Location = new System.Drawing.Point(6, 77);
            this.LblTempCoefficient.Name = "LblTempCoefficient";
            this.LblTempCoefficient.Size = new System.Drawing.Size(216, 24);
            this.LblTempCoefficient.TabIndex = 189;
            this.LblTempCoefficient.Text = "Temperature Coefficient:";
            // 
            // FrmViewRecipe3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.GBTempCorrectionSettings);
            this.Controls.Add(this.GBAdmixSettings);
            this.Controls.Add(this.GBAutoModeSettings);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnRecipeOverview);
            this.Controls.Add(this.BtnSaveRecipe);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.GBCalcModeSettings);
            this.Controls.Add(this.GBViewRecipeTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmViewRecipe3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmViewRecipe3";
            this.Load += new System.EventHandler(this.FrmViewRecipe3_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmViewRecipe3_Paint);
            this.GBCalcModeSettings.ResumeLayout(false);
            this.GBCalcModeSettings.PerformLayout();
            this.GBViewRecipeTitle.ResumeLayout(false);
            this.GBViewRecipeTitle.PerformLayout();
            this.GBAutoModeSettings.ResumeLayout(false);
            this.GBAutoModeSettings.PerformLayout();
            this.GBAdmixSettings.ResumeLayout(false);
            this.GBAdmixSettings.PerformLayout();
            this.GBTempCorrectionSettings.ResumeLayout(false);
            this.GBTempCorrectionSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GBCalcModeSettings;
        private System.Windows.Forms.TextBox TBMoistureGain2;
        private System.Windows.Forms.Label LblMoistureGain2;
        private System.Windows.Forms.TextBox TBMoistureOffset2;
        private System.Windows.Forms.Label LblMoistureOffset2;
        private System.Windows.Forms.TextBox TBMoistureOffset1;
        private System.Windows.Forms.Label LblMoistureOffset1;
        private System.Windows.Forms.TextBox TBMoistureGain1;
        private System.Windows.Forms.Label LblMoistureGain1;
        private System.Windows.Forms.GroupBox GBViewRecipeTitle;
        private System.Windows.Forms.Label LblViewRecipe;
        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnRecipeOverview;
        private CustomControls.DalvevioButton BtnSaveRecipe;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.GroupBox GBAutoModeSettings;
        private System.Windows.Forms.TextBox TBProportionalGain;
        private System.Windows.Forms.Label LblProportionalGain;
        private System.Windows.Forms.TextBox TBDerivativeGain;
        private System.Windows.Forms.Label LblDerivativeGain;
        private CustomControls.DalvevioButton BtnResetCalibration;
        private CustomControls.DalvevioCheckBox CHBLocalAutoControl;
        private System.Windows.Forms.Label LblLocalAutoControl;
        private System.Windows.Forms.TextBox TBIntegralGain;
        private System.Windows.Forms.Label LblIntegralGain;
        private System.Windows.Forms.TextBox TBPrewetMoistureOffset;
        private System.Windows.Forms.Label LblPrewetMoistureOffset;
        private System.Windows.Forms.TextBox TBPrewetMoistureGain;
        private System.Windows.Forms.Label LblPrewetMoistureGain;
        private System.Windows.Forms.GroupBox GBAdmixSettings;
        private System.Windows.Forms.Label LblAdmixAmountUnit;
        private System.Windows.Forms.Label LblAdmixEnableUnit;
        private System.Windows.Forms.TextBox TBAdmixEnable;
        private System.Windows.Forms.Label LblAdmixEnable;
        private System.Windows.Forms.TextBox TBAdmixAmount;
        private System.Windows.Forms.Label LblAdmixAmount;
        private System.Windows.Forms.GroupBox GBTempCorrectionSettings;
        private System.Windows.Forms.Label LblTempSetPointUnit;
        private System.Windows.Forms.TextBox TBTempSetPoint;
        private System.Windows.Forms.Label LblTempSetPoint;
        private System.Windows.Forms.TextBox TBTempCoefficient;
        private System.Windows.Forms.Label LblTempCoefficient;
        private CustomControls.DalvevioCheckBox CHBUsePrewetCalc;
        private System.Windows.Forms.Label LblUsePrewetCalc;
        private System.Windows.Forms.Label LblTempCoeffUnit;
        private CustomControls.DalvevioButton BtnViewCalibration;
    }
}
