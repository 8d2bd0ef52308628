namespace Hydro_Control_VI.Forms.Common_Controls
{
    partial class FrmCustomMessageBox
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

        private void InitializeComponent()
        {
            this.LblInformation = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LblTitle = new System.Windows.Forms.Label();
            this.BtnYes = new CustomControls.DalvevioButton();
            this.BtnNo = new CustomControls.DalvevioButton();
            this.BtnOK = new CustomControls.DalvevioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblInformation
            // 
            this.LblInformation.BackColor = System.Drawing.Color.Transparent;
            this.LblInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.LblInformation.Location = new System.Drawing.Point(3, 44);
            this.LblInformation.Name = "LblInformation";
            this.LblInformation.Size = new System.Drawing.Size(485, 152);
            this.LblInformation.TabIndex = 0;
            this.LblInformation.Text = "Message Box Information";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.LblTitle);
            this.groupBox1.Location = new System.Drawing.Point(3, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 40);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTitle.Location = new System.Drawing.Point(6, 13);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(165, 24);
            this.LblTitle.TabIndex = 0;
            this.LblTitle.Text = "Message Box Title";
            // 
            // BtnYes
            // 
            this.BtnYes.BackColor = System.Drawing.Color.Transparent;
            this.BtnYes.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnYes.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnYes.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnYes.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnYes.HoldDownRepeatAction = false;
            this.BtnYes.Location = new System.Drawing.Point(81, 199);
            this.BtnYes.Name = "BtnYes";
            this.BtnYes.RepeatActionSpeed = 0;
            this.BtnYes.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnYes.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnYes.Size = new System.Drawing.Size(135, 83);
            this.BtnYes.TabIndex = 185;
            this.BtnYes.Click += new System.EventHandler(this.BtnYes_Click);
            // 
            // BtnNo
            // 
            this.BtnNo.BackColor = System.Drawing.Color.Transparent;
            this.BtnNo.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnNo.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnNo.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnNo.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNo.HoldDownRepeatAction = false;
            this.BtnNo.Location = new System.Drawing.Point(274, 199);
            this.BtnNo.Name = "BtnNo";
            this.BtnNo.RepeatActionSpeed = 0;
            this.BtnNo.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnNo.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnNo.Size = new System.Drawing.Size(135, 83);
            this.BtnNo.TabIndex = 186;
            this.BtnNo.Click += new System.EventHandler(this.BtnNo_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnOK.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnOK.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnOK.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnOK.HoldDownRepeatAction = false;
            this.BtnOK.Location = new System.Drawing.Point(181, 199);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.RepeatActionSpeed = 0;
            this.BtnOK.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnOK.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnOK.Size = new System.Drawing.Size(135, 83);
            this.BtnOK.TabIndex = 187;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // FrmCustomMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 290);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnNo);
            this.Controls.Add(this.BtnYes);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.LblInformation);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCustomMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmCustomMessageBox";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmCustomMessageBox_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LblInformation;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LblTitle;
        public CustomControls.DalvevioButton BtnYes;
        public CustomControls.DalvevioButton BtnNo;
        public CustomControls.DalvevioButton BtnOK;
    }
}
