/*
 * Paints a diagonal two-colour gradient as the splash background, shows the assembly version and
 * OS details read at construction, and runs database start-up on a BackgroundWorker once the form
 * loads. The worker first opens the newest "*Archive*.sdf" file on D: and runs the column checks
 * on it. It then opens the main database into ClassGlobal.HC06DataSet, runs the same checks
 * interleaved with loading system parameters and culture, fills the data set, and archives or
 * deletes old mix logs. Progress goes to the progress bar through ProgressChanged, and when the
 * worker ends the cursor is shown or hidden from the loaded parameters and the form disposes
 * itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Hydro_Control_VI.Forms.Common_Controls
{
    public partial class FrmSplash : Form
    {
        /// <summary>
        /// Start colour of the paint gradient; the setter calls Refresh so a change is drawn at
        /// once.
        /// </summary>
        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                this.firstshade = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// End colour of the paint gradient; the setter also calls Refresh to redraw immediately.
        /// </summary>
        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                this.secondshade = value;
                this.Refresh();
            }
        }

        public FrmSplash()
        {
            InitializeComponent();
            this.firstshade = Color.CornflowerBlue;
            this.secondshade = Color.LightGoldenrodYellow;
            string pathName = @"C:\_Build Description.resx";
            Retrieve(pathName);
            LblProductDescription.Text = "Hydro-Control VI v" + 
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Fills the whole client area from FirstShade to SecondShade at 45 degrees; the labels
        /// have transparent backgrounds, so the gradient shows behind them.
        /// </summary>
        private void FrmSplash_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush brush_ = new
                LinearGradientBrush(this.ClientRectangle,this.firstshade,this.secondshade,45, true);
            e.Graphics.FillRectangle(brush_, this.ClientRectangle); 
            brush_.Dispose();
        }

        public void Retrieve(string resxPathName)
        {
            try
            {
                LblOS.Text = "OS:" + Classes.ClassGlobal.RetrieveOS(resxPathName, "OS Part Number").ToString() + 
                    " v" + Classes.ClassGlobal.RetrieveOS(resxPathName, "OS Build Version").ToString();
            }
            catch (ArgumentException argEx)
            {
                MessageBox.Show("Source: " + argEx.Source + "Message: " + argEx.Message);
            }
        }

        /// <summary>
        /// Raised after DoWork returns, also when DoWork caught its own exception. Cursor
        /// visibility follows EnableCursor from the system parameters loaded by the worker.
        /// </summary>
        private void BWInitializeDataBase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Classes.ClassGlobal.CurrentSystemParameters.EnableCursor)
            {
                Cursor.Show();
            }
            else { Cursor.Hide(); }

            this.Dispose();
        }

        /// <summary>
        /// This is a background worker to initialize the data base
        /// </summary>
        private void BWInitializeDataBase_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any failure here shows a message and skips every later step, so the progress bar
            // stops at the last reported value.
            try
            {
                // Keeps the archive with the latest LastWriteTime; the strict comparison keeps the
                // first file found on a tie, and with no match latestname stays empty and the
                // archive pass is skipped.
                DirectoryInfo d = Directory.CreateDirectory(HC06Support.DataFolder.Root + @"HC06Archives");
                FileInfo[] Files = d.GetFiles("*Archive*.sdf");
                DateTime latest = DateTime.MinValue;
                string latestname = String.Empty;
                foreach (FileInfo file in Files)
                {
                    if (file.LastWriteTime > latest)
                    {
                        latest = file.LastWriteTime;
                        latestname = file.FullName;
                    }
                }
                // The archive gets its own fresh DataSet and the same column checks as the main
                // database; that DataSet is replaced before the main database is opened.
                if (!String.IsNullOrEmpty(latestname))
                {
                    Classes.ClassGlobal.HC06DataSet = new DataSet("HC06DataSet");
                    HC06Support.DatabaseActions.OpenDataBase
                        (Classes.ClassGlobal.HC06DataSet, latestname);
                    HC06Support.DatabaseActions.SystemColumnCheck
                        (Classes.ClassGlobal.HC06DataSet, latestname);
                    HC06Support.DatabaseActions.RecipeColumnCheck
                        (Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed,
                        Classes.ClassGlobal.CurrentSystemParameters.WaterMode,
                        Classes.ClassGlobal.HC06DataSet, latestname);
                    HC06Support.DatabaseActions.MixTraceColumnCheck
                        (Classes.ClassGlobal.HC06DataSet, latestname);
                    HC06Support.DatabaseActions.MixLogColumnCheck
                        (Classes.ClassGlobal.HC06DataSet, latestname);
                    HC06Support.DatabaseActions.UserAccountsColumnCheck
                        (Classes.ClassGlobal.HC06DataSet, latestname);
                }

                // The main database path is stored globally and a new DataSet replaces the archive
                // one, so everything after this sees only main-database data.
                Classes.ClassGlobal.FileName = HC06Support.DataFolder.Root + @"HC06Database.sdf";
                Classes.ClassGlobal.HC06DataSet = new DataSet("HC06DataSet");
                HC06Support.DatabaseActions.OpenDataBase
                    (Classes.ClassGlobal.HC06DataSet, Classes.ClassGlobal.FileName);

                // Progress values are fixed checkpoints, not measured work: 2, 4, 6, 20, 40, 60,
                // 80, 90, then 100.
                BWInitializeDataBase.ReportProgress(2);
                HC06Support.DatabaseActions.SystemColumnCheck
                   (Classes.ClassGlobal.HC06DataSet, Classes.ClassGlobal.FileName);
                // Parameters load after the system column check, and the culture is set before the
                // recipe check, which takes LanguageUsed and WaterMode from these loaded
                // parameters.
                Classes.ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
                Classes.ClassGlobal.CurrentSystemParameters.SetCulture
                    (Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed);
                BWInitializeDataBase.ReportProgress(4);

                HC06Support.DatabaseActions.RecipeColumnCheck
                    (Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed,
                    Classes.ClassGlobal.CurrentSystemParameters.WaterMode,
                    Classes.ClassGlobal.HC06DataSet, Classes.ClassGlobal.FileName);

                BWInitializeDataBase.ReportProgress(6);

                HC06Support.DatabaseActions.MixTraceColumnCheck
                    (Classes.ClassGlobal.HC06DataSet, Classes.ClassGlobal.FileName);

                BWInitializeDataBase.ReportProgress(20);

                HC06Support.DatabaseActions.MixLogColumnCheck
                    (Classes.ClassGlobal.HC06DataSet, Classes.ClassGlobal.FileName);

                BWInitializeDataBase.ReportProgress(40);

                // When the check returns false, the mix log ID is added to both the MixLog and
                // MixTrace tables; this runs after both of their column checks.
                if (!HC06Support.DatabaseActions.MixLogIDCheck
                    (Classes.ClassGlobal.HC06DataSet, Classes.ClassGlobal.FileName))
                {
                    HC06Support.DatabaseActions.AddMixLogIDToMixLogAndMixTrace(Classes.ClassGlobal.HC06DataSet, Classes.ClassGlobal.FileName);
                }

                BWInitializeDataBase.ReportProgress(60);

                HC06Support.DatabaseActions.UserAccountsColumnCheck
                    (Classes.ClassGlobal.HC06DataSet, Classes.ClassGlobal.FileName);

                BWInitializeDataBase.ReportProgress(80);

                // The data set is passed by ref, so the call may replace ClassGlobal.HC06DataSet;
                // the UserAccounts count below reads from whatever it leaves there.
                HC06Support.DatabaseActions.FillDatasets
                    (ref Classes.ClassGlobal.HC06DataSet, true,
                    Classes.ClassGlobal.FileName, "Dalvevio");

                BWInitializeDataBase.ReportProgress(90);
                try
                {
                    // IsArchiving is true only around the archive or delete step; the inner catch
                    // logs the error and stack, so the flag is cleared even when that step throws.
                    Classes.ClassGlobal.IsArchiving = true;
                    try
                    {
                        // The Archiving setting chooses between archiving old mix log records and
                        // deleting them.
                        if (Classes.ClassGlobal.CurrentSystemParameters.Archiving)
                            HC06Support.DatabaseActions.ArchiveOldMixLogRecords(
                                Classes.ClassGlobal.HC06DataSet,
                                Classes.ClassGlobal.FileName);
                        else
                            HC06Support.DatabaseActions.DeleteOldMixLogRecords(
                                Classes.ClassGlobal.HC06DataSet,
                                Classes.ClassGlobal.FileName);
                    }
                    catch (Exception ex)
                    {
                        Classes.ClassShutdown.WriteStackTraceErrorToTextFile(ex);
                        Classes.ClassShutdown.WriteStackToTextFile();
                    }
                    Classes.ClassGlobal.IsArchiving = false;
                        
                }
                catch (Exception ex)
                {
                    Classes.ClassShutdown.WriteStackTraceErrorToTextFile(ex);
                }

                // With an empty UserAccounts table, the current user is logged in with
                // Administrator access.
                if (Classes.ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count == 0)
                {
                    Classes.ClassGlobal.CurrentUser.Access = Classes.AccessLevel.Administrator;
                    Classes.ClassGlobal.CurrentUser.LoggedIn = true;
                }

                // Loaded after FillDatasets, using the last recipe value saved in application
                // settings.
                Classes.ClassGlobal.CurrentRecipe.LoadRecipeMetric
                    (Properties.Settings.Default.LastRecipe);
                BWInitializeDataBase.ReportProgress(100);
            }
            catch (Exception ex)
            {
                // The message and the stack trace are shown in two separate boxes.
                MessageBox.Show(ex.Message);
                MessageBox.Show(ex.StackTrace);
            }
        }

        /// <summary>
        /// Update the progressbar status
        /// </summary>
        private void BWInitializeDataBase_ProgressChanged(object sender,
            ProgressChangedEventArgs e)
        {
            // Reported values all lie within 0 to 100, the progress bar's default range.
            PBInitialize.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// start the background worker that will initialize the database
        /// </summary>
        private void FrmSplash_Load(object sender, EventArgs e)
        {
            // Pending messages are processed first; DoWork then runs on a worker thread while this
            // form stays responsive.
            Application.DoEvents();
            BWInitializeDataBase.RunWorkerAsync();
        }

        private void FrmSplash_Shown(object sender, EventArgs e)
        {

        }
    }
}
