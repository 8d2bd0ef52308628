namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    partial class FrmSensorConfig5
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
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.GBSensorConfigTitle = new System.Windows.Forms.GroupBox();
            this.LblSensorConfigTitle = new System.Windows.Forms.Label();
            this.ResonatorGraph = new GraphControl.Graph();
            this.GBResParams = new System.Windows.Forms.GroupBox();
            this.LblRuntimeDAT = new System.Windows.Forms.Label();
            this.LblMin = new System.Windows.Forms.Label();
            this.LblRunTimeDESC = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LblFreqUnit4 = new System.Windows.Forms.Label();
            this.LblTemp2 = new System.Windows.Forms.Label();
            this.LblTemp1 = new System.Windows.Forms.Label();
            this.LblResonatorDAT = new System.Windows.Forms.Label();
            this.LblElectroincsDAT = new System.Windows.Forms.Label();
            this.LblResonator = new System.Windows.Forms.Label();
            this.LblElectronics = new System.Windows.Forms.Label();
            this.LblTemp = new System.Windows.Forms.Label();
            this.LblUncompRefDAT = new System.Windows.Forms.Label();
            this.LblUncompRef = new System.Windows.Forms.Label();
            this.LblUncompAmp = new System.Windows.Forms.Label();
            this.LblUncompAmpDAT = new System.Windows.Forms.Label();
            this.LblUncompBandwidthDAT = new System.Windows.Forms.Label();
            this.LblUncompFreqDAT = new System.Windows.Forms.Label();
            this.LblUncompBandwidth = new System.Windows.Forms.Label();
            this.LblUncompFreq = new System.Windows.Forms.Label();
            this.LblUncompensated = new System.Windows.Forms.Label();
            this.LblCompAmp = new System.Windows.Forms.Label();
            this.LblCompAmpDAT = new System.Windows.Forms.Label();
            this.LblCompFreqDAT = new System.Windows.Forms.Label();
            this.LblCompFreq = new System.Windows.Forms.Label();
            this.LblCompensated = new System.Windows.Forms.Label();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.BtnEnableRefLine = new CustomControls.DalvevioButton();
            this.GBSensorConfigTitle.SuspendLayout();
            this.GBResParams.SuspendLayout();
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
            this.BtnNext.TabIndex = 230;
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
            this.BtnMenu.Location = new System.Drawing.Point(653, 512);
            this.BtnMenu.Name = "BtnMenu";
            this.BtnMenu.RepeatActionSpeed = 0;
            this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMenu.Size = new System.Drawing.Size(137, 83);
            this.BtnMenu.TabIndex = 229;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // GBSensorConfigTitle
            // 
            this.GBSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBSensorConfigTitle.Controls.Add(this.LblSensorConfigTitle);
            this.GBSensorConfigTitle.Location = new System.Drawing.Point(10, 2);
            this.GBSensorConfigTitle.Name = "GBSensorConfigTitle";
            this.GBSensorConfigTitle.Size = new System.Drawing.Size(778, 65);
            this.GBSensorConfigTitle.TabIndex = 231;
            this.GBSensorConfigTitle.TabStop = false;
            // 
            // LblSensorConfigTitle
            // 
            this.LblSensorConfigTitle.AutoSize = true;
            this.LblSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblSensorConfigTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSensorConfigTitle.Location = new System.Drawing.Point(128, 16);
            this.LblSensorConfigTitle.Name = "LblSensorConfigTitle";
            this.LblSensorConfigTitle.Size = new System.Drawing.Size(511, 37);
            this.LblSensorConfigTitle.TabIndex = 0;
            this.LblSensorConfigTitle.Text = "Sensor Configuration - Page 5 of 5";
            // 
            // ResonatorGraph
            // 
            this.ResonatorGraph.BackColor = System.Drawing.Color.Transparent;
            this.ResonatorGraph.Location = new System.Drawing.Point(10, 73);
            this.ResonatorGraph.Name = "ResonatorGraph";
            this.ResonatorGraph.Size = new System.Drawing.Size(567, 433);
            this.ResonatorGraph.TabIndex = 232;
            this.ResonatorGraph.XGridLineDivider = 0;
            this.ResonatorGraph.YAxisRight = false;
            this.ResonatorGraph.YGridLineDivider = 0;
            // 
            // GBResParams
            // 
            this.GBResParams.BackColor = System.Drawing.Color.Transparent;
            this.GBResParams.Controls.Add(this.LblRuntimeDAT);
            this.GBResParams.Controls.Add(this.LblMin);
            this.GBResParams.Controls.Add(this.LblRunTimeDESC);
            this.GBResParams.Controls.Add(this.label1);
            this.GBResParams.Controls.Add(this.LblFreqUnit4);
            this.GBResParams.Controls.Add(this.LblTemp2);
            this.GBResParams.Controls.Add(this.LblTemp1);
            this.GBResParams.Controls.Add(this.LblResonatorDAT);
            this.GBResParams.Controls.Add(this.LblElectroincsDAT);
            this.GBResParams.Controls.Add(this.LblResonator);
            this.GBResParams.Controls.Add(this.LblElectronics);
            this.GBResParams.Controls.Add(this.LblTemp);
            this.GBResParams.Controls.Add(this.LblUncompRefDAT);
            this.GBResParams.Controls.Add(this.LblUncompRef);
            this.GBResParams.Controls.Add(this.LblUncompAmp);
            this.GBResParams.Controls.Add(this.LblUncompAmpDAT);
            this.GBResParams.Controls.Add(this.LblUncompBandwidthDAT);
            this.GBResParams.Controls.Add(this.LblUncompFreqDAT);
            this.GBResParams.Controls.Add(this.LblUncompBandwidth);
            this.GBResParams.Controls.Add(this.LblUncompFreq);
            this.GBResParams.Controls.Add(this.LblUncompensated);
            this.GBResParams.Controls.Add(this.LblCompAmp);
            this.GBResParams.Controls.Add(this.LblCompAmpDAT);
            this.GBResParams.Controls.Add(this.LblCompFreqDAT);
            this.GBResParams.Controls.Add(this.LblCompFreq);
            this.GBResParams.Controls.Add(this.LblCompensated);
            this.GBResParams.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBResParams.Location = new System.Drawing.Point(518, 73);
            this.GBResParams.Name = "GBResParams";
            this.GBResParams.Size = new System.Drawing.Size(270, 433);
            this.GBResParams.TabIndex = 233;
            this.GBResParams.TabStop = false;
            this.GBResParams.Text = "Resonator Parameters";
            // 
            // LblRuntimeDAT
            // 
            this.LblRuntimeDAT.AutoSize = true;
            this.LblRuntimeDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblRuntimeDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRuntimeDAT.Location = new System.Drawing.Point(165, 398);
            this.LblRuntimeDAT.Name = "LblRuntimeDAT";
            this.LblRuntimeDAT.Size = new System.Drawing.Size(20, 24);
            this.LblRuntimeDAT.TabIndex = 242;
            this.LblRuntimeDAT.Text = "0";
            // 
            // LblMin
            // 
            this.LblMin.AutoSize = true;
            this.LblMin.BackColor = System.Drawing.Color.Transparent;
            this.LblMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMin.Location = new System.Drawing.Point(226, 398);
            this.LblMin.Name = "LblMin";
            this.LblMin.Size = new System.Drawing.Size(41, 24);
            this.LblMin.TabIndex = 241;
            this.LblMin.Text = "min";
            // 
            // LblRunTimeDESC
            // 
            this.LblRunTimeDESC.AutoSize = true;
            this.LblRunTimeDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblRunTimeDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRunTimeDESC.Location = new System.Drawing.Point(8, 398);
            this.LblRunTimeDESC.Name = "LblRunTimeDESC";
            this.LblRunTimeDESC.Size = new System.Drawing.Size(93, 24);
            this.LblRunTimeDESC.TabIndex = 240;
            this.LblRunTimeDESC.Text = "Run Time";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(217, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 24);
            this.label1.TabIndex = 239;
            this.label1.Text = "MHz";
            // 
            // LblFreqUnit4
            // 
            this.LblFreqUnit4.AutoSize = true;
            this.LblFreqUnit4.BackColor = System.Drawing.Color.Transparent;
            this.LblFreqUnit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFreqUnit4.Location = new System.Drawing.Point(215, 58);
            this.LblFreqUnit4.Name = "LblFreqUnit4";
            this.LblFreqUnit4.Size = new System.Drawing.Size(49, 24);
            this.LblFreqUnit4.TabIndex = 238;
            this.LblFreqUnit4.Text = "MHz";
            // 
            // LblTemp2
            // 
            this.LblTemp2.AutoSize = true;
            this.LblTemp2.BackColor = System.Drawing.Color.Transparent;
            this.LblTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemp2.Location = new System.Drawing.Point(226, 342);
            this.LblTemp2.Name = "LblTemp2";
            this.LblTemp2.Size = new System.Drawing.Size(29, 24);
            this.LblTemp2.TabIndex = 234;
            this.LblTemp2.Text = "°C";
            // 
            // LblTemp1
            // 
            this.LblTemp1.AutoSize = true;
            this.LblTemp1.BackColor = System.Drawing.Color.Transparent;
            this.LblTemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemp1.Location = new System.Drawing.Point(226, 318);
            this.LblTemp1.Name = "LblTemp1";
            this.LblTemp1.Size = new System.Drawing.Size(29, 24);
            this.LblTemp1.TabIndex = 233;
            this.LblTemp1.Text = "°C";
            // 
            // LblResonatorDAT
            // 
            this.LblResonatorDAT.AutoSize = true;
            this.LblResonatorDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblResonatorDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblResonatorDAT.Location = new System.Drawing.Point(165, 342);
            this.LblResonatorDAT.Name = "LblResonatorDAT";
            this.LblResonatorDAT.Size = new System.Drawing.Size(20, 24);
            this.LblResonatorDAT.TabIndex = 232;
            this.LblResonatorDAT.Text = "0";
            // 
            // LblElectroincsDAT
            // 
            this.LblElectroincsDAT.AutoSize = true;
            this.LblElectroincsDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblElectroincsDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblElectroincsDAT.Location = new System.Drawing.Point(165, 318);
            this.LblElectroincsDAT.Name = "LblElectroincsDAT";
            this.LblElectroincsDAT.Size = new System.Drawing.Size(20, 24);
            this.LblElectroincsDAT.TabIndex = 231;
            this.LblElectroincsDAT.Text = "0";
            // 
            // LblResonator
            // 
            this.LblResonator.AutoSize = true;
            this.LblResonator.BackColor = System.Drawing.Color.Transparent;
            this.LblResonator.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblResonator.Location = new System.Drawing.Point(6, 342);
            this.LblResonator.Name = "LblResonator";
            this.LblResonator.Size = new System.Drawing.Size(96, 24);
            this.LblResonator.TabIndex = 230;
            this.LblResonator.Text = "Resonator";
            // 
            // LblElectronics
            // 
            this.LblElectronics.AutoSize = true;
            this.LblElectronics.BackColor = System.Drawing.Color.Transparent;
            this.LblElectronics.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblElectronics.Location = new System.Drawing.Point(6, 318);
            this.LblElectronics.Name = "LblElectronics";
            this.LblElectronics.Size = new System.Drawing.Size(103, 24);
            this.LblElectronics.TabIndex = 229;
            this.LblElectronics.Text = "Electronics";
            // 
            // LblTemp
            // 
            this.LblTemp.AutoSize = true;
            this.LblTemp.BackColor = System.Drawing.Color.Transparent;
            this.LblTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTemp.Location = new System.Drawing.Point(6, 285);
            this.LblTemp.Name = "LblTemp";
            this.LblTemp.Size = new System.Drawing.Size(119, 24);
            this.LblTemp.TabIndex = 228;
            this.LblTemp.Text = "Temperature";
            // 
            // LblUncompRefDAT
            // 
            this.LblUncompRefDAT.AutoSize = true;
            this.LblUncompRefDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblUncompRefDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUncompRefDAT.Location = new System.Drawing.Point(167, 229);
            this.LblUncompRefDAT.Name = "LblUncompRefDAT";
            this.LblUncompRefDAT.Size = new System.Drawing.Size(20, 24);
            this.LblUncompRefDAT.TabIndex = 227;
            this.LblUncompRefDAT.Text = "0";
            // 
            // LblUncompRef
            // 
            this.LblUncompRef.AutoSize = true;
            this.LblUncompRef.BackColor = System.Drawing.Color.Transparent;
            this.LblUncompRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUncompRef.Location = new System.Drawing.Point(8, 229);
            this.LblUncompRef.Name = "LblUncompRef";
            this.LblUncompRef.Size = new System.Drawing.Size(98, 24);
            this.LblUncompRef.TabIndex = 226;
            this.LblUncompRef.Text = "Reference";
            // 
            // LblUncompAmp
            // 
            this.LblUncompAmp.AutoSize = true;
            this.LblUncompAmp.BackColor = System.Drawing.Color.Transparent;
            this.LblUncompAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUncompAmp.Location = new System.Drawing.Point(8, 205);
            this.LblUncompAmp.Name = "LblUncompAmp";
            this.LblUncompAmp.Size = new System.Drawing.Size(95, 24);
            this.LblUncompAmp.TabIndex = 225;
            this.LblUncompAmp.Text = "Amplitude";
            // 
            // LblUncompAmpDAT
            // 
            this.LblUncompAmpDAT.AutoSize = true;
            this.LblUncompAmpDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblUncompAmpDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUncompAmpDAT.Location = new System.Drawing.Point(167, 205);
            this.LblUncompAmpDAT.Name = "LblUncompAmpDAT";
            this.LblUncompAmpDAT.Size = new System.Drawing.Size(20, 24);
            this.LblUncompAmpDAT.TabIndex = 224;
            this.LblUncompAmpDAT.Text = "0";
            // 
            // LblUncompBandwidthDAT
            // 
            this.LblUncompBandwidthDAT.AutoSize = true;
            this.LblUncompBandwidthDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblUncompBandwidthDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUncompBandwidthDAT.Location = new System.Drawing.Point(167, 181);
            this.LblUncompBandwidthDAT.Name = "LblUncompBandwidthDAT";
            this.LblUncompBandwidthDAT.Size = new System.Drawing.Size(20, 24);
            this.LblUncompBandwidthDAT.TabIndex = 223;
            this.LblUncompBandwidthDAT.Text = "0";
            // 
            // LblUncompFreqDAT
            // 
            this.LblUncompFreqDAT.AutoSize = true;
            this.LblUncompFreqDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblUncompFreqDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUncompFreqDAT.Location = new System.Drawing.Point(167, 157);
            this.LblUncompFreqDAT.Name = "LblUncompFreqDAT";
            this.LblUncompFreqDAT.Size = new System.Drawing.Size(20, 24);
            this.LblUncompFreqDAT.TabIndex = 222;
            this.LblUncompFreqDAT.Text = "0";
            // 
            // LblUncompBandwidth
            // 
            this.LblUncompBandwidth.AutoSize = true;
            this.LblUncompBandwidth.BackColor = System.Drawing.Color.Transparent;
            this.LblUncompBandwidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUncompBandwidth.Location = new System.Drawing.Point(8, 181);
            this.LblUncompBandwidth.Name = "LblUncompBandwidth";
            this.LblUncompBandwidth.Size = new System.Drawing.Size(98, 24);
            this.LblUncompBandwidth.TabIndex = 221;
            this.LblUncompBandwidth.Text = "Bandwidth";
            // 
            // LblUncompFreq
            // 
            this.LblUncompFreq.AutoSize = true;
            this.LblUncompFreq.BackColor = System.Drawing.Color.Transparent;
            this.LblUncompFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUncompFreq.Location = new System.Drawing.Point(8, 157);
            this.LblUncompFreq.Name = "LblUncompFreq";
            this.LblUncompFreq.Size = new System.Drawing.Size(102, 24);
            this.LblUncompFreq.TabIndex = 220;
            this.LblUncompFreq.Text = "Frequency";
            // 
            // LblUncompensated
            // 
            this.LblUncompensated.AutoSize = true;
            this.LblUncompensated.BackColor = System.Drawing.Color.Transparent;
            this.LblUncompensated.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUncompensated.Location = new System.Drawing.Point(8, 124);
            this.LblUncompensated.Name = "LblUncompensated";
            this.LblUncompensated.Size = new System.Drawing.Size(149, 24);
            this.LblUncompensated.TabIndex = 219;
            this.LblUncompensated.Text = "Uncompensated";
            // 
            // LblCompAmp
            // 
            this.LblCompAmp.AutoSize = true;
            this.LblCompAmp.BackColor = System.Drawing.Color.Transparent;
            this.LblCompAmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCompAmp.Location = new System.Drawing.Point(6, 82);
            this.LblCompAmp.Name = "LblCompAmp";
            this.LblCompAmp.Size = new System.Drawing.Size(95, 24);
            this.LblCompAmp.TabIndex = 216;
            this.LblCompAmp.Text = "Amplitude";
            // 
            // LblCompAmpDAT
            // 
            this.LblCompAmpDAT.AutoSize = true;
            this.LblCompAmpDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblCompAmpDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCompAmpDAT.Location = new System.Drawing.Point(165, 82);
            this.LblCompAmpDAT.Name = "LblCompAmpDAT";
            this.LblCompAmpDAT.Size = new System.Drawing.Size(20, 24);
            this.LblCompAmpDAT.TabIndex = 215;
            this.LblCompAmpDAT.Text = "0";
            // 
            // LblCompFreqDAT
            // 
            this.LblCompFreqDAT.AutoSize = true;
            this.LblCompFreqDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblCompFreqDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCompFreqDAT.Location = new System.Drawing.Point(165, 58);
            this.LblCompFreqDAT.Name = "LblCompFreqDAT";
            this.LblCompFreqDAT.Size = new System.Drawing.Size(20, 24);
            this.LblCompFreqDAT.TabIndex = 213;
            this.LblCompFreqDAT.Text = "0";
            // 
            // LblCompFreq
            // 
            this.LblCompFreq.AutoSize = true;
            this.LblCompFreq.BackColor = System.Drawing.Color.Transparent;
            this.LblCompFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCompFreq.Location = new System.Drawing.Point(6, 58);
            this.LblCompFreq.Name = "LblCompFreq";
            this.LblCompFreq.Size = new System.Drawing.Size(102, 24);
            this.LblCompFreq.TabIndex = 210;
            this.LblCompFreq.Text = "Frequency";
            // 
            // LblCompensated
            // 
            this.LblCompensated.AutoSize = true;
            this.LblCompensated.BackColor = System.Drawing.Color.Transparent;
            this.LblCompensated.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCompensated.Location = new System.Drawing.Point(6, 25);
            this.LblCompensated.Name = "LblCompensated";
            this.LblCompensated.Size = new System.Drawing.Size(128, 24);
            this.LblCompensated.TabIndex = 187;
            this.LblCompensated.Text = "Compensated";
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Interval = 500;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // BtnEnableRefLine
            // 
            this.BtnEnableRefLine.BackColor = System.Drawing.Color.Transparent;
            this.BtnEnableRefLine.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnEnableRefLine.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnEnableRefLine.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnEnableRefLine.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnEnableRefLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnEnableRefLine.HoldDownRepeatAction = false;
            this.BtnEnableRefLine.Location = new System.Drawing.Point(12, 512);
            this.BtnEnableRefLine.Name = "BtnEnableRefLine";
            this.BtnEnableRefLine.RepeatActionSpeed = 0;
            this.BtnEnableRefLine.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnEnableRefLine.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnEnableRefLine.Size = new System.Drawing.Size(137, 83);
            this.BtnEnableRefLine.TabIndex = 233;
            this.BtnEnableRefLine.Visible = false;
            this.BtnEnableRefLine.Click += new System.EventHandler(this.BtnEnableRefLine_Click);
            // 
            // FrmSensorConfig5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnEnableRefLine);
            this.Controls.Add(this.GBResParams);
            this.Controls.Add(this.ResonatorGraph);
            this.Controls.Add(this.GBSensorConfigTitle);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSensorConfig5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSensorConfig5";
            this.Load += new System.EventHandler(this.FrmSensorConfig5_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSensorConfig5_Paint);
            this.GBSensorConfigTitle.ResumeLayout(false);
            this.GBSensorConfigTitle.PerformLayout();
            this.GBResParams.ResumeLayout(false);
            this.GBResParams.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.GroupBox GBSensorConfigTitle;
        private System.Windows.Forms.Label LblSensorConfigTitle;
        private GraphControl.Graph ResonatorGraph;
        private System.Windows.Forms.GroupBox GBResParams;
        private System.Windows.Forms.Label LblCompAmpDAT;
        private System.Windows.Forms.Label LblCompFreqDAT;
        private System.Windows.Forms.Label LblCompFreq;
        private System.Windows.Forms.Label LblCompensated;
        private System.Windows.Forms.Label LblResonatorDAT;
        private System.Windows.Forms.Label LblElectroincsDAT;
        private System.Windows.Forms.Label LblResonator;
        private System.Windows.Forms.Label LblElectronics;
        private System.Windows.Forms.Label LblTemp;
        private System.Windows.Forms.Label LblUncompRefDAT;
        private System.Windows.Forms.Label LblUncompRef;
        private System.Windows.Forms.Label LblUncompAmp;
        private System.Windows.Forms.Label LblUncompAmpDAT;
        private System.Windows.Forms.Label LblUncompBandwidthDAT;
        private System.Windows.Forms.Label LblUncompFreqDAT;
        private System.Windows.Forms.Label LblUncompBandwidth;
        private System.Windows.Forms.Label LblUncompFreq;
        private System.Windows.Forms.Label LblUncompensated;
        private System.Windows.Forms.Label LblCompAmp;
        private System.Windows.Forms.Timer UpdateTimer;
        private CustomControls.DalvevioButton BtnEnableRefLine;
        private System.Windows.Forms.Label LblTemp2;
        private System.Windows.Forms.Label LblTemp1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LblFreqUnit4;
        private System.Windows.Forms.Label LblRuntimeDAT;
        private System.Windows.Forms.Label LblMin;
        private System.Windows.Forms.Label LblRunTimeDESC;
    }
}
