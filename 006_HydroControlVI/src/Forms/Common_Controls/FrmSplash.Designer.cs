namespace Hydro_Control_VI.Forms.Common_Controls
{
    partial class FrmSplash
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.LblProductDescription = new System.Windows.Forms.Label();
            this.LblOS = new System.Windows.Forms.Label();
            this.BWInitializeDataBase = new System.ComponentModel.BackgroundWorker();
            this.PBInitialize = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // LblProductDescription
            // 
            this.LblProductDescription.AutoSize = true;
            this.LblProductDescription.BackColor = System.Drawing.Color.Transparent;
            this.LblProductDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProductDescription.Location = new System.Drawing.Point(121, 231);
            this.LblProductDescription.Name = "LblProductDescription";
            this.LblProductDescription.Size = new System.Drawing.Size(566, 55);
            this.LblProductDescription.TabIndex = 0;
            this.LblProductDescription.Text = "Hydro-Control VI v0.0.0.0";
            // 
            // LblOS
            // 
            this.LblOS.AutoSize = true;
            this.LblOS.BackColor = System.Drawing.Color.Transparent;
            this.LblOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOS.Location = new System.Drawing.Point(359, 311);
            this.LblOS.Name = "LblOS";
            this.LblOS.Size = new System.Drawing.Size(120, 25);
            this.LblOS.TabIndex = 2;
            this.LblOS.Text = "OS: 0.0.0.0";
            // 
            // BWInitializeDataBase
            // 
            this.BWInitializeDataBase.WorkerReportsProgress = true;
            this.BWInitializeDataBase.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWInitializeDataBase_DoWork);
            this.BWInitializeDataBase.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BWInitializeDataBase_ProgressChanged);
            this.BWInitializeDataBase.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWInitializeDataBase_RunWorkerCompleted);
            // 
            // PBInitialize
            // 
            this.PBInitialize.Location = new System.Drawing.Point(99, 356);
            this.PBInitialize.Name = "PBInitialize";
            this.PBInitialize.Size = new System.Drawing.Size(588, 23);
            this.PBInitialize.TabIndex = 3;
            // 
            // FrmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.PBInitialize);
            this.Controls.Add(this.LblOS);
            this.Controls.Add(this.LblProductDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSplash";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmSplash_Load);
            this.Shown += new System.EventHandler(this.FrmSplash_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSplash_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.BackgroundWorker BWInitializeDataBase;
        private System.Windows.Forms.ProgressBar PBInitialize;
        #endregion

        private System.Windows.Forms.Label LblProductDescription;
        private System.Windows.Forms.Label LblOS;
        private System.Drawing.Color firstshade;
        private System.Drawing.Color secondshade;
    }
}
