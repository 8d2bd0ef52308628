/*
 * Stand-in for the third-party month calendar control (no registry serves it). It shows the month
 * of intYear/intMonth as a grid of six weeks of day buttons under a header with the month name and
 * previous/next buttons. Tapping a day sets SelectedDate to that day at midnight and shows its
 * month; setting SelectedDate shows its month too. ThisCulture gives the month and day names and
 * the first day of the week. The look properties are stored and used for the colours and fonts of
 * the cells; ShowCurrentMonthInDay is only stored.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MPK_Calendar
{
    public class MPK_Calendar : Control
    {
        private readonly Button btnPrev = new Button();
        private readonly Button btnNext = new Button();
        private readonly Label lblHeader = new Label();
        private readonly Label[] weekDays = new Label[7];
        private readonly Button[] days = new Button[42];

        private DateTime selecteddate = DateTime.Today;
        private int intday = DateTime.Today.Day;
        private int intmonth = DateTime.Today.Month;
        private int intyear = DateTime.Today.Year;
        private CultureInfo culture = CultureInfo.CurrentCulture;
        private DateTime[] boldeddates;
        private bool abbreviateweekdayheader, displayweekendsdarker, showgrid = true, showprevnextbutton = true;
        private Color activemonthcolor = Color.White, backgroundcolor = Color.White, boldeddatefontcolor = Color.Red,
            gridcolor = Color.Black, headercolor = Color.LightGray, inactivemonthcolor = Color.Gainsboro,
            nonselecteddayfontcolor = Color.Black, selecteddaycolor = Color.LightGreen, selecteddayfontcolor = Color.Black;
        private Font apptfont, headerfont, noapptfont;

        public MPK_Calendar()
        {
            SuspendLayout();
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            btnPrev.Text = "<";
            btnNext.Text = ">";
            btnPrev.Click += (s, e) => ShowMonth(-1);
            btnNext.Click += (s, e) => ShowMonth(1);
            lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(btnPrev);
            Controls.Add(btnNext);
            Controls.Add(lblHeader);
            for (int i = 0; i < 7; i++)
            {
                weekDays[i] = new Label { TextAlign = ContentAlignment.MiddleCenter };
                Controls.Add(weekDays[i]);
            }
            for (int i = 0; i < days.Length; i++)
            {
                Button day = new Button { FlatStyle = FlatStyle.Flat };
                day.FlatAppearance.BorderSize = 0;
                day.Click += (s, e) => SelectedDate = (DateTime)((Button)s).Tag;
                days[i] = day;
                Controls.Add(day);
            }
            UpdateGrid();
            ResumeLayout();
        }

        #region Properties

        /// <summary>
        /// The picked date; setting it also shows its month.
        /// </summary>
        public DateTime SelectedDate
        {
            get { return selecteddate; }
            set
            {
                selecteddate = value;
                intday = value.Day;
                intmonth = value.Month;
                intyear = value.Year;
                UpdateGrid();
            }
        }

        public int intDay { get { return intday; } set { intday = value; UpdateGrid(); } }
        public int intMonth { get { return intmonth; } set { intmonth = value; UpdateGrid(); } }
        public int intYear { get { return intyear; } set { intyear = value; UpdateGrid(); } }

        public CultureInfo ThisCulture
        {
            get { return culture; }
            set { culture = value ?? CultureInfo.CurrentCulture; UpdateGrid(); }
        }

        public DateTime[] BoldedDates { get { return boldeddates; } set { boldeddates = value; UpdateGrid(); } }
        public bool AbbreviateWeekDayHeader { get { return abbreviateweekdayheader; } set { abbreviateweekdayheader = value; UpdateGrid(); } }
        public bool DisplayWeekendsDarker { get { return displayweekendsdarker; } set { displayweekendsdarker = value; UpdateGrid(); } }
        public bool ShowCurrentMonthInDay { get; set; }
        public bool ShowGrid { get { return showgrid; } set { showgrid = value; PerformLayout(); Invalidate(); } }
        public bool ShowPrevNextButton { get { return showprevnextbutton; } set { showprevnextbutton = value; UpdateGrid(); } }
        public Color ActiveMonthColor { get { return activemonthcolor; } set { activemonthcolor = value; UpdateGrid(); } }
        public Color BackgroundColor { get { return backgroundcolor; } set { backgroundcolor = value; Invalidate(); } }
        public Color BoldedDateFontColor { get { return boldeddatefontcolor; } set { boldeddatefontcolor = value; UpdateGrid(); } }
        public Color GridColor { get { return gridcolor; } set { gridcolor = value; Invalidate(); } }
        public Color HeaderColor { get { return headercolor; } set { headercolor = value; UpdateGrid(); } }
        public Color InactiveMonthColor { get { return inactivemonthcolor; } set { inactivemonthcolor = value; UpdateGrid(); } }
        public Color NonselectedDayFontColor { get { return nonselecteddayfontcolor; } set { nonselecteddayfontcolor = value; UpdateGrid(); } }
        public Color SelectedDayColor { get { return selecteddaycolor; } set { selecteddaycolor = value; UpdateGrid(); } }
        public Color SelectedDayFontColor { get { return selecteddayfontcolor; } set { selecteddayfontcolor = value; UpdateGrid(); } }
        public Font ApptFont { get { return apptfont; } set { apptfont = value; UpdateGrid(); } }
        public Font HeaderFont { get { return headerfont; } set { headerfont = value; UpdateGrid(); } }
        public Font NoApptFont { get { return noapptfont; } set { noapptfont = value; UpdateGrid(); } }

        #endregion

        /// <summary>
        /// Moves the shown month by the given number of months; the selection stays.
        /// </summary>
        private void ShowMonth(int months)
        {
            DateTime shown = new DateTime(intyear, intmonth, 1).AddMonths(months);
            intyear = shown.Year;
            intmonth = shown.Month;
            UpdateGrid();
        }

        /// <summary>
        /// Writes the names, dates and colours of the shown month into the header and cells.
        /// </summary>
        private void UpdateGrid()
        {
            if (intmonth < 1 || intmonth > 12 || intyear < 1 || intyear > 9998)
            {
                return;
            }
            DateTimeFormatInfo format = culture.DateTimeFormat;
            DateTime first = new DateTime(intyear, intmonth, 1);
            int offset = ((int)first.DayOfWeek - (int)format.FirstDayOfWeek + 7) % 7;
            DateTime start = first.AddDays(-offset);

            lblHeader.Text = format.GetMonthName(intmonth) + " " + intyear;
            lblHeader.BackColor = headercolor;
            lblHeader.Font = headerfont ?? Font;
            btnPrev.Visible = btnNext.Visible = showprevnextbutton;
            btnPrev.BackColor = btnNext.BackColor = headercolor;
            for (int i = 0; i < 7; i++)
            {
                DayOfWeek dow = (DayOfWeek)(((int)format.FirstDayOfWeek + i) % 7);
                weekDays[i].Text = abbreviateweekdayheader ? format.GetAbbreviatedDayName(dow) : format.GetDayName(dow);
                weekDays[i].BackColor = headercolor;
                weekDays[i].Font = headerfont ?? Font;
            }
            for (int i = 0; i < days.Length; i++)
            {
                DateTime date = start.AddDays(i);
                bool selected = date == selecteddate.Date;
                bool bolded = boldeddates != null && Array.IndexOf(boldeddates, date) >= 0;
                Color back = selected ? selecteddaycolor : date.Month == intmonth ? activemonthcolor : inactivemonthcolor;
                if (!selected && displayweekendsdarker && (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday))
                {
                    back = Color.FromArgb(back.R * 4 / 5, back.G * 4 / 5, back.B * 4 / 5);
                }
                days[i].Tag = date;
                days[i].Text = date.Day.ToString(culture);
                days[i].BackColor = back;
                days[i].ForeColor = selected ? selecteddayfontcolor : bolded ? boldeddatefontcolor : nonselecteddayfontcolor;
                days[i].Font = (bolded ? apptfont : noapptfont) ?? Font;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int gap = showgrid ? 1 : 0;
            int header = Height / 8;
            int names = Height / 12;
            float cellWidth = Width / 7f;
            float cellHeight = (Height - header - names) / 6f;
            btnPrev.SetBounds(0, 0, (int)cellWidth, header);
            btnNext.SetBounds(Width - (int)cellWidth, 0, (int)cellWidth, header);
            lblHeader.SetBounds((int)cellWidth, 0, Width - 2 * (int)cellWidth, header);
            for (int i = 0; i < 7; i++)
            {
                weekDays[i].SetBounds((int)(i * cellWidth), header, (int)cellWidth, names);
            }
            for (int i = 0; i < days.Length; i++)
            {
                int x = (int)((i % 7) * cellWidth);
                int y = header + names + (int)((i / 7) * cellHeight);
                days[i].SetBounds(x + gap, y + gap, (int)((i % 7 + 1) * cellWidth) - x - gap, header + names + (int)((i / 7 + 1) * cellHeight) - y - gap);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            using (SolidBrush brush = new SolidBrush(showgrid ? gridcolor : backgroundcolor))
            {
                pevent.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
