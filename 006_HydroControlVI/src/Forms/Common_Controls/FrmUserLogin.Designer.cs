namespace Hydro_Control_VI.Forms.Common_Controls
{
    partial class FrmUserLogin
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
            this.BtnCancel = new CustomControls.DalvevioButton();
            this.BtnOK = new CustomControls.DalvevioButton();
            this.TBUserName = new System.Windows.Forms.TextBox();
            this.LblUserName = new System.Windows.Forms.Label();
            this.TBPassword = new System.Windows.Forms.TextBox();
            this.LblPassword = new System.Windows.Forms.Label();
            this.SuspendLayout();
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
            this.BtnCancel.Location = new System.Drawing.Point(77, 104);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RepeatActionSpeed = 0;
            this.BtnCancel.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnCancel.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnCancel.Size = new System.Drawing.Size(135, 83);
            this.BtnCancel.TabIndex = 191;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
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
            this.BtnOK.Location = new System.Drawing.Point(284, 104);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.RepeatActionSpeed = 0;
            this.BtnOK.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnOK.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnOK.Size = new System.Drawing.Size(137, 83);
            this.BtnOK.TabIndex = 190;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // TBUserName
            // 
            this.TBUserName.BackColor = System.Drawing.Color.White;
            this.TBUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBUserName.Location = new System.Drawing.Point(174, 22);
            this.TBUserName.Name = "TBUserName";
            this.TBUserName.ReadOnly = true;
            this.TBUserName.Size = new System.Drawing.Size(301, 29);
            this.TBUserName.TabIndex = 193;
            this.TBUserName.Click += new System.EventHandler(this.TBUserName_Click);
            // 
            // LblUserName
            // 
            this.LblUserName.AutoSize = true;
            this.LblUserName.BackColor = System.Drawing.Color.Transparent;
            this.LblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUserName.Location = new System.Drawing.Point(12, 27);
            this.LblUserName.Name = "LblUserName";
            this.LblUserName.Size = new System.Drawing.Size(110, 24);
            this.LblUserName.TabIndex = 192;
            this.LblUserName.Text = "User Name:";
            // 
            // TBPassword
            // 
            this.TBPassword.BackColor = System.Drawing.Color.White;
            this.TBPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPassword.Location = new System.Drawing.Point(174, 63);
            this.TBPassword.Name = "TBPassword";
            this.TBPassword.PasswordChar = '*';
            this.TBPassword.ReadOnly = true;
            this.TBPassword.Size = new System.Drawing.Size(301, 29);
            this.TBPassword.TabIndex = 195;
            this.TBPassword.Click += new System.EventHandler(this.TBPassword_Click);
            // 
            // LblPassword
            // 
            this.LblPassword.AutoSize = true;
            this.LblPassword.BackColor = System.Drawing.Color.Transparent;
            this.LblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPassword.Location = new System.Drawing.Point(12, 68);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(97, 24);
            this.LblPassword.TabIndex = 194;
            this.LblPassword.Text = "Password:";
            // 
            // FrmUserLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 199);
            this.Controls.Add(this.TBPassword);
            this.Controls.Add(this.LblPassword);
            this.Controls.Add(this.TBUserName);
            this.Controls.Add(this.LblUserName);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUserLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmUserLogin";
            this.Load += new System.EventHandler(this.FrmUserLogin_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmUserLogin_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomControls.DalvevioButton BtnCancel;
        private CustomControls.DalvevioButton BtnOK;
        private System.Windows.Forms.TextBox TBUserName;
        private System.Windows.Forms.Label LblUserName;
        private System.Windows.Forms.TextBox TBPassword;
        private System.Windows.Forms.Label LblPassword;
    }
}
