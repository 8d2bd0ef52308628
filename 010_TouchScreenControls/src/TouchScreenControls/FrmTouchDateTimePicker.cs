/*
 * Lets the user pick a date on the embedded calendar and, in the set-time mode, also a time zone
 * and an hour and minute. The bool constructor picks the mode by showing or hiding the time
 * controls and resizing the form. Load localizes the labels, fills the time boxes from the clock
 * and selects the current zone in the list. In date-only mode OK2 copies the calendar date into
 * SelectedDate. In set-time mode OK turns the chosen wall time into UTC through the chosen zone
 * and stores it for a later SetTime call; both OK buttons only hide the form so the caller can
 * still read it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MPK_Calendar;

namespace TouchScreenControls
{
    public partial class FrmTouchDateTimePicker : Form
    {
        /// <summary>
        /// Win32 SetSystemTime reads the struct as UTC; with SetLastError set,
        /// Marshal.GetLastWin32Error gives the cause when it returns false.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetSystemTime", SetLastError = true)]
        public static extern bool SetSystemTime(ref SystemTime sysTime);

        /// <summary>
        /// Field order and the 16-bit short width match the Win32 SYSTEMTIME layout, so reordering
        /// or retyping these fields breaks the marshalling.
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
        }

        internal const int EWX_REBOOT = 2;

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool ExitWindowsEx(int flg, int rea);

        private Color firstshade;
        /// <summary>
        /// The setter repaints so the gradient updates at once, but Load overwrites both shade
        /// fields, so values set before the form loads are replaced.
        /// </summary>
        public Color FirstShade
        {
            get { return firstshade; }
            set { firstshade = value; Refresh(); }
        }
        
        private Color secondshade;
        public Color SecondShade
        {
            get { return secondshade; }
            set { secondshade = value; Refresh(); }
        }
       
        public FrmTouchDateTimePicker()
        {
            InitializeComponent();

            SelectedDate = DateTime.Today;
            mpK_Calendar1.SelectedDate = SelectedDate;
            mpK_Calendar1.Refresh();
        }

        /// <summary>
        /// The heights cut the form just below the visible buttons: OK and Cancel end at 497 + 77 =
        /// 574, within 583, and OK2 ends at 402 + 83 = 485, within 490.
        /// </summary>
        public FrmTouchDateTimePicker(bool SetTime)
        {
            InitializeComponent();

            SelectedDate = DateTime.Today;
            mpK_Calendar1.SelectedDate = SelectedDate;

            if (SetTime == true)
            {
                //show this
                BtnOK.Visible = true;
                BtnCancel.Visible = true;
                BtnOK2.Visible = false;
                LBTimeZone.Visible = true;
                TBMinutes.Visible = true;
                TBHours.Visible = true;
                LblColon.Visible = true;
                LblTime.Visible = true;
                BtnScrollUp.Visible = true;
                BtnScrollDown.Visible = true;
                Height = 583;
            }
            else
            {
                //hide this
                BtnOK.Visible = false;
                BtnCancel.Visible = false;
                BtnOK2.Visible = true;
                LBTimeZone.Visible = false;
                TBMinutes.Visible = false;
                TBHours.Visible = false;
                LblColon.Visible = false;
                LblTime.Visible = false;
                BtnScrollUp.Visible = false;
                BtnScrollDown.Visible = false;                
                Height = 490;

            }

            mpK_Calendar1.Refresh();

        }

        /// <summary>
        /// GetString with a null culture falls back to the current UI culture, and Culture must be
        /// set before Load runs or the labels keep the old language.
        /// </summary>
        private ResourceManager rm = new ResourceManager("TouchScreenControls.Languages.FrmTouchDateTimePicker.LanguageStrings", Assembly.GetExecutingAssembly());
        private CultureInfo culture;
        public CultureInfo Culture
        {
            set { culture = value; }
            get { return culture; }
        }        

        private DateTime selecteddate;
        /// <summary>
        /// Only OK2 updates this; the OK path leaves it at the date set in the constructor.
        /// </summary>
        public DateTime SelectedDate
        {
            set { selecteddate = value; }
            get { return selecteddate; }
        }
        
        /// <summary>
        /// Filled by BtnOK_Click and read by SetTime, so OK has to be pressed before SetTime is
        /// called.
        /// </summary>
        private FrmTouchDateTimePicker.SystemTime requestedSystemTime = new FrmTouchDateTimePicker.SystemTime();

        private void FrmTouchDateTimePicker_Load(object sender, EventArgs e)
        {
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;

            //change button labels to specified culture, if specified
            BtnOK.Text = rm.GetString("BtnOKText", culture);
            BtnOK2.Text = rm.GetString("BtnOKText", culture);
            BtnCancel.Text = rm.GetString("BtnCancelText", culture);
            LblTime.Text = rm.GetString("LblTimeText", culture);

            // PadLeft keeps two digits, for example hour 7 becomes "07".
            TBHours.Text = DateTime.Now.Hour.ToString().PadLeft(2, '0');
            TBMinutes.Text = DateTime.Now.Minute.ToString().PadLeft(2, '0');

            //load timezones into listbox
            List<TimeZoneInformation> TimeZones = new List<TimeZoneInformation>();
            foreach (TimeZoneInformation TZ in TimeZoneInformation.TimeZones)
            {
                LBTimeZone.Items.Add(TZ);
            }
            // If several items match, the last one wins, and with no match the index stays -1.
            // Setting SelectedIndex raises SelectedIndexChanged, which replaces the hours and
            // minutes just written with the current time in that zone.
            for (int i = 0; i < LBTimeZone.Items.Count; i++)
            {
                if (LBTimeZone.Items[i].ToString() == TimeZoneInformation.CurrentTimeZone.StandardName)
                {
                    LBTimeZone.SelectedIndex = i;
                }
            }
        }

        private void FrmTouchDateTimePicker_Paint(object sender, PaintEventArgs e)
        {
            // The 45-degree brush blends from the first shade to the second across the whole
            // client area.
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45f, true))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        private void BtnScrollUp_Click(object sender, EventArgs e)
        {
            // Wraps around, so stepping up from the first zone selects the last one.
            if (LBTimeZone.SelectedIndex > 0)
            {
                LBTimeZone.SelectedIndex--;
            }
            else
            {
                LBTimeZone.SelectedIndex = LBTimeZone.Items.Count - 1;
            }
        }

        private void BtnScrollDown_Click(object sender, EventArgs e)
        {
            // Wraps around, so stepping down from the last zone selects the first one.
            if (LBTimeZone.SelectedIndex != LBTimeZone.Items.Count - 1)
            {
                LBTimeZone.SelectedIndex++;
            }
            else
            {
                LBTimeZone.SelectedIndex = 0;
            }

        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            SystemTime sysTime = new SystemTime();

            //create new datetime instance with components from selected items
            DateTime newDateTime = new DateTime(int.Parse(mpK_Calendar1.SelectedDate.Year.ToString()),
                                             int.Parse(mpK_Calendar1.SelectedDate.Month.ToString()),
                                               int.Parse(mpK_Calendar1.SelectedDate.Day.ToString()),
                                               Convert.ToInt32(TBHours.Text),
                                               Convert.ToInt32(TBMinutes.Text),
                                               0);

            //create new DateTime object with timezone info
            List<TimeZoneInformation> TimeZones = new List<TimeZoneInformation>();
            TimeZones = TimeZoneInformation.TimeZones;
            int i;
            // Finds the list entry by comparing display strings, and i is used after the loop to
            // pick the zone for the conversion.
            for (i = 0; i < TimeZones.Count; i++)
            {
                if (LBTimeZone.SelectedItem != null && LBTimeZone.SelectedItem.ToString() == TimeZones[i].ToString())
                {
                    TimeZoneInformation.SetTimeZone(TimeZones[i]);
                    break;
                }
            }
            // The wall time is converted to UTC through the zone's StandardName because
            // SetSystemTime expects UTC.
            newDateTime = TimeZoneInformation.ToUniversalTime(i < TimeZones.Count ? TimeZoneInformation.GetTimeZone(TimeZones[i].StandardName).StandardName : TimeZoneInformation.CurrentTimeZone.StandardName, newDateTime);

            //set properties on the struct for system time
            sysTime.Day = (short)newDateTime.Day;
            sysTime.DayOfWeek = (short)newDateTime.DayOfWeek;
            sysTime.Hour = (short)newDateTime.Hour;
            sysTime.Minute = (short)newDateTime.Minute;
            sysTime.Month = (short)newDateTime.Month;
            sysTime.Second = (short)newDateTime.Second;
            sysTime.Year = (short)newDateTime.Year;

            // Nothing changes on the system here; the caller must call SetTime after the form
            // closes.
            requestedSystemTime = sysTime;

            Close();
        }

        public void SetTime()
        {
            SetSystemTime(ref requestedSystemTime);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Cancel disposes the form after closing it, so the caller must not read its
            // properties afterwards.
            Close();
            Dispose();
        }

        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, Boolean DisableDecimal, Boolean DisablePlusMinus)
        {
            //Load a numeric keypad.
            FrmNumericKeyPad objKeyPad = new FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus);
            // The keypad is modal, so the range checks in the callers run only after the user
            // closes it.
            objKeyPad.ShowDialog();
            // Focus moves to BtnOK once the keypad closes.
            BtnOK.Focus();
        }

        private void TBMinutes_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMinutes, ActiveForm, true, true);
            try
            {
                // Clamps to 00–59. A negative value becomes "00", anything above 59 becomes "59",
                // and non-numeric or empty text falls to the catch and also becomes "59".
                if (Convert.ToInt32(TBMinutes.Text) < 0)
                {
                    TBMinutes.Text = "00";
                }
                else if (Convert.ToInt32(TBMinutes.Text) > 59)
                {
                    TBMinutes.Text = "59";
                }
            }
            catch
            {
                TBMinutes.Text = "59";
            }
            // Pads single digits, for example "5" becomes "05".
            TBMinutes.Text = TBMinutes.Text.PadLeft(2, '0');
        }

        private void TBHours_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBHours, ActiveForm, true, true);
            try
            {
                // Same clamping as the minutes but to 00–23, with bad text becoming "23".
                if (Convert.ToInt32(TBHours.Text) < 0)
                {
                    TBHours.Text = "00";
                }
                else if (Convert.ToInt32(TBHours.Text) > 23)
                {
                    TBHours.Text = "23";
                }
            }
            catch
            {
                TBHours.Text = "23";
            }
            TBHours.Text = TBHours.Text.PadLeft(2, '0');
        }

        private void BtnOK2_Click(object sender, EventArgs e)
        {
            // Date-only mode copies only the calendar date; the time controls are hidden and
            // ignored.
            selecteddate = mpK_Calendar1.SelectedDate;
            Close();
        }

        private void LBTimeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "HH" gives the 24-hour hour, matching the 00–23 range that TBHours_Click enforces.
            TBHours.Text = TimeZoneInformation.ToLocalTime(DateTime.UtcNow, LBTimeZone.SelectedItem.ToString()).ToString("HH");
            TBMinutes.Text = TimeZoneInformation.ToLocalTime(DateTime.UtcNow, LBTimeZone.SelectedItem.ToString()).ToString("mm");
        }

    }
}
