/*
 * Wraps the disk write filter for volume C through the EWFAPI wrapper, and reads the processor
 * name from the registry. CommitToDisk and CommitToDiskAndDisable persist pending writes but
 * report failure differently. WriteFilterStatus checks that the filter is enabled; if not, it
 * re-enables it, shows a localized message and calls ClassShutdown.DoExitWin.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Management;
using System.Resources;
using EWFAPIC.SJJEMS;
using Microsoft.Win32;
using Hydro_Control_VI.Forms.Common_Controls;

namespace Hydro_Control_VI.Classes
{
	public static class ClassEWF
	{

		[DllImport("ewfapi.dll")]
		static extern bool EwfMgrCommit(string hDevice);
		[DllImport("ewfapi.dll")]
		static extern bool EwfMgrDisable(IntPtr hDevice, bool fCommit);
		[DllImport("ewfapi.dll")]
		static extern IntPtr EwfMgrOpenProtected([MarshalAs(UnmanagedType.LPArray)] char[] szProVolName);
		[DllImport("ewfapi.dll")]
		static extern bool EwfMgrClose(IntPtr hProVol);

		private static ManagementObjectSearcher systemProcessor = new ManagementObjectSearcher("select * from Win32_ComputerSystemProcessor");

		static ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
		private const Int32 ERROR_SUCCESS = 0;
		private static IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

		public static string GetProcessorName()
		{
			RegistryKey key;
			// Reads the processor name from the first CPU's entry under HKEY_LOCAL_MACHINE.
			key = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0\");
			String processorname = ((String)key.GetValue("ProcessorNameString"));
			key.Close();

			return processorname;
		}
		public static int CommitToDisk()
		{
			try
			{
				string path = "C:";
				// Returns 1 when the call succeeds; 0 means a zero status was returned or an
				// exception was caught.
				long status = EWFAPI.EwfCommit(ref path);
				if (status == 0)
				{
					return 0;
				}
				return 1;
			}
			catch
			{
				return 0;
			}
		}

		public static int CommitToDiskAndDisable()
		{
			try
			{
				string path = "C:";
				long status = EWFAPI.EwfCommitandDisableLive(ref path);
				// A zero status counts as failure. The catch below rethrows this, and wraps any
				// other exception in a new Win32Exception, so callers see either 1 or an exception.
				if (status == 0)
				{
					throw new Win32Exception(Marshal.GetLastWin32Error());
				}
				return 1;
			}
			catch (Win32Exception)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new Win32Exception(ex.Message, ex);
			}
		}

		public static void WriteFilterStatus()
		{
			string path = "C:";
			try
			{
				string status = EWFAPI.EWFStatus_State(ref path);
				// Any state other than EWF_ENABLED re-enables the filter; exceptions from the
				// check are swallowed.
				if (status != "EWF_ENABLED")
				{
					EWFAPI.EwfEnable(ref path);
					FrmCustomMessageBox rst = new FrmCustomMessageBox(rm2.GetString("WriteFilterErrorTitleText", ClassGlobal.Culture), rm2.GetString("WriteFilterErrorDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
					rst.ShowDialog();
					ClassShutdown.DoExitWin(true, false);
				}
			}
			catch
			{
				//Do nothing
			}
		}
	}
}
