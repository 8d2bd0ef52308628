namespace Hydro_Control_VI.Forms.IO_Setup
{
    partial class FrmIOSetupVirtual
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
            this.GBIOSetuoTitle = new System.Windows.Forms.GroupBox();
            this.LblIOSetupTitle = new System.Windows.Forms.Label();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CBInputMethod = new System.Windows.Forms.ComboBox();
            this.IODaughter8 = new CustomControls.IOLight();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.LblRecipeNumberDAT = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.IODaughter7 = new CustomControls.IOLight();
            this.label14 = new System.Windows.Forms.Label();
            this.IODaughter6 = new CustomControls.IOLight();
            this.label13 = new System.Windows.Forms.Label();
            this.IODaughter5 = new CustomControls.IOLight();
            this.IODaughter4 = new CustomControls.IOLight();
            this.IODaughter3 = new CustomControls.IOLight();
            this.IODaughter2 = new CustomControls.IOLight();
            this.IODaughter1 = new CustomControls.IOLight();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.IOWaterTankFill = new CustomControls.IOLight();
            this.IORequestAdmix = new CustomControls.IOLight();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.IOALarm = new CustomControls.IOLight();
            this.IOMixComplete = new CustomControls.IOLight();
            this.IOPrewetDone = new CustomControls.IOLight();
            this.IOFineValve = new CustomControls.IOLight();
            this.IOCoarseValve = new CustomControls.IOLight();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.GBMainInputs = new System.Windows.Forms.GroupBox();
            this.TBCementInDelay = new System.Windows.Forms.TextBox();
            this.LblCementDelay = new System.Windows.Forms.Label();
            this.IOWaterTankFull = new CustomControls.IOLight();
            this.IOWaterMeter = new CustomControls.IOLight();
            this.IOPauseReset = new CustomControls.IOLight();
            this.IOStartResume = new CustomControls.IOLight();
            this.IOCementIn = new CustomControls.IOLight();
            this.LblWaterTankFull = new System.Windows.Forms.Label();
            this.LblWaterMeter = new System.Windows.Forms.Label();
            this.LblPauseReset = new System.Windows.Forms.Label();
            this.LblCementIn = new System.Windows.Forms.Label();
            this.LblStartResume = new System.Windows.Forms.Label();
            this.BtnDisableVirtualControl = new CustomControls.DalvevioButton();
            this.OutputTimer = new System.Windows.Forms.Timer(this.components);
            this.GBIOSetuoTitle.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GBMainInputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBIOSetuoTitle
            // 
            this.GBIOSetuoTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBIOSetuoTitle.Controls.Add(this.LblIOSetupTitle);
            this.GBIOSetuoTitle.Location = new System.Drawing.Point(12, 2);
            this.GBIOSetuoTitle.Name = "GBIOSetuoTitle";
            this.GBIOSetuoTitle.Size = new System.Drawing.Size(776, 65);
            this.GBIOSetuoTitle.TabIndex = 193;
            this.GBIOSetuoTitle.TabStop = false;
            // 
            // LblIOSetupTitle
            // 
            this.LblIOSetupTitle.AutoSize = true;
            this.LblIOSetupTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblIOSetupTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIOSetupTitle.Location = new System.Drawing.Point(237, 16);
            this.LblIOSetupTitle.Name = "LblIOSetupTitle";
            this.LblIOSetupTitle.Size = new System.Drawing.Size(271, 37);
            this.LblIOSetupTitle.TabIndex = 0;
            this.LblIOSetupTitle.Text = "I/O Setup - Virtual";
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
            this.BtnNext.TabIndex = 195;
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
            this.BtnMenu.TabIndex = 194;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.CBInputMethod);
            this.groupBox2.Controls.Add(this.IODaughter8);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.LblRecipeNumberDAT);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.IODaughter7);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.IODaughter6);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.IODaughter5);
            this.groupBox2.Controls.Add(this.IODaughter4);
            this.groupBox2.Controls.Add(this.IODaughter3);
            this.groupBox2.Controls.Add(this.IODaughter2);
            this.groupBox2.Controls.Add(this.IODaughter1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(488, 73);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(298, 432);
            this.groupBox2.TabIndex = 207;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Daughter Board Inputs";
            // 
            // CBInputMethod
            // 
            this.CBInputMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBInputMethod.FormattingEnabled = true;
            this.CBInputMethod.Items.AddRange(new object[] {
            "Binary",
            "BCD"});
            this.CBInputMethod.Location = new System.Drawing.Point(163, 394);
            this.CBInputMethod.Name = "CBInputMethod";
            this.CBInputMethod.Size = new System.Drawing.Size(121, 32);
            this.CBInputMethod.TabIndex = 214;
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
            this.IODaughter8.Click += new System.EventHandler(this.IODaughter8_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(6, 325);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 24);
            this.label18.TabIndex = 212;
            this.label18.Text = "Input 8:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(6, 405);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 24);
            this.label17.TabIndex = 211;
            this.label17.Text = "Input Method:";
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
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(6, 362);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(149, 24);
            this.label15.TabIndex = 209;
            this.label15.Text = "Recipe Number:";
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
            this.IODaughter7.Click += new System.EventHandler(this.IODaughter7_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(6, 283);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 24);
            this.label14.TabIndex = 207;
            this.label14.Text = "Input 7:";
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
            this.IODaughter6.Click += new System.EventHandler(this.IODaughter6_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 242);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 24);
            this.label13.TabIndex = 205;
            this.label13.Text = "Input 6:";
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
            this.IODaughter5.Click += new System.EventHandler(this.IODaughter5_Click);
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
            this.IODaughter4.Click += new System.EventHandler(this.IODaughter4_Click);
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
            this.IODaughter3.Click += new System.EventHandler(this.IODaughter3_Click);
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
            this.IODaughter2.Click += new System.EventHandler(this.IODaughter2_Click);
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
            this.IODaughter1.Click += new System.EventHandler(this.IODaughter1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 24);
            this.label8.TabIndex = 199;
            this.label8.Text = "Input 5:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 161);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 24);
            this.label9.TabIndex = 196;
            this.label9.Text = "Input 4:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 119);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 24);
            this.label10.TabIndex = 193;
            this.label10.Text = "Input 3:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 24);
            this.label11.TabIndex = 187;
            this.label11.Text = "Input 1:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(6, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 24);
            this.label12.TabIndex = 189;
            this.label12.Text = "Input 2:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.IOWaterTankFill);
            this.groupBox1.Controls.Add(this.IORequestAdmix);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.IOALarm);
            this.groupBox1.Controls.Add(this.IOMixComplete);
            this.groupBox1.Controls.Add(this.IOPrewetDone);
            this.groupBox1.Controls.Add(this.IOFineValve);
            this.groupBox1.Controls.Add(this.IOCoarseValve);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 285);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 220);
            this.groupBox1.TabIndex = 208;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Main Board Outputs";
            // 
            // IOWaterTankFill
            // 
            this.IOWaterTankFill.Location = new System.Drawing.Point(401, 113);
            this.IOWaterTankFill.Margin = new System.Windows.Forms.Padding(20);
            this.IOWaterTankFill.Name = "IOWaterTankFill";
            this.IOWaterTankFill.OffShade1 = System.Drawing.Color.DimGray;
            this.IOWaterTankFill.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOWaterTankFill.OnOff = false;
            this.IOWaterTankFill.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOWaterTankFill.OnShade2 = System.Drawing.Color.Red;
            this.IOWaterTankFill.Size = new System.Drawing.Size(30, 30);
            this.IOWaterTankFill.TabIndex = 208;
            // 
            // IORequestAdmix
            // 
            this.IORequestAdmix.Location = new System.Drawing.Point(401, 71);
            this.IORequestAdmix.Margin = new System.Windows.Forms.Padding(20);
            this.IORequestAdmix.Name = "IORequestAdmix";
            this.IORequestAdmix.OffShade1 = System.Drawing.Color.DimGray;
            this.IORequestAdmix.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IORequestAdmix.OnOff = false;
            this.IORequestAdmix.OnShade1 = System.Drawing.Color.Firebrick;
            this.IORequestAdmix.OnShade2 = System.Drawing.Color.Red;
            this.IORequestAdmix.Size = new System.Drawing.Size(30, 30);
            this.IORequestAdmix.TabIndex = 207;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(232, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 24);
            this.label7.TabIndex = 206;
            this.label7.Text = "Water Tank Fill:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(232, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 24);
            this.label6.TabIndex = 205;
            this.label6.Text = "Request Admix:";
            // 
            // IOALarm
            // 
            this.IOALarm.Location = new System.Drawing.Point(401, 29);
            this.IOALarm.Margin = new System.Windows.Forms.Padding(11);
            this.IOALarm.Name = "IOALarm";
            this.IOALarm.OffShade1 = System.Drawing.Color.DimGray;
            this.IOALarm.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOALarm.OnOff = false;
            this.IOALarm.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOALarm.OnShade2 = System.Drawing.Color.Red;
            this.IOALarm.Size = new System.Drawing.Size(30, 30);
            this.IOALarm.TabIndex = 204;
            // 
            // IOMixComplete
            // 
            this.IOMixComplete.Location = new System.Drawing.Point(175, 155);
            this.IOMixComplete.Margin = new System.Windows.Forms.Padding(11);
            this.IOMixComplete.Name = "IOMixComplete";
            this.IOMixComplete.OffShade1 = System.Drawing.Color.DimGray;
            this.IOMixComplete.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOMixComplete.OnOff = false;
            this.IOMixComplete.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOMixComplete.OnShade2 = System.Drawing.Color.Red;
            this.IOMixComplete.Size = new System.Drawing.Size(30, 30);
            this.IOMixComplete.TabIndex = 203;
            // 
            // IOPrewetDone
            // 
            this.IOPrewetDone.Location = new System.Drawing.Point(175, 113);
            this.IOPrewetDone.Margin = new System.Windows.Forms.Padding(11);
            this.IOPrewetDone.Name = "IOPrewetDone";
            this.IOPrewetDone.OffShade1 = System.Drawing.Color.DimGray;
            this.IOPrewetDone.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOPrewetDone.OnOff = false;
            this.IOPrewetDone.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOPrewetDone.OnShade2 = System.Drawing.Color.Red;
            this.IOPrewetDone.Size = new System.Drawing.Size(30, 30);
            this.IOPrewetDone.TabIndex = 202;
            // 
            // IOFineValve
            // 
            this.IOFineValve.Location = new System.Drawing.Point(175, 71);
            this.IOFineValve.Margin = new System.Windows.Forms.Padding(11);
            this.IOFineValve.Name = "IOFineValve";
            this.IOFineValve.OffShade1 = System.Drawing.Color.DimGray;
            this.IOFineValve.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOFineValve.OnOff = false;
            this.IOFineValve.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOFineValve.OnShade2 = System.Drawing.Color.Red;
            this.IOFineValve.Size = new System.Drawing.Size(30, 30);
            this.IOFineValve.TabIndex = 201;
            // 
            // IOCoarseValve
            // 
            this.IOCoarseValve.Location = new System.Drawing.Point(175, 29);
            this.IOCoarseValve.Margin = new System.Windows.Forms.Padding(6);
            this.IOCoarseValve.Name = "IOCoarseValve";
            this.IOCoarseValve.OffShade1 = System.Drawing.Color.DimGray;
            this.IOCoarseValve.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOCoarseValve.OnOff = false;
            this.IOCoarseValve.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOCoarseValve.OnShade2 = System.Drawing.Color.Red;
            this.IOCoarseValve.Size = new System.Drawing.Size(30, 30);
            this.IOCoarseValve.TabIndex = 200;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(232, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 24);
            this.label1.TabIndex = 199;
            this.label1.Text = "Alarm:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 24);
            this.label2.TabIndex = 196;
            this.label2.Text = "Mix Complete:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 24);
            this.label3.TabIndex = 193;
            this.label3.Text = "Pre-wet Done:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 24);
            this.label4.TabIndex = 187;
            this.label4.Text = "Coarse Valve:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 24);
            this.label5.TabIndex = 189;
            this.label5.Text = "Fine Valve:";
            // 
            // GBMainInputs
            // 
            this.GBMainInputs.BackColor = System.Drawing.Color.Transparent;
            this.GBMainInputs.Controls.Add(this.TBCementInDelay);
            this.GBMainInputs.Controls.Add(this.LblCementDelay);
            this.GBMainInputs.Controls.Add(this.IOWaterTankFull);
            this.GBMainInputs.Controls.Add(this.IOWaterMeter);
            this.GBMainInputs.Controls.Add(this.IOPauseReset);
            this.GBMainInputs.Controls.Add(this.IOStartResume);
            this.GBMainInputs.Controls.Add(this.IOCementIn);
            this.GBMainInputs.Controls.Add(this.LblWaterTankFull);
            this.GBMainInputs.Controls.Add(this.LblWaterMeter);
            this.GBMainInputs.Controls.Add(this.LblPauseReset);
            this.GBMainInputs.Controls.Add(this.LblCementIn);
            this.GBMainInputs.Controls.Add(this.LblStartResume);
            this.GBMainInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBMainInputs.Location = new System.Drawing.Point(12, 73);
            this.GBMainInputs.Name = "GBMainInputs";
            this.GBMainInputs.Size = new System.Drawing.Size(440, 185);
            this.GBMainInputs.TabIndex = 206;
            this.GBMainInputs.TabStop = false;
            this.GBMainInputs.Text = "Main Board Inputs";
            // 
            // TBCementInDelay
            // 
            this.TBCementInDelay.BackColor = System.Drawing.Color.White;
            this.TBCementInDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCementInDelay.Location = new System.Drawing.Point(391, 29);
            this.TBCementInDelay.Name = "TBCementInDelay";
            this.TBCementInDelay.ReadOnly = true;
            this.TBCementInDelay.Size = new System.Drawing.Size(43, 29);
            this.TBCementInDelay.TabIndex = 215;
            this.TBCementInDelay.Click += new System.EventHandler(this.TBCementInDelay_Click);
            // 
            // LblCementDelay
            // 
            this.LblCementDelay.AutoSize = true;
            this.LblCementDelay.BackColor = System.Drawing.Color.Transparent;
            this.LblCementDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCementDelay.Location = new System.Drawing.Point(232, 35);
            this.LblCementDelay.Name = "LblCementDelay";
            this.LblCementDelay.Size = new System.Drawing.Size(153, 24);
            this.LblCementDelay.TabIndex = 205;
            this.LblCementDelay.Text = "Cement In Delay:";
            // 
            // IOWaterTankFull
            // 
            this.IOWaterTankFull.Location = new System.Drawing.Point(401, 113);
            this.IOWaterTankFull.Margin = new System.Windows.Forms.Padding(11);
            this.IOWaterTankFull.Name = "IOWaterTankFull";
            this.IOWaterTankFull.OffShade1 = System.Drawing.Color.DimGray;
            this.IOWaterTankFull.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOWaterTankFull.OnOff = false;
            this.IOWaterTankFull.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOWaterTankFull.OnShade2 = System.Drawing.Color.Red;
            this.IOWaterTankFull.Size = new System.Drawing.Size(30, 30);
            this.IOWaterTankFull.TabIndex = 204;
            this.IOWaterTankFull.Click += new System.EventHandler(this.IOWaterTankFull_Click);
            // 
            // IOWaterMeter
            // 
            this.IOWaterMeter.Location = new System.Drawing.Point(401, 71);
            this.IOWaterMeter.Margin = new System.Windows.Forms.Padding(11);
            this.IOWaterMeter.Name = "IOWaterMeter";
            this.IOWaterMeter.OffShade1 = System.Drawing.Color.DimGray;
            this.IOWaterMeter.OffShade2 = System.Drawing.Color.WhiteSmoke;
            this.IOWaterMeter.OnOff = false;
            this.IOWaterMeter.OnShade1 = System.Drawing.Color.Firebrick;
            this.IOWaterMeter.OnShade2 = System.Drawing.Color.Red;
            this.IOWaterMeter.Size = new System.Drawing.Size(30, 30);
            this.IOWaterMeter.TabIndex = 203;
            this.IOWaterMeter.Click += new System.EventHandler(this.IOWaterMeter_Click);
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
            this.IOPauseReset.Click += new System.EventHandler(this.IOPauseReset_Click);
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
            this.IOStartResume.Click += new System.EventHandler(this.IOStartResume_Click);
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
            this.IOCementIn.Click += new System.EventHandler(this.IOCementIn_Click);
            // 
            // LblWaterTankFull
            // 
            this.LblWaterTankFull.AutoSize = true;
            this.LblWaterTankFull.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterTankFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterTankFull.Location = new System.Drawing.Point(232, 119);
            this.LblWaterTankFull.Name = "LblWaterTankFull";
            this.LblWaterTankFull.Size = new System.Drawing.Size(147, 24);
            this.LblWaterTankFull.TabIndex = 199;
            this.LblWaterTankFull.Text = "Water Tank Full:";
            // 
            // LblWaterMeter
            // 
            this.LblWaterMeter.AutoSize = true;
            this.LblWaterMeter.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterMeter.Location = new System.Drawing.Point(232, 77);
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
            // BtnDisableVirtualControl
            // 
            this.BtnDisableVirtualControl.BackColor = System.Drawing.Color.Transparent;
            this.BtnDisableVirtualControl.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnDisableVirtualControl.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnDisableVirtualControl.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnDisableVirtualControl.FirstShade = System.Drawing.Color.Firebrick;
            this.BtnDisableVirtualControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDisableVirtualControl.HoldDownRepeatAction = false;
            this.BtnDisableVirtualControl.Location = new System.Drawing.Point(12, 512);
            this.BtnDisableVirtualControl.Name = "BtnDisableVirtualControl";
            this.BtnDisableVirtualControl.RepeatActionSpeed = 0;
            this.BtnDisableVirtualControl.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnDisableVirtualControl.SecondShade = System.Drawing.Color.Red;
            this.BtnDisableVirtualControl.Size = new System.Drawing.Size(137, 83);
            this.BtnDisableVirtualControl.TabIndex = 209;
            this.BtnDisableVirtualControl.Click += new System.EventHandler(this.BtnDisableVirtualControl_Click);
            // 
            // OutputTimer
            // 
            this.OutputTimer.Enabled = true;
            this.OutputTimer.Tick += new System.EventHandler(this.OutputTimer_Tick);
            // 
            // FrmIOSetupVirtual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnDisableVirtualControl);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GBMainInputs);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.GBIOSetuoTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmIOSetupVirtual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmVirtualControl";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmVirtualControl_FormClosed);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmVirtualControl_Paint);
            this.GBIOSetuoTitle.ResumeLayout(false);
            this.GBIOSetuoTitle.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GBMainInputs.ResumeLayout(false);
            this.GBMainInputs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GBIOSetuoTitle;
        private System.Windows.Forms.Label LblIOSetupTitle;
        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox CBInputMethod;
        private CustomControls.IOLight IODaughter8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label LblRecipeNumberDAT;
        private System.Windows.Forms.Label label15;
        private CustomControls.IOLight IODaughter7;
        private System.Windows.Forms.Label label14;
        private CustomControls.IOLight IODaughter6;
        private System.Windows.Forms.Label label13;
        private CustomControls.IOLight IODaughter5;
        private CustomControls.IOLight IODaughter4;
        private CustomControls.IOLight IODaughter3;
        private CustomControls.IOLight IODaughter2;
        private CustomControls.IOLight IODaughter1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private CustomControls.IOLight IOWaterTankFill;
        private CustomControls.IOLight IORequestAdmix;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private CustomControls.IOLight IOALarm;
        private CustomControls.IOLight IOMixComplete;
        private CustomControls.IOLight IOPrewetDone;
        private CustomControls.IOLight IOFineValve;
        private CustomControls.IOLight IOCoarseValve;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox GBMainInputs;
        private CustomControls.IOLight IOWaterTankFull;
        private CustomControls.IOLight IOWaterMeter;
        private CustomControls.IOLight IOPauseReset;
        private CustomControls.IOLight IOStartResume;
        private CustomControls.IOLight IOCementIn;
        private System.Windows.Forms.Label LblWaterTankFull;
        private System.Windows.Forms.Label LblWaterMeter;
        private System.Windows.Forms.Label LblPauseReset;
        private System.Windows.Forms.Label LblCementIn;
        private System.Windows.Forms.Label LblStartResume;
        private System.Windows.Forms.Label LblCementDelay;
        private System.Windows.Forms.TextBox TBCementInDelay;
        private CustomControls.DalvevioButton BtnDisableVirtualControl;
        private System.Windows.Forms.Timer OutputTimer;
    }
}
