/*
 * Lets the operator set the controller's clock from a touchscreen. On load it fills read-only
 * hour, minute, day, month and year boxes from the current local time, lists the available time
 * zones and selects the current one. Tapping a box opens a modal numeric keypad for it, and the
 * entry is then reformatted. Save asks for confirmation, applies the chosen zone, builds a
 * DateTime from the boxes in the language's date order, converts it to UTC for that zone and
 * passes it to the Win32 SetSystemTime call. Every exit path closes the form (a dialog; its
 * opener disposes it).
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Resources;

using MPK_Calendar;

using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using HC06Support;
using HC06Support.Enums;

using TouchScreenControls;

namespace Hydro_Control_VI.Forms.System_Setup
{
    public partial class FrmTimeAndDate : Form
    {
        #region Public Property
        /// <summary>
        /// Start and end colours of the background gradient drawn in FrmTimeAndDate_Paint.
        /// </summary>
        private Color firstshade;
        /// <summary>
        /// Setting either shade calls Refresh, so the gradient is redrawn at once in the new
        /// colour.
        /// </summary>
        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                firstshade = value;
                this.Refresh();
            }
        }

        private Color secondshade;
        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                secondshade = value;
                this.Refresh();
            }
        }
        #endregion

        #region Imports
        /// <summary>
        /// Field order and 16-bit sizes mirror the Win32 SYSTEMTIME structure that SetSystemTime
        /// reads, so fields must not be reordered or retyped; any field left unset, such as
        /// Millisecond, stays zero.
        /// </summary>
        public struct SystemTime
        {
            public short Year;
            public short Month;
            public short DayOfWeek;
            public short Day;
            public short Hour;
            public short Minute;
            public short Second;
            public short Millisecond;
        };

        /// <summary>
        /// SetSystemTime takes UTC, which is why BtnSave_Click converts the entered local time
        /// first; it returns false on failure. The call goes to the Win32Api stand-in.
        /// </summary>
        public static bool SetSystemTime(ref SystemTime sysTime) => Win32Api.Kernel32.SetSystemTime(ref sysTime);
        #endregion

        #region Local Variables

        /// <summary>
        /// rm holds this form's labels; rm2 holds the confirmation box title, text and Yes/No
        /// captions.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.System_Setup.FrmTimeAndDate.LanguageStrings", Assembly.GetExecutingAssembly());
        private ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());
        #endregion

        #region Constructor
        public FrmTimeAndDate()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void FrmTimeAndDate_Load(object sender, EventArgs e)
        {
            // The fields are assigned directly rather than through the properties, so no extra
            // Refresh runs before the form is first shown.
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;

            BtnSave.Text = rm.GetString("BtnSaveText", ClassGlobal.Culture);
            BtnCancel.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture);

            LblTime.Text = rm.GetString("LblTimeText", ClassGlobal.Culture);
            LblDate.Text = rm.GetString("LblDateText", ClassGlobal.Culture);

            DateTime mydate = new DateTime(TimeZoneInformation.GetLocalTime().Ticks);
            TBHours.Text = mydate.Hour.ToString();

            // PadLeft(2) pads with a space, so minute 5 shows as " 5".
            TBMinutes.Text = mydate.Minute.ToString().PadLeft(2);

            // Box order follows the language: for day 14 of month 3, French gives TBDate1 "3" and
            // TBDate2 "14", while other languages give "14" and "3". BtnSave_Click reads the boxes
            // back with the same mapping.
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.French)
            {
                TBDate1.Text = mydate.Month.ToString();
                TBDate2.Text = mydate.Day.ToString();
            }
            else
            {
                TBDate1.Text = mydate.Day.ToString();
                TBDate2.Text = mydate.Month.ToString();
            }

            TBDate3.Text = mydate.Year.ToString();

            // Timezones
            List<TimeZoneInformation> tzs = new List<TimeZoneInformation>();
            tzs = TimeZoneInformation.TimeZones;
            foreach (TimeZoneInformation tz in tzs)
            {
                CBTimezone.Items.Add(tz);
            }

            // The loop does not stop at a match, so the last matching entry wins; if nothing
            // matches, SelectedIndex stays -1.
            for (int i = 0; i < CBTimezone.Items.Count; i++)
            {
                if (CBTimezone.Items[i].ToString() == TimeZoneInformation.CurrentTimeZone.StandardName)
                {
                    CBTimezone.SelectedIndex = i;
                }
            }
        }

        private void FrmTimeAndDate_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // The 45-degree gradient runs from firstshade to secondshade across the whole client
            // area.
            LinearGradientBrush LinearBrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45f, true);
            g.FillRectangle(LinearBrush, ClientRectangle);
            LinearBrush.Dispose();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            //set system time here.
            SystemTime st = new SystemTime();
            DateTime timenew;

            // Show Message box to confirm
                FrmCustomMessageBox MsgBox = new FrmCustomMessageBox(rm2.GetString("ChangeTimeDateTitleText", ClassGlobal.Culture), rm2.GetString("ChangeTimeDateDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);

                MsgBox.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                MsgBox.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);

                // ShowDialog blocks until the operator answers, so Result is set when it is read
                // below.
                MsgBox.ShowDialog();

                // Answering No closes the form before the time zone or the clock is touched.
                if (MsgBox.Result == FrmCustomMessageBox.MBResult.No)
                {
                    // close form
                    this.Close();
                    return;
                }

            // find the current timezone selected
                List<TimeZoneInformation> tzs = new List<TimeZoneInformation>();
                tzs = TimeZoneInformation.TimeZones;
                int Index = 0;
                // After break, Index keeps the matched position and is used again below to look up
                // the zone for the UTC conversion. With no zone selected nothing matches, and the
                // current zone is kept.
                for (; Index < tzs.Count; Index++)
                {
                    if (Convert.ToString(CBTimezone.SelectedItem) == tzs[Index].ToString())
                    {
                        TimeZoneInformation.SetTimeZone(tzs[Index]);
                        break;
                    }
                }

            // Seconds are always zero; hours and minutes come straight from their boxes. A date or
            // time that does not exist, such as 31 February or hour 24, is refused with a message
            // and the form stays open.
            try
            {
                if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.French)
                {
                    // French
                    timenew = new DateTime(Convert.ToInt32(TBDate3.Text),
                        Convert.ToInt32(TBDate1.Text), Convert.ToInt32(TBDate2.Text),
                    Convert.ToInt32(TBHours.Text), Convert.ToInt32(TBMinutes.Text), 0);
                }
                else
                {
                    // English
                    timenew = new DateTime(Convert.ToInt32(TBDate3.Text),
                        Convert.ToInt32(TBDate2.Text), Convert.ToInt32(TBDate1.Text),
                        Convert.ToInt32(TBHours.Text), Convert.ToInt32(TBMinutes.Text), 0);
                }
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), ex.Message, FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                return;
            }

            TimeZoneInformation timeZone = Index < tzs.Count ? TimeZoneInformation.GetTimeZone(tzs[Index].StandardName) : TimeZoneInformation.CurrentTimeZone;
            // The entered wall-clock time is treated as local to the chosen zone and turned into
            // UTC. For example, in a zone five hours behind UTC, 10:30 becomes 15:30.
            timenew = TimeZoneInformation.ToUniversalTime(timeZone.StandardName, timenew);

            // Each part of the UTC DateTime is copied into the matching SYSTEMTIME field. The
            // short casts do not lose data, because DateTime years end at 9999.
            st.Day = (short)timenew.Day;
            st.DayOfWeek = (short)timenew.DayOfWeek;
            st.Hour = (short)timenew.Hour;
            st.Minute = (short)timenew.Minute;
            st.Month = (short)timenew.Month;
            st.Second = (short)timenew.Second;
            st.Year = (short)timenew.Year;

            // Save changes
            bool ret = SetSystemTime(ref st);
            // The form is closed whether or not SetSystemTime succeeded.
            this.Close();
        }

        #region NumPad code

        /// <summary>
        /// The keypad is given the target text box and opened modally. When it closes, focus moves
        /// to BtnSave so the read-only box is no longer active.
        /// </summary>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            FrmNumericKeyPad MyKeyboard = new FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            MyKeyboard.ShowDialog();
            BtnSave.Focus();
        }

        private void TBHours_Click(object sender, EventArgs e)
        {
            // The second open form is passed as the keypad's owner, with true for both
            // DisableDecimal and DisablePlusMinus. The result is then reformatted with
            // FormatTextNumber.
            LoadKeyPad(TBHours, Application.OpenForms[1], true, true);
            TBHours.Text = ClassGlobal.FormatTextNumber(TBHours.Text, 1);
        }

        private void TBMinutes_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMinutes, Application.OpenForms[1], true, true);
            // Minutes are space-padded to two characters before formatting, matching how Load
            // fills this box.
            TBMinutes.Text = ClassGlobal.FormatTextNumber(TBMinutes.Text.PadLeft(2), 1);
        }

        private void TBDate1_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBDate1, Application.OpenForms[1], true, true);
            TBDate1.Text = ClassGlobal.FormatTextNumber(TBDate1.Text, 1);
        }

        private void TBDate2_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBDate2, Application.OpenForms[1], true, true);
            TBDate2.Text = ClassGlobal.FormatTextNumber(TBDate2.Text, 1);
        }

        private void TBDate3_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBDate3, Application.OpenForms[1], true, true);
            // The year box uses the same keypad settings and reformatting as the other fields.
            TBDate3.Text = ClassGlobal.FormatTextNumber(TBDate3.Text, 1);
        }
        #endregion

        #endregion
    }
}
