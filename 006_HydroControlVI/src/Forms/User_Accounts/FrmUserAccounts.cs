/*
 * Shows the accounts held in the shared ClassGlobal.HC06DataSet "UserAccounts" table in a grid.
 * Staff can create, modify and delete accounts from this screen. Load translates the captions,
 * builds a local two-column DataTable bound to the grid, and then fills it. Every action that can
 * change accounts calls RefreshUserTable afterwards, so the grid, the button states and the sort
 * order all follow the shared table. The editor dialogs are modal, so each refresh runs only after
 * its editor closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;


namespace Hydro_Control_VI.Forms.User_Accounts
{
    public partial class FrmUserAccounts : Form
    {
        #region Local Variables

        /// <summary>
        /// These are the gradient colours painted behind the form. Load sets them directly, and
        /// FirstShade and SecondShade set them after that.
        /// </summary>
        private Color firstshade;
        private Color secondshade;
        /// <summary>
        /// This resource set holds the screen's captions, grid headers and access-level names.
        /// Every lookup passes ClassGlobal.Culture, so the text follows the selected language.
        /// </summary>
        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.User_Accounts.FrmUserAccounts.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        private System.Resources.ResourceManager rm2 = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// This is a display-only copy of the accounts, with string columns for the name and the
        /// translated access level. RefreshUserTable clears and rebuilds it instead of editing rows
        /// in place.
        /// </summary>
        private DataTable DTBLUserAccounts = new DataTable();
        #endregion

        #region Properties
        public Color FirstShade
        {
            get { return firstshade; }
            // Refresh repaints at once so the new gradient shows straight away. Load writes the
            // field instead, because the form has not been drawn yet.
            set { firstshade = value; Refresh(); }
        }
        public Color SecondShade
        {
            get { return secondshade; }
            set { secondshade = value; Refresh(); }
        }
        #endregion
       
        #region Constructor

        public FrmUserAccounts()
        {
            //just a constructor
            InitializeComponent();
        }
        #endregion
       
        #region Methods

        #region Events
        

        private void FrmUserAccounts_Paint(object sender, PaintEventArgs e)
        {
            //draw the background
            using (System.Drawing.Drawing2D.LinearGradientBrush LBR = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45.0F, true))
            {
                // The 45-degree angle makes the gradient run diagonally across the whole client area.
                e.Graphics.FillRectangle(LBR, ClientRectangle);
            }

            //check for required controls to be disabled
            if (ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count == 0)
            {
                // Button states are reset on every paint as well as in RefreshUserTable.
                // Rows.Count is never negative, so both tests mean "no accounts exist". Modify and
                // delete are disabled then because both read the grid's selected cell.
                BtnModifyUser.Enabled = false;
            }
            else
            {
                BtnModifyUser.Enabled = true;
            }
            if (ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count <= 0)
            {
                BtnDeleteUser.Enabled = false;
            }
            else
            {
                BtnDeleteUser.Enabled = true;
            }
        }

        private void FrmUserAccounts_Load(object sender, EventArgs e)
        {
            //set the shading
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            //set the language
            LblUserAccountsTitle.Text = rm.GetString("LblUserAccountsTitleText", ClassGlobal.Culture);
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            BtnCreateUser.Text = rm.GetString("BtnCreateUserText", ClassGlobal.Culture);
            BtnDeleteUser.Text = rm.GetString("BtnDeleteUserText", ClassGlobal.Culture);
            BtnModifyUser.Text = rm.GetString("BtnModifyUserText", ClassGlobal.Culture);
            
            //load the data grid
            CreateDataTable();
            // CreateDataTable must run first, because RefreshUserTable fills its columns and sorts
            // by the UserName grid column that binding creates.
            RefreshUserTable();


        }

        private void BtnMenu_Click(object sender, EventArgs e)
        {
            //go back to the main menu
            FrmMainMenu frm = new FrmMainMenu();
            frm.Show();
            // The menu is shown before this form is disposed, so a window always stays open.
            Dispose();
        }

        private void BtnCreateUser_Click(object sender, EventArgs e)
        {
            //make new user
            FrmUserAccountEditor frm = new FrmUserAccountEditor(this);
            // ShowDialog blocks until the editor closes, so the refresh reads whatever the editor
            // left in the shared table.
            frm.ShowDialog();
            RefreshUserTable();
        }

        private void BtnDeleteUser_Click(object sender, EventArgs e)
        {
            // This becomes true only when an administrator other than the deleted user is still
            // listed.
            bool FoundAdmin = false;

            //create the user account
            ClassUserAccount UserAccount = new ClassUserAccount();

            //load the selected user info
            UserAccount.LoadUser(DGVUserAccounts.SelectedCells[0].OwningRow.Cells["UserName"].Value.ToString());

            //delete the user
            UserAccount.DeleteUser(DGVUserAccounts.SelectedCells[0].OwningRow.Cells["UserName"].Value.ToString());
            // This rebuild rebinds the grid, so from here on SelectedCells refers to whichever row
            // the grid selects after the refresh, not to the deleted user.
            RefreshUserTable();

            //check that an administrator remains
            if (ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count > 0)
            {
                // The check runs only when accounts remain; with an empty table nobody is
                // promoted. The loop scans every row and does not stop at the first match.
                foreach (DataRow AnyAccount in ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows)
                {
                    // The stored integer is compared with the enum value. Rows still carrying the
                    // deleted user's name are never counted.
                    if (((int)AnyAccount["AccessLevel"] == (int)AccessLevel.Administrator) && (AnyAccount["UserName"].ToString() != UserAccount.UserName))
                    {
                        FoundAdmin = true;
                    }
                }

                //still not there, so we have to do something
                if (FoundAdmin == false)
                {
                    // With no other administrator left, the account named by the current selection
                    // is loaded, given Administrator access and saved through ModifyUser.
                    ClassUserAccount ModifyingUser = new ClassUserAccount();
                    ModifyingUser.LoadUser(DGVUserAccounts.SelectedCells[0].OwningRow.Cells["UserName"].Value.ToString());
                    ModifyingUser.Access = AccessLevel.Administrator;
                    ModifyingUser.ModifyUser();
                }
            }

            // The second refresh shows the promoted account's new access level.
            RefreshUserTable();
        }

        private void BtnModifyUser_Click(object sender, EventArgs e)
        {
            //open up the forms with the proper stuff
            ClassUserAccount UserAccount = new ClassUserAccount();
            // The first selected cell's value is used as the user name to load.
            UserAccount.LoadUser(DGVUserAccounts.SelectedCells[0].OwningRow.Cells["UserName"].Value.ToString());

            //open the form, so we can edit the user's account
            FrmUserAccountEditor frm = new FrmUserAccountEditor(this, UserAccount);
            frm.ShowDialog();

            RefreshUserTable();
        }

        /// <summary>
        /// Moves the current row up to the nearest visible row, or selects the first displayed cell
        /// when there is no current row. Example: from row 5 with rows 4 and 3 hidden, NewRow
        /// becomes 4, then 3, and stops because row 2 is visible, so row 2 is selected. If every
        /// row above is hidden, NewRow reaches 0 and the selection stays put.
        /// </summary>
        private void BtnScrollUp_Click(object sender, EventArgs e)
        {
            if (DGVUserAccounts.Rows.Count > 0)
            {
                // Check to see if there is a current row
                if (DGVUserAccounts.CurrentRow == null)
                {
                    DGVUserAccounts.CurrentCell = DGVUserAccounts.FirstDisplayedCell;
                    return;
                }

                if (DGVUserAccounts.CurrentRow.Index > 0)
                {
                    // Check to see if the next row in this direction is visible
                    if (!DGVUserAccounts.Rows[DGVUserAccounts.CurrentRow.Index - 1].Visible)
                    {
                        int NewRow = DGVUserAccounts.CurrentRow.Index - 1;
                        while (NewRow > 0 && !DGVUserAccounts.Rows[NewRow - 1].Visible)
                        { NewRow--; }

                        if (NewRow > 0)
                        {
                            DGVUserAccounts.CurrentCell = DGVUserAccounts.Rows[NewRow - 1].Cells[0];
                        }
                    }
                    else
                    {
                        // Setting CurrentCell also scrolls that row into view. This matters
                        // because the grid is built with its scroll bars turned off.
                        DGVUserAccounts.CurrentCell = DGVUserAccounts.Rows[DGVUserAccounts.CurrentRow.Index - 1].Cells[0];
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors BtnScrollUp_Click going down. Example: from row 2 of 8 with rows 3 and 4 hidden,
        /// NewRow becomes 3, then 4, and stops because row 5 is visible, so row 5 is selected. If
        /// every row below is hidden, NewRow reaches the last index and nothing moves.
        /// </summary>
        private void BtnScrollDown_Click(object sender, EventArgs e)
        {
            if (DGVUserAccounts.Rows.Count > 0)
            {
                // Check to see if there is a current row
                if (DGVUserAccounts.CurrentRow == null)
                {
                    DGVUserAccounts.CurrentCell = DGVUserAccounts.FirstDisplayedCell;
                    return;
                }

                if (DGVUserAccounts.CurrentRow.Index < DGVUserAccounts.Rows.Count - 1)
                {
                    // Check to see if the next row in this direction is visible
                    if (!DGVUserAccounts.Rows[DGVUserAccounts.CurrentRow.Index + 1].Visible)
                    {
                        int NewRow = DGVUserAccounts.CurrentRow.Index + 1;
                        while (NewRow < DGVUserAccounts.Rows.Count - 1 && !DGVUserAccounts.Rows[NewRow + 1].Visible)
                        { NewRow++; }

                        if (NewRow < DGVUserAccounts.Rows.Count - 1)
                        {
                            DGVUserAccounts.CurrentCell = DGVUserAccounts.Rows[NewRow + 1].Cells[0];
                        }
                    }
                    else
                    {
                        DGVUserAccounts.CurrentCell = DGVUserAccounts.Rows[DGVUserAccounts.CurrentRow.Index + 1].Cells[0];
                    }
                }
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Runs once, from Load. Adding the same column names a second time would throw
        /// DuplicateNameException. Setting DataSource generates grid columns named after the
        /// table's columns, so the header text can only be set afterwards.
        /// </summary>
        private void CreateDataTable()
        {
            //setup the columns
            DTBLUserAccounts.Columns.Add("UserName", typeof(string));
            DTBLUserAccounts.Columns.Add("AccessLevel", typeof(string));
            
            //set read only columns
            DTBLUserAccounts.Columns["UserName"].ReadOnly = true;
            DTBLUserAccounts.Columns["AccessLevel"].ReadOnly = true;

            //attach the data table
            DGVUserAccounts.DataSource = DTBLUserAccounts;
            
            //set the header names
            DGVUserAccounts.Columns["UserName"].HeaderText = rm.GetString("DGVUserNameText", ClassGlobal.Culture);
            DGVUserAccounts.Columns["AccessLevel"].HeaderText = rm.GetString("DGVAccessLevelText", ClassGlobal.Culture);

            //stop data grid from using visual styles
            DGVUserAccounts.EnableHeadersVisualStyles = false;

            //remove the left column
            DGVUserAccounts.RowHeadersVisible = false;

            //set the formatting
            DGVUserAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            // The row template affects only rows created later, so it is set before the first
            // fill.
            DGVUserAccounts.RowTemplate.Height = 50;
        }

        /// <summary>
        /// Rebuilds the display table row by row in the shared table's order, then resets the
        /// button states and sorts by user name. The ReadOnly columns still accept values here
        /// because each row stays detached until Rows.Add.
        /// </summary>
        private void RefreshUserTable()
        {
            //clear out the table
            DTBLUserAccounts.Clear();

            //load the data grid
            for (int i = 0; i < ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count; i++)
            {
                //create a new row
                DataRow Row = DTBLUserAccounts.NewRow();

                //load the user name
                Row["UserName"] = ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows[i]["UserName"];

                //load the access level
                int Access;
                // The unboxing cast requires the stored value to be an int; any other type throws
                // InvalidCastException. A level outside the three cases below leaves the access
                // cell unset.
                Access = (int)ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows[i]["AccessLevel"];
                switch (Access)
                {
                    case (int)AccessLevel.PlantOperator:
                        //its a plant operator
                        Row["AccessLevel"] = rm.GetString("PlantOperatorText", ClassGlobal.Culture);
                        break;
                    case (int)AccessLevel.Supervisor:
                        //its a supervisor
                        Row["AccessLevel"] = rm.GetString("SupervisorText", ClassGlobal.Culture);
                        break;
                    case (int)AccessLevel.Administrator:
                        //its an admin
                        Row["AccessLevel"] = rm.GetString("AdministratorText", ClassGlobal.Culture);
                        break;
                }
                //add the row into the table
                DTBLUserAccounts.Rows.Add(Row);
            }
           

            //check for required controls to be disabled
            if (ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count == 0)
            {
                BtnModifyUser.Enabled = false;
            }
            else
            {
                BtnModifyUser.Enabled = true;
            }
            if (ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count <= 0)
            {
                BtnDeleteUser.Enabled = false;
            }
            else
            {
                BtnDeleteUser.Enabled = true;
            }

            //sort the rows naturally
            DGVUserAccounts.Sort(DGVUserAccounts.Columns["UserName"], ListSortDirection.Ascending);
            // Under Mono the grid selects nothing once its rows are rebuilt; Delete and Modify
            // read the selected cell, so the first row is selected as .NET does.
            if (DGVUserAccounts.Rows.Count > 0 && DGVUserAccounts.SelectedCells.Count == 0)
            {
                DGVUserAccounts.CurrentCell = DGVUserAccounts.Rows[0].Cells[0];
            }
        }
        #endregion
        #endregion
    }
}
