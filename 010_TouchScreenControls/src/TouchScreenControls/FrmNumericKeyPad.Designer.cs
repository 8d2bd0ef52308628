namespace TouchScreenControls
{
    partial class FrmNumericKeyPad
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

        /// <summary>
        /// Four columns of 90 x 75 keys under the display: 7 8 9 back / 4 5 6 C / 1 2 3 ± /
        /// 0 and the decimal point / OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.TBDisplay = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TBDisplay
            // 
            this.TBDisplay.BackColor = System.Drawing.Color.White;
            this.TBDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDisplay.Location = new System.Drawing.Point(6, 6);
            this.TBDisplay.Name = "TBDisplay";
            this.TBDisplay.ReadOnly = true;
            this.TBDisplay.Size = new System.Drawing.Size(378, 38);
            this.TBDisplay.TabIndex = 0;
            this.TBDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Controls.Add(this.TBDisplay);
            // 
            // Keys
            // 
            string[] digits = { "7", "8", "9", "4", "5", "6", "1", "2", "3" };
            for (int i = 0; i < digits.Length; i++)
            {
                TouchKeys.NewKey(this, "BtnKey" + digits[i], digits[i], 6 + (i % 3) * 96, 52 + (i / 3) * 81, 90, 75, this.BtnDigit_Click);
            }
            this.BtnBack = TouchKeys.NewKey(this, "BtnBack", "", 294, 52, 90, 75, this.BtnBack_Click);
            this.BtnBack.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Left;
            this.BtnBack.HoldDownRepeatAction = true;
            this.BtnBack.RepeatActionSpeed = 200;
            this.BtnClear = TouchKeys.NewKey(this, "BtnClear", "C", 294, 133, 90, 75, this.BtnClear_Click);
            this.BtnPlusMinus = TouchKeys.NewKey(this, "BtnPlusMinus", "±", 294, 214, 90, 75, this.BtnPlusMinus_Click);
            TouchKeys.NewKey(this, "BtnKey0", "0", 6, 295, 282, 75, this.BtnDigit_Click);
            this.BtnDecimal = TouchKeys.NewKey(this, "BtnDecimal", ".", 294, 295, 90, 75, this.BtnDecimal_Click);
            this.BtnOK = TouchKeys.NewKey(this, "BtnOK", "OK", 6, 376, 186, 75, this.BtnOK_Click);
            this.BtnCancel = TouchKeys.NewKey(this, "BtnCancel", "Cancel", 198, 376, 186, 75, this.BtnCancel_Click);
            // 
            // FrmNumericKeyPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 457);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmNumericKeyPad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmNumericKeyPad";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmNumericKeyPad_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox TBDisplay;
        private CustomControls.DalvevioButton BtnBack;
        private CustomControls.DalvevioButton BtnClear;
        private CustomControls.DalvevioButton BtnPlusMinus;
        private CustomControls.DalvevioButton BtnDecimal;
        private CustomControls.DalvevioButton BtnOK;
        private CustomControls.DalvevioButton BtnCancel;
    }
}
