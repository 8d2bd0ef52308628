namespace Hydro_Control_VI.Forms.Recipes
{
    partial class FrmCreateRecipeWizard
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
            this.GBRecipeWizardTitle = new System.Windows.Forms.GroupBox();
            this.LblRecipeWizard = new System.Windows.Forms.Label();
            this.GBRecipeNumber = new System.Windows.Forms.GroupBox();
            this.CHBAutoRecipeNo = new CustomControls.DalvevioCheckBox();
            this.LblAutoRecipeNo = new System.Windows.Forms.Label();
            this.LblAutoRecipeNoDAT = new System.Windows.Forms.Label();
            this.CHBCustomRecipeNo = new CustomControls.DalvevioCheckBox();
            this.LblCustomRecipeNo = new System.Windows.Forms.Label();
            this.TBCustomRecipeNo = new System.Windows.Forms.TextBox();
            this.GBRecipeDetails = new System.Windows.Forms.GroupBox();
            this.LblPrewetWater = new System.Windows.Forms.Label();
            this.TBPrewetWater = new System.Windows.Forms.TextBox();
            this.LblPrewetWaterUnit = new System.Windows.Forms.Label();
            this.LblMainWater = new System.Windows.Forms.Label();
            this.TBMainWater = new System.Windows.Forms.TextBox();
            this.LblMainWaterUnit = new System.Windows.Forms.Label();
            this.LblDryWeight = new System.Windows.Forms.Label();
            this.TBDryWeight = new System.Windows.Forms.TextBox();
            this.LblDryWeightUnit = new System.Windows.Forms.Label();
            this.LblDryMixTime = new System.Windows.Forms.Label();
            this.TBDryMixTime = new System.Windows.Forms.TextBox();
            this.LblDryMixTimeUnit = new System.Windows.Forms.Label();
            this.LblWetMixTime = new System.Windows.Forms.Label();
            this.TBWetMixTime = new System.Windows.Forms.TextBox();
            this.LblWetMixTimeUnit = new System.Windows.Forms.Label();
            this.LblCementTimeout = new System.Windows.Forms.Label();
            this.TBCementTimeout = new System.Windows.Forms.TextBox();
            this.LblCementTimeoutUnit = new System.Windows.Forms.Label();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.GBRecipeWizardTitle.SuspendLayout();
            this.GBRecipeNumber.SuspendLayout();
            this.GBRecipeDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBRecipeWizardTitle
            // 
            this.GBRecipeWizardTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBRecipeWizardTitle.Controls.Add(this.LblRecipeWizard);
            this.GBRecipeWizardTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBRecipeWizardTitle.Location = new System.Drawing.Point(12, 1);
            this.GBRecipeWizardTitle.Name = "GBRecipeWizardTitle";
            this.GBRecipeWizardTitle.Size = new System.Drawing.Size(776, 92);
            this.GBRecipeWizardTitle.TabIndex = 186;
            this.GBRecipeWizardTitle.TabStop = false;
            // 
            // LblRecipeWizard
            // 
            this.LblRecipeWizard.AutoSize = true;
            this.LblRecipeWizard.BackColor = System.Drawing.Color.Transparent;
            this.LblRecipeWizard.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRecipeWizard.Location = new System.Drawing.Point(130, 16);
            this.LblRecipeWizard.Name = "LblRecipeWizard";
            this.LblRecipeWizard.TabIndex = 0;
            this.LblRecipeWizard.Text = "Create Recipe";
            // 
            // GBRecipeNumber
            // 
            this.GBRecipeNumber.BackColor = System.Drawing.Color.Transparent;
            this.GBRecipeNumber.Controls.Add(this.CHBAutoRecipeNo);
            this.GBRecipeNumber.Controls.Add(this.LblAutoRecipeNo);
            this.GBRecipeNumber.Controls.Add(this.LblAutoRecipeNoDAT);
            this.GBRecipeNumber.Controls.Add(this.CHBCustomRecipeNo);
            this.GBRecipeNumber.Controls.Add(this.LblCustomRecipeNo);
            this.GBRecipeNumber.Controls.Add(this.TBCustomRecipeNo);
            this.GBRecipeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBRecipeNumber.Location = new System.Drawing.Point(12, 99);
            this.GBRecipeNumber.Name = "GBRecipeNumber";
            this.GBRecipeNumber.Size = new System.Drawing.Size(776, 150);
            this.GBRecipeNumber.TabIndex = 187;
            this.GBRecipeNumber.TabStop = false;
            this.GBRecipeNumber.Text = "Recipe Number:";
            // 
            // CHBAutoRecipeNo
            // 
            this.CHBAutoRecipeNo.BackColor = System.Drawing.Color.White;
            this.CHBAutoRecipeNo.Checked = false;
            this.CHBAutoRecipeNo.Location = new System.Drawing.Point(20, 40);
            this.CHBAutoRecipeNo.Name = "CHBAutoRecipeNo";
            this.CHBAutoRecipeNo.SideLength = 30;
            this.CHBAutoRecipeNo.Size = new System.Drawing.Size(30, 30);
            this.CHBAutoRecipeNo.TabIndex = 188;
            this.CHBAutoRecipeNo.Click += new System.EventHandler(this.CHBAutoRecipeNo_Click);
            // 
            // LblAutoRecipeNo
            // 
            this.LblAutoRecipeNo.AutoSize = true;
            this.LblAutoRecipeNo.BackColor = System.Drawing.Color.Transparent;
            this.LblAutoRecipeNo.Location = new System.Drawing.Point(60, 43);
            this.LblAutoRecipeNo.Name = "LblAutoRecipeNo";
            this.LblAutoRecipeNo.TabIndex = 189;
            this.LblAutoRecipeNo.Text = "Next Free Number:";
            // 
            // LblAutoRecipeNoDAT
            // 
            this.LblAutoRecipeNoDAT.AutoSize = true;
            this.LblAutoRecipeNoDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblAutoRecipeNoDAT.Location = new System.Drawing.Point(300, 43);
            this.LblAutoRecipeNoDAT.Name = "LblAutoRecipeNoDAT";
            this.LblAutoRecipeNoDAT.TabIndex = 190;
            this.LblAutoRecipeNoDAT.Text = "1";
            // 
            // CHBCustomRecipeNo
            // 
            this.CHBCustomRecipeNo.BackColor = System.Drawing.Color.White;
            this.CHBCustomRecipeNo.Checked = false;
            this.CHBCustomRecipeNo.Location = new System.Drawing.Point(20, 90);
            this.CHBCustomRecipeNo.Name = "CHBCustomRecipeNo";
            this.CHBCustomRecipeNo.SideLength = 30;
            this.CHBCustomRecipeNo.Size = new System.Drawing.Size(30, 30);
            this.CHBCustomRecipeNo.TabIndex = 191;
            this.CHBCustomRecipeNo.Click += new System.EventHandler(this.CHBCustomRecipeNo_Click);
            // 
            // LblCustomRecipeNo
            // 
            this.LblCustomRecipeNo.AutoSize = true;
            this.LblCustomRecipeNo.BackColor = System.Drawing.Color.Transparent;
            this.LblCustomRecipeNo.Location = new System.Drawing.Point(60, 93);
            this.LblCustomRecipeNo.Name = "LblCustomRecipeNo";
            this.LblCustomRecipeNo.TabIndex = 192;
            this.LblCustomRecipeNo.Text = "Custom Number:";
            // 
            // TBCustomRecipeNo
            // 
            this.TBCustomRecipeNo.BackColor = System.Drawing.Color.White;
            this.TBCustomRecipeNo.Location = new System.Drawing.Point(300, 88);
            this.TBCustomRecipeNo.Name = "TBCustomRecipeNo";
            this.TBCustomRecipeNo.ReadOnly = true;
            this.TBCustomRecipeNo.Size = new System.Drawing.Size(100, 29);
            this.TBCustomRecipeNo.TabIndex = 193;
            this.TBCustomRecipeNo.Click += new System.EventHandler(this.TBCustomRecipeNo_Click);
            // 
            // GBRecipeDetails
            // 
            this.GBRecipeDetails.BackColor = System.Drawing.Color.Transparent;
            this.GBRecipeDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBRecipeDetails.Location = new System.Drawing.Point(12, 99);
            this.GBRecipeDetails.Name = "GBRecipeDetails";
            this.GBRecipeDetails.Size = new System.Drawing.Size(776, 350);
            this.GBRecipeDetails.TabIndex = 194;
            this.GBRecipeDetails.TabStop = false;
            this.GBRecipeDetails.Text = "Recipe Number:";
            this.GBRecipeDetails.Controls.Add(this.LblPrewetWater);
            this.GBRecipeDetails.Controls.Add(this.TBPrewetWater);
            this.GBRecipeDetails.Controls.Add(this.LblPrewetWaterUnit);
            this.GBRecipeDetails.Controls.Add(this.LblMainWater);
            this.GBRecipeDetails.Controls.Add(this.TBMainWater);
            this.GBRecipeDetails.Controls.Add(this.LblMainWaterUnit);
            this.GBRecipeDetails.Controls.Add(this.LblDryWeight);
            this.GBRecipeDetails.Controls.Add(this.TBDryWeight);
            this.GBRecipeDetails.Controls.Add(this.LblDryWeightUnit);
            this.GBRecipeDetails.Controls.Add(this.LblDryMixTime);
            this.GBRecipeDetails.Controls.Add(this.TBDryMixTime);
            this.GBRecipeDetails.Controls.Add(this.LblDryMixTimeUnit);
            this.GBRecipeDetails.Controls.Add(this.LblWetMixTime);
            this.GBRecipeDetails.Controls.Add(this.TBWetMixTime);
            this.GBRecipeDetails.Controls.Add(this.LblWetMixTimeUnit);
            this.GBRecipeDetails.Controls.Add(this.LblCementTimeout);
            this.GBRecipeDetails.Controls.Add(this.TBCementTimeout);
            this.GBRecipeDetails.Controls.Add(this.LblCementTimeoutUnit);
            this.GBRecipeDetails.Visible = false;
            // 
            // LblPrewetWater
            // 
            this.LblPrewetWater.AutoSize = true;
            this.LblPrewetWater.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetWater.Location = new System.Drawing.Point(6, 45);
            this.LblPrewetWater.Name = "LblPrewetWater";
            this.LblPrewetWater.TabIndex = 200;
            this.LblPrewetWater.Text = "Prewet Water:";
            // 
            // TBPrewetWater
            // 
            this.TBPrewetWater.BackColor = System.Drawing.Color.White;
            this.TBPrewetWater.Location = new System.Drawing.Point(300, 40);
            this.TBPrewetWater.Name = "TBPrewetWater";
            this.TBPrewetWater.ReadOnly = true;
            this.TBPrewetWater.Size = new System.Drawing.Size(100, 29);
            this.TBPrewetWater.TabIndex = 201;
            this.TBPrewetWater.Click += new System.EventHandler(this.TBPrewetWater_Click);
            // 
            // LblPrewetWaterUnit
            // 
            this.LblPrewetWaterUnit.AutoSize = true;
            this.LblPrewetWaterUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetWaterUnit.Location = new System.Drawing.Point(406, 45);
            this.LblPrewetWaterUnit.Name = "LblPrewetWaterUnit";
            this.LblPrewetWaterUnit.TabIndex = 202;
            this.LblPrewetWaterUnit.Text = "l";
            // 
            // LblMainWater
            // 
            this.LblMainWater.AutoSize = true;
            this.LblMainWater.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWater.Location = new System.Drawing.Point(6, 95);
            this.LblMainWater.Name = "LblMainWater";
            this.LblMainWater.TabIndex = 203;
            this.LblMainWater.Text = "Main Water:";
            // 
            // TBMainWater
            // 
            this.TBMainWater.BackColor = System.Drawing.Color.White;
            this.TBMainWater.Location = new System.Drawing.Point(300, 90);
            this.TBMainWater.Name = "TBMainWater";
            this.TBMainWater.ReadOnly = true;
            this.TBMainWater.Size = new System.Drawing.Size(100, 29);
            this.TBMainWater.TabIndex = 204;
            this.TBMainWater.Click += new System.EventHandler(this.TBMainWater_Click);
            // 
            // LblMainWaterUnit
            // 
            this.LblMainWaterUnit.AutoSize = true;
            this.LblMainWaterUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblMainWaterUnit.Location = new System.Drawing.Point(406, 95);
            this.LblMainWaterUnit.Name = "LblMainWaterUnit";
            this.LblMainWaterUnit.TabIndex = 205;
            this.LblMainWaterUnit.Text = "l";
            // 
            // LblDryWeight
            // 
            this.LblDryWeight.AutoSize = true;
            this.LblDryWeight.BackColor = System.Drawing.Color.Transparent;
            this.LblDryWeight.Location = new System.Drawing.Point(6, 145);
            this.LblDryWeight.Name = "LblDryWeight";
            this.LblDryWeight.TabIndex = 206;
            this.LblDryWeight.Text = "Dry Weight:";
            // 
            // TBDryWeight
            // 
            this.TBDryWeight.BackColor = System.Drawing.Color.White;
            this.TBDryWeight.Location = new System.Drawing.Point(300, 140);
            this.TBDryWeight.Name = "TBDryWeight";
            this.TBDryWeight.ReadOnly = true;
            this.TBDryWeight.Size = new System.Drawing.Size(100, 29);
            this.TBDryWeight.TabIndex = 207;
            this.TBDryWeight.Click += new System.EventHandler(this.TBDryWeight_Click);
            // 
            // LblDryWeightUnit
            // 
            this.LblDryWeightUnit.AutoSize = true;
            this.LblDryWeightUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblDryWeightUnit.Location = new System.Drawing.Point(406, 145);
            this.LblDryWeightUnit.Name = "LblDryWeightUnit";
            this.LblDryWeightUnit.TabIndex = 208;
            this.LblDryWeightUnit.Text = "kg";
            // 
            // LblDryMixTime
            // 
            this.LblDryMixTime.AutoSize = true;
            this.LblDryMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblDryMixTime.Location = new System.Drawing.Point(6, 195);
            this.LblDryMixTime.Name = "LblDryMixTime";
            this.LblDryMixTime.TabIndex = 209;
            this.LblDryMixTime.Text = "Dry Mix Time:";
            // 
            // TBDryMixTime
            // 
            this.TBDryMixTime.BackColor = System.Drawing.Color.White;
            this.TBDryMixTime.Location = new System.Drawing.Point(300, 190);
            this.TBDryMixTime.Name = "TBDryMixTime";
            this.TBDryMixTime.ReadOnly = true;
            this.TBDryMixTime.Size = new System.Drawing.Size(100, 29);
            this.TBDryMixTime.TabIndex = 210;
            this.TBDryMixTime.Click += new System.EventHandler(this.TBDryMixTime_Click);
            // 
            // LblDryMixTimeUnit
            // 
            this.LblDryMixTimeUnit.AutoSize = true;
            this.LblDryMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblDryMixTimeUnit.Location = new System.Drawing.Point(406, 195);
            this.LblDryMixTimeUnit.Name = "LblDryMixTimeUnit";
            this.LblDryMixTimeUnit.TabIndex = 211;
            this.LblDryMixTimeUnit.Text = "s";
            // 
            // LblWetMixTime
            // 
            this.LblWetMixTime.AutoSize = true;
            this.LblWetMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblWetMixTime.Location = new System.Drawing.Point(6, 245);
            this.LblWetMixTime.Name = "LblWetMixTime";
            this.LblWetMixTime.TabIndex = 212;
            this.LblWetMixTime.Text = "Wet Mix Time:";
            // 
            // TBWetMixTime
            // 
            this.TBWetMixTime.BackColor = System.Drawing.Color.White;
            this.TBWetMixTime.Location = new System.Drawing.Point(300, 240);
            this.TBWetMixTime.Name = "TBWetMixTime";
            this.TBWetMixTime.ReadOnly = true;
            this.TBWetMixTime.Size = new System.Drawing.Size(100, 29);
            this.TBWetMixTime.TabIndex = 213;
            this.TBWetMixTime.Click += new System.EventHandler(this.TBWetMixTime_Click);
            // 
            // LblWetMixTimeUnit
            // 
            this.LblWetMixTimeUnit.AutoSize = true;
            this.LblWetMixTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblWetMixTimeUnit.Location = new System.Drawing.Point(406, 245);
            this.LblWetMixTimeUnit.Name = "LblWetMixTimeUnit";
            this.LblWetMixTimeUnit.TabIndex = 214;
            this.LblWetMixTimeUnit.Text = "s";
            // 
            // LblCementTimeout
            // 
            this.LblCementTimeout.AutoSize = true;
            this.LblCementTimeout.BackColor = System.Drawing.Color.Transparent;
            this.LblCementTimeout.Location = new System.Drawing.Point(6, 295);
            this.LblCementTimeout.Name = "LblCementTimeout";
            this.LblCementTimeout.TabIndex = 215;
            this.LblCementTimeout.Text = "Cement Timeout:";
            // 
            // TBCementTimeout
            // 
            this.TBCementTimeout.BackColor = System.Drawing.Color.White;
            this.TBCementTimeout.Location = new System.Drawing.Point(300, 290);
            this.TBCementTimeout.Name = "TBCementTimeout";
            this.TBCementTimeout.ReadOnly = true;
            this.TBCementTimeout.Size = new System.Drawing.Size(100, 29);
            this.TBCementTimeout.TabIndex = 216;
            this.TBCementTimeout.Click += new System.EventHandler(this.TBCementTimeout_Click);
            // 
            // LblCementTimeoutUnit
            // 
            this.LblCementTimeoutUnit.AutoSize = true;
            this.LblCementTimeoutUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblCementTimeoutUnit.Location = new System.Drawing.Point(406, 295);
            this.LblCementTimeoutUnit.Name = "LblCementTimeoutUnit";
            this.LblCementTimeoutUnit.TabIndex = 217;
            this.LblCementTimeoutUnit.Text = "s";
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
            this.BtnNext.Location = new System.Drawing.Point(440, 505);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.RepeatActionSpeed = 0;
            this.BtnNext.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnNext.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnNext.Size = new System.Drawing.Size(137, 83);
            this.BtnNext.TabIndex = 223;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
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
            this.BtnMenu.Location = new System.Drawing.Point(653, 505);
            this.BtnMenu.Name = "BtnMenu";
            this.BtnMenu.RepeatActionSpeed = 0;
            this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMenu.Size = new System.Drawing.Size(137, 83);
            this.BtnMenu.TabIndex = 221;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // FrmCreateRecipeWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.GBRecipeDetails);
            this.Controls.Add(this.GBRecipeNumber);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.GBRecipeWizardTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCreateRecipeWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmCreateRecipeWizard";
            this.Load += new System.EventHandler(this.FrmCreateRecipeWizard_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmCreateRecipeWizard_Paint);
            this.GBRecipeWizardTitle.ResumeLayout(false);
            this.GBRecipeWizardTitle.PerformLayout();
            this.GBRecipeNumber.ResumeLayout(false);
            this.GBRecipeNumber.PerformLayout();
            this.GBRecipeDetails.ResumeLayout(false);
            this.GBRecipeDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GBRecipeWizardTitle;
        private System.Windows.Forms.Label LblRecipeWizard;
        private System.Windows.Forms.GroupBox GBRecipeNumber;
        private CustomControls.DalvevioCheckBox CHBAutoRecipeNo;
        private System.Windows.Forms.Label LblAutoRecipeNo;
        private System.Windows.Forms.Label LblAutoRecipeNoDAT;
        private CustomControls.DalvevioCheckBox CHBCustomRecipeNo;
        private System.Windows.Forms.Label LblCustomRecipeNo;
        private System.Windows.Forms.TextBox TBCustomRecipeNo;
        private System.Windows.Forms.GroupBox GBRecipeDetails;
        private System.Windows.Forms.Label LblPrewetWater;
        private System.Windows.Forms.TextBox TBPrewetWater;
        private System.Windows.Forms.Label LblPrewetWaterUnit;
        private System.Windows.Forms.Label LblMainWater;
        private System.Windows.Forms.TextBox TBMainWater;
        private System.Windows.Forms.Label LblMainWaterUnit;
        private System.Windows.Forms.Label LblDryWeight;
        private System.Windows.Forms.TextBox TBDryWeight;
        private System.Windows.Forms.Label LblDryWeightUnit;
        private System.Windows.Forms.Label LblDryMixTime;
        private System.Windows.Forms.TextBox TBDryMixTime;
        private System.Windows.Forms.Label LblDryMixTimeUnit;
        private System.Windows.Forms.Label LblWetMixTime;
        private System.Windows.Forms.TextBox TBWetMixTime;
        private System.Windows.Forms.Label LblWetMixTimeUnit;
        private System.Windows.Forms.Label LblCementTimeout;
        private System.Windows.Forms.TextBox TBCementTimeout;
        private System.Windows.Forms.Label LblCementTimeoutUnit;
        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnMenu;
    }
}
