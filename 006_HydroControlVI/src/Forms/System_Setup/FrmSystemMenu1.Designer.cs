namespace Hydro_Control_VI.Forms.System_Setup
{
    partial class FrmSystemMenu1
    {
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GBSystemParamsTitle = new System.Windows.Forms.GroupBox();
            this.LblSystemParamsTitle = new System.Windows.Forms.Label();
            this.GBWaterSetup = new System.Windows.Forms.GroupBox();
            this.LblWeightUnit = new System.Windows.Forms.Label();
            this.CHBFineValveOnly = new CustomControls.DalvevioCheckBox();
            this.TBCycleLoops = new System.Windows.Forms.TextBox();
            this.LblCycleLoops = new System.Windows.Forms.Label();
            this.LblSeconds4 = new System.Windows.Forms.Label();
            this.LblSeconds1 = new System.Windows.Forms.Label();
            this.LblSeconds3 = new System.Windows.Forms.Label();
            this.LblSeconds2 = new System.Windows.Forms.Label();
            this.LblLitres3 = new System.Windows.Forms.Label();
            this.LblLitres2 = new System.Windows.Forms.Label();
            this.LblLitres1 = new System.Windows.Forms.Label();
            this.TBFineDelivery = new System.Windows.Forms.TextBox();
            this.LblFineDelivery = new System.Windows.Forms.Label();
            this.CBWaterMode = new System.Windows.Forms.ComboBox();
            this.TBAveragingTime = new System.Windows.Forms.TextBox();
            this.LblNonATAveragingTime = new System.Windows.Forms.Label();
            this.LblUseFineValveOnly = new System.Windows.Forms.Label();
            this.TBFineValveOffTime = new System.Windows.Forms.TextBox();
            this.LblFineValveOffTime = new System.Windows.Forms.Label();
            this.TBFineValveOnTime = new System.Windows.Forms.TextBox();
            this.LblFineValveOnTime = new System.Windows.Forms.Label();
            this.TBCoarseValveInflight = new System.Windows.Forms.TextBox();
            this.LblCoarseValveInflight = new System.Windows.Forms.Label();
            this.TBFineValveInflight = new System.Windows.Forms.TextBox();
            this.LblFineInflight = new System.Windows.Forms.Label();
            this.TBWaterMeterTimeout = new System.Windows.Forms.TextBox();
            this.LblMeterTimeout = new System.Windows.Forms.Label();
            this.LblWaterMode = new System.Windows.Forms.Label();
            this.TBPulsesPerLitre = new System.Windows.Forms.TextBox();
            this.LblMeterPulses = new System.Windows.Forms.Label();
            this.GBAutoSetup = new System.Windows.Forms.GroupBox();
            this.TBIntegralGain = new System.Windows.Forms.TextBox();
            this.LblIntegralGain = new System.Windows.Forms.Label();
            this.TBProportionalGain = new System.Windows.Forms.TextBox();
            this.LblPropGain = new System.Windows.Forms.Label();
            this.TBDerivativeGain = new System.Windows.Forms.TextBox();
            this.LblDerivativeGain = new System.Windows.Forms.Label();
            this.GBAutoTrackSettings = new System.Windows.Forms.GroupBox();
            this.LblPercent4 = new System.Windows.Forms.Label();
            this.LblPercent3 = new System.Windows.Forms.Label();
            this.LblSeconds8 = new System.Windows.Forms.Label();
            this.LblSeconds9 = new System.Windows.Forms.Label();
            this.TBPrewetMixDeviation = new System.Windows.Forms.TextBox();
            this.LblPrewetDeviation = new System.Windows.Forms.Label();
            this.TBPrewetMixTime = new System.Windows.Forms.TextBox();
            this.LblPrewetMixTime = new System.Windows.Forms.Label();
            this.TBInitialMixDeviation = new System.Windows.Forms.TextBox();
            this.LblInitialMixDeviation = new System.Windows.Forms.Label();
            this.TBInitialMixTime = new System.Windows.Forms.TextBox();
            this.LblInitialMixTime = new System.Windows.Forms.Label();
            this.LblPercent2 = new System.Windows.Forms.Label();
            this.LblPercent1 = new System.Windows.Forms.Label();
            this.LblSeconds5 = new System.Windows.Forms.Label();
            this.LblSeconds6 = new System.Windows.Forms.Label();
            this.TBWetMixDeviation = new System.Windows.Forms.TextBox();
            this.LblWetDev = new System.Windows.Forms.Label();
            this.TBWetMixTime = new System.Windows.Forms.TextBox();
            this.LblWetMixTime = new System.Windows.Forms.Label();
            this.TBDryMixDeviation = new System.Windows.Forms.TextBox();
            this.LblATDryDev = new System.Windows.Forms.Label();
            this.TBDryMixTime = new System.Windows.Forms.TextBox();
            this.LblDryMixTime = new System.Windows.Forms.Label();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnSaveSystemParams = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.BtnBackupRestore = new CustomControls.DalvevioButton();
            this.RestoreTimer = new System.Windows.Forms.Timer(this.components);
            this.BWRestoreDatabase = new System.ComponentModel.BackgroundWorker();
            this.GBSystemParamsTitle.SuspendLayout();
            this.GBWaterSetup.SuspendLayout();
            this.GBAutoSetup.SuspendLayout();
            this.GBAutoTrackSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBSystemParamsTitle
            // 
            this.GBSystemParamsTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBSystemParamsTitle.Controls.Add(this.LblSystemParamsTitle);
            this.GBSystemParamsTitle.Location = new System.Drawing.Point(12, 2);
            this.GBSystemParamsTitle.Name = "GBSystemParamsTitle";
            this.GBSystemParamsTitle.Size = new System.Drawing.Size(776, 65);
            this.GBSystemParamsTitle.TabIndex = 185;
            this.GBSystemParamsTitle.TabStop = false;
            // 
            // LblSystemParamsTitle
            // 
            this.LblSystemParamsTitle.AutoSize = true;
            this.LblSystemParamsTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblSystemParamsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSystemParamsTitle.Location = new System.Drawing.Point(130, 16);
            this.LblSystemParamsTitle.Name = "LblSystemParamsTitle";
            this.LblSystemParamsTitle.Size = new System.Drawing.Size(486, 37);
            this.LblSystemParamsTitle.TabIndex = 0;
            this.LblSystemParamsTitle.Text = "System Parameters - Page 1 of 3";
            // 
            // GBWaterSetup
            // 
            this.GBWaterSetup.BackColor = System.Drawing.Color.Transparent;
            this.GBWaterSetup.Controls.Add(this.LblWeightUnit);
            this.GBWaterSetup.Controls.Add(this.CHBFineValveOnly);
            this.GBWaterSetup.Controls.Add(this.TBCycleLoops);
            this.GBWaterSetup.Controls.Add(this.LblCycleLoops);
            this.GBWaterSetup.Controls.Add(this.LblSeconds4);
            this.GBWaterSetup.Controls.Add(this.LblSeconds1);
            this.GBWaterSetup.Controls.Add(this.LblSeconds3);
            this.GBWaterSetup.Controls.Add(this.LblSeconds2);
            this.GBWaterSetup.Controls.Add(this.LblLitres3);
            this.GBWaterSetup.Controls.Add(this.LblLitres2);
            this.GBWaterSetup.Controls.Add(this.LblLitres1);
            this.GBWaterSetup.Controls.Add(this.TBFineDelivery);
            this.GBWaterSetup.Controls.Add(this.LblFineDelivery);
            this.GBWaterSetup.Controls.Add(this.CBWaterMode);
            this.GBWaterSetup.Controls.Add(this.TBAveragingTime);
            this.GBWaterSetup.Controls.Add(this.LblNonATAveragingTime);
            this.GBWaterSetup.Controls.Add(this.LblUseFineValveOnly);
            this.GBWaterSetup.Controls.Add(this.TBFineValveOffTime);
            this.GBWaterSetup.Controls.Add(this.LblFineValveOffTime);
            this.GBWaterSetup.Controls.Add(this.TBFineValveOnTime);
            this.GBWaterSetup.Controls.Add(this.LblFineValveOnTime);
            this.GBWaterSetup.Controls.Add(this.TBCoarseValveInflight);
            this.GBWaterSetup.Controls.Add(this.LblCoarseValveInflight);
            this.GBWaterSetup.Controls.Add(this.TBFineValveInflight);
            this.GBWaterSetup.Controls.Add(this.LblFineInflight);
            this.GBWaterSetup.Controls.Add(this.TBWaterMeterTimeout);
            this.GBWaterSetup.Controls.Add(this.LblMeterTimeout);
            this.GBWaterSetup.Controls.Add(this.LblWaterMode);
            this.GBWaterSetup.Controls.Add(this.TBPulsesPerLitre);
            this.GBWaterSetup.Controls.Add(this.LblMeterPulses);
            this.GBWaterSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBWaterSetup.Location = new System.Drawing.Point(12, 73);
            this.GBWaterSetup.Name = "GBWaterSetup";
            this.GBWaterSetup.Size = new System.Drawing.Size(380, 433);
            this.GBWaterSetup.TabIndex = 197;
            this.GBWaterSetup.TabStop = false;
            this.GBWaterSetup.Text = "Water Setup";
            // 
            // LblWeightUnit
            // 
            this.LblWeightUnit.AutoSize = true;
            this.LblWeightUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblWeightUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWeightUnit.Location = new System.Drawing.Point(340, 72);
            this.LblWeightUnit.Name = "LblWeightUnit";
            this.LblWeightUnit.Size = new System.Drawing.Size(30, 24);
            this.LblWeightUnit.TabIndex = 236;
            this.LblWeightUnit.Text = "kg";
            // 
            // CHBFineValveOnly
            // 
            this.CHBFineValveOnly.BackColor = System.Drawing.Color.White;
            this.CHBFineValveOnly.Checked = false;
            this.CHBFineValveOnly.Location = new System.Drawing.Point(279, 326);
            this.CHBFineValveOnly.Name = "CHBFineValveOnly";
            this.CHBFineValveOnly.SideLength = 30;
            this.CHBFineValveOnly.Size = new System.Drawing.Size(30, 30);
            this.CHBFineValveOnly.TabIndex = 235;
            this.CHBFineValveOnly.Click += new System.EventHandler(this.CHBFineValveOnly_Click);
            // 
            // TBCycleLoops
            // 
            this.TBCycleLoops.BackColor = System.Drawing.Color.White;
            this.TBCycleLoops.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCycleLoops.Location = new System.Drawing.Point(256, 394);
            this.TBCycleLoops.Name = "TBCycleLoops";
            this.TBCycleLoops.ReadOnly = true;
            this.TBCycleLoops.Size = new System.Drawing.Size(83, 29);
            this.TBCycleLoops.TabIndex = 223;
            this.TBCycleLoops.Click += new System.EventHandler(this.TBCycleLoops_Click);
            // 
            // LblCycleLoops
            // 
            this.LblCycleLoops.AutoSize = true;
            this.LblCycleLoops.BackColor = System.Drawing.Color.Transparent;
            this.LblCycleLoops.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCycleLoops.Location = new System.Drawing.Point(6, 399);
            this.LblCycleLoops.Name = "LblCycleLoops";
            this.LblCycleLoops.Size = new System.Drawing.Size(119, 24);
            this.LblCycleLoops.TabIndex = 222;
            this.LblCycleLoops.Text = "Cycle Loops:";
            // 
            // LblSeconds4
            // 
            this.LblSeconds4.AutoSize = true;
            this.LblSeconds4.BackColor = System.Drawing.Color.Transparent;
            this.LblSeconds4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSeconds4.Location = new System.Drawing.Point(340, 360);
            this.LblSeconds4.Name = "LblSeconds4";
            this.LblSeconds4.Size = new System.Drawing.Size(19, 24);
            this.LblSeconds4.TabIndex = 221;
            this.LblSeconds4.Text = "s";
            // 
            // LblSeconds1
            // 
            this.LblSeconds1.AutoSize = true;
            this.LblSeconds1.BackColor = System.Drawing.Color.Transparent;
            this.LblSeconds1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSeconds1.Location = new System.Drawing.Point(340, 108);
            this.LblSeconds1.Name = "LblSeconds1";
            this.LblSeconds1.Size = new System.Drawing.Size(19, 24);
            this.LblSeconds1.TabIndex = 220;
            this.LblSeconds1.Text = "s";
            // 
            // LblSeconds3
            // 
            this.LblSeconds3.AutoSize = true;
            this.LblSeconds3.BackColor = System.Drawing.Color.Transparent;
            this.LblSeconds3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSeconds3.Location = new System.Drawing.Point(340, 296);
            this.LblSeconds3.Name = "LblSeconds3";
            this.LblSeconds3.Size = new System.Drawing.Size(19, 24);
            this.LblSeconds3.TabIndex = 219;
            this.LblSeconds3.Text = "s";
            // 
            // LblSeconds2
            // 
            this.LblSeconds2.AutoSize = true;
            this.LblSeconds2.BackColor = System.Drawing.Color.Transparent;
            this.LblSeconds2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSeconds2.Location = new System.Drawing.Point(340, 258);
            this.LblSeconds2.Name = "LblSeconds2";
            this.LblSeconds2.Size = new System.Drawing.Size(19, 24);
            this.LblSeconds2.TabIndex = 218;
            this.LblSeconds2.Text = "s";
            // 
            // LblLitres3
            // 
            this.LblLitres3.AutoSize = true;
            this.LblLitres3.BackColor = System.Drawing.Color.Transparent;
            this.LblLitres3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLitres3.Location = new System.Drawing.Point(340, 223);
            this.LblLitres3.Name = "LblLitres3";
            this.LblLitres3.Size = new System.Drawing.Size(14, 24);
            this.LblLitres3.TabIndex = 217;
            this.LblLitres3.Text = "l";
            // 
            // LblLitres2
            // 
            this.LblLitres2.AutoSize = true;
            this.LblLitres2.BackColor = System.Drawing.Color.Transparent;
            this.LblLitres2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLitres2.Location = new System.Drawing.Point(340, 185);
            this.LblLitres2.Name = "LblLitres2";
            this.LblLitres2.Size = new System.Drawing.Size(14, 24);
            this.LblLitres2.TabIndex = 216;
            this.LblLitres2.Text = "l";
            // 
            // LblLitres1
            // 
            this.LblLitres1.AutoSize = true;
            this.LblLitres1.BackColor = System.Drawing.Color.Transparent;
            this.LblLitres1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLitres1.Location = new System.Drawing.Point(340, 145);
            this.LblLitres1.Name = "LblLitres1";
            this.LblLitres1.Size = new System.Drawing.Size(14, 24);
            this.LblLitres1.TabIndex = 215;
            this.LblLitres1.Text = "l";
            // 
            // TBFineDelivery
            // 
            this.TBFineDelivery.BackColor = System.Drawing.Color.White;
            this.TBFineDelivery.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFineDelivery.Location = new System.Drawing.Point(256, 142);
            this.TBFineDelivery.Name = "TBFineDelivery";
            this.TBFineDelivery.ReadOnly = true;
            this.TBFineDelivery.Size = new System.Drawing.Size(83, 29);
            this.TBFineDelivery.TabIndex = 214;
            this.TBFineDelivery.Click += new System.EventHandler(this.TBFineDelivery_Click);
            // 
            // LblFineDelivery
            // 
            this.LblFineDelivery.AutoSize = true;
            this.LblFineDelivery.BackColor = System.Drawing.Color.Transparent;
            this.LblFineDelivery.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFineDelivery.Location = new System.Drawing.Point(6, 146);
            this.LblFineDelivery.Name = "LblFineDelivery";
            this.LblFineDelivery.Size = new System.Drawing.Size(125, 24);
            this.LblFineDelivery.TabIndex = 213;
            this.LblFineDelivery.Text = "Fine Delivery:";
            // 
            // CBWaterMode
            // 
            this.CBWaterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBWaterMode.FormattingEnabled = true;
            this.CBWaterMode.Items.AddRange(new object[] {
            "Metered",
            "Timed",
            "Weighed"});
            this.CBWaterMode.Location = new System.Drawing.Point(203, 27);
            this.CBWaterMode.Name = "CBWaterMode";
            this.CBWaterMode.Size = new System.Drawing.Size(171, 32);
            this.CBWaterMode.TabIndex = 212;
            this.CBWaterMode.SelectedIndexChanged += new System.EventHandler(this.CBWaterMode_SelectedIndexChanged);
            this.CBWaterMode.Click += new System.EventHandler(this.CBWaterMode_Click);
            // 
            // TBAveragingTime
            // 
            this.TBAveragingTime.BackColor = System.Drawing.Color.White;
            this.TBAveragingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAveragingTime.Location = new System.Drawing.Point(256, 359);
            this.TBAveragingTime.Name = "TBAveragingTime";
            this.TBAveragingTime.ReadOnly = true;
            this.TBAveragingTime.Size = new System.Drawing.Size(83, 29);
            this.TBAveragingTime.TabIndex = 211;
            this.TBAveragingTime.Click += new System.EventHandler(this.TBAveragingTime_Click);
            // 
            // LblNonATAveragingTime
            // 
            this.LblNonATAveragingTime.AutoSize = true;
            this.LblNonATAveragingTime.BackColor = System.Drawing.Color.Transparent;
            this.LblNonATAveragingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNonATAveragingTime.Location = new System.Drawing.Point(6, 365);
            this.LblNonATAveragingTime.Name = "LblNonATAveragingTime";
            this.LblNonATAveragingTime.Size = new System.Drawing.Size(149, 24);
            this.LblNonATAveragingTime.TabIndex = 210;
            this.LblNonATAveragingTime.Text = "Averaging Time:";
            // 
            // LblUseFineValveOnly
            // 
            this.LblUseFineValveOnly.BackColor = System.Drawing.Color.Transparent;
            this.LblUseFineValveOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUseFineValveOnly.Location = new System.Drawing.Point(6, 330);
            this.LblUseFineValveOnly.Name = "LblUseFineValveOnly";
            this.LblUseFineValveOnly.Size = new System.Drawing.Size(368, 26);
            this.LblUseFineValveOnly.TabIndex = 208;
            this.LblUseFineValveOnly.Text = "Use Fine Valve Only:";
            this.LblUseFineValveOnly.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LblUseFineValveOnly_MouseDown);
            // 
            // TBFineValveOffTime
            // 
            this.TBFineValveOffTime.BackColor = System.Drawing.Color.White;
            this.TBFineValveOffTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFineValveOffTime.Location = new System.Drawing.Point(256, 294);
            this.TBFineValveOffTime.Name = "TBFineValveOffTime";
            this.TBFineValveOffTime.ReadOnly = true;
            this.TBFineValveOffTime.Size = new System.Drawing.Size(83, 29);
            this.TBFineValveOffTime.TabIndex = 203;
            this.TBFineValveOffTime.Click += new System.EventHandler(this.TBFineValveOffTime_Click);
            // 
            // LblFineValveOffTime
            // 
            this.LblFineValveOffTime.AutoSize = true;
            this.LblFineValveOffTime.BackColor = System.Drawing.Color.Transparent;
            this.LblFineValveOffTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFineValveOffTime.Location = new System.Drawing.Point(6, 297);
            this.LblFineValveOffTime.Name = "LblFineValveOffTime";
            this.LblFineValveOffTime.Size = new System.Drawing.Size(181, 24);
            this.LblFineValveOffTime.TabIndex = 202;
            this.LblFineValveOffTime.Text = "Fine Valve Off Time:";
            // 
            // TBFineValveOnTime
            // 
            this.TBFineValveOnTime.BackColor = System.Drawing.Color.White;
            this.TBFineValveOnTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFineValveOnTime.Location = new System.Drawing.Point(256, 257);
            this.TBFineValveOnTime.Name = "TBFineValveOnTime";
            this.TBFineValveOnTime.ReadOnly = true;
            this.TBFineValveOnTime.Size = new System.Drawing.Size(83, 29);
            this.TBFineValveOnTime.TabIndex = 201;
            this.TBFineValveOnTime.Click += new System.EventHandler(this.TBFineValveOnTime_Click);
            // 
            // LblFineValveOnTime
            // 
            this.LblFineValveOnTime.AutoSize = true;
            this.LblFineValveOnTime.BackColor = System.Drawing.Color.Transparent;
            this.LblFineValveOnTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFineValveOnTime.Location = new System.Drawing.Point(6, 261);
            this.LblFineValveOnTime.Name = "LblFineValveOnTime";
            this.LblFineValveOnTime.Size = new System.Drawing.Size(184, 24);
            this.LblFineValveOnTime.TabIndex = 200;
            this.LblFineValveOnTime.Text = "Fine Valve On Time:";
            // 
            // TBCoarseValveInflight
            // 
            this.TBCoarseValveInflight.BackColor = System.Drawing.Color.White;
            this.TBCoarseValveInflight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCoarseValveInflight.Location = new System.Drawing.Point(256, 219);
            this.TBCoarseValveInflight.Name = "TBCoarseValveInflight";
            this.TBCoarseValveInflight.ReadOnly = true;
            this.TBCoarseValveInflight.Size = new System.Drawing.Size(83, 29);
            this.TBCoarseValveInflight.TabIndex = 199;
            this.TBCoarseValveInflight.Click += new System.EventHandler(this.TBCoarseValveInflight_Click);
            // 
            // LblCoarseValveInflight
            // 
            this.LblCoarseValveInflight.AutoSize = true;
            this.LblCoarseValveInflight.BackColor = System.Drawing.Color.Transparent;
            this.LblCoarseValveInflight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCoarseValveInflight.Location = new System.Drawing.Point(6, 223);
            this.LblCoarseValveInflight.Name = "LblCoarseValveInflight";
            this.LblCoarseValveInflight.Size = new System.Drawing.Size(185, 24);
            this.LblCoarseValveInflight.TabIndex = 198;
            this.LblCoarseValveInflight.Text = "Coarse Valve Inflight:";
            // 
            // TBFineValveInflight
            // 
            this.TBFineValveInflight.BackColor = System.Drawing.Color.White;
            this.TBFineValveInflight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFineValveInflight.Location = new System.Drawing.Point(256, 181);
            this.TBFineValveInflight.Name = "TBFineValveInflight";
            this.TBFineValveInflight.ReadOnly = true;
            this.TBFineValveInflight.Size = new System.Drawing.Size(83, 29);
            this.TBFineValveInflight.TabIndex = 197;
            this.TBFineValveInflight.Click += new System.EventHandler(this.TBFineValveInflight_Click);
            // 
            // LblFineInflight
            // 
            this.LblFineInflight.AutoSize = true;
            this.LblFineInflight.BackColor = System.Drawing.Color.Transparent;
            this.LblFineInflight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFineInflight.Location = new System.Drawing.Point(6, 188);
            this.LblFineInflight.Name = "LblFineInflight";
            this.LblFineInflight.Size = new System.Drawing.Size(163, 24);
            this.LblFineInflight.TabIndex = 196;
            this.LblFineInflight.Text = "Fine Valve Inflight:";
            // 
            // TBWaterMeterTimeout
            // 
            this.TBWaterMeterTimeout.BackColor = System.Drawing.Color.White;
            this.TBWaterMeterTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBWaterMeterTimeout.Location = new System.Drawing.Point(256, 104);
            this.TBWaterMeterTimeout.Name = "TBWaterMeterTimeout";
            this.TBWaterMeterTimeout.ReadOnly = true;
            this.TBWaterMeterTimeout.Size = new System.Drawing.Size(83, 29);
            this.TBWaterMeterTimeout.TabIndex = 194;
            this.TBWaterMeterTimeout.Click += new System.EventHandler(this.TBWaterMeterTimeout_Click);
            // 
            // LblMeterTimeout
            // 
            this.LblMeterTimeout.AutoSize = true;
            this.LblMeterTimeout.BackColor = System.Drawing.Color.Transparent;
            this.LblMeterTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMeterTimeout.Location = new System.Drawing.Point(6, 109);
            this.LblMeterTimeout.Name = "LblMeterTimeout";
            this.LblMeterTimeout.Size = new System.Drawing.Size(191, 24);
            this.LblMeterTimeout.TabIndex = 193;
            this.LblMeterTimeout.Text = "Water Meter Timeout:";
            // 
            // LblWaterMode
            // 
            this.LblWaterMode.AutoSize = true;
            this.LblWaterMode.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterMode.Location = new System.Drawing.Point(6, 37);
            this.LblWaterMode.Name = "LblWaterMode";
            this.LblWaterMode.Size = new System.Drawing.Size(118, 24);
            this.LblWaterMode.TabIndex = 187;
            this.LblWaterMode.Text = "Water Mode:";
            // 
            // TBPulsesPerLitre
            // 
            this.TBPulsesPerLitre.BackColor = System.Drawing.Color.White;
            this.TBPulsesPerLitre.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPulsesPerLitre.Location = new System.Drawing.Point(256, 67);
            this.TBPulsesPerLitre.Name = "TBPulsesPerLitre";
            this.TBPulsesPerLitre.ReadOnly = true;
            this.TBPulsesPerLitre.Size = new System.Drawing.Size(83, 29);
            this.TBPulsesPerLitre.TabIndex = 190;
            this.TBPulsesPerLitre.Click += new System.EventHandler(this.TBPulsesPerLitre_Click);
            // 
            // LblMeterPulses
            // 
            this.LblMeterPulses.AutoSize = true;
            this.LblMeterPulses.BackColor = System.Drawing.Color.Transparent;
            this.LblMeterPulses.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMeterPulses.Location = new System.Drawing.Point(6, 72);
            this.LblMeterPulses.Name = "LblMeterPulses";
            this.LblMeterPulses.Size = new System.Drawing.Size(145, 24);
            this.LblMeterPulses.TabIndex = 189;
            this.LblMeterPulses.Text = "Pulses Per Litre:";
            // 
            // GBAutoSetup
            // 
            this.GBAutoSetup.BackColor = System.Drawing.Color.Transparent;
            this.GBAutoSetup.Controls.Add(this.TBIntegralGain);
            this.GBAutoSetup.Controls.Add(this.LblIntegralGain);
            this.GBAutoSetup.Controls.Add(this.TBProportionalGain);
            this.GBAutoSetup.Controls.Add(this.LblPropGain);
            this.GBAutoSetup.Controls.Add(this.TBDerivativeGain);
            this.GBAutoSetup.Controls.Add(this.LblDerivativeGain);
            this.GBAutoSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAutoSetup.Location = new System.Drawing.Point(408, 73);
            this.GBAutoSetup.Name = "GBAutoSetup";
            this.GBAutoSetup.Size = new System.Drawing.Size(380, 142);
            this.GBAutoSetup.TabIndex = 212;
            this.GBAutoSetup.TabStop = false;
            this.GBAutoSetup.Text = "System Auto Control Setup";
            // 
            // TBIntegralGain
            // 
            this.TBIntegralGain.BackColor = System.Drawing.Color.White;
            this.TBIntegralGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBIntegralGain.Location = new System.Drawing.Point(258, 67);
            this.TBIntegralGain.Name = "TBIntegralGain";
            this.TBIntegralGain.ReadOnly = true;
            this.TBIntegralGain.Size = new System.Drawing.Size(83, 29);
            this.TBIntegralGain.TabIndex = 234;
            this.TBIntegralGain.Click += new System.EventHandler(this.TBIntegralGain_Click);
            // 
            // LblIntegralGain
            // 
            this.LblIntegralGain.AutoSize = true;
            this.LblIntegralGain.BackColor = System.Drawing.Color.Transparent;
            this.LblIntegralGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIntegralGain.Location = new System.Drawing.Point(6, 72);
            this.LblIntegralGain.Name = "LblIntegralGain";
            this.LblIntegralGain.Size = new System.Drawing.Size(120, 24);
            this.LblIntegralGain.TabIndex = 233;
            this.LblIntegralGain.Text = "Integral Gain:";
            // 
            // TBProportionalGain
            // 
            this.TBProportionalGain.BackColor = System.Drawing.Color.White;
            this.TBProportionalGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBProportionalGain.Location = new System.Drawing.Point(258, 32);
            this.TBProportionalGain.Name = "TBProportionalGain";
            this.TBProportionalGain.ReadOnly = true;
            this.TBProportionalGain.Size = new System.Drawing.Size(83, 29);
            this.TBProportionalGain.TabIndex = 188;
            this.TBProportionalGain.Click += new System.EventHandler(this.TBProportionalGain_Click);
            // 
            // LblPropGain
            // 
            this.LblPropGain.AutoSize = true;
            this.LblPropGain.BackColor = System.Drawing.Color.Transparent;
            this.LblPropGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPropGain.Location = new System.Drawing.Point(6, 35);
            this.LblPropGain.Name = "LblPropGain";
            this.LblPropGain.Size = new System.Drawing.Size(160, 24);
            this.LblPropGain.TabIndex = 187;
            this.LblPropGain.Text = "Proportional Gain:";
            // 
            // TBDerivativeGain
            // 
            this.TBDerivativeGain.BackColor = System.Drawing.Color.White;
            this.TBDerivativeGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDerivativeGain.Location = new System.Drawing.Point(258, 102);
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
            this.LblDerivativeGain.Location = new System.Drawing.Point(6, 107);
            this.LblDerivativeGain.Name = "LblDerivativeGain";
            this.LblDerivativeGain.Size = new System.Drawing.Size(140, 24);
            this.LblDerivativeGain.TabIndex = 189;
            this.LblDerivativeGain.Text = "Derivative Gain:";
            // 
            // GBAutoTrackSettings
            // 
            this.GBAutoTrackSettings.BackColor = System.Drawing.Color.Transparent;
            this.GBAutoTrackSettings.Controls.Add(this.LblPercent4);
            this.GBAutoTrackSettings.Controls.Add(this.LblPercent3);
            this.GBAutoTrackSettings.Controls.Add(this.LblSeconds8);
            this.GBAutoTrackSettings.Controls.Add(this.LblSeconds9);
            this.GBAutoTrackSettings.Controls.Add(this.TBPrewetMixDeviation);
            this.GBAutoTrackSettings.Controls.Add(this.LblPrewetDeviation);
            this.GBAutoTrackSettings.Controls.Add(this.TBPrewetMixTime);
            this.GBAutoTrackSettings.Controls.Add(this.LblPrewetMixTime);
            this.GBAutoTrackSettings.Controls.Add(this.TBInitialMixDeviation);
            this.GBAutoTrackSettings.Controls.Add(this.LblInitialMixDeviation);
            this.GBAutoTrackSettings.Controls.Add(this.TBInitialMixTime);
            this.GBAutoTrackSettings.Controls.Add(this.LblInitialMixTime);
            this.GBAutoTrackSettings.Controls.Add(this.LblPercent2);
            this.GBAutoTrackSettings.Controls.Add(this.LblPercent1);
            this.GBAutoTrackSettings.Controls.Add(this.LblSeconds5);
            this.GBAutoTrackSettings.Controls.Add(this.LblSeconds6);
            this.GBAutoTrackSettings.Controls.Add(this.TBWetMixDeviation);
            this.GBAutoTrackSettings.Controls.Add(this.LblWetDev);
            this.GBAutoTrackSettings.Controls.Add(this.TBWetMixTime);
            this.GBAutoTrackSettings.Controls.Add(this.LblWetMixTime);
            this.GBAutoTrackSettings.Controls.Add(this.TBDryMixDeviation);
            this.GBAutoTrackSettings.Controls.Add(this.LblATDryDev);
            this.GBAutoTrackSettings.Controls.Add(this.TBDryMixTime);
            this.GBAutoTrackSettings.Controls.Add(this.LblDryMixTime);
            this.GBAutoTrackSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAutoTrackSettings.Location = new System.Drawing.Point(408, 221);
            this.GBAutoTrackSettings.Name = "GBAutoTrackSettings";
            this.GBAutoTrackSettings.Size = new System.Drawing.Size(380, 285);
            this.GBAutoTrackSettings.TabIndex = 213;
            this.GBAutoTrackSettings.TabStop = false;
            this.GBAutoTrackSettings.Text = "System AutoTrack Settings";
            // 
            // LblPercent4
            // 
            this.LblPercent4.AutoSize = true;
            this.LblPercent4.BackColor = System.Drawing.Color.Transparent;
            this.LblPercent4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPercent4.Location = new System.Drawing.Point(350, 89);
            this.LblPercent4.Name = "LblPercent4";
            this.LblPercent4.Size = new System.Drawing.Size(25, 24);
            this.LblPercent4.TabIndex = 236;
            this.LblPercent4.Text = "%";
            // 
            // LblPercent3
            // 
            this.LblPercent3.AutoSize = true;
            this.LblPercent3.BackColor = System.Drawing.Color.Transparent;
            this.LblPercent3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPercent3.Location = new System.Drawing.Point(350, 25);
            this.LblPercent3.Name = "LblPercent3";
            this.LblPercent3.Size = new System.Drawing.Size(25, 24);
            this.LblPercent3.TabIndex = 235;
            this.LblPercent3.Text = "%";
            // 
            // LblSeconds8
            // 
            this.LblSeconds8.AutoSize = true;
            this.LblSeconds8.BackColor = System.Drawing.Color.Transparent;
            this.LblSeconds8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSeconds8.Location = new System.Drawing.Point(350, 57);
            this.LblSeconds8.Name = "LblSeconds8";
            this.LblSeconds8.Size = new System.Drawing.Size(19, 24);
            this.LblSeconds8.TabIndex = 234;
            this.LblSeconds8.Text = "s";
            // 
            // LblSeconds9
            // 
            this.LblSeconds9.AutoSize = true;
            this.LblSeconds9.BackColor = System.Drawing.Color.Transparent;
            this.LblSeconds9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSeconds9.Location = new System.Drawing.Point(350, 121);
            this.LblSeconds9.Name = "LblSeconds9";
            this.LblSeconds9.Size = new System.Drawing.Size(19, 24);
            this.LblSeconds9.TabIndex = 233;
            this.LblSeconds9.Text = "s";
            // 
            // TBPrewetMixDeviation
            // 
            this.TBPrewetMixDeviation.BackColor = System.Drawing.Color.White;
            this.TBPrewetMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetMixDeviation.Location = new System.Drawing.Point(261, 86);
            this.TBPrewetMixDeviation.Name = "TBPrewetMixDeviation";
            this.TBPrewetMixDeviation.ReadOnly = true;
            this.TBPrewetMixDeviation.Size = new System.Drawing.Size(83, 29);
            this.TBPrewetMixDeviation.TabIndex = 230;
            this.TBPrewetMixDeviation.Click += new System.EventHandler(this.TBPrewetMixDeviation_Click);
            // 
            // LblPrewetDeviation
            // 
            this.LblPrewetDeviation.AutoSize = true;
            this.LblPrewetDeviation.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetDeviation.Location = new System.Drawing.Point(9, 89);
            this.LblPrewetDeviation.Name = "LblPrewetDeviation";
            this.LblPrewetDeviation.Size = new System.Drawing.Size(196, 24);
            this.LblPrewetDeviation.TabIndex = 229;
            this.LblPrewetDeviation.Text = "Pre-wet Mix Deviation:";
            // 
            // TBPrewetMixTime
            // 
            this.TBPrewetMixTime.BackColor = System.Drawing.Color.White;
            this.TBPrewetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPrewetMixTime.Location = new System.Drawing.Point(261, 118);
            this.TBPrewetMixTime.Name = "TBPrewetMixTime";
            this.TBPrewetMixTime.ReadOnly = true;
            this.TBPrewetMixTime.Size = new System.Drawing.Size(83, 29);
            this.TBPrewetMixTime.TabIndex = 232;
            this.TBPrewetMixTime.Click += new System.EventHandler(this.TBPrewetMixTime_Click);
            // 
            // LblPrewetMixTime
            // 
            this.LblPrewetMixTime.AutoSize = true;
            this.LblPrewetMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetMixTime.Location = new System.Drawing.Point(9, 121);
            this.LblPrewetMixTime.Name = "LblPrewetMixTime";
            this.LblPrewetMixTime.Size = new System.Drawing.Size(162, 24);
            this.LblPrewetMixTime.TabIndex = 231;
            this.LblPrewetMixTime.Text = "Pre-wet Mix Time:";
            // 
            // TBInitialMixDeviation
            // 
            this.TBInitialMixDeviation.BackColor = System.Drawing.Color.White;
            this.TBInitialMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBInitialMixDeviation.Location = new System.Drawing.Point(261, 22);
            this.TBInitialMixDeviation.Name = "TBInitialMixDeviation";
            this.TBInitialMixDeviation.ReadOnly = true;
            this.TBInitialMixDeviation.Size = new System.Drawing.Size(83, 29);
            this.TBInitialMixDeviation.TabIndex = 226;
            this.TBInitialMixDeviation.Click += new System.EventHandler(this.TBInitialMixDeviation_Click);
            // 
            // LblInitialMixDeviation
            // 
            this.LblInitialMixDeviation.AutoSize = true;
            this.LblInitialMixDeviation.BackColor = System.Drawing.Color.Transparent;
            this.LblInitialMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInitialMixDeviation.Location = new System.Drawing.Point(9, 25);
            this.LblInitialMixDeviation.Name = "LblInitialMixDeviation";
            this.LblInitialMixDeviation.Size = new System.Drawing.Size(173, 24);
            this.LblInitialMixDeviation.TabIndex = 225;
            this.LblInitialMixDeviation.Text = "Initial Mix Deviation:";
            // 
            // TBInitialMixTime
            // 
            this.TBInitialMixTime.BackColor = System.Drawing.Color.White;
            this.TBInitialMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBInitialMixTime.Location = new System.Drawing.Point(261, 54);
            this.TBInitialMixTime.Name = "TBInitialMixTime";
            this.TBInitialMixTime.ReadOnly = true;
            this.TBInitialMixTime.Size = new System.Drawing.Size(83, 29);
            this.TBInitialMixTime.TabIndex = 228;
            this.TBInitialMixTime.Click += new System.EventHandler(this.TBInitialMixTime_Click);
            // 
            // LblInitialMixTime
            // 
            this.LblInitialMixTime.AutoSize = true;
            this.LblInitialMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblInitialMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInitialMixTime.Location = new System.Drawing.Point(9, 57);
            this.LblInitialMixTime.Name = "LblInitialMixTime";
            this.LblInitialMixTime.Size = new System.Drawing.Size(139, 24);
            this.LblInitialMixTime.TabIndex = 227;
            this.LblInitialMixTime.Text = "Initial Mix Time:";
            // 
            // LblPercent2
            // 
            this.LblPercent2.AutoSize = true;
            this.LblPercent2.BackColor = System.Drawing.Color.Transparent;
            this.LblPercent2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPercent2.Location = new System.Drawing.Point(350, 220);
            this.LblPercent2.Name = "LblPercent2";
            this.LblPercent2.Size = new System.Drawing.Size(25, 24);
            this.LblPercent2.TabIndex = 224;
            this.LblPercent2.Text = "%";
            // 
            // LblPercent1
            // 
            this.LblPercent1.AutoSize = true;
            this.LblPercent1.BackColor = System.Drawing.Color.Transparent;
            this.LblPercent1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPercent1.Location = new System.Drawing.Point(350, 156);
            this.LblPercent1.Name = "LblPercent1";
            this.LblPercent1.Size = new System.Drawing.Size(25, 24);
            this.LblPercent1.TabIndex = 223;
            this.LblPercent1.Text = "%";
            // 
            // LblSeconds5
            // 
            this.LblSeconds5.AutoSize = true;
            this.LblSeconds5.BackColor = System.Drawing.Color.Transparent;
            this.LblSeconds5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSeconds5.Location = new System.Drawing.Point(350, 188);
            this.LblSeconds5.Name = "LblSeconds5";
            this.LblSeconds5.Size = new System.Drawing.Size(19, 24);
            this.LblSeconds5.TabIndex = 222;
            this.LblSeconds5.Text = "s";
            // 
            // LblSeconds6
            // 
            this.LblSeconds6.AutoSize = true;
            this.LblSeconds6.BackColor = System.Drawing.Color.Transparent;
            this.LblSeconds6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSeconds6.Location = new System.Drawing.Point(350, 252);
            this.LblSeconds6.Name = "LblSeconds6";
            this.LblSeconds6.Size = new System.Drawing.Size(19, 24);
            this.LblSeconds6.TabIndex = 221;
            this.LblSeconds6.Text = "s";
            // 
            // TBWetMixDeviation
            // 
            this.TBWetMixDeviation.BackColor = System.Drawing.Color.White;
            this.TBWetMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBWetMixDeviation.Location = new System.Drawing.Point(261, 217);
            this.TBWetMixDeviation.Name = "TBWetMixDeviation";
            this.TBWetMixDeviation.ReadOnly = true;
            this.TBWetMixDeviation.Size = new System.Drawing.Size(83, 29);
            this.TBWetMixDeviation.TabIndex = 192;
            this.TBWetMixDeviation.Click += new System.EventHandler(this.TBWetMixDeviation_Click);
            // 
            // LblWetDev
            // 
            this.LblWetDev.AutoSize = true;
            this.LblWetDev.BackColor = System.Drawing.Color.Transparent;
            this.LblWetDev.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWetDev.Location = new System.Drawing.Point(9, 220);
            this.LblWetDev.Name = "LblWetDev";
            this.LblWetDev.Size = new System.Drawing.Size(165, 24);
            this.LblWetDev.TabIndex = 191;
            this.LblWetDev.Text = "Wet Mix Deviation:";
            // 
            // TBWetMixTime
            // 
            this.TBWetMixTime.BackColor = System.Drawing.Color.White;
            this.TBWetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBWetMixTime.Location = new System.Drawing.Point(261, 249);
            this.TBWetMixTime.Name = "TBWetMixTime";
            this.TBWetMixTime.ReadOnly = true;
            this.TBWetMixTime.Size = new System.Drawing.Size(83, 29);
            this.TBWetMixTime.TabIndex = 194;
            this.TBWetMixTime.Click += new System.EventHandler(this.TBWetMixTime_Click);
            // 
            // LblWetMixTime
            // 
            this.LblWetMixTime.AutoSize = true;
            this.LblWetMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblWetMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWetMixTime.Location = new System.Drawing.Point(9, 252);
            this.LblWetMixTime.Name = "LblWetMixTime";
            this.LblWetMixTime.Size = new System.Drawing.Size(131, 24);
            this.LblWetMixTime.TabIndex = 193;
            this.LblWetMixTime.Text = "Wet Mix Time:";
            // 
            // TBDryMixDeviation
            // 
            this.TBDryMixDeviation.BackColor = System.Drawing.Color.White;
            this.TBDryMixDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDryMixDeviation.Location = new System.Drawing.Point(261, 153);
            this.TBDryMixDeviation.Name = "TBDryMixDeviation";
            this.TBDryMixDeviation.ReadOnly = true;
            this.TBDryMixDeviation.Size = new System.Drawing.Size(83, 29);
            this.TBDryMixDeviation.TabIndex = 188;
            this.TBDryMixDeviation.Click += new System.EventHandler(this.TBDryMixDeviation_Click);
            // 
            // LblATDryDev
            // 
            this.LblATDryDev.AutoSize = true;
            this.LblATDryDev.BackColor = System.Drawing.Color.Transparent;
            this.LblATDryDev.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblATDryDev.Location = new System.Drawing.Point(9, 156);
            this.LblATDryDev.Name = "LblATDryDev";
            this.LblATDryDev.Size = new System.Drawing.Size(160, 24);
            this.LblATDryDev.TabIndex = 187;
            this.LblATDryDev.Text = "Dry Mix Deviation:";
            // 
            // TBDryMixTime
            // 
            this.TBDryMixTime.BackColor = System.Drawing.Color.White;
            this.TBDryMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDryMixTime.Location = new System.Drawing.Point(261, 185);
            this.TBDryMixTime.Name = "TBDryMixTime";
            this.TBDryMixTime.ReadOnly = true;
            this.TBDryMixTime.Size = new System.Drawing.Size(83, 29);
            this.TBDryMixTime.TabIndex = 190;
            this.TBDryMixTime.Click += new System.EventHandler(this.TBDryMixTime_Click);
            // 
            // LblDryMixTime
            // 
            this.LblDryMixTime.AutoSize = true;
            this.LblDryMixTime.BackColor = System.Drawing.Color.Transparent;
            this.LblDryMixTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDryMixTime.Location = new System.Drawing.Point(9, 188);
            this.LblDryMixTime.Name = "LblDryMixTime";
            this.LblDryMixTime.Size = new System.Drawing.Size(126, 24);
            this.LblDryMixTime.TabIndex = 189;
            this.LblDryMixTime.Text = "Dry Mix Time:";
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
            this.BtnNext.TabIndex = 214;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnSaveSystemParams
            // 
            this.BtnSaveSystemParams.BackColor = System.Drawing.Color.Transparent;
            this.BtnSaveSystemParams.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnSaveSystemParams.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnSaveSystemParams.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnSaveSystemParams.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnSaveSystemParams.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSaveSystemParams.HoldDownRepeatAction = false;
            this.BtnSaveSystemParams.Location = new System.Drawing.Point(12, 512);
            this.BtnSaveSystemParams.Name = "BtnSaveSystemParams";
            this.BtnSaveSystemParams.RepeatActionSpeed = 0;
            this.BtnSaveSystemParams.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnSaveSystemParams.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnSaveSystemParams.Size = new System.Drawing.Size(137, 83);
            this.BtnSaveSystemParams.TabIndex = 187;
            this.BtnSaveSystemParams.Click += new System.EventHandler(this.BtnSaveSystemParams_Click);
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
            this.BtnMenu.TabIndex = 186;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // BtnBackupRestore
            // 
            this.BtnBackupRestore.BackColor = System.Drawing.Color.Transparent;
            this.BtnBackupRestore.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnBackupRestore.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnBackupRestore.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnBackupRestore.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnBackupRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnBackupRestore.HoldDownRepeatAction = false;
            this.BtnBackupRestore.Location = new System.Drawing.Point(224, 512);
            this.BtnBackupRestore.Name = "BtnBackupRestore";
            this.BtnBackupRestore.RepeatActionSpeed = 0;
            this.BtnBackupRestore.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnBackupRestore.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnBackupRestore.Size = new System.Drawing.Size(137, 83);
            this.BtnBackupRestore.TabIndex = 221;
            this.BtnBackupRestore.Click += new System.EventHandler(this.BtnBackupRestore_Click);
            // 
            // RestoreTimer
            // 
            this.RestoreTimer.Interval = 1000;
            this.RestoreTimer.Tick += new System.EventHandler(this.RestoreTimer_Tick);
            // 
            // BWRestoreDatabase
            // 
            this.BWRestoreDatabase.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWRestoreDatabase_DoWork);
            this.BWRestoreDatabase.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWRestoreDatabase_RunWorkerCompleted);
            // 
            // FrmSystemMenu1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnBackupRestore);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.GBAutoTrackSettings);
            this.Controls.Add(this.GBAutoSetup);
            this.Controls.Add(this.GBWaterSetup);
            this.Controls.Add(this.BtnSaveSystemParams);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.GBSystemParamsTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSystemMenu1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSystemMenu";
            this.Load += new System.EventHandler(this.FrmSystemMenu1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSystemMenu_Paint);
            this.GBSystemParamsTitle.ResumeLayout(false);
            this.GBSystemParamsTitle.PerformLayout();
            this.GBWaterSetup.ResumeLayout(false);
            this.GBWaterSetup.PerformLayout();
            this.GBAutoSetup.ResumeLayout(false);
            this.GBAutoSetup.PerformLayout();
            this.GBAutoTrackSettings.ResumeLayout(false);
            this.GBAutoTrackSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GBSystemParamsTitle;
        private System.Windows.Forms.Label LblSystemParamsTitle;
        private CustomControls.DalvevioButton BtnSaveSystemParams;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.GroupBox GBWaterSetup;
        private System.Windows.Forms.TextBox TBFineValveInflight;
        private System.Windows.Forms.Label LblFineInflight;
        private System.Windows.Forms.TextBox TBWaterMeterTimeout;
        private System.Windows.Forms.Label LblMeterTimeout;
        private System.Windows.Forms.Label LblWaterMode;
        private System.Windows.Forms.TextBox TBPulsesPerLitre;
        private System.Windows.Forms.Label LblMeterPulses;
        private System.Windows.Forms.TextBox TBFineValveOffTime;
        private System.Windows.Forms.Label LblFineValveOffTime;
        private System.Windows.Forms.TextBox TBFineValveOnTime;
        private System.Windows.Forms.Label LblFineValveOnTime;
        private System.Windows.Forms.TextBox TBCoarseValveInflight;
        private System.Windows.Forms.Label LblNonATAveragingTime;
        private System.Windows.Forms.Label LblUseFineValveOnly;
        private System.Windows.Forms.TextBox TBAveragingTime;
        private System.Windows.Forms.GroupBox GBAutoSetup;
        private System.Windows.Forms.TextBox TBProportionalGain;
        private System.Windows.Forms.Label LblPropGain;
        private System.Windows.Forms.TextBox TBDerivativeGain;
        private System.Windows.Forms.Label LblDerivativeGain;
        private System.Windows.Forms.GroupBox GBAutoTrackSettings;
        private System.Windows.Forms.TextBox TBWetMixDeviation;
        private System.Windows.Forms.Label LblWetDev;
        private System.Windows.Forms.TextBox TBWetMixTime;
        private System.Windows.Forms.Label LblWetMixTime;
        private System.Windows.Forms.TextBox TBDryMixDeviation;
        private System.Windows.Forms.Label LblATDryDev;
        private System.Windows.Forms.TextBox TBDryMixTime;
        private System.Windows.Forms.Label LblDryMixTime;
        private System.Windows.Forms.ComboBox CBWaterMode;
        private System.Windows.Forms.TextBox TBFineDelivery;
        private System.Windows.Forms.Label LblFineDelivery;
        private System.Windows.Forms.Label LblCoarseValveInflight;
        private CustomControls.DalvevioButton BtnNext;
        private System.Windows.Forms.Label LblLitres3;
        private System.Windows.Forms.Label LblLitres2;
        private System.Windows.Forms.Label LblLitres1;
        private System.Windows.Forms.Label LblSeconds1;
        private System.Windows.Forms.Label LblSeconds3;
        private System.Windows.Forms.Label LblSeconds2;
        private System.Windows.Forms.Label LblSeconds5;
        private System.Windows.Forms.Label LblSeconds6;
        private System.Windows.Forms.Label LblPercent2;
        private System.Windows.Forms.Label LblPercent1;
        private System.Windows.Forms.Label LblSeconds4;
        private System.Windows.Forms.TextBox TBCycleLoops;
        private System.Windows.Forms.Label LblCycleLoops;
        private CustomControls.DalvevioCheckBox CHBFineValveOnly;
        private CustomControls.DalvevioButton BtnBackupRestore;
        private System.Windows.Forms.TextBox TBIntegralGain;
        private System.Windows.Forms.Label LblIntegralGain;
        private System.Windows.Forms.Label LblPercent4;
        private System.Windows.Forms.Label LblPercent3;
        private System.Windows.Forms.Label LblSeconds8;
        private System.Windows.Forms.Label LblSeconds9;
        private System.Windows.Forms.TextBox TBPrewetMixDeviation;
        private System.Windows.Forms.Label LblPrewetDeviation;
        private System.Windows.Forms.TextBox TBPrewetMixTime;
        private System.Windows.Forms.Label LblPrewetMixTime;
        private System.Windows.Forms.TextBox TBInitialMixDeviation;
        private System.Windows.Forms.Label LblInitialMixDeviation;
        private System.Windows.Forms.TextBox TBInitialMixTime;
        private System.Windows.Forms.Label LblInitialMixTime;
        private System.Windows.Forms.Label LblWeightUnit;
        private System.Windows.Forms.Timer RestoreTimer;
        private System.ComponentModel.BackgroundWorker BWRestoreDatabase;
    }
}
