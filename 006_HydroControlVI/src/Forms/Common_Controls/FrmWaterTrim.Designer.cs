namespace Hydro_Control_VI.Forms.Common_Controls
{
    partial class FrmWaterTrim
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
            this.GBAutoTrim = new System.Windows.Forms.GroupBox();
            this.BtnAutoTrim = new CustomControls.DalvevioButton();
            this.LblTrimWaterUnit = new System.Windows.Forms.Label();
            this.TBTrimWater = new System.Windows.Forms.TextBox();
            this.LblWaterToAddDESC = new System.Windows.Forms.Label();
            this.LblWaterAddedDAT = new System.Windows.Forms.Label();
            this.LblWaterAddedDESC = new System.Windows.Forms.Label();
            this.BtnFinish = new CustomControls.DalvevioButton();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.LblMinimumDelivery = new System.Windows.Forms.Label();
            this.LblMinimumDeliveryDAT = new System.Windows.Forms.Label();
            this.GBAutoTrim.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBAutoTrim
            // 
            this.GBAutoTrim.BackColor = System.Drawing.Color.Transparent;
            this.GBAutoTrim.Controls.Add(this.BtnAutoTrim);
            this.GBAutoTrim.Controls.Add(this.LblTrimWaterUnit);
            this.GBAutoTrim.Controls.Add(this.TBTrimWater);
            this.GBAutoTrim.Controls.Add(this.LblWaterToAddDESC);
            this.GBAutoTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAutoTrim.Location = new System.Drawing.Point(2, 30);
            this.GBAutoTrim.Name = "GBAutoTrim";
            this.GBAutoTrim.Size = new System.Drawing.Size(245, 155);
            this.GBAutoTrim.TabIndex = 195;
            this.GBAutoTrim.TabStop = false;
            this.GBAutoTrim.Text = "Auto Water Trim";
            // 
            // BtnAutoTrim
            // 
            this.BtnAutoTrim.BackColor = System.Drawing.Color.Transparent;
            this.BtnAutoTrim.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnAutoTrim.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnAutoTrim.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnAutoTrim.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnAutoTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAutoTrim.HoldDownRepeatAction = false;
            this.BtnAutoTrim.Location = new System.Drawing.Point(54, 66);
            this.BtnAutoTrim.Name = "BtnAutoTrim";
            this.BtnAutoTrim.RepeatActionSpeed = 0;
            this.BtnAutoTrim.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnAutoTrim.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnAutoTrim.Size = new System.Drawing.Size(137, 83);
            this.BtnAutoTrim.TabIndex = 192;
            this.BtnAutoTrim.Click += new System.EventHandler(this.BtnAutoTrim_Click);
            // 
            // LblTrimWaterUnit
            // 
            this.LblTrimWaterUnit.AutoSize = true;
            this.LblTrimWaterUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblTrimWaterUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTrimWaterUnit.Location = new System.Drawing.Point(228, 35);
            this.LblTrimWaterUnit.Name = "LblTrimWaterUnit";
            this.LblTrimWaterUnit.Size = new System.Drawing.Size(14, 24);
            this.LblTrimWaterUnit.TabIndex = 191;
            this.LblTrimWaterUnit.Text = "l";
            // 
            // TBTrimWater
            // 
            this.TBTrimWater.BackColor = System.Drawing.Color.White;
            this.TBTrimWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBTrimWater.Location = new System.Drawing.Point(164, 19);
            this.TBTrimWater.Name = "TBTrimWater";
            this.TBTrimWater.ReadOnly = true;
            this.TBTrimWater.Size = new System.Drawing.Size(58, 40);
            this.TBTrimWater.TabIndex = 188;
            this.TBTrimWater.Click += new System.EventHandler(this.TBTrimWater_Click);
            // 
            // LblWaterToAddDESC
            // 
            this.LblWaterToAddDESC.AutoSize = true;
            this.LblWaterToAddDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterToAddDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterToAddDESC.Location = new System.Drawing.Point(6, 35);
            this.LblWaterToAddDESC.Name = "LblWaterToAddDESC";
            this.LblWaterToAddDESC.Size = new System.Drawing.Size(121, 24);
            this.LblWaterToAddDESC.TabIndex = 187;
            this.LblWaterToAddDESC.Text = "Water to add:";
            // 
            // LblWaterAddedDAT
            // 
            this.LblWaterAddedDAT.AutoSize = true;
            this.LblWaterAddedDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterAddedDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterAddedDAT.Location = new System.Drawing.Point(187, 188);
            this.LblWaterAddedDAT.Name = "LblWaterAddedDAT";
            this.LblWaterAddedDAT.Size = new System.Drawing.Size(20, 24);
            this.LblWaterAddedDAT.TabIndex = 194;
            this.LblWaterAddedDAT.Text = "0";
            // 
            // LblWaterAddedDESC
            // 
            this.LblWaterAddedDESC.AutoSize = true;
            this.LblWaterAddedDESC.BackColor = System.Drawing.Color.Transparent;
            this.LblWaterAddedDESC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaterAddedDESC.Location = new System.Drawing.Point(-2, 188);
            this.LblWaterAddedDESC.Name = "LblWaterAddedDESC";
            this.LblWaterAddedDESC.Size = new System.Drawing.Size(169, 24);
            this.LblWaterAddedDESC.TabIndex = 193;
            this.LblWaterAddedDESC.Text = "Total Water added:";
            // 
            // BtnFinish
            // 
            this.BtnFinish.BackColor = System.Drawing.Color.Transparent;
            this.BtnFinish.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnFinish.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnFinish.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnFinish.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFinish.HoldDownRepeatAction = false;
            this.BtnFinish.Location = new System.Drawing.Point(56, 224);
            this.BtnFinish.Name = "BtnFinish";
            this.BtnFinish.RepeatActionSpeed = 0;
            this.BtnFinish.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnFinish.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnFinish.Size = new System.Drawing.Size(137, 83);
            this.BtnFinish.TabIndex = 193;
            this.BtnFinish.Click += new System.EventHandler(this.BtnFinish_Click);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Enabled = true;
            this.UpdateTimer.Interval = 250;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // LblMinimumDelivery
            // 
            this.LblMinimumDelivery.AutoSize = true;
            this.LblMinimumDelivery.BackColor = System.Drawing.Color.Transparent;
            this.LblMinimumDelivery.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMinimumDelivery.Location = new System.Drawing.Point(-2, 1);
            this.LblMinimumDelivery.Name = "LblMinimumDelivery";
            this.LblMinimumDelivery.Size = new System.Drawing.Size(165, 24);
            this.LblMinimumDelivery.TabIndex = 197;
            this.LblMinimumDelivery.Text = "Minimum Delivery:";
            // 
            // LblMinimumDeliveryDAT
            // 
            this.LblMinimumDeliveryDAT.AutoSize = true;
            this.LblMinimumDeliveryDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblMinimumDeliveryDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMinimumDeliveryDAT.Location = new System.Drawing.Point(187, 1);
            this.LblMinimumDeliveryDAT.Name = "LblMinimumDeliveryDAT";
            this.LblMinimumDeliveryDAT.Size = new System.Drawing.Size(20, 24);
            this.LblMinimumDeliveryDAT.TabIndex = 198;
            this.LblMinimumDeliveryDAT.Text = "0";
            // 
            // FrmWaterTrim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 310);
            this.Controls.Add(this.LblMinimumDeliveryDAT);
            this.Controls.Add(this.LblMinimumDelivery);
            this.Controls.Add(this.LblWaterAddedDAT);
            this.Controls.Add(this.BtnFinish);
            this.Controls.Add(this.LblWaterAddedDESC);
            this.Controls.Add(this.GBAutoTrim);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWaterTrim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmWaterTrim";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmWaterTrim_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmWaterTrim_Paint);
            this.GBAutoTrim.ResumeLayout(false);
            this.GBAutoTrim.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GBAutoTrim;
        private System.Windows.Forms.Label LblTrimWaterUnit;
        private System.Windows.Forms.TextBox TBTrimWater;
        private System.Windows.Forms.Label LblWaterToAddDESC;
        private CustomControls.DalvevioButton BtnAutoTrim;
        private System.Windows.Forms.Label LblWaterAddedDAT;
        private System.Windows.Forms.Label LblWaterAddedDESC;
        private CustomControls.DalvevioButton BtnFinish;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Label LblMinimumDelivery;
        private System.Windows.Forms.Label LblMinimumDeliveryDAT;
    }
}
