namespace TouchScreenControls
{
    partial class TouchIPAddress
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
            this.TBOctet4 = new System.Windows.Forms.TextBox();
            this.TBOctet3 = new System.Windows.Forms.TextBox();
            this.TBOctet2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TBOctet1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TBOctet4
            // 
            this.TBOctet4.BackColor = System.Drawing.Color.White;
            this.TBOctet4.Location = new System.Drawing.Point(125, 3);
            this.TBOctet4.Name = "TBOctet4";
            this.TBOctet4.ReadOnly = true;
            this.TBOctet4.Size = new System.Drawing.Size(25, 20);
            this.TBOctet4.TabIndex = 234;
            this.TBOctet4.Text = "1";
            this.TBOctet4.Click += new System.EventHandler(this.TBOctet4_Click);
            // 
            // TBOctet3
            // 
            this.TBOctet3.BackColor = System.Drawing.Color.White;
            this.TBOctet3.Location = new System.Drawing.Point(85, 3);
            this.TBOctet3.Name = "TBOctet3";
            this.TBOctet3.ReadOnly = true;
            this.TBOctet3.Size = new System.Drawing.Size(25, 20);
            this.TBOctet3.TabIndex = 233;
            this.TBOctet3.Text = "0";
            this.TBOctet3.Click += new System.EventHandler(this.TBOctet3_Click);
            // 
            // TBOctet2
            // 
            this.TBOctet2.BackColor = System.Drawing.Color.White;
            this.TBOctet2.Location = new System.Drawing.Point(45, 3);
            this.TBOctet2.Name = "TBOctet2";
            this.TBOctet2.ReadOnly = true;
            this.TBOctet2.Size = new System.Drawing.Size(25, 20);
            this.TBOctet2.TabIndex = 231;
            this.TBOctet2.Text = "168";
            this.TBOctet2.Click += new System.EventHandler(this.TBOctet2_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 24);
            this.label1.TabIndex = 230;
            this.label1.Text = ".";
            // 
            // TBOctet1
            // 
            this.TBOctet1.BackColor = System.Drawing.Color.White;
            this.TBOctet1.Location = new System.Drawing.Point(3, 3);
            this.TBOctet1.Name = "TBOctet1";
            this.TBOctet1.ReadOnly = true;
            this.TBOctet1.Size = new System.Drawing.Size(25, 20);
            this.TBOctet1.TabIndex = 229;
            this.TBOctet1.Text = "192";
            this.TBOctet1.Click += new System.EventHandler(this.TBOctet1_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(70, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 24);
            this.label2.TabIndex = 235;
            this.label2.Text = ".";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(110, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 24);
            this.label3.TabIndex = 236;
            this.label3.Text = ".";
            // 
            // TouchIPAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TBOctet4);
            this.Controls.Add(this.TBOctet3);
            this.Controls.Add(this.TBOctet2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TBOctet1);
            this.MaximumSize = new System.Drawing.Size(155, 30);
            this.MinimumSize = new System.Drawing.Size(155, 25);
            this.Name = "TouchIPAddress";
            this.Size = new System.Drawing.Size(155, 25);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox TBOctet4;
        private System.Windows.Forms.TextBox TBOctet3;
        private System.Windows.Forms.TextBox TBOctet2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TBOctet1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
