namespace Hydro_Control_VI.Forms.Mix_Log
{
    partial class FrmMixTrace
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGVMixTrace = new System.Windows.Forms.DataGridView();
            this.GBMixTraceTitle = new System.Windows.Forms.GroupBox();
            this.LblMixTraceTitle = new System.Windows.Forms.Label();
            this.LoadThread = new System.ComponentModel.BackgroundWorker();
            this.LblStatus = new System.Windows.Forms.Label();
            this.LblActionDAT = new System.Windows.Forms.Label();
            this.BtnLastAction = new CustomControls.DalvevioButton();
            this.BtnNextAction = new CustomControls.DalvevioButton();
            this.BtnScrollDown = new CustomControls.DalvevioButton();
            this.BtnScrollUp = new CustomControls.DalvevioButton();
            this.BtnMixLog = new CustomControls.DalvevioButton();
            this.BtnMoistureUnscaled = new CustomControls.DalvevioButton();
            this.BtnCalibrate = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.GraphMixTrace = new GraphControl.Graph();
            this.LblDisplayType = new System.Windows.Forms.Label();
            this.CBRecipe = new System.Windows.Forms.ComboBox();
            this.LblBatchDAT = new System.Windows.Forms.Label();
            this.LblBatch = new System.Windows.Forms.Label();
            this.LblRecipeDAT = new System.Windows.Forms.Label();
            this.LblRecipe = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGVMixTrace)).BeginInit();
            this.GBMixTraceTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGVMixTrace
            // 
            this.DGVMixTrace.AllowUserToAddRows = false;
            this.DGVMixTrace.AllowUserToDeleteRows = false;
            this.DGVMixTrace.AllowUserToResizeRows = false;
            this.DGVMixTrace.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DGVMixTrace.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DGVMixTrace.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVMixTrace.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGVMixTrace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVMixTrace.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGVMixTrace.EnableHeadersVisualStyles = false;
            this.DGVMixTrace.Location = new System.Drawing.Point(10, 363);
            this.DGVMixTrace.MultiSelect = false;
            this.DGVMixTrace.Name = "DGVMixTrace";
            this.DGVMixTrace.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVMixTrace.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGVMixTrace.RowHeadersVisible = false;
            this.DGVMixTrace.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGVMixTrace.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVMixTrace.Size = new System.Drawing.Size(694, 143);
            this.DGVMixTrace.TabIndex = 220;
            this.DGVMixTrace.Visible = false;
            // 
            // GBMixTraceTitle
            // 
            this.GBMixTraceTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBMixTraceTitle.Controls.Add(this.LblMixTraceTitle);
            this.GBMixTraceTitle.Location = new System.Drawing.Point(12, 2);
            this.GBMixTraceTitle.Name = "GBMixTraceTitle";
            this.GBMixTraceTitle.Size = new System.Drawing.Size(778, 65);
            this.GBMixTraceTitle.TabIndex = 222;
            this.GBMixTraceTitle.TabStop = false;
            // 
            // LblMixTraceTitle
            // 
            this.LblMixTraceTitle.AutoSize = true;
            this.LblMixTraceTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblMixTraceTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMixTraceTitle.Location = new System.Drawing.Point(328, 16);
            this.LblMixTraceTitle.Name = "LblMixTraceTitle";
            this.LblMixTraceTitle.Size = new System.Drawing.Size(156, 37);
            this.LblMixTraceTitle.TabIndex = 0;
            this.LblMixTraceTitle.Text = "Mix Trace";
            // 
            // LoadThread
            // 
            this.LoadThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadThread_DoWork);
            this.LoadThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LoadThread_RunWorkerCompleted);
            // 
            // LblStatus
            // 
            this.LblStatus.AutoSize = true;
            this.LblStatus.BackColor = System.Drawing.Color.Transparent;
            this.LblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblStatus.Location = new System.Drawing.Point(329, 248);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(167, 24);
            this.LblStatus.TabIndex = 232;
            this.LblStatus.Text = "Loading Mix Trace";
            // 
            // LblActionDAT
            // 
            this.LblActionDAT.AutoSize = true;
            this.LblActionDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblActionDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblActionDAT.Location = new System.Drawing.Point(176, 308);
            this.LblActionDAT.Name = "LblActionDAT";
            this.LblActionDAT.Size = new System.Drawing.Size(57, 24);
            this.LblActionDAT.TabIndex = 237;
            this.LblActionDAT.Text = "None";
            // 
            // BtnLastAction
            // 
            this.BtnLastAction.BackColor = System.Drawing.Color.Transparent;
            this.BtnLastAction.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnLastAction.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnLastAction.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnLastAction.Enabled = false;
            this.BtnLastAction.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnLastAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnLastAction.HoldDownRepeatAction = true;
            this.BtnLastAction.Location = new System.Drawing.Point(10, 287);
            this.BtnLastAction.Name = "BtnLastAction";
            this.BtnLastAction.RepeatActionSpeed = 200;
            this.BtnLastAction.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Left;
            this.BtnLastAction.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnLastAction.Size = new System.Drawing.Size(77, 70);
            this.BtnLastAction.TabIndex = 235;
            this.BtnLastAction.Click += new System.EventHandler(this.BtnLastAction_Click);
            // 
            // BtnNextAction
            // 
            this.BtnNextAction.BackColor = System.Drawing.Color.Transparent;
            this.BtnNextAction.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnNextAction.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnNextAction.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnNextAction.Enabled = false;
            this.BtnNextAction.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnNextAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNextAction.HoldDownRepeatAction = true;
            this.BtnNextAction.Location = new System.Drawing.Point(93, 285);
            this.BtnNextAction.Name = "BtnNextAction";
            this.BtnNextAction.RepeatActionSpeed = 200;
            this.BtnNextAction.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Right;
            this.BtnNextAction.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnNextAction.Size = new System.Drawing.Size(77, 72);
            this.BtnNextAction.TabIndex = 234;
            this.BtnNextAction.Click += new System.EventHandler(this.BtnNextAction_Click);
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
            this.BtnScrollDown.Location = new System.Drawing.Point(711, 433);
            this.BtnScrollDown.Name = "BtnScrollDown";
            this.BtnScrollDown.RepeatActionSpeed = 200;
            this.BtnScrollDown.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Down;
            this.BtnScrollDown.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnScrollDown.Size = new System.Drawing.Size(77, 70);
            this.BtnScrollDown.TabIndex = 229;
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
            this.BtnScrollUp.Location = new System.Drawing.Point(711, 355);
            this.BtnScrollUp.Name = "BtnScrollUp";
            this.BtnScrollUp.RepeatActionSpeed = 200;
            this.BtnScrollUp.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Up;
            this.BtnScrollUp.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnScrollUp.Size = new System.Drawing.Size(77, 72);
            this.BtnScrollUp.TabIndex = 228;
            this.BtnScrollUp.Click += new System.EventHandler(this.BtnScrollUp_Click);
            // 
            // BtnMixLog
            // 
            this.BtnMixLog.BackColor = System.Drawing.Color.Transparent;
            this.BtnMixLog.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnMixLog.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnMixLog.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnMixLog.Enabled = false;
            this.BtnMixLog.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnMixLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMixLog.HoldDownRepeatAction = false;
            this.BtnMixLog.Location = new System.Drawing.Point(446, 512);
            this.BtnMixLog.Name = "BtnMixLog";
            this.BtnMixLog.RepeatActionSpeed = 0;
            this.BtnMixLog.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMixLog.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMixLog.Size = new System.Drawing.Size(135, 83);
            this.BtnMixLog.TabIndex = 189;
            this.BtnMixLog.Click += new System.EventHandler(this.BtnMixLog_Click);
            // 
            // BtnMoistureUnscaled
            // 
            this.BtnMoistureUnscaled.BackColor = System.Drawing.Color.Transparent;
            this.BtnMoistureUnscaled.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnMoistureUnscaled.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnMoistureUnscaled.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnMoistureUnscaled.Enabled = false;
            this.BtnMoistureUnscaled.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnMoistureUnscaled.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMoistureUnscaled.HoldDownRepeatAction = false;
            this.BtnMoistureUnscaled.Location = new System.Drawing.Point(226, 512);
            this.BtnMoistureUnscaled.Name = "BtnMoistureUnscaled";
            this.BtnMoistureUnscaled.RepeatActionSpeed = 0;
            this.BtnMoistureUnscaled.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMoistureUnscaled.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMoistureUnscaled.Size = new System.Drawing.Size(135, 83);
            this.BtnMoistureUnscaled.TabIndex = 188;
            this.BtnMoistureUnscaled.Click += new System.EventHandler(this.BtnMoistureUnscaled_Click);
            // 
            // BtnCalibrate
            // 
            this.BtnCalibrate.BackColor = System.Drawing.Color.Transparent;
            this.BtnCalibrate.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnCalibrate.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnCalibrate.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnCalibrate.Enabled = false;
            this.BtnCalibrate.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnCalibrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCalibrate.HoldDownRepeatAction = false;
            this.BtnCalibrate.Location = new System.Drawing.Point(12, 512);
            this.BtnCalibrate.Name = "BtnCalibrate";
            this.BtnCalibrate.RepeatActionSpeed = 0;
            this.BtnCalibrate.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnCalibrate.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnCalibrate.Size = new System.Drawing.Size(135, 83);
            this.BtnCalibrate.TabIndex = 187;
            this.BtnCalibrate.Click += new System.EventHandler(this.BtnCalibrate_Click);
            // 
            // BtnMenu
            // 
            this.BtnMenu.BackColor = System.Drawing.Color.Transparent;
            this.BtnMenu.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnMenu.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnMenu.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnMenu.Enabled = false;
            this.BtnMenu.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMenu.HoldDownRepeatAction = false;
            this.BtnMenu.Location = new System.Drawing.Point(653, 512);
            this.BtnMenu.Name = "BtnMenu";
            this.BtnMenu.RepeatActionSpeed = 0;
            this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMenu.Size = new System.Drawing.Size(137, 83);
            this.BtnMenu.TabIndex = 186;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // GraphMixTrace
            // 
            this.GraphMixTrace.BackColor = System.Drawing.Color.Transparent;
            this.GraphMixTrace.Location = new System.Drawing.Point(10, 96);
            this.GraphMixTrace.Name = "GraphMixTrace";
            this.GraphMixTrace.Size = new System.Drawing.Size(778, 183);
            this.GraphMixTrace.TabIndex = 233;
            this.GraphMixTrace.Visible = false;
            this.GraphMixTrace.XGridLineDivider = 0;
            this.GraphMixTrace.YAxisRight = false;
            this.GraphMixTrace.YGridLineDivider = 0;
            // 
            // LblDisplayType
            // 
            this.LblDisplayType.AutoSize = true;
            this.LblDisplayType.BackColor = System.Drawing.Color.Transparent;
            this.LblDisplayType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDisplayType.Location = new System.Drawing.Point(442, 308);
            this.LblDisplayType.Name = "LblDisplayType";
            this.LblDisplayType.Size = new System.Drawing.Size(118, 24);
            this.LblDisplayType.TabIndex = 238;
            this.LblDisplayType.Text = "Display Type";
            this.LblDisplayType.Visible = false;
            // 
            // CBRecipe
            // 
            this.CBRecipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBRecipe.FormattingEnabled = true;
            this.CBRecipe.Items.AddRange(new object[] {
            "Actions",
            "Sensor Values"});
            this.CBRecipe.Location = new System.Drawing.Point(609, 298);
            this.CBRecipe.Name = "CBRecipe";
            this.CBRecipe.Size = new System.Drawing.Size(179, 39);
            this.CBRecipe.TabIndex = 239;
            this.CBRecipe.Visible = false;
            // 
            // LblBatchDAT
            // 
            this.LblBatchDAT.AutoSize = true;
            this.LblBatchDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblBatchDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBatchDAT.ForeColor = System.Drawing.Color.Black;
            this.LblBatchDAT.Location = new System.Drawing.Point(498, 70);
            this.LblBatchDAT.Name = "LblBatchDAT";
            this.LblBatchDAT.Size = new System.Drawing.Size(50, 24);
            this.LblBatchDAT.TabIndex = 243;
            this.LblBatchDAT.Text = "1000";
            // 
            // LblBatch
            // 
            this.LblBatch.AutoSize = true;
            this.LblBatch.BackColor = System.Drawing.Color.Transparent;
            this.LblBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBatch.ForeColor = System.Drawing.Color.Black;
            this.LblBatch.Location = new System.Drawing.Point(420, 70);
            this.LblBatch.Name = "LblBatch";
            this.LblBatch.Size = new System.Drawing.Size(62, 24);
            this.LblBatch.TabIndex = 242;
            this.LblBatch.Text = "Batch:";
            // 
            // LblRecipeDAT
            // 
            this.LblRecipeDAT.AutoSize = true;
            this.LblRecipeDAT.BackColor = System.Drawing.Color.Transparent;
            this.LblRecipeDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRecipeDAT.ForeColor = System.Drawing.Color.Black;
            this.LblRecipeDAT.Location = new System.Drawing.Point(364, 70);
            this.LblRecipeDAT.Name = "LblRecipeDAT";
            this.LblRecipeDAT.Size = new System.Drawing.Size(50, 24);
            this.LblRecipeDAT.TabIndex = 241;
            this.LblRecipeDAT.Text = "1000";
            // 
            // LblRecipe
            // 
            this.LblRecipe.AutoSize = true;
            this.LblRecipe.BackColor = System.Drawing.Color.Transparent;
            this.LblRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRecipe.ForeColor = System.Drawing.Color.Black;
            this.LblRecipe.Location = new System.Drawing.Point(286, 70);
            this.LblRecipe.Name = "LblRecipe";
            this.LblRecipe.Size = new System.Drawing.Size(75, 24);
            this.LblRecipe.TabIndex = 240;
            this.LblRecipe.Text = "Recipe:";
            // 
            // FrmMixTrace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.LblBatchDAT);
            this.Controls.Add(this.LblBatch);
            this.Controls.Add(this.LblRecipeDAT);
            this.Controls.Add(this.LblRecipe);
            this.Controls.Add(this.CBRecipe);
            this.Controls.Add(this.LblDisplayType);
            this.Controls.Add(this.LblActionDAT);
            this.Controls.Add(this.BtnLastAction);
            this.Controls.Add(this.BtnNextAction);
            this.Controls.Add(this.LblStatus);
            this.Controls.Add(this.BtnScrollDown);
            this.Controls.Add(this.BtnScrollUp);
            this.Controls.Add(this.GBMixTraceTitle);
            this.Controls.Add(this.DGVMixTrace);
            this.Controls.Add(this.BtnMixLog);
            this.Controls.Add(this.BtnMoistureUnscaled);
            this.Controls.Add(this.BtnCalibrate);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.GraphMixTrace);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMixTrace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMixTrace";
            this.Activated += new System.EventHandler(this.FrmMixTrace_Activated);
            this.Load += new System.EventHandler(this.FrmMixTrace_Load);
            this.Shown += new System.EventHandler(this.FrmMixTrace_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmMixTrace_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.DGVMixTrace)).EndInit();
            this.GBMixTraceTitle.ResumeLayout(false);
            this.GBMixTraceTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomControls.DalvevioButton BtnMixLog;
        private CustomControls.DalvevioButton BtnMoistureUnscaled;
        private CustomControls.DalvevioButton BtnCalibrate;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.DataGridView DGVMixTrace;
        private System.Windows.Forms.GroupBox GBMixTraceTitle;
        private System.Windows.Forms.Label LblMixTraceTitle;
        private CustomControls.DalvevioButton BtnScrollDown;
        private CustomControls.DalvevioButton BtnScrollUp;
        private System.ComponentModel.BackgroundWorker LoadThread;
        private System.Windows.Forms.Label LblStatus;
        private GraphControl.Graph GraphMixTrace;
        private CustomControls.DalvevioButton BtnNextAction;
        private CustomControls.DalvevioButton BtnLastAction;
        private System.Windows.Forms.Label LblActionDAT;
        private System.Windows.Forms.Label LblDisplayType;
        private System.Windows.Forms.ComboBox CBRecipe;
        private System.Windows.Forms.Label LblBatchDAT;
        private System.Windows.Forms.Label LblBatch;
        private System.Windows.Forms.Label LblRecipeDAT;
        private System.Windows.Forms.Label LblRecipe;
    }
}
