namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    partial class FrmSensorConfig6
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
            this.GBSensorConfigTitle = new System.Windows.Forms.GroupBox();
            this.LblSensorConfigTitle = new System.Windows.Forms.Label();
            this.TBUSperLitre = new System.Windows.Forms.TextBox();
            this.LblUSPerLitre = new System.Windows.Forms.Label();
            this.LblMaterialUS = new System.Windows.Forms.Label();
            this.TBMaterialStart = new System.Windows.Forms.TextBox();
            this.BtnEnableVirtualSensor = new CustomControls.DalvevioButton();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnSaveSensorSettings = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.GBSensorConfigTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBSensorConfigTitle
            // 
            this.GBSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBSensorConfigTitle.Controls.Add(this.LblSensorConfigTitle);
            this.GBSensorConfigTitle.Location = new System.Drawing.Point(12, 12);
            this.GBSensorConfigTitle.Name = "GBSensorConfigTitle";
            this.GBSensorConfigTitle.Size = new System.Drawing.Size(778, 65);
            this.GBSensorConfigTitle.TabIndex = 216;
            this.GBSensorConfigTitle.TabStop = false;
            // 
            // LblSensorConfigTitle
            // 
            this.LblSensorConfigTitle.AutoSize = true;
            this.LblSensorConfigTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblSensorConfigTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSensorConfigTitle.Location = new System.Drawing.Point(223, 16);
            this.LblSensorConfigTitle.Name = "LblSensorConfigTitle";
            this.LblSensorConfigTitle.Size = new System.Drawing.Size(311, 37);
            this.LblSensorConfigTitle.TabIndex = 0;
            this.LblSensorConfigTitle.Text = "Virtual Sensor Setup";
            // 
            // TBUSperLitre
            // 
            this.TBUSperLitre.BackColor = System.Drawing.Color.White;
            this.TBUSperLitre.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBUSperLitre.Location = new System.Drawing.Point(216, 122);
            this.TBUSperLitre.Name = "TBUSperLitre";
            this.TBUSperLitre.ReadOnly = true;
            this.TBUSperLitre.Size = new System.Drawing.Size(66, 29);
            this.TBUSperLitre.TabIndex = 221;
            this.TBUSperLitre.Click += new System.EventHandler(this.TBUSperLitre_Click);
            this.TBUSperLitre.Leave += new System.EventHandler(this.TBUSperLitre_Leave);
            // 
            // LblUSPerLitre
            // 
            this.LblUSPerLitre.AutoSize = true;
            this.LblUSPerLitre.BackColor = System.Drawing.Color.Transparent;
            this.LblUSPerLitre.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUSPerLitre.Location = new System.Drawing.Point(28, 125);
            this.LblUSPerLitre.Name = "LblUSPerLitre";
            this.LblUSPerLitre.Size = new System.Drawing.Size(190, 24);
            this.LblUSPerLitre.TabIndex = 220;
            this.LblUSPerLitre.Text = "US Increase per Litre:";
            // 
            // LblMaterialUS
            // 
            this.LblMaterialUS.AutoSize = true;
            this.LblMaterialUS.BackColor = System.Drawing.Color.Transparent;
            this.LblMaterialUS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMaterialUS.Location = new System.Drawing.Point(12, 91);
            this.LblMaterialUS.Name = "LblMaterialUS";
            this.LblMaterialUS.Size = new System.Drawing.Size(197, 24);
            this.LblMaterialUS.TabIndex = 218;
            this.LblMaterialUS.Text = "Material Dry US Value:";
            // 
            // TBMaterialStart
            // 
            this.TBMaterialStart.BackColor = System.Drawing.Color.White;
            this.TBMaterialStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMaterialStart.Location = new System.Drawing.Point(215, 83);
            this.TBMaterialStart.Name = "TBMaterialStart";
            this.TBMaterialStart.ReadOnly = true;
            this.TBMaterialStart.Size = new System.Drawing.Size(66, 29);
            this.TBMaterialStart.TabIndex = 219;
            this.TBMaterialStart.Click += new System.EventHandler(this.TBMaterialStart_Click);
            this.TBMaterialStart.Leave += new System.EventHandler(this.TBMaterialStart_Leave);
            // 
            // BtnEnableVirtualSensor
            // 
            this.BtnEnableVirtualSensor.BackColor = System.Drawing.Color.Transparent;
            this.BtnEnableVirtualSensor.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnEnableVirtualSensor.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnEnableVirtualSensor.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnEnableVirtualSensor.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnEnableVirtualSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnEnableVirtualSensor.HoldDownRepeatAction = false;
            this.BtnEnableVirtualSensor.Location = new System.Drawing.Point(224, 512);
            this.BtnEnableVirtualSensor.Name = "BtnEnableVirtualSensor";
            this.BtnEnableVirtualSensor.RepeatActionSpeed = 0;
            this.BtnEnableVirtualSensor.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnEnableVirtualSensor.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnEnableVirtualSensor.Size = new System.Drawing.Size(137, 83);
            this.BtnEnableVirtualSensor.TabIndex = 225;
            this.BtnEnableVirtualSensor.Click += new System.EventHandler(this.BtnEnableVirtualSensor_Click);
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
            this.BtnNext.TabIndex = 224;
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
            this.BtnSaveSensorSettings.TabIndex = 223;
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
            this.BtnMenu.TabIndex = 222;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // FrmSensorConfig6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnEnableVirtualSensor);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnSaveSensorSettings);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.TBUSperLitre);
            this.Controls.Add(this.LblUSPerLitre);
            this.Controls.Add(this.LblMaterialUS);
            this.Controls.Add(this.TBMaterialStart);
            this.Controls.Add(this.GBSensorConfigTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSensorConfig6";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSensorConfig4";
            this.Load += new System.EventHandler(this.FrmSensorConfig4_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSensorConfig4_Paint);
            this.GBSensorConfigTitle.ResumeLayout(false);
            this.GBSensorConfigTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GBSensorConfigTitle;
        private System.Windows.Forms.Label LblSensorConfigTitle;
        private System.Windows.Forms.TextBox TBUSperLitre;
        private System.Windows.Forms.Label LblUSPerLitre;
        private System.Windows.Forms.Label LblMaterialUS;
        private System.Windows.Forms.TextBox TBMaterialStart;
        private CustomControls.DalvevioButton BtnEnableVirtualSensor;
        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnSaveSensorSettings;
        private CustomControls.DalvevioButton BtnMenu;
    }
}
