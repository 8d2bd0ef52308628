/*
 * Modal alarm chooser for the mix log's alarm filter. CBFilter lists "all mixes" followed by the
 * seventeen logged alarms, in the order of the index switch in FrmMixLog, and starts on the first
 * entry. OK only closes the form: FrmMixLog reads CBFilter.SelectedIndex after ShowDialog returns
 * and disposes the form itself.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;

namespace Hydro_Control_VI.Forms.Mix_Log
{
    public partial class FrmAlarmFilter : Form
    {
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.MixLog.FrmAlarm.LanguageStrings", Assembly.GetExecutingAssembly());

        private Color firstshade;
        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                firstshade = value;
                Refresh();
            }
        }

        private Color secondshade;
        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                secondshade = value;
                Refresh();
            }
        }

        public FrmAlarmFilter()
        {
            InitializeComponent();
        }

        private void FrmAlarmFilter_Load(object sender, EventArgs e)
        {
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;

            LblFilter.Text = rm.GetString("LblFilterText", ClassGlobal.Culture);
            BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);

            // Items A to R map to indices 0 to 17: none, cement in error, water meter fault,
            // leaking valve, no water required, too much water calculated, prewet target not
            // reached, too wet rejected, too dry rejected, too wet accepted, too dry accepted,
            // water limit exceeded, max dry time, max wet time, aborted, sensor fault, blades
            // worn, waiting for the water tank.
            CBFilter.Items.Clear();
            for (char Item = 'A'; Item <= 'R'; Item++)
            {
                CBFilter.Items.Add(rm.GetString("CBFilterText" + Item, ClassGlobal.Culture));
            }
            CBFilter.SelectedIndex = 0;
        }

        private void FrmAlarmFilter_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush gradbrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(gradbrush, ClientRectangle);
            gradbrush.Dispose();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Close ends the ShowDialog and re-enables the mix log (under Mono, Hide leaves it
            // disabled); a modal form is not disposed, so CBFilter can still be read.
            this.Close();
        }
    }
}
