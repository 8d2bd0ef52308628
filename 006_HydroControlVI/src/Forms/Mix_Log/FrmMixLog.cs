/*
 * Shows logged mixes in a touch-operated grid bound to a unit-converting view over a copy of the
 * shared MixLog table. When the form is shown, a background worker waits until
 * ClassWaterControl.UpdatingMixlogData clears. Its completion handler then binds the grid once,
 * labels the columns, fills the recipe list, switches to moisture-percent display and filters to
 * today. RefreshDisplay picks column groups and their order, SelectVisibleSensorValues picks the
 * per-mode sensor columns, and RefreshDGV relabels units and rebinds. The combo boxes and buttons
 * drive these methods, while View Trace finds the chosen row in the shared table by its entry
 * time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Hydro_Control_VI.Forms.Mix_Log
{
    /// <summary>
    /// Displays all stored mix logs in the system.
    /// </summary>
    public partial class FrmMixLog : Form
    {
		#region Variables

		//Method for updating the list of logs from a sperate thread.
		public RefreshData RefreshList;
		/// <summary>
		/// Load binds RefreshList to RefreshDGV, so it is null before Load runs.
		/// ClassWaterControl_MixCycleCompleted needs it as a delegate instance so it can pass it to
		/// Control.Invoke and run RefreshDGV on the UI thread.
		/// </summary>
		public delegate void RefreshData();

		//Languages
		System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.MixLog.FrmMixLog.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
		/// <summary>
		/// rm holds this screen's strings and rm2 the shared message box strings, used only for the
		/// no-mix-selected prompt. Every lookup passes ClassGlobal.Culture, so a culture change
		/// affects any text fetched after it.
		/// </summary>
		System.Resources.ResourceManager rm2 = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

		//For converting SI and Imperial units.
		HC06Support.DataViewConversions MixLogs = new HC06Support.DataViewConversions(Classes.ClassGlobal.HC06DataSet.Tables["MixLog"].Copy());

		//Stop the data source being set multiple times.
		bool DataSourceSet = false;

		// Unit display. Used to determine when to switch the display mode.
		private bool DisplayAsMoisturePercent = false;

		int clickcount = 0;
		/// <summary>
		/// The two end colours of the background gradient drawn in FrmMixLog_Paint. Load assigns
		/// both, and the FirstShade and SecondShade setters change them later.
		/// </summary>
		private Color firstshade;
		private Color secondshade;

		/// <summary>
		/// The current column group. Only RefreshDisplay reads it, so assigning it, directly or
		/// through Display, changes nothing on screen until RefreshDisplay runs.
		/// </summary>
		private FrmMixLog.DisplayGroup display;

		#endregion

		#region Properties

		/// <summary>
		/// Each setter calls Refresh, which invalidates the form and repaints it at once, so the
		/// gradient shows the new colour without waiting for another paint.
		/// </summary>
		public Color FirstShade
		{
			get { return firstshade; }
			set { firstshade = value; this.Refresh(); }
		}
		public Color SecondShade
		{
			get { return secondshade; }
			set { secondshade = value; this.Refresh(); }
		}
		public FrmMixLog.DisplayGroup Display
		{
			get { return display; }
			set { display = value; }
		}

		/// <summary>
		/// The order of DisplayGroup matters only through CBDisplayGroup_SelectedIndexChanged. That
		/// handler maps combo box positions 0 to 5 to All, SensorValues, WaterAddInfo, MixInfo,
		/// ControlInfo and AlarmInfo by hand.
		/// </summary>
		public enum DisplayGroup{All,SensorValues,WaterAddInfo,MixInfo,ControlInfo,AlarmInfo}
		/// <summary>
		/// SelectVisibleSensorValues appends ModeType names to column names, so ModeV selects
		/// columns such as InitialMixValueModeV, and Legacy maps to the plain column names.
		/// Renaming a member makes the column lookup return null, and the Visible assignment then
		/// throws. The declaration order is the order in which that method visits the modes.
		/// </summary>
		public enum ModeType { ModeF, ModeA, ModeV, ModeE, ModeI, Legacy }

		#endregion

		/// <summary>
		/// Get imported address from kernel32.dll to put out beep sounds.
		/// WindowsCE has no Console.
		/// The Beep method normally includes this import in it's internals.
		/// </summary>
		/// <param name="frequency">Frequency of Beep</param>
		/// <param name="duration">Duration of Beep</param>
		/// <returns>Success or Failure</returns>
		[DllImport("Kernel32.dll")]
		public static extern bool Beep(UInt32 frequency,UInt32 duration);

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public FrmMixLog()
        {
            // Only InitializeComponent runs here. Captions and combo box items are filled in Load,
            // and data is bound later, after the loader finishes.
            InitializeComponent();
        }

		/// <summary>
		/// Setup Controls.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmMixLog_Load(object sender, EventArgs e)
		{
			//Default Colours incase not supplied.
			firstshade = Color.CornflowerBlue;
			// FrmMixLog_Paint reads these fields. Load runs before the form is first shown, so
			// both colours are set before the first paint.
			secondshade = Color.LightGoldenrodYellow;

			//Delegate method to refresh the DGVMixLog from a seperate thread.
			RefreshList = new RefreshData(RefreshDGV);
			Classes.ClassWaterControl.MixCycleCompleted += ClassWaterControl_MixCycleCompleted;
			// The form is disposed from here or from the mix trace's Menu button; either way the
			// batch must no longer call it.
			this.Disposed += delegate { Classes.ClassWaterControl.MixCycleCompleted -= ClassWaterControl_MixCycleCompleted; };

			//Set Button Text
			BtnMenu.Text = "Menu";
			BtnViewTrace.Text = "View Mix Trace";

			//Update Labels and ComboBoxes.
			LblMixLogTitle.Text = rm.GetString("LblMixLogTitleText", Classes.ClassGlobal.Culture);
			LblDisplayGroup.Text = rm.GetString("LblDisplayGroupText", Classes.ClassGlobal.Culture);

			// CBDisplayGroup_SelectedIndexChanged maps item positions 0 to 5 to All, SensorValues,
			// WaterAddInfo, MixInfo, ControlInfo and AlarmInfo. The order of these Add calls
			// therefore decides which group each entry selects.
			CBDisplayGroup.Items.Add(rm.GetString("CBDisplayGroupTextA", Classes.ClassGlobal.Culture));
			CBDisplayGroup.Items.Add(rm.GetString("CBDisplayGroupTextB", Classes.ClassGlobal.Culture));
			CBDisplayGroup.Items.Add(rm.GetString("CBDisplayGroupTextC", Classes.ClassGlobal.Culture));
			CBDisplayGroup.Items.Add(rm.GetString("CBDisplayGroupTextD", Classes.ClassGlobal.Culture));
			CBDisplayGroup.Items.Add(rm.GetString("CBDisplayGroupTextE", Classes.ClassGlobal.Culture));
			CBDisplayGroup.Items.Add(rm.GetString("CBDisplayGroupTextF", Classes.ClassGlobal.Culture));
			LblFilter.Text = rm.GetString("LblFilterText", Classes.ClassGlobal.Culture);
			// CBFilter_SelectedIndexChanged fixes what each position does: 0 clears the filter, 1
			// filters by recipe, 2 opens the alarm chooser and 3 opens the date picker.
			// RunWorkerCompleted also selects index 3 by number.
			CBFilter.Items.Add(rm.GetString("CBFilterTextA", Classes.ClassGlobal.Culture));
			CBFilter.Items.Add(rm.GetString("CBFilterTextB", Classes.ClassGlobal.Culture));
			CBFilter.Items.Add(rm.GetString("CBFilterTextC", Classes.ClassGlobal.Culture));
			CBFilter.Items.Add(rm.GetString("CBFilterTextD", Classes.ClassGlobal.Culture));

			// The date label uses the same order as the EntryTime column format set in
			// RunWorkerCompleted: month first for English and day first for every other language.
			if (Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed != HC06Support.Enums.Language.English_US)
				LblFilterDesc.Text = string.Format("{0:dd/MM/yyyy}", System.DateTime.Today);
			else
				LblFilterDesc.Text = string.Format("{0:MM/dd/yyyy}", System.DateTime.Today);

			BtnMenu.Text = rm.GetString("BtnMenuText", Classes.ClassGlobal.Culture);
			BtnViewTrace.Text = rm.GetString("BtnViewTraceText", Classes.ClassGlobal.Culture);

			// This is only the opening caption. RefreshDGV sets the unit button text again from
			// DisplayAsMoisturePercent on every unit switch.
			BtnUnitDisplay.Text=rm.GetString("BtnUnitDisplayTextA",Classes.ClassGlobal.Culture);

			// The loading text. LoadTimer_Tick appends one dot per tick until RunWorkerCompleted
			// hides the label and stops the timer.
			LblStatus.Text = rm.GetString("LblLoadMixLog", Classes.ClassGlobal.Culture);

			LblMode.Text = rm.GetString("LblModeText", Classes.ClassGlobal.Culture) + ":";
			// The CBMode items are replaced in place, not added, so InitializeComponent's four
			// positions stay: 0 Mode F, 1 Mode V, 2 Mode E, 3 Legacy. The switch in
			// SelectVisibleSensorValues and the CBMode0Text to CBMode2Text header parts in
			// RefreshDGV both depend on this order.
			CBMode.Items[0] = rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture);
			CBMode.Items[1] = rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture);
			CBMode.Items[2] = rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture);
			CBMode.Items[3] = rm.GetString("CBMode3Text", Classes.ClassGlobal.Culture);
		}

		/// <summary>
		/// Draws a Gradient Background for the form.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmMixLog_Paint(object sender, PaintEventArgs e)
        {
			// The gradient covers the whole client area, running from firstshade to secondshade at
			// 45 degrees. The final true argument lets the angle scale with the rectangle's
			// proportions, so the blend follows the form's diagonal.
			System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, firstshade, secondshade, 45, true);
			e.Graphics.FillRectangle(brush, this.ClientRectangle);
			brush.Dispose();
        }

		/// <summary>
		/// Return to the main menu.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnMenu_Click(object sender, EventArgs e)
        {
            // A new main menu form is created and shown, then this form is disposed instead of
            // hidden. A disposed form cannot be shown again, so returning to the mix log means
            // building and loading a fresh one.
            Common_Controls.FrmMainMenu MainMenu = new Hydro_Control_VI.Forms.Common_Controls.FrmMainMenu();
            MainMenu.Show();
            this.Dispose();
        }

		/// <summary>
		/// View Mix Trace for the selected mix.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnViewTrace_Click(object sender, EventArgs e)
        {
            // Any exception inside this block ends in the same no-mix message as the explicit else
            // branch. Examples are a grid with rows but no selected row, or no table row matching
            // the selected time.
            try
            {
                // Users cannot add rows to this grid, so Rows.Count has no placeholder row. Zero
                // therefore means the current filter left nothing to show.
                if (this.DGVMixLog.Rows.Count != 0 && this.DGVMixLog.SelectedCells != null)
                {
					// SelectedRows[0] throws when the grid has rows but none is selected. The
					// catch below turns that into the no-mix message. With full-row single
					// selection, the selected row is the one the scroll buttons last made current.
					DateTime selectedTime = (DateTime)DGVMixLog.SelectedRows[0].Cells["EntryTime"].Value;
					// The match uses a window of one second on each side, both ends exclusive,
					// instead of equality. For a row shown at 10:15:30, the expression accepts
					// entry times after 10:15:29 and before 10:15:31, so a stored value with a
					// fraction of a second still matches.
					System.Data.SqlTypes.SqlDateTime TimeDown = new System.Data.SqlTypes.SqlDateTime(selectedTime.AddSeconds(-1));
					System.Data.SqlTypes.SqlDateTime TimeUp = new System.Data.SqlTypes.SqlDateTime(selectedTime.AddSeconds(1));

					// The search runs on the shared ClassGlobal MixLog table, not on the form's
					// converted copy. If no row matches, MixSelected is empty and indexing it
					// throws into the catch. If several rows fall inside the window, the first one
					// returned is passed on.
					DataRow[] MixSelected = Classes.ClassGlobal.HC06DataSet.Tables["MixLog"].Select("EntryTime > '" + TimeDown.ToString() + "' AND EntryTime < '" + TimeUp.ToString() + "'");

					// FrmMixTrace receives the whole DataRow. It is shown modeless, so this
					// handler returns at once, and this form is only hidden, not disposed.
					FrmMixTrace trace = new FrmMixTrace(MixSelected[0]);
                    trace.Show();
                    this.Visible = false;
                }
                else
                {
					//No mix was selected.
                    Common_Controls.FrmCustomMessageBox _FrmCustomMessageBox = new Hydro_Control_VI.Forms.Common_Controls.FrmCustomMessageBox(rm2.GetString("MixSelectionTitleText", Classes.ClassGlobal.Culture),rm2.GetString("NoMixSelectedText",Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.OK);
                    _FrmCustomMessageBox.ShowDialog();
                }
            }
            catch
            {
				//No mix was selected.
				Common_Controls.FrmCustomMessageBox _FrmCustomMessageBox = new Hydro_Control_VI.Forms.Common_Controls.FrmCustomMessageBox(rm2.GetString("MixSelectionTitleText", Classes.ClassGlobal.Culture), rm2.GetString("NoMixSelectedText", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.OK);
				_FrmCustomMessageBox.ShowDialog();
			}
        }

		/// <summary>
		/// String Split for the mixlog grid headers.
		/// </summary>
		/// <param name="StringToSplit">String passed.</param>
		/// <returns>Split String based upon whitespace.</returns>
        string StringSplit(string StringToSplit)
        {
            // Turns every space into a carriage return so a multi-word header wraps with one word
            // per line; the header cell style has wrapping turned on. For example, "Initial Mix
            // Value" becomes "Initial\rMix\rValue". Other characters are copied unchanged, an
            // empty input gives an empty result, and a null input throws on Length.
            int i;
            string returnString = "";
            for (i = 0; i < StringToSplit.Length; i++)
            {
                if (StringToSplit[i]==Convert.ToChar(" "))
                {
                    returnString += Convert.ToChar("\r");
                }
                else
                {
                    returnString += StringToSplit[i];
                }
            }
            return returnString;
        }

		/// <summary>
		/// Updates the GridView with headers and values based upon the currently entered culture with appropriate units.
		/// </summary>
		private void RefreshDGV()
        {
			// This branch only sets the unit button text and the header labels. The values change
			// when MixLogs.DisplayState is set and the grid is rebound further down, so both
			// halves must run together.
			if (DisplayAsMoisturePercent)
			{
				BtnUnitDisplay.Text = rm.GetString("BtnUnitDisplayTextA", Classes.ClassGlobal.Culture);

				// Each per-mode header is the wrapped base label, the CBMode caption for that mode
				// and the unit text, joined by spaces. CBMode0Text goes with the ModeF columns,
				// CBMode1Text with ModeV and CBMode2Text with ModeE, matching the CBMode item
				// order. The ModeA and ModeI columns are not relabelled because
				// SelectVisibleSensorValues never shows them.
				DGVMixLog.Columns["InitialMixValueModeF"].HeaderText = StringSplit(rm.GetString("InitialMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["InitialMixDeviationModeF"].HeaderText = StringSplit(rm.GetString("InitialMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixValueModeF"].HeaderText = StringSplit(rm.GetString("PrewetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixDeviationModeF"].HeaderText = StringSplit(rm.GetString("PrewetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixValueModeF"].HeaderText = StringSplit(rm.GetString("DryMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixDeviationModeF"].HeaderText = StringSplit(rm.GetString("DryMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixValueModeF"].HeaderText = StringSplit(rm.GetString("WetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixDeviationModeF"].HeaderText = StringSplit(rm.GetString("WetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);

				DGVMixLog.Columns["InitialMixValueModeV"].HeaderText = StringSplit(rm.GetString("InitialMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["InitialMixDeviationModeV"].HeaderText = StringSplit(rm.GetString("InitialMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixValueModeV"].HeaderText = StringSplit(rm.GetString("PrewetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixDeviationModeV"].HeaderText = StringSplit(rm.GetString("PrewetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixValueModeV"].HeaderText = StringSplit(rm.GetString("DryMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixDeviationModeV"].HeaderText = StringSplit(rm.GetString("DryMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixValueModeV"].HeaderText = StringSplit(rm.GetString("WetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixDeviationModeV"].HeaderText = StringSplit(rm.GetString("WetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);

				DGVMixLog.Columns["InitialMixValueModeE"].HeaderText = StringSplit(rm.GetString("InitialMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["InitialMixDeviationModeE"].HeaderText = StringSplit(rm.GetString("InitialMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixValueModeE"].HeaderText = StringSplit(rm.GetString("PrewetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixDeviationModeE"].HeaderText = StringSplit(rm.GetString("PrewetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixValueModeE"].HeaderText = StringSplit(rm.GetString("DryMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixDeviationModeE"].HeaderText = StringSplit(rm.GetString("DryMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixValueModeE"].HeaderText = StringSplit(rm.GetString("WetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixDeviationModeE"].HeaderText = StringSplit(rm.GetString("WetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);

				// The unsuffixed columns are the ones SelectVisibleSensorValues treats as Legacy.
				// Their unit text is appended straight after the wrapped label with no space,
				// unlike the per-mode headers above.
				DGVMixLog.Columns["InitialMixValue"].HeaderText = StringSplit(rm.GetString("InitialMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["InitialMixDeviation"].HeaderText = StringSplit(rm.GetString("InitialMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixValue"].HeaderText = StringSplit(rm.GetString("PrewetMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixDeviation"].HeaderText = StringSplit(rm.GetString("PrewetMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixValue"].HeaderText = StringSplit(rm.GetString("DryMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixDeviation"].HeaderText = StringSplit(rm.GetString("DryMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixValue"].HeaderText = StringSplit(rm.GetString("WetMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixDeviation"].HeaderText = StringSplit(rm.GetString("WetMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetTargetValue"].HeaderText = StringSplit(rm.GetString("PrewetTargetValueText", Classes.ClassGlobal.Culture))+ rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["TargetValue"].HeaderText = StringSplit(rm.GetString("TargetValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
			}
			else
			{
				// The unscaled branch sets the same headers as the moisture branch, with the
				// unscaled unit text in place of the percentage text, and gives the unit button
				// its second caption.
				BtnUnitDisplay.Text = rm.GetString("BtnUnitDisplayTextB", Classes.ClassGlobal.Culture);

				DGVMixLog.Columns["InitialMixValueModeF"].HeaderText = StringSplit(rm.GetString("InitialMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["InitialMixDeviationModeF"].HeaderText = StringSplit(rm.GetString("InitialMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixValueModeF"].HeaderText = StringSplit(rm.GetString("PrewetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixDeviationModeF"].HeaderText = StringSplit(rm.GetString("PrewetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixValueModeF"].HeaderText = StringSplit(rm.GetString("DryMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixDeviationModeF"].HeaderText = StringSplit(rm.GetString("DryMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixValueModeF"].HeaderText = StringSplit(rm.GetString("WetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixDeviationModeF"].HeaderText = StringSplit(rm.GetString("WetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode0Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);

				DGVMixLog.Columns["InitialMixValueModeV"].HeaderText = StringSplit(rm.GetString("InitialMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["InitialMixDeviationModeV"].HeaderText = StringSplit(rm.GetString("InitialMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixValueModeV"].HeaderText = StringSplit(rm.GetString("PrewetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixDeviationModeV"].HeaderText = StringSplit(rm.GetString("PrewetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixValueModeV"].HeaderText = StringSplit(rm.GetString("DryMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixDeviationModeV"].HeaderText = StringSplit(rm.GetString("DryMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixValueModeV"].HeaderText = StringSplit(rm.GetString("WetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixDeviationModeV"].HeaderText = StringSplit(rm.GetString("WetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode1Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);

				DGVMixLog.Columns["InitialMixValueModeE"].HeaderText = StringSplit(rm.GetString("InitialMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["InitialMixDeviationModeE"].HeaderText = StringSplit(rm.GetString("InitialMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixValueModeE"].HeaderText = StringSplit(rm.GetString("PrewetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixDeviationModeE"].HeaderText = StringSplit(rm.GetString("PrewetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixValueModeE"].HeaderText = StringSplit(rm.GetString("DryMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixDeviationModeE"].HeaderText = StringSplit(rm.GetString("DryMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixValueModeE"].HeaderText = StringSplit(rm.GetString("WetMixValueText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixDeviationModeE"].HeaderText = StringSplit(rm.GetString("WetMixDeviationText", Classes.ClassGlobal.Culture)) + " " + rm.GetString("CBMode2Text", Classes.ClassGlobal.Culture) + " " + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);

				// The two target columns are relabelled here too, so all value, deviation and
				// target headers carry the current unit after each switch.
				DGVMixLog.Columns["InitialMixValue"].HeaderText = StringSplit(rm.GetString("InitialMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["InitialMixDeviation"].HeaderText = StringSplit(rm.GetString("InitialMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetTargetValue"].HeaderText = StringSplit(rm.GetString("PrewetTargetValueText", Classes.ClassGlobal.Culture))+ rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixValue"].HeaderText = StringSplit(rm.GetString("PrewetMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["PrewetMixDeviation"].HeaderText = StringSplit(rm.GetString("PrewetMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixValue"].HeaderText = StringSplit(rm.GetString("DryMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["DryMixDeviation"].HeaderText = StringSplit(rm.GetString("DryMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["TargetValue"].HeaderText = StringSplit(rm.GetString("TargetValueText", Classes.ClassGlobal.Culture)) + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixValue"].HeaderText = StringSplit(rm.GetString("WetMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
				DGVMixLog.Columns["WetMixDeviation"].HeaderText = StringSplit(rm.GetString("WetMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("UnscaledUnitText", Classes.ClassGlobal.Culture);
			}

			// The display language also chooses the unit system. English selects one of the United
			// States display states, narrowed further by the configured water mode. Every other
			// language uses the metric states, where only the moisture flag matters.
			if (Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
			{
				if (DisplayAsMoisturePercent)
				{
					// Weight and Time have their own states. Any other water mode falls to the
					// Volume state through the default case.
					switch (Classes.ClassGlobal.CurrentSystemParameters.WaterMode)
					{
						case HC06Support.Enums.WaterModeType.Weighed:MixLogs.DisplayState = HC06Support.DataViewConversions.MixLogDisplayState.UnitedStatesWeightImperialWithMoisture;break;
						case HC06Support.Enums.WaterModeType.Timed:MixLogs.DisplayState = HC06Support.DataViewConversions.MixLogDisplayState.UnitedStatesTimeImperialDoubleMoisture;break;
						default:MixLogs.DisplayState = HC06Support.DataViewConversions.MixLogDisplayState.UnitedStatesVolumeImperialWithMoisture;break;
					}
					// Rebinding after setting DisplayState is what brings the converted values
					// into the grid, which is why each of the four branches reassigns DataSource.
					DGVMixLog.DataSource = MixLogs.GetMixLog();
				}
				else
				{
					switch (Classes.ClassGlobal.CurrentSystemParameters.WaterMode)
					{
						case HC06Support.Enums.WaterModeType.Weighed: MixLogs.DisplayState = HC06Support.DataViewConversions.MixLogDisplayState.UnitedStatesWeightImperial; break;
						case HC06Support.Enums.WaterModeType.Timed: MixLogs.DisplayState = HC06Support.DataViewConversions.MixLogDisplayState.UnitedStatesTimeImperial; break;
						default: MixLogs.DisplayState = HC06Support.DataViewConversions.MixLogDisplayState.UnitedStatesVolumeImperial; break;
					}
					DGVMixLog.DataSource = MixLogs.GetMixLog();
				}
			}
			else
			{
				if (DisplayAsMoisturePercent)
				{
					// Outside English the water mode plays no part; only DisplayAsMoisturePercent
					// picks between the two metric states.
					MixLogs.DisplayState = HC06Support.DataViewConversions.MixLogDisplayState.MetricWithMoisture;
					DGVMixLog.DataSource = MixLogs.GetMixLog();
				}
				else
				{
					MixLogs.DisplayState = HC06Support.DataViewConversions.MixLogDisplayState.Metric;
					DGVMixLog.DataSource = MixLogs.GetMixLog();
				}
			}

			// Sorts descending by the first visible column in display order, which gives newest
			// first when that column is EntryTime. The empty catch leaves the grid unsorted if no
			// column qualifies or the sort fails.
			try { DGVMixLog.Sort(FirstVisibleColumn(), ListSortDirection.Descending); }
			catch { }
        }

		/// <summary>
		/// The first visible column in display order, as Columns.GetFirstColumn(Visible) gives it
		/// (that method finds none under Mono).
		/// </summary>
		DataGridViewColumn FirstVisibleColumn()
		{
			return DGVMixLog.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).OrderBy(column => column.DisplayIndex).First();
		}

		/// <summary>
		/// Displays only the visible sensor values for a particular control method.
		/// </summary>
		void SelectVisibleSensorValues()
        {
			// Visits every ModeType once and sets the eight value and deviation columns of that
			// mode. visible starts false and each case assigns it. If CBMode.SelectedIndex is
			// outside 0 to 3, no case runs, visible stays false and every mode's columns are
			// hidden.
			bool visible = false;
			string param = string.Empty;
			foreach(FrmMixLog.ModeType enummode in Enum.GetValues(typeof(FrmMixLog.ModeType)))
			{
				// In moisture-percent view only the Legacy columns show, whatever the sensor type
				// or CBMode setting.
				if (DisplayAsMoisturePercent)
				{
					visible = (enummode == FrmMixLog.ModeType.Legacy) ? true : false;
					param = (enummode == FrmMixLog.ModeType.Legacy) ? "" : enummode.ToString();
				}
				else
				{
					// For multi-mode or mode-restricted sensors, CBMode picks the one mode shown.
					// Index 1, for example, shows only the ModeV columns and hides the ModeF,
					// ModeA, ModeE, ModeI and Legacy columns. ModeA and ModeI have no CBMode
					// entry, so they stay hidden in every case.
					if ((Classes.ClassGlobal.MixerSensor.IsMultiMode) || (Classes.ClassGlobal.MixerSensor.IsModeRestricted))
					{
						switch (CBMode.SelectedIndex)
						{
							case 0: visible = (enummode == FrmMixLog.ModeType.ModeF) ? true : false; break;
							case 1: visible = (enummode == FrmMixLog.ModeType.ModeV) ? true : false; break;
							case 2: visible = (enummode == FrmMixLog.ModeType.ModeE) ? true : false; break;
							case 3: visible = (enummode == FrmMixLog.ModeType.Legacy) ? true : false; break;
						}
					}
					else
					{
						// Any other sensor always shows only the Legacy columns in unscaled view.
						visible = (enummode == FrmMixLog.ModeType.Legacy) ? true : false;
					}
					// The suffix is the enum name, so column names are built as base name plus,
					// for example, "ModeE". Legacy gets an empty suffix and so addresses the plain
					// columns.
					param = (enummode == FrmMixLog.ModeType.Legacy) ? "" : enummode.ToString();
				}
				// The column indexer returns null for an unknown name, so each ModeType needs all
				// eight of these columns in the bound table, or this assignment throws.
				DGVMixLog.Columns["InitialMixValue" + param].Visible = visible;
				DGVMixLog.Columns["InitialMixDeviation" + param].Visible = visible;
				DGVMixLog.Columns["PrewetMixValue" + param].Visible = visible;
				DGVMixLog.Columns["PrewetMixDeviation" + param].Visible = visible;
				DGVMixLog.Columns["DryMixValue" + param].Visible = visible;
				DGVMixLog.Columns["DryMixDeviation" + param].Visible = visible;
				DGVMixLog.Columns["WetMixValue" + param].Visible = visible;
				DGVMixLog.Columns["WetMixDeviation" + param].Visible = visible;
			}
        }

		/// <summary>
		/// Redisplays the data based upon the column group specific to a required piece of information.
		/// </summary>
		void RefreshDisplay()
        {
            // Every group except All first hides all columns and then shows its own list, so any
            // column a case does not name stays hidden. EntryTime, RecipeNumber, BatchNumber and
            // ControlMethod appear in every group, so each row can still be told apart.
            int i;
			// ID is hidden before the switch and again inside the All loop, because that case
			// makes every column visible.
			DGVMixLog.Columns["ID"].Visible = false;
            switch(display)
            {
                case DisplayGroup.SensorValues:
                    //Make everything invisible.
                    for(i=0;i<DGVMixLog.Columns.Count;i++)
                        DGVMixLog.Columns[i].Visible = false;
					
                    //Make only Sensor Values visible
                    DGVMixLog.Columns["EntryTime"].Visible = true;
					DGVMixLog.Columns["RecipeNumber"].Visible = true;
					DGVMixLog.Columns["BatchNumber"].Visible = true;
					DGVMixLog.Columns["ControlMethod"].Visible = true;
					DGVMixLog.Columns["TargetValue"].Visible = true;
					// RecipeMode is shown only for multi-mode or mode-restricted sensors. That is
					// the same condition under which CBMode chooses the sensor columns.
					if ((Classes.ClassGlobal.MixerSensor.IsMultiMode) || (Classes.ClassGlobal.MixerSensor.IsModeRestricted))
					{
						DGVMixLog.Columns["RecipeMode"].Visible = true;
					}
					// SelectVisibleSensorValues runs after the blanket hide so it can show the
					// value and deviation columns of the mode it selects.
					SelectVisibleSensorValues();
                    break;
                // The water group lists the water amounts and the water/cement ratio. Their
                // headers carry the water-mode unit set in RunWorkerCompleted.
                case DisplayGroup.WaterAddInfo:
                    //Make everything invisible.
                    for(i=0;i<DGVMixLog.Columns.Count;i++)
                        DGVMixLog.Columns[i].Visible = false;
                    //Make only Water Additions visible
					DGVMixLog.Columns["EntryTime"].Visible = true;
					DGVMixLog.Columns["RecipeNumber"].Visible = true;
					DGVMixLog.Columns["BatchNumber"].Visible = true;
					DGVMixLog.Columns["ControlMethod"].Visible = true;
					DGVMixLog.Columns["PrewetWater"].Visible = true;
					DGVMixLog.Columns["MainWater"].Visible = true;
					DGVMixLog.Columns["CalculatedWater"].Visible = true;
					DGVMixLog.Columns["AutomaticTrim"].Visible = true;
					DGVMixLog.Columns["ManualTrim"].Visible = true;
					DGVMixLog.Columns["AdditionError"].Visible = true;
					DGVMixLog.Columns["TotalWater"].Visible = true;
					DGVMixLog.Columns["WCRatio"].Visible = true;
                    break;
                case DisplayGroup.MixInfo:
                    //Make everything invisible.
                    for(i=0;i<DGVMixLog.Columns.Count;i++)
                        DGVMixLog.Columns[i].Visible = false;
                    //Make only Mix Info visible
					DGVMixLog.Columns["EntryTime"].Visible = true;
					DGVMixLog.Columns["RecipeNumber"].Visible = true;
					DGVMixLog.Columns["BatchNumber"].Visible = true;
					DGVMixLog.Columns["ControlMethod"].Visible = true;
					DGVMixLog.Columns["InitialMixTime"].Visible = true;
					DGVMixLog.Columns["PrewetMixTime"].Visible = true;
					DGVMixLog.Columns["DryMixTime"].Visible = true;
					DGVMixLog.Columns["WetMixTime"].Visible = true;
					DGVMixLog.Columns["WaterAdditionTime"].Visible = true;
					DGVMixLog.Columns["TotalTime"].Visible = true;
					DGVMixLog.Columns["DryWeight"].Visible = true;
					DGVMixLog.Columns["CementWeight"].Visible = true;
					DGVMixLog.Columns["WCRatio"].Visible = true;
					DGVMixLog.Columns["MixTemperature"].Visible = true;
                    break;
                // The control group shows the auto-track flags, the moisture gains and offsets,
                // the three controller gains and the calibration flag. The gains and offsets get
                // four-decimal formats at the end of this method.
                case DisplayGroup.ControlInfo:
                    //Make everything invisible.
                    for(i=0;i<DGVMixLog.Columns.Count;i++)
                        DGVMixLog.Columns[i].Visible = false;
                    //Make only Control Info visible;
                    DGVMixLog.Columns["EntryTime"].Visible = true;
					DGVMixLog.Columns["RecipeNumber"].Visible = true;
					DGVMixLog.Columns["BatchNumber"].Visible = true;
					DGVMixLog.Columns["ControlMethod"].Visible = true;
					DGVMixLog.Columns["AutoTrackInitial"].Visible = true;
					DGVMixLog.Columns["AutoTrackPrewet"].Visible = true;
					DGVMixLog.Columns["AutoTrackDry"].Visible = true;
					DGVMixLog.Columns["AutoTrackWet"].Visible = true;
					DGVMixLog.Columns["PrewetMoistureGain"].Visible = true;
					DGVMixLog.Columns["PrewetMoistureOffset"].Visible = true;
					DGVMixLog.Columns["MoistureGain1"].Visible = true;
					DGVMixLog.Columns["MoistureOffset1"].Visible = true;
					DGVMixLog.Columns["MoistureGain2"].Visible = true;
					DGVMixLog.Columns["MoistureOffset2"].Visible = true;
					DGVMixLog.Columns["ProportionalGain"].Visible = true;
					DGVMixLog.Columns["IntegralGain"].Visible = true;
					DGVMixLog.Columns["DerivativeGain"].Visible = true;
					DGVMixLog.Columns["CalibrationMix"].Visible = true;
                    break;
                // The alarm group shows the boolean alarm columns. CBFilter_SelectedIndexChanged
                // can also filter on these same columns.
                case DisplayGroup.AlarmInfo:
                    //Make everything invisible.
                    for(i=0;i<DGVMixLog.Columns.Count;i++)
                        DGVMixLog.Columns[i].Visible = false;
                    //Make only Alarm Info visible
                    DGVMixLog.Columns["EntryTime"].Visible = true;
					DGVMixLog.Columns["RecipeNumber"].Visible = true;
					DGVMixLog.Columns["BatchNumber"].Visible = true;
					DGVMixLog.Columns["ControlMethod"].Visible = true;
					DGVMixLog.Columns["CementInError"].Visible = true;
					DGVMixLog.Columns["WaterMeterFault"].Visible = true;
					DGVMixLog.Columns["LeakingWaterValve"].Visible = true;
					DGVMixLog.Columns["WaitingForWaterTankToFill"].Visible = true;
					DGVMixLog.Columns["NoWaterRequired"].Visible = true;
					DGVMixLog.Columns["TooMuchWaterCalculated"].Visible = true;
					DGVMixLog.Columns["PrewetTargetNotReached"].Visible = true;
					DGVMixLog.Columns["MixTooWetRejected"].Visible = true;
					DGVMixLog.Columns["MixTooDryRejected"].Visible = true;
					DGVMixLog.Columns["MixTooWetAccepted"].Visible = true;
					DGVMixLog.Columns["MixTooDryAccepted"].Visible = true;
					DGVMixLog.Columns["WaterLimitExceeded"].Visible = true;
					DGVMixLog.Columns["MaxDryTimeReached"].Visible = true;
					DGVMixLog.Columns["MaxWetTimeReached"].Visible = true;
					DGVMixLog.Columns["MixAborted"].Visible = true;
					DGVMixLog.Columns["SensorFault"].Visible = true;
					DGVMixLog.Columns["MixerBladesWorn"].Visible = false;
                    break;
                // All makes every column visible, keeping ID hidden inside the loop.
                // SelectVisibleSensorValues then hides the sensor columns of the modes not chosen.
                case DisplayGroup.All:
                    //Make everything visible.
                    for(i=0;i<DGVMixLog.Columns.Count;i++)
					{
						DGVMixLog.Columns[i].Visible = true;
						DGVMixLog.Columns["ID"].Visible = false;
					}
					SelectVisibleSensorValues();
                    break;
            }

			//Unimplemented Columns.
			DGVMixLog.Columns["SwitchCalPoint"].Visible = false;
			DGVMixLog.Columns["MixerBladesWorn"].Visible = false;

			//Move Columns to a suitable visible location.
			DGVMixLog.Columns["RecipeNumber"].DisplayIndex = 2;
			DGVMixLog.Columns["BatchNumber"].DisplayIndex = 3;
			DGVMixLog.Columns["PrewetControlMethod"].DisplayIndex = 4;
			DGVMixLog.Columns["ControlMethod"].DisplayIndex = 5;
			DGVMixLog.Columns["RecipeMode"].DisplayIndex = 6;
			DGVMixLog.Columns["AutoTrackInitial"].DisplayIndex = 7;
			DGVMixLog.Columns["AutoTrackPrewet"].DisplayIndex = 8;
			DGVMixLog.Columns["AutoTrackDry"].DisplayIndex = 9;
			DGVMixLog.Columns["AutoTrackWet"].DisplayIndex = 10;
			// Each sensor reading is followed by its five per-mode columns in ModeType order F, A,
			// V, E, I. InitialMixValue sits at 11, its ModeF to ModeI columns at 12 to 16, and the
			// deviation block starts at 17.
			DGVMixLog.Columns["InitialMixValue"].DisplayIndex = 11;
			DGVMixLog.Columns["InitialMixValueModeF"].DisplayIndex = 12;
			DGVMixLog.Columns["InitialMixValueModeA"].DisplayIndex = 13;
			DGVMixLog.Columns["InitialMixValueModeV"].DisplayIndex = 14;
			DGVMixLog.Columns["InitialMixValueModeE"].DisplayIndex = 15;
			DGVMixLog.Columns["InitialMixValueModeI"].DisplayIndex = 16;
			DGVMixLog.Columns["InitialMixDeviation"].DisplayIndex = 17;
			DGVMixLog.Columns["InitialMixDeviationModeF"].DisplayIndex = 18;
			DGVMixLog.Columns["InitialMixDeviationModeA"].DisplayIndex = 19;
			DGVMixLog.Columns["InitialMixDeviationModeV"].DisplayIndex = 20;
			DGVMixLog.Columns["InitialMixDeviationModeE"].DisplayIndex = 21;
			DGVMixLog.Columns["InitialMixDeviationModeI"].DisplayIndex = 22;
			DGVMixLog.Columns["PrewetMixValue"].DisplayIndex = 23;
			DGVMixLog.Columns["PrewetMixValueModeF"].DisplayIndex = 24;
			DGVMixLog.Columns["PrewetMixValueModeA"].DisplayIndex = 25;
			DGVMixLog.Columns["PrewetMixValueModeV"].DisplayIndex = 26;
			DGVMixLog.Columns["PrewetMixValueModeE"].DisplayIndex = 27;
			DGVMixLog.Columns["PrewetMixValueModeI"].DisplayIndex = 28;
			DGVMixLog.Columns["PrewetMixDeviation"].DisplayIndex = 29;
			DGVMixLog.Columns["PrewetMixDeviationModeF"].DisplayIndex = 30;
			DGVMixLog.Columns["PrewetMixDeviationModeA"].DisplayIndex = 31;
			DGVMixLog.Columns["PrewetMixDeviationModeV"].DisplayIndex = 32;
			DGVMixLog.Columns["PrewetMixDeviationModeE"].DisplayIndex = 33;
			DGVMixLog.Columns["PrewetMixDeviationModeI"].DisplayIndex = 34;
			// The prewet target sits between the prewet and dry blocks, and the main target
			// between the dry and wet blocks, so each target is next to the readings it applies
			// to.
			DGVMixLog.Columns["PrewetTargetValue"].DisplayIndex = 35;
			DGVMixLog.Columns["DryMixValue"].DisplayIndex = 36;
			DGVMixLog.Columns["DryMixValueModeF"].DisplayIndex = 37;
			DGVMixLog.Columns["DryMixValueModeA"].DisplayIndex = 38;
			DGVMixLog.Columns["DryMixValueModeV"].DisplayIndex = 39;
			DGVMixLog.Columns["DryMixValueModeE"].DisplayIndex = 40;
			DGVMixLog.Columns["DryMixValueModeI"].DisplayIndex = 41;
			DGVMixLog.Columns["DryMixDeviation"].DisplayIndex = 42;
			DGVMixLog.Columns["DryMixDeviationModeF"].DisplayIndex = 43;
			DGVMixLog.Columns["DryMixDeviationModeA"].DisplayIndex = 44;
			DGVMixLog.Columns["DryMixDeviationModeV"].DisplayIndex = 45;
			DGVMixLog.Columns["DryMixDeviationModeE"].DisplayIndex = 46;
			DGVMixLog.Columns["DryMixDeviationModeI"].DisplayIndex = 47;
			DGVMixLog.Columns["TargetValue"].DisplayIndex = 48;
			DGVMixLog.Columns["WetMixValue"].DisplayIndex = 49;
			DGVMixLog.Columns["WetMixValueModeF"].DisplayIndex = 50;
			DGVMixLog.Columns["WetMixValueModeA"].DisplayIndex = 51;
			DGVMixLog.Columns["WetMixValueModeV"].DisplayIndex = 52;
			DGVMixLog.Columns["WetMixValueModeE"].DisplayIndex = 53;
			DGVMixLog.Columns["WetMixValueModeI"].DisplayIndex = 54;
			DGVMixLog.Columns["WetMixDeviation"].DisplayIndex = 55;
			DGVMixLog.Columns["WetMixDeviationModeF"].DisplayIndex = 56;
			DGVMixLog.Columns["WetMixDeviationModeA"].DisplayIndex = 57;
			DGVMixLog.Columns["WetMixDeviationModeV"].DisplayIndex = 58;
			DGVMixLog.Columns["WetMixDeviationModeE"].DisplayIndex = 59;
			DGVMixLog.Columns["WetMixDeviationModeI"].DisplayIndex = 60;
			DGVMixLog.Columns["PrewetWater"].DisplayIndex = 61;
			DGVMixLog.Columns["MainWater"].DisplayIndex = 62;
			DGVMixLog.Columns["CalculatedWater"].DisplayIndex = 63;
			DGVMixLog.Columns["AutomaticTrim"].DisplayIndex = 64;
			DGVMixLog.Columns["ManualTrim"].DisplayIndex = 65;
			DGVMixLog.Columns["AdditionError"].DisplayIndex = 66;
			DGVMixLog.Columns["TotalWater"].DisplayIndex = 67;
			DGVMixLog.Columns["WCRatio"].DisplayIndex = 68;
			DGVMixLog.Columns["InitialMixTime"].DisplayIndex = 69;
			DGVMixLog.Columns["PrewetMixTime"].DisplayIndex = 70;
			DGVMixLog.Columns["DryMixTime"].DisplayIndex = 71;
			DGVMixLog.Columns["WetMixTime"].DisplayIndex = 72;
			DGVMixLog.Columns["WaterAdditionTime"].DisplayIndex = 73;
			DGVMixLog.Columns["TotalTime"].DisplayIndex = 74;
			DGVMixLog.Columns["DryWeight"].DisplayIndex = 75;
			DGVMixLog.Columns["CementWeight"].DisplayIndex = 76;
			DGVMixLog.Columns["MixTemperature"].DisplayIndex = 77;
			DGVMixLog.Columns["CementInError"].DisplayIndex = 78;
			DGVMixLog.Columns["WaterMeterFault"].DisplayIndex = 79;
			DGVMixLog.Columns["LeakingWaterValve"].DisplayIndex = 80;
			DGVMixLog.Columns["NoWaterRequired"].DisplayIndex = 81;
			DGVMixLog.Columns["TooMuchWaterCalculated"].DisplayIndex = 82;
			DGVMixLog.Columns["PrewetTargetNotReached"].DisplayIndex = 83;
			DGVMixLog.Columns["MixTooWetRejected"].DisplayIndex = 84;
			DGVMixLog.Columns["MixTooDryRejected"].DisplayIndex = 85;
			DGVMixLog.Columns["MixTooWetAccepted"].DisplayIndex = 86;
			DGVMixLog.Columns["MixTooDryAccepted"].DisplayIndex = 87;
			DGVMixLog.Columns["WaterLimitExceeded"].DisplayIndex = 88;
			DGVMixLog.Columns["MaxDryTimeReached"].DisplayIndex = 89;
			DGVMixLog.Columns["MaxWetTimeReached"].DisplayIndex = 90;
			DGVMixLog.Columns["MixAborted"].DisplayIndex = 91;
			DGVMixLog.Columns["SensorFault"].DisplayIndex = 92;
			DGVMixLog.Columns["MixerBladesWorn"].DisplayIndex = 93;
			DGVMixLog.Columns["WaitingForWaterTankToFill"].DisplayIndex = 94;
			DGVMixLog.Columns["PrewetMoistureGain"].DisplayIndex = 95;
			DGVMixLog.Columns["PrewetMoistureOffset"].DisplayIndex = 96;
			DGVMixLog.Columns["MoistureGain1"].DisplayIndex = 97;
			DGVMixLog.Columns["MoistureOffset1"].DisplayIndex = 98;
			DGVMixLog.Columns["MoistureGain2"].DisplayIndex = 99;
			DGVMixLog.Columns["MoistureOffset2"].DisplayIndex = 100;
			DGVMixLog.Columns["CalcGain"].DisplayIndex = 101;
			DGVMixLog.Columns["CalcOffset"].DisplayIndex = 102;
			DGVMixLog.Columns["AdmixEnablePercentage"].DisplayIndex = 103;
			DGVMixLog.Columns["PresetType"].DisplayIndex = 104;
			DGVMixLog.Columns["ProportionalGain"].DisplayIndex = 105;
			DGVMixLog.Columns["IntegralGain"].DisplayIndex = 106;
			DGVMixLog.Columns["DerivativeGain"].DisplayIndex = 107;

			// Sizes each column to its header and cell content, now that visibility and the
			// wrapped headers are settled.
			DGVMixLog.AutoResizeColumns();

			// Floating-point columns show at most two decimals with trailing zeros dropped:
			// 12.3456 shows as 12.35 and 12.0 as 12.
			foreach (DataGridViewColumn column in DGVMixLog.Columns)
			{
				if ((column.ValueType == typeof(float)) || (column.ValueType == typeof(double)))
					column.DefaultCellStyle.Format = "0.##";
			}

			// The gains and offsets are then set to four decimals, replacing the two-decimal
			// format from the loop above; 0.012345 shows as 0.0123. These lines must stay after
			// the loop, or it would reset them to two decimals.
			DGVMixLog.Columns["PrewetMoistureGain"].DefaultCellStyle.Format = "0.####";
			DGVMixLog.Columns["PrewetMoistureOffset"].DefaultCellStyle.Format = "0.####";
			DGVMixLog.Columns["MoistureGain1"].DefaultCellStyle.Format = "0.####";
			DGVMixLog.Columns["MoistureOffset1"].DefaultCellStyle.Format = "0.####";
			DGVMixLog.Columns["MoistureGain2"].DefaultCellStyle.Format = "0.####";
			DGVMixLog.Columns["MoistureOffset2"].DefaultCellStyle.Format = "0.####";
			DGVMixLog.Columns["CalcGain"].DefaultCellStyle.Format = "0.####";
			DGVMixLog.Columns["CalcOffset"].DefaultCellStyle.Format = "0.####";
        }

		/// <summary>
		/// Event handler for change of DisplayGroup.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CBDisplayGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 to 5 set the group and redraw the columns. Any other index, including -1,
            // changes nothing.
            switch(CBDisplayGroup.SelectedIndex)
            {
                case 0:display=DisplayGroup.All;RefreshDisplay();break;
				case 1: display = DisplayGroup.SensorValues; RefreshDisplay(); break;
                case 2:display=DisplayGroup.WaterAddInfo;RefreshDisplay();break;
                case 3:display=DisplayGroup.MixInfo;RefreshDisplay();break;
                case 4:display=DisplayGroup.ControlInfo;RefreshDisplay();break;
                case 5:display=DisplayGroup.AlarmInfo;RefreshDisplay();break;
                default:break;
            }           
        }

		/// <summary>
		/// Filter mix logs based upon a recipe number.
		/// </summary>
        void ChangeRecipeFilter()
        {
            // Shows the recipe controls and clears the current cell before the row set changes.
            // With no recipe entries, the filter already in place is left unchanged.
            LblFilterDesc.Visible = true;
            CBRecipeNumber.Visible = true;
            this.DGVMixLog.CurrentCell = null;
			if (CBRecipeNumber.Items.Count > 0)
			{
				// Setting index 0 here raises CBRecipeNumber_SelectedIndexChanged, which calls
				// this method again. The inner call applies the filter for the first recipe, and
				// the outer call then applies the same filter.
				if(CBRecipeNumber.SelectedIndex == -1)
				CBRecipeNumber.SelectedIndex=0;
				// The expression uses the item text without quotes: an item "7" gives
				// "RecipeNumber = 7".
				MixLogs.SetFilter("RecipeNumber = " + CBRecipeNumber.Items[CBRecipeNumber.SelectedIndex].ToString());
            }
        }

		/// <summary>
		/// Event Handler for change of filter. Allows mixlogs to be filtered based upon recipe number, alarm and time/date.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CBFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // selectionFilter is reused in the alarm case to hold the alarm chooser's index.
            int selectionFilter = CBFilter.SelectedIndex;
            switch(selectionFilter)
            {
                case 0:
                    //No filter
                    LblFilterDesc.Visible = false;
                    CBRecipeNumber.Visible=false;
                    MixLogs.SetFilter(null);
                    break;
                case 1:
                    //Filter Recipe Number
                    LblFilterDesc.Visible = true;
                    CBRecipeNumber.Visible = true;
                    // The label shows the recipe caption. The alarm and date cases overwrite it
                    // with their own descriptions.
                    LblFilterDesc.Text = rm.GetString("LblRecipeNumberText", Classes.ClassGlobal.Culture);
                    ChangeRecipeFilter();
                    break;
                case 2:
                    LblFilterDesc.Visible = true;
                    CBRecipeNumber.Visible = false;
                    // The alarm chooser is modal, so the code after ShowDialog runs only once it
                    // closes. Its CBFilter index is read before the chooser is disposed further
                    // down.
                    FrmAlarmFilter _FrmAlarmFilter = new FrmAlarmFilter();
                    _FrmAlarmFilter.ShowDialog();
                    
                    //Reset Selection
                    this.DGVMixLog.CurrentCell = null;
					
                    // Index 0 clears the filter. Indices 1 to 17 each filter on one boolean alarm
                    // column being true and show that alarm's caption. An index outside 0 to 17,
                    // such as -1, matches no case and leaves both the filter and the label as they
                    // were.
                    selectionFilter = _FrmAlarmFilter.CBFilter.SelectedIndex;

                    switch (selectionFilter)
                    {
                        case 0:MixLogs.SetFilter(null); LblFilterDesc.Text=rm.GetString("NoAlarmsText",Classes.ClassGlobal.Culture);break;
                        case 1:LblFilterDesc.Text = rm.GetString("CementInErrorText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("CementInError = true");break;
                        case 2:LblFilterDesc.Text = rm.GetString("WaterMeterFaultText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("WaterMeterFault = true");break;
                        case 3:LblFilterDesc.Text = rm.GetString("LeakingWaterValveText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("LeakingWaterValve = true");break;
						case 4: LblFilterDesc.Text = rm.GetString("NoWaterRequiredText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("NoWaterRequired = true"); break;
						case 5: LblFilterDesc.Text = rm.GetString("TooMuchWaterCalculatedText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("TooMuchWaterCalculated = true"); break;
						case 6: LblFilterDesc.Text = rm.GetString("PrewetTargetNotReachedText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("PrewetTargetNotReached = true"); break;
						case 7: LblFilterDesc.Text = rm.GetString("MixTooWetRejectedText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("MixTooWetRejected = true"); break;
						case 8: LblFilterDesc.Text = rm.GetString("MixTooDryRejectedText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("MixTooDryRejected = true"); break;
						case 9: LblFilterDesc.Text = rm.GetString("MixTooWetAcceptedText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("MixTooWetAccepted = true"); break;
						case 10: LblFilterDesc.Text = rm.GetString("MixTooDryAcceptedText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("MixTooDryAccepted = true"); break;
						case 11: LblFilterDesc.Text = rm.GetString("WaterLimitExceededText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("WaterLimitExceeded = true"); break;
						case 12: LblFilterDesc.Text = rm.GetString("MaxDryTimeReachedText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("MaxDryTimeReached = true"); break;
						case 13: LblFilterDesc.Text = rm.GetString("MaxWetTimeReachedText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("MaxWetTimeReached = true"); break;
						case 14: LblFilterDesc.Text = rm.GetString("MixAbortedText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("MixAborted = true"); break;
						case 15: LblFilterDesc.Text = rm.GetString("SensorFaultText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("SensorFault = true"); break;
						case 16: LblFilterDesc.Text = rm.GetString("MixerBladesWornText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("MixerBladesWorn = true"); break;
						case 17: LblFilterDesc.Text = rm.GetString("WaitingForWaterTankToFillText", Classes.ClassGlobal.Culture); MixLogs.SetFilter("WaitingForWaterTankToFill = true"); break;
                    }
                    _FrmAlarmFilter.Dispose();
                    break;
                case 3:
                    // The date picker opens only while the grid is visible. RunWorkerCompleted
                    // selects this index before it makes the grid visible, so the first load skips
                    // the dialog and sets today's filter itself.
                    if (this.DGVMixLog.Visible)
                    {
                        // Any exception in this block, including one from the picker, is swallowed
                        // and skips the rest of the block.
                        try
                        {
                            LblFilterDesc.Visible = true;
                            CBRecipeNumber.Visible=false;

                            // The picker is modal, and SelectedDate is read after it closes. The
                            // filter runs from SelectedDate to one day later with both ends
                            // inclusive, and RefreshDisplay then applies column visibility and
                            // formats again.
                            TouchScreenControls.FrmTouchDateTimePicker DateFilter = new TouchScreenControls.FrmTouchDateTimePicker(false);
                            DateFilter.Culture = Classes.ClassGlobal.Culture;
                            DateFilter.mpK_Calendar1.ThisCulture=Classes.ClassGlobal.Culture;
                            DateFilter.ShowDialog();
                            MixLogs.SetFilter("EntryTime >= '" + DateFilter.SelectedDate + "' AND EntryTime <= '" + DateFilter.SelectedDate.AddDays(1) + "'");
                            RefreshDisplay();

							// The label shows the chosen day in the same day or month order as the
							// EntryTime column.
							if (Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed != HC06Support.Enums.Language.English_US)
								LblFilterDesc.Text = string.Format("{0:dd/MM/yyyy}", DateFilter.SelectedDate);
							else
								LblFilterDesc.Text = string.Format("{0:MM/dd/yyyy}", DateFilter.SelectedDate);

                            DateFilter.Dispose();
                        }
                        catch { }
                    }
                    break;
            }
        }

		/// <summary>
		/// Event handler for change of selected recipe number to filter by.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CBRecipeNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of the chosen recipe applies the filter for the new item through
            // ChangeRecipeFilter.
            ChangeRecipeFilter();
        }

		/// <summary>
		/// Scroll up one mix log.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnScrollUp_Click(object sender, EventArgs e)
        {
			// The grid has its scroll bars turned off, so these buttons are the only way to move
			// through rows and columns. With no current row, the first displayed cell becomes
			// current and nothing else happens.
			if (DGVMixLog.Rows.Count > 0)
			{
				if (DGVMixLog.CurrentRow == null)
				{
					DGVMixLog.CurrentCell = this.DGVMixLog.FirstDisplayedCell;
					return;
				}

				if (DGVMixLog.CurrentRow.Index > 0)
				{
					// Rows hidden in the grid are skipped. For example, if the current row is 5
					// and rows 4 and 3 are hidden, Offset goes 4 then 3, stops because row 2 is
					// visible, and row 2 becomes current. If every row above is hidden, Offset
					// reaches 0 and the selection does not move.
					if (!DGVMixLog.Rows[DGVMixLog.CurrentRow.Index - 1].Visible)
					{
						int Offset = DGVMixLog.CurrentRow.Index - 1;
						while ((Offset > 0) && (!DGVMixLog.Rows[Offset - 1].Visible))
						{
							Offset--;
						}
						if (Offset > 0)
						{
							// Column 1 is used as the target cell. Making a cell current also
							// scrolls the grid so its row comes into view.
							DGVMixLog.CurrentCell = DGVMixLog.Rows[Offset - 1].Cells[1];
						}
					}
					else
					{
						DGVMixLog.CurrentCell = DGVMixLog.Rows[DGVMixLog.CurrentRow.Index - 1].Cells[1];
					}
				}
			}
        }

		/// <summary>
		/// Scroll Down one mix log.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnScrollDown_Click(object sender, EventArgs e)
        {
            if(DGVMixLog.Rows.Count>0)
            {
                if(DGVMixLog.CurrentRow==null)
                {
                    DGVMixLog.CurrentCell=this.DGVMixLog.FirstDisplayedCell;
                    return;
                }
				// The mirror of scrolling up. On the last row nothing happens. If the current row
				// is 5 of 10, row 6 is hidden and row 7 is visible, Offset stops at 6 and row 7
				// becomes current. If every row below is hidden, the selection stays put.
				if (DGVMixLog.CurrentRow.Index < DGVMixLog.Rows.Count - 1)
				{
					if (!DGVMixLog.Rows[DGVMixLog.CurrentRow.Index + 1].Visible)
					{
						int Offset = DGVMixLog.CurrentRow.Index + 1;
						while ((Offset < DGVMixLog.Rows.Count -1) && (!DGVMixLog.Rows[Offset + 1].Visible))
						{
							Offset++;
						}
						if (Offset < DGVMixLog.Rows.Count - 1)
						{
							DGVMixLog.CurrentCell = DGVMixLog.Rows[Offset + 1].Cells[1];
						}
					}
					else
					{
						DGVMixLog.CurrentCell = DGVMixLog.Rows[DGVMixLog.CurrentRow.Index + 1].Cells[1];
					}
				}
            }
        }

		/// <summary>
		/// Scroll Left within the DataGridView.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnScrollLeft_Click(object sender, EventArgs e)
        {
            // Moves 50 pixels left, clamped at 0. An offset of 120 becomes 70, and an offset of 30
            // or 50 becomes 0.
            if (DGVMixLog.HorizontalScrollingOffset - 50 > 0)
                DGVMixLog.HorizontalScrollingOffset = DGVMixLog.HorizontalScrollingOffset - 50;
            else
                DGVMixLog.HorizontalScrollingOffset = 0;
            ScrollColumnsOnMono();

            clickcount++;
        }

		/// <summary>
		/// Scroll Right within the DataGridView.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnScrollRight_Click(object sender, EventArgs e)
        {
            // Moves 50 pixels right each click, with no bound checked here.
            DGVMixLog.HorizontalScrollingOffset = DGVMixLog.HorizontalScrollingOffset + 50;
            ScrollColumnsOnMono();
        }

		/// <summary>
		/// Mono's grid stores HorizontalScrollingOffset without scrolling or bounding it; there the
		/// offset stops where the last column comes into view, as on Windows, and the grid's own
		/// scroll-bar handler moves the columns to it.
		/// </summary>
		private void ScrollColumnsOnMono()
		{
			if (Type.GetType("Mono.Runtime") != null)
			{
				DGVMixLog.HorizontalScrollingOffset = Math.Min(DGVMixLog.HorizontalScrollingOffset, Math.Max(0, DGVMixLog.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Sum(column => column.Width) - DGVMixLog.DisplayRectangle.Width));
				typeof(DataGridView).GetMethod("OnHScrollBarScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(DGVMixLog, new object[] { DGVMixLog, new ScrollEventArgs(ScrollEventType.ThumbPosition, DGVMixLog.HorizontalScrollingOffset) });
			}
		}

		/// <summary>
		/// Changes the Display Mode between US and Moisture Percent
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnUnitDisplay_Click(object sender, System.EventArgs e)
        {
			// SelectVisibleSensorValues follows the unit switch because the new unit mode changes
			// which sensor columns show: moisture view shows only Legacy, while unscaled view
			// follows CBMode.
			SwitchDataGridViewBetweenUSAndMoisture();
			SelectVisibleSensorValues();
        }

		/// <summary>
		/// Change the unit display of the DataGridView between US and Moisture Percent.
		/// </summary>
		void SwitchDataGridViewBetweenUSAndMoisture()
        {
            // The flag is flipped first because the CBMode reset and RefreshDGV below both read
            // the new value.
            DisplayAsMoisturePercent = !DisplayAsMoisturePercent;
			// For multi-mode or restricted sensors, the mode selector appears only in unscaled
			// view. Entering moisture view resets it to Mode F, which raises
			// CBMode_SelectedIndexChanged and redraws the columns once the loader is idle.
			if ((Classes.ClassGlobal.MixerSensor.IsMultiMode) || (Classes.ClassGlobal.MixerSensor.IsModeRestricted))
			{
				LblMode.Visible = !DisplayAsMoisturePercent;
				CBMode.Visible = !DisplayAsMoisturePercent;
				if (DisplayAsMoisturePercent)
				{
					CBMode.SelectedIndex = 0;
				}
			}
            RefreshDGV();
        }

		//Background worker for loading the Mix Log.
		private void FrmMixLog_Shown(object sender, //FORM SHOWN
		EventArgs e)
		{
			// Shown fires after the form is first displayed, so the loading label is already on
			// screen. MixLogLoading is set here and cleared at the very end of RunWorkerCompleted,
			// so the global flag covers the whole load.
			Classes.ClassGlobal.MixLogLoading = true;
			LoadMixLogCopy.RunWorkerAsync();
		}

		private void LoadMixLogCopy_DoWork(object sender, 
	    DoWorkEventArgs e)
		{
			// Polls every 10 ms until ClassWaterControl stops updating the mix log data, then
			// waits a further 100 ms. This runs on a pool thread and touches no controls, so the
			// UI thread keeps painting and LoadTimer keeps adding dots. If the flag never clears,
			// the load never completes.
			while (Classes.ClassWaterControl.UpdatingMixlogData)
			{
				System.Threading.Thread.Sleep(10);
			}
			System.Threading.Thread.Sleep(100);
		}

		private void LoadMixLogCopy_RunWorkerCompleted(object sender, 
	    RunWorkerCompletedEventArgs e)
		{
			// Runs on the UI thread after DoWork returns. DataSourceSet limits the binding and
			// header setup to one pass, while the display group, filter, visibility and mode steps
			// after that block run on every completion.
			int i;
			bool NotListed=true;

			if (!DataSourceSet)
			{
				// Binds the grid to the converted view of the table copy, which DataTable.Copy
				// took when the form was constructed. The grid generates its columns from this
				// view, so the header code below needs them to exist. The grid's handle is made
				// first: under Mono a grid bound while it has none makes its columns again when it
				// is shown, losing the headers and formats set here.
				IntPtr GridHandle = DGVMixLog.Handle;
				DGVMixLog.DataSource = MixLogs.GetMixLog();
				#region DGV Header titles and column stuff
				// Font size 14 and 50-pixel rows set the grid's cell size for the touch screen.
				DGVMixLog.Font = new Font("Microsoft Sans Serif", 14f);

				DGVMixLog.RowTemplate.Height = 50;
				

				// With no generated columns, all header setup is skipped.
				if (DGVMixLog.Columns.Count > 0)
				{

					//Show all data by default, will be altered later according to Display Mode.

					DGVMixLog.Columns["EntryTime"].HeaderText = rm.GetString("EntryTimeText", Classes.ClassGlobal.Culture);
					// EntryTime is frozen so it stays in view while the left and right buttons
					// scroll the other columns.
					DGVMixLog.Columns["EntryTime"].Frozen = true;
					DGVMixLog.Columns["RecipeNumber"].HeaderText = StringSplit(rm.GetString("RecipeNumberText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["BatchNumber"].HeaderText = StringSplit(rm.GetString("BatchNumberText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["PrewetControlMethod"].HeaderText = StringSplit(rm.GetString("PrewetControlMethodText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["ControlMethod"].HeaderText = StringSplit(rm.GetString("ControlMethodText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["RecipeMode"].HeaderText = StringSplit(rm.GetString("LblModeText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["AutoTrackInitial"].HeaderText = StringSplit(rm.GetString("ATInitialEnableText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["AutoTrackPrewet"].HeaderText = StringSplit(rm.GetString("ATPrewetEnableText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["AutoTrackDry"].HeaderText = StringSplit(rm.GetString("ATDryEnableText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["AutoTrackWet"].HeaderText = StringSplit(rm.GetString("ATWetEnableText", Classes.ClassGlobal.Culture));


					DGVMixLog.Columns["PrewetMixValue"].HeaderText = StringSplit(rm.GetString("PrewetMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
					DGVMixLog.Columns["PrewetMixDeviation"].HeaderText = StringSplit(rm.GetString("PrewetMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
					DGVMixLog.Columns["InitialMixValue"].HeaderText = StringSplit(rm.GetString("InitialMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
					DGVMixLog.Columns["InitialMixDeviation"].HeaderText = StringSplit(rm.GetString("InitialMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
					DGVMixLog.Columns["DryMixValue"].HeaderText = StringSplit(rm.GetString("DryMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
					DGVMixLog.Columns["DryMixDeviation"].HeaderText = StringSplit(rm.GetString("DryMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
					DGVMixLog.Columns["PrewetTargetValue"].HeaderText = StringSplit(rm.GetString("PrewetTargetValueText", Classes.ClassGlobal.Culture))+ rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
					DGVMixLog.Columns["TargetValue"].HeaderText = StringSplit(rm.GetString("TargetValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
					DGVMixLog.Columns["WetMixValue"].HeaderText = StringSplit(rm.GetString("WetMixValueText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);
					DGVMixLog.Columns["WetMixDeviation"].HeaderText = StringSplit(rm.GetString("WetMixDeviationText", Classes.ClassGlobal.Culture)) + rm.GetString("PercentageUnitText", Classes.ClassGlobal.Culture);

					// The water amount headers take their bracketed unit from the configured water
					// mode: volume, time or weight. Any other mode gets no unit.
					switch (Classes.ClassGlobal.CurrentSystemParameters.WaterMode)
					{
						case HC06Support.Enums.WaterModeType.Metered:
							DGVMixLog.Columns["PrewetWater"].HeaderText = StringSplit(rm.GetString("PrewetWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("VolumeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["MainWater"].HeaderText = StringSplit(rm.GetString("MainWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("VolumeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["CalculatedWater"].HeaderText = StringSplit(rm.GetString("CalculatedWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("VolumeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["AutomaticTrim"].HeaderText = StringSplit(rm.GetString("AutomaticTrimText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("VolumeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["ManualTrim"].HeaderText = StringSplit(rm.GetString("ManualTrimText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("VolumeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["AdditionError"].HeaderText = StringSplit(rm.GetString("AdditionErrorText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("VolumeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["TotalWater"].HeaderText = StringSplit(rm.GetString("TotalWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("VolumeUnitText", Classes.ClassGlobal.Culture) + ")";
							break;
						case HC06Support.Enums.WaterModeType.Timed:
							DGVMixLog.Columns["PrewetWater"].HeaderText = StringSplit(rm.GetString("PrewetWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["MainWater"].HeaderText = StringSplit(rm.GetString("MainWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["CalculatedWater"].HeaderText = StringSplit(rm.GetString("CalculatedWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["AutomaticTrim"].HeaderText = StringSplit(rm.GetString("AutomaticTrimText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["ManualTrim"].HeaderText = StringSplit(rm.GetString("ManualTrimText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["AdditionError"].HeaderText = StringSplit(rm.GetString("AdditionErrorText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["TotalWater"].HeaderText = StringSplit(rm.GetString("TotalWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
							break;
						case HC06Support.Enums.WaterModeType.Weighed:
							DGVMixLog.Columns["PrewetWater"].HeaderText = StringSplit(rm.GetString("PrewetWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("WeightUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["MainWater"].HeaderText = StringSplit(rm.GetString("MainWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("WeightUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["CalculatedWater"].HeaderText = StringSplit(rm.GetString("CalculatedWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("WeightUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["AutomaticTrim"].HeaderText = StringSplit(rm.GetString("AutomaticTrimText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("WeightUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["ManualTrim"].HeaderText = StringSplit(rm.GetString("ManualTrimText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("WeightUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["AdditionError"].HeaderText = StringSplit(rm.GetString("AdditionErrorText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("WeightUnitText", Classes.ClassGlobal.Culture) + ")";
							DGVMixLog.Columns["TotalWater"].HeaderText = StringSplit(rm.GetString("TotalWaterText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("WeightUnitText", Classes.ClassGlobal.Culture) + ")";
							break;
						default:
							DGVMixLog.Columns["PrewetWater"].HeaderText = StringSplit(rm.GetString("PrewetWaterText", Classes.ClassGlobal.Culture));
							DGVMixLog.Columns["MainWater"].HeaderText = StringSplit(rm.GetString("CalculatedWaterText", Classes.ClassGlobal.Culture));
							DGVMixLog.Columns["CalculatedWater"].HeaderText = StringSplit(rm.GetString("CalculatedWaterText", Classes.ClassGlobal.Culture));
							DGVMixLog.Columns["AutomaticTrim"].HeaderText = StringSplit(rm.GetString("AutomaticTrimText", Classes.ClassGlobal.Culture));
							DGVMixLog.Columns["ManualTrim"].HeaderText = StringSplit(rm.GetString("ManualTrimText", Classes.ClassGlobal.Culture));
							DGVMixLog.Columns["AdditionError"].HeaderText = StringSplit(rm.GetString("AdditionErrorText", Classes.ClassGlobal.Culture));
							DGVMixLog.Columns["TotalWater"].HeaderText = StringSplit(rm.GetString("TotalWaterText", Classes.ClassGlobal.Culture));
							break;
					}

					// Mix-phase times always use the time unit and the two weights the weight
					// unit, whatever the water mode.
					DGVMixLog.Columns["WCRatio"].HeaderText = StringSplit(rm.GetString("WaterCementRatioText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["InitialMixTime"].HeaderText = StringSplit(rm.GetString("InitialMixTimeText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
					DGVMixLog.Columns["PrewetMixTime"].HeaderText = StringSplit(rm.GetString("PrewetMixTimeText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
					DGVMixLog.Columns["DryMixTime"].HeaderText = StringSplit(rm.GetString("DryMixTimeText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
					DGVMixLog.Columns["WetMixTime"].HeaderText = StringSplit(rm.GetString("WetMixTimeText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
					DGVMixLog.Columns["WaterAdditionTime"].HeaderText = StringSplit(rm.GetString("WaterAdditionTimeText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
					DGVMixLog.Columns["TotalTime"].HeaderText = StringSplit(rm.GetString("TotalTimeText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TimeUnitText", Classes.ClassGlobal.Culture) + ")";
					DGVMixLog.Columns["DryWeight"].HeaderText = StringSplit(rm.GetString("DryWeightText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("WeightUnitText", Classes.ClassGlobal.Culture) + ")";
					DGVMixLog.Columns["CementWeight"].HeaderText = StringSplit(rm.GetString("CementWeightText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("WeightUnitText", Classes.ClassGlobal.Culture) + ")";
					DGVMixLog.Columns["MixTemperature"].HeaderText = StringSplit(rm.GetString("MixTemperatureText", Classes.ClassGlobal.Culture)) + " (" + rm.GetString("TempUnitText", Classes.ClassGlobal.Culture) + ")";

					DGVMixLog.Columns["PrewetMoistureGain"].HeaderText = StringSplit(rm.GetString("PrewetMoistureGainText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["PrewetMoistureOffset"].HeaderText = StringSplit(rm.GetString("PrewetMoistureOffsetText", Classes.ClassGlobal.Culture));

					// Both calibration pairs share one gain caption and one offset caption, told
					// apart by the appended 1 or 2.
					DGVMixLog.Columns["MoistureGain1"].HeaderText = StringSplit(rm.GetString("MoistureGainText", Classes.ClassGlobal.Culture))+" 1";
					DGVMixLog.Columns["MoistureOffset1"].HeaderText = StringSplit(rm.GetString("MoistureOffsetText", Classes.ClassGlobal.Culture))+" 1";

					DGVMixLog.Columns["MoistureGain2"].HeaderText = StringSplit(rm.GetString("MoistureGainText", Classes.ClassGlobal.Culture))+" 2";
					DGVMixLog.Columns["MoistureOffset2"].HeaderText = StringSplit(rm.GetString("MoistureOffsetText", Classes.ClassGlobal.Culture)) + " 2";

					DGVMixLog.Columns["ProportionalGain"].HeaderText = StringSplit(rm.GetString("ProportionalGainText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["IntegralGain"].HeaderText = StringSplit(rm.GetString("IntegralGainText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["DerivativeGain"].HeaderText = StringSplit(rm.GetString("DerivativeGainText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["CementInError"].HeaderText = StringSplit(rm.GetString("CementInErrorText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["WaterMeterFault"].HeaderText = StringSplit(rm.GetString("WaterMeterFaultText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["LeakingWaterValve"].HeaderText = StringSplit(rm.GetString("LeakingWaterValveText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["NoWaterRequired"].HeaderText = StringSplit(rm.GetString("NoWaterRequiredText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["TooMuchWaterCalculated"].HeaderText = StringSplit(rm.GetString("TooMuchWaterCalculatedText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["PrewetTargetNotReached"].HeaderText = StringSplit(rm.GetString("PrewetTargetNotReachedText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["MixTooWetRejected"].HeaderText = StringSplit(rm.GetString("MixTooWetRejectedText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["MixTooDryRejected"].HeaderText = StringSplit(rm.GetString("MixTooDryRejectedText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["MixTooWetAccepted"].HeaderText = StringSplit(rm.GetString("MixTooWetAcceptedText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["MixTooDryAccepted"].HeaderText = StringSplit(rm.GetString("MixTooDryAcceptedText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["WaterLimitExceeded"].HeaderText = StringSplit(rm.GetString("WaterLimitExceededText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["MaxDryTimeReached"].HeaderText = StringSplit(rm.GetString("MaxDryMixTimeReachedText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["MaxWetTimeReached"].HeaderText = StringSplit(rm.GetString("MaxWetMixTimeReachedText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["MixAborted"].HeaderText = StringSplit(rm.GetString("MixAbortedText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["SensorFault"].HeaderText = StringSplit(rm.GetString("SensorFaultText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["MixerBladesWorn"].HeaderText = StringSplit(rm.GetString("MixerBladesWornText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["CalcGain"].HeaderText = StringSplit(rm.GetString("CalcGainText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["CalcOffset"].HeaderText = StringSplit(rm.GetString("CalcOffsetText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["AdmixEnablePercentage"].HeaderText = StringSplit(rm.GetString("AdmixEnablePercentageText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["WaitingForWaterTankToFill"].HeaderText = StringSplit(rm.GetString("WaitingForWaterTankToFillText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["PresetType"].HeaderText = StringSplit(rm.GetString("PresetTypeText", Classes.ClassGlobal.Culture));
					DGVMixLog.Columns["CalibrationMix"].HeaderText = StringSplit(rm.GetString("CalibrationMixText", Classes.ClassGlobal.Culture));
				}
				#endregion //DGV Header titles and column stuff.
				// The group is set to All before RefreshDisplay, so visibility, order and formats
				// are applied to the new columns right after binding.
				display = DisplayGroup.All;
				RefreshDisplay();

				int j = 0;
				try
				{
					// Populate the combobox so that it contains all available recipes and not only those in the mixlog
					foreach (DataRow drow in Classes.ClassGlobal.HC06DataSet.Tables["MixLog"].Rows)
					{
						for (i = 0; i < CBRecipeNumber.Items.Count; i++)
						{
							if (drow["RecipeNumber"].ToString() == CBRecipeNumber.Items[i].ToString())
							{
								NotListed = false;
							}
						}
						if (NotListed)
						{
							this.CBRecipeNumber.Items.Add(drow["RecipeNumber"].ToString());
						}
						// NotListed is reset after each row so a match found for one row does not
						// carry into the next.
						NotListed = true;
						j++;
					}
				}
				catch (Exception Run)
				{
				}

				// Sorts descending by the first visible column. Then the first displayed cell is
				// selected, which with full-row selection selects its row for View Trace.
				DGVMixLog.Sort(FirstVisibleColumn(), ListSortDirection.Descending);

				if (DGVMixLog.Rows.Count > 0)
				{
					if (DGVMixLog.FirstDisplayedCell != null)
					{
						DGVMixLog.FirstDisplayedCell.Selected = true;
					}
				}
				// DataSourceSet is set before SwitchDataGridViewBetweenUSAndMoisture, which flips
				// the flag from its initial false. The grid therefore opens in moisture-percent
				// view, with headers and unit button text to match.
				DataSourceSet = true;
				SwitchDataGridViewBetweenUSAndMoisture();
				// EntryTime shows seconds and uses the same day or month order as the date label.
				if (Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
					DGVMixLog.Columns["EntryTime"].DefaultCellStyle.Format = "MM/dd/yyyy HH:mm:ss";
				else
					DGVMixLog.Columns["EntryTime"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
			}

			// Setting index 0 raises CBDisplayGroup_SelectedIndexChanged, which sets All and
			// redraws, if the list was not already at 0. CBFilter index 3 then runs the date case,
			// which skips its dialog because the grid is still hidden. The next statement filters
			// the copy to today, from midnight to the next midnight inclusive.
			CBDisplayGroup.SelectedIndex = 0;
	
			// Select the date filter.
			CBFilter.SelectedIndex=3;

			// Set filter to show mix log of today.
			MixLogs.SetFilter("EntryTime >= '" + System.DateTime.Today + "' AND EntryTime <= '" + System.DateTime.Today.AddDays(1) + "'");
			// The label shows today in the language's day or month order, matching the filter just
			// set.
			LblFilterDesc.Visible = true;
			if (Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed != HC06Support.Enums.Language.English_US)
				LblFilterDesc.Text = string.Format("{0:dd/MM/yyyy}", System.DateTime.Today);
			else
				LblFilterDesc.Text = string.Format("{0:MM/dd/yyyy}", System.DateTime.Today);

			//Enable Scrolling Buttons.
			BtnScrollUp.Enabled = true;
			BtnScrollDown.Enabled = true;
			BtnScrollLeft.Enabled = true;
			BtnScrollRight.Enabled = true;
			// The grid and scroll buttons become usable only now that data is bound and filtered.
			// The loading label and its dot timer stop here.
			this.DGVMixLog.Visible = true;
			LblStatus.Visible = false;
			LoadTimer.Enabled = false;

			// RefreshDisplay runs again after the unit switch and the filter, so column visibility
			// and formats reflect the final state.
			RefreshDisplay();

			// For multi-mode or restricted sensors, the mode selector shows only in unscaled view
			// and starts at Mode F. Other sensors hide it and select position 3, Legacy, the only
			// sensor columns SelectVisibleSensorValues shows for them. Each index change raises
			// CBMode_SelectedIndexChanged, which redraws once the loader is idle.
			if ((Classes.ClassGlobal.MixerSensor.IsMultiMode) || (Classes.ClassGlobal.MixerSensor.IsModeRestricted))
			{
				if (DisplayAsMoisturePercent)
				{
					LblMode.Visible = false;
					CBMode.Visible = false;
					CBMode.SelectedIndex = 0;
				}
				else
				{
					LblMode.Visible = true;
					CBMode.Visible = true;
					CBMode.SelectedIndex = 0;
				}
			}
			else
			{
				LblMode.Visible = false;
				CBMode.Visible = false;
				CBMode.SelectedIndex = 3;
			}
			// Cleared only after every step above has run, so MixLogLoading stays set for the
			// whole load.
			Classes.ClassGlobal.MixLogLoading = false;
		}

		/// <summary>
		/// Loading ellipses.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LoadTimer_Tick(object sender, EventArgs e)
		{
			// Adds one dot per LoadTimer tick; InitializeComponent sets a 1000 ms interval, so
			// about one dot per second while loading.
			LblStatus.Text = LblStatus.Text + ".";
		}

		//Event for refreshing the DGV from a non GUI thread.
		private void ClassWaterControl_MixCycleCompleted()
		{
			// Called on whichever thread raises the mix-cycle event. From another thread,
			// Control.Invoke blocks the caller until RefreshDGV finishes on the UI thread; on the
			// UI thread the delegate runs directly. Either way Load must already have set
			// RefreshList.
			if (DGVMixLog.InvokeRequired)
			{
				this.DGVMixLog.Invoke(RefreshList);
			}
			else
				RefreshList();
		}


		//Event for changing the DisplayMode.
		private void CBMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Column visibility is redrawn only once the loader has finished, so CBMode changes
			// made while it runs do not touch columns that have not been bound yet.
			if(!this.LoadMixLogCopy.IsBusy)
				RefreshDisplay();
		}

		private void LblMode_Click(object sender, EventArgs e)
		{

		}

		private void button1_Click(object sender, EventArgs e)
		{
			HC06Support.DatabaseActions.DeleteAllMixLogsAndTracesExceptCalibrationMixes(Classes.ClassGlobal.HC06DataSet, Classes.ClassGlobal.FileName);
		}

		/// <summary>
		/// Prevent further clicks of button until critical function is completed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CheckCycleTimer_Tick(object sender, EventArgs e)
		{
			// Each tick disables View Trace while ClassWaterControl.DeletingOldRecords is set and
			// enables it again on the first tick after it clears, so no trace can be opened during
			// the deletion.
			if (Classes.ClassWaterControl.DeletingOldRecords)
			{
				BtnViewTrace.Enabled = false;
			}
			else
			{
				BtnViewTrace.Enabled = true;
			}
		}
	}
}
