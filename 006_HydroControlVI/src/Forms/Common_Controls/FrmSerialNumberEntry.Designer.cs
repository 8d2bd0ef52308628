namespace Hydro_Control_VI.Forms.Common_Controls
{
    partial class FrmSerialNumberEntry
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
            this.LblSerialNumberEntry = new System.Windows.Forms.Label();
            this.LblSerialNumber = new System.Windows.Forms.Label();
            this.TBSerialNumber = new System.Windows.Forms.TextBox();
            this.BtnOK = new CustomControls.DalvevioButton();
            this.SuspendLayout();
            // 
            // LblSerialNumberEntry
            // 
            this.LblSerialNumberEntry.BackColor = System.Drawing.Color.Transparent;
            this.LblSerialNumberEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSerialNumberEntry.Location = new System.Drawing.Point(12, 9);
            this.LblSerialNumberEntry.Name = "LblSerialNumberEntry";
            this.LblSerialNumberEntry.Size = new System.Drawing.Size(463, 52);
            this.LblSerialNumberEntry.TabIndex = 190;
            this.LblSerialNumberEntry.Text = "Please enter the serial number of this unit.";
            // 
            // LblSerialNumber
            // 
            this.LblSerialNumber.AutoSize = true;
            this.LblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.LblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSerialNumber.Location = new System.Drawing.Point(12, 75);
            this.LblSerialNumber.Name = "LblSerialNumber";
            this.LblSerialNumber.Size = new System.Drawing.Size(141, 24);
            this.LblSerialNumber.TabIndex = 191;
            this.LblSerialNumber.Text = "Serial Number:";
            // 
            // TBSerialNumber
            // 
            this.TBSerialNumber.BackColor = System.Drawing.Color.White;
            this.TBSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBSerialNumber.Location = new System.Drawing.Point(174, 70);
            this.TBSerialNumber.Name = "TBSerialNumber";
            this.TBSerialNumber.ReadOnly = true;
            this.TBSerialNumber.Size = new System.Drawing.Size(301, 29);
            this.TBSerialNumber.TabIndex = 192;
            this.TBSerialNumber.Click += new System.EventHandler(this.TBSerialNumber_Click);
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
            this.BtnOK.Location = new System.Drawing.Point(175, 115);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.RepeatActionSpeed = 0;
            this.BtnOK.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnOK.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnOK.Size = new System.Drawing.Size(137, 83);
            this.BtnOK.TabIndex = 193;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // FrmSerialNumberEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 210);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.TBSerialNumber);
            this.Controls.Add(this.LblSerialNumber);
            this.Controls.Add(this.LblSerialNumberEntry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSerialNumberEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSerialNumberEntry";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmSerialNumberEntry_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSerialNumberEntry_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblSerialNumberEntry;
        private System.Windows.Forms.Label LblSerialNumber;
        private System.Windows.Forms.TextBox TBSerialNumber;
        private CustomControls.DalvevioButton BtnOK;
    }
}
