/*
 * Adds or edits one user account. The constructor picks the mode: create, or modify an existing
 * account. Load replaces the designer text with localized strings, refills the access-level list
 * and, in modify mode, pre-fills the fields from the account. The name and password boxes are
 * read-only, so they can only be filled through the on-screen keyboard that opens when they are
 * clicked. OK turns the field values into an access level and either creates the account or
 * modifies it, then closes the form; Paint draws a diagonal gradient background.
 */
#region Namespaces

using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.Sql;
using Hydro_Control_VI.Classes;
using System.Resources;
using System.Reflection;

using System.Data.SqlClient;

using TouchScreenControls;

#endregion

namespace Hydro_Control_VI.Forms.User_Accounts
{
    public partial class FrmUserAccountEditor : Form
    {

        #region Constructors
        //************************************
        //*   Constructors                   *
        //************************************

        public FrmUserAccountEditor(Form FromForm)
        {
            // Create mode: ModifySwitch false makes OK call CreateUser, and ThisUser stays null.
            InitializeComponent();
            CallingForm = FromForm;
            ModifySwitch = false;
        }

        /// <summary>
        /// Modify mode: Load reads UserToModify's properties at once, so it must not be null.
        /// </summary>
        public FrmUserAccountEditor(Form FromForm, ClassUserAccount UserToModify)
        {
            InitializeComponent();
            ModifySwitch = true;
            ThisUser = UserToModify;
            CallingForm = FromForm;
        }

        #endregion

        #region Global Declarations
        //***********************************
        //*     Global Declarations         *
        //***********************************

        bool ModifySwitch;
        /// <summary>
        /// Only read when ModifySwitch is true; in create mode it is never assigned.
        /// </summary>
        ClassUserAccount ThisUser;

        #endregion

        #region Colors
        //***********************************
        //*        Colors                   *
        //***********************************

        Form CallingForm;

        /// <summary>
        /// The property setters call Refresh so a new shade shows at once; Load writes the backing
        /// fields directly instead.
        /// </summary>
        Color firstshade;
        public Color FirstShade
        {
            get
            {
                return firstshade;
            }
            set
            {
                firstshade = value;
                this.Refresh();
            }
        }

        Color secondshade;
        public Color SecondShade
        {
            get
            {
                return secondshade;
            }
            set
            {
                secondshade = value;
                this.Refresh();
            }
        }

        #endregion

        #region Resource Manager
        //***********************************
        //*     Resource Manager            *
        //***********************************
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.User_Accounts.FrmUserAccountsEditor.LanguageStrings", Assembly.GetExecutingAssembly());

        #endregion

        #region Form Load

        private void FrmUserAccountEditor_Load(object sender, EventArgs e)
        {
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;
            BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
            BtnCancel.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture);
            LblUserName.Text = rm.GetString("LblUserNameText", ClassGlobal.Culture);
            LblPassword.Text = rm.GetString("LblPasswordText", ClassGlobal.Culture);
            LblAccessLevel.Text = rm.GetString("LblAccessLevelText", ClassGlobal.Culture);
            // The designer's English items are cleared and replaced in the same order, because
            // index 0, 1 and 2 mean PlantOperator, Supervisor and Administrator here and in
            // BtnOK_Click.
            CBAccessLevel.Items.Clear();
            CBAccessLevel.Items.Add(rm.GetString("PlantOperatorText", ClassGlobal.Culture));
            CBAccessLevel.Items.Add(rm.GetString("SupervisorText", ClassGlobal.Culture));
            CBAccessLevel.Items.Add(rm.GetString("AdministratorText", ClassGlobal.Culture));
            if (ModifySwitch == true)
            {
                TBUserName.Text = ThisUser.UserName;
                TBPassword.Text = ThisUser.Password;
                // An access value outside these three cases leaves no item selected (SelectedIndex
                // -1).
                switch (ThisUser.Access)
                {
                    case AccessLevel.PlantOperator:
                        CBAccessLevel.SelectedIndex = 0;
                        break;
                    case AccessLevel.Supervisor:
                        CBAccessLevel.SelectedIndex = 1;
                        break;
                    case AccessLevel.Administrator:
                        CBAccessLevel.SelectedIndex = 2;
                        break;

                }

            }
        }

