namespace Hydro_Control_VI.Forms.System_Setup
{
    partial class FrmSystemMenu2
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
            this.GBSystemParamsTitle = new System.Windows.Forms.GroupBox();
            this.LblSystemParamsTitle = new System.Windows.Forms.Label();
            this.GBMixerBladesWorn = new System.Windows.Forms.GroupBox();
            this.LblMixerBladeWornTime = new System.Windows.Forms.Label();
            this.TBMixerBladeWornTime = new System.Windows.Forms.TextBox();
            this.LblSeconds1 = new System.Windows.Forms.Label();
            this.LblMixerBladeWornValue = new System.Windows.Forms.Label();
            this.TBMixerBladeWornValue = new System.Windows.Forms.TextBox();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.GBSystemParamsTitle.SuspendLayout();
            this.GBMixerBladesWorn.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBSystemParamsTitle
            // 
            this.GBSystemParamsTitle.BackColor = System.Drawing.Color.Transparent;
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
            this.LblSystemParamsTitle.Text = "System Parameters - Page 2 of 3";
            // 
            // GBMixerBladesWorn
            // 
            this.GBMixerBladesWorn.BackColor = System.Drawing.Color.Transparent;
            this.GBMixerBladesWorn.Controls.Add(this.LblMixerBladeWornTime);
            this.GBMixerBladesWorn.Controls.Add(this.TBMixerBladeWornTime);
            this.GBMixerBladesWorn.Controls.Add(this.LblSeconds1);
            this.GBMixerBladesWorn.Controls.Add(this.LblMixerBladeWornValue);
            this.GBMixerBladesWorn.Controls.Add(this.TBMixerBladeWornValue);
            this.GBMixerBladesWorn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBMixerBladesWorn.Location = new System.Drawing.Point(12, 99);
            this.GBMixerBladesWorn.Name = "GBMixerBladesWorn";
            this.GBMixerBladesWorn.Size = new System.Drawing.Size(776, 130);
            this.GBMixerBladesWorn.TabIndex = 187;
            this.GBMixerBladesWorn.TabStop = false;
            this.GBMixerBladesWorn.Text = "Mixer Blades Worn";
            // 
            // LblMixerBladeWornTime
            // 
            this.LblMixerBladeWornTime.AutoSize = true;
            this.LblMixerBladeWornTime.BackColor = System.Drawing.Color.Transparent;
            this.LblMixerBladeWornTime.Location = new System.Drawing.Point(6, 40);
            this.LblMixerBladeWornTime.Name = "LblMixerBladeWornTime";
            this.LblMixerBladeWornTime.Size = new System.Drawing.Size(226, 24);
            this.LblMixerBladeWornTime.TabIndex = 188;
            this.LblMixerBladeWornTime.Text = "Mixer Blades Worn Time:";
            // 
            // TBMixerBladeWornTime
            // 
            this.TBMixerBladeWornTime.BackColor = System.Drawing.Color.White;
            this.TBMixerBladeWornTime.Location = new System.Drawing.Point(300, 35);
            this.TBMixerBladeWornTime.Name = "TBMixerBladeWornTime";
            this.TBMixerBladeWornTime.ReadOnly = true;
            this.TBMixerBladeWornTime.Size = new System.Drawing.Size(100, 29);
            this.TBMixerBladeWornTime.TabIndex = 189;
            this.TBMixerBladeWornTime.Click += new System.EventHandler(this.TBMixerBladeWornTime_Click);
            // 
            // LblSeconds1
            // 
            this.LblSeconds1.AutoSize = true;
            this.LblSeconds1.BackColor = System.Drawing.Color.Transparent;
            this.LblSeconds1.Location = new System.Drawing.Point(406, 40);
            this.LblSeconds1.Name = "LblSeconds1";
            this.LblSeconds1.Size = new System.Drawing.Size(16, 24);
            this.LblSeconds1.TabIndex = 190;
            this.LblSeconds1.Text = "s";
            // 
            // LblMixerBladeWornValue
            // 
            this.LblMixerBladeWornValue.AutoSize = true;
            this.LblMixerBladeWornValue.BackColor = System.Drawing.Color.Transparent;
            this.LblMixerBladeWornValue.Location = new System.Drawing.Point(6, 85);
            this.LblMixerBladeWornValue.Name = "LblMixerBladeWornValue";
            this.LblMixerBladeWornValue.Size = new System.Drawing.Size(233, 24);
            this.LblMixerBladeWornValue.TabIndex = 191;
            this.LblMixerBladeWornValue.Text = "Mixer Blades Worn Value:";
            // 
            // TBMixerBladeWornValue
            // 
            this.TBMixerBladeWornValue.BackColor = System.Drawing.Color.White;
            this.TBMixerBladeWornValue.Location = new System.Drawing.Point(300, 80);
            this.TBMixerBladeWornValue.Name = "TBMixerBladeWornValue";
            this.TBMixerBladeWornValue.ReadOnly = true;
            this.TBMixerBladeWornValue.Size = new System.Drawing.Size(100, 29);
            this.TBMixerBladeWornValue.TabIndex = 192;
            this.TBMixerBladeWornValue.Click += new System.EventHandler(this.TBMixerBladeWornValue_Click);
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
            // FrmSystemMenu2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.GBMixerBladesWorn);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.GBSystemParamsTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSystemMenu2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSystemMenu2";
            this.Load += new System.EventHandler(this.FrmSystemMenu2_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSystemMenu2_Paint);
            this.GBSystemParamsTitle.ResumeLayout(false);
            this.GBSystemParamsTitle.PerformLayout();
            this.GBMixerBladesWorn.ResumeLayout(false);
            this.GBMixerBladesWorn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox GBSystemParamsTitle;
        private System.Windows.Forms.Label LblSystemParamsTitle;
        private System.Windows.Forms.GroupBox GBMixerBladesWorn;
        private System.Windows.Forms.Label LblMixerBladeWornTime;
        private System.Windows.Forms.TextBox TBMixerBladeWornTime;
        private System.Windows.Forms.Label LblSeconds1;
        private System.Windows.Forms.Label LblMixerBladeWornValue;
        private System.Windows.Forms.TextBox TBMixerBladeWornValue;
        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnMenu;
    }
}
