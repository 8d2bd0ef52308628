namespace Hydro_Control_VI.Forms.System_Setup
{
    partial class FrmSystemMenu3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GBSystemParamsTitle = new System.Windows.Forms.GroupBox();
            this.LblSystemParamsTitle = new System.Windows.Forms.Label();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.BtnTimeAndDate = new CustomControls.DalvevioButton();
            this.GBTemperatureInfo = new System.Windows.Forms.GroupBox();
            this.LblMinTempDAT = new System.Windows.Forms.Label();
            this.LblMinTempDESC = new System.Windows.Forms.Label();
            this.LblMaxTempDAT = new System.Windows.Forms.Label();
            this.LblMaxTempDESC = new System.Windows.Forms.Label();
            this.LblCurrentTempDESC = new System.Windows.Forms.Label();
            this.LblCurrentTempDAT = new System.Windows.Forms.Label();
            this.GB33VInfo = new System.Windows.Forms.GroupBox();
            this.LblMin33VDAT = new System.Windows.Forms.Label();
            this.LblMin33VDESC = new System.Windows.Forms.Label();
            this.LblMax33VDAT = new System.Windows.Forms.Label();
            this.LblMax33VDESC = new System.Windows.Forms.Label();
            this.LblCurrent33VDESC = new System.Windows.Forms.Label();
            this.LblCurrent33VDAT = new System.Windows.Forms.Label();
            this.GB5VInfo = new System.Windows.Forms.GroupBox();
            this.LblMin5VDAT = new System.Windows.Forms.Label();
            this.LblMin5VDESC = new System.Windows.Forms.Label();
            this.LblMax5VDAT = new System.Windows.Forms.Label();
            this.LblMax5VDESC = new System.Windows.Forms.Label();
            this.LblCurrent5VDESC = new System.Windows.Forms.Label();
            this.LblCurrent5VDAT = new System.Windows.Forms.Label();
            this.GB12VInfo = new System.Windows.Forms.GroupBox();
            this.LblMin12VDAT = new System.Windows.Forms.Label();
            this.LblMin12VDESC = new System.Windows.Forms.Label();
            this.LblMax12VDAT = new System.Windows.Forms.Label();
            this.LblMax12VDESC = new System.Windows.Forms.Label();
            this.LblCurrent12VDESC = new System.Windows.Forms.Label();
            this.LblCurrent12VDAT = new System.Windows.Forms.Label();
            this.UpdateThread = new System.ComponentModel.BackgroundWorker();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.LblBIOS = new System.Windows.Forms.Label();
            this.GBSystemParamsTitle.SuspendLayout();
            this.GBTemperatureInfo.SuspendLayout();
            this.GB33VInfo.SuspendLayout();
            this.GB5VInfo.SuspendLayout();
            this.GB12VInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBSystemParamsTitle
            // 
            this.GBSystemParamsTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBSystemParamsTitle.Controls.Add(this.LblBIOS);
            this.GBSystemParamsTitle.Controls.Add(this.LblSystemParamsTitle);
            this.GBSystemParamsTitle.Location = new System.Drawing.Point(12, 1);
            this.GBSystemParamsTitle.Name = "GBSystemParamsTitle";
            this.GBSystemParamsTitle.Size = new System.Drawing.Size(776, 92);
            this.GBSystemParamsTitle.TabIndex = 186;
            this.GBSystemParamsTitle.TabStop = false;
            // 
            // LblSystemParamsTitle
            // 
            this.LblSystemParamsTitle.AutoSize = true;
            this.LblSystemParamsTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblSystemParamsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSystemParamsTitle.Location = new System.Drawing.Point(130, 16);
            this.LblSystemParamsTitle.Name = "LblSystemParamsTitle";
            this.LblSystemParamsTitle.Size = new System.Drawing.Size(488, 37);
            this.LblSystemParamsTitle.TabIndex = 0;
            this.LblSystemParamsTitle.Text = "System Parameters - Page 3 of 3";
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
            // BtnTimeAndDate
            // 
            this.BtnTimeAndDate.BackColor = System.Drawing.Color.Transparent;
            this.BtnTimeAndDate.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnTimeAndDate.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnTimeAndDate.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnTimeAndDate.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnTimeAndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnTimeAndDate.HoldDownRepeatAction = false;
            this.BtnTimeAndDate.Location = new System.Drawing.Point(12, 505);
            this.BtnTimeAndDate.Name = "BtnTimeAndDate";
            this.BtnTimeAndDate.RepeatActionSpeed = 0;
            this.BtnTimeAndDate.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnTimeAndDate.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnTimeAndDate.Size = new System.Drawing.Size(320, 83);
            this.BtnTimeAndDate.TabIndex = 224;
            this.BtnTimeAndDate.Click += new System.EventHandler(this.BtnTimeAndDate_Click);
            // 
            // GBTemperatureInfo
            // 
            this.GBTemperatureInfo.BackColor = System.Drawing.Color.Transparent;
            this.GBTemperatureInfo.Controls.Add(this.LblMinTempDAT);
            this.GBTemperatureInfo.Controls.Add(this.LblMinTempDESC);
            this.GBTemperatureInfo.Controls.Add(this.LblMaxTempDAT);
            this.GBTemperatureInfo.Controls.Add(this.LblMaxTempDESC);
            this.GBTemperatureInfo.Controls.Add(this.LblCurrentTempDESC);
            this.GBTemperatureInfo.Controls.Add(this.LblCurrentTempDAT);
            this.GBTemperatureInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBTemperatureInfo.Location = new System.Drawing.Point(12, 99);
            this.GBTemperatureInfo.Name = "GBTemperatureInfo";
            this.GBTemperatureInfo.Size = new System.Drawing.Size(776, 75);
            this.GBTemperatureInfo.TabIndex = 225;
            this.GBTemperatureInfo.TabStop = false;
            this.GBTemperatureInfo.Text = "Unit Temperature Information";
            // 
            // LblMinTempDAT
            // 
            this.LblMinTempDAT.AutoSize = true;
            this.LblMinTempDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMinTempDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMinTempDAT.Location = new System.Drawing.Point(700, 35);
            this.LblMinTempDAT.Name = "LblMinTempDAT";
            this.LblMinTempDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMinTempDAT.TabIndex = 195;
            this.LblMinTempDAT.Text = "0";
            // 
            // LblMinTempDESC
            // 
            this.LblMinTempDESC.AutoSize = true;
            this.LblMinTempDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblMinTempDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMinTempDESC.Location = new System.Drawing.Point(540, 35);
            this.LblMinTempDESC.Name = "LblMinTempDESC";
            this.LblMinTempDESC.Size = new System.Drawing.Size(160, 24);
            this.LblMinTempDESC.TabIndex = 194;
            this.LblMinTempDESC.Text = "Min Temperature:";
            // 
            // LblMaxTempDAT
            // 
            this.LblMaxTempDAT.AutoSize = true;
            this.LblMaxTempDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMaxTempDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMaxTempDAT.Location = new System.Drawing.Point(436, 35);
            this.LblMaxTempDAT.Name = "LblMaxTempDAT";
            this.LblMaxTempDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMaxTempDAT.TabIndex = 193;
            this.LblMaxTempDAT.Text = "0";
            // 
            // LblMaxTempDESC
            // 
            this.LblMaxTempDESC.AutoSize = true;
            this.LblMaxTempDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblMaxTempDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMaxTempDESC.Location = new System.Drawing.Point(276, 35);
            this.LblMaxTempDESC.Name = "LblMaxTempDESC";
            this.LblMaxTempDESC.Size = new System.Drawing.Size(165, 24);
            this.LblMaxTempDESC.TabIndex = 192;
            this.LblMaxTempDESC.Text = "Max Temperature:";
            // 
            // LblCurrentTempDESC
            // 
            this.LblCurrentTempDESC.AutoSize = true;
            this.LblCurrentTempDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrentTempDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrentTempDESC.Location = new System.Drawing.Point(6, 35);
            this.LblCurrentTempDESC.Name = "LblCurrentTempDESC";
            this.LblCurrentTempDESC.Size = new System.Drawing.Size(191, 24);
            this.LblCurrentTempDESC.TabIndex = 187;
            this.LblCurrentTempDESC.Text = "Current Temperature:";
            // 
            // LblCurrentTempDAT
            // 
            this.LblCurrentTempDAT.AutoSize = true;
            this.LblCurrentTempDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrentTempDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrentTempDAT.Location = new System.Drawing.Point(192, 35);
            this.LblCurrentTempDAT.Name = "LblCurrentTempDAT";
            this.LblCurrentTempDAT.Size = new System.Drawing.Size(20, 24);
            this.LblCurrentTempDAT.TabIndex = 189;
            this.LblCurrentTempDAT.Text = "0";
            // 
            // GB33VInfo
            // 
            this.GB33VInfo.BackColor = System.Drawing.Color.Transparent;
            this.GB33VInfo.Controls.Add(this.LblMin33VDAT);
            this.GB33VInfo.Controls.Add(this.LblMin33VDESC);
            this.GB33VInfo.Controls.Add(this.LblMax33VDAT);
            this.GB33VInfo.Controls.Add(this.LblMax33VDESC);
            this.GB33VInfo.Controls.Add(this.LblCurrent33VDESC);
            this.GB33VInfo.Controls.Add(this.LblCurrent33VDAT);
            this.GB33VInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB33VInfo.Location = new System.Drawing.Point(12, 180);
            this.GB33VInfo.Name = "GB33VInfo";
            this.GB33VInfo.Size = new System.Drawing.Size(776, 84);
            this.GB33VInfo.TabIndex = 226;
            this.GB33VInfo.TabStop = false;
            this.GB33VInfo.Text = "Processor Board 3.3V Information";
            // 
            // LblMin33VDAT
            // 
            this.LblMin33VDAT.AutoSize = true;
            this.LblMin33VDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMin33VDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMin33VDAT.Location = new System.Drawing.Point(700, 35);
            this.LblMin33VDAT.Name = "LblMin33VDAT";
            this.LblMin33VDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMin33VDAT.TabIndex = 195;
            this.LblMin33VDAT.Text = "0";
            // 
            // LblMin33VDESC
            // 
            this.LblMin33VDESC.AutoSize = true;
            this.LblMin33VDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblMin33VDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMin33VDESC.Location = new System.Drawing.Point(540, 35);
            this.LblMin33VDESC.Name = "LblMin33VDESC";
            this.LblMin33VDESC.Size = new System.Drawing.Size(115, 24);
            this.LblMin33VDESC.TabIndex = 194;
            this.LblMin33VDESC.Text = "Min Voltage:";
            // 
            // LblMax33VDAT
            // 
            this.LblMax33VDAT.AutoSize = true;
            this.LblMax33VDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMax33VDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMax33VDAT.Location = new System.Drawing.Point(436, 35);
            this.LblMax33VDAT.Name = "LblMax33VDAT";
            this.LblMax33VDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMax33VDAT.TabIndex = 193;
            this.LblMax33VDAT.Text = "0";
            // 
            // LblMax33VDESC
            // 
            this.LblMax33VDESC.AutoSize = true;
            this.LblMax33VDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblMax33VDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMax33VDESC.Location = new System.Drawing.Point(276, 35);
            this.LblMax33VDESC.Name = "LblMax33VDESC";
            this.LblMax33VDESC.Size = new System.Drawing.Size(120, 24);
            this.LblMax33VDESC.TabIndex = 192;
            this.LblMax33VDESC.Text = "Max Voltage:";
            // 
            // LblCurrent33VDESC
            // 
            this.LblCurrent33VDESC.AutoSize = true;
            this.LblCurrent33VDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrent33VDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrent33VDESC.Location = new System.Drawing.Point(6, 35);
            this.LblCurrent33VDESC.Name = "LblCurrent33VDESC";
            this.LblCurrent33VDESC.Size = new System.Drawing.Size(146, 24);
            this.LblCurrent33VDESC.TabIndex = 187;
            this.LblCurrent33VDESC.Text = "Current Voltage:";
            // 
            // LblCurrent33VDAT
            // 
            this.LblCurrent33VDAT.AutoSize = true;
            this.LblCurrent33VDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrent33VDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrent33VDAT.Location = new System.Drawing.Point(192, 35);
            this.LblCurrent33VDAT.Name = "LblCurrent33VDAT";
            this.LblCurrent33VDAT.Size = new System.Drawing.Size(20, 24);
            this.LblCurrent33VDAT.TabIndex = 189;
            this.LblCurrent33VDAT.Text = "0";
            // 
            // GB5VInfo
            // 
            this.GB5VInfo.BackColor = System.Drawing.Color.Transparent;
            this.GB5VInfo.Controls.Add(this.LblMin5VDAT);
            this.GB5VInfo.Controls.Add(this.LblMin5VDESC);
            this.GB5VInfo.Controls.Add(this.LblMax5VDAT);
            this.GB5VInfo.Controls.Add(this.LblMax5VDESC);
            this.GB5VInfo.Controls.Add(this.LblCurrent5VDESC);
            this.GB5VInfo.Controls.Add(this.LblCurrent5VDAT);
            this.GB5VInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB5VInfo.Location = new System.Drawing.Point(12, 270);
            this.GB5VInfo.Name = "GB5VInfo";
            this.GB5VInfo.Size = new System.Drawing.Size(776, 84);
            this.GB5VInfo.TabIndex = 227;
            this.GB5VInfo.TabStop = false;
            this.GB5VInfo.Text = "Processor Board 5V Information";
            // 
            // LblMin5VDAT
            // 
            this.LblMin5VDAT.AutoSize = true;
            this.LblMin5VDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMin5VDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMin5VDAT.Location = new System.Drawing.Point(700, 35);
            this.LblMin5VDAT.Name = "LblMin5VDAT";
            this.LblMin5VDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMin5VDAT.TabIndex = 195;
            this.LblMin5VDAT.Text = "0";
            // 
            // LblMin5VDESC
            // 
            this.LblMin5VDESC.AutoSize = true;
            this.LblMin5VDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblMin5VDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMin5VDESC.Location = new System.Drawing.Point(540, 35);
            this.LblMin5VDESC.Name = "LblMin5VDESC";
            this.LblMin5VDESC.Size = new System.Drawing.Size(115, 24);
            this.LblMin5VDESC.TabIndex = 194;
            this.LblMin5VDESC.Text = "Min Voltage:";
            // 
            // LblMax5VDAT
            // 
            this.LblMax5VDAT.AutoSize = true;
            this.LblMax5VDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMax5VDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMax5VDAT.Location = new System.Drawing.Point(436, 35);
            this.LblMax5VDAT.Name = "LblMax5VDAT";
            this.LblMax5VDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMax5VDAT.TabIndex = 193;
            this.LblMax5VDAT.Text = "0";
            // 
            // LblMax5VDESC
            // 
            this.LblMax5VDESC.AutoSize = true;
            this.LblMax5VDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblMax5VDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMax5VDESC.Location = new System.Drawing.Point(276, 35);
            this.LblMax5VDESC.Name = "LblMax5VDESC";
            this.LblMax5VDESC.Size = new System.Drawing.Size(120, 24);
            this.LblMax5VDESC.TabIndex = 192;
            this.LblMax5VDESC.Text = "Max Voltage:";
            // 
            // LblCurrent5VDESC
            // 
            this.LblCurrent5VDESC.AutoSize = true;
            this.LblCurrent5VDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrent5VDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrent5VDESC.Location = new System.Drawing.Point(6, 35);
            this.LblCurrent5VDESC.Name = "LblCurrent5VDESC";
            this.LblCurrent5VDESC.Size = new System.Drawing.Size(146, 24);
            this.LblCurrent5VDESC.TabIndex = 187;
            this.LblCurrent5VDESC.Text = "Current Voltage:";
            // 
            // LblCurrent5VDAT
            // 
            this.LblCurrent5VDAT.AutoSize = true;
            this.LblCurrent5VDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrent5VDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrent5VDAT.Location = new System.Drawing.Point(192, 35);
            this.LblCurrent5VDAT.Name = "LblCurrent5VDAT";
            this.LblCurrent5VDAT.Size = new System.Drawing.Size(20, 24);
            this.LblCurrent5VDAT.TabIndex = 189;
            this.LblCurrent5VDAT.Text = "0";
            // 
            // GB12VInfo
            // 
            this.GB12VInfo.BackColor = System.Drawing.Color.Transparent;
            this.GB12VInfo.Controls.Add(this.LblMin12VDAT);
            this.GB12VInfo.Controls.Add(this.LblMin12VDESC);
            this.GB12VInfo.Controls.Add(this.LblMax12VDAT);
            this.GB12VInfo.Controls.Add(this.LblMax12VDESC);
            this.GB12VInfo.Controls.Add(this.LblCurrent12VDESC);
            this.GB12VInfo.Controls.Add(this.LblCurrent12VDAT);
            this.GB12VInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB12VInfo.Location = new System.Drawing.Point(12, 360);
            this.GB12VInfo.Name = "GB12VInfo";
            this.GB12VInfo.Size = new System.Drawing.Size(776, 84);
            this.GB12VInfo.TabIndex = 228;
            this.GB12VInfo.TabStop = false;
            this.GB12VInfo.Text = "Processor Board 12V Information";
            // 
            // LblMin12VDAT
            // 
            this.LblMin12VDAT.AutoSize = true;
            this.LblMin12VDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMin12VDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMin12VDAT.Location = new System.Drawing.Point(700, 35);
            this.LblMin12VDAT.Name = "LblMin12VDAT";
            this.LblMin12VDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMin12VDAT.TabIndex = 195;
            this.LblMin12VDAT.Text = "0";
            // 
            // LblMin12VDESC
            // 
            this.LblMin12VDESC.AutoSize = true;
            this.LblMin12VDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblMin12VDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMin12VDESC.Location = new System.Drawing.Point(540, 35);
            this.LblMin12VDESC.Name = "LblMin12VDESC";
            this.LblMin12VDESC.Size = new System.Drawing.Size(115, 24);
            this.LblMin12VDESC.TabIndex = 194;
            this.LblMin12VDESC.Text = "Min Voltage:";
            // 
            // LblMax12VDAT
            // 
            this.LblMax12VDAT.AutoSize = true;
            this.LblMax12VDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMax12VDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMax12VDAT.Location = new System.Drawing.Point(436, 35);
            this.LblMax12VDAT.Name = "LblMax12VDAT";
            this.LblMax12VDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMax12VDAT.TabIndex = 193;
            this.LblMax12VDAT.Text = "0";
            // 
            // LblMax12VDESC
            // 
            this.LblMax12VDESC.AutoSize = true;
            this.LblMax12VDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblMax12VDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMax12VDESC.Location = new System.Drawing.Point(276, 35);
            this.LblMax12VDESC.Name = "LblMax12VDESC";
            this.LblMax12VDESC.Size = new System.Drawing.Size(120, 24);
            this.LblMax12VDESC.TabIndex = 192;
            this.LblMax12VDESC.Text = "Max Voltage:";
            // 
            // LblCurrent12VDESC
            // 
            this.LblCurrent12VDESC.AutoSize = true;
            this.LblCurrent12VDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrent12VDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrent12VDESC.Location = new System.Drawing.Point(6, 35);
            this.LblCurrent12VDESC.Name = "LblCurrent12VDESC";
            this.LblCurrent12VDESC.Size = new System.Drawing.Size(146, 24);
            this.LblCurrent12VDESC.TabIndex = 187;
            this.LblCurrent12VDESC.Text = "Current Voltage:";
            // 
            // LblCurrent12VDAT
            // 
            this.LblCurrent12VDAT.AutoSize = true;
            this.LblCurrent12VDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrent12VDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrent12VDAT.Location = new System.Drawing.Point(192, 35);
            this.LblCurrent12VDAT.Name = "LblCurrent12VDAT";
            this.LblCurrent12VDAT.Size = new System.Drawing.Size(20, 24);
            this.LblCurrent12VDAT.TabIndex = 189;
            this.LblCurrent12VDAT.Text = "0";
            // 
            // UpdateThread
            // 
            this.UpdateThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UpdateThread_DoWork);
            this.UpdateThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpdateThread_RunWorkerCompleted);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Enabled = true;
            this.UpdateTimer.Interval = 1000;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // LblBIOS
            // 
            this.LblBIOS.AutoSize = true;
            this.LblBIOS.BackColor = System.Drawing.Color.Transparent;
            this.LblBIOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBIOS.Location = new System.Drawing.Point(6, 54);
            this.LblBIOS.Name = "LblBIOS";
            this.LblBIOS.Size = new System.Drawing.Size(58, 24);
            this.LblBIOS.TabIndex = 196;
            this.LblBIOS.Text = "BIOS:";
            // 
            // FrmSystemMenu3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.GB12VInfo);
            this.Controls.Add(this.GB5VInfo);
            this.Controls.Add(this.GB33VInfo);
            this.Controls.Add(this.GBTemperatureInfo);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.BtnTimeAndDate);
            this.Controls.Add(this.GBSystemParamsTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSystemMenu3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSystemMenu3";
            this.Load += new System.EventHandler(this.FrmSystemMenu3_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSystemMenu3_Paint);
            this.GBSystemParamsTitle.ResumeLayout(false);
            this.GBSystemParamsTitle.PerformLayout();
            this.GBTemperatureInfo.ResumeLayout(false);
            this.GBTemperatureInfo.PerformLayout();
            this.GB33VInfo.ResumeLayout(false);
            this.GB33VInfo.PerformLayout();
            this.GB5VInfo.ResumeLayout(false);
            this.GB5VInfo.PerformLayout();
            this.GB12VInfo.ResumeLayout(false);
            this.GB12VInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox GBSystemParamsTitle;
        private System.Windows.Forms.Label LblSystemParamsTitle;
        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnMenu;
        private CustomControls.DalvevioButton BtnTimeAndDate;
        private System.Windows.Forms.GroupBox GBTemperatureInfo;
        private System.Windows.Forms.Label LblMaxTempDESC;
        private System.Windows.Forms.Label LblCurrentTempDESC;
        private System.Windows.Forms.Label LblCurrentTempDAT;
        private System.Windows.Forms.GroupBox GB33VInfo;
        private System.Windows.Forms.Label LblMin33VDAT;
        private System.Windows.Forms.Label LblMin33VDESC;
        private System.Windows.Forms.Label LblMax33VDAT;
        private System.Windows.Forms.Label LblMax33VDESC;
        private System.Windows.Forms.Label LblCurrent33VDESC;
        private System.Windows.Forms.Label LblCurrent33VDAT;
        private System.Windows.Forms.Label LblMinTempDAT;
        private System.Windows.Forms.Label LblMinTempDESC;
        private System.Windows.Forms.Label LblMaxTempDAT;
        private System.Windows.Forms.GroupBox GB5VInfo;
        private System.Windows.Forms.Label LblMin5VDAT;
        private System.Windows.Forms.Label LblMin5VDESC;
        private System.Windows.Forms.Label LblMax5VDAT;
        private System.Windows.Forms.Label LblMax5VDESC;
        private System.Windows.Forms.Label LblCurrent5VDESC;
        private System.Windows.Forms.Label LblCurrent5VDAT;
        private System.Windows.Forms.GroupBox GB12VInfo;
        private System.Windows.Forms.Label LblMin12VDAT;
        private System.Windows.Forms.Label LblMin12VDESC;
        private System.Windows.Forms.Label LblMax12VDAT;
        private System.Windows.Forms.Label LblMax12VDESC;
        private System.Windows.Forms.Label LblCurrent12VDESC;
        private System.Windows.Forms.Label LblCurrent12VDAT;
        private System.ComponentModel.BackgroundWorker UpdateThread;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Label LblBIOS;
    }
}
