namespace Hydro_Control_VI.Forms.Common_Controls
{
    partial class FrmMainMenu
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
            this.BtnRemoteComms = new CustomControls.DalvevioButton();
            this.BtnSystemParams = new CustomControls.DalvevioButton();
            this.BtnUserAccounts = new CustomControls.DalvevioButton();
            this.BtnMixLog = new CustomControls.DalvevioButton();
            this.BtnSensorConfig = new CustomControls.DalvevioButton();
            this.BtnRecipeOverview = new CustomControls.DalvevioButton();
            this.BtnIOSetup = new CustomControls.DalvevioButton();
            this.BtnOverview = new CustomControls.DalvevioButton();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.LblMainMenuTitle = new System.Windows.Forms.Label();
            this.GBMainMenuTitle = new System.Windows.Forms.GroupBox();
            this.LblOS = new System.Windows.Forms.Label();
            this.GBMainMenuTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnRemoteComms
            // 
            this.BtnRemoteComms.BackColor = System.Drawing.Color.Transparent;
            this.BtnRemoteComms.BaseColor = System.Drawing.Color.Transparent;
            this.BtnRemoteComms.BorderColor = System.Drawing.Color.Silver;
            this.BtnRemoteComms.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnRemoteComms.FirstShade = System.Drawing.Color.Gray;
            this.BtnRemoteComms.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRemoteComms.HoldDownRepeatAction = false;
            this.BtnRemoteComms.Location = new System.Drawing.Point(408, 473);
            this.BtnRemoteComms.Name = "BtnRemoteComms";
            this.BtnRemoteComms.RepeatActionSpeed = 0;
            this.BtnRemoteComms.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnRemoteComms.SecondShade = System.Drawing.Color.WhiteSmoke;
            this.BtnRemoteComms.Size = new System.Drawing.Size(226, 115);
            this.BtnRemoteComms.TabIndex = 27;
            this.BtnRemoteComms.Click += new System.EventHandler(this.BtnRemoteComms_Click);
            // 
            // BtnSystemParams
            // 
            this.BtnSystemParams.BackColor = System.Drawing.Color.Transparent;
            this.BtnSystemParams.BaseColor = System.Drawing.Color.Transparent;
            this.BtnSystemParams.BorderColor = System.Drawing.Color.Silver;
            this.BtnSystemParams.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnSystemParams.FirstShade = System.Drawing.Color.Gray;
            this.BtnSystemParams.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSystemParams.HoldDownRepeatAction = false;
            this.BtnSystemParams.Location = new System.Drawing.Point(408, 339);
            this.BtnSystemParams.Name = "BtnSystemParams";
            this.BtnSystemParams.RepeatActionSpeed = 0;
            this.BtnSystemParams.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnSystemParams.SecondShade = System.Drawing.Color.WhiteSmoke;
            this.BtnSystemParams.Size = new System.Drawing.Size(226, 115);
            this.BtnSystemParams.TabIndex = 26;
            this.BtnSystemParams.Click += new System.EventHandler(this.BtnSystemParams_Click);
            // 
            // BtnUserAccounts
            // 
            this.BtnUserAccounts.BackColor = System.Drawing.Color.Transparent;
            this.BtnUserAccounts.BaseColor = System.Drawing.Color.Transparent;
            this.BtnUserAccounts.BorderColor = System.Drawing.Color.Silver;
            this.BtnUserAccounts.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnUserAccounts.FirstShade = System.Drawing.Color.Gray;
            this.BtnUserAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnUserAccounts.HoldDownRepeatAction = false;
            this.BtnUserAccounts.Location = new System.Drawing.Point(158, 473);
            this.BtnUserAccounts.Name = "BtnUserAccounts";
            this.BtnUserAccounts.RepeatActionSpeed = 0;
            this.BtnUserAccounts.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnUserAccounts.SecondShade = System.Drawing.Color.WhiteSmoke;
            this.BtnUserAccounts.Size = new System.Drawing.Size(226, 115);
            this.BtnUserAccounts.TabIndex = 25;
            this.BtnUserAccounts.Click += new System.EventHandler(this.BtnAnalysis_Click);
            // 
            // BtnMixLog
            // 
            this.BtnMixLog.BackColor = System.Drawing.Color.Transparent;
            this.BtnMixLog.BaseColor = System.Drawing.Color.Transparent;
            this.BtnMixLog.BorderColor = System.Drawing.Color.Silver;
            this.BtnMixLog.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnMixLog.FirstShade = System.Drawing.Color.Gray;
            this.BtnMixLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMixLog.HoldDownRepeatAction = false;
            this.BtnMixLog.Location = new System.Drawing.Point(158, 339);
            this.BtnMixLog.Name = "BtnMixLog";
            this.BtnMixLog.RepeatActionSpeed = 0;
            this.BtnMixLog.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMixLog.SecondShade = System.Drawing.Color.WhiteSmoke;
            this.BtnMixLog.Size = new System.Drawing.Size(226, 115);
            this.BtnMixLog.TabIndex = 24;
            this.BtnMixLog.Click += new System.EventHandler(this.BtnMixLog_Click);
            // 
            // BtnSensorConfig
            // 
            this.BtnSensorConfig.BackColor = System.Drawing.Color.Transparent;
            this.BtnSensorConfig.BaseColor = System.Drawing.Color.Transparent;
            this.BtnSensorConfig.BorderColor = System.Drawing.Color.Silver;
            this.BtnSensorConfig.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnSensorConfig.FirstShade = System.Drawing.Color.Gray;
            this.BtnSensorConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSensorConfig.HoldDownRepeatAction = false;
            this.BtnSensorConfig.Location = new System.Drawing.Point(408, 205);
            this.BtnSensorConfig.Name = "BtnSensorConfig";
            this.BtnSensorConfig.RepeatActionSpeed = 0;
            this.BtnSensorConfig.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnSensorConfig.SecondShade = System.Drawing.Color.WhiteSmoke;
            this.BtnSensorConfig.Size = new System.Drawing.Size(226, 115);
            this.BtnSensorConfig.TabIndex = 23;
            this.BtnSensorConfig.Click += new System.EventHandler(this.BtnSensorConfig_Click);
            // 
            // BtnRecipeOverview
            // 
            this.BtnRecipeOverview.BackColor = System.Drawing.Color.Transparent;
            this.BtnRecipeOverview.BaseColor = System.Drawing.Color.Transparent;
            this.BtnRecipeOverview.BorderColor = System.Drawing.Color.Silver;
            this.BtnRecipeOverview.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnRecipeOverview.FirstShade = System.Drawing.Color.Gray;
            this.BtnRecipeOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRecipeOverview.HoldDownRepeatAction = false;
            this.BtnRecipeOverview.Location = new System.Drawing.Point(158, 205);
            this.BtnRecipeOverview.Name = "BtnRecipeOverview";
            this.BtnRecipeOverview.RepeatActionSpeed = 0;
            this.BtnRecipeOverview.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnRecipeOverview.SecondShade = System.Drawing.Color.WhiteSmoke;
            this.BtnRecipeOverview.Size = new System.Drawing.Size(226, 115);
            this.BtnRecipeOverview.TabIndex = 22;
            this.BtnRecipeOverview.Click += new System.EventHandler(this.BtnRecipeOverview_Click);
            // 
            // BtnIOSetup
            // 
            this.BtnIOSetup.BackColor = System.Drawing.Color.Transparent;
            this.BtnIOSetup.BaseColor = System.Drawing.Color.Transparent;
            this.BtnIOSetup.BorderColor = System.Drawing.Color.Silver;
            this.BtnIOSetup.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnIOSetup.FirstShade = System.Drawing.Color.Gray;
            this.BtnIOSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnIOSetup.HoldDownRepeatAction = false;
            this.BtnIOSetup.Location = new System.Drawing.Point(408, 71);
            this.BtnIOSetup.Name = "BtnIOSetup";
            this.BtnIOSetup.RepeatActionSpeed = 0;
            this.BtnIOSetup.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnIOSetup.SecondShade = System.Drawing.Color.WhiteSmoke;
            this.BtnIOSetup.Size = new System.Drawing.Size(226, 115);
            this.BtnIOSetup.TabIndex = 21;
            this.BtnIOSetup.Click += new System.EventHandler(this.BtnIOSetup_Click);
            // 
            // BtnOverview
            // 
            this.BtnOverview.BackColor = System.Drawing.Color.Transparent;
            this.BtnOverview.BaseColor = System.Drawing.Color.Transparent;
            this.BtnOverview.BorderColor = System.Drawing.Color.Silver;
            this.BtnOverview.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnOverview.FirstShade = System.Drawing.Color.Gray;
            this.BtnOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnOverview.HoldDownRepeatAction = false;
            this.BtnOverview.Location = new System.Drawing.Point(158, 71);
            this.BtnOverview.Name = "BtnOverview";
            this.BtnOverview.RepeatActionSpeed = 0;
            this.BtnOverview.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnOverview.SecondShade = System.Drawing.Color.WhiteSmoke;
            this.BtnOverview.Size = new System.Drawing.Size(226, 115);
            this.BtnOverview.TabIndex = 20;
            this.BtnOverview.Click += new System.EventHandler(this.BtnOverview_Click);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Enabled = true;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // LblMainMenuTitle
            // 
            this.LblMainMenuTitle.AutoSize = true;
            this.LblMainMenuTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblMainMenuTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMainMenuTitle.Location = new System.Drawing.Point(274, 9);
            this.LblMainMenuTitle.Name = "LblMainMenuTitle";
            this.LblMainMenuTitle.Size = new System.Drawing.Size(234, 37);
            this.LblMainMenuTitle.TabIndex = 0;
            this.LblMainMenuTitle.Text = "Version 0.0.0.0";
            // 
            // GBMainMenuTitle
            // 
            this.GBMainMenuTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBMainMenuTitle.Controls.Add(this.LblOS);
            this.GBMainMenuTitle.Controls.Add(this.LblMainMenuTitle);
            this.GBMainMenuTitle.Location = new System.Drawing.Point(12, 0);
            this.GBMainMenuTitle.Name = "GBMainMenuTitle";
            this.GBMainMenuTitle.Size = new System.Drawing.Size(776, 65);
            this.GBMainMenuTitle.TabIndex = 219;
            this.GBMainMenuTitle.TabStop = false;
            // 
            // LblOS
            // 
            this.LblOS.AutoSize = true;
            this.LblOS.BackColor = System.Drawing.Color.Transparent;
            this.LblOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOS.Location = new System.Drawing.Point(345, 45);
            this.LblOS.Name = "LblOS";
            this.LblOS.Size = new System.Drawing.Size(88, 20);
            this.LblOS.TabIndex = 1;
            this.LblOS.Text = "OS: 0.0.0.0";
            // 
            // FrmMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.GBMainMenuTitle);
            this.Controls.Add(this.BtnRemoteComms);
            this.Controls.Add(this.BtnSystemParams);
            this.Controls.Add(this.BtnUserAccounts);
            this.Controls.Add(this.BtnMixLog);
            this.Controls.Add(this.BtnSensorConfig);
            this.Controls.Add(this.BtnRecipeOverview);
            this.Controls.Add(this.BtnIOSetup);
            this.Controls.Add(this.BtnOverview);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMainMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMainMenu";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmMainMenu_Paint);
            this.GBMainMenuTitle.ResumeLayout(false);
            this.GBMainMenuTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.DalvevioButton BtnRemoteComms;
        private CustomControls.DalvevioButton BtnSystemParams;
        private CustomControls.DalvevioButton BtnUserAccounts;
        private CustomControls.DalvevioButton BtnMixLog;
        private CustomControls.DalvevioButton BtnSensorConfig;
        private CustomControls.DalvevioButton BtnRecipeOverview;
        private CustomControls.DalvevioButton BtnIOSetup;
        private CustomControls.DalvevioButton BtnOverview;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Label LblMainMenuTitle;
        private System.Windows.Forms.GroupBox GBMainMenuTitle;
        private System.Windows.Forms.Label LblOS;
    }
}
