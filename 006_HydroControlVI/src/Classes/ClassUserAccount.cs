/*
 * Holds one user's name, password, access level and login flag. It reads or writes that user's row
 * in the UserAccounts table of the global dataset, found by user name with Rows.Find. The create,
 * load and delete methods always end by calling UpdateDatabase, and the modify methods do so when
 * the row exists. Writers store plant operator, supervisor and administrator as 0, 1 and 2, with
 * any other value written as 0.
 */
namespace Hydro_Control_VI.Classes
{
    public class ClassUserAccount
    {
        #region Private Members

        private string username;
        private string password;

        private AccessLevel access;

        /// <summary>
        /// Kept in memory only; no method here reads it from or writes it to the table.
        /// </summary>
        private bool loggedin;

        #endregion

        #region Public Properties

        public string UserName
        {
            get { return username; }
            set { username = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public AccessLevel Access
        {
            get { return access; }
            set { access = value; }
        }

        public bool LoggedIn
        {
            get { return loggedin; }
            set { loggedin = value; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Starts with an empty name and password at PlantOperator, the level written as 0.
        /// </summary>
        public ClassUserAccount()
        {
            username = "";
            password = "";
            access = AccessLevel.PlantOperator;

            loggedin = false;
        }

        #endregion
        #region Methods

        #region Load/Save

        /// <summary>
        /// Inserts a row from this object's properties unless the name already exists, in which
        /// case the row is left as it is; the table is saved either way.
        /// </summary>
        public void CreateUser()
        {
            // Rows.Find with a single value needs the table to have a one-column primary key.
            System.Data.DataRow UserRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Find(UserName);

            if (UserRow == null)
            {
                System.Data.DataRow NewRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].NewRow();

                NewRow["UserName"] = UserName;
                NewRow["Password"] = Password;

                // Example: Supervisor is stored as 1, and an undefined enum value falls to default
                // and is stored as 0.
                switch (Access)
                {
                    case AccessLevel.PlantOperator:
                        NewRow["AccessLevel"] = 0;
                        break;

                    case AccessLevel.Supervisor:
                        NewRow["AccessLevel"] = 1;
                        break;

                    case AccessLevel.Administrator:
                        NewRow["AccessLevel"] = 2;
                        break;

                    default:
                        NewRow["AccessLevel"] = 0;
                        break;
                }

                ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Add(NewRow);
            }

            HC06Support.DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "UserAccounts", "<database-password>");
        }

        /// <summary>
        /// Same as the parameterless overload but uses the arguments; this object's own fields are
        /// not changed.
        /// </summary>
        public void CreateUser(string ThisUser, string Password, AccessLevel AccessRights)
        {
            System.Data.DataRow UserRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Find(ThisUser);

            if (UserRow == null)
            {

                System.Data.DataRow NewRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].NewRow();

                NewRow["UserName"] = ThisUser;
                NewRow["Password"] = Password;

                switch (AccessRights)
                {
                    case AccessLevel.PlantOperator:
                        NewRow["AccessLevel"] = 0;
                        break;

                    case AccessLevel.Supervisor:
                        NewRow["AccessLevel"] = 1;
                        break;

                    case AccessLevel.Administrator:
                        NewRow["AccessLevel"] = 2;
                        break;

                    default:
                        NewRow["AccessLevel"] = 0;
                        break;
                }

                ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Add(NewRow);
            }

            HC06Support.DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "UserAccounts", "<database-password>");
        }

        /// <summary>
        /// Creates a bare account with an empty password and level 0; LoadUser calls this for
        /// unknown names.
        /// </summary>
        public void CreateUser(string ThisUser)
        {

            System.Data.DataRow UserRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Find(ThisUser);

            if (UserRow == null)
            {
                System.Data.DataRow NewRow;

                NewRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].NewRow();

                NewRow["UserName"] = ThisUser;
                NewRow["Password"] = "";
                NewRow["AccessLevel"] = 0;

                ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Add(NewRow);
            }

            HC06Support.DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "UserAccounts", "<database-password>");
        }

        /// <summary>
        /// Fills the fields from the stored row, or creates the account if it is missing; LoggedIn
        /// is not touched.
        /// </summary>
        public void LoadUser(string ThisUser)
        {
            System.Data.DataRow UserRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Find(ThisUser);

            //if user exists - load details 
            if (UserRow != null)
            {
                username = UserRow["UserName"].ToString();

                password = (UserRow["Password"].ToString());

                // The unboxing cast needs the column to hold an Int32. The number is matched
                // against the enum's own values, and a number that matches none leaves access at
                // its previous value.
                switch ((int)UserRow["AccessLevel"])
                {
                    case (int)AccessLevel.PlantOperator:
                        access = AccessLevel.PlantOperator;
                        break;

                    case (int)AccessLevel.Supervisor:
                        access = AccessLevel.Supervisor;
                        break;

                    case (int)AccessLevel.Administrator:
                        access = AccessLevel.Administrator;
                        break;
                }

                // Saves even though loading changed nothing in the row.
                HC06Support.DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "UserAccounts", "<database-password>");
            }
                //if user does not exist - create one with username only
            else
            {
                // The fields are set to the same defaults the new row received.
                CreateUser(ThisUser);

                username = ThisUser;
                password = "";
                access = AccessLevel.PlantOperator;
            }
        }

        #endregion

        /// <summary>
        /// Looks the row up by the current UserName, so it cannot rename; if the row is missing,
        /// nothing is written or saved.
        /// </summary>
        public void ModifyUser()
        {
            System.Data.DataRow UserRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Find(UserName);

            if (UserRow != null)
            {
                UserRow["UserName"] = UserName;
                UserRow["Password"] = Password;

                switch (Access)
                {
                    case AccessLevel.PlantOperator:
                        UserRow["AccessLevel"] = 0;
                        break;

                    case AccessLevel.Supervisor:
                        UserRow["AccessLevel"] = 1;
                        break;

                    case AccessLevel.Administrator:
                        UserRow["AccessLevel"] = 2;
                        break;

                    default:
                        UserRow["AccessLevel"] = 0;
                        break;
                }

                HC06Support.DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "UserAccounts", "<database-password>");
            }
        }

        /// <summary>
        /// Finds the row by this object's UserName, not ThisUser, then stores ThisUser as the new
        /// name, so it can rename an account. This object's fields keep their old values.
        /// </summary>
        public void ModifyUser(string ThisUser, string ThisPassword, AccessLevel AccessRights)
        {
            System.Data.DataRow UserRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Find(UserName);

            if (UserRow != null)
            {
                UserRow["UserName"] = ThisUser;
                UserRow["Password"] = ThisPassword;

                switch (AccessRights)
                {
                    case AccessLevel.PlantOperator:
                        UserRow["AccessLevel"] = 0;
                        break;

                    case AccessLevel.Supervisor:
                        UserRow["AccessLevel"] = 1;
                        break;

                    case AccessLevel.Administrator:
                        UserRow["AccessLevel"] = 2;
                        break;

                    default:
                        UserRow["AccessLevel"] = 0;
                        break;
                }

                HC06Support.DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "UserAccounts", "<database-password>");
            }
        }

        /// <summary>
        /// Delete marks the row deleted, or drops it at once if it was never saved, and
        /// UpdateDatabase then writes the change. An unknown name still triggers a save.
        /// </summary>
        public void DeleteUser(string ThisUser)
        {
            System.Data.DataRow UserRow = ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Find(ThisUser);

            if (UserRow != null)
                UserRow.Delete();

            HC06Support.DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "UserAccounts", "<database-password>");
        }

        #endregion
    }
}
