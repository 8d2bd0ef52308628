/*
 * Collects the results of one mixing batch in private fields and copies them into a row of the
 * "MixLog" table of the shared data set. The mixing code fills the record through the public
 * properties. The numeric setters round each value as it is stored, and the getters round again as
 * it is read. CreateMixLogEntry then writes the fields into a row supplied by the caller, adds
 * that row to ClassGlobal.HC06DataSet and calls DatabaseActions.UpdateDatabase. ClearMixLog resets
 * the fields to zero, false or empty text so the next batch starts from known values. The expected
 * order of calls is: fill, create, clear.
 */
namespace Hydro_Control_VI.Classes
{
    using System;
    using System.Data;
    using HC06Support;

    /// <summary>
    /// A plain mutable record with no constructor. Until ClearMixLog runs, the fields hold the
    /// language defaults: entrydate is DateTime.MinValue, the strings are null, the numbers are 0
    /// and the flags are false. A row written before the first clear carries those defaults. The
    /// class does not compute any of its values from the others; every value is whatever the caller
    /// last set.
    /// </summary>
    public class ClassMixLogEntry
    {
        // Declare internal variables.
        private DateTime entrydate;
        /// <summary>
        /// Recipe and batch numbers are stored exactly as given, with no range check. Zero is also
        /// the value ClearMixLog leaves behind.
        /// </summary>
        private int recipenumber;
        private int batchnumber;
        /// <summary>
        /// Free text from the caller. Nothing here checks it against the mapping described on the
        /// ControlMethod properties, so any string, including null before the first clear, reaches
        /// the row.
        /// </summary>
        private string prewetcontrolmethod;
        private string controlmethod;
        /// <summary>
        /// One flag per stage (initial, prewet, dry, wet) telling whether auto-tracking was on.
        /// Each flag is copied into its own column by name.
        /// </summary>
        private bool autotrackinitial;
        private bool autotrackprewet;
        private bool autotrackdry;
        private bool autotrackwet;
        /// <summary>
        /// The initial-stage value plus its five mode variants. Every stage block from here on
        /// follows the same pattern: a value, five mode values, a deviation and five mode
        /// deviations, all floats that only ever hold numbers already passed through RoundSingle to
        /// one decimal.
        /// </summary>
        private float initialmixvalue;
        private float initialmixvaluemodef;
        private float initialmixvaluemodea;
        private float initialmixvaluemodev;
        private float initialmixvaluemodee;
        private float initialmixvaluemodei;
        /// <summary>
        /// Deviation fields for the initial stage, rounded to one decimal like the value fields
        /// above.
        /// </summary>
        private float initialmixdeviation;
        private float initialmixdeviationmodef;
        private float initialmixdeviationmodea;
        private float initialmixdeviationmodev;
        private float initialmixdeviationmodee;
        private float initialmixdeviationmodei;
        /// <summary>
        /// Prewet stage fields, laid out the same way as the initial stage block.
        /// </summary>
        private float prewetmixvalue;
        private float prewetmixvaluemodef;
        private float prewetmixvaluemodea;
        private float prewetmixvaluemodev;
        private float prewetmixvaluemodee;
        private float prewetmixvaluemodei;
        private float prewetmixdeviation;
        private float prewetmixdeviationmodef;
        private float prewetmixdeviationmodea;
        private float prewetmixdeviationmodev;
        private float prewetmixdeviationmodee;
        private float prewetmixdeviationmodei;
        /// <summary>
        /// Dry stage fields, laid out the same way as the initial stage block.
        /// </summary>
        private float drymixvalue;
        private float drymixvaluemodef;
        private float drymixvaluemodea;
        private float drymixvaluemodev;
        private float drymixvaluemodee;
        private float drymixvaluemodei;
        private float drymixdeviation;
        private float drymixdeviationmodef;
        private float drymixdeviationmodea;
        private float drymixdeviationmodev;
        private float drymixdeviationmodee;
        private float drymixdeviationmodei;
        /// <summary>
        /// The two sensor targets, prewet and wet, sit between the dry and wet blocks. Each is
        /// still stored to one decimal.
        /// </summary>
        private float prewettargetvalue;
        private float targetvalue;
        /// <summary>
        /// Wet stage fields, laid out the same way as the initial stage block.
        /// </summary>
        private float wetmixvalue;
        private float wetmixvaluemodef;
        private float wetmixvaluemodea;
        private float wetmixvaluemodev;
        private float wetmixvaluemodee;
        private float wetmixvaluemodei;
        private float wetmixdeviation;
        private float wetmixdeviationmodef;
        private float wetmixdeviationmodea;
        private float wetmixdeviationmodev;
        private float wetmixdeviationmodee;
        private float wetmixdeviationmodei;
        /// <summary>
        /// Free-text mode string, copied as is into the RecipeMode column.
        /// </summary>
        private string recipemode;
        /// <summary>
        /// Water quantities, each kept to one decimal. calculatedwater may be negative; neither the
        /// setter nor the writer clamps it.
        /// </summary>
        private float prewetwater;
        private float mainwater;
        private float calculatedwater;
        private float automatictrim;
        private float manualtrim;
        private float additionerror;
        /// <summary>
        /// totalwater is not summed from prewet, main and trim water anywhere in this class; it
        /// holds whatever the caller set.
        /// </summary>
        private float totalwater;
        /// <summary>
        /// The only field kept to two decimals; both its property and CreateMixLogEntry use 2 as
        /// the rounding argument.
        /// </summary>
        private float wcratio;
        /// <summary>
        /// Stage times are whole ints in seconds and are never rounded. totaltime is stored as
        /// given and is not derived from the stage times.
        /// </summary>
        private int initialmixtime;
        private int prewetmixtime;
        private int drymixtime;
        private int wetmixtime;
        private int wateradditiontime;
        private int totaltime;
        /// <summary>
        /// Weights and temperature are floats rounded with 0 decimals by their setters. The writer
        /// copies them without a further Math.Round.
        /// </summary>
        private float dryweight;
        private float cementweight;
        private float mixtemperature;
        /// <summary>
        /// Calibration and control gains. These are kept to four decimals by both their properties
        /// and the writer.
        /// </summary>
        private float prewetmoisturegain;
        private float prewetmoistureoffset;
        private float moisturegain1;
        private float moistureoffset1;
        private float moisturegain2;
        private float moistureoffset2;
        private float calcgain;
        private float calcoffset;
        private float proportionalgain;
        private float integralgain;
        private float derivativegain;
        /// <summary>
        /// Single flag copied to the PresetType column. Cleared to false, so a cleared record reads
        /// as a non-absolute preset.
        /// </summary>
        private bool presettype;
        /// <summary>
        /// Two percentages kept to one decimal by their setters and written without Math.Round.
        /// </summary>
        private float admixenablepercentage;
        private float switchcalpoint;
        /// <summary>
        /// Fault and outcome flags for the batch. Each maps to a column of the same name and starts
        /// false after a clear. Several may be true at once; nothing here makes them mutually
        /// exclusive.
        /// </summary>
        private bool cementinerror;
        private bool watermeterfault;
        private bool leakingwatervalve;
        private bool waitingforwatertanktofill;
        private bool nowaterrequired;
        private bool toomuchwatercalculated;
        private bool prewettargetnotreached;
        private bool mixtoowetrejected;
        private bool mixtoodryrejected;
        private bool mixtoowetaccepted;
        private bool mixtoodryaccepted;
        private bool waterlimitexceeded;
        private bool maxdrytimereached;
        private bool maxwettimereached;
        private bool mixaborted;
        private bool sensorfault;
        private bool mixerbladesworn;
        /// <summary>
        /// Set by the caller for calibration runs and written to the CalibrationMix column.
        /// </summary>
        private bool calibrationMix;

