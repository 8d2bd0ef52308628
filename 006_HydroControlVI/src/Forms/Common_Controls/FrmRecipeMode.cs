/*
 * Lists every row of the global Recipes table in a grid and, whenever a row becomes current, loads
 * that recipe into ThisRecipe and copies its modes, targets, water amounts and dry weight into the
 * combo boxes and text boxes below. The two mode combo boxes switch between editing a moisture
 * target and editing a fixed water amount. The read-only text boxes change only through a modal
 * numeric keypad, which also flags ThisRecipe as changed. OK reads every control back into
 * ThisRecipe, saves it, reloads the global current recipe only while water control is idle, then
 * disposes the form. Cancel disposes the form without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hydro_Control_VI.Forms.Common_Controls
{
    /// <summary>
    /// A form to select the way of operation (Preset, Auto, Calculation) of the main water and moisture
    /// target target per recipe and provide the capability to display the dry weights
    /// </summary>
    public partial class FrmRecipeMode : Form
    {
        /// <summary>
        /// The First Shade
        /// </summary>
        private Color firstshade;
        /// <summary>
        /// Gets or sets the first shade.
        /// </summary>
        /// <value>The first shade.</value>
        public Color FirstShade { get { return firstshade; } set { firstshade = value; Refresh(); } }

        /// <summary>
        /// The Second Shade
        /// </summary>
        private Color secondshade;
        /// <summary>
        /// Gets or sets the second shade.
        /// </summary>
        /// <value>The second shade.</value>
        public Color SecondShade { get { return secondshade; } set { secondshade = value; Refresh(); } }

        /// <summary>
        /// The DTBL recipe overview
        /// </summary>
        private System.Data.DataTable DTBLRecipeOverview = new System.Data.DataTable();
        /// <summary>
        /// The text translation
        /// </summary>
        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmRecipeMode.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// The text translation
        /// </summary>
        private System.Resources.ResourceManager rm2 = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// This recipe
        /// </summary>
        private Classes.ClassRecipe ThisRecipe = new Classes.ClassRecipe();

        #region Constructor and loading

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmRecipeMode"/> class.
        /// </summary>
        public FrmRecipeMode()
        {
            // Only builds the controls and wires their events; the grid, its columns and both
            // combo lists stay empty until the Load handler runs.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the FrmRecipeMode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event.</param>
        private void FrmRecipeMode_Load(object sender, EventArgs e)
        {
            // Assigns the backing fields rather than the properties, so no Refresh is forced
            // before the form is first shown; the Paint handler reads these fields.
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;

            //Language translation
            BtnOK.Text = rm.GetString("BtnOKText", Classes.ClassGlobal.Culture);
            // Every caption comes from the language resource for the global culture, so switching
            // ClassGlobal.Culture before the form opens changes all its texts.
            BtnCancel.Text = rm.GetString("BtnCancelText", Classes.ClassGlobal.Culture);
            BtnFindRecipe.Text = rm.GetString("BtnFindRecipeText", Classes.ClassGlobal.Culture);
            LblPrewetMode.Text = rm.GetString("LblPrewetControlMethodText", Classes.ClassGlobal.Culture);
            LblControlMethod.Text = rm.GetString("LblControlMethodText", Classes.ClassGlobal.Culture);
            LblDryWeight.Text = rm.GetString("LblDryWeightText", Classes.ClassGlobal.Culture);
            LblPrewetTarget.Text = rm.GetString("LblPrewetTargetText", Classes.ClassGlobal.Culture);
            LblMoistureTarget.Text = rm.GetString("LblMoistureTargetText", Classes.ClassGlobal.Culture);
            LblPrewetWater.Text = rm.GetString("LblPrewetWaterText", Classes.ClassGlobal.Culture);
            LblMainWater.Text = rm.GetString("LblMainWaterText", Classes.ClassGlobal.Culture);
            LblMainWaterTrim.Text = rm.GetString("LblMainWatertrimText", Classes.ClassGlobal.Culture);
            LblDryWeightUnit.Text = rm.GetString("LblDryWeightUnitText", Classes.ClassGlobal.Culture);
            // The unit labels for the water fields depend on the configured water mode, using the
            // plain, B or C resource keys; any other mode keeps the designer's default unit text.
            // Trim uses its own key set, so its unit can differ from the two water amounts.
            switch (Classes.ClassGlobal.CurrentSystemParameters.WaterMode)
            {
                case HC06Support.Enums.WaterModeType.Metered:
                    LblPrewetWaterUnit.Text = rm.GetString("LblMainWaterUnitText", Classes.ClassGlobal.Culture);
                    LblMainWaterUnit.Text = rm.GetString("LblMainWaterUnitText", Classes.ClassGlobal.Culture);
                    LblMainWaterTimUnit.Text = rm.GetString("LblMainWaterTrimUnit", Classes.ClassGlobal.Culture);
                    break;
                case HC06Support.Enums.WaterModeType.Timed:
                    LblPrewetWaterUnit.Text = rm.GetString("LblMainWaterUnitTextB", Classes.ClassGlobal.Culture);
                    LblMainWaterUnit.Text = rm.GetString("LblMainWaterUnitTextB", Classes.ClassGlobal.Culture);
                    LblMainWaterTimUnit.Text = rm.GetString("LblMainWaterTrimUnitB", Classes.ClassGlobal.Culture);
                    break;
                case HC06Support.Enums.WaterModeType.Weighed:
                    LblPrewetWaterUnit.Text = rm.GetString("LblMainWaterUnitTextC", Classes.ClassGlobal.Culture);
                    LblMainWaterUnit.Text = rm.GetString("LblMainWaterUnitTextC", Classes.ClassGlobal.Culture);
                    LblMainWaterTimUnit.Text = rm.GetString("LblMainWaterTrimUnitC", Classes.ClassGlobal.Culture);
                    break;
            }

            //Add columns to datatable
            DTBLRecipeOverview.Columns.Add("RecipeNo", typeof(int));
            // Columns are added on every Load, so Load must run only once per instance; adding a
            // column name twice makes the DataTable throw.
            DTBLRecipeOverview.Columns.Add("RecipeName", typeof(string));
            DTBLRecipeOverview.Columns.Add("ControlMethod", typeof(string));
            DTBLRecipeOverview.Columns.Add("DryWeight", typeof(double));
            // All four columns are read-only, so the grid is only for choosing a recipe; values
            // are edited in the text boxes below it.
            DTBLRecipeOverview.Columns["RecipeNo"].ReadOnly = true;
            DTBLRecipeOverview.Columns["RecipeName"].ReadOnly = true;
            DTBLRecipeOverview.Columns["ControlMethod"].ReadOnly = true;
            DTBLRecipeOverview.Columns["DryWeight"].ReadOnly = true;

            //Data grid view
            DGVRecipeOverview.DataSource = DTBLRecipeOverview;
            
            //Set headers
            DGVRecipeOverview.Columns["RecipeNo"].HeaderText = rm.GetString("DGVRecipeNoText", Classes.ClassGlobal.Culture);
            // Looking up grid columns by name works because binding the table created one grid
            // column per DataTable column with the same name.
            DGVRecipeOverview.Columns["RecipeName"].HeaderText = rm.GetString("DGVRecipeNameText", Classes.ClassGlobal.Culture);
            DGVRecipeOverview.Columns["ControlMethod"].HeaderText = rm.GetString("DGVControlModeText", Classes.ClassGlobal.Culture);
            // The dry-weight header joins its title and the same unit string shown by
            // LblDryWeightUnit with a space, so both always show the same unit.
            DGVRecipeOverview.Columns["DryWeight"].HeaderText = rm.GetString("DGVDryWeightText", Classes.ClassGlobal.Culture) + " " + rm.GetString("LblDryWeightUnitText", Classes.ClassGlobal.Culture);
            //Set column widths
            DGVRecipeOverview.Columns["RecipeNo"].Width = 145;
            // The widths 145 + 240 + 160 + 135 add up to 680 pixels, just inside the 681-pixel
            // grid, which has no scroll bars.
            DGVRecipeOverview.Columns["RecipeName"].Width = 240;
            DGVRecipeOverview.Columns["ControlMethod"].Width = 160;
            DGVRecipeOverview.Columns["DryWeight"].Width = 135;
            //Add layout specific items
            DGVRecipeOverview.EnableHeadersVisualStyles = false;
            // Hiding row headers frees the width used above. A 14 pt font and 50-pixel rows make
            // the rows large enough to tap.
            DGVRecipeOverview.RowHeadersVisible = false;
            DGVRecipeOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            // At 50 pixels per row, at most five full rows fit in the 299-pixel grid, because six
            // would need 300 pixels.
            DGVRecipeOverview.RowTemplate.Height = 50;

            //Add items to the ControlMethod combobox
            CBControlMethod.Items.Clear();
            // The order of these three entries fixes the index mapping used everywhere else. Index
            // 0 is Preset, 1 is Auto and 2 is Calculation, matching the integers read from the
            // Recipes table in RefreshRecipeList and the switches in RowEnter and BtnOK_Click.
            CBControlMethod.Items.Add(rm.GetString("CBControlMethodAText", Classes.ClassGlobal.Culture));
            CBControlMethod.Items.Add(rm.GetString("CBControlMethodBText", Classes.ClassGlobal.Culture));
            CBControlMethod.Items.Add(rm.GetString("CBControlMethodCText", Classes.ClassGlobal.Culture));

            //Add items to the PrewetMode combobox
            CBPrewetMode.Items.Clear();
            // Clearing first replaces the designer's two fixed items with the same three localized
            // entries, so the pre-wet combo follows the same index mapping as the main one.
            CBPrewetMode.Items.Add(rm.GetString("CBControlMethodAText", Classes.ClassGlobal.Culture));
            CBPrewetMode.Items.Add(rm.GetString("CBControlMethodBText", Classes.ClassGlobal.Culture));
            CBPrewetMode.Items.Add(rm.GetString("CBControlMethodCText", Classes.ClassGlobal.Culture));

            //Fill the recipe overview
            RefreshRecipeList();
        }
        #endregion

        #region Drawing

        /// <summary>
        /// Handles the Paint event of the FrmRecipeMode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void FrmRecipeMode_Paint(object sender, PaintEventArgs e)
        {
            //http://stackoverflow.com/questions/1116305/how-to-make-a-winform-background-gradient
            System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45F, true);
            // Fills the whole client area with a 45-degree gradient from the first to the second
            // shade. Because the shade setters call Refresh, changing either property repaints at
            // once.
            e.Graphics.FillRectangle(myBrush, ClientRectangle);
            myBrush.Dispose();
        }
        #endregion

        #region Refresh recipes

        /// <summary>
        /// Refreshes the recipe list.
        /// </summary>
        private void RefreshRecipeList()
        {
            //Clear the table
            int RecipeRowNumber = 0;
            // Clear drops the rows but keeps the columns, so the list can be rebuilt from the
            // Recipes table at any time.
            DTBLRecipeOverview.Clear();
            //Fill the datatable
            for (int SQLCounter = 0; SQLCounter < Classes.ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count; SQLCounter++)
            {
                //Make a new row
                System.Data.DataRow DataRow = DTBLRecipeOverview.NewRow();
                // The number and name are copied unchanged. The casts from RecipeNumber and
                // ControlMethod below need both stored values to be boxed Int32, or an
                // InvalidCastException stops the rebuild.
                DataRow["RecipeNo"] = Classes.ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[SQLCounter]["RecipeNumber"];
                DataRow["RecipeName"] = Classes.ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[SQLCounter]["RecipeName"];
                int ControlMode = (int)Classes.ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[SQLCounter]["ControlMethod"];
                // A stored method outside 0 to 2 matches no case and leaves that recipe's
                // ControlMethod cell empty.
                switch (ControlMode)
                {
                    case 0: DataRow["ControlMethod"] = rm.GetString("CBControlMethodAText", Classes.ClassGlobal.Culture); break;
                    case 1: DataRow["ControlMethod"] = rm.GetString("CBControlMethodBText", Classes.ClassGlobal.Culture); break;
                    case 2: DataRow["ControlMethod"] = rm.GetString("CBControlMethodCText", Classes.ClassGlobal.Culture); break;
                }
                // For any language but US the stored dry weight is copied as it is. For US it is
                // converted to double and rounded to a whole number: 1234.6 becomes 1235, and
                // Math.Round's default to-even rule turns 1234.5 into 1234.
                if (Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed != HC06Support.Enums.Language.English_US)
                {
                    DataRow["DryWeight"] = Classes.ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[SQLCounter]["DryWeight"];
                    DTBLRecipeOverview.Rows.Add(DataRow);
                }
                else
                {
                    DataRow["DryWeight"] = Math.Round(Convert.ToDouble(Classes.ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[SQLCounter]["DryWeight"]), 0);
                    DTBLRecipeOverview.Rows.Add(DataRow);
                }
                if ((int)Classes.ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[SQLCounter]["RecipeNumber"] == Classes.ClassGlobal.CurrentRecipe.RecipeNumber)
                {
                    RecipeRowNumber = SQLCounter;
                }
            }

            // Sorting by recipe number changes the order of the view, so grid row indexes no
            // longer match table row indexes; the current recipe is therefore found by comparing
            // cell values, not by position.
            DGVRecipeOverview.Sort(DGVRecipeOverview.Columns["RecipeNo"], System.ComponentModel.ListSortDirection.Ascending);

            //Set the cursor on the current recipe
            for (int RowIndex = 0; RowIndex < DGVRecipeOverview.Rows.Count; RowIndex++)
            {
                // Setting CurrentCell selects the matching row, which is then loaded into the
                // detail fields (Mono raises no RowEnter when that row is already current). If no
                // row matches, the current cell stays wherever binding and sorting left it.
                if ((int)DGVRecipeOverview.Rows[RowIndex].Cells["RecipeNo"].Value == Classes.ClassGlobal.CurrentRecipe.RecipeNumber)
                {
                    DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[RowIndex].Cells[0];
                    DGVRecipeOverview_RowEnter(DGVRecipeOverview, null);
                    break;
                }
            }
            // With zero or one row there is nothing to step through, so both arrow buttons are
            // disabled. With two or more rows they are enabled again, since a rebuild can change
            // the count.
            if (DGVRecipeOverview.Rows.Count < 2)
            {
                BtnScrollUp.Enabled = false;
                BtnScrollDown.Enabled = false;
            }
            else
            {
                BtnScrollUp.Enabled = true;
                BtnScrollDown.Enabled = true;
            }

            //Always display the dry weight without decimals
            DGVRecipeOverview.Columns["DryWeight"].DefaultCellStyle.Format = "#0";
        }
        #endregion

        #region Keypad management
        /// <summary>
        /// Loads the key pad.
        /// </summary>
        /// <param name="ThisTextBox">The this text box.</param>
        /// <param name="ThisForm">The this form.</param>
        /// <param name="DisableDecimal">if set to <c>true</c> [disable decimal].</param>
        /// <param name="DisablePlusMinus">if set to <c>true</c> [disable plus minus].</param>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            // The flag is set before the keypad opens, so a recipe counts as changed even when the
            // operator closes the keypad without entering a value.
            ThisRecipe.DetailsChanged = true;
            // The keypad writes its result into the given text box and disables the decimal-point
            // or sign keys as requested. ShowDialog blocks until the keypad closes, so callers
            // such as FindRecipe can read the box right after this returns.
            TouchScreenControls.FrmNumericKeyPad NewKeypad = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, Classes.ClassGlobal.Culture);
            NewKeypad.ShowDialog();
            BtnOK.Focus();  //Move the focus to another window
        }
        #endregion

        #region Button up/ down press

        /// <summary>
        /// Handles the Click event of the BtnScrollUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnScrollUp_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so nothing is done.
            if (DGVRecipeOverview.Rows.Count > 0)
            {
                //This recipe is not the first one
                if (DGVRecipeOverview.FirstDisplayedScrollingRowIndex > 0)
                {
                    // When the view is scrolled down, it moves the top row up by one and selects
                    // the row below the new top. For example, top row 3 becomes top row 2 and row
                    // 3 becomes current.
                    DGVRecipeOverview.FirstDisplayedScrollingRowIndex--;
                    DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[DGVRecipeOverview.FirstDisplayedScrollingRowIndex + 1].Cells[0];
                }
                else
                {
                    // When the view is already at the top, the top row becomes current, unless it
                    // is current already.
                    if (DGVRecipeOverview.CurrentRow.Index != 0)
                    {
                        DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[DGVRecipeOverview.FirstDisplayedScrollingRowIndex].Cells[0];
                    }
                    else
                    {
                        //This is the first recipe
                        DGVRecipeOverview.FirstDisplayedScrollingRowIndex = DGVRecipeOverview.Rows.Count - 1;
                        DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[DGVRecipeOverview.FirstDisplayedScrollingRowIndex + 1].Cells[0];
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnScrollDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnScrollDown_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row to move from, so nothing is done.
            if (DGVRecipeOverview.Rows.Count > 0)
            {
                //This recipe is not the last one
                if (DGVRecipeOverview.CurrentRow.Index < DGVRecipeOverview.Rows.Count - 1)
                {
                    // When the current row is not the last, the view scrolls down one row before
                    // the new current row is chosen.
                    DGVRecipeOverview.FirstDisplayedScrollingRowIndex++;
                    //Current row is second to last, show last row as first guiding row.
                    if (DGVRecipeOverview.CurrentRow.Index == DGVRecipeOverview.Rows.Count - 2)
                    {
                        // From the second-to-last row the step selects the row below the new top
                        // row. In every other case the new top row itself becomes current; for
                        // example, top row 2 becomes top row 3 and row 3 is selected.
                        DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[DGVRecipeOverview.FirstDisplayedScrollingRowIndex + 1].Cells[0];
                    }
                    else
                    {
                        DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[DGVRecipeOverview.FirstDisplayedScrollingRowIndex].Cells[0];
                    }
                }
                else
                {
                    //This is the last recipe
                    DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[0].Cells[0];
                }
            }
        }
        #endregion

        #region Cancel button
        /// <summary>
        /// Handles the Click event of the BtnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Nothing from the controls is written to ThisRecipe or saved. Close ends the dialog
            // (under Mono, Dispose during ShowDialog leaves the main screen disabled).
            Close();
        }
        #endregion

        #region Accept button
        /// <summary>
        /// Handles the Click event of the BtnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // A parse error or a failure to save jumps to the catch block. The form is disposed
            // afterwards in both cases, so the values the operator entered are not kept.
            try
            {
                //Update recipe values and save the file
                switch (CBPrewetMode.SelectedIndex)
                {
                    // The index-to-mode mapping mirrors RowEnter. Index -1, meaning no selection,
                    // matches no case, so the mode loaded with the recipe is kept.
                    case 0: ThisRecipe.PreWetMode = Classes.ControlMode.Preset; break;
                    case 1: ThisRecipe.PreWetMode = Classes.ControlMode.Auto; break;                    
                    case 2: ThisRecipe.PreWetMode = Classes.ControlMode.Calculation; break;
                }
                // The main method uses the same index mapping as the pre-wet mode, with no
                // selection likewise keeping the loaded value.
                switch (CBControlMethod.SelectedIndex)
                {
                    case 0: ThisRecipe.MainControlMethod = Classes.ControlMode.Preset; break;
                    case 1: ThisRecipe.MainControlMethod = Classes.ControlMode.Auto; break;
                    case 2: ThisRecipe.MainControlMethod = Classes.ControlMode.Calculation; break;
                }
                // Convert.ToSingle parses with the current thread culture, the same culture used
                // for the "0.#" display in RowEnter. Empty or non-numeric text throws, which the
                // catch block reports.
                ThisRecipe.PreWetWater = Convert.ToSingle(TBPrewetWater.Text);
                               
                // Both moisture targets are shown to the operator as moisture values and stored
                // through ConvertMoistureToUS with the basis named in the call. RowEnter uses
                // ConvertUSToMoisture to fill the boxes again.
                ThisRecipe.PreWetTarget = Convert.ToSingle(ThisRecipe.ConvertMoistureToUS(Classes.MoistureCalcValues.Initial, Convert.ToSingle(TBPrewetTarget.Text)));                
                ThisRecipe.PresetWater = Convert.ToSingle(TBMainWater.Text);
                ThisRecipe.WaterTrim = Convert.ToSingle(TBMainWaterTrim.Text);
                ThisRecipe.MoistureTarget = Convert.ToSingle(ThisRecipe.ConvertMoistureToUS(Classes.MoistureCalcValues.Wet, Convert.ToSingle(TBMoistureTarget.Text)));

                // The dry weight is stored exactly as typed; RowEnter later shows it rounded to a
                // whole number.
                ThisRecipe.DryWeight = Convert.ToSingle(TBDryWeight.Text);
                // ThisRecipe holds the recipe last loaded by RowEnter, so the edited values are
                // saved under the recipe selected in the grid.
                ThisRecipe.SaveRecipe();
                
                //Reload the current recipe if no water is running
                if (!Classes.ClassWaterControl.Running)
                {
                    // Loading by ThisRecipe's number makes the edited recipe the global current
                    // recipe, not only a refresh of the one that was current before.
                    Classes.ClassGlobal.CurrentRecipe.LoadRecipeMetric(ThisRecipe.RecipeNumber);
                }
                else
                {
                    // While water control is running, the global current recipe is left alone and
                    // the operator is told with texts from the message-box resource.
                    Forms.Common_Controls.FrmCustomMessageBox NewBox = new FrmCustomMessageBox(rm2.GetString("RecipeUpdateTitleText", Classes.ClassGlobal.Culture),
                    rm2.GetString("RecipeUpdateDescText", Classes.ClassGlobal.Culture), Forms.Common_Controls.FrmCustomMessageBox.ButtonType.OK);
                    NewBox.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                // The error box uses a localized title from the message-box resource and the
                // exception's own message as its text.
                Forms.Common_Controls.FrmCustomMessageBox NewBox = new FrmCustomMessageBox(rm2.GetString("RecipeSaveErrorTitleText", Classes.ClassGlobal.Culture), Ex.Message, Forms.Common_Controls.FrmCustomMessageBox.ButtonType.OK);
                NewBox.ShowDialog();
            }
            // Runs after both success and failure, so OK always closes the form.
            Close();
        }
        #endregion

        #region Recipe handling
        //http://stackoverflow.com/questions/14044550/datagridview-fill-with-specific-datatable-row-and-disable-others/14045284#14045284
        /// <summary>
        /// Handles the RowEnter event of the DGVRecipeOverview control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void DGVRecipeOverview_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter can fire while the grid is being bound or emptied. The guard skips loading
            // when there are no rows or no current cell, because there would be no row to read.
            // The row being entered is taken from the event's row index; the direct calls pass no
            // event and have just set CurrentCell, so its row is used. The first cell holds RecipeNo.
            if (DGVRecipeOverview.RowCount != 0 && DGVRecipeOverview.CurrentCell != null)
            {
                //Load more detailed information about the current recipe
                ThisRecipe.LoadRecipe(Convert.ToInt32(DGVRecipeOverview.Rows[e != null ? e.RowIndex : DGVRecipeOverview.CurrentCell.RowIndex].Cells[0].Value));

                //Update main control method
                //Update recipe mode
                //http://stackoverflow.com/questions/15455205/mslonglistbox-is-not-a-valid-value-for-datagridviewcomboboxcolumn-value-of-trap
                switch (ThisRecipe.PreWetMode)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which enables either the
                    // target field or the water-amount field to match the loaded mode.
                    case Classes.ControlMode.Preset: CBPrewetMode.SelectedIndex = 0; break;
                    case Classes.ControlMode.Auto: CBPrewetMode.SelectedIndex = 1; break;
                    case Classes.ControlMode.Calculation: CBPrewetMode.SelectedIndex = 2; break;
                    default: CBPrewetMode.SelectedIndex = -1; break;
                }
                switch (ThisRecipe.MainControlMethod)
                {
                    // As with pre-wet, choosing the index here also sets which main-water fields
                    // are enabled. A mode outside the three known ones clears the selection.
                    case Classes.ControlMode.Preset: CBControlMethod.SelectedIndex = 0; break;
                    case Classes.ControlMode.Auto: CBControlMethod.SelectedIndex = 1; break;                    
                    case Classes.ControlMode.Calculation: CBControlMethod.SelectedIndex = 2; break;
                    default: CBControlMethod.SelectedIndex = -1; break;
                }
                
                //Update target values
                TBPrewetTarget.Text = string.Format("{0:0.#}", ThisRecipe.ConvertUSToMoisture(Classes.MoistureCalcValues.Initial, ThisRecipe.PreWetTarget));
                // The "0.#" format shows at most one decimal and drops a trailing zero, so 6.27
                // displays as "6.3" and 7.0 as "7".
                TBMoistureTarget.Text = string.Format("{0:0.#}", ThisRecipe.ConvertUSToMoisture(Classes.MoistureCalcValues.Wet, ThisRecipe.MoistureTarget));
                //Update physical settings
                TBDryWeight.Text = ThisRecipe.DryWeight.ToString("0");
                // The water values use the same one-decimal format, so 12.34 shows as "12.3". The
                // dry weight above is formatted with no decimals, so 1500.6 shows as "1501".
                TBPrewetWater.Text = ThisRecipe.PreWetWater.ToString("0.#");
                TBMainWater.Text = ThisRecipe.PresetWater.ToString("0.#");
                TBMainWaterTrim.Text = ThisRecipe.WaterTrim.ToString("0.#");
            }
        }
        #endregion

        #region Keypad

        /// <summary>
        /// Handles the Click event of the TBMainWater control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TBMainWater_Click(object sender, EventArgs e)
        {
            // The main water amount may have decimals but no sign, so it cannot be entered as a
            // negative value.
            LoadKeyPad(TBMainWater, this, false, true);
        }
        /// <summary>
        /// Handles the Click event of the TBDryWeight control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TBDryWeight_Click(object sender, EventArgs e)
        {
            // The dry weight accepts neither decimal point nor sign, which gives a whole,
            // non-negative number.
            LoadKeyPad(TBDryWeight, this, true, true);
        }
        /// <summary>
        /// Handles the Click event of the TBMoistureTarget control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TBMoistureTarget_Click(object sender, EventArgs e)
        {
            // The moisture target accepts decimals but no sign.
            LoadKeyPad(TBMoistureTarget, this, false, true);
        }
        /// <summary>
        /// Handles the Click event of the TBMainWaterTrim control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TBMainWaterTrim_Click(object sender, EventArgs e)
        {
            // Trim is the only value here that allows both decimals and a sign, so it can be
            // negative.
            LoadKeyPad(TBMainWaterTrim, this, false, false);
        }
        #endregion
        #region RecipeNumber

        /// <summary>
        /// Handles the Click event of the BtnFindRecipe control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnFindRecipe_Click(object sender, EventArgs e)
        {
            // Passing true makes the operator type a recipe number on the keypad; with false,
            // FindRecipe instead finds the global current recipe.
            FindRecipe(true);
        }

        /// <summary>
        /// Finds the recipe.
        /// </summary>
        /// <param name="LoadTheKeyPad">if set to <c>true</c> [load the key pad].</param>
        private void FindRecipe(bool LoadTheKeyPad)
        {
            if (LoadTheKeyPad)
            {
                // The hidden number box is shown only while the modal keypad is open and hidden
                // again as soon as it closes.
                TBRecipeNumber.Visible = true;
                LoadKeyPad(TBRecipeNumber, this, true, true);
                TBRecipeNumber.Visible = false;

                // Empty text means nothing was entered, so the search is skipped. The typed text
                // is parsed as an integer at each row comparison.
                if (TBRecipeNumber.Text != "")
                {
                    //Search the recipe numbers for the recipe number the user provided
                    int Counter = 0;
                    for (; Counter < DGVRecipeOverview.Rows.Count; Counter++)
                    {
                        //Select the found recipe in the dgv
                        if ((int)DGVRecipeOverview.Rows[Counter].Cells["RecipeNo"].Value == Convert.ToInt32(TBRecipeNumber.Text))
                        {
                            // Making the found row current selects it, then that recipe is
                            // loaded into all the detail fields.
                            DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[Counter].Cells[0];
                            DGVRecipeOverview_RowEnter(DGVRecipeOverview, null);
                            break;
                        }
                    }
                    //Recipe not found
                    if (Counter == Classes.ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count)
                    {
                        //Show the error
                        Forms.Common_Controls.FrmCustomMessageBox NewBox = new FrmCustomMessageBox(rm.GetString("RecipeNotFoundTitleText", Classes.ClassGlobal.Culture),
                                                rm.GetString("RecipeNotFoundDescText", Classes.ClassGlobal.Culture), Forms.Common_Controls.FrmCustomMessageBox.ButtonType.OK);
                        // The not-found message comes from this form's own resource, not the
                        // message-box resource. Returning leaves the previously selected recipe
                        // current.
                        NewBox.ShowDialog();
                        return;
                    }
                }
            }
            else
            {   //Find the current recipe
                //Search the recipe numbers for the recipe number the user provided
                int Counter = 0;
                // This branch searches the grid rows for the global current recipe's number
                // instead of a typed one.
                for (; Counter < DGVRecipeOverview.Rows.Count; Counter++)
                {
                    //Select the found recipe in the dgv
                    if ((int)DGVRecipeOverview.Rows[Counter].Cells["RecipeNo"].Value == Classes.ClassGlobal.CurrentRecipe.RecipeNumber)
                    {
                        // As in the keypad branch, selecting the row loads the recipe through
                        // RowEnter.
                        DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[Counter].Cells[0];
                        break;
                    }
                }
                //Recipe not found
                if (Counter == DGVRecipeOverview.Rows.Count)
                {
                    //Show the error
                    Forms.Common_Controls.FrmCustomMessageBox NewBox = new FrmCustomMessageBox(rm.GetString("RecipeNotFoundTitleText", Classes.ClassGlobal.Culture),
                                            rm.GetString("RecipeNotFoundDescText", Classes.ClassGlobal.Culture), Forms.Common_Controls.FrmCustomMessageBox.ButtonType.OK);
                    // Reached only when the loop ran past the last row without a match, so the
                    // current recipe is not in the list.
                    NewBox.ShowDialog();
                }
            }
        }
        #endregion

        #region Combobox functions

        /// <summary>
        /// Handles the Click event of the TBPrewetTarget control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TBPrewetTarget_Click(object sender, EventArgs e)
        {
            // The pre-wet target accepts decimals but no sign.
            LoadKeyPad(TBPrewetTarget, this, false, true);
        }

        /// <summary>
        /// Handles the Click event of the TBPrewetWater control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TBPrewetWater_Click(object sender, EventArgs e)
        {
            // The pre-wet water amount accepts decimals but no sign.
            LoadKeyPad(TBPrewetWater, this, false, true);
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the CBPrewetMode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CBPrewetMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Preset uses a fixed pre-wet water amount, so the target field is disabled and the
            // water field enabled. Auto and Calculation share one case, so both enable the target
            // and disable the fixed amount. An index of -1 leaves the enabled states as they were.
            switch(CBPrewetMode.SelectedIndex)
            {
                case 0: //Preset
                    //Update the textboxes
                    LblPrewetTarget.Enabled = false;
                    LblPrewetTargetUnit.Enabled = false;
                    TBPrewetTarget.Enabled = false;
                    LblPrewetWater.Enabled = true;
                    TBPrewetWater.Enabled = true;
                    LblPrewetWaterUnit.Enabled = true;
                    break;
                case 1: //Auto
                case 2: //Calculation
                    //Update the textboxes
                    LblPrewetTarget.Enabled = true;
                    LblPrewetTargetUnit.Enabled = true;
                    TBPrewetTarget.Enabled = true;
                    LblPrewetWater.Enabled = false;
                    TBPrewetWater.Enabled = false;
                    LblPrewetWaterUnit.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the CBControlMethod control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CBControlMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The main method follows the same rule as pre-wet: Preset enables the fixed main
            // water amount, while Auto and Calculation enable the moisture target instead. Trim
            // and dry weight stay editable in every mode.
            switch (CBControlMethod.SelectedIndex)
            { 
                case 0: //Preset
                    //Update the textboxes
                    LblMoistureTarget.Enabled = false;
                    LblMoistureTargetUnit.Enabled = false;
                    TBMoistureTarget.Enabled = false;
                    LblMainWater.Enabled = true;
                    LblMainWaterUnit.Enabled = true;
                    TBMainWater.Enabled = true;
                    break;
                case 1: //Auto
                case 2: //Calculation
                    //Update the textboxes
                    LblMoistureTarget.Enabled = true;
                    LblMoistureTargetUnit.Enabled = true;
                    TBMoistureTarget.Enabled = true;
                    LblMainWater.Enabled = false;
                    LblMainWaterUnit.Enabled = false;
                    TBMainWater.Enabled = false;
                    break;
            }
        }
        #endregion
    }
}
