namespace Hydro_Control_VI.Forms.Recipes
{
    partial class FrmViewRecipe1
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
            this.LblViewRecipe = new System.Windows.Forms.Label();
            this.GBViewRecipeTitle = new System.Windows.Forms.GroupBox();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.BtnSaveRecipe = new CustomControls.DalvevioButton();
            this.BtnRecipeOverview = new CustomControls.DalvevioButton();
            this.LblRecipeNumber = new System.Windows.Forms.Label();
            this.TBRecipeNumber = new System.Windows.Forms.TextBox();
            this.LblRecipeName = new System.Windows.Forms.Label();
            this.TBRecipeName = new System.Windows.Forms.TextBox();
            this.LblBatchNumber = new System.Windows.Forms.Label();
            this.GBRecipeDetails = new System.Windows.Forms.GroupBox();
            this.TBBatchNumber = new System.Windows.Forms.TextBox();
            this.GBWaterAddition = new System.Windows.Forms.GroupBox();
            this.CHB2StepAddition = new CustomControls.DalvevioCheckBox();
            this.Lbl2StepAddition = new System.Windows.Forms.Label();
            this.LblMainWaterTimUnit = new System.Windows.Forms.Label();
            this.TBMainWaterTrim = new System.Windows.Forms.TextBox();
            this.LblMainWaterTrim = new System.Windows.Forms.Label();
            this.LblMainWaterLimitUnit = new System.Windows.Forms.Label();
            this.TBMainWaterLimit = new System.Windows.Forms.TextBox();
            this.LblMainWaterLimit = new System.Windows.Forms.Label();
            this.LblMainWaterUnit = new System.Windows.Forms.Label();
            this.TBMainWater = new System.Windows.Forms.TextBox();
            this.LblMainWater = new System.Windows.Forms.Label();
            this.LblPrewetWaterLimitUnit = new System.Windows.Forms.Label();
            this.LblPrewetWaterUnit = new System.Windows.Forms.Label();
            this.TBPrewetWater = new System.Windows.Forms.TextBox();
            this.LblPrewetWater = new System.Windows.Forms.Label();
            this.TBPrewetWaterLimit = new System.Windows.Forms.TextBox();
            this.LblPrewetWaterLimt = new System.Windows.Forms.Label();
            this.GBMaterialAddition = new System.Windows.Forms.GroupBox();
            this.LblInitialMixTimeUnit = new System.Windows.Forms.Label();
            this.TBInitialMixTime = new System.Windows.Forms.TextBox();
            this.LblInitialMixTime = new System.Windows.Forms.Label();
            this.LblCementTimeoutUnit = new System.Windows.Forms.Label();
            this.TBCementTimeout = new System.Windows.Forms.TextBox();
            this.LblCementTimeout = new System.Windows.Forms.Label();
            this.LblWetMixTimeUnit = new System.Windows.Forms.Label();
            this.TBWetMixTime = new System.Windows.Forms.TextBox();
            this.LblWetMixTime = new System.Windows.Forms.Label();
            this.LblDryMixTimeUnit = new System.Windows.Forms.Label();
            this.TBDryMixTime = new System.Windows.Forms.TextBox();
            this.LblDryMixTime = new System.Windows.Forms.Label();
            this.LblPrewetMixTimeUnit = new System.Windows.Forms.Label();
            this.TBPrewetMixTime = new System.Windows.Forms.TextBox();
            this.LblPrewetMixTime = new System.Windows.Forms.Label();
            this.LblCementWeightUnit = new System.Windows.Forms.Label();
            this.LblDryWeightUnit = new System.Windows.Forms.Label();
            this.TBDryWeight = new System.Windows.Forms.TextBox();
            this.LblDryWeight = new System.Windows.Forms.Label();
            this.TBCementWeight = new System.Windows.Forms.TextBox();
            this.LblCementWeight = new System.Windows.Forms.Label();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.GBViewRecipeTitle.SuspendLayout();
            this.GBRecipeDetails.SuspendLayout();
            this.GBWaterAddition.SuspendLayout();
            this.GBMaterialAddition.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblViewRecipe
            // 
            this.LblViewRecipe.AutoSize = true;
            this.LblViewRecipe.BackColor = System.Drawing.Color.Transparent;
            this.LblViewRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblViewRecipe.Location = new System.Drawing.Point(193, 16);
            this.LblViewRecipe.Name = "LblViewRecipe";
            this.LblViewRecipe.Size = new System.Drawing.Size(368, 37);
            this.LblViewRecipe.TabIndex = 0;
            this.LblViewRecipe.Text = "Edit Recipe - Page 1 of 3";
            // 
            // GBViewRecipeTitle
            // 
            this.GBViewRecipeTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBViewRecipeTitle.Controls.Add(this.LblViewRecipe);
            this.GBViewRecipeTitle.Location = new System.Drawing.Point(12, 12);
            this.GBViewRecipeTitle.Name = "GBViewRecipeTitle";
            this.GBViewRecipeTitle.Size = new System.Drawing.Size(776, 65);
            this.GBViewRecipeTitle.TabIndex = 184;
            this.GBViewRecipeTitle.TabStop = false;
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
            this.BtnMenu.TabIndex = 181;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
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
            this.BtnSaveRecipe.TabIndex = 185;
            this.BtnSaveRecipe.Click += new System.EventHandler(this.BtnSaveRecipe_Click);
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
            this.BtnRecipeOverview.TabIndex = 186;
            this.BtnRecipeOverview.Click += new System.EventHandler(this.BtnRecipeOverview_Click);
            // 
            // LblRecipeNumber
            // 
            this.LblRecipeNumber.AutoSize = true;
            this.LblRecipeNumber.BackColor = System.Drawing.Color.Transparent;
            this.LblRecipeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRecipeNumber.Location = new System.Drawing.Point(6, 40);
            this.LblRecipeNumber.Name = "LblRecipeNumber";
            this.LblRecipeNumber.Size = new System.Drawing.Size(149, 24);
            this.LblRecipeNumber.TabIndex = 187;
            this.LblRecipeNumber.Text = "Recipe Number:";
            // 
            // TBRecipeNumber
            // 
            this.TBRecipeNumber.BackColor = System.Drawing.Color.White;
            this.TBRecipeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBRecipeNumber.Location = new System.Drawing.Point(161, 37);
            this.TBRecipeNumber.Name = "TBRecipeNumber";
            this.TBRecipeNumber.ReadOnly = true;
            this.TBRecipeNumber.Size = new System.Drawing.Size(69, 29);
            this.TBRecipeNumber.TabIndex = 188;
            this.TBRecipeNumber.Click += new System.EventHandler(this.TBRecipeNumber_Click);
            // 
            // LblRecipeName
            // 
            this.LblRecipeName.AutoSize = true;
            this.LblRecipeName.BackColor = System.Drawing.Color.Transparent;
            this.LblRecipeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRecipeName.Location = new System.Drawing.Point(6, 78);
            this.LblRecipeName.Name = "LblRecipeName";
            this.LblRecipeName.Size = new System.Drawing.Size(131, 24);
            this.LblRecipeName.TabIndex = 189;
            this.LblRecipeName.Text = "Recipe Name:";
            // 
            // TBRecipeName
            // 
            this.TBRecipeName.BackColor = System.Drawing.Color.White;
            this.TBRecipeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBRecipeName.Location = new System.Drawing.Point(161, 75);
            this.TBRecipeName.Name = "TBRecipeName";
            this.TBRecipeName.ReadOnly = true;
            this.TBRecipeName.Size = new System.Drawing.Size(577, 29);
            this.TBRecipeName.TabIndex = 190;
            this.TBRecipeName.Click += new System.EventHandler(this.TBRecipeName_Click);
            // 
            // LblBatchNumber
            // 
            this.LblBatchNumber.AutoSize = true;
            this.LblBatchNumber.BackColor = System.Drawing.Color.Transparent;
            this.LblBatchNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBatchNumber.Location = new System.Drawing.Point(248, 40);
            this.LblBatchNumber.Name = "LblBatchNumber";
            this.LblBatchNumber.Size = new System.Drawing.Size(136, 24);
            this.LblBatchNumber.TabIndex = 191;
            this.LblBatchNumber.Text = "Batch Number:";
            // 
            // GBRecipeDetails
            // 
            this.GBRecipeDetails.BackColor = System.Drawing.Color.Transparent;
            this.GBRecipeDetails.Controls.Add(this.TBBatchNumber);
            this.GBRecipeDetails.Controls.Add(this.LblBatchNumber);
            this.GBRecipeDetails.Controls.Add(this.TBRecipeNumber);
            this.GBRecipeDetails.Controls.Add(this.LblRecipeNumber);
            this.GBRecipeDetails.Controls.Add(this.TBRecipeName);
            this.GBRecipeDetails.Controls.Add(this.LblRecipeName);
            this.GBRecipeDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBRecipeDetails.Location = new System.Drawing.Point(12, 83);
            this.GBRecipeDetails.Name = "GBRecipeDetails";
            this.GBRecipeDetails.Size = new System.Drawing.Size(776, 114);
            this.GBRecipeDetails.TabIndex = 193;
            this.GBRecipeDetails.TabStop = false;
            this.GBRecipeDetails.Text = "Recipe Details";
            // 
            // TBBatchNumber
            // 
            this.TBBatchNumber.BackColor = System.Drawing.Color.White;
            this.TBBatchNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBBatchNumber.Location = new System.Drawing.Point(390, 35);
            this.TBBatchNumber.Name = "TBBatchNumber";
            this.TBBatchNumber.ReadOnly = true;
            this.TBBatchNumber.Size = new System.Drawing.Size(69, 29);
            this.TBBatchNumber.TabIndex = 194;
            this.TBBatchNumber.Click += new System.EventHandler(this.TBBatchNumber_Click);
            // 
            // GBWaterAddition
            // 
            this.GBWaterAddition.BackColor = System.Drawing.Color.Transparent;
            this.GBWaterAddition.Controls.Add(this.CHB2StepAddition);
            this.GBWaterAddition.Controls.Add(this.Lbl2StepAddition);
            this.GBWaterAddition.Controls.Add(this.LblMainWaterTimUnit);
            this.GBWaterAddition.Controls.Add(this.TBMainWaterTrim);
            this.GBWaterAddition.Controls.Add(this.LblMainWaterTrim);
            this.GBWaterAddition.Controls.Add(this.LblMainWaterLimitUnit);
            this.GBWaterAddition.Controls.Add(this.TBMainWaterLimit);
            this.GBWaterAddition.Controls.Add(this.LblMainWaterLimit);
            this.GBWaterAddition.Controls.Add(this.LblMainWaterUnit);
            this.GBWaterAddition.Controls.Add(this.TBMainWater);
            this.GBWaterAddition.Controls.Add(this.LblMainWater);
            this.GBWaterAddition.Controls.Add(this.LblPrewetWaterLimitUnit);
            this.GBWaterAddition.Controls.Add(this.LblPrewetWaterUnit);
            this.GBWaterAddition.Controls.Add(this.TBPrewetWater);
            this.GBWaterAddition.Controls.Add(this.LblPrewetWater);
            this.GBWaterAddition.Controls.Add(this.TBPrewetWaterLimit);
            this.GBWaterAddition.Controls.Add(this.LblPrewetWaterLimt);
            this.GBWaterAddition.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBWaterAddition.Location = new System.Drawing.Point(12, 203);
            this.GBWaterAddition.Name = "GBWaterAddition";
            this.GBWaterAddition.Size = new System.Drawing.Size(366, 281);
            this.GBWaterAddition.TabIndex = 194;
            this.GBWaterAddition.TabStop = false;
            this.GBWaterAddition.Text = "Water Addition";
            // 
            // CHB2StepAddition
            // 
            this.CHB2StepAddition.BackColor = System.Drawing.Color.White;
            this.CHB2StepAddition.Checked = false;
            this.CHB2StepAddition.Location = new System.Drawing.Point(293, 25);
            this.CHB2StepAddition.Name = "CHB2StepAddition";
            this.CHB2StepAddition.SideLength = 30;
            this.CHB2StepAddition.Size = new System.Drawing.Size(30, 30);
            this.CHB2StepAddition.TabIndex = 238;
            this.CHB2StepAddition.Click += new System.EventHandler(this.CHB2StepAddition_Click);
            // 
            // Lbl2StepAddition
            // 
            this.Lbl2StepAddition.AutoSize = true;
            this.Lbl2StepAddition.BackColor = System.Drawing.Color.Transparent;
            this.Lbl2StepAddition.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl2StepAddition.Location = new System.Drawing.Point(6, 33);
            this.Lbl2StepAddition.Name = "Lbl2StepAddition";
            this.Lbl2StepAddition.Size = new System.Drawing.Size(143, 24);
            this.Lbl2StepAddition.TabIndex = 237;
            this.Lbl2StepAddition.Text = "2-Step Addition:";
            // 
            // LblMainWaterTimUnit
            // 
            this.LblMainWaterTimUnit.AutoSize = true;
            this.LblMainWaterTimUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWaterTimUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWaterTimUnit.Location = new System.Drawing.Point(329, 208);
            this.LblMainWaterTimUnit.Name = "LblMainWaterTimUnit";
            this.LblMainWaterTimUnit.Size = new System.Drawing.Size(14, 24);
            this.LblMainWaterTimUnit.TabIndex = 201;
            this.LblMainWaterTimUnit.Text = "l";
            // 
            // TBMainWaterTrim
            // 
            this.TBMainWaterTrim.BackColor = System.Drawing.Color.White;
            this.TBMainWaterTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMainWaterTrim.Location = new System.Drawing.Point(265, 205);
            this.TBMainWaterTrim.Name = "TBMainWaterTrim";
            this.TBMainWaterTrim.ReadOnly = true;
            this.TBMainWaterTrim.Size = new System.Drawing.Size(58, 29);
            this.TBMainWaterTrim.TabIndex = 200;
            this.TBMainWaterTrim.Click += new System.EventHandler(this.TBMainWaterTrim_Click);
            // 
            // LblMainWaterTrim
            // 
            this.LblMainWaterTrim.AutoSize = true;
            this.LblMainWaterTrim.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWaterTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWaterTrim.Location = new System.Drawing.Point(6, 208);
            this.LblMainWaterTrim.Name = "LblMainWaterTrim";
            this.LblMainWaterTrim.Size = new System.Drawing.Size(153, 24);
            this.LblMainWaterTrim.TabIndex = 199;
            this.LblMainWaterTrim.Text = "Main Water Trim:";
            // 
            // LblMainWaterLimitUnit
            // 
            this.LblMainWaterLimitUnit.AutoSize = true;
            this.LblMainWaterLimitUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWaterLimitUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWaterLimitUnit.Location = new System.Drawing.Point(329, 173);
            this.LblMainWaterLimitUnit.Name = "LblMainWaterLimitUnit";
            this.LblMainWaterLimitUnit.Size = new System.Drawing.Size(14, 24);
            this.LblMainWaterLimitUnit.TabIndex = 198;
            this.LblMainWaterLimitUnit.Text = "l";
            // 
            // TBMainWaterLimit
            // 
            this.TBMainWaterLimit.BackColor = System.Drawing.Color.White;
            this.TBMainWaterLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMainWaterLimit.Location = new System.Drawing.Point(265, 170);
            this.TBMainWaterLimit.Name = "TBMainWaterLimit";
            this.TBMainWaterLimit.ReadOnly = true;
            this.TBMainWaterLimit.Size = new System.Drawing.Size(58, 29);
            this.TBMainWaterLimit.TabIndex = 197;
            this.TBMainWaterLimit.Click += new System.EventHandler(this.TBMainWaterLimit_Click);
            // 
            // LblMainWaterLimit
            // 
            this.LblMainWaterLimit.AutoSize = true;
            this.LblMainWaterLimit.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWaterLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWaterLimit.Location = new System.Drawing.Point(6, 173);
            this.LblMainWaterLimit.Name = "LblMainWaterLimit";
            this.LblMainWaterLimit.Size = new System.Drawing.Size(153, 24);
            this.LblMainWaterLimit.TabIndex = 196;
            this.LblMainWaterLimit.Text = "Main Water Limit:";
            // 
            // LblMainWaterUnit
            // 
            this.LblMainWaterUnit.AutoSize = true;
            this.LblMainWaterUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWaterUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWaterUnit.Location = new System.Drawing.Point(329, 138);
            this.LblMainWaterUnit.Name = "LblMainWaterUnit";
            this.LblMainWaterUnit.Size = new System.Drawing.Size(14, 24);
            this.LblMainWaterUnit.TabIndex = 195;
            this.LblMainWaterUnit.Text = "l";
            // 
            // TBMainWater
            // 
            this.TBMainWater.BackColor = System.Drawing.Color.White;
            this.TBMainWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMainWater.Location = new System.Drawing.Point(265, 135);
            this.TBMainWater.Name = "TBMainWater";
            this.TBMainWater.ReadOnly = true;
            this.TBMainWater.Size = new System.Drawing.Size(58, 29);
            this.TBMainWater.TabIndex = 194;
            this.TBMainWater.Click += new System.EventHandler(this.TBMainWater_Click);
            // 
            // LblMainWater
            // 
            this.LblMainWater.AutoSize = true;
            this.LblMainWater.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWater.Location = new System.Drawing.Point(6, 138);
            this.LblMainWater.Name = "LblMainWater";
            this.LblMainWater.Size = new System.Drawing.Size(110, 24);
            this.LblMainWater.TabIndex = 193;
            this.LblMainWater.Text = "Main Water:";
            // 
            // LblPrewetWaterLimitUnit
            // 
            this.LblPrewetWaterLimitUnit.AutoSize = true;
            this.LblPrewetWaterLimitUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetWaterLimitUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetWaterLimitUnit.Location = new System.Drawing.Point(329, 103);
            this.LblPrewetWaterLimitUnit.Name = "LblPrewetWaterLimitUnit";
            this.LblPrewetWaterLimitUnit.Size = new System.Drawing.Size(14, 24);
            this.LblPrewetWaterLimitUnit.TabIndex = 192;
            this.LblPrewetWaterLimitUnit.Text = "l";
            // 
            // LblPrewetWaterUnit
            // 
            this.LblPrewetWaterUnit.AutoSize = true;
            this.LblPrewetWaterUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetWaterUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetWaterUnit.Location = new System.Drawing.Point(329, 68);
            this.LblPrewetWaterUnit.Name = "LblPrewetWaterUnit";
            this.LblPrewetWaterUnit.Size = new System.Drawing.Size(14, 24);
            this.LblPrewetWaterUnit.TabIndex = 191;
            this.LblPrewetWaterUnit.Text = "l";
            // 
            // TBPrewetWater
            // 
            this.TBPrewetWater.BackColor = System.Drawing.Color.White;
            this.TBPrewetWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetWater.Location = new System.Drawing.Point(265, 65);
            this.TBPrewetWater.Name = "TBPrewetWater";
            this.TBPrewetWater.ReadOnly = true;
            this.TBPrewetWater.Size = new System.Drawing.Size(58, 29);
            this.TBPrewetWater.TabIndex = 188;
            this.TBPrewetWater.Click += new System.EventHandler(this.TBPrewetWater_Click);
            // 
            // LblPrewetWater
            // 
            this.LblPrewetWater.AutoSize = true;
            this.LblPrewetWater.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetWater.Location = new System.Drawing.Point(6, 68);
            this.LblPrewetWater.Name = "LblPrewetWater";
            this.LblPrewetWater.Size = new System.Drawing.Size(133, 24);
            this.LblPrewetWater.TabIndex = 187;
            this.LblPrewetWater.Text = "Pre-wet Water:";
            // 
            // TBPrewetWaterLimit
            // 
            this.TBPrewetWaterLimit.BackColor = System.Drawing.Color.White;
            this.TBPrewetWaterLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetWaterLimit.Location = new System.Drawing.Point(265, 100);
            this.TBPrewetWaterLimit.Name = "TBPrewetWaterLimit";
            this.TBPrewetWaterLimit.ReadOnly = true;
            this.TBPrewetWaterLimit.Size = new System.Drawing.Size(58, 29);
            this.TBPrewetWaterLimit.TabIndex = 190;
            this.TBPrewetWaterLimit.Click += new System.EventHandler(this.TBPrewetWaterLimit_Click);
            // 
            // LblPrewetWaterLimt
            // 
            this.LblPrewetWaterLimt.AutoSize = true;
            this.LblPrewetWaterLimt.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetWaterLimt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetWaterLimt.Location = new System.Drawing.Point(6, 103);
            this.LblPrewetWaterLimt.Name = "LblPrewetWaterLimt";
            this.LblPrewetWaterLimt.Size = new System.Drawing.Size(172, 24);
            this.LblPrewetWaterLimt.TabIndex = 189;
            this.LblPrewetWaterLimt.Text = "Pre-wet Water Limt:";
            // 
            // GBMaterialAddition
            // 
            this.GBMaterialAddition.BackColor = System.Drawing.Color.Transparent;
            this.GBMaterialAddition.Controls.Add(this.LblInitialMixTimeUnit);
            this.GBMaterialAddition.Controls.Add(this.TBInitialMixTime);
            this.GBMaterialAddition.Controls.Add(this.LblInitialMixTime);
            this.GBMaterialAddition.Controls.Add(this.LblCementTimeoutUnit);
            this.GBMaterialAddition.Controls.Add(this.TBCementTimeout);
            this.GBMaterialAddition.Controls.Add(this.LblCementTimeout);
            this.GBMaterialAddition.Controls.Add(this.LblWetMixTimeUnit);
            this.GBMaterialAddition.Controls.Add(this.TBWetMixTime);
            this.GBMaterialAddition.Controls.Add(this.LblWetMixTime);
            this.GBMaterialAddition.Controls.Add(this.LblDryMixTimeUnit);
            this.GBMaterialAddition.Controls.Add(this.TBDryMixTime);
            this.GBMaterialAddition.Controls.Add(this.LblDryMixTime);
            this.GBMaterialAddition.Controls.Add(this.LblPrewetMixTimeUnit);
            this.GBMaterialAddition.Controls.Add(this.TBPrewetMixTime);
            this.GBMaterialAddition.Controls.Add(this.LblPrewetMixTime);
            this.GBMaterialAddition.Controls.Add(this.LblCementWeightUnit);
            this.GBMaterialAddition.Controls.Add(this.LblDryWeightUnit);
            this.GBMaterialAddition.Controls.Add(this.TBDryWeight);
            this.GBMaterialAddition.Controls.Add(this.LblDryWeight);
            this.GBMaterialAddition.Controls.Add(this.TBCementWeight);
            this.GBMaterialAddition.Controls.Add(this.LblCementWeight);
            this.GBMaterialAddition.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBMaterialAddition.Location = new System.Drawing.Point(385, 203);
            this.GBMaterialAddition.Name = "GBMaterialAddition";
            this.GBMaterialAddition.Size = new System.Drawing.Size(403, 281);
            this.GBMaterialAddition.TabIndex = 207;
            this.GBMaterialAddition.TabStop = false;
            this.GBMaterialAddition.Text = "Material Addition/Mixing Times";
            // 
            // LblInitialMixTimeUnit
            // 
            this.LblInitialMixTimeUnit.AutoSize = true;
            this.LblInitialMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblInitialMixTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInitialMixTimeUnit.Location = new System.Drawing.Point(356, 138);
            this.LblInitialMixTimeUnit.Name = "LblInitialMixTimeUnit";
            this.LblInitialMixTimeUnit.Size = new System.Drawing.Size(19, 24);
            this.LblInitialMixTimeUnit.TabIndex = 207;
            this.LblInitialMixTimeUnit.Text = "s";
            // 
            // TBInitialMixTime
            // 
            this.TBInitialMixTime.BackColor = System.Drawing.Color.White;
            this.TBInitialMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBInitialMixTime.Location = new System.Drawing.Point(290, 135);
            this.TBInitialMixTime.Name = "TBInitialMixTime";
            this.TBInitialMixTime.ReadOnly = true;
            this.TBInitialMixTime.Size = new System.Drawing.Size(58, 29);
            this.TBInitialMixTime.TabIndex = 206;
            this.TBInitialMixTime.Click += new System.EventHandler(this.TBInitialMixTime_Click);
            // 
            // LblInitialMixTime
            // 
            this.LblInitialMixTime.AutoSize = true;
            this.LblInitialMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblInitialMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInitialMixTime.Location = new System.Drawing.Point(6, 138);
            this.LblInitialMixTime.Name = "LblInitialMixTime";
            this.LblInitialMixTime.Size = new System.Drawing.Size(139, 24);
            this.LblInitialMixTime.TabIndex = 205;
            this.LblInitialMixTime.Text = "Initial Mix Time:";
            // 
            // LblCementTimeoutUnit
            // 
            this.LblCementTimeoutUnit.AutoSize = true;
            this.LblCementTimeoutUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblCementTimeoutUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCementTimeoutUnit.Location = new System.Drawing.Point(356, 103);
            this.LblCementTimeoutUnit.Name = "LblCementTimeoutUnit";
            this.LblCementTimeoutUnit.Size = new System.Drawing.Size(19, 24);
            this.LblCementTimeoutUnit.TabIndex = 204;
            this.LblCementTimeoutUnit.Text = "s";
            // 
            // TBCementTimeout
            // 
            this.TBCementTimeout.BackColor = System.Drawing.Color.White;
            this.TBCementTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCementTimeout.Location = new System.Drawing.Point(290, 100);
            this.TBCementTimeout.Name = "TBCementTimeout";
            this.TBCementTimeout.ReadOnly = true;
            this.TBCementTimeout.Size = new System.Drawing.Size(58, 29);
            this.TBCementTimeout.TabIndex = 203;
            this.TBCementTimeout.Click += new System.EventHandler(this.TBCementTimeout_Click);
            // 
            // LblCementTimeout
            // 
            this.LblCementTimeout.AutoSize = true;
            this.LblCementTimeout.BackColor = System.Drawing.Color.Transparent;
            this.LblCementTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCementTimeout.Location = new System.Drawing.Point(6, 103);
            this.LblCementTimeout.Name = "LblCementTimeout";
            this.LblCementTimeout.Size = new System.Drawing.Size(155, 24);
            this.LblCementTimeout.TabIndex = 202;
            this.LblCementTimeout.Text = "Cement Timeout:";
            // 
            // LblWetMixTimeUnit
            // 
            this.LblWetMixTimeUnit.AutoSize = true;
            this.LblWetMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblWetMixTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWetMixTimeUnit.Location = new System.Drawing.Point(356, 243);
            this.LblWetMixTimeUnit.Name = "LblWetMixTimeUnit";
            this.LblWetMixTimeUnit.Size = new System.Drawing.Size(19, 24);
            this.LblWetMixTimeUnit.TabIndex = 201;
            this.LblWetMixTimeUnit.Text = "s";
            // 
            // TBWetMixTime
            // 
            this.TBWetMixTime.BackColor = System.Drawing.Color.White;
            this.TBWetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBWetMixTime.Location = new System.Drawing.Point(290, 240);
            this.TBWetMixTime.Name = "TBWetMixTime";
            this.TBWetMixTime.ReadOnly = true;
            this.TBWetMixTime.Size = new System.Drawing.Size(58, 29);
            this.TBWetMixTime.TabIndex = 200;
            this.TBWetMixTime.Click += new System.EventHandler(this.TBWetMixTime_Click);
            // 
            // LblWetMixTime
            // 
            this.LblWetMixTime.AutoSize = true;
            this.LblWetMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblWetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWetMixTime.Location = new System.Drawing.Point(6, 243);
            this.LblWetMixTime.Name = "LblWetMixTime";
            this.LblWetMixTime.Size = new System.Drawing.Size(131, 24);
            this.LblWetMixTime.TabIndex = 199;
            this.LblWetMixTime.Text = "Wet Mix Time:";
            // 
            // LblDryMixTimeUnit
            // 
            this.LblDryMixTimeUnit.AutoSize = true;
            this.LblDryMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblDryMixTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryMixTimeUnit.Location = new System.Drawing.Point(356, 208);
            this.LblDryMixTimeUnit.Name = "LblDryMixTimeUnit";
            this.LblDryMixTimeUnit.Size = new System.Drawing.Size(19, 24);
            this.LblDryMixTimeUnit.TabIndex = 198;
            this.LblDryMixTimeUnit.Text = "s";
            // 
            // TBDryMixTime
            // 
            this.TBDryMixTime.BackColor = System.Drawing.Color.White;
            this.TBDryMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDryMixTime.Location = new System.Drawing.Point(290, 205);
            this.TBDryMixTime.Name = "TBDryMixTime";
            this.TBDryMixTime.ReadOnly = true;
            this.TBDryMixTime.Size = new System.Drawing.Size(58, 29);
            this.TBDryMixTime.TabIndex = 197;
            this.TBDryMixTime.Click += new System.EventHandler(this.TBDryMixTime_Click);
            // 
            // LblDryMixTime
            // 
            this.LblDryMixTime.AutoSize = true;
            this.LblDryMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblDryMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryMixTime.Location = new System.Drawing.Point(6, 208);
            this.LblDryMixTime.Name = "LblDryMixTime";
            this.LblDryMixTime.Size = new System.Drawing.Size(126, 24);
            this.LblDryMixTime.TabIndex = 196;
            this.LblDryMixTime.Text = "Dry Mix Time:";
            // 
            // LblPrewetMixTimeUnit
            // 
            this.LblPrewetMixTimeUnit.AutoSize = true;
            this.LblPrewetMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMixTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMixTimeUnit.Location = new System.Drawing.Point(356, 173);
            this.LblPrewetMixTimeUnit.Name = "LblPrewetMixTimeUnit";
            this.LblPrewetMixTimeUnit.Size = new System.Drawing.Size(19, 24);
            this.LblPrewetMixTimeUnit.TabIndex = 195;
            this.LblPrewetMixTimeUnit.Text = "s";
            // 
            // TBPrewetMixTime
            // 
            this.TBPrewetMixTime.BackColor = System.Drawing.Color.White;
            this.TBPrewetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetMixTime.Location = new System.Drawing.Point(290, 170);
            this.TBPrewetMixTime.Name = "TBPrewetMixTime";
            this.TBPrewetMixTime.ReadOnly = true;
            this.TBPrewetMixTime.Size = new System.Drawing.Size(58, 29);
            this.TBPrewetMixTime.TabIndex = 194;
            this.TBPrewetMixTime.Click += new System.EventHandler(this.TBPrewetMixTime_Click);
            // 
            // LblPrewetMixTime
            // 
            this.LblPrewetMixTime.AutoSize = true;
            this.LblPrewetMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMixTime.Location = new System.Drawing.Point(6, 173);
            this.LblPrewetMixTime.Name = "LblPrewetMixTime";
            this.LblPrewetMixTime.Size = new System.Drawing.Size(162, 24);
            this.LblPrewetMixTime.TabIndex = 193;
            this.LblPrewetMixTime.Text = "Pre-wet Mix Time:";
            // 
            // LblCementWeightUnit
            // 
            this.LblCementWeightUnit.AutoSize = true;
            this.LblCementWeightUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblCementWeightUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCementWeightUnit.Location = new System.Drawing.Point(356, 68);
            this.LblCementWeightUnit.Name = "LblCementWeightUnit";
            this.LblCementWeightUnit.Size = new System.Drawing.Size(30, 24);
            this.LblCementWeightUnit.TabIndex = 192;
            this.LblCementWeightUnit.Text = "kg";
            // 
            // LblDryWeightUnit
            // 
            this.LblDryWeightUnit.AutoSize = true;
            this.LblDryWeightUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblDryWeightUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryWeightUnit.Location = new System.Drawing.Point(356, 33);
            this.LblDryWeightUnit.Name = "LblDryWeightUnit";
            this.LblDryWeightUnit.Size = new System.Drawing.Size(30, 24);
            this.LblDryWeightUnit.TabIndex = 191;
            this.LblDryWeightUnit.Text = "kg";
            // 
            // TBDryWeight
            // 
            this.TBDryWeight.BackColor = System.Drawing.Color.White;
            this.TBDryWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDryWeight.Location = new System.Drawing.Point(290, 30);
            this.TBDryWeight.Name = "TBDryWeight";
            this.TBDryWeight.ReadOnly = true;
            this.TBDryWeight.Size = new System.Drawing.Size(58, 29);
            this.TBDryWeight.TabIndex = 188;
            this.TBDryWeight.Click += new System.EventHandler(this.TBDryWeight_Click);
            // 
            // LblDryWeight
            // 
            this.LblDryWeight.AutoSize = true;
            this.LblDryWeight.BackColor = System.Drawing.Color.Transparent;
            this.LblDryWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryWeight.Location = new System.Drawing.Point(6, 33);
            this.LblDryWeight.Name = "LblDryWeight";
            this.LblDryWeight.Size = new System.Drawing.Size(107, 24);
            this.LblDryWeight.TabIndex = 187;
            this.LblDryWeight.Text = "Dry Weight:";
            // 
            // TBCementWeight
            // 
            this.TBCementWeight.BackColor = System.Drawing.Color.White;
            this.TBCementWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCementWeight.Location = new System.Drawing.Point(290, 65);
            this.TBCementWeight.Name = "TBCementWeight";
            this.TBCementWeight.ReadOnly = true;
            this.TBCementWeight.Size = new System.Drawing.Size(58, 29);
            this.TBCementWeight.TabIndex = 190;
            this.TBCementWeight.Click += new System.EventHandler(this.TBCementWeight_Click);
            // 
            // LblCementWeight
            // 
            this.LblCementWeight.AutoSize = true;
            this.LblCementWeight.BackColor = System.Drawing.Color.Transparent;
            this.LblCementWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCementWeight.Location = new System.Drawing.Point(6, 68);
            this.LblCementWeight.Name = "LblCementWeight";
            this.LblCementWeight.Size = new System.Drawing.Size(145, 24);
            this.LblCementWeight.TabIndex = 189;
            this.LblCementWeight.Text = "Cement Weight:";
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
            this.BtnNext.TabIndex = 208;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // FrmViewRecipe1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.GBMaterialAddition);
            this.Controls.Add(this.GBWaterAddition);
            this.Controls.Add(this.GBRecipeDetails);
            this.Controls.Add(this.BtnRecipeOverview);
            this.Controls.Add(this.BtnSaveRecipe);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.GBViewRecipeTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmViewRecipe1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmViewRecipe";
            this.Load += new System.EventHandler(this.FrmViewRecipe1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmViewRecipe_Paint);
            this.GBViewRecipeTitle.ResumeLayout(false);
            this.GBViewRecipeTitle.PerformLayout();
            this.GBRecipeDetails.ResumeLayout(false);
            this.GBRecipeDetails.PerformLayout();
            this.GBWaterAddition.ResumeLayout(false);
            this.GBWaterAddition.PerformLayout();
            this.GBMaterialAddition.ResumeLayout(false);
            this.GBMaterialAddition.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LblViewRecipe;
        private System.Windows.Forms.GroupBox GBViewRecipeTitle;
        private CustomControls.DalvevioButton BtnMenu;
        private CustomControls.DalvevioButton BtnSaveRecipe;
        private CustomControls.DalvevioButton BtnRecipeOverview;
        private System.Windows.Forms.Label LblRecipeNumber;
        private System.Windows.Forms.TextBox TBRecipeNumber;
        private System.Windows.Forms.Label LblRecipeName;
        private System.Windows.Forms.TextBox TBRecipeName;
        private System.Windows.Forms.Label LblBatchNumber;
        private System.Windows.Forms.GroupBox GBRecipeDetails;
        private System.Windows.Forms.GroupBox GBWaterAddition;
        private System.Windows.Forms.Label LblPrewetWaterLimitUnit;
        private System.Windows.Forms.Label LblPrewetWaterUnit;
        private System.Windows.Forms.TextBox TBPrewetWater;
        private System.Windows.Forms.Label LblPrewetWater;
        private System.Windows.Forms.TextBox TBPrewetWaterLimit;
        private System.Windows.Forms.Label LblPrewetWaterLimt;
        private System.Windows.Forms.Label LblMainWaterTimUnit;
        private System.Windows.Forms.TextBox TBMainWaterTrim;
        private System.Windows.Forms.Label LblMainWaterTrim;
        private System.Windows.Forms.Label LblMainWaterLimitUnit;
        private System.Windows.Forms.TextBox TBMainWaterLimit;
        private System.Windows.Forms.Label LblMainWaterLimit;
        private System.Windows.Forms.Label LblMainWaterUnit;
        private System.Windows.Forms.TextBox TBMainWater;
        private System.Windows.Forms.Label LblMainWater;
        private System.Windows.Forms.GroupBox GBMaterialAddition;
        private System.Windows.Forms.Label LblPrewetMixTimeUnit;
        private System.Windows.Forms.TextBox TBPrewetMixTime;
        private System.Windows.Forms.Label LblPrewetMixTime;
        private System.Windows.Forms.Label LblCementWeightUnit;
        private System.Windows.Forms.Label LblDryWeightUnit;
        private System.Windows.Forms.TextBox TBDryWeight;
        private System.Windows.Forms.Label LblDryWeight;
        private System.Windows.Forms.TextBox TBCementWeight;
        private System.Windows.Forms.Label LblCementWeight;
        private CustomControls.DalvevioButton BtnNext;
        private System.Windows.Forms.Label LblWetMixTimeUnit;
        private System.Windows.Forms.TextBox TBWetMixTime;
        private System.Windows.Forms.Label LblWetMixTime;
        private System.Windows.Forms.Label LblDryMixTimeUnit;
        private System.Windows.Forms.TextBox TBDryMixTime;
        private System.Windows.Forms.Label LblDryMixTime;
        private System.Windows.Forms.TextBox TBBatchNumber;
        private System.Windows.Forms.Label LblCementTimeoutUnit;
        private System.Windows.Forms.TextBox TBCementTimeout;
        private System.Windows.Forms.Label LblCementTimeout;
        private CustomControls.DalvevioCheckBox CHB2StepAddition;
        private System.Windows.Forms.Label Lbl2StepAddition;
        private System.Windows.Forms.Label LblInitialMixTimeUnit;
        private System.Windows.Forms.TextBox TBInitialMixTime;
        private System.Windows.Forms.Label LblInitialMixTime;
    }
}
