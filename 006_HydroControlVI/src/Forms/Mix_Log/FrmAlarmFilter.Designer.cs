namespace Hydro_Control_VI.Forms.Mix_Log
{
    partial class FrmAlarmFilter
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
            this.LblFilter = new System.Windows.Forms.Label();
            this.CBFilter = new System.Windows.Forms.ComboBox();
            this.BtnOK = new CustomControls.DalvevioButton();
            this.SuspendLayout();
            // 
            // LblFilter
            // 
            this.LblFilter.AutoSize = true;
            this.LblFilter.BackColor = System.Drawing.Color.Transparent;
            this.LblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFilter.Location = new System.Drawing.Point(12, 20);
            this.LblFilter.Name = "LblFilter";
            this.LblFilter.Size = new System.Drawing.Size(107, 24);
            this.LblFilter.TabIndex = 190;
            this.LblFilter.Text = "Filtered By:";
            // 
            // CBFilter
            // 
            this.CBFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBFilter.FormattingEnabled = true;
            this.CBFilter.Location = new System.Drawing.Point(12, 55);
            this.CBFilter.MaxDropDownItems = 18;
            this.CBFilter.Name = "CBFilter";
            this.CBFilter.Size = new System.Drawing.Size(463, 32);
            this.CBFilter.TabIndex = 191;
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
            this.BtnOK.Location = new System.Drawing.Point(175, 105);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.RepeatActionSpeed = 0;
            this.BtnOK.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnOK.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnOK.Size = new System.Drawing.Size(137, 83);
            this.BtnOK.TabIndex = 192;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // FrmAlarmFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 200);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.CBFilter);
            this.Controls.Add(this.LblFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAlarmFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmAlarmFilter";
            this.Load += new System.EventHandler(this.FrmAlarmFilter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmAlarmFilter_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblFilter;
        public System.Windows.Forms.ComboBox CBFilter;
        private CustomControls.DalvevioButton BtnOK;
    }
}
