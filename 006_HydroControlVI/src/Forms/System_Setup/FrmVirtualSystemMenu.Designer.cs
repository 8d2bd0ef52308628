using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hydro_Control_VI.Forms.System_Setup
{
    partial class FrmVirtualSystemMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.TBCoarseValveFlowRate = new System.Windows.Forms.TextBox();
            this.LblCoarseFlowRate = new System.Windows.Forms.Label();
            this.TBFineValveFlowRate = new System.Windows.Forms.TextBox();
            this.LblFineFlowRate = new System.Windows.Forms.Label();
            this.LblVirtualSystemParamsTitle = new System.Windows.Forms.Label();
            this.GBVirtualSystemParamsTitle = new System.Windows.Forms.GroupBox();
            this.TBCoarseValveInflight = new System.Windows.Forms.TextBox();
            this.LblCoarseValveInflight = new System.Windows.Forms.Label();
            this.TBFineValveInflight = new System.Windows.Forms.TextBox();
            this.LblFineValveInflight = new System.Windows.Forms.Label();
            this.GBVirtualSystemParamsTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnNext
            // 
            this.BtnNext.BackColor = System.Drawing.Color.Transparent;
            this.BtnNext.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnNext.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnNext.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnNext.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNext.HoldDownRepeatAction = false;
            this.BtnNext.Location = new System.Drawing.Point(440, 512);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.RepeatActionSpeed = 0;
            this.BtnNext.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnNext.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnNext.Size = new System.Drawing.Size(137, 83);
            this.BtnNext.TabIndex = 217;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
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
            this.BtnMenu.TabIndex = 215;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // TBCoarseValveFlowRate
            // 
            this.TBCoarseValveFlowRate.BackColor = System.Drawing.Color.White;
            this.TBCoarseValveFlowRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCoarseValveFlowRate.Location = new System.Drawing.Point(269, 117);
            this.TBCoarseValveFlowRate.Name = "TBCoarseValveFlowRate";
            this.TBCoarseValveFlowRate.ReadOnly = true;
            this.TBCoarseValveFlowRate.Size = new System.Drawing.Size(83, 29);
            this.TBCoarseValveFlowRate.TabIndex = 221;
            this.TBCoarseValveFlowRate.Click += new System.EventHandler(this.TBCoarseValveFlowRate_Click);
            this.TBCoarseValveFlowRate.Leave += new System.EventHandler(this.TBCoarseValveFlowRate_Leave);
            // 
            // LblCoarseFlowRate
            // 
            this.LblCoarseFlowRate.AutoSize = true;
            this.LblCoarseFlowRate.BackColor = System.Drawing.Color.Transparent;
            this.LblCoarseFlowRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCoarseFlowRate.Location = new System.Drawing.Point(12, 122);
            this.LblCoarseFlowRate.Name = "LblCoarseFlowRate";
            this.LblCoarseFlowRate.Size = new System.Drawing.Size(251, 24);
            this.LblCoarseFlowRate.TabIndex = 220;
            this.LblCoarseFlowRate.Text = "Coarse Valve Flow Rate (l/s):";
            // 
            // TBFineValveFlowRate
            // 
            this.TBFineValveFlowRate.BackColor = System.Drawing.Color.White;
            this.TBFineValveFlowRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFineValveFlowRate.Location = new System.Drawing.Point(269, 73);
            this.TBFineValveFlowRate.Name = "TBFineValveFlowRate";
            this.TBFineValveFlowRate.ReadOnly = true;
            this.TBFineValveFlowRate.Size = new System.Drawing.Size(83, 29);
            this.TBFineValveFlowRate.TabIndex = 219;
            this.TBFineValveFlowRate.Click += new System.EventHandler(this.TBFineValveFlowRate_Click);
            this.TBFineValveFlowRate.Leave += new System.EventHandler(this.TBFineValveFlowRate_Leave);
            // 
            // LblFineFlowRate
            // 
            this.LblFineFlowRate.AutoSize = true;
            this.LblFineFlowRate.BackColor = System.Drawing.Color.Transparent;
            this.LblFineFlowRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFineFlowRate.Location = new System.Drawing.Point(12, 80);
            this.LblFineFlowRate.Name = "LblFineFlowRate";
            this.LblFineFlowRate.Size = new System.Drawing.Size(229, 24);
            this.LblFineFlowRate.TabIndex = 218;
            this.LblFineFlowRate.Text = "Fine Valve Flow Rate (l/s):";
            // 
            // LblVirtualSystemParamsTitle
            // 
            this.LblVirtualSystemParamsTitle.AutoSize = true;
            this.LblVirtualSystemParamsTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblVirtualSystemParamsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblVirtualSystemParamsTitle.Location = new System.Drawing.Point(191, 16);
            this.LblVirtualSystemParamsTitle.Name = "LblVirtualSystemParamsTitle";
            this.LblVirtualSystemParamsTitle.Size = new System.Drawing.Size(397, 37);
            this.LblVirtualSystemParamsTitle.TabIndex = 0;
            this.LblVirtualSystemParamsTitle.Text = "Virtual System Parameters";
            // 
            // GBVirtualSystemParamsTitle
            // 
            this.GBVirtualSystemParamsTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBVirtualSystemParamsTitle.Controls.Add(this.LblVirtualSystemParamsTitle);
            this.GBVirtualSystemParamsTitle.Location = new System.Drawing.Point(12, 2);
            this.GBVirtualSystemParamsTitle.Name = "GBVirtualSystemParamsTitle";
            this.GBVirtualSystemParamsTitle.Size = new System.Drawing.Size(776, 65);
            this.GBVirtualSystemParamsTitle.TabIndex = 222;
            this.GBVirtualSystemParamsTitle.TabStop = false;
            // 
            // TBCoarseValveInflight
            // 
            this.TBCoarseValveInflight.BackColor = System.Drawing.Color.White;
            this.TBCoarseValveInflight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCoarseValveInflight.Location = new System.Drawing.Point(269, 203);
            this.TBCoarseValveInflight.Name = "TBCoarseValveInflight";
            this.TBCoarseValveInflight.ReadOnly = true;
            this.TBCoarseValveInflight.Size = new System.Drawing.Size(83, 29);
            this.TBCoarseValveInflight.TabIndex = 226;
            this.TBCoarseValveInflight.Click += new System.EventHandler(this.TBCoarseValveInflight_Click);
            this.TBCoarseValveInflight.Leave += new System.EventHandler(this.TBCoarseValveInflight_Leave);
            // 
            // LblCoarseValveInflight
            // 
            this.LblCoarseValveInflight.AutoSize = true;
            this.LblCoarseValveInflight.BackColor = System.Drawing.Color.Transparent;
            this.LblCoarseValveInflight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCoarseValveInflight.Location = new System.Drawing.Point(12, 208);
            this.LblCoarseValveInflight.Name = "LblCoarseValveInflight";
            this.LblCoarseValveInflight.Size = new System.Drawing.Size(206, 24);
            this.LblCoarseValveInflight.TabIndex = 225;
            this.LblCoarseValveInflight.Text = "Coarse Valve Inflight (l):";
            // 
            // TBFineValveInflight
            // 
            this.TBFineValveInflight.BackColor = System.Drawing.Color.White;
            this.TBFineValveInflight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFineValveInflight.Location = new System.Drawing.Point(269, 161);
            this.TBFineValveInflight.Name = "TBFineValveInflight";
            this.TBFineValveInflight.ReadOnly = true;
            this.TBFineValveInflight.Size = new System.Drawing.Size(83, 29);
            this.TBFineValveInflight.TabIndex = 224;
            this.TBFineValveInflight.Click += new System.EventHandler(this.TBFineValveInflight_Click);
            this.TBFineValveInflight.Leave += new System.EventHandler(this.TBFineValveInflight_Leave);
            // 
            // LblFineValveInflight
            // 
            this.LblFineValveInflight.AutoSize = true;
            this.LblFineValveInflight.BackColor = System.Drawing.Color.Transparent;
            this.LblFineValveInflight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFineValveInflight.Location = new System.Drawing.Point(12, 166);
            this.LblFineValveInflight.Name = "LblFineValveInflight";
            this.LblFineValveInflight.Size = new System.Drawing.Size(184, 24);
            this.LblFineValveInflight.TabIndex = 223;
            this.LblFineValveInflight.Text = "Fine Valve Inflight (l):";
            // 
            // FrmVirtualSystemMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.TBCoarseValveInflight);
            this.Controls.Add(this.LblCoarseValveInflight);
            this.Controls.Add(this.TBFineValveInflight);
            this.Controls.Add(this.LblFineValveInflight);
            this.Controls.Add(this.GBVirtualSystemParamsTitle);
            this.Controls.Add(this.TBCoarseValveFlowRate);
            this.Controls.Add(this.LblCoarseFlowRate);
            this.Controls.Add(this.TBFineValveFlowRate);
            this.Controls.Add(this.LblFineFlowRate);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmVirtualSystemMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmVirtualSystemMenu";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmVirtualSystemMenu_Paint);
            this.GBVirtualSystemParamsTitle.ResumeLayout(false);
            this.GBVirtualSystemParamsTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnMenu;
        private System.Windows.Forms.TextBox TBCoarseValveFlowRate;
        private System.Windows.Forms.Label LblCoarseFlowRate;
        private System.Windows.Forms.TextBox TBFineValveFlowRate;
        private System.Windows.Forms.Label LblFineFlowRate;
        private System.Windows.Forms.Label LblVirtualSystemParamsTitle;
        private System.Windows.Forms.GroupBox GBVirtualSystemParamsTitle;
        private System.Windows.Forms.TextBox TBCoarseValveInflight;
        private System.Windows.Forms.Label LblCoarseValveInflight;
        private System.Windows.Forms.TextBox TBFineValveInflight;
        private System.Windows.Forms.Label LblFineValveInflight;
    }
}
