namespace Hydro_Control_VI.Forms.System_Setup
{
    partial class FrmTimeAndDate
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

        private void InitializeComponent()
        {
            this.LblTime = new System.Windows.Forms.Label();
            this.LblDate = new System.Windows.Forms.Label();
            this.TBHours = new System.Windows.Forms.TextBox();
            this.TBMinutes = new System.Windows.Forms.TextBox();
            this.TBDate1 = new System.Windows.Forms.TextBox();
            this.TBDate2 = new System.Windows.Forms.TextBox();
            this.TBDate3 = new System.Windows.Forms.TextBox();
            this.LblColon = new System.Windows.Forms.Label();
            this.LblDateDivider1 = new System.Windows.Forms.Label();
            this.LblDateDivider2 = new System.Windows.Forms.Label();
            this.BtnSave = new CustomControls.DalvevioButton();
            this.BtnCancel = new CustomControls.DalvevioButton();
            this.CBTimezone = new System.Windows.Forms.ComboBox();
            this.LblTimeZone = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LblTime
            // 
            this.LblTime.AutoSize = true;
            this.LblTime.BackColor = System.Drawing.Color.Transparent;
            this.LblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTime.Location = new System.Drawing.Point(59, 22);
            this.LblTime.Name = "LblTime";
            this.LblTime.Size = new System.Drawing.Size(58, 24);
            this.LblTime.TabIndex = 190;
            this.LblTime.Text = "Time:";
            // 
            // LblDate
            // 
            this.LblDate.AutoSize = true;
            this.LblDate.BackColor = System.Drawing.Color.Transparent;
            this.LblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDate.Location = new System.Drawing.Point(59, 64);
            this.LblDate.Name = "LblDate";
            this.LblDate.Size = new System.Drawing.Size(53, 24);
            this.LblDate.TabIndex = 191;
            this.LblDate.Text = "Date:";
            // 
            // TBHours
            // 
            this.TBHours.BackColor = System.Drawing.Color.White;
            this.TBHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHours.Location = new System.Drawing.Point(123, 17);
            this.TBHours.Name = "TBHours";
            this.TBHours.ReadOnly = true;
            this.TBHours.Size = new System.Drawing.Size(42, 29);
            this.TBHours.TabIndex = 192;
            this.TBHours.Click += new System.EventHandler(this.TBHours_Click);
            // 
            // TBMinutes
            // 
            this.TBMinutes.BackColor = System.Drawing.Color.White;
            this.TBMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMinutes.Location = new System.Drawing.Point(184, 17);
            this.TBMinutes.Name = "TBMinutes";
            this.TBMinutes.ReadOnly = true;
            this.TBMinutes.Size = new System.Drawing.Size(42, 29);
            this.TBMinutes.TabIndex = 193;
            this.TBMinutes.Click += new System.EventHandler(this.TBMinutes_Click);
            // 
            // TBDate1
            // 
            this.TBDate1.BackColor = System.Drawing.Color.White;
            this.TBDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDate1.Location = new System.Drawing.Point(123, 59);
            this.TBDate1.Name = "TBDate1";
            this.TBDate1.ReadOnly = true;
            this.TBDate1.Size = new System.Drawing.Size(42, 29);
            this.TBDate1.TabIndex = 194;
            this.TBDate1.Click += new System.EventHandler(this.TBDate1_Click);
            // 
            // TBDate2
            // 
            this.TBDate2.BackColor = System.Drawing.Color.White;
            this.TBDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDate2.Location = new System.Drawing.Point(184, 59);
            this.TBDate2.Name = "TBDate2";
            this.TBDate2.ReadOnly = true;
            this.TBDate2.Size = new System.Drawing.Size(42, 29);
            this.TBDate2.TabIndex = 195;
            this.TBDate2.Click += new System.EventHandler(this.TBDate2_Click);
            // 
            // TBDate3
            // 
            this.TBDate3.BackColor = System.Drawing.Color.White;
            this.TBDate3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDate3.Location = new System.Drawing.Point(243, 59);
            this.TBDate3.Name = "TBDate3";
            this.TBDate3.ReadOnly = true;
            this.TBDate3.Size = new System.Drawing.Size(42, 29);
            this.TBDate3.TabIndex = 196;
            this.TBDate3.Click += new System.EventHandler(this.TBDate3_Click);
            // 
            // LblColon
            // 
            this.LblColon.AutoSize = true;
            this.LblColon.BackColor = System.Drawing.Color.Transparent;
            this.LblColon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColon.Location = new System.Drawing.Point(167, 19);
            this.LblColon.Name = "LblColon";
            this.LblColon.Size = new System.Drawing.Size(15, 24);
            this.LblColon.TabIndex = 197;
            this.LblColon.Text = ":";
            // 
            // LblDateDivider1
            // 
            this.LblDateDivider1.AutoSize = true;
            this.LblDateDivider1.BackColor = System.Drawing.Color.Transparent;
            this.LblDateDivider1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDateDivider1.Location = new System.Drawing.Point(167, 64);
            this.LblDateDivider1.Name = "LblDateDivider1";
            this.LblDateDivider1.Size = new System.Drawing.Size(15, 24);
            this.LblDateDivider1.TabIndex = 198;
            this.LblDateDivider1.Text = "/";
            // 
            // LblDateDivider2
            // 
            this.LblDateDivider2.AutoSize = true;
            this.LblDateDivider2.BackColor = System.Drawing.Color.Transparent;
            this.LblDateDivider2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDateDivider2.Location = new System.Drawing.Point(227, 64);
            this.LblDateDivider2.Name = "LblDateDivider2";
            this.LblDateDivider2.Size = new System.Drawing.Size(15, 24);
            this.LblDateDivider2.TabIndex = 199;
            this.LblDateDivider2.Text = "/";
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.Transparent;
            this.BtnSave.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnSave.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnSave.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnSave.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.HoldDownRepeatAction = false;
            this.BtnSave.Location = new System.Drawing.Point(89, 159);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.RepeatActionSpeed = 0;
            this.BtnSave.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnSave.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnSave.Size = new System.Drawing.Size(137, 83);
            this.BtnSave.TabIndex = 200;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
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
            this.BtnCancel.Location = new System.Drawing.Point(267, 159);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RepeatActionSpeed = 0;
            this.BtnCancel.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnCancel.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnCancel.Size = new System.Drawing.Size(137, 83);
            this.BtnCancel.TabIndex = 201;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // CBTimezone
            // 
            this.CBTimezone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBTimezone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBTimezone.FormattingEnabled = true;
            this.CBTimezone.IntegralHeight = false;
            this.CBTimezone.Location = new System.Drawing.Point(123, 103);
            this.CBTimezone.Name = "CBTimezone";
            this.CBTimezone.Size = new System.Drawing.Size(337, 32);
            this.CBTimezone.TabIndex = 223;
            // 
            // LblTimeZone
            // 
            this.LblTimeZone.AutoSize = true;
            this.LblTimeZone.BackColor = System.Drawing.Color.Transparent;
            this.LblTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTimeZone.Location = new System.Drawing.Point(12, 106);
            this.LblTimeZone.Name = "LblTimeZone";
            this.LblTimeZone.Size = new System.Drawing.Size(105, 24);
            this.LblTimeZone.TabIndex = 224;
            this.LblTimeZone.Text = "Time zone:";
            // 
            // FrmTimeAndDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 261);
            this.ControlBox = false;
            this.Controls.Add(this.LblTimeZone);
            this.Controls.Add(this.CBTimezone);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.LblDateDivider2);
            this.Controls.Add(this.LblDateDivider1);
            this.Controls.Add(this.LblColon);
            this.Controls.Add(this.TBDate3);
            this.Controls.Add(this.TBDate2);
            this.Controls.Add(this.TBDate1);
            this.Controls.Add(this.TBMinutes);
            this.Controls.Add(this.TBHours);
            this.Controls.Add(this.LblTime);
            this.Controls.Add(this.LblDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmTimeAndDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmTimeAndDate";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTimeAndDate_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmTimeAndDate_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblTime;
        private System.Windows.Forms.Label LblDate;
        private System.Windows.Forms.TextBox TBHours;
        private System.Windows.Forms.TextBox TBMinutes;
        private System.Windows.Forms.TextBox TBDate1;
        private System.Windows.Forms.TextBox TBDate2;
        private System.Windows.Forms.TextBox TBDate3;
        private System.Windows.Forms.Label LblColon;
        private System.Windows.Forms.Label LblDateDivider1;
        private System.Windows.Forms.Label LblDateDivider2;
        private CustomControls.DalvevioButton BtnSave;
        private CustomControls.DalvevioButton BtnCancel;
        private System.Windows.Forms.ComboBox CBTimezone;
        private System.Windows.Forms.Label LblTimeZone;
    }
}
