namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    partial class FrmSensorConfig2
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
            this.GBSensorConfigTitle = new System.Windows.Forms.GroupBox();
            this.LblSensorConfigTitle = new System.Windows.Forms.Label();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnSaveSensorSettings = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.GBSignalProcessing = new System.Windows.Forms.GroupBox();
            this.TBFilterInclude = new System.Windows.Forms.TextBox();
            this.LblFilterInclude = new System.Windows.Forms.Label();
            this.LblFilteringTimeUnit = new System.Windows.Forms.Label();
            this.CBSlewMinus = new System.Windows.Forms.ComboBox();
            this.LblSlewMinus = new System.Windows.Forms.Label();
            this.TBFilteringTime = new System.Windows.Forms.TextBox();
            this.CBSlewPlus = new System.Windows.Forms.ComboBox();
            this.LblSlewPlus = new System.Windows.Forms.Label();
            this.CBDSPFilter = new System.Windows.Forms.ComboBox();
            this.LblDSPFilter = new System.Windows.Forms.Label();
            this.CBFiltieringTime = new System.Windows.Forms.ComboBox();
            this.LblFilteringTime = new System.Windows.Forms.Label();
            this.GBDigitalInputs = new System.Windows.Forms.GroupBox();
            this.TBMaterialTemperatureLow = new System.Windows.Forms.TextBox();
            this.TBMaterialTemperatureHigh = new System.Windows.Forms.TextBox();
            this.LblTemperatureLowAlarm = new System.Windows.Forms.Label();
            this.LblTemperatureHighAlarm = new System.Windows.Forms.Label();
            this.CBInput2Use = new System.Windows.Forms.ComboBox();
            this.CBInput1Use = new System.Windows.Forms.ComboBox();
            this.LblInput2Use = new System.Windows.Forms.Label();
            this.LblInput1Use = new System.Windows.Forms.Label();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.GBSensorConfigTitle.SuspendLayout();
            this.GBSignalProcessing.SuspendLayout();
            this.GBDigitalInputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBSensorConfigTitle
            // 
            this.GBSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBSensorConfigTitle.Controls.Add(this.LblSensorConfigTitle);
            this.GBSensorConfigTitle.Location = new System.Drawing.Point(12, 12);
            this.GBSensorConfigTitle.Name = "GBSensorConfigTitle";
            this.GBSensorConfigTitle.Size = new System.Drawing.Size(778, 65);
            this.GBSensorConfigTitle.TabIndex = 214;
            this.GBSensorConfigTitle.TabStop = false;
            // 
            // LblSensorConfigTitle
            // 
            this.LblSensorConfigTitle.AutoSize = true;
            this.LblSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblSensorConfigTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSensorConfigTitle.Location = new System.Drawing.Point(144, 16);
            this.LblSensorConfigTitle.Name = "LblSensorConfigTitle";
            this.LblSensorConfigTitle.Size = new System.Drawing.Size(511, 37);
            this.LblSensorConfigTitle.TabIndex = 0;
            this.LblSensorConfigTitle.Text = "Sensor Configuration - Page 2 of 5";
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
            this.BtnNext.TabIndex = 217;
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
            this.BtnSaveSensorSettings.TabIndex = 216;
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
            this.BtnMenu.TabIndex = 215;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // GBSignalProcessing
            // 
            this.GBSignalProcessing.BackColor = System.Drawing.Color.Transparent;
            this.GBSignalProcessing.Controls.Add(this.TBFilterInclude);
            this.GBSignalProcessing.Controls.Add(this.LblFilterInclude);
            this.GBSignalProcessing.Controls.Add(this.LblFilteringTimeUnit);
            this.GBSignalProcessing.Controls.Add(this.CBSlewMinus);
            this.GBSignalProcessing.Controls.Add(this.LblSlewMinus);
            this.GBSignalProcessing.Controls.Add(this.TBFilteringTime);
            this.GBSignalProcessing.Controls.Add(this.CBSlewPlus);
            this.GBSignalProcessing.Controls.Add(this.LblSlewPlus);
            this.GBSignalProcessing.Controls.Add(this.CBDSPFilter);
            this.GBSignalProcessing.Controls.Add(this.LblDSPFilter);
            this.GBSignalProcessing.Controls.Add(this.CBFiltieringTime);
            this.GBSignalProcessing.Controls.Add(this.LblFilteringTime);
            this.GBSignalProcessing.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBSignalProcessing.Location = new System.Drawing.Point(12, 83);
            this.GBSignalProcessing.Name = "GBSignalProcessing";
            this.GBSignalProcessing.Size = new System.Drawing.Size(391, 277);
            this.GBSignalProcessing.TabIndex = 219;
            this.GBSignalProcessing.TabStop = false;
            this.GBSignalProcessing.Text = "Signal Processing";
            // 
            // TBFilterInclude
            // 
            this.TBFilterInclude.BackColor = System.Drawing.Color.White;
            this.TBFilterInclude.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFilterInclude.Location = new System.Drawing.Point(151, 220);
            this.TBFilterInclude.Name = "TBFilterInclude";
            this.TBFilterInclude.ReadOnly = true;
            this.TBFilterInclude.Size = new System.Drawing.Size(56, 29);
            this.TBFilterInclude.TabIndex = 221;
            this.TBFilterInclude.Click += new System.EventHandler(this.TBFilterInclude_Click);
            // 
            // LblFilterInclude
            // 
            this.LblFilterInclude.AutoSize = true;
            this.LblFilterInclude.BackColor = System.Drawing.Color.Transparent;
            this.LblFilterInclude.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFilterInclude.Location = new System.Drawing.Point(6, 225);
            this.LblFilterInclude.Name = "LblFilterInclude";
            this.LblFilterInclude.Size = new System.Drawing.Size(118, 24);
            this.LblFilterInclude.TabIndex = 220;
            this.LblFilterInclude.Text = "Filter Include";
            // 
            // LblFilteringTimeUnit
            // 
            this.LblFilteringTimeUnit.AutoSize = true;
            this.LblFilteringTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblFilteringTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFilteringTimeUnit.Location = new System.Drawing.Point(300, 35);
            this.LblFilteringTimeUnit.Name = "LblFilteringTimeUnit";
            this.LblFilteringTimeUnit.Size = new System.Drawing.Size(19, 24);
            this.LblFilteringTimeUnit.TabIndex = 219;
            this.LblFilteringTimeUnit.Text = "s";
            // 
            // CBSlewMinus
            // 
            this.CBSlewMinus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSlewMinus.FormattingEnabled = true;
            this.CBSlewMinus.Items.AddRange(new object[] {
            "None",
            "Light",
            "Medium",
            "Heavy"});
            this.CBSlewMinus.Location = new System.Drawing.Point(151, 174);
            this.CBSlewMinus.Name = "CBSlewMinus";
            this.CBSlewMinus.Size = new System.Drawing.Size(234, 32);
            this.CBSlewMinus.TabIndex = 218;
            // 
            // LblSlewMinus
            // 
            this.LblSlewMinus.AutoSize = true;
            this.LblSlewMinus.BackColor = System.Drawing.Color.Transparent;
            this.LblSlewMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSlewMinus.Location = new System.Drawing.Point(6, 182);
            this.LblSlewMinus.Name = "LblSlewMinus";
            this.LblSlewMinus.Size = new System.Drawing.Size(105, 24);
            this.LblSlewMinus.TabIndex = 217;
            this.LblSlewMinus.Text = "Slew Rate -";
            // 
            // TBFilteringTime
            // 
            this.TBFilteringTime.BackColor = System.Drawing.Color.White;
            this.TBFilteringTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFilteringTime.Location = new System.Drawing.Point(329, 32);
            this.TBFilteringTime.Name = "TBFilteringTime";
            this.TBFilteringTime.ReadOnly = true;
            this.TBFilteringTime.Size = new System.Drawing.Size(56, 29);
            this.TBFilteringTime.TabIndex = 216;
            this.TBFilteringTime.Click += new System.EventHandler(this.TBFilteringTime_Click);
            // 
            // CBSlewPlus
            // 
            this.CBSlewPlus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSlewPlus.FormattingEnabled = true;
            this.CBSlewPlus.Items.AddRange(new object[] {
            "None",
            "Light",
            "Medium",
            "Heavy"});
            this.CBSlewPlus.Location = new System.Drawing.Point(151, 129);
            this.CBSlewPlus.Name = "CBSlewPlus";
            this.CBSlewPlus.Size = new System.Drawing.Size(234, 32);
            this.CBSlewPlus.TabIndex = 213;
            // 
            // LblSlewPlus
            // 
            this.LblSlewPlus.AutoSize = true;
            this.LblSlewPlus.BackColor = System.Drawing.Color.Transparent;
            this.LblSlewPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSlewPlus.Location = new System.Drawing.Point(6, 137);
            this.LblSlewPlus.Name = "LblSlewPlus";
            this.LblSlewPlus.Size = new System.Drawing.Size(110, 24);
            this.LblSlewPlus.TabIndex = 212;
            this.LblSlewPlus.Text = "Slew Rate +";
            // 
            // CBDSPFilter
            // 
            this.CBDSPFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBDSPFilter.FormattingEnabled = true;
            this.CBDSPFilter.Items.AddRange(new object[] {
            "None",
            "Very Light",
            "Light",
            "Medium",
            "Heavy",
            "Very Heavy"});
            this.CBDSPFilter.Location = new System.Drawing.Point(151, 80);
            this.CBDSPFilter.Name = "CBDSPFilter";
            this.CBDSPFilter.Size = new System.Drawing.Size(234, 32);
            this.CBDSPFilter.TabIndex = 211;
            // 
            // LblDSPFilter
            // 
            this.LblDSPFilter.AutoSize = true;
            this.LblDSPFilter.BackColor = System.Drawing.Color.Transparent;
            this.LblDSPFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDSPFilter.Location = new System.Drawing.Point(6, 88);
            this.LblDSPFilter.Name = "LblDSPFilter";
            this.LblDSPFilter.Size = new System.Drawing.Size(93, 24);
            this.LblDSPFilter.TabIndex = 210;
            this.LblDSPFilter.Text = "DSP Filter";
            // 
            // CBFiltieringTime
            // 
            this.CBFiltieringTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBFiltieringTime.FormattingEnabled = true;
            this.CBFiltieringTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2.5",
            "5",
            "7.5",
            "10",
            "Any"});
            this.CBFiltieringTime.Location = new System.Drawing.Point(151, 32);
            this.CBFiltieringTime.Name = "CBFiltieringTime";
            this.CBFiltieringTime.Size = new System.Drawing.Size(143, 32);
            this.CBFiltieringTime.TabIndex = 209;
            this.CBFiltieringTime.SelectedIndexChanged += new System.EventHandler(this.CBFiltieringTime_SelectedIndexChanged);
            // 
            // LblFilteringTime
            // 
            this.LblFilteringTime.AutoSize = true;
            this.LblFilteringTime.BackColor = System.Drawing.Color.Transparent;
            this.LblFilteringTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFilteringTime.Location = new System.Drawing.Point(6, 40);
            this.LblFilteringTime.Name = "LblFilteringTime";
            this.LblFilteringTime.Size = new System.Drawing.Size(125, 24);
            this.LblFilteringTime.TabIndex = 187;
            this.LblFilteringTime.Text = "Filtering Time";
            // 
            // GBDigitalInputs
            // 
            this.GBDigitalInputs.BackColor = System.Drawing.Color.Transparent;
            this.GBDigitalInputs.Controls.Add(this.TBMaterialTemperatureLow);
            this.GBDigitalInputs.Controls.Add(this.TBMaterialTemperatureHigh);
            this.GBDigitalInputs.Controls.Add(this.LblTemperatureLowAlarm);
            this.GBDigitalInputs.Controls.Add(this.LblTemperatureHighAlarm);
            this.GBDigitalInputs.Controls.Add(this.CBInput2Use);
            this.GBDigitalInputs.Controls.Add(this.CBInput1Use);
            this.GBDigitalInputs.Controls.Add(this.LblInput2Use);
            this.GBDigitalInputs.Controls.Add(this.LblInput1Use);
            this.GBDigitalInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBDigitalInputs.Location = new System.Drawing.Point(409, 83);
            this.GBDigitalInputs.Name = "GBDigitalInputs";
            this.GBDigitalInputs.Size = new System.Drawing.Size(381, 277);
            this.GBDigitalInputs.TabIndex = 220;
            this.GBDigitalInputs.TabStop = false;
            this.GBDigitalInputs.Text = "Digital Input/Outputs";
            // 
            // TBMaterialTemperatureLow
            // 
            this.TBMaterialTemperatureLow.BackColor = System.Drawing.Color.White;
            this.TBMaterialTemperatureLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMaterialTemperatureLow.Location = new System.Drawing.Point(299, 174);
            this.TBMaterialTemperatureLow.Name = "TBMaterialTemperatureLow";
            this.TBMaterialTemperatureLow.ReadOnly = true;
            this.TBMaterialTemperatureLow.Size = new System.Drawing.Size(68, 29);
            this.TBMaterialTemperatureLow.TabIndex = 225;
            this.TBMaterialTemperatureLow.Click += new System.EventHandler(this.TBMaterialTemperatureLow_Click);
            // 
            // TBMaterialTemperatureHigh
            // 
            this.TBMaterialTemperatureHigh.BackColor = System.Drawing.Color.White;
            this.TBMaterialTemperatureHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMaterialTemperatureHigh.Location = new System.Drawing.Point(300, 132);
            this.TBMaterialTemperatureHigh.Name = "TBMaterialTemperatureHigh";
            this.TBMaterialTemperatureHigh.ReadOnly = true;
            this.TBMaterialTemperatureHigh.Size = new System.Drawing.Size(68, 29);
            this.TBMaterialTemperatureHigh.TabIndex = 224;
            this.TBMaterialTemperatureHigh.Click += new System.EventHandler(this.TBMaterialTemperatureHigh_Click);
            // 
            // LblTemperatureLowAlarm
            // 
            this.LblTemperatureLowAlarm.AutoSize = true;
            this.LblTemperatureLowAlarm.BackColor = System.Drawing.Color.Transparent;
            this.LblTemperatureLowAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemperatureLowAlarm.Location = new System.Drawing.Point(6, 182);
            this.LblTemperatureLowAlarm.Name = "LblTemperatureLowAlarm";
            this.LblTemperatureLowAlarm.Size = new System.Drawing.Size(218, 24);
            this.LblTemperatureLowAlarm.TabIndex = 223;
            this.LblTemperatureLowAlarm.Text = "Temperature Low Alarm:";
            // 
            // LblTemperatureHighAlarm
            // 
            this.LblTemperatureHighAlarm.AutoSize = true;
            this.LblTemperatureHighAlarm.BackColor = System.Drawing.Color.Transparent;
            this.LblTemperatureHighAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemperatureHighAlarm.Location = new System.Drawing.Point(6, 137);
            this.LblTemperatureHighAlarm.Name = "LblTemperatureHighAlarm";
            this.LblTemperatureHighAlarm.Size = new System.Drawing.Size(223, 24);
            this.LblTemperatureHighAlarm.TabIndex = 222;
            this.LblTemperatureHighAlarm.Text = "Temperature High Alarm:";
            // 
            // CBInput2Use
            // 
            this.CBInput2Use.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBInput2Use.FormattingEnabled = true;
            this.CBInput2Use.Items.AddRange(new object[] {
            "Unused",
            "Moisture/Temperature",
            "Bin Empty",
            "Data Invalid",
            "Probe OK"});
            this.CBInput2Use.Location = new System.Drawing.Point(152, 80);
            this.CBInput2Use.Name = "CBInput2Use";
            this.CBInput2Use.Size = new System.Drawing.Size(216, 32);
            this.CBInput2Use.TabIndex = 213;
            // 
            // CBInput1Use
            // 
            this.CBInput1Use.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBInput1Use.FormattingEnabled = true;
            this.CBInput1Use.Items.AddRange(new object[] {
            "Unused",
            "Average/Hold",
            "Moisture/Temperature"});
            this.CBInput1Use.Location = new System.Drawing.Point(151, 32);
            this.CBInput1Use.Name = "CBInput1Use";
            this.CBInput1Use.Size = new System.Drawing.Size(216, 32);
            this.CBInput1Use.TabIndex = 211;
            // 
            // LblInput2Use
            // 
            this.LblInput2Use.AutoSize = true;
            this.LblInput2Use.BackColor = System.Drawing.Color.Transparent;
            this.LblInput2Use.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput2Use.Location = new System.Drawing.Point(6, 88);
            this.LblInput2Use.Name = "LblInput2Use";
            this.LblInput2Use.Size = new System.Drawing.Size(97, 24);
            this.LblInput2Use.TabIndex = 210;
            this.LblInput2Use.Text = "IO/P 2 use";
            // 
            // LblInput1Use
            // 
            this.LblInput1Use.AutoSize = true;
            this.LblInput1Use.BackColor = System.Drawing.Color.Transparent;
            this.LblInput1Use.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput1Use.Location = new System.Drawing.Point(6, 40);
            this.LblInput1Use.Name = "LblInput1Use";
            this.LblInput1Use.Size = new System.Drawing.Size(82, 24);
            this.LblInput1Use.TabIndex = 187;
            this.LblInput1Use.Text = "I/P 1 use";
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // FrmSensorConfig2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.GBDigitalInputs);
            this.Controls.Add(this.GBSignalProcessing);
            this.Controls.Add(this.GBSensorConfigTitle);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnSaveSensorSettings);
            this.Controls.Add(this.BtnMenu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSensorConfig2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSensorConfig2";
            this.Load += new System.EventHandler(this.FrmSensorConfig2_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSensorConfig2_Paint);
            this.GBSensorConfigTitle.ResumeLayout(false);
            this.GBSensorConfigTitle.PerformLayout();
            this.GBSignalProcessing.ResumeLayout(false);
            this.GBSignalProcessing.PerformLayout();
            this.GBDigitalInputs.ResumeLayout(false);
            this.GBDigitalInputs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GBSensorConfigTitle;
        private System.Windows.Forms.Label LblSensorConfigTitle;
        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnSaveSensorSettings;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.GroupBox GBSignalProcessing;

        #region Changable Colors

        private System.Drawing.Color firstshade;
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public System.Drawing.Color FirstShade
        {
            get
            {
                return firstshade;
            }
            set
            {
                firstshade = value;
                Refresh();
            }
        }

        private System.Drawing.Color secondshade;
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public System.Drawing.Color SecondShade
        {
            get
            {
                return secondshade;
            }
            set
            {
                secondshade = value;
                Refresh();
            }
        }

        #endregion

        private System.Windows.Forms.ComboBox CBSlewPlus;
        private System.Windows.Forms.Label LblSlewPlus;
        private System.Windows.Forms.ComboBox CBDSPFilter;
        private System.Windows.Forms.Label LblDSPFilter;
        private System.Windows.Forms.ComboBox CBFiltieringTime;
        private System.Windows.Forms.Label LblFilteringTime;
        private System.Windows.Forms.TextBox TBFilteringTime;
        private System.Windows.Forms.ComboBox CBSlewMinus;
        private System.Windows.Forms.Label LblSlewMinus;
        private System.Windows.Forms.GroupBox GBDigitalInputs;
        private System.Windows.Forms.ComboBox CBInput2Use;
        private System.Windows.Forms.ComboBox CBInput1Use;
        private System.Windows.Forms.Label LblInput2Use;
        private System.Windows.Forms.Label LblInput1Use;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Label LblFilteringTimeUnit;
        private System.Windows.Forms.TextBox TBFilterInclude;
        private System.Windows.Forms.Label LblFilterInclude;
        private System.Windows.Forms.TextBox TBMaterialTemperatureLow;
        private System.Windows.Forms.TextBox TBMaterialTemperatureHigh;
        private System.Windows.Forms.Label LblTemperatureLowAlarm;
        private System.Windows.Forms.Label LblTemperatureHighAlarm;
    }
}
