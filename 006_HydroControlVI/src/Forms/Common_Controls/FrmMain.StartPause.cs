/*
 * Each button click reads one signal's current status from the shared ClassGlobal.HC06IO object,
 * flips it, and recolors that button to match. The form keeps no state of its own, so a button's
 * color only reflects the status it set on its last click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using HardwareClass;
using HydroLinkProtocol;
using hwState = HardwareClass.GenericHydroControl.hwState;



namespace Hydro_Control_VI.Forms.Common_Controls
{
    public partial class FrmMain : Form
    {
        #region Events



        #region Button Handelers

        private void BtnStart_Click(object sender, EventArgs e)
        {
            // Any status other than Off falls to the else branch and is set to Off, so repeated
            // clicks alternate On and Off.
            if (ClassGlobal.HC06IO.StartResume.Status == hwState.Inactive)
            {
                ClassGlobal.HC06IO.StartResume.Status = hwState.Active;
                BtnStart.ForeColor = Color.Black;
            }
            else
            {
                ClassGlobal.HC06IO.StartResume.Status = hwState.Inactive;
                BtnStart.ForeColor = Color.Red;
            }

        }

        private void BtnPause_Click(object sender, EventArgs e)
        {
            // Same toggle as the start button, applied to the pause/reset signal.
            if (ClassGlobal.HC06IO.PauseReset.Status == hwState.Inactive)
            {
                ClassGlobal.HC06IO.PauseReset.Status = hwState.Active;
                BtnPause.ForeColor = Color.Black;
            }
            else
            {
                ClassGlobal.HC06IO.PauseReset.Status = hwState.Inactive;
                BtnPause.ForeColor = Color.Red;
            }

        }
        #endregion
        private void FrmMain_Enter(object sender, EventArgs e)
        {


        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components may be null when the form holds no designer components, but base.Dispose
            // still runs either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
