/*
 * Shows every recipe from the shared Recipes table in ClassGlobal.HC06DataSet in a read-only grid.
 * The grid is bound to a local DataTable that RefreshRecipeList clears, refills and sorts by
 * recipe number after every create or delete. Load must build that table's columns and bind the
 * grid before the first refresh, because both steps look columns up by name. The touch buttons
 * move the grid's current row, search by number through the numeric keypad, or replace this page
 * with another form and dispose it. A half-second timer copies ClassGlobal.CurrentRecipe into the
 * next-recipe box, and NextRecipeInEditMode pauses that copying while the operator types a new
 * number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;

namespace Hydro_Control_VI.Forms.Recipes
{
    public partial class FrmRecipeOverview : Form
    {
        /// <summary>
        /// Data source of the grid. It holds one display row per Recipes row, with the control
        /// method already turned into localized text.
        /// </summary>
        private DataTable DTBLRecipeOverview = new DataTable();
        /// <summary>
        /// Strings for this page, always looked up with ClassGlobal.Culture.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes.FrmRecipeOverview.LanguageStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Strings shared with the custom message box, used here only for the delete confirmation.
        /// </summary>
        private ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Set while the keypad for the next-recipe box is open, so the timer tick does not
        /// overwrite the number being typed.
        /// </summary>
        private Boolean NextRecipeInEditMode;

        private Color firstshade;
        private Color secondshade;

        /// <summary>
        /// The setter calls Refresh so a new colour repaints the gradient at once. Load writes the
        /// backing fields directly, so it does not repaint before the form is shown.
        /// </summary>
        public Color FirstShade
        {
            get { return this.firstshade; }
            set
            {
                this.firstshade = value;
                this.Refresh();
            }
        }
        public Color SecondShade
        {
            get { return this.secondshade; }
            set
            {
                this.secondshade = value;
                this.Refresh();
            }
        }

        public FrmRecipeOverview()
        {
            InitializeComponent();
        }

        private void FrmRecipeOverview_Load(object sender, EventArgs e)
        {
            //Set Language\\
            LblRecipeOverview.Text = rm.GetString("LblRecipeOverviewText", ClassGlobal.Culture);

            BtnCreateRecipe.Text = rm.GetString("BtnCreateRecipeText", ClassGlobal.Culture);
            BtnDeleteRecipe.Text = rm.GetString("BtnDeleteRecipeText", ClassGlobal.Culture);
            BtnViewRecipe.Text = rm.GetString("BtnViewRecipeText", ClassGlobal.Culture);
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            BtnFindRecipe.Text = rm.GetString("BtnFindRecipeText", ClassGlobal.Culture);
            LblNextRecipe.Text = rm.GetString("LblNextRecipeText", ClassGlobal.Culture);

            // Default gradient colours, read by the Paint handler.
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            // The columns must exist and the grid must be bound before RefreshRecipeList adds rows
            // and sorts by the RecipeNo column.
            CreateRecipeOverviewTable();
            RefreshRecipeList();

            // Delete is offered only with two or more rows, so this page never removes the last
            // remaining recipe.
            if (DGVRecipeOverview.RowCount <= 1)
            {
                BtnDeleteRecipe.Enabled = false;
            }
            else
            {
                BtnDeleteRecipe.Enabled = true;
            }

            // Create is disabled only when the grid holds exactly 99999 rows. The delete handler
            // enables it again below that count.
            if (DGVRecipeOverview.RowCount == 99999)
            {
                BtnCreateRecipe.Enabled = false;
            }
        }

        private void FrmRecipeOverview_Paint(object sender, PaintEventArgs e)
        {
            // The gradient runs at 45 degrees across the whole client area, from firstshade to
            // secondshade.
            LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }


        /// <summary>
        /// ShowDialog blocks until the keypad closes, so callers read the target textbox only after
        /// this returns. Focus then moves to the find button.
        /// </summary>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, Boolean DisableDecimal, Boolean DisablePlusMinus)
        {
            TouchScreenControls.FrmNumericKeyPad numkey = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            numkey.ShowDialog();
            numkey.Dispose();
            BtnFindRecipe.Focus();
        }

        private void RefreshRecipeList()
        {
            // Clear keeps the columns and drops every row, so each refresh rebuilds the list from
            // the shared table.
            DTBLRecipeOverview.Clear();

            for (int i = 0; i < ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count; i++)
            {
                Int32 ControlMode;

                DataRow NewRow = DTBLRecipeOverview.NewRow();

                NewRow["RecipeNo"] = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeNumber"];
                NewRow["RecipeName"] = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeName"];
                // Control methods 0, 1 and 2 map to localized names. Any other value leaves this
                // cell empty.
                ControlMode = (Int32)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["ControlMethod"];
                switch (ControlMode)
                {
                    case 0:
                        {
                            NewRow["ControlMethod"] = rm.GetString("ControlMethodAText", ClassGlobal.Culture);
                            break;
                        }
                    case 1:
                        {
                            NewRow["ControlMethod"] = rm.GetString("ControlMethodBText", ClassGlobal.Culture);
                            break;
                        }
                    case 2:
                        {
                            NewRow["ControlMethod"] = rm.GetString("ControlMethodCText", ClassGlobal.Culture);
                            break;
                        }
                }
                NewRow["DryWeight"] = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["DryWeight"];
                
                DTBLRecipeOverview.Rows.Add(NewRow);
            }

            // View is only switched off here. The create handler switches it back on once rows
            // exist.
            if (ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count == 0)
            {
                BtnViewRecipe.Enabled = false;
            }

            // The sort is applied again after every refill, so recipe numbers always appear in
            // ascending order, for example 3, 7, 12.
            DGVRecipeOverview.Sort(DGVRecipeOverview.Columns["RecipeNo"], ListSortDirection.Ascending);

            // Reselects the row of ClassGlobal.CurrentRecipe after every refresh. A message box
            // appears if that recipe is not in the list.
            FindRecipe(false);
        }

        /// <summary>
        /// Runs once, from Load. A second call would add columns whose names already exist, which
        /// DataTable rejects.
        /// </summary>
        private void CreateRecipeOverviewTable()
        {
            //Create Table\\
            DTBLRecipeOverview.Columns.Add("RecipeNo", typeof(Int32));
            DTBLRecipeOverview.Columns.Add("RecipeName", typeof(String));
            DTBLRecipeOverview.Columns.Add("ControlMethod", typeof(String));
            DTBLRecipeOverview.Columns.Add("DryWeight", typeof(Int32));

            // ReadOnly blocks edits to rows already in the table. Values set on a detached NewRow
            // before Rows.Add are still allowed, which is how RefreshRecipeList fills them.
            DTBLRecipeOverview.Columns["RecipeNo"].ReadOnly = true;
            DTBLRecipeOverview.Columns["RecipeName"].ReadOnly = true;
            DTBLRecipeOverview.Columns["ControlMethod"].ReadOnly = true;
            DTBLRecipeOverview.Columns["DryWeight"].ReadOnly = true;

            // Binding creates grid columns named after the table columns, which is why the lines
            // below can index them by "RecipeNo" and the other names.
            DGVRecipeOverview.DataSource = DTBLRecipeOverview;

            //Column Header Text\\
            DGVRecipeOverview.Columns["RecipeNo"].HeaderText = rm.GetString("DGVRecipeNoText", ClassGlobal.Culture);
            DGVRecipeOverview.Columns["RecipeName"].HeaderText = rm.GetString("DGVRecipeNameText", ClassGlobal.Culture);
            DGVRecipeOverview.Columns["ControlMethod"].HeaderText = rm.GetString("DGVControlModeText", ClassGlobal.Culture);
            DGVRecipeOverview.Columns["DryWeight"].HeaderText = rm.GetString("DGVDryWeightText", ClassGlobal.Culture) + " " + rm.GetString("LblWeightText", ClassGlobal.Culture);

            DGVRecipeOverview.Columns["RecipeNo"].Width = 145;
            DGVRecipeOverview.Columns["RecipeName"].Width = 240;
            DGVRecipeOverview.Columns["ControlMethod"].Width = 160;
            DGVRecipeOverview.Columns["DryWeight"].Width = 135;

            DGVRecipeOverview.EnableHeadersVisualStyles = false;
            DGVRecipeOverview.RowHeadersVisible = false;

            //DataGridView Font\\
            DGVRecipeOverview.Font = new Font("Microsoft Sans Serif", 14f);

            DGVRecipeOverview.RowTemplate.Height = 50;
        }

        #region ButtonClicks

        /// <summary>
        /// Navigation replaces this page: the menu is shown without blocking and this form is
        /// disposed.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            FrmMainMenu MainMenu = new FrmMainMenu();
            MainMenu.Show();
            this.Dispose();
        }

        private void BtnCreateRecipe_Click(object sender, EventArgs e)
        {

            // The wizard is modal with this form as owner, so the list is refreshed only after the
            // wizard closes.
            FrmCreateRecipeWizard CreateRecipe = new FrmCreateRecipeWizard(this);
            CreateRecipe.ShowDialog(this);
            CreateRecipe.Dispose();

            RefreshRecipeList();

            if (!BtnViewRecipe.Enabled)
            {
                if (DGVRecipeOverview.RowCount != 0)
                {
                    BtnViewRecipe.Enabled = true;
                }
            }
            // Same two-row rule for delete as in Load.
            if (DGVRecipeOverview.RowCount > 1)
            {
                BtnDeleteRecipe.Enabled = true;
            }
            else
            {
                BtnDeleteRecipe.Enabled = false;
            }

        }

        private void BtnDeleteRecipe_Click(object sender, EventArgs e)
        {

            FrmCustomMessageBox.MBResult Result;

            // The recipe number of the first selected cell's row appears in the prompt and is
            // converted to Int32 for the deletion.
            String RecipeNoText = DGVRecipeOverview.SelectedCells[0].OwningRow.Cells["RecipeNo"].Value.ToString();

            FrmCustomMessageBox ThisForm = new FrmCustomMessageBox(rm2.GetString("DeleteRecipeTitleText", ClassGlobal.Culture), rm2.GetString("DeleteRecipeQuestionText", ClassGlobal.Culture) + RecipeNoText + "?", FrmCustomMessageBox.ButtonType.YesNo);
            ThisForm.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
            ThisForm.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
            
            ThisForm.ShowDialog();
            // The answer is read before Dispose releases the message box.
            Result = ThisForm.Result;
            ThisForm.Dispose();

            if (Result == FrmCustomMessageBox.MBResult.Yes)
            {
                ClassRecipe.DeleteRecipe(Convert.ToInt32(RecipeNoText));
                RefreshRecipeList();
            }

            if (DGVRecipeOverview.RowCount > 1)
            {
                BtnDeleteRecipe.Enabled = true;
            }
            else
            {
                BtnDeleteRecipe.Enabled = false;
            }
            // The button states are recomputed whether or not the deletion was confirmed.
            if (ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count == 0)
            {
                BtnViewRecipe.Enabled = false;
            }
            if (DGVRecipeOverview.RowCount < 99999)
            {
                BtnCreateRecipe.Enabled = true;
            }
        }

        private void BtnViewRecipe_Click(object sender, EventArgs e)
        {
            // If the recipe number of the selected cell's row is null, recipe 0 is loaded.
            // Otherwise it must hold an Int32 for the cast to work.
            Int32 RecipeNo = 0;
            if (DGVRecipeOverview.SelectedCells[0].OwningRow.Cells["RecipeNo"].Value != null)
                RecipeNo = (Int32)DGVRecipeOverview.SelectedCells[0].OwningRow.Cells["RecipeNo"].Value;

            ClassRecipe ViewRecipe = new ClassRecipe();
            ViewRecipe.LoadRecipe(RecipeNo);

            // The view form receives the loaded recipe, and this page disposes itself, as with the
            // menu button.
            FrmViewRecipe1 ViewRecipe1 = new FrmViewRecipe1(ViewRecipe);
            ViewRecipe1.Show();
            this.Dispose();
            
        }

        private void BtnScrollUp_Click(object sender, EventArgs e)
        {
            if (DGVRecipeOverview.Rows.Count > 0)
            {
                if (DGVRecipeOverview.CurrentRow != null)
                {
                    if (DGVRecipeOverview.CurrentRow.Index > 0)
                    {
                        // Hidden rows are skipped. For example, with the current row at index 4
                        // and rows 3 and 2 hidden, i stops at 2 and row 1 becomes current. If
                        // every row above is hidden, the selection does not move.
                        if (!DGVRecipeOverview.Rows[DGVRecipeOverview.CurrentRow.Index - 1].Visible)
                        {
                            int i = DGVRecipeOverview.CurrentRow.Index - 1;
                            while ((i > 0) && (!DGVRecipeOverview.Rows[i - 1].Visible))
                            {
                                i--;
                            }

                            if (i > 0)
                            {
                                DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[i - 1].Cells[0];
                            }
                        }
                        else
                        {
                            DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[DGVRecipeOverview.CurrentRow.Index - 1].Cells[0];
                        }
                    }
                }
                else
                {
                    // With no current row, the first displayed cell becomes current instead of
                    // moving.
                    DGVRecipeOverview.CurrentCell = DGVRecipeOverview.FirstDisplayedCell;
                }
            }
        }

        private void BtnScrollDown_Click(object sender, EventArgs e)
        {
            if (DGVRecipeOverview.Rows.Count > 0)
            {
                if (DGVRecipeOverview.CurrentRow != null)
                {
                    if (DGVRecipeOverview.CurrentRow.Index + 1 < DGVRecipeOverview.Rows.Count)
                    {
                        // This mirrors scrolling up. For example, with six rows, the current row
                        // at index 1 and rows 2 and 3 hidden, i stops at 3 and row 4 becomes
                        // current. If every row below is hidden, nothing changes.
                        if (!DGVRecipeOverview.Rows[DGVRecipeOverview.CurrentRow.Index + 1].Visible)
                        {
                            int i = DGVRecipeOverview.CurrentRow.Index + 1;
                            while ((i < DGVRecipeOverview.Rows.Count - 1) && (!DGVRecipeOverview.Rows[i + 1].Visible))
                            {
                                i++;
                            }

                            if (i < DGVRecipeOverview.Rows.Count - 1)
                            {
                                DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[i + 1].Cells[0];
                            }
                        }
                        else
                        {
                            DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[DGVRecipeOverview.CurrentRow.Index + 1].Cells[0];
                        }
                    }
                }
                else
                {
                    DGVRecipeOverview.CurrentCell = DGVRecipeOverview.FirstDisplayedCell;
                }
            }
        }

        private void BtnFindRecipe_Click(object sender, EventArgs e)
        {
            FindRecipe(true);
        }

        /// <summary>
        /// With true, the number comes from the keypad. With false,
        /// ClassGlobal.CurrentRecipe.RecipeNumber is selected. Both branches show a not-found box
        /// when the loop runs out without a match.
        /// </summary>
        private void FindRecipe(Boolean LoadTheKeyPad)
        {
            Int32 i;

            if (LoadTheKeyPad)
            {
                // The hidden textbox is shown only while the keypad edits it.
                TBRecipeNumber.Visible = true;
                LoadKeyPad(TBRecipeNumber, this, false, false);
                TBRecipeNumber.Visible = false;

                // An empty entry cancels the search without a message.
                if (TBRecipeNumber.Text != "")
                {
                    Int32 SearchNo;
                    Boolean ValidNo = Int32.TryParse(TBRecipeNumber.Text, out SearchNo);
                    for (i = 0; i < DGVRecipeOverview.Rows.Count; i++)
                    {
                        if (ValidNo && (Int32)DGVRecipeOverview.Rows[i].Cells["RecipeNo"].Value == SearchNo)
                        {
                            DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[i].Cells[0];
                            break;
                        }
                    }

                    // If the loop ends without a break, i equals the row count. The grid has one
                    // row per Recipes row, so for recipes 3, 7, 12, typing 5 ends with i = 3 and
                    // shows the message.
                    if (i == ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count)
                    {
                        FrmCustomMessageBox ThisForm = new FrmCustomMessageBox(rm.GetString("RecipeNotFoundTitleText", ClassGlobal.Culture), rm.GetString("RecipeNotFoundDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                        ThisForm.ShowDialog();
                        ThisForm.Dispose();
                    }
                }
            }
            else
            {
                for (i = 0; i < DGVRecipeOverview.Rows.Count; i++)
                {
                    if ((Int32)DGVRecipeOverview.Rows[i].Cells["RecipeNo"].Value == ClassGlobal.CurrentRecipe.RecipeNumber)
                    {
                        DGVRecipeOverview.CurrentCell = DGVRecipeOverview.Rows[i].Cells[0];
                        break;
                    }
                }

                // On refresh this also fires when the current recipe number is not in the table.
                if (i == DGVRecipeOverview.Rows.Count)
                {
                    FrmCustomMessageBox ThisForm = new FrmCustomMessageBox(rm.GetString("RecipeNotFoundTitleText", ClassGlobal.Culture), rm.GetString("RecipeNotFoundDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                    ThisForm.ShowDialog();
                    ThisForm.Dispose();
                }
            }
        }

        private void TBNextRecipe_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops the timer from writing the current recipe into the box while the keypad is
                // open.
                NextRecipeInEditMode = true;
                
                LoadKeyPad(TBNextRecipe, this, true, true);

                Int32 RecipeNo;
                if (!Int32.TryParse(TBNextRecipe.Text, out RecipeNo))
                    return;
                // Rows.Find searches by the table's primary key, so this lookup assumes that key
                // is the recipe number.
                DataRow Row = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Find(RecipeNo);

                if (Row != null)
                {
                    // While a batch runs, a valid choice is ignored, and the next timer tick
                    // writes the current recipe number back into the box.
                    if(!ClassWaterControl.Running)
                        ClassGlobal.CurrentRecipe.LoadRecipeMetric(RecipeNo);
                }
                else
                {
                    FrmCustomMessageBox ThisForm = new FrmCustomMessageBox(rm.GetString("RecipeNotFoundTitleText", ClassGlobal.Culture), rm.GetString("RecipeNotFoundDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                    ThisForm.ShowDialog();
                    ThisForm.Dispose();
                }
            }
            finally
            {
                // The flag is cleared on every exit, including the early return for an entry that
                // is not a whole number, so the timer resumes updating the box.
                NextRecipeInEditMode = false;
            }
        }

        /// <summary>
        /// Runs every 500 ms from the designer timer.
        /// </summary>
        private void CurrentRecipeUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (!NextRecipeInEditMode)
            {
                TBNextRecipe.Text = ClassGlobal.CurrentRecipe.RecipeNumber.ToString();
            }

            // Nothing in this form enables the box again, so it stays disabled for the rest of
            // this page's life once a run is seen.
            if (ClassWaterControl.Running)
            {
                TBNextRecipe.Enabled = false;
            }
        }

        #endregion

    }
}
