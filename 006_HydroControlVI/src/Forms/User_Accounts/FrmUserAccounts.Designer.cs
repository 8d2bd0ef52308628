namespace Hydro_Control_VI.Forms.User_Accounts
{
    partial class FrmUserAccounts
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BtnModifyUser = new CustomControls.DalvevioButton();
            this.BtnDeleteUser = new CustomControls.DalvevioButton();
            this.BtnCreateUser = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.LblUserAccountsTitle = new System.Windows.Forms.Label();
            this.GBCreateRecipeTitle = new System.Windows.Forms.GroupBox();
            this.BtnScrollDown = new CustomControls.DalvevioButton();
            this.BtnScrollUp = new CustomControls.DalvevioButton();
            this.DGVUserAccounts = new System.Windows.Forms.DataGridView();
            this.GBCreateRecipeTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVUserAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnModifyUser
            // 
            this.BtnModifyUser.BackColor = System.Drawing.Color.Transparent;
            this.BtnModifyUser.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnModifyUser.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnModifyUser.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnModifyUser.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnModifyUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnModifyUser.HoldDownRepeatAction = false;
            this.BtnModifyUser.Location = new System.Drawing.Point(446, 512);
            this.BtnModifyUser.Name = "BtnModifyUser";
            this.BtnModifyUser.RepeatActionSpeed = 0;
            this.BtnModifyUser.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnModifyUser.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnModifyUser.Size = new System.Drawing.Size(135, 83);
            this.BtnModifyUser.TabIndex = 189;
            this.BtnModifyUser.Click += new System.EventHandler(this.BtnModifyUser_Click);
            // 
            // BtnDeleteUser
            // 
            this.BtnDeleteUser.BackColor = System.Drawing.Color.Transparent;
            this.BtnDeleteUser.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnDeleteUser.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnDeleteUser.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnDeleteUser.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnDeleteUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDeleteUser.HoldDownRepeatAction = false;
            this.BtnDeleteUser.Location = new System.Drawing.Point(226, 512);
            this.BtnDeleteUser.Name = "BtnDeleteUser";
            this.BtnDeleteUser.RepeatActionSpeed = 0;
            this.BtnDeleteUser.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnDeleteUser.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnDeleteUser.Size = new System.Drawing.Size(135, 83);
            this.BtnDeleteUser.TabIndex = 188;
            this.BtnDeleteUser.Click += new System.EventHandler(this.BtnDeleteUser_Click);
            // 
            // BtnCreateUser
            // 
            this.BtnCreateUser.BackColor = System.Drawing.Color.Transparent;
            this.BtnCreateUser.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnCreateUser.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnCreateUser.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnCreateUser.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnCreateUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCreateUser.HoldDownRepeatAction = false;
            this.BtnCreateUser.Location = new System.Drawing.Point(12, 512);
            this.BtnCreateUser.Name = "BtnCreateUser";
            this.BtnCreateUser.RepeatActionSpeed = 0;
            this.BtnCreateUser.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnCreateUser.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnCreateUser.Size = new System.Drawing.Size(135, 83);
            this.BtnCreateUser.TabIndex = 187;
            this.BtnCreateUser.Click += new System.EventHandler(this.BtnCreateUser_Click);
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
            this.BtnMenu.TabIndex = 186;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // LblUserAccountsTitle
            // 
            this.LblUserAccountsTitle.AutoSize = true;
            this.LblUserAccountsTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblUserAccountsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUserAccountsTitle.Location = new System.Drawing.Point(269, 16);
            this.LblUserAccountsTitle.Name = "LblUserAccountsTitle";
            this.LblUserAccountsTitle.Size = new System.Drawing.Size(226, 37);
            this.LblUserAccountsTitle.TabIndex = 0;
            this.LblUserAccountsTitle.Text = "User Accounts";
            // 
            // GBCreateRecipeTitle
            // 
            this.GBCreateRecipeTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBCreateRecipeTitle.Controls.Add(this.LblUserAccountsTitle);
            this.GBCreateRecipeTitle.Location = new System.Drawing.Point(12, 12);
            this.GBCreateRecipeTitle.Name = "GBCreateRecipeTitle";
            this.GBCreateRecipeTitle.Size = new System.Drawing.Size(778, 65);
            this.GBCreateRecipeTitle.TabIndex = 190;
            this.GBCreateRecipeTitle.TabStop = false;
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
            this.BtnScrollDown.TabIndex = 232;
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
            this.BtnScrollUp.TabIndex = 231;
            this.BtnScrollUp.Click += new System.EventHandler(this.BtnScrollUp_Click);
            // 
            // DGVUserAccounts
            // 
            this.DGVUserAccounts.AllowUserToAddRows = false;
            this.DGVUserAccounts.AllowUserToDeleteRows = false;
            this.DGVUserAccounts.AllowUserToResizeColumns = false;
            this.DGVUserAccounts.AllowUserToResizeRows = false;
            this.DGVUserAccounts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVUserAccounts.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVUserAccounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVUserAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVUserAccounts.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVUserAccounts.Location = new System.Drawing.Point(12, 83);
            this.DGVUserAccounts.MultiSelect = false;
            this.DGVUserAccounts.Name = "DGVUserAccounts";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVUserAccounts.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVUserAccounts.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGVUserAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVUserAccounts.Size = new System.Drawing.Size(681, 421);
            this.DGVUserAccounts.TabIndex = 230;
            // 
            // FrmUserAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnScrollDown);
            this.Controls.Add(this.BtnScrollUp);
            this.Controls.Add(this.DGVUserAccounts);
            this.Controls.Add(this.GBCreateRecipeTitle);
            this.Controls.Add(this.BtnModifyUser);
            this.Controls.Add(this.BtnDeleteUser);
            this.Controls.Add(this.BtnCreateUser);
            this.Controls.Add(this.BtnMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUserAccounts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmUserAccounts";
            this.Load += new System.EventHandler(this.FrmUserAccounts_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmUserAccounts_Paint);
            this.GBCreateRecipeTitle.ResumeLayout(false);
            this.GBCreateRecipeTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVUserAccounts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.DalvevioButton BtnModifyUser;
        private CustomControls.DalvevioButton BtnDeleteUser;
        private CustomControls.DalvevioButton BtnCreateUser;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.Label LblUserAccountsTitle;
        private System.Windows.Forms.GroupBox GBCreateRecipeTitle;
        private CustomControls.DalvevioButton BtnScrollDown;
        private CustomControls.DalvevioButton BtnScrollUp;
        private System.Windows.Forms.DataGridView DGVUserAccounts;
    }
}
