namespace TouchScreenControls
{
    partial class FrmTouchDateTimePicker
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
            this.BtnOK = new CustomControls.DalvevioButton();
            this.BtnCancel = new CustomControls.DalvevioButton();
            this.LblColon = new System.Windows.Forms.Label();
            this.TBMinutes = new System.Windows.Forms.TextBox();
            this.TBHours = new System.Windows.Forms.TextBox();
            this.LblTime = new System.Windows.Forms.Label();
            this.BtnScrollDown = new CustomControls.DalvevioButton();
            this.BtnScrollUp = new CustomControls.DalvevioButton();
            this.mpK_Calendar1 = new MPK_Calendar.MPK_Calendar();
            this.BtnOK2 = new CustomControls.DalvevioButton();
            this.LBTimeZone = new TouchListBox();
            this.SuspendLayout();
            // 
            // BtnOK
            // 
            this.BtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOK.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnOK.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnOK.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnOK.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnOK.HoldDownRepeatAction = false;
            this.BtnOK.Location = new System.Drawing.Point(173, 497);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.RepeatActionSpeed = 0;
            this.BtnOK.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnOK.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnOK.Size = new System.Drawing.Size(137, 77);
            this.BtnOK.TabIndex = 253;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnCancel.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnCancel.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnCancel.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.HoldDownRepeatAction = false;
            this.BtnCancel.Location = new System.Drawing.Point(316, 497);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RepeatActionSpeed = 0;
            this.BtnCancel.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnCancel.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnCancel.Size = new System.Drawing.Size(137, 77);
            this.BtnCancel.TabIndex = 252;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // LblColon
            // 
            this.LblColon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LblColon.AutoSize = true;
            this.LblColon.BackColor = System.Drawing.Color.Transparent;
            this.LblColon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColon.Location = new System.Drawing.Point(111, 411);
            this.LblColon.Name = "LblColon";
            this.LblColon.Size = new System.Drawing.Size(15, 24);
            this.LblColon.TabIndex = 251;
            this.LblColon.Text = ":";
            // 
            // TBMinutes
            // 
            this.TBMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TBMinutes.BackColor = System.Drawing.Color.White;
            this.TBMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBMinutes.Location = new System.Drawing.Point(128, 409);
            this.TBMinutes.Name = "TBMinutes";
            this.TBMinutes.ReadOnly = true;
            this.TBMinutes.Size = new System.Drawing.Size(42, 29);
            this.TBMinutes.TabIndex = 250;
            this.TBMinutes.Click += new System.EventHandler(this.TBMinutes_Click);
            // 
            // TBHours
            // 
            this.TBHours.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TBHours.BackColor = System.Drawing.Color.White;
            this.TBHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHours.Location = new System.Drawing.Point(67, 409);
            this.TBHours.Name = "TBHours";
            this.TBHours.ReadOnly = true;
            this.TBHours.Size = new System.Drawing.Size(42, 29);
            this.TBHours.TabIndex = 249;
            this.TBHours.Click += new System.EventHandler(this.TBHours_Click);
            // 
            // LblTime
            // 
            this.LblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTime.AutoSize = true;
            this.LblTime.BackColor = System.Drawing.Color.Transparent;
            this.LblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTime.Location = new System.Drawing.Point(3, 414);
            this.LblTime.Name = "LblTime";
            this.LblTime.Size = new System.Drawing.Size(58, 24);
            this.LblTime.TabIndex = 248;
            this.LblTime.Text = "Time:";
            // 
            // BtnScrollDown
            // 
            this.BtnScrollDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnScrollDown.BackColor = System.Drawing.Color.Transparent;
            this.BtnScrollDown.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnScrollDown.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnScrollDown.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnScrollDown.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnScrollDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnScrollDown.HoldDownRepeatAction = true;
            this.BtnScrollDown.Location = new System.Drawing.Point(545, 409);
            this.BtnScrollDown.Name = "BtnScrollDown";
            this.BtnScrollDown.RepeatActionSpeed = 200;
            this.BtnScrollDown.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Down;
            this.BtnScrollDown.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnScrollDown.Size = new System.Drawing.Size(91, 77);
            this.BtnScrollDown.TabIndex = 247;
            this.BtnScrollDown.Click += new System.EventHandler(this.BtnScrollDown_Click);
            // 
            // BtnScrollUp
            // 
            this.BtnScrollUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnScrollUp.BackColor = System.Drawing.Color.Transparent;
            this.BtnScrollUp.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnScrollUp.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnScrollUp.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnScrollUp.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnScrollUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnScrollUp.HoldDownRepeatAction = true;
            this.BtnScrollUp.Location = new System.Drawing.Point(448, 408);
            this.BtnScrollUp.Name = "BtnScrollUp";
            this.BtnScrollUp.RepeatActionSpeed = 200;
            this.BtnScrollUp.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Up;
            this.BtnScrollUp.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnScrollUp.Size = new System.Drawing.Size(91, 77);
            this.BtnScrollUp.TabIndex = 246;
            this.BtnScrollUp.Click += new System.EventHandler(this.BtnScrollUp_Click);
            // 
            // mpK_Calendar1
            // 
            this.mpK_Calendar1.AbbreviateWeekDayHeader = false;
            this.mpK_Calendar1.ActiveMonthColor = System.Drawing.Color.LightSkyBlue;
            this.mpK_Calendar1.ApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.mpK_Calendar1.BackColor = System.Drawing.Color.SteelBlue;
            this.mpK_Calendar1.BackgroundColor = System.Drawing.Color.SteelBlue;
            this.mpK_Calendar1.BoldedDateFontColor = System.Drawing.Color.Red;
            this.mpK_Calendar1.BoldedDates = null;
            this.mpK_Calendar1.DisplayWeekendsDarker = true;
            this.mpK_Calendar1.GridColor = System.Drawing.Color.Black;
            this.mpK_Calendar1.HeaderColor = System.Drawing.Color.LightGray;
            this.mpK_Calendar1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.mpK_Calendar1.InactiveMonthColor = System.Drawing.Color.LightGoldenrodYellow;
            this.mpK_Calendar1.intDay = 30;
            this.mpK_Calendar1.intMonth = 11;
            this.mpK_Calendar1.intYear = 2009;
            this.mpK_Calendar1.Location = new System.Drawing.Point(0, 6);
            this.mpK_Calendar1.Name = "mpK_Calendar1";
            this.mpK_Calendar1.NoApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.mpK_Calendar1.NonselectedDayFontColor = System.Drawing.Color.Black;
            this.mpK_Calendar1.SelectedDate = new System.DateTime(2009, 11, 30, 9, 47, 13, 364);
            this.mpK_Calendar1.SelectedDayColor = System.Drawing.Color.LightGreen;
            this.mpK_Calendar1.SelectedDayFontColor = System.Drawing.Color.Black;
            this.mpK_Calendar1.ShowCurrentMonthInDay = false;
            this.mpK_Calendar1.ShowGrid = true;
            this.mpK_Calendar1.ShowPrevNextButton = true;
            this.mpK_Calendar1.Size = new System.Drawing.Size(641, 388);
            this.mpK_Calendar1.TabIndex = 245;
            // 
            // BtnOK2
            // 
            this.BtnOK2.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK2.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnOK2.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnOK2.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnOK2.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnOK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnOK2.HoldDownRepeatAction = false;
            this.BtnOK2.Location = new System.Drawing.Point(246, 402);
            this.BtnOK2.Name = "BtnOK2";
            this.BtnOK2.RepeatActionSpeed = 0;
            this.BtnOK2.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnOK2.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnOK2.Size = new System.Drawing.Size(137, 83);
            this.BtnOK2.TabIndex = 255;
            this.BtnOK2.Click += new System.EventHandler(this.BtnOK2_Click);
            // 
            // LBTimeZone
            // 
            this.LBTimeZone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LBTimeZone.BackColor = System.Drawing.Color.White;
            this.LBTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBTimeZone.FormattingEnabled = true;
            this.LBTimeZone.ItemHeight = 24;
            this.LBTimeZone.Location = new System.Drawing.Point(176, 408);
            this.LBTimeZone.MShowScroll = false;
            this.LBTimeZone.Name = "LBTimeZone";
            this.LBTimeZone.Size = new System.Drawing.Size(266, 124);
            this.LBTimeZone.TabIndex = 254;
            this.LBTimeZone.SelectedIndexChanged += new System.EventHandler(this.LBTimeZone_SelectedIndexChanged);
            // 
            // FrmTouchDateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 655);
            this.Controls.Add(this.BtnOK2);
            this.Controls.Add(this.LBTimeZone);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.LblColon);
            this.Controls.Add(this.TBMinutes);
            this.Controls.Add(this.TBHours);
            this.Controls.Add(this.LblTime);
            this.Controls.Add(this.BtnScrollDown);
            this.Controls.Add(this.BtnScrollUp);
            this.Controls.Add(this.mpK_Calendar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmTouchDateTimePicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmTouchDateTimePicker";
            this.Load += new System.EventHandler(this.FrmTouchDateTimePicker_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmTouchDateTimePicker_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TouchListBox LBTimeZone;
        public CustomControls.DalvevioButton BtnOK;
        public CustomControls.DalvevioButton BtnCancel;
        private System.Windows.Forms.Label LblColon;
        private System.Windows.Forms.TextBox TBMinutes;
        private System.Windows.Forms.TextBox TBHours;
        private System.Windows.Forms.Label LblTime;
        private CustomControls.DalvevioButton BtnScrollDown;
        private CustomControls.DalvevioButton BtnScrollUp;
        public CustomControls.DalvevioButton BtnOK2;
        public MPK_Calendar.MPK_Calendar mpK_Calendar1;
    }
}