        private void FrmUserAccountEditor_Paint(object sender, PaintEventArgs e)
        {
            // The brush runs from firstshade to secondshade at 45 degrees over the whole client
            // area and is disposed after each paint.
            using (LinearGradientBrush _brush = new LinearGradientBrush(this.ClientRectangle,
                firstshade,secondshade, 45.0f, true))
                e.Graphics.FillRectangle(_brush, this.ClientRectangle);
        } 
        #endregion

        #region Cancel and Ok Button

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Close ends the ShowDialog and re-enables the account list (under Mono, Dispose
            // leaves it disabled).
            this.Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
           ClassUserAccount TempUser = new ClassUserAccount();
            TempUser.UserName = TBUserName.Text;
            TempUser.Password = TBPassword.Text;
            // With no rows in the UserAccounts table, the new account is saved as Administrator
            // whatever the list shows.
            if (ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count < 1)
            {
                TempUser.Access = AccessLevel.Administrator;
            }
            else
            {
                // Index 0, or -1 when nothing is selected, falls to the default and gives
                // PlantOperator.
                switch (CBAccessLevel.SelectedIndex)
                {
                    case 1:
                        TempUser.Access = AccessLevel.Supervisor;
                        break;
                    case 2:
                        TempUser.Access = AccessLevel.Administrator;
                        break;
                    default:
                        TempUser.Access = AccessLevel.PlantOperator;
                        break;
                }
            }
            //If its a new User, create one
            if (ModifySwitch == false)
            {
                TempUser.CreateUser();
            }
            //else modify it
            else
            {
                // The list only decides when the table holds more than one row; with a single row
                // (or none) the account is saved as Administrator. For example, editing the only
                // account and picking Supervisor still stores Administrator.
                if (ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count > 1)
                {
                    switch (CBAccessLevel.SelectedIndex)
                    {
                        case 0:
                            ThisUser.ModifyUser(TBUserName.Text, TBPassword.Text, AccessLevel.PlantOperator);
                            break;
                        case 1:
                            ThisUser.ModifyUser(TBUserName.Text, TBPassword.Text, AccessLevel.Supervisor);
                            break;
                        case 2:
                            ThisUser.ModifyUser(TBUserName.Text, TBPassword.Text, AccessLevel.Administrator);
                            break;
                        default:
                            ThisUser.ModifyUser(TBUserName.Text, TBPassword.Text, AccessLevel.PlantOperator);
                            break;
                    }
                }
                else
                {
                    ThisUser.ModifyUser(TBUserName.Text, TBPassword.Text, AccessLevel.Administrator);
                }
            }
            // Close ends the modal dialog once the account has been created or modified.
            this.Close();
        }

        #endregion

        private void TBUserName_Click(object sender, EventArgs e)
        {
            // The keyboard is shown modally and writes into TBUserName; the length check runs only
            // after it closes.
            FullKeyboard keyboard = new FullKeyboard(TBUserName, CallingForm, ClassGlobal.Culture);
            keyboard.ShowDialog();
            // Names are cut to 25 characters, so a 30-character entry keeps its first 25.
            if (TBUserName.Text.Length > 25) TBUserName.Text = TBUserName.Text.Substring(0, 25);
        }

        private void TBPassword_Click(object sender, EventArgs e)
        {
            // Same keyboard flow as the user name; the box shows '*' for each character.
            FullKeyboard keyboard = new FullKeyboard(TBPassword, CallingForm, ClassGlobal.Culture);
            keyboard.ShowDialog();
            // Passwords are cut to 25 characters after the keyboard closes, just like names.
            if (TBPassword.Text.Length > 25) TBPassword.Text = TBPassword.Text.Substring(0, 25);
        }


    }
}
