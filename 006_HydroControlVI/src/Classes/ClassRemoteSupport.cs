/*
 * Records whether a remote support session is open and, on an hourly thread-pool timer, asks the
 * operator whether to end it. If they agree, it ends the session with an external command.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using HydroLinkProtocol;

using Hydro_Control_VI.Forms.Common_Controls;

namespace Hydro_Control_VI.Classes
{
    public static class ClassRemoteSupport
    {
        #region Private Members

        #region Resource Manager

        /// <summary>
        /// Texts for the prompt come from the shared custom message box resources, looked up in
        /// ClassGlobal.Culture.
        /// </summary>
        private static ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        #endregion

        private static System.Threading.Timer RemoteSupportKillTimer;
        private static System.Threading.TimerCallback RemoteSupportKillTimerDelegate = new System.Threading.TimerCallback(RemoteSupportKill);        
        #endregion

        #region Public Properties
        public static bool RemoteSupportConnectionOpen { get; set; }
        #endregion

        #region Remote Support Timer (Start / Delegate / Stop)

        /// <summary>
        /// Asks after an hour (and each hour the operator keeps it) whether to end remote support.
        /// </summary>
        public static void StartRemoteSupportKillTimer()
        {
            RemoteSupportKillTimer = new System.Threading.Timer(RemoteSupportKillTimerDelegate, null, 3600000, 3600000);
        }

        /// <summary>
        /// Runs on a thread-pool thread. The timer is disposed first so no further prompt fires
        /// while the modal dialog waits. No builds a new timer for another hour; any other result
        /// runs the kill command without waiting and clears RemoteSupportConnectionOpen.
        /// </summary>
        private static void RemoteSupportKill(Object EventState)
        {
            RemoteSupportKillTimer.Dispose();

            FrmCustomMessageBox YesNoBox = new FrmCustomMessageBox(rm.GetString("RemoteSupportDisconnectTitleText", ClassGlobal.Culture), rm.GetString("RemoteSupportDisconnectDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
            YesNoBox.BtnNo.Text = rm.GetString("BtnNoText", ClassGlobal.Culture);
            YesNoBox.BtnYes.Text = rm.GetString("BtnYesText", ClassGlobal.Culture);
            YesNoBox.ShowDialog();

            if (YesNoBox.Result == FrmCustomMessageBox.MBResult.No)
            {
                RemoteSupportKillTimer = new System.Threading.Timer(RemoteSupportKillTimerDelegate, null, 3600000, 3600000);
            }
            else
            {
                ClassCommandLine.ExecuteCommandAsync("\"C:\\Program Files\\UltraVNC\\winvnc.exe\" -kill");
                RemoteSupportConnectionOpen = false;
            }
        }

        /// <summary>
        /// The null check covers a stop before any start; RemoteSupportConnectionOpen is left
        /// unchanged.
        /// </summary>
        public static void StopRemoteSupportKillTimer()
        {
            if (RemoteSupportKillTimer != null)
                RemoteSupportKillTimer.Dispose();
        }

        #endregion
    }
}