        // Declare properities.
        //-----------------------------------------------------------------
        // Date and time of mix
        public DateTime EntryDate
        {
            // Returns the stored DateTime unchanged. Unlike the float properties, there is no
            // rounding or truncation of the time part.
            get
            {
                return this.entrydate;
            }

            // Accepts any DateTime, including DateTime.MinValue. No check ties it to the current
            // time.
            set
            {
                this.entrydate = value;
            }
        }

        // Current recipe number
        public int RecipeNumber
        {
            // Plain pass-through of the stored recipe number.
            get
            {
                return this.recipenumber;
            }

            set
            {
                // No validation; negative or zero recipe numbers are stored and written as is.
                this.recipenumber = value;
            }
        }

        // Batch number
        public int BatchNumber
        {
            get
            {
                return this.batchnumber;
            }

            set
            {
                // Stored unchanged. The class never increments it, so successive batches only get
                // new numbers if the caller sets them.
                this.batchnumber = value;
            }
        }

        // Control method for Prewet: If (PrewetControl = "S"), Then PrewetControlMethod = "SG" Else If (PrewetControl = "L"), Then PrewetControlMethod = "LG" Else If (PrewetControl = "T"), Then PrewetControlMethod = "Trending"
        public string PrewetControlMethod
        {
            // Returns the stored string, which is null on a fresh instance and "" after
            // ClearMixLog.
            get
            {
                return this.prewetcontrolmethod;
            }

            set
            {
                // Takes any string. The mapping in the comment above is not enforced here.
                this.prewetcontrolmethod = value;
            }
        }

        // Control method for mix: If (WetControl = "S"), Then ControlMethod = "SG" Else If (WetControl = "L"), Then ControlMethod = "LG" Else If (WetControl = "T"), Then ControlMethod = "Trending"
        public string ControlMethod
        {
            get
            {
                return this.controlmethod;
            }

            set
            {
                // Takes any string, including null. The mapping in the comment above is not
                // enforced here.
                this.controlmethod = value;
            }
        }

        // If Initial Mix autotracking enabled = True, else = False
        public bool AutoTrackInitial
        {
            get
            {
                return this.autotrackinitial;
            }

            set
            {
                // Stored flag; false on a fresh instance and after ClearMixLog.
                this.autotrackinitial = value;
            }
        }

        // If Prewet autotracking enabled = True, else = False
        public bool AutoTrackPrewet
        {
            get
            {
                return this.autotrackprewet;
            }

            set
            {
                this.autotrackprewet = value;
            }
        }

        // If Dry mix autotracking enabled = True, else = False
        public bool AutoTrackDry
        {
            get
            {
                return this.autotrackdry;
            }

            set
            {
                this.autotrackdry = value;
            }
        }

        // If Wet mix autotracking enabled = True, else = False
        public bool AutoTrackWet
        {
            get
            {
                return this.autotrackwet;
            }

            set
            {
                this.autotrackwet = value;
            }
        }

        //  Finished 'Initial' mix power setting - to one decimal place
        public float InitialMixValue
        {
            // Rounds again on read. Because the setter already rounded, the second call normally
            // returns the stored value unchanged; it matters only for the zero written straight to
            // the field by ClearMixLog, which rounds to zero anyway.
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixvalue, 1);
            }

            set
            {
                // The value is rounded before it is stored, so the field never keeps more
                // precision than one decimal. CreateMixLogEntry later rounds the field once more
                // with Math.Round.
                this.initialmixvalue = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished 'Initial' mix power setting measured in F for Trending Mode - to one decimal place
        public float InitialMixValueModeF
        {
            get
            {
                // Same read-time rounding as InitialMixValue, with 1 as the decimals argument.
                return Converters.NumericConverter.RoundSingle(this.initialmixvaluemodef, 1);
            }

            set
            {
                // Rounded on store with 1; the F variant is otherwise independent of
                // InitialMixValue and is not derived from it.
                this.initialmixvaluemodef = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished 'Initial' mix power setting measured in A for Trending Mode - to one decimal place
        public float InitialMixValueModeA
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixvaluemodea, 1);
            }

            set
            {
                // Each mode variant is set separately by the caller; setting one does not touch
                // the others.
                this.initialmixvaluemodea = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished 'Initial' mix power setting measured in V for Trending Mode - to one decimal place
        public float InitialMixValueModeV
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixvaluemodev, 1);
            }

