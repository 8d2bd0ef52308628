namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    partial class FrmSensorConfig1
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
            this.components = new System.ComponentModel.Container();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnSaveSensorSettings = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.LblSensorConfigTitle = new System.Windows.Forms.Label();
            this.GBSensorConfigTitle = new System.Windows.Forms.GroupBox();
            this.GBSensorIdentification = new System.Windows.Forms.GroupBox();
            this.LblProductTypeDAT = new System.Windows.Forms.Label();
            this.LblProductTypeDESC = new System.Windows.Forms.Label();
            this.TBSensorName = new System.Windows.Forms.TextBox();
            this.CBNode = new System.Windows.Forms.ComboBox();
            this.LblBoardSetDAT = new System.Windows.Forms.Label();
            this.LblSensorName = new System.Windows.Forms.Label();
            this.LblNode = new System.Windows.Forms.Label();
            this.LblBoardSet = new System.Windows.Forms.Label();
            this.GBMaterialCalibration = new System.Windows.Forms.GroupBox();
            this.CBMode = new System.Windows.Forms.ComboBox();
            this.LblMode = new System.Windows.Forms.Label();
            this.LblSSDDAT = new System.Windows.Forms.Label();
            this.LblCDAT = new System.Windows.Forms.Label();
            this.LblBDAT = new System.Windows.Forms.Label();
            this.LblADAT = new System.Windows.Forms.Label();
            this.LblSSD = new System.Windows.Forms.Label();
            this.LblC = new System.Windows.Forms.Label();
            this.LblB = new System.Windows.Forms.Label();
            this.LblA = new System.Windows.Forms.Label();
            this.LblMoistureCal = new System.Windows.Forms.Label();
            this.GBAveraging = new System.Windows.Forms.GroupBox();
            this.CBAveragingMode = new System.Windows.Forms.ComboBox();
            this.LblAveragingMode = new System.Windows.Forms.Label();
            this.LblAvHoldDelayUnit = new System.Windows.Forms.Label();
            this.TBUnscaledLow = new System.Windows.Forms.TextBox();
            this.TBUnscaledHigh = new System.Windows.Forms.TextBox();
            this.TBMoistureLow = new System.Windows.Forms.TextBox();
            this.TBMoistureHigh = new System.Windows.Forms.TextBox();
            this.LblUnscaled = new System.Windows.Forms.Label();
            this.LblMoisture = new System.Windows.Forms.Label();
            this.LblLowLimit = new System.Windows.Forms.Label();
            this.LblHighLimit = new System.Windows.Forms.Label();
            this.CBAverageHoldDelay = new System.Windows.Forms.ComboBox();
            this.LblAverageHoldDelay = new System.Windows.Forms.Label();
            this.GBAnalogueOutput = new System.Windows.Forms.GroupBox();
            this.CBOPVar2 = new System.Windows.Forms.ComboBox();
            this.TBAnalogueLow = new System.Windows.Forms.TextBox();
            this.LblAnalogueLow = new System.Windows.Forms.Label();
            this.TBAnalogueHigh = new System.Windows.Forms.TextBox();
            this.LblAnalogueHigh = new System.Windows.Forms.Label();
            this.LblOutputVariable2 = new System.Windows.Forms.Label();
            this.CBOPVar1 = new System.Windows.Forms.ComboBox();
            this.LblOutputVariable1 = new System.Windows.Forms.Label();
            this.CBOutputType = new System.Windows.Forms.ComboBox();
            this.LblOutputType = new System.Windows.Forms.Label();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.GBSensorConfigTitle.SuspendLayout();
            this.GBSensorIdentification.SuspendLayout();
            this.GBMaterialCalibration.SuspendLayout();
            this.GBAveraging.SuspendLayout();
            this.GBAnalogueOutput.SuspendLayout();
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
            this.BtnNext.TabIndex = 212;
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
            this.BtnSaveSensorSettings.Location = new System.Drawing.Point(12, 512);
            this.BtnSaveSensorSettings.Name = "BtnSaveSensorSettings";
            this.BtnSaveSensorSettings.RepeatActionSpeed = 0;
            this.BtnSaveSensorSettings.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnSaveSensorSettings.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnSaveSensorSettings.Size = new System.Drawing.Size(137, 83);
            this.BtnSaveSensorSettings.TabIndex = 210;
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
            this.BtnMenu.Location = new System.Drawing.Point(653, 512);
            this.BtnMenu.Name = "BtnMenu";
            this.BtnMenu.RepeatActionSpeed = 0;
            this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMenu.Size = new System.Drawing.Size(137, 83);
            this.BtnMenu.TabIndex = 209;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // LblSensorConfigTitle
            // 
            this.LblSensorConfigTitle.AutoSize = true;
            this.LblSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblSensorConfigTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSensorConfigTitle.Location = new System.Drawing.Point(144, 16);
            this.LblSensorConfigTitle.Name = "LblSensorConfigTitle";
            this.LblSensorConfigTitle.Size = new System.Drawing.Size(509, 37);
            this.LblSensorConfigTitle.TabIndex = 0;
            this.LblSensorConfigTitle.Text = "Sensor Configuration - Page 1 of 5";
            // 
            // GBSensorConfigTitle
            // 
            this.GBSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBSensorConfigTitle.Controls.Add(this.LblSensorConfigTitle);
            this.GBSensorConfigTitle.Location = new System.Drawing.Point(12, 12);
            this.GBSensorConfigTitle.Name = "GBSensorConfigTitle";
            this.GBSensorConfigTitle.Size = new System.Drawing.Size(778, 65);
            this.GBSensorConfigTitle.TabIndex = 213;
            this.GBSensorConfigTitle.TabStop = false;
            // 
            // GBSensorIdentification
            // 
            this.GBSensorIdentification.BackColor = System.Drawing.Color.Transparent;
            this.GBSensorIdentification.Controls.Add(this.LblProductTypeDAT);
            this.GBSensorIdentification.Controls.Add(this.LblProductTypeDESC);
            this.GBSensorIdentification.Controls.Add(this.TBSensorName);
            this.GBSensorIdentification.Controls.Add(this.CBNode);
            this.GBSensorIdentification.Controls.Add(this.LblBoardSetDAT);
            this.GBSensorIdentification.Controls.Add(this.LblSensorName);
            this.GBSensorIdentification.Controls.Add(this.LblNode);
            this.GBSensorIdentification.Controls.Add(this.LblBoardSet);
            this.GBSensorIdentification.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBSensorIdentification.Location = new System.Drawing.Point(14, 83);
            this.GBSensorIdentification.Name = "GBSensorIdentification";
            this.GBSensorIdentification.Size = new System.Drawing.Size(776, 100);
            this.GBSensorIdentification.TabIndex = 215;
            this.GBSensorIdentification.TabStop = false;
            this.GBSensorIdentification.Text = "Sensor Identification";
            // 
            // LblProductTypeDAT
            // 
            this.LblProductTypeDAT.AutoSize = true;
            this.LblProductTypeDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblProductTypeDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProductTypeDAT.Location = new System.Drawing.Point(161, 73);
            this.LblProductTypeDAT.Name = "LblProductTypeDAT";
            this.LblProductTypeDAT.Size = new System.Drawing.Size(28, 24);
            this.LblProductTypeDAT.TabIndex = 200;
            this.LblProductTypeDAT.Text = "---";
            // 
            // LblProductTypeDESC
            // 
            this.LblProductTypeDESC.AutoSize = true;
            this.LblProductTypeDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblProductTypeDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProductTypeDESC.Location = new System.Drawing.Point(6, 73);
            this.LblProductTypeDESC.Name = "LblProductTypeDESC";
            this.LblProductTypeDESC.Size = new System.Drawing.Size(128, 24);
            this.LblProductTypeDESC.TabIndex = 199;
            this.LblProductTypeDESC.Text = "Product Type:";
            // 
            // TBSensorName
            // 
            this.TBSensorName.BackColor = System.Drawing.Color.White;
            this.TBSensorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBSensorName.Location = new System.Drawing.Point(567, 32);
            this.TBSensorName.Name = "TBSensorName";
            this.TBSensorName.ReadOnly = true;
            this.TBSensorName.Size = new System.Drawing.Size(203, 29);
            this.TBSensorName.TabIndex = 198;
            this.TBSensorName.Click += new System.EventHandler(this.TBSensorName_Click);
            // 
            // CBNode
            // 
            this.CBNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBNode.FormattingEnabled = true;
            this.CBNode.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.CBNode.Location = new System.Drawing.Point(363, 32);
            this.CBNode.Name = "CBNode";
            this.CBNode.Size = new System.Drawing.Size(63, 32);
            this.CBNode.TabIndex = 197;
            // 
            // LblBoardSetDAT
            // 
            this.LblBoardSetDAT.AutoSize = true;
            this.LblBoardSetDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblBoardSetDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBoardSetDAT.Location = new System.Drawing.Point(161, 40);
            this.LblBoardSetDAT.Name = "LblBoardSetDAT";
            this.LblBoardSetDAT.Size = new System.Drawing.Size(20, 24);
            this.LblBoardSetDAT.TabIndex = 196;
            this.LblBoardSetDAT.Text = "0";
            // 
            // LblSensorName
            // 
            this.LblSensorName.AutoSize = true;
            this.LblSensorName.BackColor = System.Drawing.Color.Transparent;
            this.LblSensorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSensorName.Location = new System.Drawing.Point(432, 38);
            this.LblSensorName.Name = "LblSensorName";
            this.LblSensorName.Size = new System.Drawing.Size(131, 24);
            this.LblSensorName.TabIndex = 193;
            this.LblSensorName.Text = "Sensor Name:";
            // 
            // LblNode
            // 
            this.LblNode.AutoSize = true;
            this.LblNode.BackColor = System.Drawing.Color.Transparent;
            this.LblNode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNode.Location = new System.Drawing.Point(295, 40);
            this.LblNode.Name = "LblNode";
            this.LblNode.Size = new System.Drawing.Size(62, 24);
            this.LblNode.TabIndex = 191;
            this.LblNode.Text = "Node:";
            // 
            // LblBoardSet
            // 
            this.LblBoardSet.AutoSize = true;
            this.LblBoardSet.BackColor = System.Drawing.Color.Transparent;
            this.LblBoardSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBoardSet.Location = new System.Drawing.Point(6, 40);
            this.LblBoardSet.Name = "LblBoardSet";
            this.LblBoardSet.Size = new System.Drawing.Size(97, 24);
            this.LblBoardSet.TabIndex = 187;
            this.LblBoardSet.Text = "Board Set:";
            // 
            // GBMaterialCalibration
            // 
            this.GBMaterialCalibration.BackColor = System.Drawing.Color.Transparent;
            this.GBMaterialCalibration.Controls.Add(this.CBMode);
            this.GBMaterialCalibration.Controls.Add(this.LblMode);
            this.GBMaterialCalibration.Controls.Add(this.LblSSDDAT);
            this.GBMaterialCalibration.Controls.Add(this.LblCDAT);
            this.GBMaterialCalibration.Controls.Add(this.LblBDAT);
            this.GBMaterialCalibration.Controls.Add(this.LblADAT);
            this.GBMaterialCalibration.Controls.Add(this.LblSSD);
            this.GBMaterialCalibration.Controls.Add(this.LblC);
            this.GBMaterialCalibration.Controls.Add(this.LblB);
            this.GBMaterialCalibration.Controls.Add(this.LblA);
            this.GBMaterialCalibration.Controls.Add(this.LblMoistureCal);
            this.GBMaterialCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBMaterialCalibration.Location = new System.Drawing.Point(12, 189);
            this.GBMaterialCalibration.Name = "GBMaterialCalibration";
            this.GBMaterialCalibration.Size = new System.Drawing.Size(776, 79);
            this.GBMaterialCalibration.TabIndex = 216;
            this.GBMaterialCalibration.TabStop = false;
            this.GBMaterialCalibration.Text = "Material Calibration";
            // 
            // CBMode
            // 
            this.CBMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBMode.FormattingEnabled = true;
            this.CBMode.Items.AddRange(new object[] {
            "Mode F",
            "Mode V",
            "Mode E",
            "Legacy"});
            this.CBMode.Location = new System.Drawing.Point(661, 41);
            this.CBMode.Name = "CBMode";
            this.CBMode.Size = new System.Drawing.Size(100, 32);
            this.CBMode.TabIndex = 209;
            this.CBMode.SelectedIndexChanged += new System.EventHandler(this.CBMode_SelectedIndexChanged);
            // 
            // LblMode
            // 
            this.LblMode.AutoSize = true;
            this.LblMode.BackColor = System.Drawing.Color.Transparent;
            this.LblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMode.Location = new System.Drawing.Point(657, 16);
            this.LblMode.Name = "LblMode";
            this.LblMode.Size = new System.Drawing.Size(59, 24);
            this.LblMode.TabIndex = 208;
            this.LblMode.Text = "Mode";
            // 
            // LblSSDDAT
            // 
            this.LblSSDDAT.AutoSize = true;
            this.LblSSDDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblSSDDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSSDDAT.Location = new System.Drawing.Point(541, 45);
            this.LblSSDDAT.Name = "LblSSDDAT";
            this.LblSSDDAT.Size = new System.Drawing.Size(20, 24);
            this.LblSSDDAT.TabIndex = 207;
            this.LblSSDDAT.Text = "0";
            // 
            // LblCDAT
            // 
            this.LblCDAT.AutoSize = true;
            this.LblCDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblCDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCDAT.Location = new System.Drawing.Point(423, 45);
            this.LblCDAT.Name = "LblCDAT";
            this.LblCDAT.Size = new System.Drawing.Size(26, 24);
            this.LblCDAT.TabIndex = 206;
            this.LblCDAT.Text = "-4";
            // 
            // LblBDAT
            // 
            this.LblBDAT.AutoSize = true;
            this.LblBDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblBDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBDAT.Location = new System.Drawing.Point(315, 45);
            this.LblBDAT.Name = "LblBDAT";
            this.LblBDAT.Size = new System.Drawing.Size(65, 24);
            this.LblBDAT.TabIndex = 205;
            this.LblBDAT.Text = "0.2854";
            // 
            // LblADAT
            // 
            this.LblADAT.AutoSize = true;
            this.LblADAT.BackColor = System.Drawing.Color.Transparent;
            this.LblADAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblADAT.Location = new System.Drawing.Point(207, 45);
            this.LblADAT.Name = "LblADAT";
            this.LblADAT.Size = new System.Drawing.Size(20, 24);
            this.LblADAT.TabIndex = 204;
            this.LblADAT.Text = "0";
            // 
            // LblSSD
            // 
            this.LblSSD.AutoSize = true;
            this.LblSSD.BackColor = System.Drawing.Color.Transparent;
            this.LblSSD.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSSD.Location = new System.Drawing.Point(541, 16);
            this.LblSSD.Name = "LblSSD";
            this.LblSSD.Size = new System.Drawing.Size(57, 24);
            this.LblSSD.TabIndex = 203;
            this.LblSSD.Text = "S.S.D";
            // 
            // LblC
            // 
            this.LblC.AutoSize = true;
            this.LblC.BackColor = System.Drawing.Color.Transparent;
            this.LblC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblC.Location = new System.Drawing.Point(423, 16);
            this.LblC.Name = "LblC";
            this.LblC.Size = new System.Drawing.Size(23, 24);
            this.LblC.TabIndex = 201;
            this.LblC.Text = "C";
            // 
            // LblB
            // 
            this.LblB.AutoSize = true;
            this.LblB.BackColor = System.Drawing.Color.Transparent;
            this.LblB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblB.Location = new System.Drawing.Point(315, 16);
            this.LblB.Name = "LblB";
            this.LblB.Size = new System.Drawing.Size(22, 24);
            this.LblB.TabIndex = 199;
            this.LblB.Text = "B";
            // 
            // LblA
            // 
            this.LblA.AutoSize = true;
            this.LblA.BackColor = System.Drawing.Color.Transparent;
            this.LblA.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblA.Location = new System.Drawing.Point(207, 16);
            this.LblA.Name = "LblA";
            this.LblA.Size = new System.Drawing.Size(23, 24);
            this.LblA.TabIndex = 191;
            this.LblA.Text = "A";
            // 
            // LblMoistureCal
            // 
            this.LblMoistureCal.AutoSize = true;
            this.LblMoistureCal.BackColor = System.Drawing.Color.Transparent;
            this.LblMoistureCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoistureCal.Location = new System.Drawing.Point(71, 45);
            this.LblMoistureCal.Name = "LblMoistureCal";
            this.LblMoistureCal.Size = new System.Drawing.Size(102, 24);
            this.LblMoistureCal.TabIndex = 187;
            this.LblMoistureCal.Text = "Moisture %";
            // 
            // GBAveraging
            // 
            this.GBAveraging.BackColor = System.Drawing.Color.Transparent;
            this.GBAveraging.Controls.Add(this.CBAveragingMode);
            this.GBAveraging.Controls.Add(this.LblAveragingMode);
            this.GBAveraging.Controls.Add(this.LblAvHoldDelayUnit);
            this.GBAveraging.Controls.Add(this.TBUnscaledLow);
            this.GBAveraging.Controls.Add(this.TBUnscaledHigh);
            this.GBAveraging.Controls.Add(this.TBMoistureLow);
            this.GBAveraging.Controls.Add(this.TBMoistureHigh);
            this.GBAveraging.Controls.Add(this.LblUnscaled);
            this.GBAveraging.Controls.Add(this.LblMoisture);
            this.GBAveraging.Controls.Add(this.LblLowLimit);
            this.GBAveraging.Controls.Add(this.LblHighLimit);
            this.GBAveraging.Controls.Add(this.CBAverageHoldDelay);
            this.GBAveraging.Controls.Add(this.LblAverageHoldDelay);
            this.GBAveraging.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAveraging.Location = new System.Drawing.Point(481, 268);
            this.GBAveraging.Name = "GBAveraging";
            this.GBAveraging.Size = new System.Drawing.Size(307, 227);
            this.GBAveraging.TabIndex = 217;
            this.GBAveraging.TabStop = false;
            this.GBAveraging.Text = "Averaging";
            // 
            // CBAveragingMode
            // 
            this.CBAveragingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAveragingMode.FormattingEnabled = true;
            this.CBAveragingMode.Items.AddRange(new object[] {
            "Raw",
            "Filtered"});
            this.CBAveragingMode.Location = new System.Drawing.Point(192, 80);
            this.CBAveragingMode.Name = "CBAveragingMode";
            this.CBAveragingMode.Size = new System.Drawing.Size(100, 32);
            this.CBAveragingMode.TabIndex = 210;
            // 
            // LblAveragingMode
            // 
            this.LblAveragingMode.AutoSize = true;
            this.LblAveragingMode.BackColor = System.Drawing.Color.Transparent;
            this.LblAveragingMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAveragingMode.Location = new System.Drawing.Point(6, 83);
            this.LblAveragingMode.Name = "LblAveragingMode";
            this.LblAveragingMode.Size = new System.Drawing.Size(155, 24);
            this.LblAveragingMode.TabIndex = 209;
            this.LblAveragingMode.Text = "Averaging Mode:";
            // 
            // LblAvHoldDelayUnit
            // 
            this.LblAvHoldDelayUnit.AutoSize = true;
            this.LblAvHoldDelayUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblAvHoldDelayUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAvHoldDelayUnit.Location = new System.Drawing.Point(282, 40);
            this.LblAvHoldDelayUnit.Name = "LblAvHoldDelayUnit";
            this.LblAvHoldDelayUnit.Size = new System.Drawing.Size(19, 24);
            this.LblAvHoldDelayUnit.TabIndex = 199;
            this.LblAvHoldDelayUnit.Text = "s";
            // 
            // TBUnscaledLow
            // 
            this.TBUnscaledLow.BackColor = System.Drawing.Color.White;
            this.TBUnscaledLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBUnscaledLow.Location = new System.Drawing.Point(231, 184);
            this.TBUnscaledLow.Name = "TBUnscaledLow";
            this.TBUnscaledLow.ReadOnly = true;
            this.TBUnscaledLow.Size = new System.Drawing.Size(61, 29);
            this.TBUnscaledLow.TabIndex = 208;
            this.TBUnscaledLow.Click += new System.EventHandler(this.TBUnscaledLow_Click);
            // 
            // TBUnscaledHigh
            // 
            this.TBUnscaledHigh.BackColor = System.Drawing.Color.White;
            this.TBUnscaledHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBUnscaledHigh.Location = new System.Drawing.Point(231, 145);
            this.TBUnscaledHigh.Name = "TBUnscaledHigh";
            this.TBUnscaledHigh.ReadOnly = true;
            this.TBUnscaledHigh.Size = new System.Drawing.Size(61, 29);
            this.TBUnscaledHigh.TabIndex = 207;
            this.TBUnscaledHigh.Click += new System.EventHandler(this.TBUnscaledHigh_Click);
            // 
            // TBMoistureLow
            // 
            this.TBMoistureLow.BackColor = System.Drawing.Color.White;
            this.TBMoistureLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMoistureLow.Location = new System.Drawing.Point(135, 184);
            this.TBMoistureLow.Name = "TBMoistureLow";
            this.TBMoistureLow.ReadOnly = true;
            this.TBMoistureLow.Size = new System.Drawing.Size(63, 29);
            this.TBMoistureLow.TabIndex = 206;
            this.TBMoistureLow.Click += new System.EventHandler(this.TBMoistureLow_Click);
            // 
            // TBMoistureHigh
            // 
            this.TBMoistureHigh.BackColor = System.Drawing.Color.White;
            this.TBMoistureHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMoistureHigh.Location = new System.Drawing.Point(135, 145);
            this.TBMoistureHigh.Name = "TBMoistureHigh";
            this.TBMoistureHigh.ReadOnly = true;
            this.TBMoistureHigh.Size = new System.Drawing.Size(63, 29);
            this.TBMoistureHigh.TabIndex = 205;
            this.TBMoistureHigh.Click += new System.EventHandler(this.TBMoistureHigh_Click);
            this.TBMoistureHigh.TextChanged += new System.EventHandler(this.TBMoistureHigh_TextChanged);
            // 
            // LblUnscaled
            // 
            this.LblUnscaled.AutoSize = true;
            this.LblUnscaled.BackColor = System.Drawing.Color.Transparent;
            this.LblUnscaled.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUnscaled.Location = new System.Drawing.Point(212, 115);
            this.LblUnscaled.Name = "LblUnscaled";
            this.LblUnscaled.Size = new System.Drawing.Size(89, 24);
            this.LblUnscaled.TabIndex = 203;
            this.LblUnscaled.Text = "Unscaled";
            // 
            // LblMoisture
            // 
            this.LblMoisture.AutoSize = true;
            this.LblMoisture.BackColor = System.Drawing.Color.Transparent;
            this.LblMoisture.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMoisture.Location = new System.Drawing.Point(96, 115);
            this.LblMoisture.Name = "LblMoisture";
            this.LblMoisture.Size = new System.Drawing.Size(102, 24);
            this.LblMoisture.TabIndex = 202;
            this.LblMoisture.Text = "Moisture %";
            // 
            // LblLowLimit
            // 
            this.LblLowLimit.AutoSize = true;
            this.LblLowLimit.BackColor = System.Drawing.Color.Transparent;
            this.LblLowLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLowLimit.Location = new System.Drawing.Point(5, 187);
            this.LblLowLimit.Name = "LblLowLimit";
            this.LblLowLimit.Size = new System.Drawing.Size(93, 24);
            this.LblLowLimit.TabIndex = 201;
            this.LblLowLimit.Text = "Low Limit:";
            // 
            // LblHighLimit
            // 
            this.LblHighLimit.AutoSize = true;
            this.LblHighLimit.BackColor = System.Drawing.Color.Transparent;
            this.LblHighLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHighLimit.Location = new System.Drawing.Point(6, 145);
            this.LblHighLimit.Name = "LblHighLimit";
            this.LblHighLimit.Size = new System.Drawing.Size(98, 24);
            this.LblHighLimit.TabIndex = 200;
            this.LblHighLimit.Text = "High Limit:";
            // 
            // CBAverageHoldDelay
            // 
            this.CBAverageHoldDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAverageHoldDelay.FormattingEnabled = true;
            this.CBAverageHoldDelay.Items.AddRange(new object[] {
            "0",
            "0.5",
            "1",
            "1.5",
            "2",
            "5"});
            this.CBAverageHoldDelay.Location = new System.Drawing.Point(192, 32);
            this.CBAverageHoldDelay.Name = "CBAverageHoldDelay";
            this.CBAverageHoldDelay.Size = new System.Drawing.Size(87, 32);
            this.CBAverageHoldDelay.TabIndex = 199;
            // 
            // LblAverageHoldDelay
            // 
            this.LblAverageHoldDelay.AutoSize = true;
            this.LblAverageHoldDelay.BackColor = System.Drawing.Color.Transparent;
            this.LblAverageHoldDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAverageHoldDelay.Location = new System.Drawing.Point(6, 40);
            this.LblAverageHoldDelay.Name = "LblAverageHoldDelay";
            this.LblAverageHoldDelay.Size = new System.Drawing.Size(183, 24);
            this.LblAverageHoldDelay.TabIndex = 187;
            this.LblAverageHoldDelay.Text = "Average/Hold Delay:";
            // 
            // GBAnalogueOutput
            // 
            this.GBAnalogueOutput.BackColor = System.Drawing.Color.Transparent;
            this.GBAnalogueOutput.Controls.Add(this.CBOPVar2);
            this.GBAnalogueOutput.Controls.Add(this.TBAnalogueLow);
            this.GBAnalogueOutput.Controls.Add(this.LblAnalogueLow);
            this.GBAnalogueOutput.Controls.Add(this.TBAnalogueHigh);
            this.GBAnalogueOutput.Controls.Add(this.LblAnalogueHigh);
            this.GBAnalogueOutput.Controls.Add(this.LblOutputVariable2);
            this.GBAnalogueOutput.Controls.Add(this.CBOPVar1);
            this.GBAnalogueOutput.Controls.Add(this.LblOutputVariable1);
            this.GBAnalogueOutput.Controls.Add(this.CBOutputType);
            this.GBAnalogueOutput.Controls.Add(this.LblOutputType);
            this.GBAnalogueOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAnalogueOutput.Location = new System.Drawing.Point(12, 268);
            this.GBAnalogueOutput.Name = "GBAnalogueOutput";
            this.GBAnalogueOutput.Size = new System.Drawing.Size(463, 227);
            this.GBAnalogueOutput.TabIndex = 217;
            this.GBAnalogueOutput.TabStop = false;
            this.GBAnalogueOutput.Text = "Analogue Output";
            // 
            // CBOPVar2
            // 
            this.CBOPVar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBOPVar2.FormattingEnabled = true;
            this.CBOPVar2.Items.AddRange(new object[] {
            "Raw Moisture",
            "Filtered Moisture %",
            "Average Moisture %",
            "Raw Unscaled",
            "Filtered Unscaled",
            "Average Unscaled",
            "Material Temperature",
            "Raw Unscaled 2",
            "Filtered Unscaled 2"});
            this.CBOPVar2.Location = new System.Drawing.Point(191, 129);
            this.CBOPVar2.Name = "CBOPVar2";
            this.CBOPVar2.Size = new System.Drawing.Size(266, 32);
            this.CBOPVar2.TabIndex = 216;
            // 
            // TBAnalogueLow
            // 
            this.TBAnalogueLow.BackColor = System.Drawing.Color.White;
            this.TBAnalogueLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAnalogueLow.Location = new System.Drawing.Point(77, 184);
            this.TBAnalogueLow.Name = "TBAnalogueLow";
            this.TBAnalogueLow.ReadOnly = true;
            this.TBAnalogueLow.Size = new System.Drawing.Size(56, 29);
            this.TBAnalogueLow.TabIndex = 215;
            this.TBAnalogueLow.Click += new System.EventHandler(this.TBAnalogueLow_Click);
            // 
            // LblAnalogueLow
            // 
            this.LblAnalogueLow.AutoSize = true;
            this.LblAnalogueLow.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueLow.Location = new System.Drawing.Point(8, 189);
            this.LblAnalogueLow.Name = "LblAnalogueLow";
            this.LblAnalogueLow.Size = new System.Drawing.Size(65, 24);
            this.LblAnalogueLow.TabIndex = 214;
            this.LblAnalogueLow.Text = "Low %";
            // 
            // TBAnalogueHigh
            // 
            this.TBAnalogueHigh.BackColor = System.Drawing.Color.White;
            this.TBAnalogueHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAnalogueHigh.Location = new System.Drawing.Point(223, 184);
            this.TBAnalogueHigh.Name = "TBAnalogueHigh";
            this.TBAnalogueHigh.ReadOnly = true;
            this.TBAnalogueHigh.Size = new System.Drawing.Size(56, 29);
            this.TBAnalogueHigh.TabIndex = 210;
            this.TBAnalogueHigh.Click += new System.EventHandler(this.TBAnalogueHigh_Click);
            // 
            // LblAnalogueHigh
            // 
            this.LblAnalogueHigh.AutoSize = true;
            this.LblAnalogueHigh.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueHigh.Location = new System.Drawing.Point(150, 189);
            this.LblAnalogueHigh.Name = "LblAnalogueHigh";
            this.LblAnalogueHigh.Size = new System.Drawing.Size(70, 24);
            this.LblAnalogueHigh.TabIndex = 209;
            this.LblAnalogueHigh.Text = "High %";
            // 
            // LblOutputVariable2
            // 
            this.LblOutputVariable2.AutoSize = true;
            this.LblOutputVariable2.BackColor = System.Drawing.Color.Transparent;
            this.LblOutputVariable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOutputVariable2.Location = new System.Drawing.Point(6, 137);
            this.LblOutputVariable2.Name = "LblOutputVariable2";
            this.LblOutputVariable2.Size = new System.Drawing.Size(131, 24);
            this.LblOutputVariable2.TabIndex = 212;
            this.LblOutputVariable2.Text = "O/P Variable 2";
            // 
            // CBOPVar1
            // 
            this.CBOPVar1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBOPVar1.FormattingEnabled = true;
            this.CBOPVar1.Items.AddRange(new object[] {
            "Raw Moisture",
            "Filtered Moisture %",
            "Average Moisture %",
            "Raw Unscaled",
            "Filtered Unscaled",
            "Average Unscaled",
            "Material Temperature",
            "Raw Unscaled 2",
            "Filtered Unscaled 2"});
            this.CBOPVar1.Location = new System.Drawing.Point(191, 80);
            this.CBOPVar1.Name = "CBOPVar1";
            this.CBOPVar1.Size = new System.Drawing.Size(266, 32);
            this.CBOPVar1.TabIndex = 211;
            // 
            // LblOutputVariable1
            // 
            this.LblOutputVariable1.AutoSize = true;
            this.LblOutputVariable1.BackColor = System.Drawing.Color.Transparent;
            this.LblOutputVariable1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOutputVariable1.Location = new System.Drawing.Point(6, 88);
            this.LblOutputVariable1.Name = "LblOutputVariable1";
            this.LblOutputVariable1.Size = new System.Drawing.Size(131, 24);
            this.LblOutputVariable1.TabIndex = 210;
            this.LblOutputVariable1.Text = "O/P Variable 1";
            // 
            // CBOutputType
            // 
            this.CBOutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBOutputType.FormattingEnabled = true;
            this.CBOutputType.Items.AddRange(new object[] {
            "4-20mA",
            "0-20mA(0-10v)",
            "Compatibility"});
            this.CBOutputType.Location = new System.Drawing.Point(191, 32);
            this.CBOutputType.Name = "CBOutputType";
            this.CBOutputType.Size = new System.Drawing.Size(169, 32);
            this.CBOutputType.TabIndex = 209;
            // 
            // LblOutputType
            // 
            this.LblOutputType.AutoSize = true;
            this.LblOutputType.BackColor = System.Drawing.Color.Transparent;
            this.LblOutputType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOutputType.Location = new System.Drawing.Point(6, 40);
            this.LblOutputType.Name = "LblOutputType";
            this.LblOutputType.Size = new System.Drawing.Size(114, 24);
            this.LblOutputType.TabIndex = 187;
            this.LblOutputType.Text = "Output Type";
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Interval = 1000;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // FrmSensorConfig1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.GBAnalogueOutput);
            this.Controls.Add(this.GBAveraging);
            this.Controls.Add(this.GBMaterialCalibration);
            this.Controls.Add(this.GBSensorIdentification);
            this.Controls.Add(this.GBSensorConfigTitle);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnSaveSensorSettings);
            this.Controls.Add(this.BtnMenu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSensorConfig1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSensorConfig";
            this.Load += new System.EventHandler(this.FrmSensorConfig1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSensorConfig_Paint);
            this.GBSensorConfigTitle.ResumeLayout(false);
            this.GBSensorConfigTitle.PerformLayout();
            this.GBSensorIdentification.ResumeLayout(false);
            this.GBSensorIdentification.PerformLayout();
            this.GBMaterialCalibration.ResumeLayout(false);
            this.GBMaterialCalibration.PerformLayout();
            this.GBAveraging.ResumeLayout(false);
            this.GBAveraging.PerformLayout();
            this.GBAnalogueOutput.ResumeLayout(false);
            this.GBAnalogueOutput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnSaveSensorSettings;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.Label LblSensorConfigTitle;
        private System.Windows.Forms.GroupBox GBSensorConfigTitle;
        private System.Windows.Forms.GroupBox GBSensorIdentification;
        private System.Windows.Forms.Label LblSensorName;
        private System.Windows.Forms.Label LblNode;
        private System.Windows.Forms.Label LblBoardSet;
        private System.Windows.Forms.Label LblBoardSetDAT;
        private System.Windows.Forms.ComboBox CBNode;
        private System.Windows.Forms.TextBox TBSensorName;
        private System.Windows.Forms.GroupBox GBMaterialCalibration;
        private System.Windows.Forms.Label LblA;
        private System.Windows.Forms.Label LblMoistureCal;
        private System.Windows.Forms.Label LblSSD;
        private System.Windows.Forms.Label LblC;
        private System.Windows.Forms.Label LblB;
        private System.Windows.Forms.GroupBox GBAveraging;
        private System.Windows.Forms.TextBox TBUnscaledLow;
        private System.Windows.Forms.TextBox TBUnscaledHigh;
        private System.Windows.Forms.TextBox TBMoistureLow;
        private System.Windows.Forms.TextBox TBMoistureHigh;
        private System.Windows.Forms.Label LblUnscaled;
        private System.Windows.Forms.Label LblMoisture;
        private System.Windows.Forms.Label LblLowLimit;
        private System.Windows.Forms.Label LblHighLimit;
        private System.Windows.Forms.ComboBox CBAverageHoldDelay;
        private System.Windows.Forms.Label LblAverageHoldDelay;
        private System.Windows.Forms.GroupBox GBAnalogueOutput;
        private System.Windows.Forms.ComboBox CBOPVar1;
        private System.Windows.Forms.Label LblOutputVariable1;
        private System.Windows.Forms.ComboBox CBOutputType;
        private System.Windows.Forms.Label LblOutputType;
        private System.Windows.Forms.TextBox TBAnalogueLow;
        private System.Windows.Forms.Label LblAnalogueLow;
        private System.Windows.Forms.TextBox TBAnalogueHigh;
        private System.Windows.Forms.Label LblAnalogueHigh;
        private System.Windows.Forms.Label LblOutputVariable2;
        private System.Windows.Forms.ComboBox CBOPVar2;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Label LblAvHoldDelayUnit;
        private System.Windows.Forms.Label LblSSDDAT;
        private System.Windows.Forms.Label LblCDAT;
        private System.Windows.Forms.Label LblBDAT;
        private System.Windows.Forms.Label LblADAT;
        private System.Windows.Forms.Label LblProductTypeDAT;
        private System.Windows.Forms.Label LblProductTypeDESC;
        private System.Windows.Forms.ComboBox CBMode;
        private System.Windows.Forms.Label LblMode;
        private System.Windows.Forms.ComboBox CBAveragingMode;
        private System.Windows.Forms.Label LblAveragingMode;
    }
}
