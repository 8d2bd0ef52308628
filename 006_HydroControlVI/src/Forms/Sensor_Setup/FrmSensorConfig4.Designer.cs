namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    partial class FrmSensorConfig4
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
            components = new System.ComponentModel.Container();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnEnableOutputTest = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.GBSensorConfigTitle = new System.Windows.Forms.GroupBox();
            this.LblSensorConfigTitle = new System.Windows.Forms.Label();
            this.GBTemperature = new System.Windows.Forms.GroupBox();
            this.LblTemp3 = new System.Windows.Forms.Label();
            this.LblTemp2 = new System.Windows.Forms.Label();
            this.LblTemp1 = new System.Windows.Forms.Label();
            this.LblMaterialDAT = new System.Windows.Forms.Label();
            this.LblResonatorDAT = new System.Windows.Forms.Label();
            this.LblElectronicsDAT = new System.Windows.Forms.Label();
            this.LblMaterial = new System.Windows.Forms.Label();
            this.LblResonator = new System.Windows.Forms.Label();
            this.LblElectronics = new System.Windows.Forms.Label();
            this.GBTempExtremes = new System.Windows.Forms.GroupBox();
            this.LblTemp5 = new System.Windows.Forms.Label();
            this.LblTemp4 = new System.Windows.Forms.Label();
            this.LblMinTempDAT = new System.Windows.Forms.Label();
            this.LblMaxTempDAT = new System.Windows.Forms.Label();
            this.LblTempMin = new System.Windows.Forms.Label();
            this.LblTempMax = new System.Windows.Forms.Label();
            this.GBIOStatus = new System.Windows.Forms.GroupBox();
            this.LblTooHot = new System.Windows.Forms.Label();
            this.LblTooCold = new System.Windows.Forms.Label();
            this.LblDigIn1 = new System.Windows.Forms.Label();
            this.LblDigIO2 = new System.Windows.Forms.Label();
            this.LblDataInvalid = new System.Windows.Forms.Label();
            this.GBAnalogueOutputTest = new System.Windows.Forms.GroupBox();
            this.GBCurrent2 = new System.Windows.Forms.GroupBox();
            this.TBCurrent2 = new System.Windows.Forms.TextBox();
            this.GBCurrent1 = new System.Windows.Forms.GroupBox();
            this.TBCurrent1 = new System.Windows.Forms.TextBox();
            this.Lbl20mA2 = new System.Windows.Forms.Label();
            this.Lbl0mA2 = new System.Windows.Forms.Label();
            this.LblOutput2 = new System.Windows.Forms.Label();
            this.TrBrOutput2 = new System.Windows.Forms.TrackBar();
            this.Lbl20mA1 = new System.Windows.Forms.Label();
            this.Lbl0mA1 = new System.Windows.Forms.Label();
            this.LblOutput1 = new System.Windows.Forms.Label();
            this.TrBrOutput1 = new System.Windows.Forms.TrackBar();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.GBFirmware = new System.Windows.Forms.GroupBox();
            this.BtnUpgrade = new CustomControls.DalvevioButton();
            this.LblChecksumDAT = new System.Windows.Forms.Label();
            this.LblFirmwareVersionDAT = new System.Windows.Forms.Label();
            this.LblChecksum = new System.Windows.Forms.Label();
            this.LblFirmwareVersion = new System.Windows.Forms.Label();
            this.GBComms = new System.Windows.Forms.GroupBox();
            this.LblPercentageErrorDAT = new System.Windows.Forms.Label();
            this.LblTotalMessagesDAT = new System.Windows.Forms.Label();
            this.LblErrorsDAT = new System.Windows.Forms.Label();
            this.LblPercentageError = new System.Windows.Forms.Label();
            this.LblTotalMessages = new System.Windows.Forms.Label();
            this.LblErrorCountDesc = new System.Windows.Forms.Label();
            this.BtnResetCommCount = new CustomControls.DalvevioButton();
            this.GBSensorConfigTitle.SuspendLayout();
            this.GBTemperature.SuspendLayout();
            this.GBTempExtremes.SuspendLayout();
            this.GBIOStatus.SuspendLayout();
            this.GBAnalogueOutputTest.SuspendLayout();
            this.GBCurrent2.SuspendLayout();
            this.GBCurrent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrBrOutput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrBrOutput1)).BeginInit();
            this.GBFirmware.SuspendLayout();
            this.GBComms.SuspendLayout();
            this.SuspendLayout();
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
            this.BtnNext.TabIndex = 228;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnEnableOutputTest
            // 
            this.BtnEnableOutputTest.BackColor = System.Drawing.Color.Transparent;
            this.BtnEnableOutputTest.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnEnableOutputTest.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnEnableOutputTest.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnEnableOutputTest.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnEnableOutputTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnEnableOutputTest.HoldDownRepeatAction = false;
            this.BtnEnableOutputTest.Location = new System.Drawing.Point(12, 512);
            this.BtnEnableOutputTest.Name = "BtnEnableOutputTest";
            this.BtnEnableOutputTest.RepeatActionSpeed = 0;
            this.BtnEnableOutputTest.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnEnableOutputTest.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnEnableOutputTest.Size = new System.Drawing.Size(137, 83);
            this.BtnEnableOutputTest.TabIndex = 227;
            this.BtnEnableOutputTest.Click += new System.EventHandler(this.BtnEnableOutputTest_Click);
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
            this.BtnMenu.TabIndex = 226;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // GBSensorConfigTitle
            // 
            this.GBSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBSensorConfigTitle.Controls.Add(this.LblSensorConfigTitle);
            this.GBSensorConfigTitle.Location = new System.Drawing.Point(12, 0);
            this.GBSensorConfigTitle.Name = "GBSensorConfigTitle";
            this.GBSensorConfigTitle.Size = new System.Drawing.Size(778, 65);
            this.GBSensorConfigTitle.TabIndex = 230;
            this.GBSensorConfigTitle.TabStop = false;
            // 
            // LblSensorConfigTitle
            // 
            this.LblSensorConfigTitle.AutoSize = true;
            this.LblSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblSensorConfigTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSensorConfigTitle.Location = new System.Drawing.Point(134, 16);
            this.LblSensorConfigTitle.Name = "LblSensorConfigTitle";
            this.LblSensorConfigTitle.Size = new System.Drawing.Size(511, 37);
            this.LblSensorConfigTitle.TabIndex = 0;
            this.LblSensorConfigTitle.Text = "Sensor Configuration - Page 4 of 5";
            // 
            // GBTemperature
            // 
            this.GBTemperature.BackColor = System.Drawing.Color.Transparent;
            this.GBTemperature.Controls.Add(this.LblTemp3);
            this.GBTemperature.Controls.Add(this.LblTemp2);
            this.GBTemperature.Controls.Add(this.LblTemp1);
            this.GBTemperature.Controls.Add(this.LblMaterialDAT);
            this.GBTemperature.Controls.Add(this.LblResonatorDAT);
            this.GBTemperature.Controls.Add(this.LblElectronicsDAT);
            this.GBTemperature.Controls.Add(this.LblMaterial);
            this.GBTemperature.Controls.Add(this.LblResonator);
            this.GBTemperature.Controls.Add(this.LblElectronics);
            this.GBTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBTemperature.Location = new System.Drawing.Point(12, 71);
            this.GBTemperature.Name = "GBTemperature";
            this.GBTemperature.Size = new System.Drawing.Size(235, 101);
            this.GBTemperature.TabIndex = 231;
            this.GBTemperature.TabStop = false;
            this.GBTemperature.Text = "Temperature";
            // 
            // LblTemp3
            // 
            this.LblTemp3.AutoSize = true;
            this.LblTemp3.BackColor = System.Drawing.Color.Transparent;
            this.LblTemp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemp3.Location = new System.Drawing.Point(200, 73);
            this.LblTemp3.Name = "LblTemp3";
            this.LblTemp3.Size = new System.Drawing.Size(29, 24);
            this.LblTemp3.TabIndex = 218;
            this.LblTemp3.Text = "°C";
            // 
            // LblTemp2
            // 
            this.LblTemp2.AutoSize = true;
            this.LblTemp2.BackColor = System.Drawing.Color.Transparent;
            this.LblTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemp2.Location = new System.Drawing.Point(200, 51);
            this.LblTemp2.Name = "LblTemp2";
            this.LblTemp2.Size = new System.Drawing.Size(29, 24);
            this.LblTemp2.TabIndex = 217;
            this.LblTemp2.Text = "°C";
            this.LblTemp2.Click += new System.EventHandler(this.LblTemp2_Click);
            // 
            // LblTemp1
            // 
            this.LblTemp1.AutoSize = true;
            this.LblTemp1.BackColor = System.Drawing.Color.Transparent;
            this.LblTemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemp1.Location = new System.Drawing.Point(200, 26);
            this.LblTemp1.Name = "LblTemp1";
            this.LblTemp1.Size = new System.Drawing.Size(29, 24);
            this.LblTemp1.TabIndex = 216;
            this.LblTemp1.Text = "°C";
            // 
            // LblMaterialDAT
            // 
            this.LblMaterialDAT.AutoSize = true;
            this.LblMaterialDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMaterialDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMaterialDAT.Location = new System.Drawing.Point(162, 73);
            this.LblMaterialDAT.Name = "LblMaterialDAT";
            this.LblMaterialDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMaterialDAT.TabIndex = 215;
            this.LblMaterialDAT.Text = "0";
            // 
            // LblResonatorDAT
            // 
            this.LblResonatorDAT.AutoSize = true;
            this.LblResonatorDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblResonatorDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblResonatorDAT.Location = new System.Drawing.Point(162, 51);
            this.LblResonatorDAT.Name = "LblResonatorDAT";
            this.LblResonatorDAT.Size = new System.Drawing.Size(20, 24);
            this.LblResonatorDAT.TabIndex = 214;
            this.LblResonatorDAT.Text = "0";
            // 
            // LblElectronicsDAT
            // 
            this.LblElectronicsDAT.AutoSize = true;
            this.LblElectronicsDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblElectronicsDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblElectronicsDAT.Location = new System.Drawing.Point(162, 26);
            this.LblElectronicsDAT.Name = "LblElectronicsDAT";
            this.LblElectronicsDAT.Size = new System.Drawing.Size(20, 24);
            this.LblElectronicsDAT.TabIndex = 213;
            this.LblElectronicsDAT.Text = "0";
            // 
            // LblMaterial
            // 
            this.LblMaterial.AutoSize = true;
            this.LblMaterial.BackColor = System.Drawing.Color.Transparent;
            this.LblMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMaterial.Location = new System.Drawing.Point(11, 73);
            this.LblMaterial.Name = "LblMaterial";
            this.LblMaterial.Size = new System.Drawing.Size(75, 24);
            this.LblMaterial.TabIndex = 212;
            this.LblMaterial.Text = "Material";
            // 
            // LblResonator
            // 
            this.LblResonator.AutoSize = true;
            this.LblResonator.BackColor = System.Drawing.Color.Transparent;
            this.LblResonator.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblResonator.Location = new System.Drawing.Point(11, 51);
            this.LblResonator.Name = "LblResonator";
            this.LblResonator.Size = new System.Drawing.Size(96, 24);
            this.LblResonator.TabIndex = 210;
            this.LblResonator.Text = "Resonator";
            // 
            // LblElectronics
            // 
            this.LblElectronics.AutoSize = true;
            this.LblElectronics.BackColor = System.Drawing.Color.Transparent;
            this.LblElectronics.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblElectronics.Location = new System.Drawing.Point(11, 26);
            this.LblElectronics.Name = "LblElectronics";
            this.LblElectronics.Size = new System.Drawing.Size(103, 24);
            this.LblElectronics.TabIndex = 187;
            this.LblElectronics.Text = "Electronics";
            // 
            // GBTempExtremes
            // 
            this.GBTempExtremes.BackColor = System.Drawing.Color.Transparent;
            this.GBTempExtremes.Controls.Add(this.LblTemp5);
            this.GBTempExtremes.Controls.Add(this.LblTemp4);
            this.GBTempExtremes.Controls.Add(this.LblMinTempDAT);
            this.GBTempExtremes.Controls.Add(this.LblMaxTempDAT);
            this.GBTempExtremes.Controls.Add(this.LblTempMin);
            this.GBTempExtremes.Controls.Add(this.LblTempMax);
            this.GBTempExtremes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBTempExtremes.Location = new System.Drawing.Point(254, 71);
            this.GBTempExtremes.Name = "GBTempExtremes";
            this.GBTempExtremes.Size = new System.Drawing.Size(389, 101);
            this.GBTempExtremes.TabIndex = 232;
            this.GBTempExtremes.TabStop = false;
            this.GBTempExtremes.Text = "Temperature Extremes";
            // 
            // LblTemp5
            // 
            this.LblTemp5.AutoSize = true;
            this.LblTemp5.BackColor = System.Drawing.Color.Transparent;
            this.LblTemp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemp5.Location = new System.Drawing.Point(214, 72);
            this.LblTemp5.Name = "LblTemp5";
            this.LblTemp5.Size = new System.Drawing.Size(29, 24);
            this.LblTemp5.TabIndex = 220;
            this.LblTemp5.Text = "°C";
            // 
            // LblTemp4
            // 
            this.LblTemp4.AutoSize = true;
            this.LblTemp4.BackColor = System.Drawing.Color.Transparent;
            this.LblTemp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemp4.Location = new System.Drawing.Point(214, 33);
            this.LblTemp4.Name = "LblTemp4";
            this.LblTemp4.Size = new System.Drawing.Size(29, 24);
            this.LblTemp4.TabIndex = 219;
            this.LblTemp4.Text = "°C";
            // 
            // LblMinTempDAT
            // 
            this.LblMinTempDAT.AutoSize = true;
            this.LblMinTempDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMinTempDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMinTempDAT.Location = new System.Drawing.Point(139, 72);
            this.LblMinTempDAT.Name = "LblMinTempDAT";
            this.LblMinTempDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMinTempDAT.TabIndex = 214;
            this.LblMinTempDAT.Text = "0";
            // 
            // LblMaxTempDAT
            // 
            this.LblMaxTempDAT.AutoSize = true;
            this.LblMaxTempDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMaxTempDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMaxTempDAT.Location = new System.Drawing.Point(139, 33);
            this.LblMaxTempDAT.Name = "LblMaxTempDAT";
            this.LblMaxTempDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMaxTempDAT.TabIndex = 213;
            this.LblMaxTempDAT.Text = "0";
            // 
            // LblTempMin
            // 
            this.LblTempMin.AutoSize = true;
            this.LblTempMin.BackColor = System.Drawing.Color.Transparent;
            this.LblTempMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTempMin.Location = new System.Drawing.Point(56, 72);
            this.LblTempMin.Name = "LblTempMin";
            this.LblTempMin.Size = new System.Drawing.Size(41, 24);
            this.LblTempMin.TabIndex = 210;
            this.LblTempMin.Text = "Min";
            // 
            // LblTempMax
            // 
            this.LblTempMax.AutoSize = true;
            this.LblTempMax.BackColor = System.Drawing.Color.Transparent;
            this.LblTempMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTempMax.Location = new System.Drawing.Point(56, 33);
            this.LblTempMax.Name = "LblTempMax";
            this.LblTempMax.Size = new System.Drawing.Size(46, 24);
            this.LblTempMax.TabIndex = 187;
            this.LblTempMax.Text = "Max";
            // 
            // GBIOStatus
            // 
            this.GBIOStatus.BackColor = System.Drawing.Color.Transparent;
            this.GBIOStatus.Controls.Add(this.LblTooHot);
            this.GBIOStatus.Controls.Add(this.LblTooCold);
            this.GBIOStatus.Controls.Add(this.LblDigIn1);
            this.GBIOStatus.Controls.Add(this.LblDigIO2);
            this.GBIOStatus.Controls.Add(this.LblDataInvalid);
            this.GBIOStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBIOStatus.Location = new System.Drawing.Point(649, 71);
            this.GBIOStatus.Name = "GBIOStatus";
            this.GBIOStatus.Size = new System.Drawing.Size(141, 212);
            this.GBIOStatus.TabIndex = 234;
            this.GBIOStatus.TabStop = false;
            this.GBIOStatus.Text = "IO Status";
            // 
            // LblTooHot
            // 
            this.LblTooHot.AutoSize = true;
            this.LblTooHot.BackColor = System.Drawing.Color.Transparent;
            this.LblTooHot.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTooHot.Location = new System.Drawing.Point(6, 166);
            this.LblTooHot.Name = "LblTooHot";
            this.LblTooHot.Size = new System.Drawing.Size(78, 24);
            this.LblTooHot.TabIndex = 218;
            this.LblTooHot.Text = "Too Hot";
            // 
            // LblTooCold
            // 
            this.LblTooCold.AutoSize = true;
            this.LblTooCold.BackColor = System.Drawing.Color.Transparent;
            this.LblTooCold.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTooCold.Location = new System.Drawing.Point(6, 133);
            this.LblTooCold.Name = "LblTooCold";
            this.LblTooCold.Size = new System.Drawing.Size(88, 24);
            this.LblTooCold.TabIndex = 217;
            this.LblTooCold.Text = "Too Cold";
            // 
            // LblDigIn1
            // 
            this.LblDigIn1.AutoSize = true;
            this.LblDigIn1.BackColor = System.Drawing.Color.Transparent;
            this.LblDigIn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDigIn1.Location = new System.Drawing.Point(6, 66);
            this.LblDigIn1.Name = "LblDigIn1";
            this.LblDigIn1.Size = new System.Drawing.Size(95, 24);
            this.LblDigIn1.TabIndex = 215;
            this.LblDigIn1.Text = "Digital In 1";
            // 
            // LblDigIO2
            // 
            this.LblDigIO2.AutoSize = true;
            this.LblDigIO2.BackColor = System.Drawing.Color.Transparent;
            this.LblDigIO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDigIO2.Location = new System.Drawing.Point(6, 99);
            this.LblDigIO2.Name = "LblDigIO2";
            this.LblDigIO2.Size = new System.Drawing.Size(99, 24);
            this.LblDigIO2.TabIndex = 210;
            this.LblDigIO2.Text = "Digital IO 2";
            // 
            // LblDataInvalid
            // 
            this.LblDataInvalid.AutoSize = true;
            this.LblDataInvalid.BackColor = System.Drawing.Color.Transparent;
            this.LblDataInvalid.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDataInvalid.Location = new System.Drawing.Point(6, 33);
            this.LblDataInvalid.Name = "LblDataInvalid";
            this.LblDataInvalid.Size = new System.Drawing.Size(105, 24);
            this.LblDataInvalid.TabIndex = 187;
            this.LblDataInvalid.Text = "Data Invalid";
            // 
            // GBAnalogueOutputTest
            // 
            this.GBAnalogueOutputTest.BackColor = System.Drawing.Color.Transparent;
            this.GBAnalogueOutputTest.Controls.Add(this.GBCurrent2);
            this.GBAnalogueOutputTest.Controls.Add(this.GBCurrent1);
            this.GBAnalogueOutputTest.Controls.Add(this.Lbl20mA2);
            this.GBAnalogueOutputTest.Controls.Add(this.Lbl0mA2);
            this.GBAnalogueOutputTest.Controls.Add(this.LblOutput2);
            this.GBAnalogueOutputTest.Controls.Add(this.TrBrOutput2);
            this.GBAnalogueOutputTest.Controls.Add(this.Lbl20mA1);
            this.GBAnalogueOutputTest.Controls.Add(this.Lbl0mA1);
            this.GBAnalogueOutputTest.Controls.Add(this.LblOutput1);
            this.GBAnalogueOutputTest.Controls.Add(this.TrBrOutput1);
            this.GBAnalogueOutputTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAnalogueOutputTest.Location = new System.Drawing.Point(12, 294);
            this.GBAnalogueOutputTest.Name = "GBAnalogueOutputTest";
            this.GBAnalogueOutputTest.Size = new System.Drawing.Size(778, 212);
            this.GBAnalogueOutputTest.TabIndex = 232;
            this.GBAnalogueOutputTest.TabStop = false;
            this.GBAnalogueOutputTest.Text = "Analogue Output Test";
            // 
            // GBCurrent2
            // 
            this.GBCurrent2.BackColor = System.Drawing.Color.Transparent;
            this.GBCurrent2.Controls.Add(this.TBCurrent2);
            this.GBCurrent2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBCurrent2.Location = new System.Drawing.Point(637, 137);
            this.GBCurrent2.Name = "GBCurrent2";
            this.GBCurrent2.Size = new System.Drawing.Size(135, 69);
            this.GBCurrent2.TabIndex = 234;
            this.GBCurrent2.TabStop = false;
            this.GBCurrent2.Text = "Current";
            // 
            // TBCurrent2
            // 
            this.TBCurrent2.BackColor = System.Drawing.Color.White;
            this.TBCurrent2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCurrent2.Location = new System.Drawing.Point(16, 34);
            this.TBCurrent2.Name = "TBCurrent2";
            this.TBCurrent2.ReadOnly = true;
            this.TBCurrent2.Size = new System.Drawing.Size(98, 29);
            this.TBCurrent2.TabIndex = 232;
            this.TBCurrent2.Click += new System.EventHandler(this.TBCurrent2_Click);
            // 
            // GBCurrent1
            // 
            this.GBCurrent1.BackColor = System.Drawing.Color.Transparent;
            this.GBCurrent1.Controls.Add(this.TBCurrent1);
            this.GBCurrent1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBCurrent1.Location = new System.Drawing.Point(637, 55);
            this.GBCurrent1.Name = "GBCurrent1";
            this.GBCurrent1.Size = new System.Drawing.Size(135, 69);
            this.GBCurrent1.TabIndex = 233;
            this.GBCurrent1.TabStop = false;
            this.GBCurrent1.Text = "Current";
            // 
            // TBCurrent1
            // 
            this.TBCurrent1.BackColor = System.Drawing.Color.White;
            this.TBCurrent1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCurrent1.Location = new System.Drawing.Point(16, 34);
            this.TBCurrent1.Name = "TBCurrent1";
            this.TBCurrent1.ReadOnly = true;
            this.TBCurrent1.Size = new System.Drawing.Size(98, 29);
            this.TBCurrent1.TabIndex = 232;
            this.TBCurrent1.Click += new System.EventHandler(this.TBCurrent1_Click);
            // 
            // Lbl20mA2
            // 
            this.Lbl20mA2.AutoSize = true;
            this.Lbl20mA2.BackColor = System.Drawing.Color.Transparent;
            this.Lbl20mA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl20mA2.Location = new System.Drawing.Point(572, 182);
            this.Lbl20mA2.Name = "Lbl20mA2";
            this.Lbl20mA2.Size = new System.Drawing.Size(59, 24);
            this.Lbl20mA2.TabIndex = 227;
            this.Lbl20mA2.Text = "20mA";
            // 
            // Lbl0mA2
            // 
            this.Lbl0mA2.AutoSize = true;
            this.Lbl0mA2.BackColor = System.Drawing.Color.Transparent;
            this.Lbl0mA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl0mA2.Location = new System.Drawing.Point(6, 182);
            this.Lbl0mA2.Name = "Lbl0mA2";
            this.Lbl0mA2.Size = new System.Drawing.Size(49, 24);
            this.Lbl0mA2.TabIndex = 225;
            this.Lbl0mA2.Text = "0mA";
            // 
            // LblOutput2
            // 
            this.LblOutput2.AutoSize = true;
            this.LblOutput2.BackColor = System.Drawing.Color.Transparent;
            this.LblOutput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOutput2.Location = new System.Drawing.Point(238, 124);
            this.LblOutput2.Name = "LblOutput2";
            this.LblOutput2.Size = new System.Drawing.Size(81, 24);
            this.LblOutput2.TabIndex = 224;
            this.LblOutput2.Text = "Output 2";
            // 
            // TrBrOutput2
            // 
            this.TrBrOutput2.Location = new System.Drawing.Point(15, 151);
            this.TrBrOutput2.Maximum = 20;
            this.TrBrOutput2.Name = "TrBrOutput2";
            this.TrBrOutput2.Size = new System.Drawing.Size(604, 45);
            this.TrBrOutput2.TabIndex = 223;
            this.TrBrOutput2.ValueChanged += new System.EventHandler(this.TrBrOutput2_ValueChanged);
            // 
            // Lbl20mA1
            // 
            this.Lbl20mA1.AutoSize = true;
            this.Lbl20mA1.BackColor = System.Drawing.Color.Transparent;
            this.Lbl20mA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl20mA1.Location = new System.Drawing.Point(572, 100);
            this.Lbl20mA1.Name = "Lbl20mA1";
            this.Lbl20mA1.Size = new System.Drawing.Size(59, 24);
            this.Lbl20mA1.TabIndex = 222;
            this.Lbl20mA1.Text = "20mA";
            // 
            // Lbl0mA1
            // 
            this.Lbl0mA1.AutoSize = true;
            this.Lbl0mA1.BackColor = System.Drawing.Color.Transparent;
            this.Lbl0mA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl0mA1.Location = new System.Drawing.Point(6, 100);
            this.Lbl0mA1.Name = "Lbl0mA1";
            this.Lbl0mA1.Size = new System.Drawing.Size(49, 24);
            this.Lbl0mA1.TabIndex = 220;
            this.Lbl0mA1.Text = "0mA";
            // 
            // LblOutput1
            // 
            this.LblOutput1.AutoSize = true;
            this.LblOutput1.BackColor = System.Drawing.Color.Transparent;
            this.LblOutput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOutput1.Location = new System.Drawing.Point(238, 42);
            this.LblOutput1.Name = "LblOutput1";
            this.LblOutput1.Size = new System.Drawing.Size(81, 24);
            this.LblOutput1.TabIndex = 219;
            this.LblOutput1.Text = "Output 1";
            // 
            // TrBrOutput1
            // 
            this.TrBrOutput1.Location = new System.Drawing.Point(15, 69);
            this.TrBrOutput1.Maximum = 20;
            this.TrBrOutput1.Name = "TrBrOutput1";
            this.TrBrOutput1.Size = new System.Drawing.Size(604, 45);
            this.TrBrOutput1.TabIndex = 0;
            this.TrBrOutput1.ValueChanged += new System.EventHandler(this.TrBrOutput1_ValueChanged);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Interval = 1000;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // GBFirmware
            // 
            this.GBFirmware.BackColor = System.Drawing.Color.Transparent;
            this.GBFirmware.Controls.Add(this.BtnUpgrade);
            this.GBFirmware.Controls.Add(this.LblChecksumDAT);
            this.GBFirmware.Controls.Add(this.LblFirmwareVersionDAT);
            this.GBFirmware.Controls.Add(this.LblChecksum);
            this.GBFirmware.Controls.Add(this.LblFirmwareVersion);
            this.GBFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBFirmware.Location = new System.Drawing.Point(253, 178);
            this.GBFirmware.Name = "GBFirmware";
            this.GBFirmware.Size = new System.Drawing.Size(390, 105);
            this.GBFirmware.TabIndex = 233;
            this.GBFirmware.TabStop = false;
            this.GBFirmware.Text = "Firmware Details";
            // 
            // BtnUpgrade
            // 
            this.BtnUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.BtnUpgrade.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnUpgrade.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnUpgrade.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnUpgrade.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnUpgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnUpgrade.HoldDownRepeatAction = false;
            this.BtnUpgrade.Location = new System.Drawing.Point(269, 16);
            this.BtnUpgrade.Name = "BtnUpgrade";
            this.BtnUpgrade.RepeatActionSpeed = 0;
            this.BtnUpgrade.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnUpgrade.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnUpgrade.Size = new System.Drawing.Size(115, 83);
            this.BtnUpgrade.TabIndex = 236;
            this.BtnUpgrade.Visible = false;
            this.BtnUpgrade.Click += new System.EventHandler(this.BtnUpgrade_Click);
            // 
            // LblChecksumDAT
            // 
            this.LblChecksumDAT.AutoSize = true;
            this.LblChecksumDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblChecksumDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblChecksumDAT.Location = new System.Drawing.Point(115, 65);
            this.LblChecksumDAT.Name = "LblChecksumDAT";
            this.LblChecksumDAT.Size = new System.Drawing.Size(20, 24);
            this.LblChecksumDAT.TabIndex = 214;
            this.LblChecksumDAT.Text = "0";
            // 
            // LblFirmwareVersionDAT
            // 
            this.LblFirmwareVersionDAT.AutoSize = true;
            this.LblFirmwareVersionDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblFirmwareVersionDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFirmwareVersionDAT.Location = new System.Drawing.Point(115, 32);
            this.LblFirmwareVersionDAT.Name = "LblFirmwareVersionDAT";
            this.LblFirmwareVersionDAT.Size = new System.Drawing.Size(20, 24);
            this.LblFirmwareVersionDAT.TabIndex = 213;
            this.LblFirmwareVersionDAT.Text = "0";
            // 
            // LblChecksum
            // 
            this.LblChecksum.AutoSize = true;
            this.LblChecksum.BackColor = System.Drawing.Color.Transparent;
            this.LblChecksum.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblChecksum.Location = new System.Drawing.Point(16, 65);
            this.LblChecksum.Name = "LblChecksum";
            this.LblChecksum.Size = new System.Drawing.Size(105, 24);
            this.LblChecksum.TabIndex = 210;
            this.LblChecksum.Text = "Checksum:";
            // 
            // LblFirmwareVersion
            // 
            this.LblFirmwareVersion.AutoSize = true;
            this.LblFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.LblFirmwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFirmwareVersion.Location = new System.Drawing.Point(16, 32);
            this.LblFirmwareVersion.Name = "LblFirmwareVersion";
            this.LblFirmwareVersion.Size = new System.Drawing.Size(80, 24);
            this.LblFirmwareVersion.TabIndex = 187;
            this.LblFirmwareVersion.Text = "Version:";
            // 
            // GBComms
            // 
            this.GBComms.BackColor = System.Drawing.Color.Transparent;
            this.GBComms.Controls.Add(this.LblPercentageErrorDAT);
            this.GBComms.Controls.Add(this.LblTotalMessagesDAT);
            this.GBComms.Controls.Add(this.LblErrorsDAT);
            this.GBComms.Controls.Add(this.LblPercentageError);
            this.GBComms.Controls.Add(this.LblTotalMessages);
            this.GBComms.Controls.Add(this.LblErrorCountDesc);
            this.GBComms.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBComms.Location = new System.Drawing.Point(12, 178);
            this.GBComms.Name = "GBComms";
            this.GBComms.Size = new System.Drawing.Size(235, 105);
            this.GBComms.TabIndex = 232;
            this.GBComms.TabStop = false;
            this.GBComms.Text = "Comms";
            // 
            // LblPercentageErrorDAT
            // 
            this.LblPercentageErrorDAT.AutoSize = true;
            this.LblPercentageErrorDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblPercentageErrorDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPercentageErrorDAT.Location = new System.Drawing.Point(137, 77);
            this.LblPercentageErrorDAT.Name = "LblPercentageErrorDAT";
            this.LblPercentageErrorDAT.Size = new System.Drawing.Size(20, 24);
            this.LblPercentageErrorDAT.TabIndex = 215;
            this.LblPercentageErrorDAT.Text = "0";
            // 
            // LblTotalMessagesDAT
            // 
            this.LblTotalMessagesDAT.AutoSize = true;
            this.LblTotalMessagesDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblTotalMessagesDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalMessagesDAT.Location = new System.Drawing.Point(137, 51);
            this.LblTotalMessagesDAT.Name = "LblTotalMessagesDAT";
            this.LblTotalMessagesDAT.Size = new System.Drawing.Size(20, 24);
            this.LblTotalMessagesDAT.TabIndex = 214;
            this.LblTotalMessagesDAT.Text = "0";
            // 
            // LblErrorsDAT
            // 
            this.LblErrorsDAT.AutoSize = true;
            this.LblErrorsDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblErrorsDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblErrorsDAT.Location = new System.Drawing.Point(137, 26);
            this.LblErrorsDAT.Name = "LblErrorsDAT";
            this.LblErrorsDAT.Size = new System.Drawing.Size(20, 24);
            this.LblErrorsDAT.TabIndex = 213;
            this.LblErrorsDAT.Text = "0";
            // 
            // LblPercentageError
            // 
            this.LblPercentageError.AutoSize = true;
            this.LblPercentageError.BackColor = System.Drawing.Color.Transparent;
            this.LblPercentageError.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPercentageError.Location = new System.Drawing.Point(11, 77);
            this.LblPercentageError.Name = "LblPercentageError";
            this.LblPercentageError.Size = new System.Drawing.Size(72, 24);
            this.LblPercentageError.TabIndex = 212;
            this.LblPercentageError.Text = "% Error";
            // 
            // LblTotalMessages
            // 
            this.LblTotalMessages.AutoSize = true;
            this.LblTotalMessages.BackColor = System.Drawing.Color.Transparent;
            this.LblTotalMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalMessages.Location = new System.Drawing.Point(11, 51);
            this.LblTotalMessages.Name = "LblTotalMessages";
            this.LblTotalMessages.Size = new System.Drawing.Size(96, 24);
            this.LblTotalMessages.TabIndex = 210;
            this.LblTotalMessages.Text = "Messages";
            // 
            // LblErrorCountDesc
            // 
            this.LblErrorCountDesc.AutoSize = true;
            this.LblErrorCountDesc.BackColor = System.Drawing.Color.Transparent;
            this.LblErrorCountDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblErrorCountDesc.Location = new System.Drawing.Point(11, 26);
            this.LblErrorCountDesc.Name = "LblErrorCountDesc";
            this.LblErrorCountDesc.Size = new System.Drawing.Size(61, 24);
            this.LblErrorCountDesc.TabIndex = 187;
            this.LblErrorCountDesc.Text = "Errors";
            // 
            // BtnResetCommCount
            // 
            this.BtnResetCommCount.BackColor = System.Drawing.Color.Transparent;
            this.BtnResetCommCount.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnResetCommCount.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnResetCommCount.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnResetCommCount.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnResetCommCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnResetCommCount.HoldDownRepeatAction = false;
            this.BtnResetCommCount.Location = new System.Drawing.Point(224, 512);
            this.BtnResetCommCount.Name = "BtnResetCommCount";
            this.BtnResetCommCount.RepeatActionSpeed = 0;
            this.BtnResetCommCount.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnResetCommCount.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnResetCommCount.Size = new System.Drawing.Size(137, 83);
            this.BtnResetCommCount.TabIndex = 235;
            this.BtnResetCommCount.Click += new System.EventHandler(this.BtnResetCommCount_Click);
            // 
            // FrmSensorConfig4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnResetCommCount);
            this.Controls.Add(this.GBComms);
            this.Controls.Add(this.GBFirmware);
            this.Controls.Add(this.GBAnalogueOutputTest);
            this.Controls.Add(this.GBIOStatus);
            this.Controls.Add(this.GBTempExtremes);
            this.Controls.Add(this.GBTemperature);
            this.Controls.Add(this.GBSensorConfigTitle);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnEnableOutputTest);
            this.Controls.Add(this.BtnMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSensorConfig4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSensorConfig4";
            this.Load += new System.EventHandler(this.FrmSensorConfig4_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSensorConfig4_Paint);
            this.GBSensorConfigTitle.ResumeLayout(false);
            this.GBSensorConfigTitle.PerformLayout();
            this.GBTemperature.ResumeLayout(false);
            this.GBTemperature.PerformLayout();
            this.GBTempExtremes.ResumeLayout(false);
            this.GBTempExtremes.PerformLayout();
            this.GBIOStatus.ResumeLayout(false);
            this.GBIOStatus.PerformLayout();
            this.GBAnalogueOutputTest.ResumeLayout(false);
            this.GBAnalogueOutputTest.PerformLayout();
            this.GBCurrent2.ResumeLayout(false);
            this.GBCurrent2.PerformLayout();
            this.GBCurrent1.ResumeLayout(false);
            this.GBCurrent1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrBrOutput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrBrOutput1)).EndInit();
            this.GBFirmware.ResumeLayout(false);
            this.GBFirmware.PerformLayout();
            this.GBComms.ResumeLayout(false);
            this.GBComms.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnEnableOutputTest;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.GroupBox GBSensorConfigTitle;
        private System.Windows.Forms.Label LblSensorConfigTitle;
        private System.Windows.Forms.GroupBox GBTemperature;
        private System.Windows.Forms.Label LblMaterialDAT;
        private System.Windows.Forms.Label LblResonatorDAT;
        private System.Windows.Forms.Label LblElectronicsDAT;
        private System.Windows.Forms.Label LblMaterial;
        private System.Windows.Forms.Label LblResonator;
        private System.Windows.Forms.Label LblElectronics;
        private System.Windows.Forms.GroupBox GBTempExtremes;
        private System.Windows.Forms.Label LblMinTempDAT;
        private System.Windows.Forms.Label LblMaxTempDAT;
        private System.Windows.Forms.Label LblTempMin;
        private System.Windows.Forms.Label LblTempMax;
        private System.Windows.Forms.GroupBox GBIOStatus;
        private System.Windows.Forms.Label LblTooHot;
        private System.Windows.Forms.Label LblTooCold;
        private System.Windows.Forms.Label LblDigIn1;
        private System.Windows.Forms.Label LblDigIO2;
        private System.Windows.Forms.Label LblDataInvalid;
        private System.Windows.Forms.GroupBox GBAnalogueOutputTest;
        private System.Windows.Forms.GroupBox GBCurrent1;
        private System.Windows.Forms.Label Lbl20mA2;
        private System.Windows.Forms.Label Lbl0mA2;
        private System.Windows.Forms.Label LblOutput2;
        private System.Windows.Forms.TrackBar TrBrOutput2;
        private System.Windows.Forms.Label Lbl20mA1;
        private System.Windows.Forms.Label Lbl0mA1;
        private System.Windows.Forms.Label LblOutput1;
        private System.Windows.Forms.TrackBar TrBrOutput1;
        private System.Windows.Forms.GroupBox GBCurrent2;
        private System.Windows.Forms.TextBox TBCurrent2;
        private System.Windows.Forms.TextBox TBCurrent1;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.GroupBox GBFirmware;
        private System.Windows.Forms.Label LblChecksumDAT;
        private System.Windows.Forms.Label LblFirmwareVersionDAT;
        private System.Windows.Forms.Label LblChecksum;
        private System.Windows.Forms.Label LblFirmwareVersion;
        private System.Windows.Forms.Label LblTemp3;
        private System.Windows.Forms.Label LblTemp2;
        private System.Windows.Forms.Label LblTemp1;
        private System.Windows.Forms.Label LblTemp5;
        private System.Windows.Forms.Label LblTemp4;
        private System.Windows.Forms.GroupBox GBComms;
        private System.Windows.Forms.Label LblPercentageErrorDAT;
        private System.Windows.Forms.Label LblTotalMessagesDAT;
        private System.Windows.Forms.Label LblErrorsDAT;
        private System.Windows.Forms.Label LblPercentageError;
        private System.Windows.Forms.Label LblTotalMessages;
        private System.Windows.Forms.Label LblErrorCountDesc;
        private CustomControls.DalvevioButton BtnResetCommCount;
        private CustomControls.DalvevioButton BtnUpgrade;
    }
}
