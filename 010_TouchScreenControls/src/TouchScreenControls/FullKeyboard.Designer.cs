namespace TouchScreenControls
{
    partial class FullKeyboard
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
        /// Eleven columns of 64 x 64 keys under the display. Each row string lists its character
        /// keys from the left; a space in it leaves that column for the keys added after it.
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
            this.TBDisplay.Size = new System.Drawing.Size(764, 38);
            this.TBDisplay.TabIndex = 0;
            this.Controls.Add(this.TBDisplay);
            // 
            // Keys
            // 
            string[] rows = { "1234567890 ", "qwertyuiop@", "asdfghjkl.-", " zxcvbnm_:/", "+," };
            for (int row = 0; row < rows.Length; row++)
            {
                for (int col = 0; col < rows[row].Length; col++)
                {
                    char c = rows[row][col];
                    if (c != ' ')
                    {
                        System.Windows.Forms.Control key = TouchKeys.NewKey(this, "BtnKey" + c, c.ToString(), 6 + col * 70, 52 + row * 70, 64, 64, this.BtnChar_Click);
                        if (char.IsLetter(c))
                        {
                            this.letterkeys.Add(key);
                        }
                    }
                }
            }
            this.BtnBack = TouchKeys.NewKey(this, "BtnBack", "", 706, 52, 64, 64, this.BtnBack_Click);
            this.BtnBack.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Left;
            this.BtnBack.HoldDownRepeatAction = true;
            this.BtnBack.RepeatActionSpeed = 200;
            this.BtnShift = TouchKeys.NewKey(this, "BtnShift", "", 6, 262, 64, 64, this.BtnShift_Click);
            this.BtnShift.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Up;
            this.BtnSpace = TouchKeys.NewKey(this, "BtnSpace", "", 146, 332, 344, 64, this.BtnSpace_Click);
            this.BtnOK = TouchKeys.NewKey(this, "BtnOK", "OK", 496, 332, 134, 64, this.BtnOK_Click);
            this.BtnCancel = TouchKeys.NewKey(this, "BtnCancel", "Cancel", 636, 332, 134, 64, this.BtnCancel_Click);
            // 
            // FullKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 402);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FullKeyboard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FullKeyboard";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FullKeyboard_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox TBDisplay;
        private CustomControls.DalvevioButton BtnBack;
        private CustomControls.DalvevioButton BtnShift;
        private CustomControls.DalvevioButton BtnSpace;
        private CustomControls.DalvevioButton BtnOK;
        private CustomControls.DalvevioButton BtnCancel;
    }
}