            set
            {
                this.initialmixvaluemodev = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished 'Initial' mix power setting measured in E for Trending Mode - to one decimal place
        public float InitialMixValueModeE
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixvaluemodee, 1);
            }

            set
            {
                this.initialmixvaluemodee = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished 'Initial' mix power setting measured in I for Trending Mode - to one decimal place
        public float InitialMixValueModeI
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixvaluemodei, 1);
            }

            set
            {
                this.initialmixvaluemodei = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final 'Initial' mix sensor reading - to one decimal place
        public float InitialMixDeviation
        {
            get
            {
                // Deviation is stored with one decimal, the same as the value fields, and may be
                // negative; nothing restricts the sign.
                return Converters.NumericConverter.RoundSingle(this.initialmixdeviation, 1);
            }

            set
            {
                // Rounded on store like every other float property, so the deviation field holds
                // at most one decimal.
                this.initialmixdeviation = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final 'Initial' mix sensor reading in F for Trending Mode - to one decimal place
        public float InitialMixDeviationModeF
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixdeviationmodef, 1);
            }

            set
            {
                this.initialmixdeviationmodef = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final 'Initial' mix sensor reading in A for Trending Mode - to one decimal place
        public float InitialMixDeviationModeA
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixdeviationmodea, 1);
            }

            set
            {
                this.initialmixdeviationmodea = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final 'Initial' mix sensor reading in V for Trending Mode - to one decimal place
        public float InitialMixDeviationModeV
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixdeviationmodev, 1);
            }

            set
            {
                this.initialmixdeviationmodev = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final 'Initial' mix sensor reading in E for Trending Mode - to one decimal place
        public float InitialMixDeviationModeE
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixdeviationmodee, 1);
            }

            set
            {
                this.initialmixdeviationmodee = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final 'Initial' mix sensor reading in I for Trending Mode - to one decimal place
        public float InitialMixDeviationModeI
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.initialmixdeviationmodei, 1);
            }

            set
            {
                this.initialmixdeviationmodei = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished pre-wet mix power setting - to one decimal place
        public float PrewetMixValue
        {
            get
            {
                // Prewet properties use the same getter pattern: RoundSingle with 1 on the stored
                // field.
                return Converters.NumericConverter.RoundSingle(this.prewetmixvalue, 1);
            }

            set
            {
                // The prewet value is rounded when stored, using the same pattern as the initial
                // stage.
                this.prewetmixvalue = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished pre-wet mix power setting measured in F for Trending Mode - to one decimal place
        public float PrewetMixValueModeF
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixvaluemodef, 1);
            }

            set
            {
                this.prewetmixvaluemodef = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished pre-wet mix power setting measured in A for Trending Mode - to one decimal place
        public float PrewetMixValueModeA
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixvaluemodea, 1);
            }

            set
            {
                this.prewetmixvaluemodea = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished pre-wet mix power setting measured in V for Trending Mode - to one decimal place
        public float PrewetMixValueModeV
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixvaluemodev, 1);
            }

            set
            {
                this.prewetmixvaluemodev = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished pre-wet mix power setting measured in E for Trending Mode - to one decimal place
        public float PrewetMixValueModeE
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixvaluemodee, 1);
            }

            set
            {
                this.prewetmixvaluemodee = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished pre-wet mix power setting measured in I for Trending Mode - to one decimal place
        public float PrewetMixValueModeI
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixvaluemodei, 1);
            }

            set
            {
                this.prewetmixvaluemodei = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final pre-wet mix sensor deviation - to one decimal place
        public float PrewetMixDeviation
        {
            get
            {
                // Prewet deviation getter, rounding the stored field with 1.
                return Converters.NumericConverter.RoundSingle(this.prewetmixdeviation, 1);
            }

            set
            {
                // Prewet deviation setter; the field keeps one decimal after this call.
                this.prewetmixdeviation = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final pre-wet mix sensor deviation measured in F for Trending Mode - to one decimal place
        public float PrewetMixDeviationModeF
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixdeviationmodef, 1);
            }

            set
            {
                this.prewetmixdeviationmodef = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final pre-wet mix sensor deviation measured in A for Trending Mode - to one decimal place
        public float PrewetMixDeviationModeA
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixdeviationmodea, 1);
            }

            set
            {
                this.prewetmixdeviationmodea = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final pre-wet mix sensor deviation measured in V for Trending Mode - to one decimal place
        public float PrewetMixDeviationModeV
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixdeviationmodev, 1);
            }

            set
            {
                this.prewetmixdeviationmodev = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final pre-wet mix sensor deviation measured in E for Trending Mode - to one decimal place
        public float PrewetMixDeviationModeE
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixdeviationmodee, 1);
            }

            set
            {
                this.prewetmixdeviationmodee = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final pre-wet mix sensor deviation measured in I for Trending Mode - to one decimal place
        public float PrewetMixDeviationModeI
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmixdeviationmodei, 1);
            }

            set
            {
                this.prewetmixdeviationmodei = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished dry mix power setting - to one decimal place
        public float DryMixValue
        {
            get
            {
                // Dry stage getters read their own fields; none of them fall back to the prewet or
                // initial values when zero.
                return Converters.NumericConverter.RoundSingle(this.drymixvalue, 1);
            }

            set
            {
                // Stored with one decimal. A zero here is indistinguishable in the row from a
                // stage that was never set.
                this.drymixvalue = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished dry mix power setting measured in F for Trending Mode - to one decimal place
        public float DryMixValueModeF
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixvaluemodef, 1);
            }

            set
            {
                this.drymixvaluemodef = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished dry mix power setting measured in A for Trending Mode - to one decimal place
        public float DryMixValueModeA
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixvaluemodea, 1);
            }

            set
            {
                this.drymixvaluemodea = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished dry mix power setting measured in V for Trending Mode - to one decimal place
        public float DryMixValueModeV
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixvaluemodev, 1);
            }

            set
            {
                this.drymixvaluemodev = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished dry mix power setting measured in E for Trending Mode - to one decimal place
        public float DryMixValueModeE
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixvaluemodee, 1);
            }

            set
            {
                this.drymixvaluemodee = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished dry mix power setting measured in I for Trending Mode - to one decimal place
        public float DryMixValueModeI
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixvaluemodei, 1);
            }

            set
            {
                this.drymixvaluemodei = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final dry mix sensor deviation - to one decimal place
        public float DryMixDeviation
        {
            get
            {
                // Dry deviation getter, rounded with 1.
                return Converters.NumericConverter.RoundSingle(this.drymixdeviation, 1);
            }

            set
            {
                this.drymixdeviation = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final dry mix sensor reading measured in F for Trending Mode - to one decimal place
        public float DryMixDeviationModeF
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixdeviationmodef, 1);
            }

            set
            {
                this.drymixdeviationmodef = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final dry mix sensor deviation measured in A for Trending Mode - to one decimal place
        public float DryMixDeviationModeA
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixdeviationmodea, 1);
            }

            set
            {
                this.drymixdeviationmodea = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final dry mix sensor deviation measured in V for Trending Mode - to one decimal place
        public float DryMixDeviationModeV
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixdeviationmodev, 1);
            }

            set
            {
                this.drymixdeviationmodev = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final dry mix sensor deviation measured in E for Trending Mode - to one decimal place
        public float DryMixDeviationModeE
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixdeviationmodee, 1);
            }

            set
            {
                this.drymixdeviationmodee = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final dry mix sensor deviation measured in I for Trending Mode - to one decimal place
        public float DryMixDeviationModeI
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.drymixdeviationmodei, 1);
            }

            set
            {
                this.drymixdeviationmodei = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Sensor target value for pre-wetting - to one decimal place
        public float PrewetTargetValue
        {
            get
            {
                // Prewet target read back with one decimal.
                return Converters.NumericConverter.RoundSingle(this.prewettargetvalue, 1);
            }

            set
            {
                // Target values are stored rounded. No comparison against the measured values
                // happens in this class; flags such as PrewetTargetNotReached are set by the
                // caller.
                this.prewettargetvalue = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Sensor target value for wet mix - to one decimal place
        public float TargetValue
        {
            get
            {
                // Wet target read back with one decimal.
                return Converters.NumericConverter.RoundSingle(this.targetvalue, 1);
            }

            set
            {
                // Stored with one decimal like the prewet target.
                this.targetvalue = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished wet mix power setting - to one decimal place
        public float WetMixValue
        {
            get
            {
                // Wet stage getter, same one-decimal rounding.
                return Converters.NumericConverter.RoundSingle(this.wetmixvalue, 1);
            }

            set
            {
                // Wet value stored rounded to one decimal.
                this.wetmixvalue = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished wet mix power setting measured in F for Trending Mode - to one decimal place
        public float WetMixValueModeF
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixvaluemodef, 1);
            }

            set
            {
                this.wetmixvaluemodef = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished wet mix power setting measured in A for Trending Mode - to one decimal place
        public float WetMixValueModeA
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixvaluemodea, 1);
            }

            set
            {
                this.wetmixvaluemodea = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished wet mix power setting measured in V for Trending Mode - to one decimal place
        public float WetMixValueModeV
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixvaluemodev, 1);
            }

            set
            {
                this.wetmixvaluemodev = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished wet mix power setting measured in E for Trending Mode - to one decimal place
        public float WetMixValueModeE
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixvaluemodee, 1);
            }

            set
            {
                this.wetmixvaluemodee = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Finished wet mix power setting measured in I for Trending Mode - to one decimal place
        public float WetMixValueModeI
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixvaluemodei, 1);
            }

            set
            {
                this.wetmixvaluemodei = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final wet mix sensor deviation - to one decimal place
        public float WetMixDeviation
        {
            get
            {
                // Wet deviation getter, rounded with 1.
                return Converters.NumericConverter.RoundSingle(this.wetmixdeviation, 1);
            }

            set
            {
                // Wet deviation stored rounded to one decimal.
                this.wetmixdeviation = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final wet mix sensor deviation measured in F for Trending Mode - to one decimal place
        public float WetMixDeviationModeF
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixdeviationmodef, 1);
            }

            set
            {
                this.wetmixdeviationmodef = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final wet mix sensor deviation measured in A for Trending Mode - to one decimal place
        public float WetMixDeviationModeA
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixdeviationmodea, 1);
            }

            set
            {
                this.wetmixdeviationmodea = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final wet mix sensor deviation measured in V for Trending Mode - to one decimal place
        public float WetMixDeviationModeV
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixdeviationmodev, 1);
            }

            set
            {
                this.wetmixdeviationmodev = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final wet mix sensor deviation measured in E for Trending Mode - to one decimal place
        public float WetMixDeviationModeE
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixdeviationmodee, 1);
            }

            set
            {
                this.wetmixdeviationmodee = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Final wet mix sensor deviation measured in I for Trending Mode - to one decimal place
        public float WetMixDeviationModeI
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.wetmixdeviationmodei, 1);
            }

            set
            {
                this.wetmixdeviationmodei = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Whether the mix is in 'SG', 'LG', 'F', 'A', 'V', 'E' or 'I' mode, numeric string.
        public string RecipeMode
        {
            get
            {
                // Returns the stored string unchanged; null before the first clear, "" after it.
                return this.recipemode;
            }

            set
            {
                // No check that the string is one of the listed modes; any text is accepted and
                // written.
                this.recipemode = value;
            }
        }

        // Total of water added during pre-wetting stage - to one decimal place
        public float PreWetWater
        {
            get
            {
                // Water totals use the same one-decimal rounding on read as the mix values.
                return Converters.NumericConverter.RoundSingle(this.prewetwater, 1);
            }

            set
            {
                // Prewet water stored rounded; not added into TotalWater by this class.
                this.prewetwater = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Total of water added in first water addition - to one decimal place
        public float MainWater
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.mainwater, 1);
            }

            set
            {
                // Rounded on store. CreateMixLogEntry reads this one through the property rather
                // than the field, which applies RoundSingle once more before Math.Round; the
                // stored value is already rounded, so the result is the same.
                this.mainwater = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Calculated water during wet mix, negative values indicate too much water delivered - to one decimal place
        public float CalculatedWater
        {
            get
            {
                // Returns the stored value, which may be negative per the comment above.
                return Converters.NumericConverter.RoundSingle(this.calculatedwater, 1);
            }

            set
            {
                // Negative values pass through rounding unchanged in sign. For example, -2.25
                // later written through Math.Round(…, 1) becomes -2.2, because Math.Round rounds a
                // midpoint to the even digit by default.
                this.calculatedwater = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Total of automatic water addition trims - to one decimal place
        public float AutomaticTrim
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.automatictrim, 1);
            }

            set
            {
                // Trim totals are stored as given after rounding; the class does not accumulate
                // individual trims.
                this.automatictrim = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Total of manual water trims - to one decimal place
        public float ManualTrim
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.manualtrim, 1);
            }

            set
            {
                // Stored after rounding; the class does not sum separate manual trims.
                this.manualtrim = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Expressed as a percentage of 'Main Water' - to one decimal place
        public float AdditionError
        {
            get
            {
                // Read back with one decimal.
                return Converters.NumericConverter.RoundSingle(this.additionerror, 1);
            }

            set
            {
                // Stored as given after rounding. The percentage is not computed here from
                // MainWater, so it only matches MainWater if the caller computed it that way.
                this.additionerror = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Total of all water added, including pre-wetting, trims, contamination etc. - to one decimal place
        public float TotalWater
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.totalwater, 1);
            }

            set
            {
                // Rounded on store; no check that it is at least the sum of the other water
                // values.
                this.totalwater = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Measure of free water / cement ratio within the mix, normally in the region of 0.4-0.6 for good concrete - to two decimal places
        public float WCRatio
        {
            get
            {
                // Uses 2 decimals, unlike the other ratio-like values, so 0.45 and 0.46 stay
                // distinct in the log.
                return Converters.NumericConverter.RoundSingle(this.wcratio, 2);
            }

            set
            {
                // Not computed from TotalWater and CementWeight here; a zero cement weight cannot
                // cause a division error in this class because no division happens.
                this.wcratio = Converters.NumericConverter.RoundSingle(value, 2);
            }
        }

        // Amount spent in the 'Initial' mix - in seconds
        public int InitialMixTime
        {
            get
            {
                // Returns the stored int; times are never rounded or converted.
                return this.initialmixtime;
            }

            set
            {
                // Seconds as an int, stored unchanged; negative values are not rejected.
                this.initialmixtime = value;
            }
        }

        // Amount spent in the pre-wet mix - in seconds
        public int PrewetMixTime
        {
            get
            {
                return this.prewetmixtime;
            }

            set
            {
                this.prewetmixtime = value;
            }
        }

        // Amount spent in the dry part of mix - in seconds
        public int DryMixTime
        {
            get
            {
                return this.drymixtime;
            }

            set
            {
                this.drymixtime = value;
            }
        }

        // Amount spent in the wet mix - in seconds
        public int WetMixTime
        {
            get
            {
                return this.wetmixtime;
            }

            set
            {
                this.wetmixtime = value;
            }
        }

        // Amount of time spent in water addition during wet mix - in seconds
        public int WaterAdditionTime
        {
            get
            {
                return this.wateradditiontime;
            }

            set
            {
                this.wateradditiontime = value;
            }
        }

        // Total amount of time for mix - in seconds
        public int TotalTime
        {
            get
            {
                return this.totaltime;
            }

            set
            {
                // Stored as given; it is not checked against the sum of the stage times.
                this.totaltime = value;
            }
        }

        // Weight of all dry materials (agg + admix + water in dry agg) used - to a whole number
        public float DryWeight
        {
            get
            {
                // Rounded with 0 decimals, so the weight is effectively a whole number held in a
                // float.
                return Converters.NumericConverter.RoundSingle(this.dryweight, 0);
            }

            set
            {
                // Whole-number rounding on store. Because of this, CreateMixLogEntry can write the
                // field without its own Math.Round.
                this.dryweight = Converters.NumericConverter.RoundSingle(value, 0);
            }
        }

        // Amount of cement in mix - to a whole number
        public float CementWeight
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.cementweight, 0);
            }

            set
            {
                // Whole-number rounding on store, as with DryWeight.
                this.cementweight = Converters.NumericConverter.RoundSingle(value, 0);
            }
        }

        // Temperature of the mix at the end of the mix process - to the nearest degree
        public float MixTemperature
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.mixtemperature, 0);
            }

            set
            {
                // Rounded to a whole degree on store; the writer copies the field as is.
                this.mixtemperature = Converters.NumericConverter.RoundSingle(value, 0);
            }
        }

        // Pre-wetting stage sensor calibration: Gain
        public float PrewetMoistureGain
        {
            get
            {
                // Calibration values keep four decimals, so a gain of 1.23456 is held as about
                // 1.2346.
                return Converters.NumericConverter.RoundSingle(this.prewetmoisturegain, 4);
            }

            set
            {
                // Rounded with 4 on store; the writer rounds again with Math.Round(…, 4), which
                // leaves an already-rounded value unchanged.
                this.prewetmoisturegain = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // Pre-wetting stage sensor calibration: Offset
        public float PrewetMoistureOffset
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.prewetmoistureoffset, 4);
            }

            set
            {
                this.prewetmoistureoffset = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // First part of 'Main' stage sensor calibration: Gain
        public float MoistureGain1
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.moisturegain1, 4);
            }

            set
            {
                // Calibration 1 and calibration 2 are stored independently; nothing here chooses
                // between them or applies SwitchCalPoint.
                this.moisturegain1 = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // First part of 'Main' stage sensor calibration: Offset
        public float MoistureOffset1
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.moistureoffset1, 4);
            }

            set
            {
                this.moistureoffset1 = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // Second part of 'Main' stage sensor calibration: Gain
        public float MoistureGain2
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.moisturegain2, 4);
            }

            set
            {
                this.moisturegain2 = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // Second part of 'Main' stage sensor calibration: Offset
        public float MoistureOffset2
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.moistureoffset2, 4);
            }

            set
            {
                this.moistureoffset2 = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // Calculated Watercalibration: Gain
        public float CalcGain
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.calcgain, 4);
            }

            set
            {
                // Calculated water calibration gain, kept to four decimals.
                this.calcgain = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // Calculated Water calibration: Offset
        public float CalcOffset
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.calcoffset, 4);
            }

            set
            {
                this.calcoffset = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // Proportional Gain.
        public float ProportionalGain
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.proportionalgain, 4);
            }

            set
            {
                // The three control gains are only recorded here; the class never uses them in a
                // calculation.
                this.proportionalgain = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // Integral gain.
        public float IntegralGain
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.integralgain, 4);
            }

            set
            {
                this.integralgain = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // Derivative Gain.
        public float DerivativeGain
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.derivativegain, 4);
            }

            set
            {
                this.derivativegain = Converters.NumericConverter.RoundSingle(value, 4);
            }
        }

        // True if absolute preset
        public bool PresetType
        {
            get
            {
                // Plain flag; false means the preset was not absolute, and it is also the cleared
                // state.
                return this.presettype;
            }

            set
            {
                this.presettype = value;
            }
        }

        // Admix enable percentage.
        public float AdmixEnablePercentage
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.admixenablepercentage, 1);
            }

            set
            {
                // One decimal on store. CreateMixLogEntry writes the field as a float without
                // Math.Round.
                this.admixenablepercentage = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // Percentage of Output for Switch from sensor calibration 1 to sensor calibration 2.
        public float SwitchCalPoint
        {
            get
            {
                return Converters.NumericConverter.RoundSingle(this.switchcalpoint, 1);
            }

            set
            {
                // One decimal on store, written as a float without Math.Round. Nothing here checks
                // that it lies between 0 and 100.
                this.switchcalpoint = Converters.NumericConverter.RoundSingle(value, 1);
            }
        }

        // True if cement amount is in error
        public bool CementInError
        {
            get
            {
                return this.cementinerror;
            }

            set
            {
                // Fault flags are plain booleans with no side effects when set.
                this.cementinerror = value;
            }
        }

        // True if a water meter fault occurred during control of water addition.
        public bool WaterMeterFault
        {
            get
            {
                return this.watermeterfault;
            }

            set
            {
                // Stored flag; it does not affect any other field.
                this.watermeterfault = value;
            }
        }

        // True if leaking water valve behaviour was detected.
        public bool LeakingWaterValve
        {
            get
            {
                return this.leakingwatervalve;
            }

            set
            {
                this.leakingwatervalve = value;
            }
        }

        // True if the mix ended waiting for water tank to fill.
        public bool WaitingForWaterTankToFill
        {
            get
            {
                return this.waitingforwatertanktofill;
            }

            set
            {
                // Stored flag written to its own column.
                this.waitingforwatertanktofill = value;
            }
        }

        // True if no water was required.
        public bool NoWaterRequired
        {
            get
            {
                return this.nowaterrequired;
            }

            set
            {
                // Stored flag; nothing here forces the water fields to zero when it is true.
                this.nowaterrequired = value;
            }
        }

        // True if too much water was calculated.
        public bool TooMuchWaterCalculated
        {
            get
            {
                return this.toomuchwatercalculated;
            }

            set
            {
                // Stored flag written to its own column.
                this.toomuchwatercalculated = value;
            }
        }

        // True if target prewet moisture value was not reached.
        public bool PrewetTargetNotReached
        {
            get
            {
                return this.prewettargetnotreached;
            }

            set
            {
                // Set by the caller; not derived from PrewetTargetValue and PrewetMixDeviation.
                this.prewettargetnotreached = value;
            }
        }

        // True if mix was aborted because it was too wet and set to reject.
        public bool MixTooWetRejected
        {
            get
            {
                return this.mixtoowetrejected;
            }

            set
            {
                // Rejected and accepted flags for the same condition are independent fields, so
                // the caller is responsible for not setting both.
                this.mixtoowetrejected = value;
            }
        }

        // True if mix was aborted because it was too dry and set to reject.
        public bool MixTooDryRejected
        {
            get
            {
                return this.mixtoodryrejected;
            }

            set
            {
                this.mixtoodryrejected = value;
            }
        }

        // True if mix was too wet, but the system's settings allowed it to be accepted.
        public bool MixTooWetAccepted
        {
            get
            {
                return this.mixtoowetaccepted;
            }

            set
            {
                // Stored flag written to its own column.
                this.mixtoowetaccepted = value;
            }
        }

        // True if mix was too dry, but the system's settings allowed it to be accepted.
        public bool MixTooDryAccepted
        {
            get
            {
                return this.mixtoodryaccepted;
            }

            set
            {
                this.mixtoodryaccepted = value;
            }
        }

        // True if total water added exceeded recipe settings.
        public bool WaterLimitExceeded
        {
            get
            {
                return this.waterlimitexceeded;
            }

            set
            {
                // Set by the caller; the class holds no water limit to compare against.
                this.waterlimitexceeded = value;
            }
        }

        // True if maximum time allowed for dry stage exceeded.
        public bool MaxDryTimeReached
        {
            get
            {
                return this.maxdrytimereached;
            }

            set
            {
                // Set by the caller; not computed from DryMixTime.
                this.maxdrytimereached = value;
            }
        }

        // True if maximum time allowed for wet stage exceeded.
        public bool MaxWetTimeReached
        {
            get
            {
                return this.maxwettimereached;
            }

            set
            {
                this.maxwettimereached = value;
            }
        }

        // True if mix was manually aborted.
        public bool MixAborted
        {
            get
            {
                return this.mixaborted;
            }

            set
            {
                // Stored flag; it does not stop CreateMixLogEntry from writing a row.
                this.mixaborted = value;
            }
        }

        // True if mix was aborted because the moisture sensor was faulty.
        public bool SensorFault
        {
            get
            {
                return this.sensorfault;
            }

            set
            {
                // Stored flag written to its own column.
                this.sensorfault = value;
            }
        }

        // True if blades are worn and mixer-maintenance required.
        public bool MixerBladesWorn
        {
            get
            {
                return this.mixerbladesworn;
            }

            set
            {
                // Stored flag written to its own column.
                this.mixerbladesworn = value;
            }
        }

        /// <summary>
        /// Kept in the calibrationMix field, copied unchanged into the CalibrationMix column and
        /// reset to false by ClearMixLog.
        /// </summary>
        public bool CalibrationMix // Was this mix performed as part of the moisture sensor calibration process
        {
            get
            {
                return this.calibrationMix;
            }

            set
            {
                this.calibrationMix = value;
            }
        }

        // Writes a mix log entry from the class variables to a dalvevio database
        public void CreateMixLogEntry(DataRow RowToAdd)
        {
            // This is the same object the caller passed in, not a copy, so the caller's reference
            // sees every value written below. The row is expected to come from the "MixLog" table
            // so that every column name used below exists. An unknown name makes the DataRow
            // indexer throw ArgumentException, and a null row fails on the first assignment.
            DataRow NewMixLogRow = RowToAdd;

            // Read through the property, which returns the field unchanged.
            NewMixLogRow["EntryTime"] = this.EntryDate;
            // Ints and strings go in unchanged.
            NewMixLogRow["RecipeNumber"] = this.recipenumber;
            NewMixLogRow["BatchNumber"] = this.batchnumber;
            NewMixLogRow["ControlMethod"] = this.controlmethod;
            NewMixLogRow["PrewetControlMethod"] = this.prewetcontrolmethod;
            // Booleans go in unchanged.
            NewMixLogRow["AutoTrackInitial"] = this.autotrackinitial;
            NewMixLogRow["AutoTrackPrewet"] = this.autotrackprewet;
            NewMixLogRow["AutoTrackDry"] = this.autotrackdry;
            NewMixLogRow["AutoTrackWet"] = this.autotrackwet;
            // The float field is widened to double, so Math.Round(double, int) is the overload
            // used and the column receives a double. For example, 2.3f widens to about
            // 2.2999999523, which rounds back to 2.3 with one decimal. A true midpoint such as
            // 2.25 rounds to the even digit, giving 2.2.
            NewMixLogRow["InitialMixValue"] = Math.Round(this.initialmixvalue, 1);
            NewMixLogRow["InitialMixValueModeF"] = Math.Round(this.initialmixvaluemodef, 1);
            NewMixLogRow["InitialMixValueModeA"] = Math.Round(this.initialmixvaluemodea, 1);
            NewMixLogRow["InitialMixValueModeV"] = Math.Round(this.initialmixvaluemodev, 1);
            NewMixLogRow["InitialMixValueModeE"] = Math.Round(this.initialmixvaluemodee, 1);
            NewMixLogRow["InitialMixValueModeI"] = Math.Round(this.initialmixvaluemodei, 1);
            // Columns are addressed by name, so the order of these assignments, with prewet
            // deviations before prewet values, has no effect on the row.
            NewMixLogRow["PrewetMixDeviation"] = Math.Round(this.prewetmixdeviation, 1);
            NewMixLogRow["PrewetMixDeviationModeF"] = Math.Round(this.prewetmixdeviationmodef, 1);
            NewMixLogRow["PrewetMixDeviationModeA"] = Math.Round(this.prewetmixdeviationmodea, 1);
            NewMixLogRow["PrewetMixDeviationModeV"] = Math.Round(this.prewetmixdeviationmodev, 1);
            NewMixLogRow["PrewetMixDeviationModeE"] = Math.Round(this.prewetmixdeviationmodee, 1);
            NewMixLogRow["PrewetMixDeviationModeI"] = Math.Round(this.prewetmixdeviationmodei, 1);
            NewMixLogRow["PrewetMixValue"] = Math.Round(this.prewetmixvalue, 1);
            NewMixLogRow["PrewetMixValueModeF"] = Math.Round(this.prewetmixvaluemodef, 1);
            NewMixLogRow["PrewetMixValueModeA"] = Math.Round(this.prewetmixvaluemodea, 1);
            NewMixLogRow["PrewetMixValueModeV"] = Math.Round(this.prewetmixvaluemodev, 1);
            NewMixLogRow["PrewetMixValueModeE"] = Math.Round(this.prewetmixvaluemodee, 1);
            NewMixLogRow["PrewetMixValueModeI"] = Math.Round(this.prewetmixvaluemodei, 1);
            // Initial deviations are written after the prewet block, for the same reason; only the
            // names must match the table.
            NewMixLogRow["InitialMixDeviation"] = Math.Round(this.initialmixdeviation, 1);
            NewMixLogRow["InitialMixDeviationModeF"] = Math.Round(this.initialmixdeviationmodef, 1);
            NewMixLogRow["InitialMixDeviationModeA"] = Math.Round(this.initialmixdeviationmodea, 1);
            NewMixLogRow["InitialMixDeviationModeV"] = Math.Round(this.initialmixdeviationmodev, 1);
            NewMixLogRow["InitialMixDeviationModeE"] = Math.Round(this.initialmixdeviationmodee, 1);
            NewMixLogRow["InitialMixDeviationModeI"] = Math.Round(this.initialmixdeviationmodei, 1);
            NewMixLogRow["DryMixValue"] = Math.Round(this.drymixvalue, 1);
            NewMixLogRow["DryMixValueModeF"] = Math.Round(this.drymixvaluemodef, 1);
            NewMixLogRow["DryMixValueModeA"] = Math.Round(this.drymixvaluemodea, 1);
            NewMixLogRow["DryMixValueModeV"] = Math.Round(this.drymixvaluemodev, 1);
            NewMixLogRow["DryMixValueModeE"] = Math.Round(this.drymixvaluemodee, 1);
            NewMixLogRow["DryMixValueModeI"] = Math.Round(this.drymixvaluemodei, 1);
            NewMixLogRow["DryMixDeviation"] = Math.Round(this.drymixdeviation, 1);
            NewMixLogRow["DryMixDeviationModeF"] = Math.Round(this.drymixdeviationmodef, 1);
            NewMixLogRow["DryMixDeviationModeA"] = Math.Round(this.drymixdeviationmodea, 1);
            NewMixLogRow["DryMixDeviationModeV"] = Math.Round(this.drymixdeviationmodev, 1);
            NewMixLogRow["DryMixDeviationModeE"] = Math.Round(this.drymixdeviationmodee, 1);
            NewMixLogRow["DryMixDeviationModeI"] = Math.Round(this.drymixdeviationmodei, 1);
            // Targets are written with one decimal, matching their setters.
            NewMixLogRow["PrewetTargetValue"] = Math.Round(this.prewettargetvalue, 1);
            NewMixLogRow["TargetValue"] = Math.Round(this.targetvalue, 1);
            NewMixLogRow["WetMixValue"] = Math.Round(this.wetmixvalue, 1);
            NewMixLogRow["WetMixValueModeF"] = Math.Round(this.wetmixvaluemodef, 1);
            NewMixLogRow["WetMixValueModeA"] = Math.Round(this.wetmixvaluemodea, 1);
            NewMixLogRow["WetMixValueModeV"] = Math.Round(this.wetmixvaluemodev, 1);
            NewMixLogRow["WetMixValueModeE"] = Math.Round(this.wetmixvaluemodee, 1);
            NewMixLogRow["WetMixValueModeI"] = Math.Round(this.wetmixvaluemodei, 1);
            NewMixLogRow["WetMixDeviation"] = Math.Round(this.wetmixdeviation, 1);
            NewMixLogRow["WetMixDeviationModeF"] = Math.Round(this.wetmixdeviationmodef, 1);
            NewMixLogRow["WetMixDeviationModeA"] = Math.Round(this.wetmixdeviationmodea, 1);
            NewMixLogRow["WetMixDeviationModeV"] = Math.Round(this.wetmixdeviationmodev, 1);
            NewMixLogRow["WetMixDeviationModeE"] = Math.Round(this.wetmixdeviationmodee, 1);
            NewMixLogRow["WetMixDeviationModeI"] = Math.Round(this.wetmixdeviationmodei, 1);
            // Written unchanged; "" after a clear, or null if the record was never cleared.
            NewMixLogRow["RecipeMode"] = this.recipemode;
            NewMixLogRow["PrewetWater"] = Math.Round(this.prewetwater, 1);
            // Goes through the property instead of the field. The value stored is the same,
            // because the setter already rounded it with one decimal.
            NewMixLogRow["MainWater"] = Math.Round(this.MainWater, 1);
            NewMixLogRow["CalculatedWater"] = Math.Round(this.calculatedwater, 1);
            NewMixLogRow["AutomaticTrim"] = Math.Round(this.automatictrim, 1);
            NewMixLogRow["ManualTrim"] = Math.Round(this.manualtrim, 1);
            NewMixLogRow["AdditionError"] = Math.Round(this.additionerror, 1);
            NewMixLogRow["TotalWater"] = Math.Round(this.totalwater, 1);
            // Two decimals here, matching the WCRatio property; for example, 0.456 is written as
            // 0.46.
            NewMixLogRow["WCRatio"] = Math.Round(this.wcratio, 2);
            // Times are copied as ints with no rounding or conversion.
            NewMixLogRow["InitialMixTime"] = this.initialmixtime;
            NewMixLogRow["PrewetMixTime"] = this.prewetmixtime;
            NewMixLogRow["DryMixTime"] = this.drymixtime;
            NewMixLogRow["WetMixTime"] = this.wetmixtime;
            NewMixLogRow["WaterAdditionTime"] = this.wateradditiontime;
            NewMixLogRow["TotalTime"] = this.totaltime;
            // These three floats are copied without Math.Round. Their setters already rounded them
            // to whole numbers, so they arrive as boxed floats rather than doubles.
            NewMixLogRow["DryWeight"] = this.dryweight;
            NewMixLogRow["CementWeight"] = this.cementweight;
            NewMixLogRow["MixTemperature"] = this.mixtemperature;
            // Four decimals, matching the calibration properties; for example, 1.23456 is written
            // as 1.2346.
            NewMixLogRow["PrewetMoistureGain"] = Math.Round(this.prewetmoisturegain, 4);
            NewMixLogRow["PrewetMoistureOffset"] = Math.Round(this.prewetmoistureoffset, 4);
            NewMixLogRow["MoistureGain1"] = Math.Round(this.moisturegain1, 4);
            NewMixLogRow["MoistureOffset1"] = Math.Round(this.moistureoffset1, 4);
            NewMixLogRow["MoistureGain2"] = Math.Round(this.moisturegain2, 4);
            NewMixLogRow["MoistureOffset2"] = Math.Round(this.moistureoffset2, 4);
            NewMixLogRow["CalcGain"] = Math.Round(this.calcgain, 4);
            NewMixLogRow["CalcOffset"] = Math.Round(this.calcoffset, 4);
            NewMixLogRow["ProportionalGain"] = Math.Round(this.proportionalgain, 4);
            NewMixLogRow["IntegralGain"] = Math.Round(this.integralgain, 4);
            NewMixLogRow["DerivativeGain"] = Math.Round(this.derivativegain, 4);
            // Flag copied unchanged.
            NewMixLogRow["PresetType"] = this.presettype;
            // Copied as floats without Math.Round; their setters already kept one decimal.
            NewMixLogRow["AdmixEnablePercentage"] = this.admixenablepercentage;
            NewMixLogRow["SwitchCalPoint"] = this.switchcalpoint;
            // The fault and outcome flags follow, each copied unchanged into the column of the
            // same name.
            NewMixLogRow["CementInError"] = this.cementinerror;
            NewMixLogRow["WaterMeterFault"] = this.watermeterfault;
            NewMixLogRow["LeakingWaterValve"] = this.leakingwatervalve;
            NewMixLogRow["WaitingForWaterTankToFill"] = this.waitingforwatertanktofill;
            NewMixLogRow["NoWaterRequired"] = this.nowaterrequired;
            NewMixLogRow["TooMuchWaterCalculated"] = this.toomuchwatercalculated;
            NewMixLogRow["PrewetTargetNotReached"] = this.prewettargetnotreached;
            NewMixLogRow["MixTooWetRejected"] = this.mixtoowetrejected;
            NewMixLogRow["MixTooDryRejected"] = this.mixtoodryrejected;
            NewMixLogRow["MixTooWetAccepted"] = this.mixtoowetaccepted;
            NewMixLogRow["MixTooDryAccepted"] = this.mixtoodryaccepted;
            NewMixLogRow["WaterLimitExceeded"] = this.waterlimitexceeded;
            NewMixLogRow["MaxDryTimeReached"] = this.maxdrytimereached;
            NewMixLogRow["MaxWetTimeReached"] = this.maxwettimereached;
            NewMixLogRow["MixAborted"] = this.mixaborted;
            NewMixLogRow["SensorFault"] = this.sensorfault;
            NewMixLogRow["MixerBladesWorn"] = this.mixerbladesworn;
            // Last column filled. Every value must be in the row before it is added and sent to
            // the database below.
            NewMixLogRow["CalibrationMix"] = this.calibrationMix;

            // Add the data to the Dalvevio database
            Hydro_Control_VI.Classes.ClassGlobal.HC06DataSet.Tables["MixLog"].Rows.Add(NewMixLogRow);
            // Called after the row is in the table, so the data set already holds the new row in
            // the Added state when it is handed over with the file name and the "MixLog" table
            // name. Adding the same row a second time would throw from Rows.Add before this call
            // is reached.
            DatabaseActions.UpdateDatabase(Classes.ClassGlobal.FileName, Classes.ClassGlobal.HC06DataSet, "MixLog", "Dalvevio");
        }

        // Writes a mixlog entry to a tab delimited text file.
        public void SaveMixLogToText()
        {
            throw new SystemException("Not Implemented");
        } // End SaveMixLogToText()

        // Clears all the ClassMixLogEntry variables ready for the next mix.
        public void ClearMixLog()
        {
            // Uses local time at the moment of clearing, which becomes the default stamp of the
            // next record unless the caller sets EntryDate.
            this.entrydate = DateTime.Now;
            // Numbers are reset to zero, which is also what an unset value looks like in the row.
            this.recipenumber = 0;
            this.batchnumber = 0;
            // Strings become "" rather than null, so after a clear the control method columns
            // receive empty text.
            this.prewetcontrolmethod = "";
            this.controlmethod = "";
            // Auto-tracking flags go back to false.
            this.autotrackinitial = false;
            this.autotrackprewet = false;
            this.autotrackdry = false;
            this.autotrackwet = false;
            // Zeros are written straight to the fields, bypassing the rounding setters; rounding
            // zero would not change it, so the result is the same.
            this.initialmixvalue = 0.0F;
            this.initialmixvaluemodef = 0.0F;
            this.initialmixvaluemodea = 0.0F;
            this.initialmixvaluemodev = 0.0F;
            this.initialmixvaluemodee = 0.0F;
            this.initialmixvaluemodei = 0.0F;
            this.initialmixdeviation = 0.0F;
            this.initialmixdeviationmodef = 0.0F;
            this.initialmixdeviationmodea = 0.0F;
            this.initialmixdeviationmodev = 0.0F;
            this.initialmixdeviationmodee = 0.0F;
            this.initialmixdeviationmodei = 0.0F;
            // Prewet stage fields reset to zero.
            this.prewetmixvalue = 0.0F;
            this.prewetmixvaluemodef = 0.0F;
            this.prewetmixvaluemodea = 0.0F;
            this.prewetmixvaluemodev = 0.0F;
            this.prewetmixvaluemodee = 0.0F;
            this.prewetmixvaluemodei = 0.0F;
            this.prewetmixdeviation = 0.0F;
            this.prewetmixdeviationmodef = 0.0F;
            this.prewetmixdeviationmodea = 0.0F;
            this.prewetmixdeviationmodev = 0.0F;
            this.prewetmixdeviationmodee = 0.0F;
            this.prewetmixdeviationmodei = 0.0F;
            // Dry stage fields reset to zero.
            this.drymixvalue = 0.0F;
            this.drymixvaluemodef = 0.0F;
            this.drymixvaluemodea = 0.0F;
            this.drymixvaluemodev = 0.0F;
            this.drymixvaluemodee = 0.0F;
            this.drymixvaluemodei = 0.0F;
            this.drymixdeviation = 0.0F;
            this.drymixdeviationmodef = 0.0F;
            this.drymixdeviationmodea = 0.0F;
            this.drymixdeviationmodev = 0.0F;
            this.drymixdeviationmodee = 0.0F;
            this.drymixdeviationmodei = 0.0F;
            // Both targets reset to zero.
            this.prewettargetvalue = 0.0F;
            this.targetvalue = 0.0F;
            // The wet value and wet deviation reset to zero.
            this.wetmixvalue = 0.0F;
            this.wetmixvaluemodef = 0.0F;
            this.wetmixvaluemodea = 0.0F;
            this.wetmixvaluemodev = 0.0F;
            this.wetmixvaluemodee = 0.0F;
            this.wetmixvaluemodei = 0.0F;
            this.wetmixdeviation = 0.0F;
            this.wetmixdeviationmodef = 0.0F;
            this.wetmixdeviationmodea = 0.0F;
            this.wetmixdeviationmodev = 0.0F;
            this.wetmixdeviationmodee = 0.0F;
            this.wetmixdeviationmodei = 0.0F;
            // The water values, including the ratio, reset to zero.
            this.prewetwater = 0.0F;
            this.mainwater = 0.0F;
            this.calculatedwater = 0.0F;
            this.automatictrim = 0.0F;
            this.manualtrim = 0.0F;
            this.additionerror = 0.0F;
            this.totalwater = 0.0F;
            this.wcratio = 0.0F;
            // Stage times reset to zero seconds.
            this.initialmixtime = 0;
            this.prewetmixtime = 0;
            this.drymixtime = 0;
            this.wetmixtime = 0;
            this.wateradditiontime = 0;
            this.totaltime = 0;
            // Weights and temperature reset to zero.
            this.dryweight = 0.0F;
            this.cementweight = 0.0F;
            this.mixtemperature = 0.0F;
            // Calibration and control gains reset to zero. Nothing here reloads them from
            // settings, so the caller sets them again for the next batch.
            this.prewetmoisturegain = 0.0F;
            this.prewetmoistureoffset = 0.0F;
            this.moisturegain1 = 0.0F;
            this.moistureoffset1 = 0.0F;
            this.moisturegain2 = 0.0F;
            this.moistureoffset2 = 0.0F;
            this.calcgain = 0.0F;
            this.calcoffset = 0.0F;
            this.proportionalgain = 0.0F;
            this.integralgain = 0.0F;
            this.derivativegain = 0.0F;
            // Preset type goes back to false, meaning not absolute.
            this.presettype = false;
            // Both percentages reset to zero.
            this.admixenablepercentage = 0.0F;
            this.switchcalpoint = 0.0F;
            // Every fault and outcome flag goes back to false, so flags from one batch do not
            // carry into the next row.
            this.cementinerror = false;
            this.watermeterfault = false;
            this.leakingwatervalve = false;
            this.waitingforwatertanktofill = false;
            this.nowaterrequired = false;
            this.toomuchwatercalculated = false;
            this.prewettargetnotreached = false;
            this.mixtoowetrejected = false;
            this.mixtoodryrejected = false;
            this.mixtoowetaccepted = false;
            this.mixtoodryaccepted = false;
            this.waterlimitexceeded = false;
            this.maxdrytimereached = false;
            this.maxwettimereached = false;
            this.mixaborted = false;
            this.sensorfault = false;
            this.mixerbladesworn = false;
            // Calibration marker reset last; the next batch is not a calibration mix unless the
            // caller sets it again.
            this.calibrationMix = false;
        } // End ClearMixLog()
    } // End class ClassMixLogEntry
}
