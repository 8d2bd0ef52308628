/*
 * Modal login dialog opened by the main screen's Login button. The operator types a user name and
 * a password on the touch keyboard. OK looks the name up in the UserAccounts table (keyed on
 * UserName) and compares the password. On a match ClassGlobal.CurrentUser becomes that account,
 * logged in with its stored access level; otherwise a message says so and the dialog stays open.
 * Cancel closes it without changing the current user. No account is created here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using TouchScreenControls;

namespace Hydro_Control_VI.Forms.Common_Controls
{
    public partial class FrmUserLogin : Form
    {
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmUserLogin.LanguageStrings", Assembly.GetExecutingAssembly());

        Color firstshade;
        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                firstshade = value;
                this.Refresh();
            }
        }

        Color secondshade;
        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                secondshade = value;
                this.Refresh();
            }
        }

        public FrmUserLogin()
        {
            InitializeComponent();
        }

        private void FrmUserLogin_Load(object sender, EventArgs e)
        {
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;
            BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
            BtnCancel.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture);
            LblUserName.Text = rm.GetString("LblUserNameText", ClassGlobal.Culture);
            LblPassword.Text = rm.GetString("LblPasswordText", ClassGlobal.Culture);
        }

        private void FrmUserLogin_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush _brush = new LinearGradientBrush(this.ClientRectangle,
                firstshade, secondshade, 45.0f, true);
            e.Graphics.FillRectangle(_brush, this.ClientRectangle);
            _brush.Dispose();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            DataRow UserRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Find(TBUserName.Text);

            if (UserRow != null && UserRow["Password"].ToString() == TBPassword.Text)
            {
                ClassUserAccount LoggedInUser = new ClassUserAccount();
                LoggedInUser.UserName = UserRow["UserName"].ToString();
                LoggedInUser.Password = UserRow["Password"].ToString();
                // Stored codes as written by ClassUserAccount: 0 operator, 1 supervisor, 2 administrator.
                switch (Convert.ToInt32(UserRow["AccessLevel"]))
                {
                    case 1:
                        LoggedInUser.Access = AccessLevel.Supervisor;
                        break;
                    case 2:
                        LoggedInUser.Access = AccessLevel.Administrator;
                        break;
                    default:
                        LoggedInUser.Access = AccessLevel.PlantOperator;
                        break;
                }
                LoggedInUser.LoggedIn = true;
                ClassGlobal.CurrentUser = LoggedInUser;
                this.Close();
            }
            else
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm.GetString("LoginFailedTitleText", ClassGlobal.Culture),
                                                                         rm.GetString("LoginFailedDescText", ClassGlobal.Culture),
                                                                         FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                TBPassword.Text = "";
            }
        }

        private void TBUserName_Click(object sender, EventArgs e)
        {
            FullKeyboard keyboard = new FullKeyboard(TBUserName, this, ClassGlobal.Culture);
            keyboard.ShowDialog();
        }

        private void TBPassword_Click(object sender, EventArgs e)
        {
            FullKeyboard keyboard = new FullKeyboard(TBPassword, this, ClassGlobal.Culture);
            keyboard.ShowDialog();
        }
    }
}
