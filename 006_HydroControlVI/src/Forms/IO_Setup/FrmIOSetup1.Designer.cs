namespace Hydro_Control_VI.Forms.IO_Setup
{
    partial class FrmIOSetup1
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
            this.LblIOSetupTitle = new System.Windows.Forms.Label();
            this.GBIOSetuoTitle = new System.Windows.Forms.GroupBox();
            this.GBMainInputs = new System.Windows.Forms.GroupBox();
            this.CBWaterTankFull = new System.Windows.Forms.ComboBox();
            this.LblWaterMeterPulseCount = new System.Windows.Forms.Label();
            this.IOWaterTankFull = new CustomControls.IOLight();
            this.IOPauseReset = new CustomControls.IOLight();
            this.IOStartResume = new CustomControls.IOLight();
            this.IOCementIn = new CustomControls.IOLight();
            this.LblWaterMeter = new System.Windows.Forms.Label();
            this.LblPauseReset = new System.Windows.Forms.Label();
            this.LblCementIn = new System.Windows.Forms.Label();
            this.LblStartResume = new System.Windows.Forms.Label();
            this.GBMainOutputs = new System.Windows.Forms.GroupBox();
            this.CBAdmixSignal = new System.Windows.Forms.ComboBox();
            this.IOWaterTankFill = new CustomControls.IOLight();
            this.IORequestAdmix = new CustomControls.IOLight();
            this.LblAdmixSignal = new System.Windows.Forms.Label();
            this.LblWaterTankFill = new System.Windows.Forms.Label();
            this.LblRequestAdmix = new System.Windows.Forms.Label();
            this.IOALarm = new CustomControls.IOLight();
            this.IOMixComplete = new CustomControls.IOLight();
            this.IOPrewetDone = new CustomControls.IOLight();
            this.IOFineValve = new CustomControls.IOLight();
            this.IOCoarseValve = new CustomControls.IOLight();
            this.LblAlarm = new System.Windows.Forms.Label();
            this.LblMixComplete = new System.Windows.Forms.Label();
            this.LblPrewetDone = new System.Windows.Forms.Label();
            this.LblCoarseValve = new System.Windows.Forms.Label();
            this.LblFineValve = new System.Windows.Forms.Label();
            this.GBDaughterBoardInputs = new System.Windows.Forms.GroupBox();
            this.CBInputMethod = new System.Windows.Forms.ComboBox();
            this.IODaughter8 = new CustomControls.IOLight();
            this.LblInput8 = new System.Windows.Forms.Label();
            this.LblInputMethod = new System.Windows.Forms.Label();
            this.LblRecipeNumberDAT = new System.Windows.Forms.Label();
            this.LblRecipeNumberDESC = new System.Windows.Forms.Label();
            this.IODaughter7 = new CustomControls.IOLight();
            this.LblInput7 = new System.Windows.Forms.Label();
            this.IODaughter6 = new CustomControls.IOLight();
            this.LblInput6 = new System.Windows.Forms.Label();
            this.IODaughter5 = new CustomControls.IOLight();
            this.IODaughter4 = new CustomControls.IOLight();
            this.IODaughter3 = new CustomControls.IOLight();
            this.IODaughter2 = new CustomControls.IOLight();
            this.IODaughter1 = new CustomControls.IOLight();
            this.LblInput5 = new System.Windows.Forms.Label();
            this.LblInput4 = new System.Windows.Forms.Label();
            this.LblInput3 = new System.Windows.Forms.Label();
            this.LblInput1 = new System.Windows.Forms.Label();
            this.LblInput2 = new System.Windows.Forms.Label();
            this.IOTimer = new System.Windows.Forms.Timer(this.components);
            this.BtnDisableInputs = new CustomControls.DalvevioButton();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.BtnSaveSystemParams = new CustomControls.DalvevioButton();
            this.GBIOSetuoTitle.SuspendLayout();
            this.GBMainInputs.SuspendLayout();
            this.GBMainOutputs.SuspendLayout();
            this.GBDaughterBoardInputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblIOSetupTitle
            // 
            this.LblIOSetupTitle.AutoSize = true;
            this.LblIOSetupTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblIOSetupTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIOSetupTitle.Location = new System.Drawing.Point(132, 16);
            this.LblIOSetupTitle.Name = "LblIOSetupTitle";
            this.LblIOSetupTitle.Size = new System.Drawing.Size(499, 37);
            this.LblIOSetupTitle.TabIndex = 0;
            this.LblIOSetupTitle.Text = "I/O Setup And Status- Page 1 of 2";
            // 
            // GBIOSetuoTitle
            // 
            this.GBIOSetuoTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBIOSetuoTitle.Controls.Add(this.LblIOSetupTitle);
            this.GBIOSetuoTitle.Location = new System.Drawing.Point(14, 3);
            this.GBIOSetuoTitle.Name = "GBIOSetuoTitle";
            this.GBIOSetuoTitle.Size = new System.Drawing.Size(776, 65);
            this.GBIOSetuoTitle.TabIndex = 190;
            this.GBIOSetuoTitle.TabStop = false;
            // 
            // GBMainInputs
            // 
            this.GBMainInputs.BackColor = System.Drawing.Color.Transparent;
            this.GBMainInputs.Controls.Add(this.CBWaterTankFull);
            this.GBMainInputs.Controls.Add(this.LblWaterMeterPulseCount);
            this.GBMainInputs.Controls.Add(this.IOWaterTankFull);
            this.GBMainInputs.Controls.Add(this.IOPauseReset);
            this.GBMainInputs.Controls.Add(this.IOStartResume);
            this.GBMainInputs.Controls.Add(this.IOCementIn);
            this.GBMainInputs.Controls.Add(this.LblWaterMeter);
            this.GBMainInputs.Controls.Add(this.LblPauseReset);
            this.GBMainInputs.Controls.Add(this.LblCementIn);
            this.GBMainInputs.Controls.Add(this.LblStartResume);
            this.GBMainInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBMainInputs.Location = new System.Drawing.Point(14, 74);
            this.GBMainInputs.Name = "GBMainInputs";
            this.GBMainInputs.Size = new System.Drawing.Size(440, 185);
            this.GBMainInputs.TabIndex = 195;
            this.GBMainInputs.TabStop = false;
            this.GBMainInputs.Text = "Main Board Inputs";
            // 
            // CBWaterTankFull
            // 
            this.CBWaterTankFull.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBWaterTankFull.FormattingEnabled = true;
            this.CBWaterTankFull.Items.AddRange(new object[] {
            "Water Tank Full",
            "Shutdown"});
            this.CBWaterTankFull.Location = new System.Drawing.Point(236, 69);
            this.CBWaterTankFull.Name = "CBWaterTankFull";
            this.CBWaterTankFull.Size = new System.Drawing.Size(155, 32);
            this.CBWaterTankFull.TabIndex = 226;
            this.CBWaterTankFull.SelectedIndexChanged += new System.EventHandler(this.CBWaterTankFull_SelectedIndexChanged);
            // 
            // LblWaterMeterPulseCount
            // 
            this.LblWaterMeterPulseCount.AutoSize = true;
            this.LblWaterMeterPulseCount.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterMeterPulseCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterMeterPulseCount.Location = new System.Drawing.Point(397, 35);
            this.LblWaterMeterPulseCount.Name = "LblWaterMeterPulseCount";
            this.LblWaterMeterPulseCount.Size = new System.Drawing.Size(20, 24);
            this.LblWaterMeterPulseCount.TabIndex = 205;
            this.LblWaterMeterPulseCount.Text = "0";
            // 
            // IOWaterTankFull
            // 
            this.IOWaterTankFull.Location = new System.Drawing.Point(401, 71);
            this.IOWaterTankFull.Margin = new System.Windows.Forms.Padding(11);
            this.IOWaterTankFull.Name = "IOWaterTankFull";
            this.IOWaterTankFull.OffShade1 = System.Drawing.Color.DimGray;
            this.IOWaterTankFull.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOWaterTankFull.OnOff = false;
            this.IOWaterTankFull.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOWaterTankFull.OnShade2 = System.Drawing.Color.Red;
            this.IOWaterTankFull.Size = new System.Drawing.Size(30, 30);
            this.IOWaterTankFull.TabIndex = 204;
            // 
            // IOPauseReset
            // 
            this.IOPauseReset.Location = new System.Drawing.Point(175, 113);
            this.IOPauseReset.Margin = new System.Windows.Forms.Padding(11);
            this.IOPauseReset.Name = "IOPauseReset";
            this.IOPauseReset.OffShade1 = System.Drawing.Color.DimGray;
            this.IOPauseReset.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOPauseReset.OnOff = false;
            this.IOPauseReset.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOPauseReset.OnShade2 = System.Drawing.Color.Red;
            this.IOPauseReset.Size = new System.Drawing.Size(30, 30);
            this.IOPauseReset.TabIndex = 202;
            // 
            // IOStartResume
            // 
            this.IOStartResume.Location = new System.Drawing.Point(175, 71);
            this.IOStartResume.Margin = new System.Windows.Forms.Padding(11);
            this.IOStartResume.Name = "IOStartResume";
            this.IOStartResume.OffShade1 = System.Drawing.Color.DimGray;
            this.IOStartResume.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOStartResume.OnOff = false;
            this.IOStartResume.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOStartResume.OnShade2 = System.Drawing.Color.Red;
            this.IOStartResume.Size = new System.Drawing.Size(30, 30);
            this.IOStartResume.TabIndex = 201;
            // 
            // IOCementIn
            // 
            this.IOCementIn.Location = new System.Drawing.Point(175, 29);
            this.IOCementIn.Margin = new System.Windows.Forms.Padding(6);
            this.IOCementIn.Name = "IOCementIn";
            this.IOCementIn.OffShade1 = System.Drawing.Color.DimGray;
            this.IOCementIn.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOCementIn.OnOff = false;
            this.IOCementIn.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOCementIn.OnShade2 = System.Drawing.Color.Red;
            this.IOCementIn.Size = new System.Drawing.Size(30, 30);
            this.IOCementIn.TabIndex = 200;
            // 
            // LblWaterMeter
            // 
            this.LblWaterMeter.AutoSize = true;
            this.LblWaterMeter.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterMeter.Location = new System.Drawing.Point(232, 35);
            this.LblWaterMeter.Name = "LblWaterMeter";
            this.LblWaterMeter.Size = new System.Drawing.Size(117, 24);
            this.LblWaterMeter.TabIndex = 196;
            this.LblWaterMeter.Text = "Water Meter:";
            // 
            // LblPauseReset
            // 
            this.LblPauseReset.AutoSize = true;
            this.LblPauseReset.BackColor = System.Drawing.Color.Transparent;
            this.LblPauseReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPauseReset.Location = new System.Drawing.Point(6, 119);
            this.LblPauseReset.Name = "LblPauseReset";
            this.LblPauseReset.Size = new System.Drawing.Size(121, 24);
            this.LblPauseReset.TabIndex = 193;
            this.LblPauseReset.Text = "Pause/Reset:";
            // 
            // LblCementIn
            // 
            this.LblCementIn.AutoSize = true;
            this.LblCementIn.BackColor = System.Drawing.Color.Transparent;
            this.LblCementIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCementIn.Location = new System.Drawing.Point(6, 35);
            this.LblCementIn.Name = "LblCementIn";
            this.LblCementIn.Size = new System.Drawing.Size(101, 24);
            this.LblCementIn.TabIndex = 187;
            this.LblCementIn.Text = "Cement In:";
            // 
            // LblStartResume
            // 
            this.LblStartResume.AutoSize = true;
            this.LblStartResume.BackColor = System.Drawing.Color.Transparent;
            this.LblStartResume.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblStartResume.Location = new System.Drawing.Point(6, 77);
            this.LblStartResume.Name = "LblStartResume";
            this.LblStartResume.Size = new System.Drawing.Size(127, 24);
            this.LblStartResume.TabIndex = 189;
            this.LblStartResume.Text = "Start/Resume:";
            // 
            // GBMainOutputs
            // 
            this.GBMainOutputs.BackColor = System.Drawing.Color.Transparent;
            this.GBMainOutputs.Controls.Add(this.CBAdmixSignal);
            this.GBMainOutputs.Controls.Add(this.IOWaterTankFill);
            this.GBMainOutputs.Controls.Add(this.IORequestAdmix);
            this.GBMainOutputs.Controls.Add(this.LblAdmixSignal);
            this.GBMainOutputs.Controls.Add(this.LblWaterTankFill);
            this.GBMainOutputs.Controls.Add(this.LblRequestAdmix);
            this.GBMainOutputs.Controls.Add(this.IOALarm);
            this.GBMainOutputs.Controls.Add(this.IOMixComplete);
            this.GBMainOutputs.Controls.Add(this.IOPrewetDone);
            this.GBMainOutputs.Controls.Add(this.IOFineValve);
            this.GBMainOutputs.Controls.Add(this.IOCoarseValve);
            this.GBMainOutputs.Controls.Add(this.LblAlarm);
            this.GBMainOutputs.Controls.Add(this.LblMixComplete);
            this.GBMainOutputs.Controls.Add(this.LblPrewetDone);
            this.GBMainOutputs.Controls.Add(this.LblCoarseValve);
            this.GBMainOutputs.Controls.Add(this.LblFineValve);
            this.GBMainOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBMainOutputs.Location = new System.Drawing.Point(14, 286);
            this.GBMainOutputs.Name = "GBMainOutputs";
            this.GBMainOutputs.Size = new System.Drawing.Size(440, 220);
            this.GBMainOutputs.TabIndex = 205;
            this.GBMainOutputs.TabStop = false;
            this.GBMainOutputs.Text = "Main Board Outputs";
            // 
            // CBAdmixSignal
            // 
            this.CBAdmixSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAdmixSignal.FormattingEnabled = true;
            this.CBAdmixSignal.Items.AddRange(new object[] {
            "Water",
            "HC05 Admix",
            "All",
            "Admix Enable %"});
            this.CBAdmixSignal.Location = new System.Drawing.Point(236, 142);
            this.CBAdmixSignal.Name = "CBAdmixSignal";
            this.CBAdmixSignal.Size = new System.Drawing.Size(198, 32);
            this.CBAdmixSignal.TabIndex = 225;
            this.CBAdmixSignal.SelectedIndexChanged += new System.EventHandler(this.CBAdmixSignal_SelectedIndexChanged);
            // 
            // IOWaterTankFill
            // 
            this.IOWaterTankFill.Location = new System.Drawing.Point(401, 181);
            this.IOWaterTankFill.Margin = new System.Windows.Forms.Padding(20);
            this.IOWaterTankFill.Name = "IOWaterTankFill";
            this.IOWaterTankFill.OffShade1 = System.Drawing.Color.DimGray;
            this.IOWaterTankFill.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOWaterTankFill.OnOff = false;
            this.IOWaterTankFill.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOWaterTankFill.OnShade2 = System.Drawing.Color.Red;
            this.IOWaterTankFill.Size = new System.Drawing.Size(30, 30);
            this.IOWaterTankFill.TabIndex = 208;
            this.IOWaterTankFill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOWaterTankFill_MouseDown);
            // 
            // IORequestAdmix
            // 
            this.IORequestAdmix.Location = new System.Drawing.Point(401, 72);
            this.IORequestAdmix.Margin = new System.Windows.Forms.Padding(20);
            this.IORequestAdmix.Name = "IORequestAdmix";
            this.IORequestAdmix.OffShade1 = System.Drawing.Color.DimGray;
            this.IORequestAdmix.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IORequestAdmix.OnOff = false;
            this.IORequestAdmix.OnShade1 = System.Drawing.Color.Firebrick;
            this.IORequestAdmix.OnShade2 = System.Drawing.Color.Red;
            this.IORequestAdmix.Size = new System.Drawing.Size(30, 30);
            this.IORequestAdmix.TabIndex = 207;
            this.IORequestAdmix.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IORequestAdmix_MouseDown);
            // 
            // LblAdmixSignal
            // 
            this.LblAdmixSignal.AutoSize = true;
            this.LblAdmixSignal.BackColor = System.Drawing.Color.Transparent;
            this.LblAdmixSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAdmixSignal.Location = new System.Drawing.Point(232, 114);
            this.LblAdmixSignal.Name = "LblAdmixSignal";
            this.LblAdmixSignal.Size = new System.Drawing.Size(126, 24);
            this.LblAdmixSignal.TabIndex = 224;
            this.LblAdmixSignal.Text = "Admix Signal:";
            // 
            // LblWaterTankFill
            // 
            this.LblWaterTankFill.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterTankFill.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterTankFill.Location = new System.Drawing.Point(232, 181);
            this.LblWaterTankFill.Name = "LblWaterTankFill";
            this.LblWaterTankFill.Size = new System.Drawing.Size(202, 30);
            this.LblWaterTankFill.TabIndex = 206;
            this.LblWaterTankFill.Text = "Water Tank Fill:";
            this.LblWaterTankFill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOWaterTankFill_MouseDown);
            // 
            // LblRequestAdmix
            // 
            this.LblRequestAdmix.BackColor = System.Drawing.Color.Transparent;
            this.LblRequestAdmix.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRequestAdmix.Location = new System.Drawing.Point(232, 72);
            this.LblRequestAdmix.Name = "LblRequestAdmix";
            this.LblRequestAdmix.Size = new System.Drawing.Size(202, 30);
            this.LblRequestAdmix.TabIndex = 205;
            this.LblRequestAdmix.Text = "Request Admix:";
            this.LblRequestAdmix.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IORequestAdmix_MouseDown);
            // 
            // IOALarm
            // 
            this.IOALarm.Location = new System.Drawing.Point(401, 30);
            this.IOALarm.Margin = new System.Windows.Forms.Padding(11);
            this.IOALarm.Name = "IOALarm";
            this.IOALarm.OffShade1 = System.Drawing.Color.DimGray;
            this.IOALarm.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOALarm.OnOff = false;
            this.IOALarm.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOALarm.OnShade2 = System.Drawing.Color.Red;
            this.IOALarm.Size = new System.Drawing.Size(30, 30);
            this.IOALarm.TabIndex = 204;
            this.IOALarm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOALarm_MouseDown);
            // 
            // IOMixComplete
            // 
            this.IOMixComplete.Location = new System.Drawing.Point(175, 156);
            this.IOMixComplete.Margin = new System.Windows.Forms.Padding(11);
            this.IOMixComplete.Name = "IOMixComplete";
            this.IOMixComplete.OffShade1 = System.Drawing.Color.DimGray;
            this.IOMixComplete.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOMixComplete.OnOff = false;
            this.IOMixComplete.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOMixComplete.OnShade2 = System.Drawing.Color.Red;
            this.IOMixComplete.Size = new System.Drawing.Size(30, 30);
            this.IOMixComplete.TabIndex = 203;
            this.IOMixComplete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOMixComplete_MouseDown);
            // 
            // IOPrewetDone
            // 
            this.IOPrewetDone.Location = new System.Drawing.Point(175, 114);
            this.IOPrewetDone.Margin = new System.Windows.Forms.Padding(11);
            this.IOPrewetDone.Name = "IOPrewetDone";
            this.IOPrewetDone.OffShade1 = System.Drawing.Color.DimGray;
            this.IOPrewetDone.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOPrewetDone.OnOff = false;
            this.IOPrewetDone.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOPrewetDone.OnShade2 = System.Drawing.Color.Red;
            this.IOPrewetDone.Size = new System.Drawing.Size(30, 30);
            this.IOPrewetDone.TabIndex = 202;
            this.IOPrewetDone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOPrewetDone_MouseDown);
            // 
            // IOFineValve
            // 
            this.IOFineValve.Location = new System.Drawing.Point(175, 72);
            this.IOFineValve.Margin = new System.Windows.Forms.Padding(11);
            this.IOFineValve.Name = "IOFineValve";
            this.IOFineValve.OffShade1 = System.Drawing.Color.DimGray;
            this.IOFineValve.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOFineValve.OnOff = false;
            this.IOFineValve.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOFineValve.OnShade2 = System.Drawing.Color.Red;
            this.IOFineValve.Size = new System.Drawing.Size(30, 30);
            this.IOFineValve.TabIndex = 201;
            this.IOFineValve.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOFineValve_MouseDown);
            // 
            // IOCoarseValve
            // 
            this.IOCoarseValve.Location = new System.Drawing.Point(175, 30);
            this.IOCoarseValve.Margin = new System.Windows.Forms.Padding(6);
            this.IOCoarseValve.Name = "IOCoarseValve";
            this.IOCoarseValve.OffShade1 = System.Drawing.Color.DimGray;
            this.IOCoarseValve.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOCoarseValve.OnOff = false;
            this.IOCoarseValve.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOCoarseValve.OnShade2 = System.Drawing.Color.Red;
            this.IOCoarseValve.Size = new System.Drawing.Size(30, 30);
            this.IOCoarseValve.TabIndex = 200;
            this.IOCoarseValve.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOCoarseValve_MouseDown);
            // 
            // LblAlarm
            // 
            this.LblAlarm.BackColor = System.Drawing.Color.Transparent;
            this.LblAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAlarm.Location = new System.Drawing.Point(232, 31);
            this.LblAlarm.Name = "LblAlarm";
            this.LblAlarm.Size = new System.Drawing.Size(202, 29);
            this.LblAlarm.TabIndex = 199;
            this.LblAlarm.Text = "Alarm:";
            this.LblAlarm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOALarm_MouseDown);
            // 
            // LblMixComplete
            // 
            this.LblMixComplete.BackColor = System.Drawing.Color.Transparent;
            this.LblMixComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMixComplete.Location = new System.Drawing.Point(6, 156);
            this.LblMixComplete.Name = "LblMixComplete";
            this.LblMixComplete.Size = new System.Drawing.Size(220, 30);
            this.LblMixComplete.TabIndex = 196;
            this.LblMixComplete.Text = "Mix Complete:";
            this.LblMixComplete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOMixComplete_MouseDown);
            // 
            // LblPrewetDone
            // 
            this.LblPrewetDone.BackColor = System.Drawing.Color.Transparent;
            this.LblPrewetDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrewetDone.Location = new System.Drawing.Point(6, 114);
            this.LblPrewetDone.Name = "LblPrewetDone";
            this.LblPrewetDone.Size = new System.Drawing.Size(220, 30);
            this.LblPrewetDone.TabIndex = 193;
            this.LblPrewetDone.Text = "Pre-wet Done:";
            this.LblPrewetDone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOPrewetDone_MouseDown);
            // 
            // LblCoarseValve
            // 
            this.LblCoarseValve.BackColor = System.Drawing.Color.Transparent;
            this.LblCoarseValve.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCoarseValve.Location = new System.Drawing.Point(6, 30);
            this.LblCoarseValve.Name = "LblCoarseValve";
            this.LblCoarseValve.Size = new System.Drawing.Size(220, 30);
            this.LblCoarseValve.TabIndex = 187;
            this.LblCoarseValve.Text = "Coarse Valve:";
            this.LblCoarseValve.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOCoarseValve_MouseDown);
            // 
            // LblFineValve
            // 
            this.LblFineValve.BackColor = System.Drawing.Color.Transparent;
            this.LblFineValve.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFineValve.Location = new System.Drawing.Point(6, 72);
            this.LblFineValve.Name = "LblFineValve";
            this.LblFineValve.Size = new System.Drawing.Size(220, 30);
            this.LblFineValve.TabIndex = 189;
            this.LblFineValve.Text = "Fine Valve:";
            this.LblFineValve.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IOFineValve_MouseDown);
            // 
            // GBDaughterBoardInputs
            // 
            this.GBDaughterBoardInputs.BackColor = System.Drawing.Color.Transparent;
            this.GBDaughterBoardInputs.Controls.Add(this.CBInputMethod);
            this.GBDaughterBoardInputs.Controls.Add(this.IODaughter8);
            this.GBDaughterBoardInputs.Controls.Add(this.LblInput8);
            this.GBDaughterBoardInputs.Controls.Add(this.LblInputMethod);
            this.GBDaughterBoardInputs.Controls.Add(this.LblRecipeNumberDAT);
            this.GBDaughterBoardInputs.Controls.Add(this.LblRecipeNumberDESC);
            this.GBDaughterBoardInputs.Controls.Add(this.IODaughter7);
            this.GBDaughterBoardInputs.Controls.Add(this.LblInput7);
            this.GBDaughterBoardInputs.Controls.Add(this.IODaughter6);
            this.GBDaughterBoardInputs.Controls.Add(this.LblInput6);
            this.GBDaughterBoardInputs.Controls.Add(this.IODaughter5);
            this.GBDaughterBoardInputs.Controls.Add(this.IODaughter4);
            this.GBDaughterBoardInputs.Controls.Add(this.IODaughter3);
            this.GBDaughterBoardInputs.Controls.Add(this.IODaughter2);
            this.GBDaughterBoardInputs.Controls.Add(this.IODaughter1);
            this.GBDaughterBoardInputs.Controls.Add(this.LblInput5);
            this.GBDaughterBoardInputs.Controls.Add(this.LblInput4);
            this.GBDaughterBoardInputs.Controls.Add(this.LblInput3);
            this.GBDaughterBoardInputs.Controls.Add(this.LblInput1);
            this.GBDaughterBoardInputs.Controls.Add(this.LblInput2);
            this.GBDaughterBoardInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBDaughterBoardInputs.Location = new System.Drawing.Point(490, 74);
            this.GBDaughterBoardInputs.Name = "GBDaughterBoardInputs";
            this.GBDaughterBoardInputs.Size = new System.Drawing.Size(298, 432);
            this.GBDaughterBoardInputs.TabIndex = 205;
            this.GBDaughterBoardInputs.TabStop = false;
            this.GBDaughterBoardInputs.Text = "Daughter Board Inputs";
            // 
            // CBInputMethod
            // 
            this.CBInputMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBInputMethod.FormattingEnabled = true;
            this.CBInputMethod.Items.AddRange(new object[] {
            "Binary",
            "BCD",
            "Discrete"});
            this.CBInputMethod.Location = new System.Drawing.Point(163, 394);
            this.CBInputMethod.Name = "CBInputMethod";
            this.CBInputMethod.Size = new System.Drawing.Size(121, 32);
            this.CBInputMethod.TabIndex = 214;
            this.CBInputMethod.SelectedIndexChanged += new System.EventHandler(this.CBInputMethod_SelectedIndexChanged);
            // 
            // IODaughter8
            // 
            this.IODaughter8.Location = new System.Drawing.Point(192, 319);
            this.IODaughter8.Margin = new System.Windows.Forms.Padding(68);
            this.IODaughter8.Name = "IODaughter8";
            this.IODaughter8.OffShade1 = System.Drawing.Color.DimGray;
            this.IODaughter8.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IODaughter8.OnOff = false;
            this.IODaughter8.OnShade1 = System.Drawing.Color.Firebrick;
            this.IODaughter8.OnShade2 = System.Drawing.Color.Red;
            this.IODaughter8.Size = new System.Drawing.Size(30, 30);
            this.IODaughter8.TabIndex = 213;
            // 
            // LblInput8
            // 
            this.LblInput8.AutoSize = true;
            this.LblInput8.BackColor = System.Drawing.Color.Transparent;
            this.LblInput8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput8.Location = new System.Drawing.Point(6, 325);
            this.LblInput8.Name = "LblInput8";
            this.LblInput8.Size = new System.Drawing.Size(71, 24);
            this.LblInput8.TabIndex = 212;
            this.LblInput8.Text = "Input 8:";
            // 
            // LblInputMethod
            // 
            this.LblInputMethod.AutoSize = true;
            this.LblInputMethod.BackColor = System.Drawing.Color.Transparent;
            this.LblInputMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInputMethod.Location = new System.Drawing.Point(6, 405);
            this.LblInputMethod.Name = "LblInputMethod";
            this.LblInputMethod.Size = new System.Drawing.Size(125, 24);
            this.LblInputMethod.TabIndex = 211;
            this.LblInputMethod.Text = "Input Method:";
            // 
            // LblRecipeNumberDAT
            // 
            this.LblRecipeNumberDAT.AutoSize = true;
            this.LblRecipeNumberDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblRecipeNumberDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRecipeNumberDAT.Location = new System.Drawing.Point(202, 362);
            this.LblRecipeNumberDAT.Name = "LblRecipeNumberDAT";
            this.LblRecipeNumberDAT.Size = new System.Drawing.Size(20, 24);
            this.LblRecipeNumberDAT.TabIndex = 210;
            this.LblRecipeNumberDAT.Text = "0";
            // 
            // LblRecipeNumberDESC
            // 
            this.LblRecipeNumberDESC.AutoSize = true;
            this.LblRecipeNumberDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblRecipeNumberDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRecipeNumberDESC.Location = new System.Drawing.Point(6, 362);
            this.LblRecipeNumberDESC.Name = "LblRecipeNumberDESC";
            this.LblRecipeNumberDESC.Size = new System.Drawing.Size(149, 24);
            this.LblRecipeNumberDESC.TabIndex = 209;
            this.LblRecipeNumberDESC.Text = "Recipe Number:";
            // 
            // IODaughter7
            // 
            this.IODaughter7.Location = new System.Drawing.Point(192, 277);
            this.IODaughter7.Margin = new System.Windows.Forms.Padding(37);
            this.IODaughter7.Name = "IODaughter7";
            this.IODaughter7.OffShade1 = System.Drawing.Color.DimGray;
            this.IODaughter7.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IODaughter7.OnOff = false;
            this.IODaughter7.OnShade1 = System.Drawing.Color.Firebrick;
            this.IODaughter7.OnShade2 = System.Drawing.Color.Red;
            this.IODaughter7.Size = new System.Drawing.Size(30, 30);
            this.IODaughter7.TabIndex = 208;
            // 
            // LblInput7
            // 
            this.LblInput7.AutoSize = true;
            this.LblInput7.BackColor = System.Drawing.Color.Transparent;
            this.LblInput7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput7.Location = new System.Drawing.Point(6, 283);
            this.LblInput7.Name = "LblInput7";
            this.LblInput7.Size = new System.Drawing.Size(71, 24);
            this.LblInput7.TabIndex = 207;
            this.LblInput7.Text = "Input 7:";
            // 
            // IODaughter6
            // 
            this.IODaughter6.Location = new System.Drawing.Point(192, 236);
            this.IODaughter6.Margin = new System.Windows.Forms.Padding(20);
            this.IODaughter6.Name = "IODaughter6";
            this.IODaughter6.OffShade1 = System.Drawing.Color.DimGray;
            this.IODaughter6.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IODaughter6.OnOff = false;
            this.IODaughter6.OnShade1 = System.Drawing.Color.Firebrick;
            this.IODaughter6.OnShade2 = System.Drawing.Color.Red;
            this.IODaughter6.Size = new System.Drawing.Size(30, 30);
            this.IODaughter6.TabIndex = 206;
            // 
            // LblInput6
            // 
            this.LblInput6.AutoSize = true;
            this.LblInput6.BackColor = System.Drawing.Color.Transparent;
            this.LblInput6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput6.Location = new System.Drawing.Point(6, 242);
            this.LblInput6.Name = "LblInput6";
            this.LblInput6.Size = new System.Drawing.Size(71, 24);
            this.LblInput6.TabIndex = 205;
            this.LblInput6.Text = "Input 6:";
            // 
            // IODaughter5
            // 
            this.IODaughter5.Location = new System.Drawing.Point(192, 197);
            this.IODaughter5.Margin = new System.Windows.Forms.Padding(11);
            this.IODaughter5.Name = "IODaughter5";
            this.IODaughter5.OffShade1 = System.Drawing.Color.DimGray;
            this.IODaughter5.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IODaughter5.OnOff = false;
            this.IODaughter5.OnShade1 = System.Drawing.Color.Firebrick;
            this.IODaughter5.OnShade2 = System.Drawing.Color.Red;
            this.IODaughter5.Size = new System.Drawing.Size(30, 30);
            this.IODaughter5.TabIndex = 204;
            // 
            // IODaughter4
            // 
            this.IODaughter4.Location = new System.Drawing.Point(192, 155);
            this.IODaughter4.Margin = new System.Windows.Forms.Padding(11);
            this.IODaughter4.Name = "IODaughter4";
            this.IODaughter4.OffShade1 = System.Drawing.Color.DimGray;
            this.IODaughter4.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IODaughter4.OnOff = false;
            this.IODaughter4.OnShade1 = System.Drawing.Color.Firebrick;
            this.IODaughter4.OnShade2 = System.Drawing.Color.Red;
            this.IODaughter4.Size = new System.Drawing.Size(30, 30);
            this.IODaughter4.TabIndex = 203;
            // 
            // IODaughter3
            // 
            this.IODaughter3.Location = new System.Drawing.Point(192, 113);
            this.IODaughter3.Margin = new System.Windows.Forms.Padding(11);
            this.IODaughter3.Name = "IODaughter3";
            this.IODaughter3.OffShade1 = System.Drawing.Color.DimGray;
            this.IODaughter3.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IODaughter3.OnOff = false;
            this.IODaughter3.OnShade1 = System.Drawing.Color.Firebrick;
            this.IODaughter3.OnShade2 = System.Drawing.Color.Red;
            this.IODaughter3.Size = new System.Drawing.Size(30, 30);
            this.IODaughter3.TabIndex = 202;
            // 
            // IODaughter2
            // 
            this.IODaughter2.Location = new System.Drawing.Point(192, 71);
            this.IODaughter2.Margin = new System.Windows.Forms.Padding(11);
            this.IODaughter2.Name = "IODaughter2";
            this.IODaughter2.OffShade1 = System.Drawing.Color.DimGray;
            this.IODaughter2.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IODaughter2.OnOff = false;
            this.IODaughter2.OnShade1 = System.Drawing.Color.Firebrick;
            this.IODaughter2.OnShade2 = System.Drawing.Color.Red;
            this.IODaughter2.Size = new System.Drawing.Size(30, 30);
            this.IODaughter2.TabIndex = 201;
            // 
            // IODaughter1
            // 
            this.IODaughter1.Location = new System.Drawing.Point(192, 29);
            this.IODaughter1.Margin = new System.Windows.Forms.Padding(6);
            this.IODaughter1.Name = "IODaughter1";
            this.IODaughter1.OffShade1 = System.Drawing.Color.DimGray;
            this.IODaughter1.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IODaughter1.OnOff = false;
            this.IODaughter1.OnShade1 = System.Drawing.Color.Firebrick;
            this.IODaughter1.OnShade2 = System.Drawing.Color.Red;
            this.IODaughter1.Size = new System.Drawing.Size(30, 30);
            this.IODaughter1.TabIndex = 200;
            // 
            // LblInput5
            // 
            this.LblInput5.AutoSize = true;
            this.LblInput5.BackColor = System.Drawing.Color.Transparent;
            this.LblInput5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput5.Location = new System.Drawing.Point(6, 203);
            this.LblInput5.Name = "LblInput5";
            this.LblInput5.Size = new System.Drawing.Size(71, 24);
            this.LblInput5.TabIndex = 199;
            this.LblInput5.Text = "Input 5:";
            // 
            // LblInput4
            // 
            this.LblInput4.AutoSize = true;
            this.LblInput4.BackColor = System.Drawing.Color.Transparent;
            this.LblInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput4.Location = new System.Drawing.Point(6, 161);
            this.LblInput4.Name = "LblInput4";
            this.LblInput4.Size = new System.Drawing.Size(71, 24);
            this.LblInput4.TabIndex = 196;
            this.LblInput4.Text = "Input 4:";
            // 
            // LblInput3
            // 
            this.LblInput3.AutoSize = true;
            this.LblInput3.BackColor = System.Drawing.Color.Transparent;
            this.LblInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput3.Location = new System.Drawing.Point(6, 119);
            this.LblInput3.Name = "LblInput3";
            this.LblInput3.Size = new System.Drawing.Size(71, 24);
            this.LblInput3.TabIndex = 193;
            this.LblInput3.Text = "Input 3:";
            // 
            // LblInput1
            // 
            this.LblInput1.AutoSize = true;
            this.LblInput1.BackColor = System.Drawing.Color.Transparent;
            this.LblInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput1.Location = new System.Drawing.Point(6, 35);
            this.LblInput1.Name = "LblInput1";
            this.LblInput1.Size = new System.Drawing.Size(71, 24);
            this.LblInput1.TabIndex = 187;
            this.LblInput1.Text = "Input 1:";
            // 
            // LblInput2
            // 
            this.LblInput2.AutoSize = true;
            this.LblInput2.BackColor = System.Drawing.Color.Transparent;
            this.LblInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInput2.Location = new System.Drawing.Point(6, 77);
            this.LblInput2.Name = "LblInput2";
            this.LblInput2.Size = new System.Drawing.Size(71, 24);
            this.LblInput2.TabIndex = 189;
            this.LblInput2.Text = "Input 2:";
            // 
            // IOTimer
            // 
            this.IOTimer.Enabled = true;
            this.IOTimer.Interval = 1000;
            this.IOTimer.Tick += new System.EventHandler(this.IOTimer_Tick);
            // 
            // BtnDisableInputs
            // 
            this.BtnDisableInputs.BackColor = System.Drawing.Color.Transparent;
            this.BtnDisableInputs.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnDisableInputs.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnDisableInputs.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnDisableInputs.FirstShade = System.Drawing.Color.Red;
            this.BtnDisableInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDisableInputs.HoldDownRepeatAction = false;
            this.BtnDisableInputs.Location = new System.Drawing.Point(226, 512);
            this.BtnDisableInputs.Name = "BtnDisableInputs";
            this.BtnDisableInputs.RepeatActionSpeed = 0;
            this.BtnDisableInputs.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnDisableInputs.SecondShade = System.Drawing.Color.Firebrick;
            this.BtnDisableInputs.Size = new System.Drawing.Size(137, 83);
            this.BtnDisableInputs.TabIndex = 206;
            this.BtnDisableInputs.Click += new System.EventHandler(this.BtnDisableInputs_Click);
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
            this.BtnNext.Location = new System.Drawing.Point(446, 512);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.RepeatActionSpeed = 0;
            this.BtnNext.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnNext.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnNext.Size = new System.Drawing.Size(137, 83);
            this.BtnNext.TabIndex = 189;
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
            this.BtnMenu.TabIndex = 188;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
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
            this.BtnSaveSystemParams.TabIndex = 207;
            this.BtnSaveSystemParams.Click += new System.EventHandler(this.BtnSaveSystemParams_Click);
            // 
            // FrmIOSetup1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnSaveSystemParams);
            this.Controls.Add(this.BtnDisableInputs);
            this.Controls.Add(this.GBDaughterBoardInputs);
            this.Controls.Add(this.GBMainOutputs);
            this.Controls.Add(this.GBMainInputs);
            this.Controls.Add(this.GBIOSetuoTitle);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnMenu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmIOSetup1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmIOSetup";
            this.Load += new System.EventHandler(this.FrmIOSetup1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmIOSetup_Paint);
            this.GBIOSetuoTitle.ResumeLayout(false);
            this.GBIOSetuoTitle.PerformLayout();
            this.GBMainInputs.ResumeLayout(false);
            this.GBMainInputs.PerformLayout();
            this.GBMainOutputs.ResumeLayout(false);
            this.GBMainOutputs.PerformLayout();
            this.GBDaughterBoardInputs.ResumeLayout(false);
            this.GBDaughterBoardInputs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.Label LblIOSetupTitle;
        private System.Windows.Forms.GroupBox GBIOSetuoTitle;
        private System.Windows.Forms.GroupBox GBMainInputs;
        private System.Windows.Forms.Label LblWaterMeter;
        private System.Windows.Forms.Label LblPauseReset;
        private System.Windows.Forms.Label LblCementIn;
        private System.Windows.Forms.Label LblStartResume;
        private CustomControls.IOLight IOWaterTankFull;
        private CustomControls.IOLight IOPauseReset;
        private CustomControls.IOLight IOStartResume;
        private CustomControls.IOLight IOCementIn;
        private System.Windows.Forms.GroupBox GBMainOutputs;
        private CustomControls.IOLight IOALarm;
        private CustomControls.IOLight IOMixComplete;
        private CustomControls.IOLight IOPrewetDone;
        private CustomControls.IOLight IOFineValve;
        private CustomControls.IOLight IOCoarseValve;
        private System.Windows.Forms.Label LblAlarm;
        private System.Windows.Forms.Label LblMixComplete;
        private System.Windows.Forms.Label LblPrewetDone;
        private System.Windows.Forms.Label LblCoarseValve;
        private System.Windows.Forms.Label LblFineValve;
        private System.Windows.Forms.Label LblRequestAdmix;
        private CustomControls.IOLight IOWaterTankFill;
        private CustomControls.IOLight IORequestAdmix;
        private System.Windows.Forms.Label LblWaterTankFill;
        private System.Windows.Forms.GroupBox GBDaughterBoardInputs;
        private CustomControls.IOLight IODaughter6;
        private System.Windows.Forms.Label LblInput6;
        private CustomControls.IOLight IODaughter5;
        private CustomControls.IOLight IODaughter4;
        private CustomControls.IOLight IODaughter3;
        private CustomControls.IOLight IODaughter2;
        private CustomControls.IOLight IODaughter1;
        private System.Windows.Forms.Label LblInput5;
        private System.Windows.Forms.Label LblInput4;
        private System.Windows.Forms.Label LblInput3;
        private System.Windows.Forms.Label LblInput1;
        private System.Windows.Forms.Label LblInput2;
        private System.Windows.Forms.Label LblInputMethod;
        private System.Windows.Forms.Label LblRecipeNumberDAT;
        private System.Windows.Forms.Label LblRecipeNumberDESC;
        private CustomControls.IOLight IODaughter7;
        private System.Windows.Forms.Label LblInput7;
        private CustomControls.IOLight IODaughter8;
        private System.Windows.Forms.Label LblInput8;
        private System.Windows.Forms.ComboBox CBInputMethod;
        private CustomControls.DalvevioButton BtnDisableInputs;
        private System.Windows.Forms.Timer IOTimer;
        private System.Windows.Forms.Label LblWaterMeterPulseCount;
        private CustomControls.DalvevioButton BtnSaveSystemParams;
        private System.Windows.Forms.ComboBox CBAdmixSignal;
        private System.Windows.Forms.Label LblAdmixSignal;
        private System.Windows.Forms.ComboBox CBWaterTankFull;
    }
}
