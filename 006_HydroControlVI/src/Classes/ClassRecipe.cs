/*
 * Holds one concrete mix recipe in memory and moves it to and from the "Recipes" table of the
 * shared ClassGlobal.HC06DataSet, writing each change back to the database file through
 * DatabaseActions.UpdateDatabase. Public property setters pass every edited value through
 * ClassDataValidation range checks, while LoadRecipe, CopyRecipe and the unit converters write the
 * private fields directly and so skip those checks. Moisture settings are kept as raw values and
 * turned into moisture percent through per-phase gain and offset pairs, so the gains and offsets
 * must be in place before targets are checked or shown. Water, weight and temperature values are
 * held in the units recorded in UnitStoredAs; the conversion methods rewrite them between metric
 * and US units and update that tag, and the metric save paths work on a converted copy so the
 * caller's metric values stay untouched. LoadRecipe raises RecipeLoadedEvent and
 * SaveWaterControlParams raises RecipeUpdate for listeners.
 */
using System;
using System.Text;
using HC06Support;
using System.Windows.Forms;
using System.Data;
using Converters;
using System.Reflection;
using Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe1;
using Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe2;
using Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe3;
using System.Resources;

namespace Hydro_Control_VI.Classes
{
    /// <summary>
    /// One recipe's settings. Each private field below matches a column of the "Recipes" table with
    /// the same or a similar name, and LoadRecipe, CopyRecipe and SaveRecipe each list every field
    /// by hand, so a new field must be added to all three or its value is lost on load, copy or
    /// save.
    /// </summary>
    public class ClassRecipe
    {
        /// <summary>
        /// Key of the recipe row; SaveRecipe, SaveWaterControlParams and DeleteRecipe find the row
        /// with Rows.Find on this number.
        /// </summary>
        private int recipenumber;
        private string recipename;
        private string recipedescription;
        /// <summary>
        /// The five water values (prewet water, prewet limit, preset water, water limit, trim) are
        /// held in whatever unit unitstoredas names, and they are the values the water-unit
        /// conversions rewrite.
        /// </summary>
        private float prewetwater;
        /// <summary>
        /// Held as a raw value, not a percentage; PrewetTargetPercent turns it into moisture
        /// through the Initial gain and offset.
        /// </summary>
        private float prewettarget;
        private float prewetwaterlimit;
        private float presetwater;
        private float moisturetarget;
        private float waterlimit;
        private float watertrim;
        private int admixenablepercentage;
        private float admixamount;
        private float dryweight;
        private float cementweight;
        private int initialmixtime;
        private int prewetmixtime;
        private int maxdrymixingtime;
        private int maxwetmixingtime;
        private bool mixextensionenabled;
        private int mixextensiontime;
        private int cementtimeout;
        private float plustolerance;
        private float minustolerance;
        private int averagingtime;
        /// <summary>
        /// Loaded from an integer column where 0, 1 and 2 stand for Preset, Auto and Calculation.
        /// </summary>
        private ControlMode prewetmode;
        private bool atinitialenable;
        private bool atprewetenable;
        private bool atdryenable;
        private bool atwetenable;
        private bool localatenabled;
        /// <summary>
        /// The local auto-track deviations are held in raw units; their setters multiply by the
        /// matching phase gain before checking.
        /// </summary>
        private float localatinitialdev;
        private float localatinitialmixtime;
        private float localatprewetdev;
        private float localatprewetmixtime;
        private float localatdrydev;
        private int localatdrymixtime;
        private float localatwetdev;
        private int localatwetmixtime;
        /// <summary>
        /// Gain and offset pairs for the three moisture phases: the prewet pair serves
        /// MoistureCalcValues.Initial, pair 1 serves Dry and pair 2 serves Wet in every instance
        /// conversion method below.
        /// </summary>
        private float prewetmoistureoffset;
        private float prewetmoisturegain;
        private float moistureoffset1;
        private float moisturegain1;
        private float moistureoffset2;
        private float moisturegain2;
        /// <summary>
        /// calcgain and calcoffset are loaded, copied and saved but not read by the instance
        /// conversion methods; the static conversion overloads take a gain and offset as arguments
        /// instead.
        /// </summary>
        private float calcgain;
        private float calcoffset;
        private bool localautoloopenabled;
        private float localproportionalgain;
        private float localintegralgain;
        private float localderivativegain;
        private ControlMode maincontrolmethod;
        private int batchcounter;
        private float temperaturesetpoint;
        private float temperaturecoefficient;
        private bool presettype;
        /// <summary>
        /// Cleared by SaveRecipe after a successful database write; nothing in this class sets it
        /// to true, so code that edits properties must set DetailsChanged itself.
        /// </summary>
        private bool detailschanged;
        private float switchcalpoint;
        private float recipegain;
        /// <summary>
        /// Unit tag for stored water values: 0 metric, 1 US gallons, 2 pounds, 3 litres under US
        /// settings, matching the codes used by ConvertAllRecipes and ConvertRecipeUnits.
        /// </summary>
        private int unitstoredas;
        /// <summary>
        /// The setter accepts -1 to 4; new recipes get 0, which the creation code marks as Average.
        /// </summary>
        private int recipeunscaledmode;
        private int calibrationMixID;

        /// <summary>
        /// Label texts for range-check messages are looked up from these resource sets in
        /// ClassGlobal.Culture; GetString returns null for a key that is not in the set, so the
        /// check then receives a null label.
        /// </summary>
        static ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe1.LanguageStrings", Assembly.GetExecutingAssembly());
        static ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe2.LanguageStrings", Assembly.GetExecutingAssembly());
        static ResourceManager rm3 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe3.LanguageStrings", Assembly.GetExecutingAssembly());
        static ResourceManager rm4 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Instance resource set holding the unit texts that GetWaterUnit returns.
        /// </summary>
        private ResourceManager rm5 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmMain.LanguageStrings", Assembly.GetExecutingAssembly());
        
        //Can be used to prevent recalcs whilst we are paging
        public delegate void RecipeUpdateDelegate();
        /// <summary>
        /// Raised only at the end of SaveWaterControlParams, after the database write, so handlers
        /// see the saved row.
        /// </summary>
        public event RecipeUpdateDelegate RecipeUpdate;

        public delegate void RecipeLoadDelegate();
        /// <summary>
        /// Raised at the end of LoadRecipe once every field holds the stored values; with
        /// LoadRecipeMetric, handlers run before the metric conversion and so see the stored units.
        /// </summary>
        public event RecipeLoadDelegate RecipeLoadedEvent;

