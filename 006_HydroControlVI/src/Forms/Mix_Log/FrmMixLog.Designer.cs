namespace Hydro_Control_VI.Forms.Mix_Log
{
	partial class FrmMixLog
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.GBMixLogTitle = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.LblMixLogTitle = new System.Windows.Forms.Label();
			this.DGVMixLog = new System.Windows.Forms.DataGridView();
			this.CBDisplayGroup = new System.Windows.Forms.ComboBox();
			this.LblDisplayGroup = new System.Windows.Forms.Label();
			this.CBFilter = new System.Windows.Forms.ComboBox();
			this.LblFilter = new System.Windows.Forms.Label();
			this.CBRecipeNumber = new System.Windows.Forms.ComboBox();
			this.LblFilterDesc = new System.Windows.Forms.Label();
			this.LoadMixLogCopy = new System.ComponentModel.BackgroundWorker();
			this.LoadTimer = new System.Windows.Forms.Timer(this.components);
			this.CheckCycleTimer = new System.Windows.Forms.Timer(this.components);
			this.BtnUnitDisplay = new CustomControls.DalvevioButton();
			this.BtnScrollRight = new CustomControls.DalvevioButton();
			this.BtnScrollLeft = new CustomControls.DalvevioButton();
			this.BtnScrollDown = new CustomControls.DalvevioButton();
			this.BtnScrollUp = new CustomControls.DalvevioButton();
			this.BtnViewTrace = new CustomControls.DalvevioButton();
			this.BtnMenu = new CustomControls.DalvevioButton();
			this.LblStatus = new System.Windows.Forms.Label();
			this.LblMode = new System.Windows.Forms.Label();
			this.CBMode = new System.Windows.Forms.ComboBox();
			this.GBMixLogTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DGVMixLog)).BeginInit();
			this.SuspendLayout();
			// 
			// GBMixLogTitle
			// 
			this.GBMixLogTitle.BackColor = System.Drawing.Color.Transparent;
			this.GBMixLogTitle.Controls.Add(this.button1);
			this.GBMixLogTitle.Controls.Add(this.LblMixLogTitle);
			this.GBMixLogTitle.Location = new System.Drawing.Point(10, 3);
			this.GBMixLogTitle.Name = "GBMixLogTitle";
			this.GBMixLogTitle.Size = new System.Drawing.Size(778, 65);
			this.GBMixLogTitle.TabIndex = 214;
			this.GBMixLogTitle.TabStop = false;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(627, 29);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 232;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			// 
			// LblMixLogTitle
			// 
			this.LblMixLogTitle.AutoSize = true;
			this.LblMixLogTitle.BackColor = System.Drawing.Color.Transparent;
			this.LblMixLogTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMixLogTitle.Location = new System.Drawing.Point(305, 16);
			this.LblMixLogTitle.Name = "LblMixLogTitle";
			this.LblMixLogTitle.Size = new System.Drawing.Size(128, 37);
			this.LblMixLogTitle.TabIndex = 0;
			this.LblMixLogTitle.Text = "Mix Log";
			// 
			// DGVMixLog
			// 
			this.DGVMixLog.AllowUserToAddRows = false;
			this.DGVMixLog.AllowUserToDeleteRows = false;
			this.DGVMixLog.AllowUserToResizeColumns = false;
			this.DGVMixLog.AllowUserToResizeRows = false;
			this.DGVMixLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.DGVMixLog.BackgroundColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.CornflowerBlue;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVMixLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DGVMixLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGVMixLog.DefaultCellStyle = dataGridViewCellStyle2;
			this.DGVMixLog.EnableHeadersVisualStyles = false;
			this.DGVMixLog.Location = new System.Drawing.Point(10, 156);
			this.DGVMixLog.MultiSelect = false;
			this.DGVMixLog.Name = "DGVMixLog";
			this.DGVMixLog.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVMixLog.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.DGVMixLog.RowHeadersVisible = false;
			this.DGVMixLog.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.DGVMixLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGVMixLog.Size = new System.Drawing.Size(681, 350);
			this.DGVMixLog.TabIndex = 219;
			this.DGVMixLog.Visible = false;
			// 
			// CBDisplayGroup
			// 
			this.CBDisplayGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBDisplayGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CBDisplayGroup.FormattingEnabled = true;
			this.CBDisplayGroup.Location = new System.Drawing.Point(186, 74);
			this.CBDisplayGroup.Name = "CBDisplayGroup";
			this.CBDisplayGroup.Size = new System.Drawing.Size(265, 33);
			this.CBDisplayGroup.TabIndex = 221;
			this.CBDisplayGroup.SelectedIndexChanged += new System.EventHandler(this.CBDisplayGroup_SelectedIndexChanged);
			// 
			// LblDisplayGroup
			// 
			this.LblDisplayGroup.AutoSize = true;
			this.LblDisplayGroup.BackColor = System.Drawing.Color.Transparent;
			this.LblDisplayGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblDisplayGroup.Location = new System.Drawing.Point(6, 78);
			this.LblDisplayGroup.Name = "LblDisplayGroup";
			this.LblDisplayGroup.Size = new System.Drawing.Size(130, 24);
			this.LblDisplayGroup.TabIndex = 220;
			this.LblDisplayGroup.Text = "Display group:";
			// 
			// CBFilter
			// 
			this.CBFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CBFilter.FormattingEnabled = true;
			this.CBFilter.Location = new System.Drawing.Point(593, 76);
			this.CBFilter.Name = "CBFilter";
			this.CBFilter.Size = new System.Drawing.Size(136, 33);
			this.CBFilter.TabIndex = 223;
			this.CBFilter.SelectedIndexChanged += new System.EventHandler(this.CBFilter_SelectedIndexChanged);
			// 
			// LblFilter
			// 
			this.LblFilter.AutoSize = true;
			this.LblFilter.BackColor = System.Drawing.Color.Transparent;
			this.LblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblFilter.Location = new System.Drawing.Point(457, 78);
			this.LblFilter.Name = "LblFilter";
			this.LblFilter.Size = new System.Drawing.Size(104, 24);
			this.LblFilter.TabIndex = 222;
			this.LblFilter.Text = "Filtered By:";
			// 
			// CBRecipeNumber
			// 
			this.CBRecipeNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBRecipeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CBRecipeNumber.FormattingEnabled = true;
			this.CBRecipeNumber.Location = new System.Drawing.Point(593, 115);
			this.CBRecipeNumber.Name = "CBRecipeNumber";
			this.CBRecipeNumber.Size = new System.Drawing.Size(136, 33);
			this.CBRecipeNumber.TabIndex = 225;
			this.CBRecipeNumber.Visible = false;
			this.CBRecipeNumber.SelectedIndexChanged += new System.EventHandler(this.CBRecipeNumber_SelectedIndexChanged);
			// 
			// LblFilterDesc
			// 
			this.LblFilterDesc.AutoSize = true;
			this.LblFilterDesc.BackColor = System.Drawing.Color.Transparent;
			this.LblFilterDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblFilterDesc.Location = new System.Drawing.Point(457, 124);
			this.LblFilterDesc.Name = "LblFilterDesc";
			this.LblFilterDesc.Size = new System.Drawing.Size(40, 24);
			this.LblFilterDesc.TabIndex = 224;
			this.LblFilterDesc.Text = "No:";
			this.LblFilterDesc.Visible = false;
			// 
			// LoadMixLogCopy
			// 
			this.LoadMixLogCopy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadMixLogCopy_DoWork);
			this.LoadMixLogCopy.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LoadMixLogCopy_RunWorkerCompleted);
			// 
			// LoadTimer
			// 
			this.LoadTimer.Enabled = true;
			this.LoadTimer.Interval = 1000;
			this.LoadTimer.Tick += new System.EventHandler(this.LoadTimer_Tick);
			// 
			// CheckCycleTimer
			// 
			this.CheckCycleTimer.Enabled = true;
			this.CheckCycleTimer.Interval = 500;
			this.CheckCycleTimer.Tick += new System.EventHandler(this.CheckCycleTimer_Tick);
			// 
			// BtnUnitDisplay
			// 
			this.BtnUnitDisplay.BackColor = System.Drawing.Color.Transparent;
			this.BtnUnitDisplay.BaseColor = System.Drawing.SystemColors.Control;
			this.BtnUnitDisplay.BorderColor = System.Drawing.Color.DarkGray;
			this.BtnUnitDisplay.CornerSize = new System.Drawing.Size(50, 50);
			this.BtnUnitDisplay.FirstShade = System.Drawing.Color.SteelBlue;
			this.BtnUnitDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnUnitDisplay.HoldDownRepeatAction = false;
			this.BtnUnitDisplay.Location = new System.Drawing.Point(438, 512);
			this.BtnUnitDisplay.Name = "BtnUnitDisplay";
			this.BtnUnitDisplay.RepeatActionSpeed = 0;
			this.BtnUnitDisplay.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
			this.BtnUnitDisplay.SecondShade = System.Drawing.Color.SkyBlue;
			this.BtnUnitDisplay.Size = new System.Drawing.Size(137, 83);
			this.BtnUnitDisplay.TabIndex = 230;
			this.BtnUnitDisplay.Click += new System.EventHandler(this.BtnUnitDisplay_Click);
			// 
			// BtnScrollRight
			// 
			this.BtnScrollRight.BackColor = System.Drawing.Color.Transparent;
			this.BtnScrollRight.BaseColor = System.Drawing.SystemColors.Control;
			this.BtnScrollRight.BorderColor = System.Drawing.Color.DarkGray;
			this.BtnScrollRight.CornerSize = new System.Drawing.Size(50, 50);
			this.BtnScrollRight.Enabled = false;
			this.BtnScrollRight.FirstShade = System.Drawing.Color.SteelBlue;
			this.BtnScrollRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnScrollRight.HoldDownRepeatAction = true;
			this.BtnScrollRight.Location = new System.Drawing.Point(699, 423);
			this.BtnScrollRight.Name = "BtnScrollRight";
			this.BtnScrollRight.RepeatActionSpeed = 200;
			this.BtnScrollRight.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Right;
			this.BtnScrollRight.SecondShade = System.Drawing.Color.SkyBlue;
			this.BtnScrollRight.Size = new System.Drawing.Size(91, 83);
			this.BtnScrollRight.TabIndex = 229;
			this.BtnScrollRight.Click += new System.EventHandler(this.BtnScrollRight_Click);
			// 
			// BtnScrollLeft
			// 
			this.BtnScrollLeft.BackColor = System.Drawing.Color.Transparent;
			this.BtnScrollLeft.BaseColor = System.Drawing.SystemColors.Control;
			this.BtnScrollLeft.BorderColor = System.Drawing.Color.DarkGray;
			this.BtnScrollLeft.CornerSize = new System.Drawing.Size(50, 50);
			this.BtnScrollLeft.Enabled = false;
			this.BtnScrollLeft.FirstShade = System.Drawing.Color.SteelBlue;
			this.BtnScrollLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnScrollLeft.HoldDownRepeatAction = true;
			this.BtnScrollLeft.Location = new System.Drawing.Point(699, 334);
			this.BtnScrollLeft.Name = "BtnScrollLeft";
			this.BtnScrollLeft.RepeatActionSpeed = 200;
			this.BtnScrollLeft.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Left;
			this.BtnScrollLeft.SecondShade = System.Drawing.Color.SkyBlue;
			this.BtnScrollLeft.Size = new System.Drawing.Size(91, 83);
			this.BtnScrollLeft.TabIndex = 228;
			this.BtnScrollLeft.Click += new System.EventHandler(this.BtnScrollLeft_Click);
			// 
			// BtnScrollDown
			// 
			this.BtnScrollDown.BackColor = System.Drawing.Color.Transparent;
			this.BtnScrollDown.BaseColor = System.Drawing.SystemColors.Control;
			this.BtnScrollDown.BorderColor = System.Drawing.Color.DarkGray;
			this.BtnScrollDown.CornerSize = new System.Drawing.Size(50, 50);
			this.BtnScrollDown.Enabled = false;
			this.BtnScrollDown.FirstShade = System.Drawing.Color.SteelBlue;
			this.BtnScrollDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnScrollDown.HoldDownRepeatAction = true;
			this.BtnScrollDown.Location = new System.Drawing.Point(699, 245);
			this.BtnScrollDown.Name = "BtnScrollDown";
			this.BtnScrollDown.RepeatActionSpeed = 200;
			this.BtnScrollDown.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Down;
			this.BtnScrollDown.SecondShade = System.Drawing.Color.SkyBlue;
			this.BtnScrollDown.Size = new System.Drawing.Size(91, 83);
			this.BtnScrollDown.TabIndex = 227;
			this.BtnScrollDown.Click += new System.EventHandler(this.BtnScrollDown_Click);
			// 
			// BtnScrollUp
			// 
			this.BtnScrollUp.BackColor = System.Drawing.Color.Transparent;
			this.BtnScrollUp.BaseColor = System.Drawing.SystemColors.Control;
			this.BtnScrollUp.BorderColor = System.Drawing.Color.DarkGray;
			this.BtnScrollUp.CornerSize = new System.Drawing.Size(50, 50);
			this.BtnScrollUp.Enabled = false;
			this.BtnScrollUp.FirstShade = System.Drawing.Color.SteelBlue;
			this.BtnScrollUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnScrollUp.HoldDownRepeatAction = true;
			this.BtnScrollUp.Location = new System.Drawing.Point(699, 156);
			this.BtnScrollUp.Name = "BtnScrollUp";
			this.BtnScrollUp.RepeatActionSpeed = 200;
			this.BtnScrollUp.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Up;
			this.BtnScrollUp.SecondShade = System.Drawing.Color.SkyBlue;
			this.BtnScrollUp.Size = new System.Drawing.Size(91, 83);
			this.BtnScrollUp.TabIndex = 226;
			this.BtnScrollUp.Click += new System.EventHandler(this.BtnScrollUp_Click);
			// 
			// BtnViewTrace
			// 
			this.BtnViewTrace.BackColor = System.Drawing.Color.Transparent;
			this.BtnViewTrace.BaseColor = System.Drawing.SystemColors.Control;
			this.BtnViewTrace.BorderColor = System.Drawing.Color.DarkGray;
			this.BtnViewTrace.CornerSize = new System.Drawing.Size(50, 50);
			this.BtnViewTrace.FirstShade = System.Drawing.Color.SteelBlue;
			this.BtnViewTrace.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnViewTrace.HoldDownRepeatAction = false;
			this.BtnViewTrace.Location = new System.Drawing.Point(12, 512);
			this.BtnViewTrace.Name = "BtnViewTrace";
			this.BtnViewTrace.RepeatActionSpeed = 0;
			this.BtnViewTrace.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
			this.BtnViewTrace.SecondShade = System.Drawing.Color.SkyBlue;
			this.BtnViewTrace.Size = new System.Drawing.Size(137, 83);
			this.BtnViewTrace.TabIndex = 216;
			this.BtnViewTrace.Click += new System.EventHandler(this.BtnViewTrace_Click);
			// 
			// BtnMenu
			// 
			this.BtnMenu.BackColor = System.Drawing.Color.Transparent;
			this.BtnMenu.BaseColor = System.Drawing.SystemColors.Control;
			this.BtnMenu.BorderColor = System.Drawing.Color.DarkGray;
			this.BtnMenu.CornerSize = new System.Drawing.Size(50, 50);
			this.BtnMenu.FirstShade = System.Drawing.Color.SteelBlue;
			this.BtnMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnMenu.HoldDownRepeatAction = false;
			this.BtnMenu.Location = new System.Drawing.Point(653, 512);
			this.BtnMenu.Name = "BtnMenu";
			this.BtnMenu.RepeatActionSpeed = 0;
			this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
			this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
			this.BtnMenu.Size = new System.Drawing.Size(137, 83);
			this.BtnMenu.TabIndex = 215;
			this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
			// 
			// LblStatus
			// 
			this.LblStatus.AutoSize = true;
			this.LblStatus.BackColor = System.Drawing.Color.Transparent;
			this.LblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblStatus.Location = new System.Drawing.Point(276, 298);
			this.LblStatus.Name = "LblStatus";
			this.LblStatus.Size = new System.Drawing.Size(150, 24);
			this.LblStatus.TabIndex = 231;
			this.LblStatus.Text = "Loading Mix Log";
			// 
			// LblMode
			// 
			this.LblMode.AutoSize = true;
			this.LblMode.BackColor = System.Drawing.Color.Transparent;
			this.LblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMode.Location = new System.Drawing.Point(6, 119);
			this.LblMode.Name = "LblMode";
			this.LblMode.Size = new System.Drawing.Size(64, 24);
			this.LblMode.TabIndex = 232;
			this.LblMode.Text = "Mode:";
			this.LblMode.Visible = false;
			this.LblMode.Click += new System.EventHandler(this.LblMode_Click);
			// 
			// CBMode
			// 
			this.CBMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CBMode.FormattingEnabled = true;
			this.CBMode.Items.AddRange(new object[] {
			"Mode F",
			"Mode V",
			"Mode E",
			"Legacy"});
			this.CBMode.Location = new System.Drawing.Point(322, 117);
			this.CBMode.Name = "CBMode";
			this.CBMode.Size = new System.Drawing.Size(129, 33);
			this.CBMode.TabIndex = 233;
			this.CBMode.Visible = false;
			this.CBMode.SelectedIndexChanged += new System.EventHandler(this.CBMode_SelectedIndexChanged);
			// 
			// FrmMixLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.CBMode);
			this.Controls.Add(this.LblMode);
			this.Controls.Add(this.LblStatus);
			this.Controls.Add(this.BtnUnitDisplay);
			this.Controls.Add(this.BtnScrollRight);
			this.Controls.Add(this.BtnScrollLeft);
			this.Controls.Add(this.BtnScrollDown);
			this.Controls.Add(this.BtnScrollUp);
			this.Controls.Add(this.CBRecipeNumber);
			this.Controls.Add(this.LblFilterDesc);
			this.Controls.Add(this.CBFilter);
			this.Controls.Add(this.LblFilter);
			this.Controls.Add(this.CBDisplayGroup);
			this.Controls.Add(this.LblDisplayGroup);
			this.Controls.Add(this.DGVMixLog);
			this.Controls.Add(this.BtnViewTrace);
			this.Controls.Add(this.BtnMenu);
			this.Controls.Add(this.GBMixLogTitle);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FrmMixLog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrmMixLog";
			this.Load += new System.EventHandler(this.FrmMixLog_Load);
			this.Shown += new System.EventHandler(this.FrmMixLog_Shown);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmMixLog_Paint);
			this.GBMixLogTitle.ResumeLayout(false);
			this.GBMixLogTitle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DGVMixLog)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox GBMixLogTitle;
		private System.Windows.Forms.Label LblMixLogTitle;
		private CustomControls.DalvevioButton BtnViewTrace;
		private CustomControls.DalvevioButton BtnMenu;
		private System.Windows.Forms.DataGridView DGVMixLog;
		private System.Windows.Forms.ComboBox CBDisplayGroup;
		private System.Windows.Forms.Label LblDisplayGroup;
		private System.Windows.Forms.ComboBox CBFilter;
		private System.Windows.Forms.Label LblFilter;
		private System.Windows.Forms.ComboBox CBRecipeNumber;
		private System.Windows.Forms.Label LblFilterDesc;
		private CustomControls.DalvevioButton BtnScrollUp;
		private CustomControls.DalvevioButton BtnScrollDown;
		private CustomControls.DalvevioButton BtnScrollLeft;
		private CustomControls.DalvevioButton BtnScrollRight;
		private CustomControls.DalvevioButton BtnUnitDisplay;
		private System.ComponentModel.BackgroundWorker LoadMixLogCopy;
		private System.Windows.Forms.Timer LoadTimer;
		private System.Windows.Forms.Timer CheckCycleTimer;
		private System.Windows.Forms.Label LblStatus;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label LblMode;
		private System.Windows.Forms.ComboBox CBMode;
	}
}
