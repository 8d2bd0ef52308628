namespace Hydro_Control_VI.Forms.Common_Controls
{
    partial class FrmRecipeMode
    {
		#region Members

        private System.ComponentModel.IContainer components = null;
		private CustomControls.DalvevioButton BtnScrollDown;
		private CustomControls.DalvevioButton BtnScrollUp;
		private System.Windows.Forms.DataGridView DGVRecipeOverview;
		private System.Windows.Forms.ComboBox CBControlMethod;
		private System.Windows.Forms.Label LblControlMethod;
		private System.Windows.Forms.Label LblDryWeightUnit;
		private System.Windows.Forms.TextBox TBDryWeight;
		private System.Windows.Forms.Label LblDryWeight;
		private System.Windows.Forms.Label LblMainWaterUnit;
		private System.Windows.Forms.TextBox TBMainWater;
		private System.Windows.Forms.Label LblMainWater;
		private System.Windows.Forms.Label LblMainWaterTimUnit;
		private System.Windows.Forms.TextBox TBMainWaterTrim;
		private System.Windows.Forms.Label LblMainWaterTrim;
		private CustomControls.DalvevioButton BtnCancel;
		private CustomControls.DalvevioButton BtnOK;
		private System.Windows.Forms.Label LblMoistureTargetUnit;
		private System.Windows.Forms.TextBox TBMoistureTarget;
		private System.Windows.Forms.Label LblMoistureTarget;
		private System.Windows.Forms.TextBox TBRecipeNumber;
		private CustomControls.DalvevioButton BtnFindRecipe;
		private System.Windows.Forms.ComboBox CBPrewetMode;
		private System.Windows.Forms.Label LblPrewetMode;
		private System.Windows.Forms.Label LblPrewetWaterUnit;
		private System.Windows.Forms.TextBox TBPrewetWater;
		private System.Windows.Forms.Label LblPrewetWater;
		private System.Windows.Forms.Label LblPrewetTargetUnit;
		private System.Windows.Forms.TextBox TBPrewetTarget;
		private System.Windows.Forms.Label LblPrewetTarget;
		#endregion

		#region Methods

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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BtnScrollDown = new CustomControls.DalvevioButton();
            this.BtnScrollUp = new CustomControls.DalvevioButton();
            this.DGVRecipeOverview = new System.Windows.Forms.DataGridView();
            this.CBControlMethod = new System.Windows.Forms.ComboBox();
            this.LblControlMethod = new System.Windows.Forms.Label();
            this.LblDryWeightUnit = new System.Windows.Forms.Label();
            this.TBDryWeight = new System.Windows.Forms.TextBox();
            this.LblDryWeight = new System.Windows.Forms.Label();
            this.LblMainWaterUnit = new System.Windows.Forms.Label();
            this.TBMainWater = new System.Windows.Forms.TextBox();
            this.LblMainWater = new System.Windows.Forms.Label();
            this.LblMainWaterTimUnit = new System.Windows.Forms.Label();
            this.TBMainWaterTrim = new System.Windows.Forms.TextBox();
            this.LblMainWaterTrim = new System.Windows.Forms.Label();
            this.BtnCancel = new CustomControls.DalvevioButton();
            this.BtnOK = new CustomControls.DalvevioButton();
            this.LblMoistureTargetUnit = new System.Windows.Forms.Label();
            this.TBMoistureTarget = new System.Windows.Forms.TextBox();
            this.LblMoistureTarget = new System.Windows.Forms.Label();
            this.TBRecipeNumber = new System.Windows.Forms.TextBox();
            this.BtnFindRecipe = new CustomControls.DalvevioButton();
            this.CBPrewetMode = new System.Windows.Forms.ComboBox();
            this.LblPrewetMode = new System.Windows.Forms.Label();
            this.LblPrewetWaterUnit = new System.Windows.Forms.Label();
            this.TBPrewetWater = new System.Windows.Forms.TextBox();
            this.LblPrewetWater = new System.Windows.Forms.Label();
            this.LblPrewetTargetUnit = new System.Windows.Forms.Label();
            this.TBPrewetTarget = new System.Windows.Forms.TextBox();
            this.LblPrewetTarget = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGVRecipeOverview)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnScrollDown
            // 
            this.BtnScrollDown.BackColor = System.Drawing.Color.Transparent;
            this.BtnScrollDown.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnScrollDown.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnScrollDown.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnScrollDown.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnScrollDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnScrollDown.HoldDownRepeatAction = true;
            this.BtnScrollDown.Location = new System.Drawing.Point(699, 92);
            this.BtnScrollDown.Name = "BtnScrollDown";
            this.BtnScrollDown.RepeatActionSpeed = 200;
            this.BtnScrollDown.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Down;
            this.BtnScrollDown.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnScrollDown.Size = new System.Drawing.Size(91, 83);
            this.BtnScrollDown.TabIndex = 232;
            this.BtnScrollDown.Click += new System.EventHandler(this.BtnScrollDown_Click);
            // 
            // BtnScrollUp
            // 
            this.BtnScrollUp.BackColor = System.Drawing.Color.Transparent;
            this.BtnScrollUp.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnScrollUp.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnScrollUp.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnScrollUp.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnScrollUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnScrollUp.HoldDownRepeatAction = true;
            this.BtnScrollUp.Location = new System.Drawing.Point(699, 3);
            this.BtnScrollUp.Name = "BtnScrollUp";
            this.BtnScrollUp.RepeatActionSpeed = 200;
            this.BtnScrollUp.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Up;
            this.BtnScrollUp.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnScrollUp.Size = new System.Drawing.Size(91, 83);
            this.BtnScrollUp.TabIndex = 231;
            this.BtnScrollUp.Click += new System.EventHandler(this.BtnScrollUp_Click);
            // 
            // DGVRecipeOverview
            // 
            this.DGVRecipeOverview.AllowUserToAddRows = false;
            this.DGVRecipeOverview.AllowUserToDeleteRows = false;
            this.DGVRecipeOverview.AllowUserToResizeColumns = false;
            this.DGVRecipeOverview.AllowUserToResizeRows = false;
            this.DGVRecipeOverview.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVRecipeOverview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVRecipeOverview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVRecipeOverview.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVRecipeOverview.Location = new System.Drawing.Point(12, 3);
            this.DGVRecipeOverview.MultiSelect = false;
            this.DGVRecipeOverview.Name = "DGVRecipeOverview";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVRecipeOverview.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVRecipeOverview.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGVRecipeOverview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVRecipeOverview.Size = new System.Drawing.Size(681, 299);
            this.DGVRecipeOverview.TabIndex = 230;
            this.DGVRecipeOverview.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVRecipeOverview_RowEnter);
            // 
            // CBControlMethod
            // 
            this.CBControlMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBControlMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBControlMethod.FormattingEnabled = true;
            this.CBControlMethod.Items.AddRange(new object[] {
            "Preset",
            "Auto",
            "Calculation"});
            this.CBControlMethod.Location = new System.Drawing.Point(285, 406);
            this.CBControlMethod.Name = "CBControlMethod";
            this.CBControlMethod.Size = new System.Drawing.Size(140, 32);
            this.CBControlMethod.TabIndex = 234;
            this.CBControlMethod.SelectedIndexChanged += new System.EventHandler(this.CBControlMethod_SelectedIndexChanged);
            // 
            // LblControlMethod
            // 
            this.LblControlMethod.AutoSize = true;
            this.LblControlMethod.BackColor = System.Drawing.Color.Transparent;
            this.LblControlMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblControlMethod.Location = new System.Drawing.Point(12, 414);
            this.LblControlMethod.Name = "LblControlMethod";
            this.LblControlMethod.Size = new System.Drawing.Size(190, 24);
            this.LblControlMethod.TabIndex = 233;
            this.LblControlMethod.Text = "Main Control Method:";
            // 
            // LblDryWeightUnit
            // 
            this.LblDryWeightUnit.AutoSize = true;
            this.LblDryWeightUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblDryWeightUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryWeightUnit.Location = new System.Drawing.Point(769, 458);
            this.LblDryWeightUnit.Name = "LblDryWeightUnit";
            this.LblDryWeightUnit.Size = new System.Drawing.Size(30, 24);
            this.LblDryWeightUnit.TabIndex = 237;
            this.LblDryWeightUnit.Text = "kg";
            // 
            // TBDryWeight
            // 
            this.TBDryWeight.BackColor = System.Drawing.Color.White;
            this.TBDryWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDryWeight.Location = new System.Drawing.Point(682, 453);
            this.TBDryWeight.Name = "TBDryWeight";
            this.TBDryWeight.ReadOnly = true;
            this.TBDryWeight.Size = new System.Drawing.Size(81, 29);
            this.TBDryWeight.TabIndex = 236;
            this.TBDryWeight.Click += new System.EventHandler(this.TBDryWeight_Click);
            // 
            // LblDryWeight
            // 
            this.LblDryWeight.AutoSize = true;
            this.LblDryWeight.BackColor = System.Drawing.Color.Transparent;
            this.LblDryWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryWeight.Location = new System.Drawing.Point(485, 456);
            this.LblDryWeight.Name = "LblDryWeight";
            this.LblDryWeight.Size = new System.Drawing.Size(107, 24);
            this.LblDryWeight.TabIndex = 235;
            this.LblDryWeight.Text = "Dry Weight:";
            // 
            // LblMainWaterUnit
            // 
            this.LblMainWaterUnit.AutoSize = true;
            this.LblMainWaterUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWaterUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWaterUnit.Location = new System.Drawing.Point(747, 368);
            this.LblMainWaterUnit.Name = "LblMainWaterUnit";
            this.LblMainWaterUnit.Size = new System.Drawing.Size(14, 24);
            this.LblMainWaterUnit.TabIndex = 240;
            this.LblMainWaterUnit.Text = "l";
            // 
            // TBMainWater
            // 
            this.TBMainWater.BackColor = System.Drawing.Color.White;
            this.TBMainWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMainWater.Location = new System.Drawing.Point(682, 365);
            this.TBMainWater.Name = "TBMainWater";
            this.TBMainWater.ReadOnly = true;
            this.TBMainWater.Size = new System.Drawing.Size(58, 29);
            this.TBMainWater.TabIndex = 239;
            this.TBMainWater.Click += new System.EventHandler(this.TBMainWater_Click);
            // 
            // LblMainWater
            // 
            this.LblMainWater.AutoSize = true;
            this.LblMainWater.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWater.Location = new System.Drawing.Point(485, 366);
            this.LblMainWater.Name = "LblMainWater";
            this.LblMainWater.Size = new System.Drawing.Size(110, 24);
            this.LblMainWater.TabIndex = 238;
            this.LblMainWater.Text = "Main Water:";
            // 
            // LblMainWaterTimUnit
            // 
            this.LblMainWaterTimUnit.AutoSize = true;
            this.LblMainWaterTimUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWaterTimUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWaterTimUnit.Location = new System.Drawing.Point(746, 410);
            this.LblMainWaterTimUnit.Name = "LblMainWaterTimUnit";
            this.LblMainWaterTimUnit.Size = new System.Drawing.Size(14, 24);
            this.LblMainWaterTimUnit.TabIndex = 243;
            this.LblMainWaterTimUnit.Text = "l";
            // 
            // TBMainWaterTrim
            // 
            this.TBMainWaterTrim.BackColor = System.Drawing.Color.White;
            this.TBMainWaterTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMainWaterTrim.Location = new System.Drawing.Point(682, 407);
            this.TBMainWaterTrim.Name = "TBMainWaterTrim";
            this.TBMainWaterTrim.ReadOnly = true;
            this.TBMainWaterTrim.Size = new System.Drawing.Size(58, 29);
            this.TBMainWaterTrim.TabIndex = 242;
            this.TBMainWaterTrim.Click += new System.EventHandler(this.TBMainWaterTrim_Click);
            // 
            // LblMainWaterTrim
            // 
            this.LblMainWaterTrim.AutoSize = true;
            this.LblMainWaterTrim.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWaterTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainWaterTrim.Location = new System.Drawing.Point(485, 410);
            this.LblMainWaterTrim.Name = "LblMainWaterTrim";
            this.LblMainWaterTrim.Size = new System.Drawing.Size(153, 24);
            this.LblMainWaterTrim.TabIndex = 241;
            this.LblMainWaterTrim.Text = "Main Water Trim:";
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnCancel.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnCancel.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnCancel.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.HoldDownRepeatAction = false;
            this.BtnCancel.Location = new System.Drawing.Point(206, 505);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RepeatActionSpeed = 0;
            this.BtnCancel.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnCancel.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnCancel.Size = new System.Drawing.Size(137, 83);
            this.BtnCancel.TabIndex = 245;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnOK.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnOK.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnOK.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnOK.HoldDownRepeatAction = false;
            this.BtnOK.Location = new System.Drawing.Point(399, 505);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.RepeatActionSpeed = 0;
            this.BtnOK.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnOK.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnOK.Size = new System.Drawing.Size(137, 83);
            this.BtnOK.TabIndex = 244;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // LblMoistureTargetUnit
            // 
            this.LblMoistureTargetUnit.AutoSize = true;
            this.LblMoistureTargetUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblMoistureTargetUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoistureTargetUnit.Location = new System.Drawing.Point(343, 458);
            this.LblMoistureTargetUnit.Name = "LblMoistureTargetUnit";
            this.LblMoistureTargetUnit.Size = new System.Drawing.Size(25, 24);
            this.LblMoistureTargetUnit.TabIndex = 248;
            this.LblMoistureTargetUnit.Text = "%";
            // 
            // TBMoistureTarget
            // 
            this.TBMoistureTarget.BackColor = System.Drawing.Color.White;
            this.TBMoistureTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMoistureTarget.Location = new System.Drawing.Point(285, 453);
            this.TBMoistureTarget.Name = "TBMoistureTarget";
            this.TBMoistureTarget.ReadOnly = true;
            this.TBMoistureTarget.Size = new System.Drawing.Size(58, 29);
            this.TBMoistureTarget.TabIndex = 247;
            this.TBMoistureTarget.Click += new System.EventHandler(this.TBMoistureTarget_Click);
            // 
            // LblMoistureTarget
            // 
            this.LblMoistureTarget.AutoSize = true;
            this.LblMoistureTarget.BackColor = System.Drawing.Color.Transparent;
            this.LblMoistureTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoistureTarget.Location = new System.Drawing.Point(12, 458);
            this.LblMoistureTarget.Name = "LblMoistureTarget";
            this.LblMoistureTarget.Size = new System.Drawing.Size(146, 24);
            this.LblMoistureTarget.TabIndex = 246;
            this.LblMoistureTarget.Text = "Moisture Target:";
            // 
            // TBRecipeNumber
            // 
            this.TBRecipeNumber.BackColor = System.Drawing.Color.White;
            this.TBRecipeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBRecipeNumber.Location = new System.Drawing.Point(712, 184);
            this.TBRecipeNumber.Name = "TBRecipeNumber";
            this.TBRecipeNumber.ReadOnly = true;
            this.TBRecipeNumber.Size = new System.Drawing.Size(64, 29);
            this.TBRecipeNumber.TabIndex = 250;
            this.TBRecipeNumber.Visible = false;
            // 
            // BtnFindRecipe
            // 
            this.BtnFindRecipe.BackColor = System.Drawing.Color.Transparent;
            this.BtnFindRecipe.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnFindRecipe.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnFindRecipe.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnFindRecipe.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnFindRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFindRecipe.HoldDownRepeatAction = false;
            this.BtnFindRecipe.Location = new System.Drawing.Point(699, 219);
            this.BtnFindRecipe.Name = "BtnFindRecipe";
            this.BtnFindRecipe.RepeatActionSpeed = 200;
            this.BtnFindRecipe.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnFindRecipe.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnFindRecipe.Size = new System.Drawing.Size(91, 83);
            this.BtnFindRecipe.TabIndex = 249;
            this.BtnFindRecipe.Click += new System.EventHandler(this.BtnFindRecipe_Click);
            // 
            // CBPrewetMode
            // 
            this.CBPrewetMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBPrewetMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBPrewetMode.FormattingEnabled = true;
            this.CBPrewetMode.Items.AddRange(new object[] {
            "Preset",
            "Auto"});
            this.CBPrewetMode.Location = new System.Drawing.Point(285, 314);
            this.CBPrewetMode.Name = "CBPrewetMode";
            this.CBPrewetMode.Size = new System.Drawing.Size(140, 32);
            this.CBPrewetMode.TabIndex = 252;
            this.CBPrewetMode.SelectedIndexChanged += new System.EventHandler(this.CBPrewetMode_SelectedIndexChanged);
            // 
            // LblPrewetMode
            // 
            this.LblPrewetMode.AutoSize = true;
            this.LblPrewetMode.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMode.Location = new System.Drawing.Point(12, 322);
            this.LblPrewetMode.Name = "LblPrewetMode";
            this.LblPrewetMode.Size = new System.Drawing.Size(267, 24);
            this.LblPrewetMode.TabIndex = 251;
            this.LblPrewetMode.Text = "Pre-wet Water Control Method:";
            // 
            // LblPrewetWaterUnit
            // 
            this.LblPrewetWaterUnit.AutoSize = true;
            this.LblPrewetWaterUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetWaterUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetWaterUnit.Location = new System.Drawing.Point(746, 324);
            this.LblPrewetWaterUnit.Name = "LblPrewetWaterUnit";
            this.LblPrewetWaterUnit.Size = new System.Drawing.Size(14, 24);
            this.LblPrewetWaterUnit.TabIndex = 255;
            this.LblPrewetWaterUnit.Text = "l";
            // 
            // TBPrewetWater
            // 
            this.TBPrewetWater.BackColor = System.Drawing.Color.White;
            this.TBPrewetWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetWater.Location = new System.Drawing.Point(682, 319);
            this.TBPrewetWater.Name = "TBPrewetWater";
            this.TBPrewetWater.ReadOnly = true;
            this.TBPrewetWater.Size = new System.Drawing.Size(58, 29);
            this.TBPrewetWater.TabIndex = 254;
            this.TBPrewetWater.Click += new System.EventHandler(this.TBPrewetWater_Click);
            // 
            // LblPrewetWater
            // 
            this.LblPrewetWater.AutoSize = true;
            this.LblPrewetWater.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetWater.Location = new System.Drawing.Point(485, 322);
            this.LblPrewetWater.Name = "LblPrewetWater";
            this.LblPrewetWater.Size = new System.Drawing.Size(133, 24);
            this.LblPrewetWater.TabIndex = 253;
            this.LblPrewetWater.Text = "Pre-wet Water:";
            // 
            // LblPrewetTargetUnit
            // 
            this.LblPrewetTargetUnit.AutoSize = true;
            this.LblPrewetTargetUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetTargetUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetTargetUnit.Location = new System.Drawing.Point(343, 366);
            this.LblPrewetTargetUnit.Name = "LblPrewetTargetUnit";
            this.LblPrewetTargetUnit.Size = new System.Drawing.Size(25, 24);
            this.LblPrewetTargetUnit.TabIndex = 258;
            this.LblPrewetTargetUnit.Text = "%";
            // 
            // TBPrewetTarget
            // 
            this.TBPrewetTarget.BackColor = System.Drawing.Color.White;
            this.TBPrewetTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetTarget.Location = new System.Drawing.Point(285, 363);
            this.TBPrewetTarget.Name = "TBPrewetTarget";
            this.TBPrewetTarget.ReadOnly = true;
            this.TBPrewetTarget.Size = new System.Drawing.Size(58, 29);
            this.TBPrewetTarget.TabIndex = 257;
            this.TBPrewetTarget.Click += new System.EventHandler(this.TBPrewetTarget_Click);
            // 
            // LblPrewetTarget
            // 
            this.LblPrewetTarget.AutoSize = true;
            this.LblPrewetTarget.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetTarget.Location = new System.Drawing.Point(12, 368);
            this.LblPrewetTarget.Name = "LblPrewetTarget";
            this.LblPrewetTarget.Size = new System.Drawing.Size(215, 24);
            this.LblPrewetTarget.TabIndex = 256;
            this.LblPrewetTarget.Text = "Pre-wet Moisture Target:";
            // 
            // FrmRecipeMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.LblPrewetTargetUnit);
            this.Controls.Add(this.TBPrewetTarget);
            this.Controls.Add(this.LblPrewetTarget);
            this.Controls.Add(this.LblPrewetWaterUnit);
            this.Controls.Add(this.TBPrewetWater);
            this.Controls.Add(this.LblPrewetWater);
            this.Controls.Add(this.CBPrewetMode);
            this.Controls.Add(this.LblPrewetMode);
            this.Controls.Add(this.TBRecipeNumber);
            this.Controls.Add(this.BtnFindRecipe);
            this.Controls.Add(this.LblMoistureTargetUnit);
            this.Controls.Add(this.TBMoistureTarget);
            this.Controls.Add(this.LblMoistureTarget);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.LblMainWaterTimUnit);
            this.Controls.Add(this.TBMainWaterTrim);
            this.Controls.Add(this.LblMainWaterTrim);
            this.Controls.Add(this.LblMainWaterUnit);
            this.Controls.Add(this.TBMainWater);
            this.Controls.Add(this.LblMainWater);
            this.Controls.Add(this.LblDryWeightUnit);
            this.Controls.Add(this.TBDryWeight);
            this.Controls.Add(this.LblDryWeight);
            this.Controls.Add(this.CBControlMethod);
            this.Controls.Add(this.LblControlMethod);
            this.Controls.Add(this.BtnScrollDown);
            this.Controls.Add(this.BtnScrollUp);
            this.Controls.Add(this.DGVRecipeOverview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmRecipeMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmRecipeMode";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmRecipeMode_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmRecipeMode_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.DGVRecipeOverview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
	}
}