        public int RecipeNumber
        {
            set
            {

                // The number must lie from 1 to 99999; LoadRecipe and CopyRecipe set the field
                // directly and do not pass through this check.
                ClassDataValidation.RangeCheck(rm.GetString("LblRecipeNumberText", ClassGlobal.Culture), Convert.ToInt32(value), 1.0, 99999.0);
                recipenumber = value;
            }
            get
            {
                return recipenumber;
            }
        }
        public string RecipeName
        {
            set
            {
                // Uses the string overload of RangeCheck with limits 0 and 25.
                ClassDataValidation.RangeCheck(rm.GetString("LblRecipeNameText", ClassGlobal.Culture), value, 0, 25);
                recipename = value;
            }
            get
            {
                return recipename;
            }
        }
        public string RecipeDescription
        {
            set
            {
                // The description has no check and stays null on a fresh instance until a recipe
                // is loaded or copied in.
                recipedescription = value;
            }
            get
            {
                return recipedescription;
            }
        }
        public float PreWetWater
        {
            set
            {
                // Water settings accept 0 to 999.9 and pass UnitTypes.Volume together with the
                // current UnitStoredAs, so the check can depend on the unit tag at the moment of
                // assignment; set UnitStoredAs before the water values when building a recipe by
                // hand.
                ClassDataValidation.RangeCheck(rm.GetString("LblPrewetWaterText", ClassGlobal.Culture), Convert.ToDouble(value), 0f, 999.9f, ClassDataValidation.UnitTypes.Volume, this.UnitStoredAs);
                
                prewetwater = value;
            }
            get
            {
                return prewetwater;
            }
        }
        public float PrewetTargetPercent
        {
            get
            {
                // Converts the raw target with the Initial pair; with the default gain 0.1818 and
                // offset -3.6463, a raw 64.06 gives 0.1818 × 64.06 − 3.6463 ≈ 8.0 percent.
                return Convert.ToSingle(ConvertUSToMoisture(MoistureCalcValues.Initial, Convert.ToDouble(this.prewettarget)));
            }
        }
        /// <summary>
        /// This is the internal, unscaled value
        /// </summary>
        public float PreWetTarget
        {
            set
            {
                // Negative raw targets are raised to 0 before the check, so a value such as -5 is
                // stored as 0 instead of reaching the check.
                if (value < 0) value = 0;
                // The check runs on moisture percent: value, lower and upper limit all go through
                // the Initial conversion, so with a positive gain the raw value must lie from 0 to
                // 100; with the default pair that window is -3.65 to 14.53 percent.
                ClassDataValidation.RangeCheck(rm2.GetString("LblPrewetTargetText", ClassGlobal.Culture), ConvertUSToMoisture(MoistureCalcValues.Initial, Convert.ToDouble(value)), ConvertUSToMoisture(MoistureCalcValues.Initial, 0), ConvertUSToMoisture(MoistureCalcValues.Initial, 100), ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                prewettarget = value;
            }
            get
            {
                return prewettarget;

            }
        }
        public float PreWetWaterLimit
        {
            set
            {
                // Same 0 to 999.9 volume window and unit tag as PreWetWater.
                ClassDataValidation.RangeCheck(rm.GetString("LblPrewetWaterLimitText", ClassGlobal.Culture), value, 0f, 999.9f, ClassDataValidation.UnitTypes.Volume, this.UnitStoredAs);
                prewetwaterlimit = value;
            }
            get
            {
                return prewetwaterlimit;
            }
        }
        public float PresetWater
        {
            set
            {
                // Same 0 to 999.9 volume window; this is one of the values SaveWaterControlParams
                // writes back on its own.
                ClassDataValidation.RangeCheck(rm.GetString("LblMainWaterText", ClassGlobal.Culture),Convert.ToDouble(value), 0f, 999.9f, ClassDataValidation.UnitTypes.Volume, this.UnitStoredAs);
                presetwater = value;
            }
            get
            {
                return presetwater;
            }
        }
        public float MoistureTargetPercent
        {
            get
            {
                // Uses the Wet pair (moisturegain2, moistureoffset2), not pair 1; with the
                // defaults, the raw 75.06 that CreateRecipe stores reads as about 10.0 percent.
                return Convert.ToSingle(ConvertUSToMoisture(MoistureCalcValues.Wet, Convert.ToDouble(this.moisturetarget)));
            }
        }
        /// <summary>
        /// This is the internal, unscaled value
        /// </summary>
        public float MoistureTarget
        {
            set
            {
                // Checked in moisture terms through the Wet pair just like PreWetTarget, but
                // without raising negative values to 0 first, so a negative raw value reaches the
                // check as it is.
                ClassDataValidation.RangeCheck(rm2.GetString("LblMoistureTargetText", ClassGlobal.Culture), ConvertUSToMoisture(MoistureCalcValues.Wet, Convert.ToDouble(value)), ConvertUSToMoisture(MoistureCalcValues.Wet, 0), ConvertUSToMoisture(MoistureCalcValues.Wet, 100), ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                moisturetarget = value;
            }
            get
            {
                return moisturetarget;
            }
        }
        public float WaterLimit
        {
            set
            {
                // Same 0 to 999.9 volume window as the other water settings; SaveRecipe writes
                // this value to both the WaterLimit and PresetWaterLimit columns.
                ClassDataValidation.RangeCheck(rm.GetString("LblMainWaterLimitText", ClassGlobal.Culture), value, 0f, 999.9f, ClassDataValidation.UnitTypes.Volume, this.UnitStoredAs);
                waterlimit = value;
            }
            get
            {
                return waterlimit;
            }
        }
        public float WaterTrim
        {
            set
            {
                // Trim is the only water value with a negative lower limit, -999.9, so negative
                // trims are accepted.
                ClassDataValidation.RangeCheck(rm.GetString("LblMainWaterTrimText", ClassGlobal.Culture), Convert.ToDouble(value), -999.9f, 999.9f, ClassDataValidation.UnitTypes.Volume, this.UnitStoredAs);
                watertrim = value;
            }
            get
            {
                return watertrim;
            }
        }
        public int AdmixEnablePercentage
        {
            set
            {
                // The whole-number percentage is checked from 0 to 100 with UnitTypes.Other.
                ClassDataValidation.RangeCheck(rm3.GetString("LblAdmixEnableText", ClassGlobal.Culture), Convert.ToInt32(value), 0f, 100f, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                admixenablepercentage = value;
            }
            get
            {
                return admixenablepercentage;
            }
        }
        public float AdmixAmount
        {
            set
            {
                // Admix amount is checked as a weight from 0 to 999 with the current unit tag.
                ClassDataValidation.RangeCheck(rm3.GetString("LblAdmixAmountText", ClassGlobal.Culture), Convert.ToDouble(value), 0f, 999f, ClassDataValidation.UnitTypes.Weight, this.UnitStoredAs);
                admixamount = value;
            }
            get
            {
                return admixamount;
            }
        }
        public float DryWeight
        {
            set
            {
                // Dry and cement weights share the weight window 0 to 32000.
                ClassDataValidation.RangeCheck(rm.GetString("LblDryWeightText", ClassGlobal.Culture), value, 0, 32000f, ClassDataValidation.UnitTypes.Weight, this.UnitStoredAs);
                dryweight = value;
            }
            get
            {
                return dryweight;
            }
        }
        /// <summary>
        /// DryWeightCal has no check; it is loaded, copied, saved and converted alongside
        /// DryWeight.
        /// </summary>
        public float DryWeightCal
        {
            get;set;
        }

        public float CementWeight
        {
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblCementWeightText", ClassGlobal.Culture), value, 0, 32000f, ClassDataValidation.UnitTypes.Weight, this.UnitStoredAs);
                cementweight = value;
            }
            get
            {
                return cementweight;
            }
        }
        public int InitialMixTime
        {
            set
            {
                // Mix times and the cement timeout are whole values checked from 0 to 999 with
                // UnitTypes.Time.
                ClassDataValidation.RangeCheck(rm.GetString("LblInitialMixTimeText", ClassGlobal.Culture), value, 0, 999, ClassDataValidation.UnitTypes.Time, this.UnitStoredAs);
                initialmixtime = value;
            }
            get
            {
                return initialmixtime;
            }
        }
        public int PreWetMixTime
        {
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblPrewetMixTimeText", ClassGlobal.Culture), value, 0, 999, ClassDataValidation.UnitTypes.Time, this.UnitStoredAs);
                prewetmixtime = value;
            }
            get
            {
                return prewetmixtime;
            }
        }
        public int MaxDryMixingTime
        {
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblDryMixTimeText", ClassGlobal.Culture), value, 0, 999, ClassDataValidation.UnitTypes.Time, this.UnitStoredAs);
                maxdrymixingtime = value;
            }
            get
            {
                return maxdrymixingtime;
            }
        }
        public int MaxWetMixingTime
        {
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblWetMixTimeText", ClassGlobal.Culture), value, 0, 999, ClassDataValidation.UnitTypes.Time, this.UnitStoredAs);
                maxwetmixingtime = value;
            }
            get
            {
                return maxwetmixingtime;
            }
        }
        public bool MixExtensionEnabled
        {
            set
            {
                // The mix extension flag and time are stored without any check.
                mixextensionenabled = value;
            }
            get
            {
                return mixextensionenabled;
            }
        }
        public int MixExtensionTime
        {
            set
            {
                mixextensiontime = value;
            }
            get
            {
                return mixextensiontime;
            }
        }
        public int CementTimeout
        {
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblCementTimeoutText", ClassGlobal.Culture), value, 0, 999, ClassDataValidation.UnitTypes.Time, this.UnitStoredAs);
                cementtimeout = value;
            }
            get
            {
                return cementtimeout;
            }
        }
        public float PlusTolerance
        {
            set
            {
                // Rounds to two decimals before the check and the store, so 2.756 becomes 2.76;
                // MinusTolerance is not rounded.
                value = Convert.ToSingle(Math.Round(Convert.ToSingle(value), 2));
                // Tolerances are raw values checked in Wet moisture terms; with the defaults the
                // 2.75 given to new recipes reads 0.1818 × 2.75 − 3.6463 ≈ -3.15 against a window
                // of -3.65 to 14.53, so with a positive gain any raw value from 0 to 100 passes.
                ClassDataValidation.RangeCheck(rm2.GetString("LblPlusToleranceText", ClassGlobal.Culture), ConvertUSToMoisture(MoistureCalcValues.Wet, Convert.ToDouble(value)),
                    ConvertUSToMoisture(MoistureCalcValues.Wet, 0), ConvertUSToMoisture(MoistureCalcValues.Wet, 100), ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                plustolerance = value;
            }
            get
            {
                return plustolerance;
            }
        }
        public float MinusTolerance
        {
            set
            {
                // Same Wet-pair window as PlusTolerance, applied to the value as given.
                ClassDataValidation.RangeCheck(rm2.GetString("LblMinusToleranceText", ClassGlobal.Culture), ConvertUSToMoisture(MoistureCalcValues.Wet, Convert.ToDouble(value)), 
                    ConvertUSToMoisture(MoistureCalcValues.Wet, 0), ConvertUSToMoisture(MoistureCalcValues.Wet, 100), ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                minustolerance = value;
            }
            get
            {
                return minustolerance;
            }
        }
        public int AveragingTime
        {
            set
            {
                // Averaging time is stored unchecked; new recipes start at 10.
                averagingtime = value;
            }
            get
            {
                return averagingtime;
            }
        }
        public ControlMode PreWetMode
        {
            set
            {
                // Stored unchecked; LoadRecipe maps the column's 0, 1 and 2 onto Preset, Auto and
                // Calculation and SaveRecipe writes the enum back.
                prewetmode = value;
            }
            get
            {
                return prewetmode;
            }
        }
        public bool ATInitialEnable
        {
            set
            {
                // The four auto-track enables and the local enable below are plain flags with no
                // checks; LoadRecipe reads them through Convert.ToBoolean, so the columns may hold
                // numbers as well as booleans.
                atinitialenable = value;
            }
            get
            {
                return atinitialenable;
            }
        }
        public bool ATPrewetEnable
        {
            set
            {
                atprewetenable = value;
            }
            get
            {
                return atprewetenable;
            }
        }
        public bool ATDryEnable
        {
            set
            {
                atdryenable = value;
            }
            get
            {
                return atdryenable;
            }
        }
        public bool ATWetEnable
        {
            set
            {
                atwetenable = value;
            }
            get
            {
                return atwetenable;
            }
        }
        public bool LocalATEnabled
        {
            set
            {
                localatenabled = value;
            }
            get
            {
                return localatenabled;
            }
        }
        public float LocalATInitialMixTime
        {
            set
            {
                // The float is passed to the check through Convert.ToInt32, which rounds to the
                // nearest whole number with ties to even, so 999.4 is checked as 999 while the
                // unrounded value is stored.
                ClassDataValidation.RangeCheck(rm2.GetString("LblInitialMixTimeText", ClassGlobal.Culture), Convert.ToInt32(value), 0, 999, ClassDataValidation.UnitTypes.Time, this.UnitStoredAs);
                localatinitialmixtime = value;
            }
            get
            {
                return localatinitialmixtime;
            }
        }
        public float LocalATInitialMixDev
        {
            set
            {
                // The deviation is multiplied by the prewet gain and checked against 0.1 and 100
                // times that gain, so with a positive gain the raw value must lie from 0.1 to 100;
                // with gain 0.1818 a value of 1.10 is checked as 0.2 against 0.018 to 18.18. With
                // a gain of 0 all three numbers are 0.
                ClassDataValidation.RangeCheck(rm2.GetString("LblInitialMixDeviationText", ClassGlobal.Culture), value * this.prewetmoisturegain,
                    0.1f * this.prewetmoisturegain, 100f * this.prewetmoisturegain, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                localatinitialdev = value;
            }
            get
            {
                return localatinitialdev;
            }
        }
        public float LocalATPrewetMixTime
        {
            set
            {
                // Uses the same 0 to 999 window as the other mix times.
                ClassDataValidation.RangeCheck(rm2.GetString("LblPrewetMixTimeText", ClassGlobal.Culture), Convert.ToInt32(value), 0, 999, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                localatprewetmixtime = value;
            }
            get
            {
                return localatprewetmixtime;
            }
        }
        public float LocalATPrewetMixDev
        {
            set
            {
                ClassDataValidation.RangeCheck(rm2.GetString("LblPrewetMixDeviationText", ClassGlobal.Culture), value * this.prewetmoisturegain,
                    0.1f * this.prewetmoisturegain, 100f * this.prewetmoisturegain, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                localatprewetdev = value;
            }
            get
            {
                return localatprewetdev;
            }
        }
        public int LocalATDryMixTime
        {
            set
            {
                ClassDataValidation.RangeCheck(rm2.GetString("LblDryMixTimeText", ClassGlobal.Culture), Convert.ToInt32(value), 0, 999, ClassDataValidation.UnitTypes.Time, this.UnitStoredAs);
                localatdrymixtime = value;
            }
            get
            {
                return localatdrymixtime;
            }
        }
        public float LocalATDryMixDev
        {
            set
            {
                // The dry deviation scales by moisturegain1, the gain of the Dry pair, so its
                // window moves when that gain is recalibrated.
                ClassDataValidation.RangeCheck(rm2.GetString("LblDryMixDeviationText", ClassGlobal.Culture), value * this.moisturegain1, 0.1f * this.moisturegain1,
                    100f * this.moisturegain1, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                localatdrydev = value;
            }
            get
            {
                return localatdrydev;
            }
        }
        public int LocalATWetMixTime
        {
            set
            {
                ClassDataValidation.RangeCheck(rm2.GetString("LblWetMixTimeText", ClassGlobal.Culture), Convert.ToInt32(value), 0, 999, ClassDataValidation.UnitTypes.Time, this.UnitStoredAs);
                localatwetmixtime = value;
            }
            get
            {
                return localatwetmixtime;
            }
        }
        public float LocalATWetMixDev
        {
            set
            {
                // The wet deviation scales by moisturegain2, the gain of the Wet pair.
                ClassDataValidation.RangeCheck(rm2.GetString("LblWetMixDeviationText", ClassGlobal.Culture), Convert.ToDouble(value) * this.moisturegain2,
                    0.1f * this.moisturegain2, 100f * this.moisturegain2, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                localatwetdev = value;
            }
            get
            {
                return localatwetdev;
            }
        }

        public float PrewetMoistureOffset
        {
            set
            {
                // Every gain and offset is checked from -100 to 100. Changing a gain or offset
                // changes the percentage that every stored raw target and tolerance stands for,
                // because those stay raw.
                ClassDataValidation.RangeCheck(rm3.GetString("LblPrewetMoistureOffsetText", ClassGlobal.Culture), Convert.ToDouble(value), -100, 100, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                prewetmoistureoffset = value;
            }
            get
            {
                return prewetmoistureoffset;
            }
        }
        public float PrewetMoistureGain
        {
            set
            {
                ClassDataValidation.RangeCheck(rm3.GetString("LblPrewetMoistureGainText", ClassGlobal.Culture), Convert.ToDouble(value), -100, 100, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                prewetmoisturegain = value;
            }
            get
            {
                return prewetmoisturegain;
            }
        }
        public float MoistureOffset1
        {
            set
            {
                ClassDataValidation.RangeCheck(rm3.GetString("LblMoistureOffset1Text", ClassGlobal.Culture), Convert.ToDouble(value), -100, 100, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                moistureoffset1 = value;
            }
            get
            {
                return moistureoffset1;
            }
        }
        public float MoistureGain1
        {
            set
            {
                ClassDataValidation.RangeCheck(rm3.GetString("LblMoistureGain1Text", ClassGlobal.Culture), Convert.ToDouble(value), -100, 100, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                moisturegain1 = value;
            }
            get
            {
                return moisturegain1;
            }
        }
        public float MoistureOffset2
        {
            set
            {
                ClassDataValidation.RangeCheck(rm3.GetString("LblMoistureOffset2Text", ClassGlobal.Culture), Convert.ToDouble(value), -100, 100, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                moistureoffset2 = value;
            }
            get
            {
                return moistureoffset2;
            }
        }
        public float MoistureGain2
        {
            set
            {
                ClassDataValidation.RangeCheck(rm3.GetString("LblMoistureGain2Text", ClassGlobal.Culture), Convert.ToDouble(value), -100, 100, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                moisturegain2 = value;
            }
            get
            {
                return moisturegain2;
            }
        }
        public float CalcOffset
        {
            set
            {
                // Plain store with no check.
                calcoffset = value;
            }
            get
            {
                return calcoffset;
            }
        }
        public float CalcGain
        {
            set
            {
                calcgain = value;
            }
            get
            {
                return calcgain;
            }
        }
        /// <summary>
        /// Stored, loaded, copied and saved as a plain flag.
        /// </summary>
        public bool UsePrewetValueForCalc
        {
            get;
            set;
        }
        public bool LocalAutoLoopEnabled
        {
            set
            {
                localautoloopenabled = value;
            }
            get
            {
                return localautoloopenabled;
            }
        }
        
        public float LocalProprtionalGain
        {
            set
            {
                // The three local loop gains are each checked from 0 to 100; new recipes get 5, 0
                // and 0.
                ClassDataValidation.RangeCheck(rm3.GetString("LblProportionalGainText", ClassGlobal.Culture), Convert.ToDouble(value), 0f, 100f, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                localproportionalgain = value;
            }
            get
            {
                return localproportionalgain;
            }
        }
        public float LocalIntegralGain
        {
            set
            {
                ClassDataValidation.RangeCheck(rm3.GetString("LblIntegralGainText", ClassGlobal.Culture), Convert.ToDouble(value), 0f, 100f, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                localintegralgain = value;
            }
            get
            {
                return localintegralgain;
            }
        }
        public float LocalDerivativeGain
        {
            set
            {
                ClassDataValidation.RangeCheck(rm3.GetString("LblDerivativeGainText", ClassGlobal.Culture), Convert.ToDouble(value), 0f, 100f, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                localderivativegain = value;
            }
            get
            {
                return localderivativegain;
            }
        }
        public ControlMode MainControlMethod
        {
            set
            {
                // Stored unchecked; LoadRecipe maps the ControlMethod column with the same 0, 1, 2
                // mapping as PreWetMode.
                maincontrolmethod = value;
            }
            get
            {
                return maincontrolmethod;
            }
        }
        public int BatchCounter
        {
            set
            {
                // No check; SaveWaterControlParams writes this back together with the water and
                // time values.
                batchcounter = value;
            }
            get
            {
                return batchcounter;
            }
        }
        public float TemperatureSetPoint
        {
            set
            {
                // The window 0 to 100 and UnitTypes.Other are passed regardless of unitstoredas.
                ClassDataValidation.RangeCheck(rm3.GetString("LblTempSetPointText", ClassGlobal.Culture), Convert.ToDouble(value), 0f, 100f, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                temperaturesetpoint = value;
            }
            get
            {
                return temperaturesetpoint;
            }
        }
        public float TemperatureCoefficient
        {
            set
            {
                ClassDataValidation.RangeCheck(rm3.GetString("LblTempCoefficientText", ClassGlobal.Culture), Convert.ToDouble(value), 0f, 100f, ClassDataValidation.UnitTypes.Other, this.UnitStoredAs);
                temperaturecoefficient = value;
            }
            get
            {
                return temperaturecoefficient;
            }
        }
        public bool PresetType
        {
            set
            {
                // Plain flag; LoadRecipe unboxes the column directly as bool.
                presettype = value;
            }
            get
            {
                return presettype;
            }
        }
        public bool DetailsChanged
        {
            get
            {
                return detailschanged;
            }
            set
            {
                detailschanged =value;
            }
        }
        public float SwitchCalPoint
        {
            set
            {
                // SwitchCalPoint and RecipeGain below are stored unchecked; new recipes get 70 and
                // 1.
                switchcalpoint = value;
            }
            get
            {
                return switchcalpoint;
            }
        }
        public float RecipeGain
        {
            set
            {
                recipegain = value;
            }
            get
            {
                return recipegain;
            }
        }
        public int UnitStoredAs
        {
            get
            {
                return unitstoredas;
            }
            set
            {
                // The setter has no check; ConvertRecipeUnits and SaveRecipe rewrite the tag, and
                // only codes 0 to 3 have conversion cases.
                unitstoredas = value;
            }
        }
        public int RecipeUnscaledMode
        {
            set
            {
                // Check window -1 to 4.
                ClassDataValidation.RangeCheck(rm3.GetString("LblRecipeUnscaledModeText", ClassGlobal.Culture), value, -1.0, 4.0);
                recipeunscaledmode = value;
            }
            get
            {
                return recipeunscaledmode;
            }
        }
        public int CalibrationMixID
        {
            set
            {
                // Stored unchecked; new recipes get 0.
                calibrationMixID = value;
            }
            get
            {
                return calibrationMixID;
            }
        }


        /// <summary>
        /// A fresh instance holds zeros, false and null everywhere; CreateRecipe copies its water,
        /// weight and time fields into the new row, so creating from a fresh instance gives a
        /// recipe with zero water, weights and times.
        /// </summary>
        public ClassRecipe()
        {
            
             //Set up defaults
            this.prewetwater = 0f;
            this.presetwater = 0f;
            this.dryweight = 0f;
            this.DryWeightCal = 0f;
            this.initialmixtime = 0;
            this.prewetmixtime = 0;
            this.maxdrymixingtime = 0;
            this.maxwetmixingtime = 0;
            this.cementtimeout = 0;
        }
        
        /// <summary>
        /// Fills every field from the first row whose RecipeNumber matches, writing the fields
        /// directly so no setter checks run, and leaves values in the units named by the row's
        /// UnitStoredAs.
        /// </summary>
        public void LoadRecipe(int RecipeNumberToLoad)
        {
           
            //First locate the desired recipe
            int i;
            // Linear search over the table in row order; duplicate numbers resolve to the first
            // match.
            for (i = 0; i < ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count; i++)
            {
                if ((int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeNumber"] == RecipeNumberToLoad) break;
            }
            //Ensure that we didn't run out of recipes
            if (i >= ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count) i = 0;
            // A number that is not found falls back to the first row, so the caller gets some
            // recipe rather than an error; with an empty table the Rows[0] lookup throws.
            recipenumber = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeNumber"];
            // Direct casts such as (string), (int) and (bool) unbox exactly, so those columns must
            // hold that type and not DBNull, while the Convert calls accept other numeric types.
            recipename = (string)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeName"];
            recipedescription = (string)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeDesc"];
            prewetwater = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PrewetWater"]);
            prewettarget = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PrewetTarget"]);
            prewetwaterlimit = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PrewetWaterLimit"]);
            moisturetarget = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MoistureTarget"]);
            presetwater = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PresetWater"]);
            waterlimit = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["WaterLimit"]);
            watertrim = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["WaterTrim"]);
            admixenablepercentage = Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["AdmixEnablePercentage"]);
            admixamount = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["AdmixAmount"]);
            dryweight = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["DryWeight"]);
            this.DryWeightCal = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["DryWeightCal"]);
            cementweight = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["CementWeight"]);
            initialmixtime = Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["InitialMixTime"]);
            prewetmixtime = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PrewetMixTime"];
            maxdrymixingtime = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MaxDryMixTime"];
            maxwetmixingtime = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MaxWetMixTime"];
            mixextensionenabled = (bool)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MixExtensionEnable"];
            mixextensiontime = Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MixExtensionTime"]);
            cementtimeout = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["CementTimeout"];
            plustolerance = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PlusTolerance"]);
            minustolerance = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MinusTolerance"]);
            averagingtime = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["AveragingTime"];
            // Column values 0, 1 and 2 map to Preset, Auto and Calculation; any other value
            // becomes Preset, and a stored boolean false converts to 0 and so also gives Preset.
            switch (Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PrewetMode"]))
            {
                case 0:
                    prewetmode = ControlMode.Preset;
                    break;
                case 1:
                    prewetmode = ControlMode.Auto;
                    break;
                case 2:
                    prewetmode = ControlMode.Calculation;
                    break;
                default:
                    prewetmode = ControlMode.Preset;
                    break;
            }
            atinitialenable = Convert.ToBoolean(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["ATInitialEnable"]);
            atprewetenable = Convert.ToBoolean(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["ATPrewetEnable"]);
            atdryenable = Convert.ToBoolean(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["ATDryEnable"]);
            atwetenable = Convert.ToBoolean(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["ATWetEnable"]);
            localatenabled = Convert.ToBoolean(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoTrackEnable"]);
            localatinitialdev = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoTrackInitialMixDev"]);
            localatinitialmixtime = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoTrackInitialMixTime"]);
            localatprewetdev = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoTrackPrewetMixDev"]);
            localatprewetmixtime = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoTrackPrewetMixTime"]);
            localatdrydev = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoTrackDryMixDev"]);
            localatdrymixtime = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoTrackDryMixTime"];
            localatwetdev = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoTrackWetMixDev"]);
            localatwetmixtime = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoTrackWetMixTime"];
            prewetmoistureoffset = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PrewetMoistureOffset"]);
            prewetmoisturegain = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PrewetMoistureGain"]);
            moistureoffset1 = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MoistureOffset1"]);
            moisturegain1 = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MoistureGain1"]);
            moistureoffset2 = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MoistureOffset2"]);
            moisturegain2 = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["MoistureGain2"]);
            calcgain = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["CalcGain"]);
            calcoffset = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["CalcOffset"]);
            this.UsePrewetValueForCalc = Convert.ToBoolean(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["UsePrewetValueForCalc"]);
            localautoloopenabled = (bool)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalAutoLoopEnabled"];
            localproportionalgain = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalProportionalGain"]);
            localintegralgain = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalIntegralGain"]);
            localderivativegain = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["LocalDerivativeGain"]);
            // ControlMethod is unboxed with (int), so it must be an Int32 column; the same mapping
            // and Preset fallback apply.
            int maincontrol = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["ControlMethod"];
            switch (maincontrol)
            {
                case 0:
                    maincontrolmethod = ControlMode.Preset;
                    break;
                case 1:
                    maincontrolmethod = ControlMode.Auto;
                    break;
                case 2:
                    maincontrolmethod = ControlMode.Calculation;
                    break;
                default:
                    maincontrolmethod = ControlMode.Preset;
                    break;

            }
            batchcounter = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["BatchCounter"];
            temperaturesetpoint = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["TemperatureSetpoint"]);
            temperaturecoefficient = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["TemperatureCoefficient"]);
            presettype = (bool)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["PresetType"];
            switchcalpoint = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["SwitchCalPoint"]);
            recipegain = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeGain"]);
            // The unit tag is loaded as stored and nothing here converts values, so water and
            // weights stay in those units until ConvertRecipeUnitsToMetric runs.
            unitstoredas = Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["UnitStoredAs"]);
            recipeunscaledmode = Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeUnscaledMode"]);
            calibrationMixID = Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["CalibrationMixID"]);
            
            // Raised only after every field is set, so handlers read a complete recipe.
            if (RecipeLoadedEvent != null)//Detect wether attachment is null or not
                RecipeLoadedEvent();

        }

        
        /// <summary>
        /// Loads and then converts into metric units for display and editing; RecipeLoadedEvent has
        /// already fired before the conversion, and SaveRecipeFromMetric is the matching save.
        /// </summary>
        public void LoadRecipeMetric(int RecipeNumberToLoad)
        {
            LoadRecipe(RecipeNumberToLoad);
            ConvertRecipeUnitsToMetric();
        }

       
        /// <summary>
        /// Copies every stored field, including the recipe number and unit tag, straight into the
        /// target's fields, bypassing the setters and their checks; event subscribers and
        /// detailschanged are not copied, so the target keeps its own.
        /// </summary>
        public static void CopyRecipe(ClassRecipe FromRecipe, ClassRecipe ToRecipe)
        {
            ToRecipe.recipenumber = FromRecipe.recipenumber;
            ToRecipe.recipename = FromRecipe.recipename;
            ToRecipe.recipedescription = FromRecipe.recipedescription;
            ToRecipe.prewetwater = FromRecipe.prewetwater;
            ToRecipe.prewettarget = FromRecipe.prewettarget;
            ToRecipe.prewetwaterlimit = FromRecipe.prewetwaterlimit;
            ToRecipe.moisturetarget = FromRecipe.moisturetarget;
            ToRecipe.presetwater = FromRecipe.presetwater;
            ToRecipe.waterlimit = FromRecipe.waterlimit;
            ToRecipe.watertrim = FromRecipe.watertrim;
            ToRecipe.admixenablepercentage = FromRecipe.admixenablepercentage;
            ToRecipe.admixamount = FromRecipe.admixamount;
            ToRecipe.dryweight = FromRecipe.dryweight;
            ToRecipe.DryWeightCal = FromRecipe.DryWeightCal;
            ToRecipe.cementweight = FromRecipe.cementweight;
            ToRecipe.initialmixtime = FromRecipe.initialmixtime;
            ToRecipe.prewetmixtime = FromRecipe.prewetmixtime;
            ToRecipe.maxdrymixingtime = FromRecipe.maxdrymixingtime;
            ToRecipe.maxwetmixingtime = FromRecipe.maxwetmixingtime;
            ToRecipe.mixextensionenabled = FromRecipe.mixextensionenabled;
            ToRecipe.mixextensiontime = FromRecipe.mixextensiontime;
            ToRecipe.cementtimeout = FromRecipe.cementtimeout;
            ToRecipe.plustolerance = FromRecipe.plustolerance;
            ToRecipe.minustolerance = FromRecipe.minustolerance;
            ToRecipe.averagingtime = FromRecipe.averagingtime;
            ToRecipe.prewetmode = FromRecipe.prewetmode;
            ToRecipe.atinitialenable = FromRecipe.atinitialenable;
            ToRecipe.atprewetenable = FromRecipe.atprewetenable;
            ToRecipe.atdryenable = FromRecipe.atdryenable;
            ToRecipe.atwetenable = FromRecipe.atwetenable;
            ToRecipe.localatenabled = FromRecipe.localatenabled;
            ToRecipe.localatinitialdev = FromRecipe.localatinitialdev;
            ToRecipe.localatinitialmixtime = FromRecipe.localatinitialmixtime;
            ToRecipe.localatprewetdev = FromRecipe.localatprewetdev;
            ToRecipe.localatprewetmixtime = FromRecipe.localatprewetmixtime;
            ToRecipe.localatdrydev = FromRecipe.localatdrydev;
            ToRecipe.localatdrymixtime = FromRecipe.localatdrymixtime;
            ToRecipe.localatwetdev = FromRecipe.localatwetdev;
            ToRecipe.localatwetmixtime = FromRecipe.localatwetmixtime;
            ToRecipe.prewetmoistureoffset = FromRecipe.prewetmoistureoffset;
            ToRecipe.prewetmoisturegain = FromRecipe.prewetmoisturegain;
            ToRecipe.moistureoffset1 = FromRecipe.moistureoffset1;
            ToRecipe.moisturegain1 = FromRecipe.moisturegain1;
            ToRecipe.moistureoffset2 = FromRecipe.moistureoffset2;
            ToRecipe.moisturegain2 = FromRecipe.moisturegain2;
            ToRecipe.calcgain = FromRecipe.calcgain;
            ToRecipe.calcoffset = FromRecipe.calcoffset;
            ToRecipe.UsePrewetValueForCalc = FromRecipe.UsePrewetValueForCalc;
            ToRecipe.localautoloopenabled = FromRecipe.localautoloopenabled;
            ToRecipe.localproportionalgain = FromRecipe.localproportionalgain;
            ToRecipe.localintegralgain = FromRecipe.localintegralgain;
            ToRecipe.localderivativegain = FromRecipe.localderivativegain;
            ToRecipe.maincontrolmethod = FromRecipe.maincontrolmethod;
            ToRecipe.batchcounter = FromRecipe.batchcounter;
            ToRecipe.temperaturesetpoint = FromRecipe.temperaturesetpoint;
            ToRecipe.temperaturecoefficient = FromRecipe.temperaturecoefficient;
            ToRecipe.presettype = FromRecipe.presettype;
            ToRecipe.switchcalpoint = FromRecipe.switchcalpoint;
            ToRecipe.recipegain = FromRecipe.recipegain;
            ToRecipe.unitstoredas = FromRecipe.unitstoredas;
            ToRecipe.recipeunscaledmode = FromRecipe.recipeunscaledmode;
            ToRecipe.calibrationMixID = FromRecipe.calibrationMixID;
        }
        /// <summary>
        /// Adds a new row numbered one above the highest number in use, seeded with this instance's
        /// water, weight and time values plus fixed defaults, writes the table to the database and
        /// returns a fresh instance loaded from that row.
        /// </summary>
        public ClassRecipe CreateRecipe()
        {
            //Search the recipe set and work out the highest number used so far
            int maxrecipe = 0;
            // Example: numbers 3, 7 and 5 give maxrecipe 7 and the new recipe becomes 8; an empty
            // table gives 1. Gaps left by deletions are not reused.
            for (int i = 0; i < ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count; i++)
            {
                if ((int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeNumber"] > maxrecipe)
                    maxrecipe = (int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeNumber"];
            }
            //increment the recipe number
            maxrecipe++;
            // NewRow only builds a row with the table's schema; it becomes part of the table at
            // Rows.Add below.
            DataRow New = ClassGlobal.HC06DataSet.Tables["Recipes"].NewRow();
            New["RecipeNumber"] = maxrecipe;
            New["RecipeName"] = "";
            New["RecipeDesc"] = "";
            //Obtain current check weigher type and adjust the displayed format.  Maintain
            //of course the same value for the recipe parameter as US.
            New["PrewetWater"] = prewetwater;
            
            // Under the Fahrenheit language setting the limits and temperature are written already
            // converted to the current US unit, and the unit tag records which water mode was
            // active.
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)//US System
            {
                // 20 °C expressed in Fahrenheit, 68.
                New["TemperatureSetpoint"] = NumericConverter.ConvertCelciusToFahrenheit(20f);
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case HC06Support.Enums.WaterModeType.Metered:
                        New["PrewetWaterLimit"] = NumericConverter.ConvertLitresToGallons(500f);
                        New["WaterLimit"] = NumericConverter.ConvertLitresToGallons(500f);
                        New["UnitStoredAs"] = 1;
                        break;
                    case HC06Support.Enums.WaterModeType.Timed:
                        New["PrewetWaterLimit"] = NumericConverter.ConvertLitresToGallons(500f);
                        New["WaterLimit"] = NumericConverter.ConvertLitresToGallons(500f);
                        New["UnitStoredAs"] = 3;
                        break;
                    case HC06Support.Enums.WaterModeType.Weighed:
                        New["PrewetWaterLimit"] = NumericConverter.ConvertLitresToPounds(500f);
                        New["WaterLimit"] = NumericConverter.ConvertLitresToPounds(500f);
                        New["UnitStoredAs"] = 2;
                        break;
                }
            }
            else//Metric System
            {
                // Metric recipes get 500 for both water limits, 20 for the temperature and tag 0.
                New["PrewetWaterLimit"] = 500;
                New["WaterLimit"] = 500;
                New["TemperatureSetpoint"] = 20;
                New["UnitStoredAs"] = 0;
            }
            
            // Preset water, weights and times come from this instance's fields, in whatever units
            // it currently holds, rather than from fixed defaults.
            New["PresetWater"] = presetwater;
            New["PresetWaterLimit"] = 0;
            New["MoistureTarget"] = 0;
            New["WaterTrim"] = 0;
            New["AdmixEnablePercentage"] = 0;
            New["AdmixAmount"] = 0;
            New["DryWeight"] = dryweight;            
            New["DryWeightCal"] = this.DryWeightCal;
            New["CementWeight"] = cementweight;
            New["InitialMixTime"] = initialmixtime;
            New["PrewetMixTime"] = prewetmixtime;
            New["MaxDryMixTime"] = maxdrymixingtime;
            New["MaxWetMixTime"] = maxwetmixingtime;
            New["MixExtensionEnable"] = false;
            New["MixExtensionTime"] = 0;
            New["CementTimeout"] = cementtimeout;
            New["AveragingTime"] = 10;
            // PrewetMode is written as false; LoadRecipe reads it back through Convert.ToInt32 as
            // 0, which is Preset.
            New["PrewetMode"] = false;
            New["ATInitialEnable"] = false;
            New["ATPrewetEnable"] = false;
            New["ATDryEnable"] = false;
            New["ATWetEnable"] = false;
            New["LocalAutoTrackEnable"] = false;
            New["LocalAutoTrackInitialMixTime"] = 10;
            New["LocalAutoTrackPrewetMixTime"] = 10;
            New["LocalAutoTrackWetMixTime"] = 10;
            New["LocalAutoTrackWetMixTime"] = 10;
            New["LocalAutoTrackDryMixTime"] = 10;
            New["LocalAutoTrackWetMixTime"] = 10;
            // Calibration calculation parameters
            New["PrewetMoistureOffset"] = -3.6463;
            // Every phase starts with the same gain and offset, so all three conversions agree
            // until calibration changes them; with this pair a raw 0 reads -3.65 percent and a raw
            // 100 reads 14.53 percent.
            New["PrewetMoistureGain"] = 0.1818;
            New["MoistureOffset1"] = -3.6463;
            New["MoistureGain1"] = 0.1818;
            New["MoistureOffset2"] = -3.6463;
            New["MoistureGain2"] = 0.1818;
            New["CalcGain"] = 0.1818;
            New["CalcOffset"] = -3.6463;
            New["UsePrewetValueForCalc"] = false;

            New["LocalAutoLoopEnabled"] = false;
            New["LocalProportionalGain"] = 5;
            New["LocalIntegralGain"] = 0;
            New["LocalDerivativeGain"] = 0;
            New["ControlMethod"] = 0;
            New["BatchCounter"] = 0;
            New["TemperatureCoefficient"] = 0;
            New["PresetType"] = false;

            // These later assignments overwrite the 0 written above, so the stored raw targets are
            // 75.06 and 64.06, about 10.0 and 8.0 percent with the default gain and offset.
            New["MoistureTarget"] = 75.06;
            New["PrewetTarget"] = 64.06;
            New["SwitchCalPoint"] = 70;

            // Deviation columns start at 1.10 raw; DataColumnCollection lookup by name falls back
            // to a case-insensitive match, so these names reach the MixDev columns that LoadRecipe
            // reads.
            New["LocalAutoTrackInitialMixdev"] = 1.10;
            New["LocalAutoTrackPrewetMixdev"] = 1.10;
            New["LocalAutoTrackWetMixdev"] = 1.10;
            New["LocalAutoTrackDryMixdev"] = 1.10;

            // Both tolerances start at 2.75 raw, about 0.5 percent wide (2.75 × 0.1818).
            New["PlusTolerance"] = 2.75;
            New["MinusTolerance"] = 2.75;
            New["RecipeGain"] = 1;
            New["RecipeUnscaledMode"] = 0;   //Average
            New["CalibrationMixID"] = 0;

            // The row is added to the table and then EndEdit is called on the last row, which is
            // the one just added.
            ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Add(New);
            ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count - 1].EndEdit();
            //Write out to the database
            DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "Recipes", "<db-password>");
            //Return the displayed recipe to the one just created
            ClassRecipe RecipeToReturn = new ClassRecipe();
            // The returned object is a new instance loaded from the table, not this one; callers
            // must use the return value to see the new recipe.
            RecipeToReturn.LoadRecipe(maxrecipe);
            return RecipeToReturn;
        }
        /// <summary>
        /// Same as the parameterless overload, but uses the given number and returns null, without
        /// touching the table, when that number already exists.
        /// </summary>
        public ClassRecipe CreateRecipe(int RecipeNoToCreate)
        {
            //Do nothing if the recipe number is already in use
            
            for (int i = 0; i < ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count; i++)
            {
                // This method does not check the number against the 1 to 99999 window of the
                // RecipeNumber setter.
                if ((int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[i]["RecipeNumber"] == RecipeNoToCreate)
                    return null;
            }
            // The defaults below follow the parameterless overload, again taking water, weights
            // and times from this instance.
            DataRow New = ClassGlobal.HC06DataSet.Tables["Recipes"].NewRow();
            New["RecipeNumber"] = RecipeNoToCreate;
            New["RecipeName"] = "";
            New["RecipeDesc"] = "";
            //Obtain current check weigher type and adjust the displayed format.  Maintain
            //of course the same value for the recipe parameter as US.
            New["PrewetWater"] = prewetwater;
           
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)//US System
            {
                New["TemperatureSetpoint"] = NumericConverter.ConvertCelciusToFahrenheit(20f);
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case HC06Support.Enums.WaterModeType.Metered:
                        New["PrewetWaterLimit"] = NumericConverter.ConvertLitresToGallons(500f);
                        New["WaterLimit"] = NumericConverter.ConvertLitresToGallons(500f);
                        New["UnitStoredAs"] = 1;
                        break;
                    case HC06Support.Enums.WaterModeType.Timed:
                        New["PrewetWaterLimit"] = NumericConverter.ConvertLitresToGallons(500f);
                        New["WaterLimit"] = NumericConverter.ConvertLitresToGallons(500f);
                        New["UnitStoredAs"] = 3;
                        break;
                    case HC06Support.Enums.WaterModeType.Weighed:
                        New["PrewetWaterLimit"] = NumericConverter.ConvertLitresToPounds(500f);
                        New["WaterLimit"] = NumericConverter.ConvertLitresToPounds(500f);
                        New["UnitStoredAs"] = 2;
                        break;
                }
            }
            else//Metric System
            {
                New["PrewetWaterLimit"] = 500;
                New["WaterLimit"] = 500;
                New["TemperatureSetpoint"] = 20;
                New["UnitStoredAs"] = 0;
            }
            
            New["PresetWater"] = presetwater;
            
            New["MoistureTarget"] = 0;
            New["WaterTrim"] = 0;
            New["AdmixEnablePercentage"] = 0;
            New["AdmixAmount"] = 0;
            New["DryWeight"] = dryweight;
            New["DryWeightCal"] = this.DryWeightCal;
            New["CementWeight"] = cementweight;
            New["InitialMixTime"] = initialmixtime;
            New["PrewetMixTime"] = prewetmixtime;
            New["MaxDryMixTime"] = maxdrymixingtime;
            New["MaxWetMixTime"] = maxwetmixingtime;
            New["MixExtensionEnable"] = false;
            New["MixExtensionTime"] = 0;
            New["CementTimeout"] = cementtimeout;
            New["AveragingTime"] = 10;
            New["PrewetMode"] = false;
            New["ATInitialEnable"] = false;
            New["ATPrewetEnable"] = false;
            New["ATDryEnable"] = false;
            New["ATWetEnable"] = false;
            New["LocalAutoTrackEnable"] = false;
            New["LocalAutoTrackInitialMixTime"] = 10;
            New["LocalAutoTrackPrewetMixTime"] = 10;
            New["LocalAutoTrackDryMixTime"] = 10;
            New["LocalAutoTrackWetMixTime"] = 10;
            // Calibration calculation parameters
            New["PrewetMoistureOffset"] = -3.6463;
            New["PrewetMoistureGain"] = 0.1818;
            New["MoistureOffset1"] = -3.6463;
            New["MoistureGain1"] = 0.1818;
            New["MoistureOffset2"] = -3.6463;
            New["MoistureGain2"] = 0.1818;
            New["CalcGain"] = 0.1818;
            New["CalcOffset"] = -3.6463;
            New["UsePrewetValueForCalc"] = false;

            New["LocalAutoLoopEnabled"] = false;
            New["LocalProportionalGain"] = 5;
            New["LocalIntegralGain"] = 0;
            New["LocalDerivativeGain"] = 0;
            New["ControlMethod"] = 0;
            New["BatchCounter"] = 0;
            New["TemperatureCoefficient"] = 0;
            New["PresetType"] = false;

            New["MoistureTarget"] = 75.06;
            New["PrewetTarget"] = 64.06;
            New["SwitchCalPoint"] = 70;

            New["LocalAutoTrackInitialMixdev"] = 1.10;
            New["LocalAutoTrackPrewetMixdev"] = 1.10;
            New["LocalAutoTrackWetMixdev"] = 1.10;
            New["LocalAutoTrackDryMixdev"] = 1.10;

            New["PlusTolerance"] = 2.75;
            New["MinusTolerance"] = 2.75;
            New["RecipeGain"] = 1;
            New["RecipeUnscaledMode"] = 0;   //Average
            New["CalibrationMixID"] = 0;

            ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Add(New);
            ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Count - 1].EndEdit();
            //Write out to the database
            DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "Recipes", "<db-password>");
            //Return the displayed recipe to the one just created
            ClassRecipe RecipeToReturn = new ClassRecipe();
            RecipeToReturn.LoadRecipe(RecipeNoToCreate);
            return RecipeToReturn;
        }
        /// <summary>
        /// Saves a recipe whose values are in metric units: under the Fahrenheit language a copy is
        /// converted to the unit named by the system water mode, and the copy is what gets saved.
        /// </summary>
        public void SaveRecipeFromMetric()
        {
            ClassRecipe SavedRecipe = new ClassRecipe();
            // Copying first matters because ConvertRecipeUnits rewrites the recipe it is given;
            // converting this instance would leave it holding US values after the save.
            CopyRecipe(this, SavedRecipe);
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case HC06Support.Enums.WaterModeType.Timed:
                        ClassRecipe.ConvertRecipeUnits(SavedRecipe, HC06Support.Enums.UnitModeType.Metric, HC06Support.Enums.UnitModeType.US,
                            ClassGlobal.CurrentSystemParameters.WaterMode, HC06Support.Enums.WaterModeType.Timed);
                        break;
                    case HC06Support.Enums.WaterModeType.Metered:
                        ClassRecipe.ConvertRecipeUnits(SavedRecipe, HC06Support.Enums.UnitModeType.Metric, HC06Support.Enums.UnitModeType.US,
                            ClassGlobal.CurrentSystemParameters.WaterMode, HC06Support.Enums.WaterModeType.Metered);
                        break;
                    case HC06Support.Enums.WaterModeType.Weighed:
                        ClassRecipe.ConvertRecipeUnits(SavedRecipe, HC06Support.Enums.UnitModeType.Metric, HC06Support.Enums.UnitModeType.US,
                           ClassGlobal.CurrentSystemParameters.WaterMode, HC06Support.Enums.WaterModeType.Weighed);
                        break;
                }
            }
            // The save runs on the copy, so this instance's detailschanged flag is not cleared
            // here.
            SavedRecipe.SaveRecipe();
        }
        /// <summary>
        /// Writes every field into the row with this recipe number, creating the row first if it is
        /// missing, then writes the table to the database and clears detailschanged; values are
        /// saved exactly as held, with no unit conversion.
        /// </summary>
        public void SaveRecipe()
        {
            // Rows.Find searches the table's primary key, so the Recipes table must have
            // RecipeNumber as its key.
            DataRow Found = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Find(this.recipenumber);
            if (Found == null)
            {
                // The missing row is created with defaults and the returned instance is not used;
                // the row is looked up again and every default is overwritten below.
                CreateRecipe(recipenumber);
                Found = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Find(this.recipenumber);
                
            }
            Found["RecipeName"] = this.recipename;
            Found["RecipeDesc"] = this.recipedescription;
            Found["PrewetWater"] = this.prewetwater;
            Found["PrewetTarget"] = this.prewettarget;
            Found["PrewetWaterLimit"] = this.prewetwaterlimit;
            Found["PresetWater"] = this.presetwater;
            // The PresetWaterLimit column receives the main water limit.
            Found["PresetWaterLimit"] = this.waterlimit;
            Found["MoistureTarget"] = this.moisturetarget;
            Found["WaterLimit"] = this.waterlimit;
            Found["WaterTrim"] = this.watertrim;
            Found["AdmixEnablePercentage"] = this.admixenablepercentage;
            Found["AdmixAmount"] = this.admixamount;
            Found["DryWeight"] = this.dryweight;
            Found["DryWeightCal"] = this.DryWeightCal;
            Found["CementWeight"] = this.cementweight;
            Found["InitialMixTime"] = this.initialmixtime;
            Found["PrewetMixTime"] = this.prewetmixtime;
            Found["MaxDryMixTime"] = this.maxdrymixingtime;
            Found["MaxWetMixTime"] = this.maxwetmixingtime;
            Found["MixExtensionEnable"] = this.mixextensionenabled;
            Found["MixExtensionTime"] = this.mixextensiontime;
            Found["CementTimeout"] = this.cementtimeout;
            Found["PlusTolerance"] = this.plustolerance;
            Found["MinusTolerance"] = this.minustolerance;
            Found["AveragingTime"] = this.averagingtime;
            // The mode enums are written into their columns; LoadRecipe reads these columns back
            // as integers 0 to 2.
            Found["PrewetMode"] = this.prewetmode;
            Found["ATInitialEnable"] = this.atinitialenable;
            Found["ATPrewetEnable"] = this.atprewetenable;
            Found["ATDryEnable"] = this.atdryenable;
            Found["ATWetEnable"] = this.atwetenable;
            Found["LocalAutoTrackEnable"] = this.localatenabled;
            Found["LocalAutoTrackInitialMixDev"] = this.localatinitialdev;
            Found["LocalAutoTrackInitialMixTime"] = this.localatinitialmixtime;
            Found["LocalAutoTrackPrewetMixDev"] = this.localatprewetdev;
            Found["LocalAutoTrackPrewetMixTime"] = this.localatprewetmixtime;
            Found["LocalAutoTrackDryMixDev"] = this.localatdrydev;
            Found["LocalAutoTrackDryMixTime"] = this.localatdrymixtime;
            Found["LocalAutoTrackWetMixDev"] = this.localatwetdev;
            Found["LocalAutoTrackWetMixTime"] = this.localatwetmixtime;
            Found["PrewetMoistureOffset"] = this.prewetmoistureoffset;
            Found["PrewetMoistureGain"] = this.prewetmoisturegain;
            Found["MoistureOffset1"] = this.moistureoffset1;
            Found["MoistureGain1"] = this.moisturegain1;
            Found["MoistureOffset2"] = this.moistureoffset2;
            Found["MoistureGain2"] = this.moisturegain2;
            Found["CalcGain"] = this.calcgain;
            Found["CalcOffset"] = this.calcoffset;
            Found["UsePrewetValueForCalc"] = this.UsePrewetValueForCalc;
            Found["LocalAutoLoopEnabled"] = this.localautoloopenabled;
            Found["LocalProportionalGain"] = this.localproportionalgain;
            Found["LocalIntegralGain"] = this.localintegralgain;
            Found["LocalDerivativeGain"] = this.localderivativegain;
            Found["ControlMethod"] = this.maincontrolmethod;
            Found["BatchCounter"] = this.batchcounter;
            Found["TemperatureSetPoint"] = this.temperaturesetpoint;
            Found["TemperatureCoefficient"] = this.temperaturecoefficient;
            Found["PresetType"] = this.presettype;
            Found["SwitchCalPoint"] = this.switchcalpoint;
            Found["RecipeGain"] = this.recipegain;
            // The tag is chosen from the current system settings, not from unitstoredas, so
            // callers must hand over values already in the system's current units; any other water
            // mode under Fahrenheit records 1.
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case HC06Support.Enums.WaterModeType.Metered:
                        Found["UnitStoredAs"] = 1;
                        break;
                    case HC06Support.Enums.WaterModeType.Weighed:
                        Found["UnitStoredAs"] = 2;
                        break;
                    case HC06Support.Enums.WaterModeType.Timed:
                        Found["UnitStoredAs"] = 3;
                        break;
                    default:
                        Found["UnitStoredAs"] = 1;
                        break;
                }
            }
            else
            {
                Found["UnitStoredAs"] = 0;//Default
            }
            Found["RecipeUnscaledMode"] = this.recipeunscaledmode;
            Found["CalibrationMixID"] = this.calibrationMixID;
            // The flag is cleared only after the database write returns.
            DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "Recipes", "<db-password>");
            this.detailschanged = false;
        }
        /// <summary>
        /// This function should only be called from within HC06.CurrentRecipe
        /// </summary>
        public void SaveWaterControlParams()
        {
            // Only the instance whose number matches ClassGlobal.CurrentRecipe may save here; any
            // other recipe number throws SystemException. It saves just the water amounts, mix
            // times and batch counter from a converted copy, then raises RecipeUpdate.
            if (ClassGlobal.CurrentRecipe.RecipeNumber == this.recipenumber)
            {
                DataRow Found = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Find(this.recipenumber);
                ClassRecipe ThisRecipe = new ClassRecipe();
                // A copy is converted so this instance keeps its metric values.
                ClassRecipe.CopyRecipe(this, ThisRecipe);
                if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
                {
                    // Only the US gallons and pounds modes are converted; in Litres mode the
                    // metric water values are written unchanged.
                    switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                    {
                        case HC06Support.Enums.WaterModeType.Metered:
                            ClassRecipe.ConvertRecipeUnits(ThisRecipe, HC06Support.Enums.UnitModeType.Metric, HC06Support.Enums.UnitModeType.US,
                                ClassGlobal.CurrentSystemParameters.WaterMode, HC06Support.Enums.WaterModeType.Metered);
                            break;
                        case HC06Support.Enums.WaterModeType.Weighed:
                            ClassRecipe.ConvertRecipeUnits(ThisRecipe, HC06Support.Enums.UnitModeType.Metric, HC06Support.Enums.UnitModeType.US,
                                ClassGlobal.CurrentSystemParameters.WaterMode, HC06Support.Enums.WaterModeType.Weighed);
                            break;
                    }
                }
                // Only these seven columns are updated; every other setting in the row keeps its
                // stored value.
                Found["PrewetWater"] = ThisRecipe.prewetwater;
                Found["PresetWater"] = ThisRecipe.presetwater;
                Found["InitialMixTime"] = ThisRecipe.initialmixtime;
                Found["PrewetMixTime"] = ThisRecipe.prewetmixtime;
                Found["MaxDryMixTime"] = ThisRecipe.maxdrymixingtime;
                Found["MaxWetMixTime"] = ThisRecipe.maxwetmixingtime;
                Found["BatchCounter"] = ThisRecipe.batchcounter;
                DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "Recipes", "<db-password>");
                if (RecipeUpdate != null)//Detect wether attachment is null or not
                    RecipeUpdate();
            }
            else
            {
                throw new SystemException("Can only be called from classGlobal.CurrentRecipe");
            }
        }
        public void SaveRecipeDataBaseToText()
        {
            throw (new System.SystemException("Not Implemented"));
        }
        public void SaveRecipeToText()
        {
            throw (new System.SystemException("Not Implemented"));
        }
        /// <summary>
        /// Removes the row with the given number, writes the table to the database and, if the
        /// deleted recipe was the current one, reloads the current recipe from the first row.
        /// </summary>
        public static void DeleteRecipe(int RecipeNo)
        {
            DataRow Found = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Find(RecipeNo);
            Found.Delete();
            DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "Recipes", "<db-password>");
            // Without this reload CurrentRecipe would still hold the deleted recipe's values and
            // number.
            if (ClassGlobal.CurrentRecipe.RecipeNumber == RecipeNo)
            {
                ClassGlobal.CurrentRecipe.LoadRecipe((int)ClassGlobal.HC06DataSet.Tables["Recipes"].Rows[0]["RecipeNumber"]);//The RecipeNumber, determines the sorted order
            }

        }
        /// <summary>
        /// Turns a raw value into moisture percent with the phase's gain and offset: moisture =
        /// gain × raw + offset. Example with gain 0.1818 and offset -3.6463: raw 75.06 gives 13.646
        /// − 3.646 ≈ 10.0. An enum value outside the three cases returns 0.
        /// </summary>
        public double ConvertUSToMoisture(MoistureCalcValues CalculationType, double USValue)
        {
            double MoistureTryingToConvert = 0;
            switch (CalculationType)
            {
                case MoistureCalcValues.Initial:
                    MoistureTryingToConvert = prewetmoisturegain * USValue + prewetmoistureoffset;
                    break;
                case MoistureCalcValues.Dry:
                    MoistureTryingToConvert = moisturegain1 * USValue + moistureoffset1;
                    break;
                case MoistureCalcValues.Wet:
                    MoistureTryingToConvert = moisturegain2 * USValue + moistureoffset2;
                    break;
            }
            return MoistureTryingToConvert;
        }
        /// <summary>
        /// Scales without the offset, which suits differences: two raw values 2.75 apart are 2.75 ×
        /// 0.1818 ≈ 0.5 percent apart whatever the offset.
        /// </summary>
        public double ConvertUSToMoistureNoOffset(MoistureCalcValues CalculationType, double UnscaledValue)
        {
            double ValueToConvert = 0;
            switch (CalculationType)
            {
                case MoistureCalcValues.Initial:
                    ValueToConvert = UnscaledValue * prewetmoisturegain;
                    break;
                case MoistureCalcValues.Dry:
                    ValueToConvert = UnscaledValue * moisturegain1;
                    break;
                case MoistureCalcValues.Wet:
                    ValueToConvert = UnscaledValue * moisturegain2;
                    break;
            }
            return ValueToConvert;
        }
        /// <summary>
        /// Same scaling with a caller-supplied gain, independent of any recipe.
        /// </summary>
        public static double ConvertUSToMoistureNoOffset(double MoistureGain, double UnscaledValue)
        {
            return (UnscaledValue * MoistureGain);
        }
        /// <summary>
        /// Same formula as the instance version, using the gain and offset passed in, such as
        /// CalcGain and CalcOffset; the arithmetic is done in float before widening to double.
        /// </summary>
        public static double ConvertUSToMoisture(float USValue, float ThisCalcGain, float ThisCalcOffset)
        {
            return ThisCalcGain * USValue + ThisCalcOffset;
        }
        /// <summary>
        /// Inverse of ConvertUSToMoisture: raw = (moisture − offset) / gain; 10.0 percent with the
        /// default pair gives (10 + 3.6463) / 0.1818 ≈ 75.06. A zero gain yields infinity or NaN
        /// rather than an exception, since the division is in floating point.
        /// </summary>
        public double ConvertMoistureToUS(MoistureCalcValues CalculationType, double Moisture)
        {
            double ConvertedValue = 0;
            switch (CalculationType)
            {
                case MoistureCalcValues.Initial:
                    ConvertedValue = (Moisture - prewetmoistureoffset) / prewetmoisturegain;
                    break;
                case MoistureCalcValues.Dry:
                    ConvertedValue = (Moisture - moistureoffset1) / moisturegain1;
                    break;
                case MoistureCalcValues.Wet:
                    ConvertedValue = (Moisture - moistureoffset2) / moisturegain2;
                    break;
            }
            return ConvertedValue;
        }
        /// <summary>
        /// Inverse of the no-offset scaling, turning a percentage span back into raw units; 0.5
        /// percent gives 0.5 / 0.1818 ≈ 2.75.
        /// </summary>
        public double ConvertMoistureToUSNoOffset(MoistureCalcValues CalculationType, double Moisture)
        {
            double ConvertedValue = 0;
            switch (CalculationType)
            {
                case MoistureCalcValues.Initial:
                    ConvertedValue = Moisture / prewetmoisturegain;
                    break;
                case MoistureCalcValues.Dry:
                    ConvertedValue = Moisture / moisturegain1;
                    break;
                case MoistureCalcValues.Wet:
                    ConvertedValue = Moisture / moisturegain2;
                    break;
            }
            return ConvertedValue;
        }
        
        /// <summary>
        /// Static inverse with the given gain and offset, computed in float.
        /// </summary>
        public static double ConvertMoistureToUS(float Moisture, float ThisCalcGain, float ThisCalcOffset)
        {
            return (Moisture -ThisCalcOffset) / ThisCalcGain;
        }
        /// <summary>
        /// Converts this instance in place to metric, writing fields directly without range checks
        /// or events: water from gallons (tag 1) or pounds (tag 2), then the weights and
        /// temperature.
        /// </summary>
        public void ConvertRecipeUnitsToMetric()
        {
            switch (this.unitstoredas)
            {
                // Tags 0 and 3 have no case here, so those water values are kept as they are.
                case 1:
                    prewetwater = NumericConverter.ConvertUSGalToLitres(prewetwater);
                    prewetwaterlimit = NumericConverter.ConvertUSGalToLitres(prewetwaterlimit);
                    presetwater = NumericConverter.ConvertUSGalToLitres(presetwater);
                    waterlimit = NumericConverter.ConvertUSGalToLitres(waterlimit);
                    watertrim = NumericConverter.ConvertUSGalToLitres(watertrim);
                    break;
                case 2:
                    prewetwater = NumericConverter.ConvertPoundsToKilos(prewetwater);
                    prewetwaterlimit = NumericConverter.ConvertPoundsToKilos(prewetwaterlimit);
                    presetwater = NumericConverter.ConvertPoundsToKilos(presetwater);
                    waterlimit = NumericConverter.ConvertPoundsToKilos(waterlimit);
                    watertrim = NumericConverter.ConvertPoundsToKilos(watertrim);
                    break;
            }
            // Weights and temperature are converted, and the tag reset to 0, only when the
            // Fahrenheit language is active; otherwise the tag keeps its stored value.
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
            {
                admixamount = NumericConverter.ConvertPoundsToKilos(admixamount);
                dryweight = NumericConverter.ConvertPoundsToKilos(dryweight);
                this.DryWeightCal = NumericConverter.ConvertPoundsToKilos(this.DryWeightCal);
                cementweight = NumericConverter.ConvertPoundsToKilos(cementweight);
                temperaturesetpoint = NumericConverter.ConvertFahrenheitToCelcius(temperaturesetpoint);
                this.unitstoredas = 0;
            }
        }
        /// <summary>
        /// Any change in water type, might entail a modification to all recipe parameters
        /// </summary>
        public static void ConvertAllRecipes()
        {
           // Brings every stored recipe into the units of the current system settings: each row is
           // loaded into its own instance, converted from its unit tag to the current water mode
           // and saved back, with one database write per recipe.
           foreach (DataRow Row in ClassGlobal.HC06DataSet.Tables["Recipes"].Rows)
            {
                ClassRecipe ThisRecipe = new ClassRecipe();
                // LoadRecipe finds the row by number, so duplicate numbers would load the first
                // such row each time.
                ThisRecipe.LoadRecipe((int)Row["RecipeNumber"]);
                if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
                {
                    // Under US settings a metric recipe goes Metric to US; recipes already in a US
                    // unit convert between US water units. If the stored unit equals the current
                    // mode, ConvertRecipeUnits has no matching case and leaves the values as they
                    // are.
                    switch (ThisRecipe.UnitStoredAs)
                    {
                        case 0://metric
                            ClassRecipe.ConvertRecipeUnits(ThisRecipe, HC06Support.Enums.UnitModeType.Metric, HC06Support.Enums.UnitModeType.US,
                              HC06Support.Enums.WaterModeType.Metered, ClassGlobal.CurrentSystemParameters.WaterMode);
                            break;
                        case 1://USGallons
                            ClassRecipe.ConvertRecipeUnits(ThisRecipe, HC06Support.Enums.UnitModeType.US, HC06Support.Enums.UnitModeType.US,
                               HC06Support.Enums.WaterModeType.Metered, ClassGlobal.CurrentSystemParameters.WaterMode);
                            break;
                        case 2://Pounds
                            ClassRecipe.ConvertRecipeUnits(ThisRecipe, HC06Support.Enums.UnitModeType.US, HC06Support.Enums.UnitModeType.US,
                             HC06Support.Enums.WaterModeType.Weighed, ClassGlobal.CurrentSystemParameters.WaterMode);
                            break;
                        case 3://Litres
                            ClassRecipe.ConvertRecipeUnits(ThisRecipe, HC06Support.Enums.UnitModeType.US, HC06Support.Enums.UnitModeType.US,
                             HC06Support.Enums.WaterModeType.Timed, ClassGlobal.CurrentSystemParameters.WaterMode);
                            break;

                    }
                }
                else
                {
                    // Under metric settings recipes with tags 1 to 3 convert to metric; tag 0
                    // recipes are saved unchanged.
                    switch (ThisRecipe.UnitStoredAs)
                    {
                        case 1:
                            ClassRecipe.ConvertRecipeUnits(ThisRecipe, HC06Support.Enums.UnitModeType.US, HC06Support.Enums.UnitModeType.Metric,
                             HC06Support.Enums.WaterModeType.Metered, ClassGlobal.CurrentSystemParameters.WaterMode);
                            break;
                        case 2:
                            ClassRecipe.ConvertRecipeUnits(ThisRecipe, HC06Support.Enums.UnitModeType.US, HC06Support.Enums.UnitModeType.Metric,
                             HC06Support.Enums.WaterModeType.Weighed, ClassGlobal.CurrentSystemParameters.WaterMode);
                            break;
                        case 3:
                            ClassRecipe.ConvertRecipeUnits(ThisRecipe, HC06Support.Enums.UnitModeType.US, HC06Support.Enums.UnitModeType.Metric,
                             HC06Support.Enums.WaterModeType.Timed, ClassGlobal.CurrentSystemParameters.WaterMode);
                            break;
                    }
                }
                // SaveRecipe sets the row's tag from the system settings, matching the units the
                // conversion produced.
                ThisRecipe.SaveRecipe();

            }
     
        }
        /// <summary>
        /// Possible to modify all types of unit that could be stored wthin a recipe ie metric, unscaled and US
        /// </summary>
        /// <param name="RecipeToConvert"></param>
        /// <param name="ConvertFrom"></param>
        /// <param name="ConvertTo"></param>
        /// <param name="WaterModeFrom"></param>
        /// <param name="WaterModeTo"></param>
        public static void ConvertRecipeUnits(ClassRecipe RecipeToConvert, HC06Support.Enums.UnitModeType ConvertFrom, HC06Support.Enums.UnitModeType ConvertTo,
            HC06Support.Enums.WaterModeType WaterModeFrom, HC06Support.Enums.WaterModeType WaterModeTo)
        {
            // Converts in place through the public setters, so every converted water, weight and
            // temperature value first goes through RangeCheckAndLimit and then through the
            // setter's own check. Pairs with no case, such as Metric to Metric or a US unit to the
            // same unit, change nothing.
            switch (ConvertFrom)
            {
                case HC06Support.Enums.UnitModeType.Metric:
                    switch (ConvertTo)
                    {
                        case HC06Support.Enums.UnitModeType.US:
                            //Convert from metric to the selected US water unit
                            switch (WaterModeTo)
                            {
                                // Metric to US gallons: each water value is converted and limited
                                // to the gallon equivalents of 0 to 999.9 (trim from -999.9), then
                                // tagged 1. UnitStoredAs changes after the water values, so their
                                // setter checks still see the old tag.
                                case HC06Support.Enums.WaterModeType.Metered:
                                    RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.PreWetWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                    RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.PreWetWaterLimit), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                    RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.PresetWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                    RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.WaterLimit), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                    RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.WaterTrim), NumericConverter.ConvertLitresToGallons(-999.9f), NumericConverter.ConvertLitresToGallons(999.9f));
                                    RecipeToConvert.UnitStoredAs = 1;
                                    break;
                                // Only the tag changes to 3 for the water values, while weights
                                // and temperature below are still converted.
                                case HC06Support.Enums.WaterModeType.Timed:
                                    //No change
                                    RecipeToConvert.UnitStoredAs = 3;
                                    break;
                                // Water in kilograms becomes pounds, limited to the pound
                                // equivalents of the 0 to 999.9 litre window, then tagged 2.
                                case HC06Support.Enums.WaterModeType.Weighed:
                                    //Kg to pounds
                                    RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.PreWetWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                    RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.PreWetWaterLimit), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                    RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.PresetWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                    RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.WaterLimit), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                    RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.WaterTrim), NumericConverter.ConvertLitresToPounds(-999.9f), NumericConverter.ConvertLitresToPounds(999.9f));
                                    RecipeToConvert.UnitStoredAs = 2;
                                    break;
                            }
                            //Convert metric to US
                            RecipeToConvert.AdmixAmount = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.AdmixAmount), NumericConverter.ConvertKilosToPounds(0f), NumericConverter.ConvertKilosToPounds(999f));
                            // Weights and temperature are converted for every US water mode, after
                            // the water values; their limits are the converted metric windows,
                            // such as 0 to 32000 kg expressed in pounds.
                            RecipeToConvert.DryWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.DryWeight), NumericConverter.ConvertKilosToPounds(0f), NumericConverter.ConvertKilosToPounds(32000f));
                            RecipeToConvert.DryWeightCal = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.DryWeightCal), NumericConverter.ConvertKilosToPounds(0f), NumericConverter.ConvertKilosToPounds(32000f));
                            RecipeToConvert.CementWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.CementWeight), NumericConverter.ConvertKilosToPounds(0f), NumericConverter.ConvertKilosToPounds(32000f));
                            // The limit window 0 to 100 °C becomes 32 to 212 °F.
                            RecipeToConvert.TemperatureSetPoint = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertCelciusToFahrenheit(RecipeToConvert.TemperatureSetPoint), NumericConverter.ConvertCelciusToFahrenheit(0f), NumericConverter.ConvertCelciusToFahrenheit(100f));
                            break;
                    }
                    break;
                // US to metric ignores WaterModeTo; only WaterModeFrom picks the water conversion.
                case HC06Support.Enums.UnitModeType.US:
                    switch (ConvertTo)
                    {
                        case HC06Support.Enums.UnitModeType.Metric:
                            //Convert from the current US water unit to metric
                            switch (WaterModeFrom)
                            {
                                // Gallons become litres, limited directly to the metric window.
                                case HC06Support.Enums.WaterModeType.Metered:
                                    RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.PreWetWater), 0, 999.9f);
                                    RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.PreWetWaterLimit), 0, 999.9f);
                                    RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.PresetWater), 0, 999.9f);
                                    RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.WaterLimit), 0, 999.9f);
                                    RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.WaterTrim), -999.9f, 999.9f);
                                    break;
                                case HC06Support.Enums.WaterModeType.Weighed:
                                    RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.PreWetWater), 0, 999.9f);
                                    RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.PreWetWaterLimit), 0, 999.9f);
                                    RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.PresetWater), 0, 999.9f);
                                    RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.WaterLimit), 0, 999.9f);
                                    RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.WaterTrim), -999.9f, 999.9f);
                                    break;
                            }
                            //Convert US to metric
                            RecipeToConvert.UnitStoredAs = 0; //metric
                            // UnitStoredAs became 0 before these weight setters run, so their
                            // checks see the metric tag; a Litres source needed no water
                            // conversion above. Weights go from pounds to kilograms and the
                            // temperature from Fahrenheit to Celsius, limited to 0 to 100.
                            RecipeToConvert.AdmixAmount = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.AdmixAmount), 0, 999);
                            RecipeToConvert.DryWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.DryWeight), 0, 32000);
                            RecipeToConvert.DryWeightCal = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.DryWeightCal), 0, 32000);
                            RecipeToConvert.CementWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.CementWeight), 0, 32000);
                            RecipeToConvert.TemperatureSetPoint = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertFahrenheitToCelcius(RecipeToConvert.TemperatureSetPoint), 0, 100);
                            break;
                        // Between US units only the five water values change; weights and
                        // temperature stay in pounds and Fahrenheit.
                        case HC06Support.Enums.UnitModeType.US:
                            //Convert between different US types
                            switch (WaterModeFrom)
                            {
                                case HC06Support.Enums.WaterModeType.Metered:
                                    switch (WaterModeTo)
                                    {
                                        case HC06Support.Enums.WaterModeType.Timed:
                                            RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.PreWetWater), 0, 999.9f);
                                            RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.PreWetWaterLimit), 0, 999.9f);
                                            RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.PresetWater), 0, 999.9f);
                                            RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.WaterLimit), 0, 999.9f);
                                            RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(RecipeToConvert.WaterTrim), -999.9f, 999.9f);
                                            RecipeToConvert.UnitStoredAs = 3;
                                            break;
                                        case HC06Support.Enums.WaterModeType.Weighed:
                                            // Gallons to pounds, limited to the pound equivalents
                                            // of 0 to 999.9 litres, then tagged 2.
                                            RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(RecipeToConvert.PreWetWater),
                                                NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(RecipeToConvert.PreWetWaterLimit),
                                                NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(RecipeToConvert.PresetWater),
                                                NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(RecipeToConvert.WaterLimit),
                                                NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(RecipeToConvert.WaterTrim),
                                                NumericConverter.ConvertLitresToPounds(-999.9f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.UnitStoredAs = 2;
                                            break;
                                    }
                                    break;
                                case HC06Support.Enums.WaterModeType.Timed:
                                    switch (WaterModeTo)
                                    {
                                        case HC06Support.Enums.WaterModeType.Metered:
                                            // Litres to gallons with the gallon window, then
                                            // tagged 1.
                                            RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.PreWetWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.PreWetWaterLimit), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.PresetWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.WaterLimit), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(RecipeToConvert.WaterTrim), NumericConverter.ConvertLitresToGallons(-999.9f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.UnitStoredAs = 1;
                                            break;
                                        case HC06Support.Enums.WaterModeType.Weighed:
                                            // Litre values go through the kilogram-to-pound
                                            // conversion, so one litre counts as one kilogram,
                                            // then tagged 2.
                                            RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.PreWetWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.PreWetWaterLimit), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.PresetWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.WaterLimit), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(RecipeToConvert.WaterTrim), NumericConverter.ConvertLitresToPounds(-999.9f), NumericConverter.ConvertLitresToPounds(999.9f));
                                            RecipeToConvert.UnitStoredAs = 2;
                                            break;
                                    }
                                    break;
                                case HC06Support.Enums.WaterModeType.Weighed:
                                    switch (WaterModeTo)
                                    {
                                        // Pounds to gallons, limited to the gallon window, then
                                        // tagged 1.
                                        case HC06Support.Enums.WaterModeType.Metered:
                                            //Lbs to galls
                                            RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(RecipeToConvert.PreWetWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(RecipeToConvert.PreWetWaterLimit), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(RecipeToConvert.PresetWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(RecipeToConvert.WaterLimit), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(RecipeToConvert.WaterTrim), NumericConverter.ConvertLitresToGallons(-999.9f), NumericConverter.ConvertLitresToGallons(999.9f));
                                            RecipeToConvert.UnitStoredAs = 1;
                                            break;
                                        case HC06Support.Enums.WaterModeType.Timed:
                                            // Pounds go through the pound-to-kilogram conversion,
                                            // so one kilogram counts as one litre, then tagged 3.
                                            RecipeToConvert.PreWetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.PreWetWater), 0, 999.9f);
                                            RecipeToConvert.PreWetWaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.PreWetWaterLimit), 0, 999.9f);
                                            RecipeToConvert.PresetWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.PresetWater), 0, 999.9f);
                                            RecipeToConvert.WaterLimit = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.WaterLimit), 0, 999.9f);
                                            RecipeToConvert.WaterTrim = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(RecipeToConvert.WaterTrim), -999.9f, 999.9f);
                                            RecipeToConvert.UnitStoredAs = 3;
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }
                    break;

            }
        }
        /// <summary>
        /// Returns the display text for the water unit: the default "L" is replaced by a resource
        /// string chosen from the tag and, for tags 0 and 1, from the system water mode.
        /// </summary>
        public string GetWaterUnit()
        {
            string WaterUnit = "L";
            switch (this.unitstoredas)
            {
                case 0:
                case 1:
                    // For tags 0 and 1 the text follows the system water mode: USGallons gives the
                    // LitresUnitText string, Seconds the SecondsUnitText string, Pounds the
                    // WeightUnitText string, and any other mode keeps "L".
                    switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                    {
                        case HC06Support.Enums.WaterModeType.Metered:
                            WaterUnit = rm5.GetString("LitresUnitText", ClassGlobal.Culture);
                            break;
                        case HC06Support.Enums.WaterModeType.Timed:
                            WaterUnit = rm5.GetString("SecondsUnitText", ClassGlobal.Culture);
                            break;
                        case HC06Support.Enums.WaterModeType.Weighed:
                            WaterUnit = rm5.GetString("WeightUnitText", ClassGlobal.Culture);
                            break;
                    }
                    break;
                // Tag 2 always reads as the weight unit text.
                case 2:
                    WaterUnit = rm5.GetString("WeightUnitText", ClassGlobal.Culture);
                    break;
                // Tag 3 and any other value take the LitresUnitText string.
                default://Metric
                    WaterUnit = rm5.GetString("LitresUnitText", ClassGlobal.Culture);
                    break;
            }
            return WaterUnit;
        }

    }
}
