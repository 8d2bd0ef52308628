namespace Hydro_Control_VI.Forms.IO_Setup
{
    partial class FrmIOSetup2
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
            this.GBIOSetuoTitle = new System.Windows.Forms.GroupBox();
            this.LblIOSetupTitle = new System.Windows.Forms.Label();
            this.GBAnalogueIns = new System.Windows.Forms.GroupBox();
            this.LblKg3 = new System.Windows.Forms.Label();
            this.LblKg1 = new System.Windows.Forms.Label();
            this.LblCurrentWeightDAT = new System.Windows.Forms.Label();
            this.LblCurrentWeight = new System.Windows.Forms.Label();
            this.LblKg2 = new System.Windows.Forms.Label();
            this.TBWeightWhenFull = new System.Windows.Forms.TextBox();
            this.TBAInFull = new System.Windows.Forms.TextBox();
            this.TBAInEmpty = new System.Windows.Forms.TextBox();
            this.LblWeightWhenFull = new System.Windows.Forms.Label();
            this.WeightWhenEmptyDAT = new System.Windows.Forms.Label();
            this.LblWeightEmpty = new System.Windows.Forms.Label();
            this.LblAnalogueValueFull = new System.Windows.Forms.Label();
            this.LblAnalogueValueEmpty = new System.Windows.Forms.Label();
            this.CBAIn2Type = new System.Windows.Forms.ComboBox();
            this.CBAIn1Type = new System.Windows.Forms.ComboBox();
            this.LblAIn2Type = new System.Windows.Forms.Label();
            this.LblAIn1Type = new System.Windows.Forms.Label();
            this.LblAnalogueIn2Reading = new System.Windows.Forms.Label();
            this.LblAnalogueIn2 = new System.Windows.Forms.Label();
            this.LblWeighScaleReading = new System.Windows.Forms.Label();
            this.LblWeighScaleInput = new System.Windows.Forms.Label();
            this.GBAnalogueOuts = new System.Windows.Forms.GroupBox();
            this.AnalogueOutput2Reading = new System.Windows.Forms.Label();
            this.LblAnalogueOutput1Reading = new System.Windows.Forms.Label();
            this.LblAnalogueOut2 = new System.Windows.Forms.Label();
            this.LblAnalogueOut1 = new System.Windows.Forms.Label();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.BtnSaveSystemParams = new CustomControls.DalvevioButton();
            this.GBIOSetuoTitle.SuspendLayout();
            this.GBAnalogueIns.SuspendLayout();
            this.GBAnalogueOuts.SuspendLayout();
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
            this.BtnNext.Location = new System.Drawing.Point(446, 512);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.RepeatActionSpeed = 0;
            this.BtnNext.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnNext.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnNext.Size = new System.Drawing.Size(137, 83);
            this.BtnNext.TabIndex = 191;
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
            this.BtnMenu.TabIndex = 190;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // GBIOSetuoTitle
            // 
            this.GBIOSetuoTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBIOSetuoTitle.Controls.Add(this.LblIOSetupTitle);
            this.GBIOSetuoTitle.Location = new System.Drawing.Point(14, 1);
            this.GBIOSetuoTitle.Name = "GBIOSetuoTitle";
            this.GBIOSetuoTitle.Size = new System.Drawing.Size(776, 65);
            this.GBIOSetuoTitle.TabIndex = 192;
            this.GBIOSetuoTitle.TabStop = false;
            // 
            // LblIOSetupTitle
            // 
            this.LblIOSetupTitle.AutoSize = true;
            this.LblIOSetupTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblIOSetupTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIOSetupTitle.Location = new System.Drawing.Point(132, 16);
            this.LblIOSetupTitle.Name = "LblIOSetupTitle";
            this.LblIOSetupTitle.Size = new System.Drawing.Size(510, 37);
            this.LblIOSetupTitle.TabIndex = 0;
            this.LblIOSetupTitle.Text = "I/O Setup And Status - Page 2 of 2";
            // 
            // GBAnalogueIns
            // 
            this.GBAnalogueIns.BackColor = System.Drawing.Color.Transparent;
            this.GBAnalogueIns.Controls.Add(this.LblKg3);
            this.GBAnalogueIns.Controls.Add(this.LblKg1);
            this.GBAnalogueIns.Controls.Add(this.LblCurrentWeightDAT);
            this.GBAnalogueIns.Controls.Add(this.LblCurrentWeight);
            this.GBAnalogueIns.Controls.Add(this.LblKg2);
            this.GBAnalogueIns.Controls.Add(this.TBWeightWhenFull);
            this.GBAnalogueIns.Controls.Add(this.TBAInFull);
            this.GBAnalogueIns.Controls.Add(this.TBAInEmpty);
            this.GBAnalogueIns.Controls.Add(this.LblWeightWhenFull);
            this.GBAnalogueIns.Controls.Add(this.WeightWhenEmptyDAT);
            this.GBAnalogueIns.Controls.Add(this.LblWeightEmpty);
            this.GBAnalogueIns.Controls.Add(this.LblAnalogueValueFull);
            this.GBAnalogueIns.Controls.Add(this.LblAnalogueValueEmpty);
            this.GBAnalogueIns.Controls.Add(this.CBAIn2Type);
            this.GBAnalogueIns.Controls.Add(this.CBAIn1Type);
            this.GBAnalogueIns.Controls.Add(this.LblAIn2Type);
            this.GBAnalogueIns.Controls.Add(this.LblAIn1Type);
            this.GBAnalogueIns.Controls.Add(this.LblAnalogueIn2Reading);
            this.GBAnalogueIns.Controls.Add(this.LblAnalogueIn2);
            this.GBAnalogueIns.Controls.Add(this.LblWeighScaleReading);
            this.GBAnalogueIns.Controls.Add(this.LblWeighScaleInput);
            this.GBAnalogueIns.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAnalogueIns.Location = new System.Drawing.Point(14, 72);
            this.GBAnalogueIns.Name = "GBAnalogueIns";
            this.GBAnalogueIns.Size = new System.Drawing.Size(628, 317);
            this.GBAnalogueIns.TabIndex = 196;
            this.GBAnalogueIns.TabStop = false;
            this.GBAnalogueIns.Text = "Daughterboard Analogue Inputs";
            // 
            // LblKg3
            // 
            this.LblKg3.AutoSize = true;
            this.LblKg3.BackColor = System.Drawing.Color.Transparent;
            this.LblKg3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblKg3.Location = new System.Drawing.Point(566, 208);
            this.LblKg3.Name = "LblKg3";
            this.LblKg3.Size = new System.Drawing.Size(30, 24);
            this.LblKg3.TabIndex = 228;
            this.LblKg3.Text = "kg";
            // 
            // LblKg1
            // 
            this.LblKg1.AutoSize = true;
            this.LblKg1.BackColor = System.Drawing.Color.Transparent;
            this.LblKg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblKg1.Location = new System.Drawing.Point(297, 68);
            this.LblKg1.Name = "LblKg1";
            this.LblKg1.Size = new System.Drawing.Size(30, 24);
            this.LblKg1.TabIndex = 227;
            this.LblKg1.Text = "kg";
            // 
            // LblCurrentWeightDAT
            // 
            this.LblCurrentWeightDAT.AutoSize = true;
            this.LblCurrentWeightDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrentWeightDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrentWeightDAT.Location = new System.Drawing.Point(218, 68);
            this.LblCurrentWeightDAT.Name = "LblCurrentWeightDAT";
            this.LblCurrentWeightDAT.Size = new System.Drawing.Size(20, 24);
            this.LblCurrentWeightDAT.TabIndex = 226;
            this.LblCurrentWeightDAT.Text = "0";
            // 
            // LblCurrentWeight
            // 
            this.LblCurrentWeight.AutoSize = true;
            this.LblCurrentWeight.BackColor = System.Drawing.Color.Transparent;
            this.LblCurrentWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCurrentWeight.Location = new System.Drawing.Point(6, 68);
            this.LblCurrentWeight.Name = "LblCurrentWeight";
            this.LblCurrentWeight.Size = new System.Drawing.Size(141, 24);
            this.LblCurrentWeight.TabIndex = 225;
            this.LblCurrentWeight.Text = "Current Weight:";
            // 
            // LblKg2
            // 
            this.LblKg2.AutoSize = true;
            this.LblKg2.BackColor = System.Drawing.Color.Transparent;
            this.LblKg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblKg2.Location = new System.Drawing.Point(566, 137);
            this.LblKg2.Name = "LblKg2";
            this.LblKg2.Size = new System.Drawing.Size(30, 24);
            this.LblKg2.TabIndex = 224;
            this.LblKg2.Text = "kg";
            // 
            // TBWeightWhenFull
            // 
            this.TBWeightWhenFull.BackColor = System.Drawing.Color.White;
            this.TBWeightWhenFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBWeightWhenFull.Location = new System.Drawing.Point(435, 208);
            this.TBWeightWhenFull.Name = "TBWeightWhenFull";
            this.TBWeightWhenFull.ReadOnly = true;
            this.TBWeightWhenFull.Size = new System.Drawing.Size(134, 29);
            this.TBWeightWhenFull.TabIndex = 223;
            this.TBWeightWhenFull.Click += new System.EventHandler(this.TBWeightWhenFull_Click);
            // 
            // TBAInFull
            // 
            this.TBAInFull.BackColor = System.Drawing.Color.White;
            this.TBAInFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAInFull.Location = new System.Drawing.Point(473, 168);
            this.TBAInFull.Name = "TBAInFull";
            this.TBAInFull.ReadOnly = true;
            this.TBAInFull.Size = new System.Drawing.Size(123, 29);
            this.TBAInFull.TabIndex = 222;
            this.TBAInFull.Click += new System.EventHandler(this.TBAInFull_Click);
            // 
            // TBAInEmpty
            // 
            this.TBAInEmpty.BackColor = System.Drawing.Color.White;
            this.TBAInEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAInEmpty.Location = new System.Drawing.Point(472, 99);
            this.TBAInEmpty.Name = "TBAInEmpty";
            this.TBAInEmpty.ReadOnly = true;
            this.TBAInEmpty.Size = new System.Drawing.Size(124, 29);
            this.TBAInEmpty.TabIndex = 221;
            this.TBAInEmpty.Click += new System.EventHandler(this.TBAInEmpty_Click);
            // 
            // LblWeightWhenFull
            // 
            this.LblWeightWhenFull.AutoSize = true;
            this.LblWeightWhenFull.BackColor = System.Drawing.Color.Transparent;
            this.LblWeightWhenFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWeightWhenFull.Location = new System.Drawing.Point(4, 210);
            this.LblWeightWhenFull.Name = "LblWeightWhenFull";
            this.LblWeightWhenFull.Size = new System.Drawing.Size(166, 24);
            this.LblWeightWhenFull.TabIndex = 219;
            this.LblWeightWhenFull.Text = "Weight When Full:";
            // 
            // WeightWhenEmptyDAT
            // 
            this.WeightWhenEmptyDAT.AutoSize = true;
            this.WeightWhenEmptyDAT.BackColor = System.Drawing.Color.Transparent;
            this.WeightWhenEmptyDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeightWhenEmptyDAT.Location = new System.Drawing.Point(431, 137);
            this.WeightWhenEmptyDAT.Name = "WeightWhenEmptyDAT";
            this.WeightWhenEmptyDAT.Size = new System.Drawing.Size(20, 24);
            this.WeightWhenEmptyDAT.TabIndex = 218;
            this.WeightWhenEmptyDAT.Text = "0";
            // 
            // LblWeightEmpty
            // 
            this.LblWeightEmpty.AutoSize = true;
            this.LblWeightEmpty.BackColor = System.Drawing.Color.Transparent;
            this.LblWeightEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWeightEmpty.Location = new System.Drawing.Point(6, 137);
            this.LblWeightEmpty.Name = "LblWeightEmpty";
            this.LblWeightEmpty.Size = new System.Drawing.Size(188, 24);
            this.LblWeightEmpty.TabIndex = 217;
            this.LblWeightEmpty.Text = "Weight When Empty:";
            // 
            // LblAnalogueValueFull
            // 
            this.LblAnalogueValueFull.AutoSize = true;
            this.LblAnalogueValueFull.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueValueFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueValueFull.Location = new System.Drawing.Point(6, 173);
            this.LblAnalogueValueFull.Name = "LblAnalogueValueFull";
            this.LblAnalogueValueFull.Size = new System.Drawing.Size(243, 24);
            this.LblAnalogueValueFull.TabIndex = 216;
            this.LblAnalogueValueFull.Text = "Analogue Value When Full:";
            // 
            // LblAnalogueValueEmpty
            // 
            this.LblAnalogueValueEmpty.AutoSize = true;
            this.LblAnalogueValueEmpty.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueValueEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueValueEmpty.Location = new System.Drawing.Point(6, 104);
            this.LblAnalogueValueEmpty.Name = "LblAnalogueValueEmpty";
            this.LblAnalogueValueEmpty.Size = new System.Drawing.Size(265, 24);
            this.LblAnalogueValueEmpty.TabIndex = 215;
            this.LblAnalogueValueEmpty.Text = "Analogue Value When Empty:";
            // 
            // CBAIn2Type
            // 
            this.CBAIn2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAIn2Type.FormattingEnabled = true;
            this.CBAIn2Type.Items.AddRange(new object[] {
            "-",
            "Thermo-Tuff"});
            this.CBAIn2Type.Location = new System.Drawing.Point(435, 247);
            this.CBAIn2Type.Name = "CBAIn2Type";
            this.CBAIn2Type.Size = new System.Drawing.Size(161, 32);
            this.CBAIn2Type.TabIndex = 214;
            this.CBAIn2Type.SelectedIndexChanged += new System.EventHandler(this.CBAIn2Type_SelectedIndexChanged);
            // 
            // CBAIn1Type
            // 
            this.CBAIn1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAIn1Type.FormattingEnabled = true;
            this.CBAIn1Type.Items.AddRange(new object[] {
            "0-20mA",
            "4-20mA"});
            this.CBAIn1Type.Location = new System.Drawing.Point(435, 27);
            this.CBAIn1Type.Name = "CBAIn1Type";
            this.CBAIn1Type.Size = new System.Drawing.Size(161, 32);
            this.CBAIn1Type.TabIndex = 213;
            this.CBAIn1Type.SelectedIndexChanged += new System.EventHandler(this.CBAIn1Type_SelectedIndexChanged);
            // 
            // LblAIn2Type
            // 
            this.LblAIn2Type.AutoSize = true;
            this.LblAIn2Type.BackColor = System.Drawing.Color.Transparent;
            this.LblAIn2Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAIn2Type.Location = new System.Drawing.Point(299, 255);
            this.LblAIn2Type.Name = "LblAIn2Type";
            this.LblAIn2Type.Size = new System.Drawing.Size(104, 24);
            this.LblAIn2Type.TabIndex = 197;
            this.LblAIn2Type.Text = "Input Type:";
            // 
            // LblAIn1Type
            // 
            this.LblAIn1Type.AutoSize = true;
            this.LblAIn1Type.BackColor = System.Drawing.Color.Transparent;
            this.LblAIn1Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAIn1Type.Location = new System.Drawing.Point(299, 35);
            this.LblAIn1Type.Name = "LblAIn1Type";
            this.LblAIn1Type.Size = new System.Drawing.Size(104, 24);
            this.LblAIn1Type.TabIndex = 196;
            this.LblAIn1Type.Text = "Input Type:";
            // 
            // LblAnalogueIn2Reading
            // 
            this.LblAnalogueIn2Reading.AutoSize = true;
            this.LblAnalogueIn2Reading.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueIn2Reading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueIn2Reading.Location = new System.Drawing.Point(218, 255);
            this.LblAnalogueIn2Reading.Name = "LblAnalogueIn2Reading";
            this.LblAnalogueIn2Reading.Size = new System.Drawing.Size(20, 24);
            this.LblAnalogueIn2Reading.TabIndex = 195;
            this.LblAnalogueIn2Reading.Text = "0";
            // 
            // LblAnalogueIn2
            // 
            this.LblAnalogueIn2.AutoSize = true;
            this.LblAnalogueIn2.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueIn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueIn2.Location = new System.Drawing.Point(6, 255);
            this.LblAnalogueIn2.Name = "LblAnalogueIn2";
            this.LblAnalogueIn2.Size = new System.Drawing.Size(158, 24);
            this.LblAnalogueIn2.TabIndex = 194;
            this.LblAnalogueIn2.Text = "Analogue Input 2:";
            // 
            // LblWeighScaleReading
            // 
            this.LblWeighScaleReading.AutoSize = true;
            this.LblWeighScaleReading.BackColor = System.Drawing.Color.Transparent;
            this.LblWeighScaleReading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWeighScaleReading.Location = new System.Drawing.Point(218, 35);
            this.LblWeighScaleReading.Name = "LblWeighScaleReading";
            this.LblWeighScaleReading.Size = new System.Drawing.Size(20, 24);
            this.LblWeighScaleReading.TabIndex = 193;
            this.LblWeighScaleReading.Text = "0";
            // 
            // LblWeighScaleInput
            // 
            this.LblWeighScaleInput.AutoSize = true;
            this.LblWeighScaleInput.BackColor = System.Drawing.Color.Transparent;
            this.LblWeighScaleInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWeighScaleInput.Location = new System.Drawing.Point(6, 35);
            this.LblWeighScaleInput.Name = "LblWeighScaleInput";
            this.LblWeighScaleInput.Size = new System.Drawing.Size(168, 24);
            this.LblWeighScaleInput.TabIndex = 187;
            this.LblWeighScaleInput.Text = "Weigh Scale Input:";
            // 
            // GBAnalogueOuts
            // 
            this.GBAnalogueOuts.BackColor = System.Drawing.Color.Transparent;
            this.GBAnalogueOuts.Controls.Add(this.AnalogueOutput2Reading);
            this.GBAnalogueOuts.Controls.Add(this.LblAnalogueOutput1Reading);
            this.GBAnalogueOuts.Controls.Add(this.LblAnalogueOut2);
            this.GBAnalogueOuts.Controls.Add(this.LblAnalogueOut1);
            this.GBAnalogueOuts.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAnalogueOuts.Location = new System.Drawing.Point(14, 395);
            this.GBAnalogueOuts.Name = "GBAnalogueOuts";
            this.GBAnalogueOuts.Size = new System.Drawing.Size(628, 101);
            this.GBAnalogueOuts.TabIndex = 197;
            this.GBAnalogueOuts.TabStop = false;
            this.GBAnalogueOuts.Text = "Daughterboard Analogue Outputs";
            this.GBAnalogueOuts.Visible = false;
            // 
            // AnalogueOutput2Reading
            // 
            this.AnalogueOutput2Reading.AutoSize = true;
            this.AnalogueOutput2Reading.BackColor = System.Drawing.Color.Transparent;
            this.AnalogueOutput2Reading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalogueOutput2Reading.Location = new System.Drawing.Point(218, 69);
            this.AnalogueOutput2Reading.Name = "AnalogueOutput2Reading";
            this.AnalogueOutput2Reading.Size = new System.Drawing.Size(20, 24);
            this.AnalogueOutput2Reading.TabIndex = 197;
            this.AnalogueOutput2Reading.Text = "0";
            // 
            // LblAnalogueOutput1Reading
            // 
            this.LblAnalogueOutput1Reading.AutoSize = true;
            this.LblAnalogueOutput1Reading.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueOutput1Reading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueOutput1Reading.Location = new System.Drawing.Point(218, 25);
            this.LblAnalogueOutput1Reading.Name = "LblAnalogueOutput1Reading";
            this.LblAnalogueOutput1Reading.Size = new System.Drawing.Size(20, 24);
            this.LblAnalogueOutput1Reading.TabIndex = 196;
            this.LblAnalogueOutput1Reading.Text = "0";
            // 
            // LblAnalogueOut2
            // 
            this.LblAnalogueOut2.AutoSize = true;
            this.LblAnalogueOut2.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueOut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueOut2.Location = new System.Drawing.Point(4, 69);
            this.LblAnalogueOut2.Name = "LblAnalogueOut2";
            this.LblAnalogueOut2.Size = new System.Drawing.Size(168, 24);
            this.LblAnalogueOut2.TabIndex = 188;
            this.LblAnalogueOut2.Text = "Analogue Output 2";
            // 
            // LblAnalogueOut1
            // 
            this.LblAnalogueOut1.AutoSize = true;
            this.LblAnalogueOut1.BackColor = System.Drawing.Color.Transparent;
            this.LblAnalogueOut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnalogueOut1.Location = new System.Drawing.Point(4, 25);
            this.LblAnalogueOut1.Name = "LblAnalogueOut1";
            this.LblAnalogueOut1.Size = new System.Drawing.Size(168, 24);
            this.LblAnalogueOut1.TabIndex = 187;
            this.LblAnalogueOut1.Text = "Analogue Output 1";
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Interval = 1000;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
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
            this.BtnSaveSystemParams.TabIndex = 188;
            this.BtnSaveSystemParams.Click += new System.EventHandler(this.BtnSaveSystemParams_Click);
            // 
            // FrmIOSetup2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnSaveSystemParams);
            this.Controls.Add(this.GBAnalogueOuts);
            this.Controls.Add(this.GBAnalogueIns);
            this.Controls.Add(this.GBIOSetuoTitle);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnMenu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmIOSetup2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmIOSetup2";
            this.Load += new System.EventHandler(this.FrmIOSetup2_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmIOSetup2_Paint);
            this.GBIOSetuoTitle.ResumeLayout(false);
            this.GBIOSetuoTitle.PerformLayout();
            this.GBAnalogueIns.ResumeLayout(false);
            this.GBAnalogueIns.PerformLayout();
            this.GBAnalogueOuts.ResumeLayout(false);
            this.GBAnalogueOuts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.GroupBox GBIOSetuoTitle;
        private System.Windows.Forms.Label LblIOSetupTitle;
        private System.Windows.Forms.GroupBox GBAnalogueIns;
        private System.Windows.Forms.Label LblWeighScaleReading;
        private System.Windows.Forms.Label LblWeighScaleInput;
        private System.Windows.Forms.GroupBox GBAnalogueOuts;
        private System.Windows.Forms.Label LblAnalogueOut1;
        private System.Windows.Forms.Label LblAnalogueIn2;
        private System.Windows.Forms.Label LblAnalogueOut2;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Label LblAnalogueIn2Reading;
        private System.Windows.Forms.Label LblAnalogueOutput1Reading;
        private System.Windows.Forms.Label AnalogueOutput2Reading;
        private System.Windows.Forms.Label LblAIn2Type;
        private System.Windows.Forms.Label LblAIn1Type;
        private System.Windows.Forms.ComboBox CBAIn2Type;
        private System.Windows.Forms.ComboBox CBAIn1Type;
        private CustomControls.DalvevioButton BtnSaveSystemParams;
        private System.Windows.Forms.Label LblWeightWhenFull;
        private System.Windows.Forms.Label WeightWhenEmptyDAT;
        private System.Windows.Forms.Label LblWeightEmpty;
        private System.Windows.Forms.Label LblAnalogueValueFull;
        private System.Windows.Forms.Label LblAnalogueValueEmpty;
        private System.Windows.Forms.Label LblKg2;
        private System.Windows.Forms.TextBox TBWeightWhenFull;
        private System.Windows.Forms.TextBox TBAInFull;
        private System.Windows.Forms.TextBox TBAInEmpty;
        private System.Windows.Forms.Label LblCurrentWeightDAT;
        private System.Windows.Forms.Label LblCurrentWeight;
        private System.Windows.Forms.Label LblKg1;
        private System.Windows.Forms.Label LblKg3;
    }
}
