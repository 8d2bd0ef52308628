/*
 * These tests drive the recipe forms as a user would, reaching their designer controls and private
 * handlers by name through reflection. Each test opens a form, fills boxes and presses buttons,
 * then reads a fresh copy of the database file to see what was actually written. The timer set up
 * in the constructor records the text of every message box it answers, so tests can tell a refusal
 * from a confirmation by counting messages or reading the last one. The answerYes field decides
 * whether question boxes get Yes or No, and Dispose closes the recipe forms a test left open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HC06Support;
using HC06Support.Enums;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using Hydro_Control_VI.Forms.Recipes;
using Xunit;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// The recipe screens' jobs on a new database (recipe 1 only) in a new data folder for each
    /// test. Boxes are filled as the keypad leaves them, and each message box the job opens is
    /// answered by a timer running inside its modal loop.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class RecipeTests : IDisposable
    {
        /// <summary>
        /// Public is included with the non-public flags, so the helpers find controls and handlers
        /// whatever their access.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Text of each answered box, in the order they were answered.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Read on every tick, so a test sets it before pressing the button whose question it
        /// should decide.
        /// </summary>
        private bool answerYes = true;
        /// <summary>
        /// A WinForms timer ticks on the UI thread while a modal box pumps its own message loop, so
        /// it can answer boxes that ShowDialog is still blocking on.
        /// </summary>
        private readonly Timer answerer = new Timer { Interval = 20 };

        public RecipeTests()
        {
            TestHost.NewDatabase();
            answerer.Tick += (s, e) =>
            {
                // ToList copies the matches because clicking a box closes it and changes
                // OpenForms. The Tag mark stops a box that is still visible after its click from
                // being answered and recorded twice.
                foreach (FrmCustomMessageBox box in Application.OpenForms.OfType<FrmCustomMessageBox>().Where(f => f.Visible && f.Enabled && f.Tag == null).ToList())
                {
                    box.Tag = "answered";
                    messages.Add(Field<Label>(box, "LblInformation").Text);
                    // A box showing OK only informs; any other box asks a question and gets Yes or
                    // No from answerYes.
                    Button button = box.BtnOK.Visible ? box.BtnOK : answerYes ? box.BtnYes : box.BtnNo;
                    // BeginInvoke posts the click to run after this tick handler returns, inside
                    // the box's own loop, rather than closing the box in the middle of the
                    // enumeration.
                    box.BeginInvoke((Action)(() => button.PerformClick()));
                }
            };
            answerer.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first, so nothing is answered while forms are being torn down.
            answerer.Dispose();
            // Only forms of the listed types are disposed; ToList is needed because disposing a
            // form removes it from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                if (form is FrmRecipeOverview || form is FrmCreateRecipeWizard || form is FrmViewRecipe1 || form is FrmViewRecipe2 || form is FrmViewRecipe3 || form is FrmMainMenu)
                    form.Dispose();
        }

        /// <summary>
        /// If the name is wrong, GetField returns null and the call throws, so a renamed control
        /// fails the test instead of passing silently.
        /// </summary>
        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        /// <summary>
        /// Only Text is set, with no key events, which is how the keypad leaves a box.
        /// </summary>
        private static void Type(object form, string box, string text) => Field<TextBox>(form, box).Text = text;

        /// <summary>
        /// Button.PerformClick does nothing on a button that cannot be selected, such as a hidden
        /// or disabled one; Call covers that case.
        /// </summary>
        private static void Press(object form, string button) => Field<Button>(form, button).PerformClick();

        /// <summary>
        /// The handler gets a null sender and EventArgs.Empty, so only handlers that ignore their
        /// sender can be driven this way.
        /// </summary>
        private static void Call(object form, string handler) => form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>A recipe row as it stands in the database file.</summary>
        private static DataRow FromFile(int recipe)
        {
            // A new DataSet is read from the file each time, so the row shows what was saved and
            // not a form's copy in memory. SingleOrDefault gives null when the recipe is absent,
            // which the "not saved" asserts rely on.
            DataSet data = new DataSet();
            DatabaseActions.OpenDataBase(data, ClassGlobal.FileName);
            return data.Tables["Recipes"].Select("RecipeNumber = " + recipe).SingleOrDefault();
        }

        /// <summary>
        /// Gives the RecipeNo cell of each grid row in display order.
        /// </summary>
        private static int[] Listed(FrmRecipeOverview overview) =>
            Field<DataGridView>(overview, "DGVRecipeOverview").Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["RecipeNo"].Value).ToArray();

        /// <summary>
        /// DoEvents lets Load and the messages queued by Show run before the test reads the form's
        /// controls.
        /// </summary>
        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void WizardCreatesARecipeRefusingATakenNumberAndAnOutOfRangeTime()
        {
            FrmRecipeOverview overview = Open(new FrmRecipeOverview());
            FrmCreateRecipeWizard wizard = Open(new FrmCreateRecipeWizard(overview));
            // With only recipe 1 in the database, the wizard proposes 2.
            Assert.Equal("2", Field<Label>(wizard, "LblAutoRecipeNoDAT").Text);

            // The checkbox's click handler is called directly to switch the wizard to a custom
            // number.
            Call(wizard, "CHBCustomRecipeNo_Click");
            Type(wizard, "TBCustomRecipeNo", "1");
            // 1 is taken: one message appears and the wizard stays on the number group.
            Press(wizard, "BtnNext");
            Assert.Single(messages);
            Assert.True(Field<GroupBox>(wizard, "GBRecipeNumber").Visible);

            Type(wizard, "TBCustomRecipeNo", "7");
            Press(wizard, "BtnNext");
            Type(wizard, "TBPrewetWater", "10.5");
            Type(wizard, "TBMainWater", "50");
            Type(wizard, "TBDryWeight", "1000");
            Type(wizard, "TBDryMixTime", "30");
            // A wet mix time of 1000 is refused with a message naming 999, and recipe 7 is not yet
            // in the file.
            Type(wizard, "TBWetMixTime", "1000");
            Type(wizard, "TBCementTimeout", "45");
            Press(wizard, "BtnNext");
            Assert.Contains("999", messages.Last());
            Assert.Null(FromFile(7));

            // With 120 accepted, this Next saves the recipe and disposes the wizard.
            Type(wizard, "TBWetMixTime", "120");
            Press(wizard, "BtnNext");
            Assert.True(wizard.IsDisposed);
            DataRow row = FromFile(7);
            Assert.Equal(10.5, Convert.ToDouble(row["PrewetWater"]), 3);
            Assert.Equal(50.0, Convert.ToDouble(row["PresetWater"]), 3);
            Assert.Equal(1000.0, Convert.ToDouble(row["DryWeight"]), 3);
            Assert.Equal(30, Convert.ToInt32(row["MaxDryMixTime"]));
            Assert.Equal(120, Convert.ToInt32(row["MaxWetMixTime"]));
            Assert.Equal(45, Convert.ToInt32(row["CementTimeout"]));
            // 0 in UnitStoredAs: the recipe was stored in metric units under the default language.
            Assert.Equal(0, Convert.ToInt32(row["UnitStoredAs"]));
            // A second overview is opened on the file to check that recipe 7 is listed after
            // recipe 1.
            overview.Dispose();
            Assert.Equal(new[] { 1, 7 }, Listed(Open(new FrmRecipeOverview())));
        }

        [Fact]
        public void OverviewDeletesTheSelectedRecipeOnlyAfterYesAndFindsByNumber()
        {
            // Created as 12 and then 5, yet the overview lists them as 1, 5, 12.
            new ClassRecipe().CreateRecipe(12);
            new ClassRecipe().CreateRecipe(5);
            FrmRecipeOverview overview = Open(new FrmRecipeOverview());
            DataGridView grid = Field<DataGridView>(overview, "DGVRecipeOverview");
            Assert.Equal(new[] { 1, 5, 12 }, Listed(overview));
            Assert.Equal(0, grid.CurrentRow.Index);

            // Two steps down move the current row from index 0 (recipe 1) to index 2 (recipe 12).
            Press(overview, "BtnScrollDown");
            Press(overview, "BtnScrollDown");
            Assert.Equal(12, (int)grid.CurrentRow.Cells["RecipeNo"].Value);

            // Answered No, the delete leaves recipe 12 in the file.
            answerYes = false;
            Press(overview, "BtnDeleteRecipe");
            Assert.NotNull(FromFile(12));
            answerYes = true;
            Press(overview, "BtnDeleteRecipe");
            Assert.Contains("12", messages.Last());
            Assert.Null(FromFile(12));
            Assert.Equal(new[] { 1, 5 }, Listed(overview));
            // With two recipes left, deleting is still allowed.
            Assert.True(Field<Button>(overview, "BtnDeleteRecipe").Enabled);

            // Moving the current cell to row 1 selects recipe 5.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Press(overview, "BtnDeleteRecipe");
            Assert.Equal(new[] { 1 }, Listed(overview));
            // With recipe 1 the only row left, the delete button is disabled.
            Assert.False(Field<Button>(overview, "BtnDeleteRecipe").Enabled);
        }

        [Fact]
        public void PageOneSavesAfterYesDiscardsAfterNoAndRefusesWaterOverItsLimit()
        {
            ClassRecipe recipe = new ClassRecipe();
            recipe.LoadRecipe(1);
            FrmViewRecipe1 page = Open(new FrmViewRecipe1(recipe));

            // 600 is over the water limit, so the file keeps 0 and the page stays open.
            // DetailsChanged is set by hand because Type changes only the box's text.
            Type(page, "TBMainWater", "600");
            recipe.DetailsChanged = true;
            Press(page, "BtnSaveRecipe");
            Assert.Equal(0.0, Convert.ToDouble(FromFile(1)["PresetWater"]));
            Assert.False(page.IsDisposed);
            // The count of messages so far, against which later messages are measured.
            int refused = messages.Count;

            Type(page, "TBRecipeName", "Sand");
            Type(page, "TBMainWater", "30");
            Type(page, "TBDryWeight", "1500");
            Type(page, "TBWetMixTime", "90");
            // Answering No on Next leaves the file unchanged and the recipe object keeps its old
            // water value.
            answerYes = false;
            Press(page, "BtnNext");
            Assert.Equal("", FromFile(1)["RecipeName"]);
            Assert.Equal(0f, recipe.PresetWater);
            // Next still opened page 2; it is closed so the later check finds exactly the one
            // opened by the saving pass.
            foreach (FrmViewRecipe2 next in Application.OpenForms.OfType<FrmViewRecipe2>().ToList())
                next.Dispose();

            // The page is reopened on the same recipe object and the same edits are typed again.
            page = Open(new FrmViewRecipe1(recipe));
            Type(page, "TBRecipeName", "Sand");
            Type(page, "TBMainWater", "30");
            Type(page, "TBDryWeight", "1500");
            Type(page, "TBWetMixTime", "90");
            recipe.DetailsChanged = true;
            answerYes = true;
            Press(page, "BtnNext");
            Assert.True(page.IsDisposed);
            DataRow row = FromFile(1);
            Assert.Equal("Sand", row["RecipeName"]);
            Assert.Equal(30.0, Convert.ToDouble(row["PresetWater"]), 3);
            Assert.Equal(1500.0, Convert.ToDouble(row["DryWeight"]), 3);
            Assert.Equal(90, Convert.ToInt32(row["MaxWetMixTime"]));
            // Saving also updates the program's current recipe.
            Assert.Equal("Sand", ClassGlobal.CurrentRecipe.RecipeName);
            // The discarded and the saved passes add three message boxes between them.
            Assert.Equal(refused + 3, messages.Count);
            Assert.Single(Application.OpenForms.OfType<FrmViewRecipe2>());
        }

        [Fact]
        public void RecipeModeOpensOnTheCurrentRecipesDetailsAndOkSavesThem()
        {
            // The global current recipe is stored in metric units, so its values show on the form
            // as they were set.
            ClassRecipe recipe = ClassGlobal.CurrentRecipe;
            recipe.PresetWater = 12;
            recipe.DryWeight = 800;
            recipe.MoistureGain2 = 0.25f;
            recipe.MoistureTarget = 40;
            recipe.SaveRecipeFromMetric();

            // Checked straight after Show, without Open's DoEvents.
            FrmRecipeMode mode = new FrmRecipeMode();
            mode.Show();
            Assert.Equal("12", Field<TextBox>(mode, "TBMainWater").Text);
            Assert.Equal("800", Field<TextBox>(mode, "TBDryWeight").Text);
            Assert.NotEqual(-1, Field<ComboBox>(mode, "CBControlMethod").SelectedIndex);

            Type(mode, "TBMainWater", "20");
            Press(mode, "BtnOK");
            // A valid value saves through OK without any message box.
            Assert.Empty(messages);
            recipe.LoadRecipeMetric(1);
            // The saved water reads back as 20 when the recipe is reloaded in metric units.
            Assert.Equal(20f, recipe.PresetWater);
            // The target is shown and read back with the wet calibration, so an untouched one stays.
            Assert.Equal(40, recipe.MoistureTarget, 0);
        }

        [Fact]
        public void PageOneRenumbersOnlyToAFreeNumber()
        {
            // Recipe 2 exists, so renumbering recipe 1 to 2 leaves its number unchanged.
            new ClassRecipe().CreateRecipe(2);
            ClassRecipe recipe = new ClassRecipe();
            recipe.LoadRecipe(1);
            FrmViewRecipe1 page = Open(new FrmViewRecipe1(recipe));
            Type(page, "TBRecipeNumber", "2");
            Press(page, "BtnSaveRecipe");
            Assert.Equal(1, recipe.RecipeNumber);

            Type(page, "TBRecipeNumber", "9");
            recipe.DetailsChanged = true;
            Press(page, "BtnSaveRecipe");
            // 9 is free, and a row numbered 9 is then in the file.
            Assert.NotNull(FromFile(9));
        }

        [Fact]
        public void PageTwoStoresControlMethodAndTargetAsUnscaledAndRefusesAToleranceOutOfRange()
        {
            ClassRecipe recipe = new ClassRecipe();
            recipe.LoadRecipe(1);
            FrmViewRecipe2 page = Open(new FrmViewRecipe2(recipe));
            // A new database's recipe 1 shows a moisture target of 10.
            Assert.Equal("10", Field<TextBox>(page, "TBMoistureTarget").Text);

            // A tolerance of 50 is refused with one message, and the file keeps 2.75.
            Type(page, "TBPlusTolerance", "50");
            recipe.DetailsChanged = true;
            Press(page, "BtnSaveRecipe");
            Assert.Equal(2.75, Convert.ToDouble(FromFile(1)["PlusTolerance"]), 3);
            Assert.Single(messages);

            Type(page, "TBPlusTolerance", "1");
            // Index 1 is stored as ControlMethod 1, which the current recipe then reads as
            // ControlMode.Auto.
            Field<ComboBox>(page, "CBControlMethod").SelectedIndex = 1;
            Type(page, "TBMoistureTarget", "12");
            Field<CustomControls.DalvevioCheckBox>(page, "CHBWetEnable").Checked = true;
            Press(page, "BtnSaveRecipe");
            DataRow row = FromFile(1);
            Assert.Equal(1, Convert.ToInt32(row["ControlMethod"]));
            // The shown 12 is stored unscaled: (12 + 3.6463) / 0.1818 ≈ 86.06, compared to one
            // decimal place.
            Assert.Equal((12 + 3.6463) / 0.1818, Convert.ToDouble(row["MoistureTarget"]), 1);
            // A tolerance of 1 on the page is stored as 5.5.
            Assert.Equal(5.5, Convert.ToDouble(row["PlusTolerance"]), 2);
            Assert.True((bool)row["ATWetEnable"]);
            Assert.Equal(ControlMode.Auto, ClassGlobal.CurrentRecipe.MainControlMethod);
        }

        [Fact]
        public void PageThreeResetsTheCalibrationAndRefusesAnAdmixPercentageOutOfRange()
        {
            ClassRecipe recipe = new ClassRecipe();
            recipe.LoadRecipe(1);
            // The gain is saved first so that the page opens showing 0.25.
            recipe.MoistureGain1 = 0.25f;
            recipe.SaveRecipe();
            FrmViewRecipe3 page = Open(new FrmViewRecipe3(recipe));
            Assert.Equal("0.25", Field<TextBox>(page, "TBMoistureGain1").Text);

            Type(page, "TBAdmixEnable", "200");
            recipe.DetailsChanged = true;
            Press(page, "BtnSaveRecipe");
            // An admix percentage of 200 is refused with a message naming 100.
            Assert.Contains("100", messages.Single());

            Type(page, "TBAdmixEnable", "5");
            Type(page, "TBProportionalGain", "2.5");
            // Reset is pressed before Save, so the saved row has 0.1818 in both gain columns in
            // place of 0.25, alongside the typed admix and gain values.
            Press(page, "BtnResetCalibration");
            Press(page, "BtnSaveRecipe");
            DataRow row = FromFile(1);
            Assert.Equal(5, Convert.ToInt32(row["AdmixEnablePercentage"]));
            Assert.Equal(2.5, Convert.ToDouble(row["LocalProportionalGain"]), 3);
            Assert.Equal(0.1818, Convert.ToDouble(row["MoistureGain1"]), 4);
            Assert.Equal(0.1818, Convert.ToDouble(row["CalcGain"]), 4);
        }

        [Fact]
        public void UnderUSEnglishRecipesAreStoredInGallonsPoundsAndFahrenheitAndLoadBackAsMetric()
        {
            // The language, culture and water mode are set first; ConvertAllRecipes then converts
            // the stored recipes to the new units.
            ClassGlobal.CurrentSystemParameters.LanguageUsed = Language.English_US;
            ClassGlobal.CurrentSystemParameters.SetCulture(Language.English_US);
            ClassGlobal.CurrentSystemParameters.WaterMode = WaterModeType.Metered;
            ClassRecipe.ConvertAllRecipes();

            ClassRecipe recipe = new ClassRecipe();
            recipe.LoadRecipeMetric(1);
            recipe.PresetWater = 100f;
            recipe.DryWeight = 1000f;
            recipe.DryWeightCal = 500f;
            recipe.SaveRecipeFromMetric();
            DataRow row = FromFile(1);
            Assert.Equal(1, Convert.ToInt32(row["UnitStoredAs"]));
            // 100 l ÷ 3.785411784 ≈ 26.417 US gal, 1000 kg ≈ 2204.62 lb and 500 kg ≈ 1102.31 lb;
            // the setpoint is stored as 68 °F, which is 20 °C.
            Assert.Equal(26.417, Convert.ToDouble(row["PresetWater"]), 2);
            Assert.Equal(2204.62, Convert.ToDouble(row["DryWeight"]), 1);
            Assert.Equal(1102.31, Convert.ToDouble(row["DryWeightCal"]), 1);
            Assert.Equal(68.0, Convert.ToDouble(row["TemperatureSetpoint"]), 2);

            // Loading in metric converts the values back to metric, and the object then reports
            // UnitStoredAs 0.
            recipe.LoadRecipeMetric(1);
            Assert.Equal(100f, recipe.PresetWater, 2);
            Assert.Equal(1000f, recipe.DryWeight, 1);
            Assert.Equal(500f, recipe.DryWeightCal, 1);
            Assert.Equal(20f, recipe.TemperatureSetPoint, 2);
            Assert.Equal(0, recipe.UnitStoredAs);

            // The pages show and save the stored (US) values, range-checked in US units.
            recipe.LoadRecipe(1);
            FrmViewRecipe1 page = Open(new FrmViewRecipe1(recipe));
            // The page shows the stored gallon value, rounded to 26.42.
            Assert.Equal("26.42", Field<TextBox>(page, "TBMainWater").Text);
            Type(page, "TBMainWater", "40");
            Type(page, "TBMainWaterLimit", "300");
            recipe.DetailsChanged = true;
            Press(page, "BtnSaveRecipe");
            // A limit of 300 gal is refused, so the stored limit is still the one that equals 500
            // l (about 132.09 gal).
            Assert.Equal(500.0, Convert.ToDouble(FromFile(1)["WaterLimit"]) * 3.785411784, 0);
            Type(page, "TBMainWaterLimit", "200");
            Press(page, "BtnSaveRecipe");
            row = FromFile(1);
            Assert.Equal(40.0, Convert.ToDouble(row["PresetWater"]), 3);
            Assert.Equal(200.0, Convert.ToDouble(row["WaterLimit"]), 3);
            Assert.Equal(1, Convert.ToInt32(row["UnitStoredAs"]));
            // 40 gal × 3.785411784 ≈ 151.4 l: the current recipe is held in metric units while the
            // file holds gallons.
            Assert.Equal(151.4, ClassGlobal.CurrentRecipe.PresetWater, 1);
        }
    }
}
