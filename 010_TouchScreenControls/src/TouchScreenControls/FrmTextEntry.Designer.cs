namespace TouchScreenControls
{
    partial class FrmTextEntry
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.LblTitle = new System.Windows.Forms.Label();
            this.BtnOK = new CustomControls.DalvevioButton();
            this.LblPrompt = new System.Windows.Forms.Label();
            this.TBEntryValue = new System.Windows.Forms.TextBox();
            this.LblUnit = new System.Windows.Forms.Label();
            this.BtnCancel = new CustomControls.DalvevioButton();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTitle.Location = new System.Drawing.Point(12, 9);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(494, 75);
            this.LblTitle.TabIndex = 1;
            this.LblTitle.Text = "Message Box Information";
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
            this.BtnOK.Location = new System.Drawing.Point(96, 132);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.RepeatActionSpeed = 0;
            this.BtnOK.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Down;
            this.BtnOK.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnOK.Size = new System.Drawing.Size(135, 83);
            this.BtnOK.TabIndex = 188;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // LblPrompt
            // 
            this.LblPrompt.AutoSize = true;
            this.LblPrompt.BackColor = System.Drawing.Color.Transparent;
            this.LblPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrompt.Location = new System.Drawing.Point(9, 96);
            this.LblPrompt.Name = "LblPrompt";
            this.LblPrompt.Size = new System.Drawing.Size(222, 24);
            this.LblPrompt.TabIndex = 190;
            this.LblPrompt.Text = "Message Box Information";
            // 
            // TBEntryValue
            // 
            this.TBEntryValue.BackColor = System.Drawing.Color.White;
            this.TBEntryValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBEntryValue.Location = new System.Drawing.Point(237, 93);
            this.TBEntryValue.Name = "TBEntryValue";
            this.TBEntryValue.ReadOnly = true;
            this.TBEntryValue.Size = new System.Drawing.Size(102, 29);
            this.TBEntryValue.TabIndex = 191;
            this.TBEntryValue.Click += new System.EventHandler(this.TBEntryValue_Click);
            // 
            // LblUnit
            // 
            this.LblUnit.AutoSize = true;
            this.LblUnit.BackColor = System.Drawing.Color.Transparent;
            this.LblUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUnit.Location = new System.Drawing.Point(347, 96);
            this.LblUnit.Name = "LblUnit";
            this.LblUnit.Size = new System.Drawing.Size(42, 24);
            this.LblUnit.TabIndex = 192;
            this.LblUnit.Text = "Unit";
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnCancel.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnCancel.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnCancel.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.HoldDownRepeatAction = false;
            this.BtnCancel.Location = new System.Drawing.Point(281, 132);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RepeatActionSpeed = 0;
            this.BtnCancel.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Down;
            this.BtnCancel.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnCancel.Size = new System.Drawing.Size(135, 83);
            this.BtnCancel.TabIndex = 193;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmTextEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 227);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.LblUnit);
            this.Controls.Add(this.TBEntryValue);
            this.Controls.Add(this.LblPrompt);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.LblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmTextEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmTextEntry";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmTextEntry_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LblTitle;
        public CustomControls.DalvevioButton BtnOK;
        private System.Windows.Forms.Label LblPrompt;
        public System.Windows.Forms.TextBox TBEntryValue;
        private System.Windows.Forms.Label LblUnit;
        public CustomControls.DalvevioButton BtnCancel;

    }
}
