namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    partial class FrmSensorConfig3
    {
        private System.ComponentModel.IContainer components = null;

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
            this.GBSensorConfigTitle = new System.Windows.Forms.GroupBox();
            this.LblSensorConfigTitle = new System.Windows.Forms.Label();
            this.GBFactorySettings = new System.Windows.Forms.GroupBox();
            this.LblFreqUnit2 = new System.Windows.Forms.Label();
            this.LblFreqUnit1 = new System.Windows.Forms.Label();
            this.LblFreqUnit4 = new System.Windows.Forms.Label();
            this.LblFreqUnit3 = new System.Windows.Forms.Label();
            this.BtnReadWater = new CustomControls.DalvevioButton();
            this.TBNewAirAmp = new System.Windows.Forms.TextBox();
            this.TBNewAirFreq = new System.Windows.Forms.TextBox();
            this.TBNewWaterAmp = new System.Windows.Forms.TextBox();
            this.TBNewWaterFreq = new System.Windows.Forms.TextBox();
            this.LblNewAmp = new System.Windows.Forms.Label();
            this.LblNewFreq = new System.Windows.Forms.Label();
            this.BtnReadAir = new CustomControls.DalvevioButton();
            this.LblNewAir = new System.Windows.Forms.Label();
            this.LblNewWater = new System.Windows.Forms.Label();
            this.LblWaterAmp = new System.Windows.Forms.Label();
            this.LblAirAmp = new System.Windows.Forms.Label();
            this.LblAirFreq = new System.Windows.Forms.Label();
            this.LblWaterFreq = new System.Windows.Forms.Label();
            this.LblAir = new System.Windows.Forms.Label();
            this.LblAmplitude = new System.Windows.Forms.Label();
            this.LblWater = new System.Windows.Forms.Label();
            this.LblFrequency = new System.Windows.Forms.Label();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnSaveSensorSettings = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.GBTempComp = new System.Windows.Forms.GroupBox();
            this.TBMaterialAmp = new System.Windows.Forms.TextBox();
            this.TBMaterialFreq = new System.Windows.Forms.TextBox();
            this.TBResonatorAmp = new System.Windows.Forms.TextBox();
            this.TBResonatorFreq = new System.Windows.Forms.TextBox();
            this.TBElectronicAmp = new System.Windows.Forms.TextBox();
            this.TBElectronicFreq = new System.Windows.Forms.TextBox();
            this.LblMaterial = new System.Windows.Forms.Label();
            this.LblResonator = new System.Windows.Forms.Label();
            this.LblTempCompAmp = new System.Windows.Forms.Label();
            this.LblElectronic = new System.Windows.Forms.Label();
            this.LblTempCompFreq = new System.Windows.Forms.Label();
            this.GBMeasurementMode = new System.Windows.Forms.GroupBox();
            this.CBAnalogueOP2 = new System.Windows.Forms.ComboBox();
            this.CBAnalogueOP1 = new System.Windows.Forms.ComboBox();
            this.LblAnalogueOP2 = new System.Windows.Forms.Label();
            this.LblAnalogueOP1 = new System.Windows.Forms.Label();
            this.GBOrbiterArms = new System.Windows.Forms.GroupBox();
            this.LblArmIDDAT = new System.Windows.Forms.Label();
            this.LblArmIDDesc = new System.Windows.Forms.Label();
            this.CBArmType = new System.Windows.Forms.ComboBox();
            this.LblArmType = new System.Windows.Forms.Label();
            this.UpdateAirCal = new System.Windows.Forms.Timer(this.components);
            this.UpdateWaterCal = new System.Windows.Forms.Timer(this.components);
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.BtnAutoCal = new CustomControls.DalvevioButton();
            this.GBSensorConfigTitle.SuspendLayout();
            this.GBFactorySettings.SuspendLayout();
            this.GBTempComp.SuspendLayout();
            this.GBMeasurementMode.SuspendLayout();
            this.GBOrbiterArms.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBSensorConfigTitle
            // 
            this.GBSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBSensorConfigTitle.Controls.Add(this.LblSensorConfigTitle);
            this.GBSensorConfigTitle.Location = new System.Drawing.Point(10, 3);
            this.GBSensorConfigTitle.Name = "GBSensorConfigTitle";
            this.GBSensorConfigTitle.Size = new System.Drawing.Size(778, 65);
            this.GBSensorConfigTitle.TabIndex = 215;
            this.GBSensorConfigTitle.TabStop = false;
            // 
            // LblSensorConfigTitle
            // 
            this.LblSensorConfigTitle.AutoSize = true;
            this.LblSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblSensorConfigTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSensorConfigTitle.Location = new System.Drawing.Point(141, 16);
            this.LblSensorConfigTitle.Name = "LblSensorConfigTitle";
            this.LblSensorConfigTitle.Size = new System.Drawing.Size(511, 37);
            this.LblSensorConfigTitle.TabIndex = 0;
            this.LblSensorConfigTitle.Text = "Sensor Configuration - Page 3 of 5";
            // 
            // GBFactorySettings
            // 
            this.GBFactorySettings.BackColor = System.Drawing.Color.Transparent;
            this.GBFactorySettings.Controls.Add(this.LblFreqUnit2);
            this.GBFactorySettings.Controls.Add(this.LblFreqUnit1);
            this.GBFactorySettings.Controls.Add(this.LblFreqUnit4);
            this.GBFactorySettings.Controls.Add(this.LblFreqUnit3);
            this.GBFactorySettings.Controls.Add(this.BtnReadWater);
            this.GBFactorySettings.Controls.Add(this.TBNewAirAmp);
            this.GBFactorySettings.Controls.Add(this.TBNewAirFreq);
            this.GBFactorySettings.Controls.Add(this.TBNewWaterAmp);
            this.GBFactorySettings.Controls.Add(this.TBNewWaterFreq);
            this.GBFactorySettings.Controls.Add(this.LblNewAmp);
            this.GBFactorySettings.Controls.Add(this.LblNewFreq);
            this.GBFactorySettings.Controls.Add(this.BtnReadAir);
            this.GBFactorySettings.Controls.Add(this.LblNewAir);
            this.GBFactorySettings.Controls.Add(this.LblNewWater);
            this.GBFactorySettings.Controls.Add(this.LblWaterAmp);
            this.GBFactorySettings.Controls.Add(this.LblAirAmp);
            this.GBFactorySettings.Controls.Add(this.LblAirFreq);
            this.GBFactorySettings.Controls.Add(this.LblWaterFreq);
            this.GBFactorySettings.Controls.Add(this.LblAir);
            this.GBFactorySettings.Controls.Add(this.LblAmplitude);
            this.GBFactorySettings.Controls.Add(this.LblWater);
            this.GBFactorySettings.Controls.Add(this.LblFrequency);
            this.GBFactorySettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBFactorySettings.Location = new System.Drawing.Point(10, 74);
            this.GBFactorySettings.Name = "GBFactorySettings";
            this.GBFactorySettings.Size = new System.Drawing.Size(381, 317);
            this.GBFactorySettings.TabIndex = 222;
            this.GBFactorySettings.TabStop = false;
            this.GBFactorySettings.Text = "Factory Settings";
            // 
            // LblFreqUnit2
            // 
            this.LblFreqUnit2.AutoSize = true;
            this.LblFreqUnit2.BackColor = System.Drawing.Color.Transparent;
            this.LblFreqUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFreqUnit2.Location = new System.Drawing.Point(180, 81);
            this.LblFreqUnit2.Name = "LblFreqUnit2";
            this.LblFreqUnit2.Size = new System.Drawing.Size(49, 24);
            this.LblFreqUnit2.TabIndex = 239;
            this.LblFreqUnit2.Text = "MHz";
            // 
            // LblFreqUnit1
            // 
            this.LblFreqUnit1.AutoSize = true;
            this.LblFreqUnit1.BackColor = System.Drawing.Color.Transparent;
            this.LblFreqUnit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFreqUnit1.Location = new System.Drawing.Point(180, 54);
            this.LblFreqUnit1.Name = "LblFreqUnit1";
            this.LblFreqUnit1.Size = new System.Drawing.Size(49, 24);
            this.LblFreqUnit1.TabIndex = 238;
            this.LblFreqUnit1.Text = "MHz";
            // 
            // LblFreqUnit4
            // 
            this.LblFreqUnit4.AutoSize = true;
            this.LblFreqUnit4.BackColor = System.Drawing.Color.Transparent;
            this.LblFreqUnit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFreqUnit4.Location = new System.Drawing.Point(221, 274);
            this.LblFreqUnit4.Name = "LblFreqUnit4";
            this.LblFreqUnit4.Size = new System.Drawing.Size(49, 24);
            this.LblFreqUnit4.TabIndex = 237;
            this.LblFreqUnit4.Text = "MHz";
            // 
            // LblFreqUnit3
            // 
            this.LblFreqUnit3.AutoSize = true;
            this.LblFreqUnit3.BackColor = System.Drawing.Color.Transparent;
            this.LblFreqUnit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFreqUnit3.Location = new System.Drawing.Point(221, 239);
            this.LblFreqUnit3.Name = "LblFreqUnit3";
            this.LblFreqUnit3.Size = new System.Drawing.Size(49, 24);
            this.LblFreqUnit3.TabIndex = 236;
            this.LblFreqUnit3.Text = "MHz";
            // 
            // BtnReadWater
            // 
            this.BtnReadWater.BackColor = System.Drawing.Color.Transparent;
            this.BtnReadWater.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnReadWater.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnReadWater.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnReadWater.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnReadWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnReadWater.HoldDownRepeatAction = false;
            this.BtnReadWater.Location = new System.Drawing.Point(207, 117);
            this.BtnReadWater.Name = "BtnReadWater";
            this.BtnReadWater.RepeatActionSpeed = 0;
            this.BtnReadWater.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnReadWater.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnReadWater.Size = new System.Drawing.Size(157, 83);
            this.BtnReadWater.TabIndex = 235;
            this.BtnReadWater.Click += new System.EventHandler(this.BtnReadWater_Click);
            // 
            // TBNewAirAmp
            // 
            this.TBNewAirAmp.BackColor = System.Drawing.Color.White;
            this.TBNewAirAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBNewAirAmp.Location = new System.Drawing.Point(276, 271);
            this.TBNewAirAmp.Name = "TBNewAirAmp";
            this.TBNewAirAmp.ReadOnly = true;
            this.TBNewAirAmp.Size = new System.Drawing.Size(89, 29);
            this.TBNewAirAmp.TabIndex = 234;
            this.TBNewAirAmp.Click += new System.EventHandler(this.TBNewAirAmp_Click);
            // 
            // TBNewAirFreq
            // 
            this.TBNewAirFreq.BackColor = System.Drawing.Color.White;
            this.TBNewAirFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBNewAirFreq.Location = new System.Drawing.Point(133, 271);
            this.TBNewAirFreq.Name = "TBNewAirFreq";
            this.TBNewAirFreq.ReadOnly = true;
            this.TBNewAirFreq.Size = new System.Drawing.Size(82, 29);
            this.TBNewAirFreq.TabIndex = 233;
            this.TBNewAirFreq.Click += new System.EventHandler(this.TBNewAirFreq_Click);
            // 
            // TBNewWaterAmp
            // 
            this.TBNewWaterAmp.BackColor = System.Drawing.Color.White;
            this.TBNewWaterAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBNewWaterAmp.Location = new System.Drawing.Point(276, 236);
            this.TBNewWaterAmp.Name = "TBNewWaterAmp";
            this.TBNewWaterAmp.ReadOnly = true;
            this.TBNewWaterAmp.Size = new System.Drawing.Size(89, 29);
            this.TBNewWaterAmp.TabIndex = 232;
            this.TBNewWaterAmp.Click += new System.EventHandler(this.TBNewWaterAmp_Click);
            // 
            // TBNewWaterFreq
            // 
            this.TBNewWaterFreq.BackColor = System.Drawing.Color.White;
            this.TBNewWaterFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBNewWaterFreq.Location = new System.Drawing.Point(133, 236);
            this.TBNewWaterFreq.Name = "TBNewWaterFreq";
            this.TBNewWaterFreq.ReadOnly = true;
            this.TBNewWaterFreq.Size = new System.Drawing.Size(82, 29);
            this.TBNewWaterFreq.TabIndex = 231;
            this.TBNewWaterFreq.Click += new System.EventHandler(this.TBNewWaterFreq_Click);
            // 
            // LblNewAmp
            // 
            this.LblNewAmp.AutoSize = true;
            this.LblNewAmp.BackColor = System.Drawing.Color.Transparent;
            this.LblNewAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNewAmp.Location = new System.Drawing.Point(262, 203);
            this.LblNewAmp.Name = "LblNewAmp";
            this.LblNewAmp.Size = new System.Drawing.Size(95, 24);
            this.LblNewAmp.TabIndex = 230;
            this.LblNewAmp.Text = "Amplitude";
            // 
            // LblNewFreq
            // 
            this.LblNewFreq.AutoSize = true;
            this.LblNewFreq.BackColor = System.Drawing.Color.Transparent;
            this.LblNewFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNewFreq.Location = new System.Drawing.Point(112, 203);
            this.LblNewFreq.Name = "LblNewFreq";
            this.LblNewFreq.Size = new System.Drawing.Size(102, 24);
            this.LblNewFreq.TabIndex = 229;
            this.LblNewFreq.Text = "Frequency";
            // 
            // BtnReadAir
            // 
            this.BtnReadAir.BackColor = System.Drawing.Color.Transparent;
            this.BtnReadAir.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnReadAir.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnReadAir.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnReadAir.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnReadAir.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnReadAir.HoldDownRepeatAction = false;
            this.BtnReadAir.Location = new System.Drawing.Point(31, 117);
            this.BtnReadAir.Name = "BtnReadAir";
            this.BtnReadAir.RepeatActionSpeed = 0;
            this.BtnReadAir.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnReadAir.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnReadAir.Size = new System.Drawing.Size(155, 83);
            this.BtnReadAir.TabIndex = 227;
            this.BtnReadAir.Click += new System.EventHandler(this.BtnReadAir_Click);
            // 
            // LblNewAir
            // 
            this.LblNewAir.AutoSize = true;
            this.LblNewAir.BackColor = System.Drawing.Color.Transparent;
            this.LblNewAir.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNewAir.Location = new System.Drawing.Point(3, 274);
            this.LblNewAir.Name = "LblNewAir";
            this.LblNewAir.Size = new System.Drawing.Size(77, 24);
            this.LblNewAir.TabIndex = 220;
            this.LblNewAir.Text = "New Air";
            // 
            // LblNewWater
            // 
            this.LblNewWater.AutoSize = true;
            this.LblNewWater.BackColor = System.Drawing.Color.Transparent;
            this.LblNewWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNewWater.Location = new System.Drawing.Point(3, 236);
            this.LblNewWater.Name = "LblNewWater";
            this.LblNewWater.Size = new System.Drawing.Size(103, 24);
            this.LblNewWater.TabIndex = 218;
            this.LblNewWater.Text = "New Water";
            // 
            // LblWaterAmp
            // 
            this.LblWaterAmp.AutoSize = true;
            this.LblWaterAmp.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterAmp.Location = new System.Drawing.Point(262, 57);
            this.LblWaterAmp.Name = "LblWaterAmp";
            this.LblWaterAmp.Size = new System.Drawing.Size(20, 24);
            this.LblWaterAmp.TabIndex = 216;
            this.LblWaterAmp.Text = "0";
            // 
            // LblAirAmp
            // 
            this.LblAirAmp.AutoSize = true;
            this.LblAirAmp.BackColor = System.Drawing.Color.Transparent;
            this.LblAirAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAirAmp.Location = new System.Drawing.Point(262, 81);
            this.LblAirAmp.Name = "LblAirAmp";
            this.LblAirAmp.Size = new System.Drawing.Size(20, 24);
            this.LblAirAmp.TabIndex = 215;
            this.LblAirAmp.Text = "0";
            // 
            // LblAirFreq
            // 
            this.LblAirFreq.AutoSize = true;
            this.LblAirFreq.BackColor = System.Drawing.Color.Transparent;
            this.LblAirFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAirFreq.Location = new System.Drawing.Point(118, 81);
            this.LblAirFreq.Name = "LblAirFreq";
            this.LblAirFreq.Size = new System.Drawing.Size(20, 24);
            this.LblAirFreq.TabIndex = 214;
            this.LblAirFreq.Text = "0";
            // 
            // LblWaterFreq
            // 
            this.LblWaterFreq.AutoSize = true;
            this.LblWaterFreq.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterFreq.Location = new System.Drawing.Point(118, 57);
            this.LblWaterFreq.Name = "LblWaterFreq";
            this.LblWaterFreq.Size = new System.Drawing.Size(20, 24);
            this.LblWaterFreq.TabIndex = 213;
            this.LblWaterFreq.Text = "0";
            // 
            // LblAir
            // 
            this.LblAir.AutoSize = true;
            this.LblAir.BackColor = System.Drawing.Color.Transparent;
            this.LblAir.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAir.Location = new System.Drawing.Point(34, 81);
            this.LblAir.Name = "LblAir";
            this.LblAir.Size = new System.Drawing.Size(33, 24);
            this.LblAir.TabIndex = 212;
            this.LblAir.Text = "Air";
            // 
            // LblAmplitude
            // 
            this.LblAmplitude.AutoSize = true;
            this.LblAmplitude.BackColor = System.Drawing.Color.Transparent;
            this.LblAmplitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAmplitude.Location = new System.Drawing.Point(228, 25);
            this.LblAmplitude.Name = "LblAmplitude";
            this.LblAmplitude.Size = new System.Drawing.Size(95, 24);
            this.LblAmplitude.TabIndex = 211;
            this.LblAmplitude.Text = "Amplitude";
            // 
            // LblWater
            // 
            this.LblWater.AutoSize = true;
            this.LblWater.BackColor = System.Drawing.Color.Transparent;
            this.LblWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWater.Location = new System.Drawing.Point(34, 57);
            this.LblWater.Name = "LblWater";
            this.LblWater.Size = new System.Drawing.Size(59, 24);
            this.LblWater.TabIndex = 210;
            this.LblWater.Text = "Water";
            // 
            // LblFrequency
            // 
            this.LblFrequency.AutoSize = true;
            this.LblFrequency.BackColor = System.Drawing.Color.Transparent;
            this.LblFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFrequency.Location = new System.Drawing.Point(112, 25);
            this.LblFrequency.Name = "LblFrequency";
            this.LblFrequency.Size = new System.Drawing.Size(102, 24);
            this.LblFrequency.TabIndex = 187;
            this.LblFrequency.Text = "Frequency";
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
            this.BtnNext.Location = new System.Drawing.Point(438, 512);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.RepeatActionSpeed = 0;
            this.BtnNext.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnNext.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnNext.Size = new System.Drawing.Size(137, 83);
            this.BtnNext.TabIndex = 225;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnSaveSensorSettings
            // 
            this.BtnSaveSensorSettings.BackColor = System.Drawing.Color.Transparent;
            this.BtnSaveSensorSettings.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnSaveSensorSettings.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnSaveSensorSettings.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnSaveSensorSettings.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnSaveSensorSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSaveSensorSettings.HoldDownRepeatAction = false;
            this.BtnSaveSensorSettings.Location = new System.Drawing.Point(10, 512);
            this.BtnSaveSensorSettings.Name = "BtnSaveSensorSettings";
            this.BtnSaveSensorSettings.RepeatActionSpeed = 0;
            this.BtnSaveSensorSettings.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnSaveSensorSettings.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnSaveSensorSettings.Size = new System.Drawing.Size(137, 83);
            this.BtnSaveSensorSettings.TabIndex = 224;
            this.BtnSaveSensorSettings.Click += new System.EventHandler(this.BtnSaveSensorSettings_Click);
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
            this.BtnMenu.Location = new System.Drawing.Point(651, 512);
            this.BtnMenu.Name = "BtnMenu";
            this.BtnMenu.RepeatActionSpeed = 0;
            this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMenu.Size = new System.Drawing.Size(137, 83);
            this.BtnMenu.TabIndex = 223;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // GBTempComp
            // 
            this.GBTempComp.BackColor = System.Drawing.Color.Transparent;
            this.GBTempComp.Controls.Add(this.TBMaterialAmp);
            this.GBTempComp.Controls.Add(this.TBMaterialFreq);
            this.GBTempComp.Controls.Add(this.TBResonatorAmp);
            this.GBTempComp.Controls.Add(this.TBResonatorFreq);
            this.GBTempComp.Controls.Add(this.TBElectronicAmp);
            this.GBTempComp.Controls.Add(this.TBElectronicFreq);
            this.GBTempComp.Controls.Add(this.LblMaterial);
            this.GBTempComp.Controls.Add(this.LblResonator);
            this.GBTempComp.Controls.Add(this.LblTempCompAmp);
            this.GBTempComp.Controls.Add(this.LblElectronic);
            this.GBTempComp.Controls.Add(this.LblTempCompFreq);
            this.GBTempComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBTempComp.Location = new System.Drawing.Point(397, 74);
            this.GBTempComp.Name = "GBTempComp";
            this.GBTempComp.Size = new System.Drawing.Size(391, 249);
            this.GBTempComp.TabIndex = 235;
            this.GBTempComp.TabStop = false;
            this.GBTempComp.Text = "Temperature Compensation Coefficients";
            // 
            // TBMaterialAmp
            // 
            this.TBMaterialAmp.BackColor = System.Drawing.Color.White;
            this.TBMaterialAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMaterialAmp.Location = new System.Drawing.Point(244, 147);
            this.TBMaterialAmp.Name = "TBMaterialAmp";
            this.TBMaterialAmp.ReadOnly = true;
            this.TBMaterialAmp.Size = new System.Drawing.Size(97, 29);
            this.TBMaterialAmp.TabIndex = 241;
            this.TBMaterialAmp.Click += new System.EventHandler(this.TBMaterialAmp_Click);
            // 
            // TBMaterialFreq
            // 
            this.TBMaterialFreq.BackColor = System.Drawing.Color.White;
            this.TBMaterialFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMaterialFreq.Location = new System.Drawing.Point(131, 147);
            this.TBMaterialFreq.Name = "TBMaterialFreq";
            this.TBMaterialFreq.ReadOnly = true;
            this.TBMaterialFreq.Size = new System.Drawing.Size(98, 29);
            this.TBMaterialFreq.TabIndex = 240;
            this.TBMaterialFreq.Click += new System.EventHandler(this.TBMaterialFreq_Click);
            // 
            // TBResonatorAmp
            // 
            this.TBResonatorAmp.BackColor = System.Drawing.Color.White;
            this.TBResonatorAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBResonatorAmp.Location = new System.Drawing.Point(244, 98);
            this.TBResonatorAmp.Name = "TBResonatorAmp";
            this.TBResonatorAmp.ReadOnly = true;
            this.TBResonatorAmp.Size = new System.Drawing.Size(97, 29);
            this.TBResonatorAmp.TabIndex = 239;
            this.TBResonatorAmp.Click += new System.EventHandler(this.TBResonatorAmp_Click);
            // 
            // TBResonatorFreq
            // 
            this.TBResonatorFreq.BackColor = System.Drawing.Color.White;
            this.TBResonatorFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBResonatorFreq.Location = new System.Drawing.Point(131, 98);
            this.TBResonatorFreq.Name = "TBResonatorFreq";
            this.TBResonatorFreq.ReadOnly = true;
            this.TBResonatorFreq.Size = new System.Drawing.Size(98, 29);
            this.TBResonatorFreq.TabIndex = 238;
            this.TBResonatorFreq.Click += new System.EventHandler(this.TBResonatorFreq_Click);
            // 
            // TBElectronicAmp
            // 
            this.TBElectronicAmp.BackColor = System.Drawing.Color.White;
            this.TBElectronicAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBElectronicAmp.Location = new System.Drawing.Point(244, 54);
            this.TBElectronicAmp.Name = "TBElectronicAmp";
            this.TBElectronicAmp.ReadOnly = true;
            this.TBElectronicAmp.Size = new System.Drawing.Size(97, 29);
            this.TBElectronicAmp.TabIndex = 237;
            this.TBElectronicAmp.Click += new System.EventHandler(this.TBElectronicAmp_Click);
            // 
            // TBElectronicFreq
            // 
            this.TBElectronicFreq.BackColor = System.Drawing.Color.White;
            this.TBElectronicFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBElectronicFreq.Location = new System.Drawing.Point(131, 54);
            this.TBElectronicFreq.Name = "TBElectronicFreq";
            this.TBElectronicFreq.ReadOnly = true;
            this.TBElectronicFreq.Size = new System.Drawing.Size(98, 29);
            this.TBElectronicFreq.TabIndex = 236;
            this.TBElectronicFreq.Click += new System.EventHandler(this.TBElectronicFreq_Click);
            // 
            // LblMaterial
            // 
            this.LblMaterial.AutoSize = true;
            this.LblMaterial.BackColor = System.Drawing.Color.Transparent;
            this.LblMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMaterial.Location = new System.Drawing.Point(13, 152);
            this.LblMaterial.Name = "LblMaterial";
            this.LblMaterial.Size = new System.Drawing.Size(75, 24);
            this.LblMaterial.TabIndex = 235;
            this.LblMaterial.Text = "Material";
            // 
            // LblResonator
            // 
            this.LblResonator.AutoSize = true;
            this.LblResonator.BackColor = System.Drawing.Color.Transparent;
            this.LblResonator.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblResonator.Location = new System.Drawing.Point(13, 103);
            this.LblResonator.Name = "LblResonator";
            this.LblResonator.Size = new System.Drawing.Size(96, 24);
            this.LblResonator.TabIndex = 212;
            this.LblResonator.Text = "Resonator";
            // 
            // LblTempCompAmp
            // 
            this.LblTempCompAmp.AutoSize = true;
            this.LblTempCompAmp.BackColor = System.Drawing.Color.Transparent;
            this.LblTempCompAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTempCompAmp.Location = new System.Drawing.Point(250, 25);
            this.LblTempCompAmp.Name = "LblTempCompAmp";
            this.LblTempCompAmp.Size = new System.Drawing.Size(95, 24);
            this.LblTempCompAmp.TabIndex = 211;
            this.LblTempCompAmp.Text = "Amplitude";
            // 
            // LblElectronic
            // 
            this.LblElectronic.AutoSize = true;
            this.LblElectronic.BackColor = System.Drawing.Color.Transparent;
            this.LblElectronic.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblElectronic.Location = new System.Drawing.Point(13, 59);
            this.LblElectronic.Name = "LblElectronic";
            this.LblElectronic.Size = new System.Drawing.Size(94, 24);
            this.LblElectronic.TabIndex = 210;
            this.LblElectronic.Text = "Electronic";
            // 
            // LblTempCompFreq
            // 
            this.LblTempCompFreq.AutoSize = true;
            this.LblTempCompFreq.BackColor = System.Drawing.Color.Transparent;
            this.LblTempCompFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTempCompFreq.Location = new System.Drawing.Point(131, 25);
            this.LblTempCompFreq.Name = "LblTempCompFreq";
            this.LblTempCompFreq.Size = new System.Drawing.Size(102, 24);
            this.LblTempCompFreq.TabIndex = 187;
            this.LblTempCompFreq.Text = "Frequency";
            // 
            // GBMeasurementMode
            // 
            this.GBMeasurementMode.BackColor = System.Drawing.Color.Transparent;
            this.GBMeasurementMode.Controls.Add(this.CBAnalogueOP2);
            this.GBMeasurementMode.Controls.Add(this.CBAnalogueOP1);
            this.GBMeasurementMode.Controls.Add(this.LblAnalogueOP2);
            this.GBMeasurementMode.Controls.Add(this.LblAnalogueOP1);
            this.GBMeasurementMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBMeasurementMode.Location = new System.Drawing.Point(397, 329);
            this.GBMeasurementMode.Name = "GBMeasurementMode";
            this.GBMeasurementMode.Size = new System.Drawing.Size(391, 177);
            this.GBMeasurementMode.TabIndex = 242;
            this.GBMeasurementMode.TabStop = false;
            this.GBMeasurementMode.Text = "Measurement Mode";
            // 
            // CBAnalogueOP2
            // 
            this.CBAnalogueOP2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAnalogueOP2.FormattingEnabled = true;
            this.CBAnalogueOP2.Items.AddRange(new object[] {
            "Standard Mode",
            "Mode V",
            "Mode E"});
            this.CBAnalogueOP2.Location = new System.Drawing.Point(169, 112);
            this.CBAnalogueOP2.Name = "CBAnalogueOP2";
            this.CBAnalogueOP2.Size = new System.Drawing.Size(216, 32);
            this.CBAnalogueOP2.TabIndex = 238;
            // 
            // CBAnalogueOP1
            // 
            this.CBAnalogueOP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAnalogueOP1.FormattingEnabled = true;
            this.CBAnalogueOP1.Items.AddRange(new object[] {
            "Standard Mode",
            "Mode V",
            "Mode E"});
            this.CBAnalogueOP1.Location = new System.Drawing.Point(169, 57);
            this.CBAnalogueOP1.Name = "CBAnalogueOP1";
            this.CBAnalogueOP1.Size = new System.Drawing.Size(216, 32);
            this.CBAnalogueOP1.TabIndex = 237;
            // 
            // LblAnalogueOP2
            // 
            this.LblAnalogueOP2.AutoSize = true;
            this.LblAnalogueOP2.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueOP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueOP2.Location = new System.Drawing.Point(6, 120);
            this.LblAnalogueOP2.Name = "LblAnalogueOP2";
            this.LblAnalogueOP2.Size = new System.Drawing.Size(134, 24);
            this.LblAnalogueOP2.TabIndex = 236;
            this.LblAnalogueOP2.Text = "Analogue OP2";
            // 
            // LblAnalogueOP1
            // 
            this.LblAnalogueOP1.AutoSize = true;
            this.LblAnalogueOP1.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueOP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueOP1.Location = new System.Drawing.Point(6, 60);
            this.LblAnalogueOP1.Name = "LblAnalogueOP1";
            this.LblAnalogueOP1.Size = new System.Drawing.Size(134, 24);
            this.LblAnalogueOP1.TabIndex = 235;
            this.LblAnalogueOP1.Text = "Analogue OP1";
            // 
            // GBOrbiterArms
            // 
            this.GBOrbiterArms.BackColor = System.Drawing.Color.Transparent;
            this.GBOrbiterArms.Controls.Add(this.LblArmIDDAT);
            this.GBOrbiterArms.Controls.Add(this.LblArmIDDesc);
            this.GBOrbiterArms.Controls.Add(this.CBArmType);
            this.GBOrbiterArms.Controls.Add(this.LblArmType);
            this.GBOrbiterArms.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBOrbiterArms.Location = new System.Drawing.Point(12, 396);
            this.GBOrbiterArms.Name = "GBOrbiterArms";
            this.GBOrbiterArms.Size = new System.Drawing.Size(379, 110);
            this.GBOrbiterArms.TabIndex = 243;
            this.GBOrbiterArms.TabStop = false;
            this.GBOrbiterArms.Text = "Orbiter Arms";
            // 
            // LblArmIDDAT
            // 
            this.LblArmIDDAT.AutoSize = true;
            this.LblArmIDDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblArmIDDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblArmIDDAT.Location = new System.Drawing.Point(162, 72);
            this.LblArmIDDAT.Name = "LblArmIDDAT";
            this.LblArmIDDAT.Size = new System.Drawing.Size(106, 24);
            this.LblArmIDDAT.TabIndex = 239;
            this.LblArmIDDAT.Text = "FFFFFFFF";
            // 
            // LblArmIDDesc
            // 
            this.LblArmIDDesc.AutoSize = true;
            this.LblArmIDDesc.BackColor = System.Drawing.Color.Transparent;
            this.LblArmIDDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblArmIDDesc.Location = new System.Drawing.Point(11, 72);
            this.LblArmIDDesc.Name = "LblArmIDDesc";
            this.LblArmIDDesc.Size = new System.Drawing.Size(67, 24);
            this.LblArmIDDesc.TabIndex = 238;
            this.LblArmIDDesc.Text = "Arm ID";
            // 
            // CBArmType
            // 
            this.CBArmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBArmType.FormattingEnabled = true;
            this.CBArmType.Items.AddRange(new object[] {
            "ORBA1",
            "ORBA2 - 560mm",
            "ORBA2 - 700mm",
            "ORBA2 - 1200mm",
            "ORBA2 - 1420mm"});
            this.CBArmType.Location = new System.Drawing.Point(166, 25);
            this.CBArmType.Name = "CBArmType";
            this.CBArmType.Size = new System.Drawing.Size(207, 32);
            this.CBArmType.TabIndex = 237;
            // 
            // LblArmType
            // 
            this.LblArmType.AutoSize = true;
            this.LblArmType.BackColor = System.Drawing.Color.Transparent;
            this.LblArmType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblArmType.Location = new System.Drawing.Point(11, 33);
            this.LblArmType.Name = "LblArmType";
            this.LblArmType.Size = new System.Drawing.Size(93, 24);
            this.LblArmType.TabIndex = 235;
            this.LblArmType.Text = "Arm Type";
            // 
            // UpdateAirCal
            // 
            this.UpdateAirCal.Tick += new System.EventHandler(this.UpdateAirCal_Tick);
            // 
            // UpdateWaterCal
            // 
            this.UpdateWaterCal.Tick += new System.EventHandler(this.UpdateWaterCal_Tick);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // BtnAutoCal
            // 
            this.BtnAutoCal.BackColor = System.Drawing.Color.Transparent;
            this.BtnAutoCal.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnAutoCal.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnAutoCal.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnAutoCal.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnAutoCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAutoCal.HoldDownRepeatAction = false;
            this.BtnAutoCal.Location = new System.Drawing.Point(226, 512);
            this.BtnAutoCal.Name = "BtnAutoCal";
            this.BtnAutoCal.RepeatActionSpeed = 0;
            this.BtnAutoCal.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnAutoCal.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnAutoCal.Size = new System.Drawing.Size(137, 83);
            this.BtnAutoCal.TabIndex = 244;
            this.BtnAutoCal.Click += new System.EventHandler(this.BtnAutoCal_Click);
            // 
            // FrmSensorConfig3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnAutoCal);
            this.Controls.Add(this.GBOrbiterArms);
            this.Controls.Add(this.GBMeasurementMode);
            this.Controls.Add(this.GBTempComp);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnSaveSensorSettings);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.GBFactorySettings);
            this.Controls.Add(this.GBSensorConfigTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSensorConfig3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSensorConfig3";
            this.Load += new System.EventHandler(this.FrmSensorConfig3_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSensorConfig3_Paint);
            this.GBSensorConfigTitle.ResumeLayout(false);
            this.GBSensorConfigTitle.PerformLayout();
            this.GBFactorySettings.ResumeLayout(false);
            this.GBFactorySettings.PerformLayout();
            this.GBTempComp.ResumeLayout(false);
            this.GBTempComp.PerformLayout();
            this.GBMeasurementMode.ResumeLayout(false);
            this.GBMeasurementMode.PerformLayout();
            this.GBOrbiterArms.ResumeLayout(false);
            this.GBOrbiterArms.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GBSensorConfigTitle;
        private System.Windows.Forms.Label LblSensorConfigTitle;
        private System.Windows.Forms.GroupBox GBFactorySettings;
        private System.Windows.Forms.Label LblWaterAmp;
        private System.Windows.Forms.Label LblAirAmp;
        private System.Windows.Forms.Label LblAirFreq;
        private System.Windows.Forms.Label LblWaterFreq;
        private System.Windows.Forms.Label LblAir;
        private System.Windows.Forms.Label LblAmplitude;
        private System.Windows.Forms.Label LblWater;
        private System.Windows.Forms.Label LblFrequency;
        private System.Windows.Forms.Label LblNewAir;
        private System.Windows.Forms.Label LblNewWater;
        private System.Windows.Forms.Label LblNewAmp;
        private System.Windows.Forms.Label LblNewFreq;
        private CustomControls.DalvevioButton BtnReadAir;
        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnSaveSensorSettings;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.TextBox TBNewAirAmp;
        private System.Windows.Forms.TextBox TBNewAirFreq;
        private System.Windows.Forms.TextBox TBNewWaterAmp;
        private System.Windows.Forms.TextBox TBNewWaterFreq;
        private System.Windows.Forms.GroupBox GBTempComp;
        private System.Windows.Forms.Label LblResonator;
        private System.Windows.Forms.Label LblTempCompAmp;
        private System.Windows.Forms.Label LblElectronic;
        private System.Windows.Forms.Label LblTempCompFreq;
        private System.Windows.Forms.TextBox TBMaterialAmp;
        private System.Windows.Forms.TextBox TBMaterialFreq;
        private System.Windows.Forms.TextBox TBResonatorAmp;
        private System.Windows.Forms.TextBox TBResonatorFreq;
        private System.Windows.Forms.TextBox TBElectronicAmp;
        private System.Windows.Forms.TextBox TBElectronicFreq;
        private System.Windows.Forms.Label LblMaterial;
        private System.Windows.Forms.GroupBox GBMeasurementMode;
        private System.Windows.Forms.Label LblAnalogueOP2;
        private System.Windows.Forms.Label LblAnalogueOP1;
        private System.Windows.Forms.ComboBox CBAnalogueOP1;
        private System.Windows.Forms.ComboBox CBAnalogueOP2;
        private System.Windows.Forms.GroupBox GBOrbiterArms;
        private System.Windows.Forms.ComboBox CBArmType;
        private System.Windows.Forms.Label LblArmType;
        private CustomControls.DalvevioButton BtnReadWater;
        private System.Windows.Forms.Timer UpdateAirCal;
        private System.Windows.Forms.Timer UpdateWaterCal;
        private System.Windows.Forms.Timer UpdateTimer;
        private CustomControls.DalvevioButton BtnAutoCal;
        private System.Windows.Forms.Label LblFreqUnit4;
        private System.Windows.Forms.Label LblFreqUnit3;
        private System.Windows.Forms.Label LblFreqUnit2;
        private System.Windows.Forms.Label LblFreqUnit1;
        private System.Windows.Forms.Label LblArmIDDAT;
        private System.Windows.Forms.Label LblArmIDDesc;
    }
}
