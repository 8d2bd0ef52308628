using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace TouchScreenControls
{
    public partial class FrmComboBoxEntry : Form
    {
        #region Properties

        public int SelectedItemIndex;

        /// <summary>
        /// First colour to use in the background gradient.
        /// </summary>
        private Color firstshade;

        /// <summary>
        /// First colour to use in the background gradient.
        /// </summary>
        public Color FirstShade
        {
            get
            {
                return firstshade;
            }
            set
            {
                firstshade = value;
                Refresh();
            }
        }

        /// <summary>
        /// Second colour to use in the background gradient.
        /// </summary>
        private Color secondshade;

        /// <summary>
        /// Second colour to use in the background gradient.
        /// </summary>
        public Color SecondShade
        {
            get
            {
                return secondshade;
            }
            set
            {
                secondshade = value;
                Refresh();
            }
        }

        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A resource manager is used to localise the on screen prompts into different languages.
        /// </summary>
        ResourceManager rm = new ResourceManager("TouchScreenControls.Languages.FrmComboBoxEntry.LanguageStrings",
            Assembly.GetExecutingAssembly());

        public FrmComboBoxEntry(string Title, string Info, List<string> ComboBoxEntry, CultureInfo Language)
        {
            InitializeComponent();

            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;

            foreach (string cb in ComboBoxEntry)
            {
                CBUserEntry.Items.Add(cb);
            }

            LblTitle.Text = Title;
            LblPrompt.Text = Info;
            if (CBUserEntry.Items.Count > 0)
            {
                CBUserEntry.SelectedIndex = 0;
            }

            //Localise all on screen strings
            BtnOK.Text = rm.GetString("BtnOKText", Language);
            BtnCancel.Text = rm.GetString("BtnCancelText", Language);
        }

        /// <summary>
        /// Uses the first and second shades to paint a gradient.
        /// </summary>
        private void FrmComboBoxEntry_Paint(object sender, PaintEventArgs e)
        {
            Graphics g;
            g = e.Graphics;
            LinearGradientBrush b;
            b = new LinearGradientBrush(ClientRectangle,
                FirstShade, SecondShade, 45, true);
            g.FillRectangle(b, ClientRectangle);
            b.Dispose();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            SelectedItemIndex = CBUserEntry.SelectedIndex;
            this.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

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
            this.BtnCancel = new CustomControls.DalvevioButton();
            this.LblPrompt = new System.Windows.Forms.Label();
            this.BtnOK = new CustomControls.DalvevioButton();
            this.LblTitle = new System.Windows.Forms.Label();
            this.CBUserEntry = new System.Windows.Forms.ComboBox();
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
            this.BtnCancel.Location = new System.Drawing.Point(280, 133);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RepeatActionSpeed = 0;
            this.BtnCancel.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnCancel.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnCancel.Size = new System.Drawing.Size(135, 83);
            this.BtnCancel.TabIndex = 197;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // LblPrompt
            // 
            this.LblPrompt.AutoSize = true;
            this.LblPrompt.BackColor = System.Drawing.Color.Transparent;
            this.LblPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrompt.Location = new System.Drawing.Point(8, 97);
            this.LblPrompt.Name = "LblPrompt";
            this.LblPrompt.Size = new System.Drawing.Size(222, 24);
            this.LblPrompt.TabIndex = 196;
            this.LblPrompt.Text = "Message Box Information";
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
            this.BtnOK.Location = new System.Drawing.Point(95, 133);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.RepeatActionSpeed = 0;
            this.BtnOK.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnOK.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnOK.Size = new System.Drawing.Size(135, 83);
            this.BtnOK.TabIndex = 195;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTitle.Location = new System.Drawing.Point(11, 10);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(494, 75);
            this.LblTitle.TabIndex = 194;
            this.LblTitle.Text = "Message Box Information";
            // 
            // CBUserEntry
            // 
            this.CBUserEntry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBUserEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBUserEntry.FormattingEnabled = true;
            this.CBUserEntry.Location = new System.Drawing.Point(280, 94);
            this.CBUserEntry.Name = "CBUserEntry";
            this.CBUserEntry.Size = new System.Drawing.Size(301, 32);
            this.CBUserEntry.TabIndex = 241;
            // 
            // FrmComboBoxEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 227);
            this.Controls.Add(this.CBUserEntry);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.LblPrompt);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.LblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmComboBoxEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmComboBoxEntry";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmComboBoxEntry_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public CustomControls.DalvevioButton BtnCancel;
        private System.Windows.Forms.Label LblPrompt;
        public CustomControls.DalvevioButton BtnOK;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ComboBox CBUserEntry;
    }
}
