namespace Hydro_Control_VI.Forms.Recipes
{
    partial class FrmRecipeOverview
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.BtnCreateRecipe = new CustomControls.DalvevioButton();
            this.LblRecipeOverview = new System.Windows.Forms.Label();
            this.GBCreateRecipeTitle = new System.Windows.Forms.GroupBox();
            this.BtnDeleteRecipe = new CustomControls.DalvevioButton();
            this.BtnViewRecipe = new CustomControls.DalvevioButton();
            this.BtnScrollDown = new CustomControls.DalvevioButton();
            this.BtnScrollUp = new CustomControls.DalvevioButton();
            this.BtnFindRecipe = new CustomControls.DalvevioButton();
            this.TBRecipeNumber = new System.Windows.Forms.TextBox();
            this.LblNextRecipe = new System.Windows.Forms.Label();
            this.TBNextRecipe = new System.Windows.Forms.TextBox();
            this.DGVRecipeOverview = new System.Windows.Forms.DataGridView();
            this.CurrentRecipeUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.GBCreateRecipeTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVRecipeOverview)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnMenu
            // 
            this.BtnMenu.BackColor = System.Drawing.Color.Transparent;
            this.BtnMenu.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnMenu.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnMenu.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnMenu.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMenu.HoldDownRepeatAction = false;
            this.BtnMenu.Location = new System.Drawing.Point(653, 512);
            this.BtnMenu.Name = "BtnMenu";
            this.BtnMenu.RepeatActionSpeed = 0;
            this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMenu.Size = new System.Drawing.Size(137, 83);
            this.BtnMenu.TabIndex = 180;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // BtnCreateRecipe
            // 
            this.BtnCreateRecipe.BackColor = System.Drawing.Color.Transparent;
            this.BtnCreateRecipe.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnCreateRecipe.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnCreateRecipe.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnCreateRecipe.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnCreateRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCreateRecipe.HoldDownRepeatAction = false;
            this.BtnCreateRecipe.Location = new System.Drawing.Point(12, 512);
            this.BtnCreateRecipe.Name = "BtnCreateRecipe";
            this.BtnCreateRecipe.RepeatActionSpeed = 0;
            this.BtnCreateRecipe.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnCreateRecipe.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnCreateRecipe.Size = new System.Drawing.Size(135, 83);
            this.BtnCreateRecipe.TabIndex = 181;
            this.BtnCreateRecipe.Click += new System.EventHandler(this.BtnCreateRecipe_Click);
            // 
            // LblRecipeOverview
            // 
            this.LblRecipeOverview.AutoSize = true;
            this.LblRecipeOverview.BackColor = System.Drawing.Color.Transparent;
            this.LblRecipeOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRecipeOverview.Location = new System.Drawing.Point(269, 16);
            this.LblRecipeOverview.Name = "LblRecipeOverview";
            this.LblRecipeOverview.Size = new System.Drawing.Size(253, 37);
            this.LblRecipeOverview.TabIndex = 0;
            this.LblRecipeOverview.Text = "Recipe Overview";
            // 
            // GBCreateRecipeTitle
            // 
            this.GBCreateRecipeTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBCreateRecipeTitle.Controls.Add(this.LblRecipeOverview);
            this.GBCreateRecipeTitle.Location = new System.Drawing.Point(12, 12);
            this.GBCreateRecipeTitle.Name = "GBCreateRecipeTitle";
            this.GBCreateRecipeTitle.Size = new System.Drawing.Size(778, 65);
            this.GBCreateRecipeTitle.TabIndex = 183;
            this.GBCreateRecipeTitle.TabStop = false;
            // 
            // BtnDeleteRecipe
            // 
            this.BtnDeleteRecipe.BackColor = System.Drawing.Color.Transparent;
            this.BtnDeleteRecipe.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnDeleteRecipe.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnDeleteRecipe.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnDeleteRecipe.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnDeleteRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDeleteRecipe.HoldDownRepeatAction = false;
            this.BtnDeleteRecipe.Location = new System.Drawing.Point(226, 512);
            this.BtnDeleteRecipe.Name = "BtnDeleteRecipe";
            this.BtnDeleteRecipe.RepeatActionSpeed = 0;
            this.BtnDeleteRecipe.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnDeleteRecipe.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnDeleteRecipe.Size = new System.Drawing.Size(135, 83);
            this.BtnDeleteRecipe.TabIndex = 184;
            this.BtnDeleteRecipe.Click += new System.EventHandler(this.BtnDeleteRecipe_Click);
            // 
            // BtnViewRecipe
            // 
            this.BtnViewRecipe.BackColor = System.Drawing.Color.Transparent;
            this.BtnViewRecipe.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnViewRecipe.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnViewRecipe.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnViewRecipe.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnViewRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnViewRecipe.HoldDownRepeatAction = false;
            this.BtnViewRecipe.Location = new System.Drawing.Point(446, 512);
            this.BtnViewRecipe.Name = "BtnViewRecipe";
            this.BtnViewRecipe.RepeatActionSpeed = 0;
            this.BtnViewRecipe.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnViewRecipe.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnViewRecipe.Size = new System.Drawing.Size(135, 83);
            this.BtnViewRecipe.TabIndex = 185;
            this.BtnViewRecipe.Click += new System.EventHandler(this.BtnViewRecipe_Click);
            // 
            // BtnScrollDown
            // 
            this.BtnScrollDown.BackColor = System.Drawing.Color.Transparent;
            this.BtnScrollDown.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnScrollDown.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnScrollDown.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnScrollDown.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnScrollDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnScrollDown.HoldDownRepeatAction = true;
            this.BtnScrollDown.Location = new System.Drawing.Point(699, 172);
            this.BtnScrollDown.Name = "BtnScrollDown";
            this.BtnScrollDown.RepeatActionSpeed = 200;
            this.BtnScrollDown.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Down;
            this.BtnScrollDown.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnScrollDown.Size = new System.Drawing.Size(91, 83);
            this.BtnScrollDown.TabIndex = 229;
            this.BtnScrollDown.Click += new System.EventHandler(this.BtnScrollDown_Click);
            // 
            // BtnScrollUp
            // 
            this.BtnScrollUp.BackColor = System.Drawing.Color.Transparent;
            this.BtnScrollUp.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnScrollUp.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnScrollUp.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnScrollUp.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnScrollUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnScrollUp.HoldDownRepeatAction = true;
            this.BtnScrollUp.Location = new System.Drawing.Point(699, 83);
            this.BtnScrollUp.Name = "BtnScrollUp";
            this.BtnScrollUp.RepeatActionSpeed = 200;
            this.BtnScrollUp.ScrollDirection = CustomControls.DalvevioButton.ScrollType.Up;
            this.BtnScrollUp.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnScrollUp.Size = new System.Drawing.Size(91, 83);
            this.BtnScrollUp.TabIndex = 228;
            this.BtnScrollUp.Click += new System.EventHandler(this.BtnScrollUp_Click);
            // 
            // BtnFindRecipe
            // 
            this.BtnFindRecipe.BackColor = System.Drawing.Color.Transparent;
            this.BtnFindRecipe.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnFindRecipe.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnFindRecipe.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnFindRecipe.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnFindRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFindRecipe.HoldDownRepeatAction = false;
            this.BtnFindRecipe.Location = new System.Drawing.Point(699, 296);
            this.BtnFindRecipe.Name = "BtnFindRecipe";
            this.BtnFindRecipe.RepeatActionSpeed = 200;
            this.BtnFindRecipe.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnFindRecipe.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnFindRecipe.Size = new System.Drawing.Size(91, 83);
            this.BtnFindRecipe.TabIndex = 230;
            this.BtnFindRecipe.Click += new System.EventHandler(this.BtnFindRecipe_Click);
            // 
            // TBRecipeNumber
            // 
            this.TBRecipeNumber.BackColor = System.Drawing.Color.White;
            this.TBRecipeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBRecipeNumber.Location = new System.Drawing.Point(712, 261);
            this.TBRecipeNumber.Name = "TBRecipeNumber";
            this.TBRecipeNumber.ReadOnly = true;
            this.TBRecipeNumber.Size = new System.Drawing.Size(64, 29);
            this.TBRecipeNumber.TabIndex = 231;
            this.TBRecipeNumber.Visible = false;
            // 
            // LblNextRecipe
            // 
            this.LblNextRecipe.AutoSize = true;
            this.LblNextRecipe.BackColor = System.Drawing.Color.Transparent;
            this.LblNextRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNextRecipe.Location = new System.Drawing.Point(553, 466);
            this.LblNextRecipe.Name = "LblNextRecipe";
            this.LblNextRecipe.Size = new System.Drawing.Size(112, 24);
            this.LblNextRecipe.TabIndex = 232;
            this.LblNextRecipe.Text = "Next recipe:";
            // 
            // TBNextRecipe
            // 
            this.TBNextRecipe.BackColor = System.Drawing.Color.White;
            this.TBNextRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBNextRecipe.Location = new System.Drawing.Point(712, 461);
            this.TBNextRecipe.Name = "TBNextRecipe";
            this.TBNextRecipe.ReadOnly = true;
            this.TBNextRecipe.Size = new System.Drawing.Size(64, 29);
            this.TBNextRecipe.TabIndex = 233;
            this.TBNextRecipe.Click += new System.EventHandler(this.TBNextRecipe_Click);
            // 
            // DGVRecipeOverview
            // 
            this.DGVRecipeOverview.AllowUserToAddRows = false;
            this.DGVRecipeOverview.AllowUserToDeleteRows = false;
            this.DGVRecipeOverview.AllowUserToResizeColumns = false;
            this.DGVRecipeOverview.AllowUserToResizeRows = false;
            this.DGVRecipeOverview.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVRecipeOverview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVRecipeOverview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVRecipeOverview.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVRecipeOverview.Location = new System.Drawing.Point(12, 83);
            this.DGVRecipeOverview.MultiSelect = false;
            this.DGVRecipeOverview.Name = "DGVRecipeOverview";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVRecipeOverview.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVRecipeOverview.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGVRecipeOverview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVRecipeOverview.Size = new System.Drawing.Size(681, 353);
            this.DGVRecipeOverview.TabIndex = 182;
            // 
            // CurrentRecipeUpdateTimer
            // 
            this.CurrentRecipeUpdateTimer.Enabled = true;
            this.CurrentRecipeUpdateTimer.Interval = 500;
            this.CurrentRecipeUpdateTimer.Tick += new System.EventHandler(this.CurrentRecipeUpdateTimer_Tick);
            // 
            // FrmRecipeOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.TBNextRecipe);
            this.Controls.Add(this.LblNextRecipe);
            this.Controls.Add(this.TBRecipeNumber);
            this.Controls.Add(this.BtnFindRecipe);
            this.Controls.Add(this.BtnScrollDown);
            this.Controls.Add(this.BtnScrollUp);
            this.Controls.Add(this.BtnViewRecipe);
            this.Controls.Add(this.BtnDeleteRecipe);
            this.Controls.Add(this.GBCreateRecipeTitle);
            this.Controls.Add(this.DGVRecipeOverview);
            this.Controls.Add(this.BtnCreateRecipe);
            this.Controls.Add(this.BtnMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmRecipeOverview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmRecipeOverview";
            this.Load += new System.EventHandler(this.FrmRecipeOverview_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmRecipeOverview_Paint);
            this.GBCreateRecipeTitle.ResumeLayout(false);
            this.GBCreateRecipeTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVRecipeOverview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomControls.DalvevioButton BtnMenu;
        private CustomControls.DalvevioButton BtnCreateRecipe;
        private System.Windows.Forms.Label LblRecipeOverview;
        private System.Windows.Forms.GroupBox GBCreateRecipeTitle;
        private CustomControls.DalvevioButton BtnDeleteRecipe;
        private CustomControls.DalvevioButton BtnViewRecipe;
        private CustomControls.DalvevioButton BtnScrollDown;
        private CustomControls.DalvevioButton BtnScrollUp;
        private CustomControls.DalvevioButton BtnFindRecipe;
        private System.Windows.Forms.TextBox TBRecipeNumber;
        private System.Windows.Forms.Label LblNextRecipe;
        private System.Windows.Forms.TextBox TBNextRecipe;
        private System.Windows.Forms.DataGridView DGVRecipeOverview;
        private System.Windows.Forms.Timer CurrentRecipeUpdateTimer;
    }
}
